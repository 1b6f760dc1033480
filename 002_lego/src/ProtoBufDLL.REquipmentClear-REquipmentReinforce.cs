/*
 * Converts equipment response messages between objects and the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Write emits a message's fields in ascending
 * field-number order and skips default or null values. Each Read loops over field headers until
 * the message ends and dispatches on the field number. Nested Equipment, Quest and Wallet values
 * are framed with StartSubItem and EndSubItem and passed to other Read and Write overloads of this
 * partial class. Field numbers, wire types and enum bounds in a type's Write must match those in
 * its Read so written data reads back, and unknown fields are kept as extension data.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Builds or fills a REquipmentClear. Field 1 is the ItemResult code, field 2 is a nested
	/// Equipment, and any other field is kept as extension data. The instance is created on the
	/// first field, or after the loop if there were no fields, so the result is never null.
	/// </summary>
	private static REquipmentClear Read(REquipmentClear instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
		// ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					REquipmentClear noteObject = new REquipmentClear();
					// NoteObject registers the new object with the reader before its fields are
					// filled, which protobuf-net uses for reference tracking.
					ProtoReader.NoteObject(noteObject, source);
					instance = noteObject;
				}
				int value = source.ReadInt32();
				// Only -15 through 1 are accepted. A wire value of 2 or -16 raises an enum
				// exception instead of being cast into ItemResult.
				if (value < -15 || value > 1)
				{
					source.ThrowEnumException(typeof(ItemResult), value);
				}
				instance.res = (ItemResult)value;
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					REquipmentClear noteObject2 = new REquipmentClear();
					ProtoReader.NoteObject(noteObject2, source);
					instance = noteObject2;
				}
				// The current equipment is passed in so the nested Read can merge into it. The
				// field is replaced only when a non-null result comes back.
				Equipment existing = instance.equipment;
				// StartSubItem limits reading to the length-prefixed nested message. EndSubItem
				// must follow to restore the outer reader position.
				SubItemToken token = ProtoReader.StartSubItem(source);
				Equipment equipment = ProtoBufDLL.Read(existing, source);
				ProtoReader.EndSubItem(token, source);
				if (equipment != null)
				{
					instance.equipment = equipment;
				}
			}
			else
			{
				if (instance == null)
				{
					REquipmentClear noteObject3 = new REquipmentClear();
					ProtoReader.NoteObject(noteObject3, source);
					instance = noteObject3;
				}
				// Unknown field numbers are stored on the instance so that a later write can emit
				// them again through AppendExtensionData.
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			REquipmentClear noteObject4 = new REquipmentClear();
			ProtoReader.NoteObject(noteObject4, source);
			instance = noteObject4;
		}
		return instance;
	}

	/// <summary>
	/// Writes a Requipmentcombine as field 1 (result code), 2 (equipment), 3 (repeated quests) and
	/// 4 (recombine_max_count). Subclasses are rejected because only this exact type's layout is
	/// written.
	/// </summary>
	private static void Write(Requipmentcombine instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Requipmentcombine))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Requipmentcombine), instance.GetType());
		}
		equipmentcombineResult res = instance.res;
		// Zero is the enum default and is left off the wire, so a matching Read leaves res at its
		// default.
		if (res != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			int value = (int)res;
			// The accepted equipmentcombineResult range is -9 through 0, the same bounds the
			// matching Read checks. A value of 1 throws after its field header has already been
			// written.
			if (value < -9 || value > 0)
			{
				ProtoWriter.ThrowEnumException(dest, res);
			}
			else
			{
				ProtoWriter.WriteInt32(value, dest);
			}
		}
		Equipment equipment = instance.equipment;
		if (equipment != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem reserves a length prefix, and EndSubItem fills it in once the nested
			// Equipment has been written.
			SubItemToken token = ProtoWriter.StartSubItem(equipment, dest);
			ProtoBufDLL.Write(equipment, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<Quest> quests = instance.quest;
		if (quests != null)
		{
			// Each quest is written as its own field-3 entry, because protobuf cannot pack
			// embedded messages.
			foreach (Quest current in quests)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
				ProtoBufDLL.Write(current, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		int recombineMaxCount = instance.recombine_max_count;
		// A zero count is omitted, which matches protobuf's default for int32.
		if (recombineMaxCount != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(recombineMaxCount, dest);
		}
		// Runs last, so any fields that were read earlier but are not known here are emitted again
		// after the known ones.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a Requipmentcombine using the same field numbers as its Write. Repeated field 3 is
	/// consumed as a run of adjacent entries, and any other field is kept as extension data.
	/// </summary>
	private static Requipmentcombine Read(Requipmentcombine instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Requipmentcombine noteObject5 = new Requipmentcombine();
					ProtoReader.NoteObject(noteObject5, source);
					instance = noteObject5;
				}
				int value = source.ReadInt32();
				if (value < -9 || value > 0)
				{
					source.ThrowEnumException(typeof(equipmentcombineResult), value);
				}
				instance.res = (equipmentcombineResult)value;
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					Requipmentcombine noteObject4 = new Requipmentcombine();
					ProtoReader.NoteObject(noteObject4, source);
					instance = noteObject4;
				}
				Equipment existing = instance.equipment;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				Equipment equipment = ProtoBufDLL.Read(existing, source);
				ProtoReader.EndSubItem(token2, source);
				if (equipment != null)
				{
					instance.equipment = equipment;
				}
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					Requipmentcombine noteObject3 = new Requipmentcombine();
					ProtoReader.NoteObject(noteObject3, source);
					instance = noteObject3;
				}
				List<Quest> quests = instance.quest;
				if (quests == null)
				{
					quests = new List<Quest>();
				}
				// Stores this field number so the do-while loop can keep reading entries that
				// directly follow with the same number. TryReadFieldHeader advances only when the
				// next header matches, so three adjacent field-3 entries run the loop body three
				// times.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the nested Read create a new Quest for each entry instead
					// of merging into an existing one.
					Quest item = ProtoBufDLL.Read((Quest)null, source);
					ProtoReader.EndSubItem(token, source);
					quests.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					Requipmentcombine noteObject2 = new Requipmentcombine();
					ProtoReader.NoteObject(noteObject2, source);
					instance = noteObject2;
				}
				// The count is stored as read, with no range check.
				int recombine_max_count = source.ReadInt32();
				instance.recombine_max_count = recombine_max_count;
			}
			else
			{
				if (instance == null)
				{
					Requipmentcombine noteObject = new Requipmentcombine();
					ProtoReader.NoteObject(noteObject, source);
					instance = noteObject;
				}
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			Requipmentcombine noteObject6 = new Requipmentcombine();
			ProtoReader.NoteObject(noteObject6, source);
			instance = noteObject6;
		}
		return instance;
	}

	/// <summary>
	/// Writes a REquipmentInstall as field 1 (ItemResult), 2 (repeated Quest), 3 (repeated
	/// Equipment) and 4 (repeated int complete_tutorial). Every element gets its own field header.
	/// </summary>
	private static void Write(REquipmentInstall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(REquipmentInstall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(REquipmentInstall), instance.GetType());
		}
		ItemResult res = instance.res;
		if (res != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			int value = (int)res;
			// Uses the same ItemResult bounds, -15 through 1, as every Read in this class that
			// decodes ItemResult.
			if (value < -15 || value > 1)
			{
				ProtoWriter.ThrowEnumException(dest, res);
			}
			else
			{
				ProtoWriter.WriteInt32(value, dest);
			}
		}
		List<Quest> quests = instance.quest;
		if (quests != null)
		{
			foreach (Quest current in quests)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtoBufDLL.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<Equipment> equipments = instance.equipment;
		if (equipments != null)
		{
			foreach (Equipment current2 in equipments)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				ProtoBufDLL.Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		List<int> completeTutorial = instance.complete_tutorial;
		if (completeTutorial != null)
		{
			foreach (int current3 in completeTutorial)
			{
				// Each tutorial id is written unpacked with its own Variant header. For example, a
				// list [3, 5] becomes two field-4 entries, and the matching Read accepts this form
				// as well as the packed one.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(current3, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a REquipmentInstall using the same field numbers as its Write. The repeated message
	/// fields are read as runs of adjacent entries, and field 4 is read in either packed or
	/// unpacked form.
	/// </summary>
	private static REquipmentInstall Read(REquipmentInstall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					REquipmentInstall noteObject5 = new REquipmentInstall();
					ProtoReader.NoteObject(noteObject5, source);
					instance = noteObject5;
				}
				int value = source.ReadInt32();
				if (value < -15 || value > 1)
				{
					source.ThrowEnumException(typeof(ItemResult), value);
				}
				instance.res = (ItemResult)value;
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					REquipmentInstall noteObject4 = new REquipmentInstall();
					ProtoReader.NoteObject(noteObject4, source);
					instance = noteObject4;
				}
				List<Quest> quests = instance.quest;
				if (quests == null)
				{
					quests = new List<Quest>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					Quest item3 = ProtoBufDLL.Read((Quest)null, source);
					ProtoReader.EndSubItem(token3, source);
					quests.Add(item3);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					REquipmentInstall noteObject3 = new REquipmentInstall();
					ProtoReader.NoteObject(noteObject3, source);
					instance = noteObject3;
				}
				List<Equipment> equipments = instance.equipment;
				if (equipments == null)
				{
					equipments = new List<Equipment>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					Equipment item2 = ProtoBufDLL.Read((Equipment)null, source);
					ProtoReader.EndSubItem(token2, source);
					equipments.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					REquipmentInstall noteObject2 = new REquipmentInstall();
					ProtoReader.NoteObject(noteObject2, source);
					instance = noteObject2;
				}
				List<int> list = instance.complete_tutorial;
				if (list == null)
				{
					list = new List<int>();
				}
				// Field 4 may arrive packed, as one length-delimited block of varints, or
				// unpacked, as repeated Variant entries. The wire type of the current header
				// decides which branch runs.
				if (source.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// HasSubValue returns true until the packed block's length is used up, so a
					// block that holds three varints adds three values.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// In the unpacked case the first value belongs to the header already read, and
					// TryReadFieldHeader picks up any directly following field-4 entries.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (instance == null)
				{
					REquipmentInstall noteObject = new REquipmentInstall();
					ProtoReader.NoteObject(noteObject, source);
					instance = noteObject;
				}
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			REquipmentInstall noteObject6 = new REquipmentInstall();
			ProtoReader.NoteObject(noteObject6, source);
			instance = noteObject6;
		}
		return instance;
	}

	/// <summary>
	/// Writes a REquipmentReinforce in the same layout as the combine response for fields 1 to 3,
	/// except that field 1 uses ItemResult. Field 4 is a nested Wallet message instead of a count.
	/// </summary>
	private static void Write(REquipmentReinforce instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(REquipmentReinforce))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(REquipmentReinforce), instance.GetType());
		}
		ItemResult res = instance.res;
		if (res != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			int value = (int)res;
			if (value < -15 || value > 1)
			{
				ProtoWriter.ThrowEnumException(dest, res);
			}
			else
			{
				ProtoWriter.WriteInt32(value, dest);
			}
		}
		Equipment equipment = instance.equipment;
		if (equipment != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(equipment, dest);
			ProtoBufDLL.Write(equipment, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<Quest> quests = instance.quest;
		if (quests != null)
		{
			foreach (Quest current in quests)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
				ProtoBufDLL.Write(current, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		Wallet wallet = instance.wallet;
		if (wallet != null)
		{
			// The wallet is length-delimited like the other nested messages and is skipped when
			// null.
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token3 = ProtoWriter.StartSubItem(wallet, dest);
			ProtoBufDLL.Write(wallet, dest);
			ProtoWriter.EndSubItem(token3, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a REquipmentReinforce. Fields 2 and 4 merge into any existing Equipment and Wallet,
	/// field 3 collects adjacent Quest entries, and any other field is kept as extension data.
	/// </summary>
	private static REquipmentReinforce Read(REquipmentReinforce instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					REquipmentReinforce noteObject5 = new REquipmentReinforce();
					ProtoReader.NoteObject(noteObject5, source);
					instance = noteObject5;
				}
				int value = source.ReadInt32();
				// Uses the same bounds as the ItemResult check in the matching Write, so a value
				// that can be written can also be read.
				if (value < -15 || value > 1)
				{
					source.ThrowEnumException(typeof(ItemResult), value);
				}
				instance.res = (ItemResult)value;
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					REquipmentReinforce noteObject4 = new REquipmentReinforce();
					ProtoReader.NoteObject(noteObject4, source);
					instance = noteObject4;
				}
				Equipment existing = instance.equipment;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				Equipment equipment = ProtoBufDLL.Read(existing, source);
				ProtoReader.EndSubItem(token3, source);
				if (equipment != null)
				{
					instance.equipment = equipment;
				}
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					REquipmentReinforce noteObject3 = new REquipmentReinforce();
					ProtoReader.NoteObject(noteObject3, source);
					instance = noteObject3;
				}
				List<Quest> quests = instance.quest;
				if (quests == null)
				{
					quests = new List<Quest>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					Quest item = ProtoBufDLL.Read((Quest)null, source);
					ProtoReader.EndSubItem(token2, source);
					quests.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					REquipmentReinforce noteObject2 = new REquipmentReinforce();
					ProtoReader.NoteObject(noteObject2, source);
					instance = noteObject2;
				}
				// As with equipment, the existing wallet is handed to the nested Read for merging.
				// It is replaced only when that Read returns non-null.
				Wallet existingWallet = instance.wallet;
				SubItemToken token = ProtoReader.StartSubItem(source);
				Wallet wallet = ProtoBufDLL.Read(existingWallet, source);
				ProtoReader.EndSubItem(token, source);
				if (wallet != null)
				{
					instance.wallet = wallet;
				}
			}
			else
			{
				if (instance == null)
				{
					REquipmentReinforce noteObject = new REquipmentReinforce();
					ProtoReader.NoteObject(noteObject, source);
					instance = noteObject;
				}
				source.AppendExtensionData(instance);
			}
		}
		// When the caller passes null and the message has no fields, instance is still null here.
		// A blank object is then created and registered so callers never get null.
		if (instance == null)
		{
			REquipmentReinforce noteObject6 = new REquipmentReinforce();
			ProtoReader.NoteObject(noteObject6, source);
			instance = noteObject6;
		}
		return instance;
	}
}
