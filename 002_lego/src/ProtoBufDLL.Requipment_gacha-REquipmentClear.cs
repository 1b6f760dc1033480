/*
 * Converts four lego message types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. There are Write overloads for all four types and Read overloads for
 * three of them. Each Write first rejects subtypes. It then emits the result enum as field 1 when
 * non-zero, each nested message as a length-prefixed sub-item, and finally any preserved unknown
 * fields. Each Read loops over field headers, creates the target object on the first field, merges
 * nested messages into instances already present, and keeps unknown fields as extension data.
 * Nested types are handled by other Write and Read overloads of this partial class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes fields in ascending number order (1 to 6) and omits absent ones, so a message with
	/// only defaults produces no field bytes beyond any extension data.
	/// </summary>
	private static void Write(lego.Requipment_gacha obj, ProtoWriter writer)
	{
		// Only the exact type is accepted, because this method writes just the fields declared
		// here and would silently drop whatever a subclass adds.
		if (obj.GetType() != typeof(lego.Requipment_gacha))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.Requipment_gacha), obj.GetType());
		}
		lego.GachaResult res = obj.res;
		// The zero value is not written, and Read leaves res at zero when field 1 is absent, so
		// zero still round-trips.
		if (res != default(lego.GachaResult))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Only 0 through -17 are accepted; for example -18 or 1 throws instead of producing a
			// value the matching Read would reject.
			switch ((int)res)
			{
				case 0:
				case -1:
				case -2:
				case -3:
				case -4:
				case -5:
				case -6:
				case -7:
				case -8:
				case -9:
				case -10:
				case -11:
				case -12:
				case -13:
				case -14:
				case -15:
				case -16:
				case -17:
					ProtoWriter.WriteInt32((int)res, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, res);
					break;
			}
		}
		if (obj.equipment != null)
		{
			// Repeated field written unpacked: every element gets its own field-2 header, so three
			// elements produce three headers.
			List<lego.Equipment> list = obj.equipment;
			int i = 0;
			int count = list.Count;
			while (i < count)
			{
				lego.Equipment equipment = list[i];
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The token from StartSubItem must go to the matching EndSubItem, which finishes
				// the length prefix for the nested message.
				SubItemToken item = ProtoWriter.StartSubItem(equipment, writer);
				ProtoBufDLL.Write(equipment, writer);
				ProtoWriter.EndSubItem(item, writer);
				i++;
			}
		}
		if (obj.result_cost != null)
		{
			lego.Wallet result_cost = obj.result_cost;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken item2 = ProtoWriter.StartSubItem(result_cost, writer);
			ProtoBufDLL.Write(result_cost, writer);
			ProtoWriter.EndSubItem(item2, writer);
		}
		if (obj.quest != null)
		{
			List<lego.Quest> list2 = obj.quest;
			int j = 0;
			int count2 = list2.Count;
			while (j < count2)
			{
				lego.Quest quest = list2[j];
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken item3 = ProtoWriter.StartSubItem(quest, writer);
				ProtoBufDLL.Write(quest, writer);
				ProtoWriter.EndSubItem(item3, writer);
				j++;
			}
		}
		if (obj.add_item_1 != null)
		{
			lego.ShopItem addItem1 = obj.add_item_1;
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken item4 = ProtoWriter.StartSubItem(addItem1, writer);
			ProtoBufDLL.Write(addItem1, writer);
			ProtoWriter.EndSubItem(item4, writer);
		}
		if (obj.add_item_2 != null)
		{
			lego.ShopItem addItem2 = obj.add_item_2;
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken item5 = ProtoWriter.StartSubItem(addItem2, writer);
			ProtoBufDLL.Write(addItem2, writer);
			ProtoWriter.EndSubItem(item5, writer);
		}
		// Unknown fields captured by Read are written back here, so data from fields this code
		// does not model survives a read-write cycle.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Takes an existing instance to merge into or null; returns the populated instance.
	/// </summary>
	private static lego.Requipment_gacha Read(lego.Requipment_gacha obj, ProtoReader reader)
	{
		// Declared outside the loop; if field 1 appears twice, the later value is the one
		// assigned.
		lego.GachaResult gachaResult = default(lego.GachaResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The object is created on the first field and registered with NoteObject so the
			// reader can track it as the instance being built.
			if (obj == null)
			{
				lego.Requipment_gacha created = new lego.Requipment_gacha();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			if (num == 1)
			{
				int value = reader.ReadInt32();
				switch (value)
				{
					case 0:
					case -1:
					case -2:
					case -3:
					case -4:
					case -5:
					case -6:
					case -7:
					case -8:
					case -9:
					case -10:
					case -11:
					case -12:
					case -13:
					case -14:
					case -15:
					case -16:
					case -17:
						gachaResult = (lego.GachaResult)value;
						break;
					default:
						// Same accepted set as Write, so out-of-range numbers fail on both sides.
						reader.ThrowEnumException(typeof(lego.GachaResult), value);
						break;
				}
				obj.res = gachaResult;
			}
			else if (num == 2)
			{
				List<lego.Equipment> list = obj.equipment;
				if (list == null)
				{
					list = new List<lego.Equipment>();
				}
				// TryReadFieldHeader consumes the next header only if it has this same field
				// number, so a run of consecutive elements is read here in one pass and any other
				// header is left for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read into a fresh instance because null is passed instead of
					// an existing object.
					lego.Equipment item = ProtoBufDLL.Read((lego.Equipment)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else if (num == 3)
			{
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				// Passing the current result_cost merges a repeated occurrence of field 3 into the
				// existing object instead of replacing it.
				lego.Wallet wallet = ProtoBufDLL.Read(obj.result_cost, reader);
				ProtoReader.EndSubItem(token2, reader);
				// The field is only overwritten when the nested Read returns an instance.
				if (wallet != null)
				{
					obj.result_cost = wallet;
				}
			}
			else if (num == 4)
			{
				List<lego.Quest> list2 = obj.quest;
				if (list2 == null)
				{
					list2 = new List<lego.Quest>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					lego.Quest item2 = ProtoBufDLL.Read((lego.Quest)null, reader);
					ProtoReader.EndSubItem(token3, reader);
					list2.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
			}
			else if (num == 5)
			{
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				lego.ShopItem shopItem = ProtoBufDLL.Read(obj.add_item_1, reader);
				ProtoReader.EndSubItem(token4, reader);
				if (shopItem != null)
				{
					obj.add_item_1 = shopItem;
				}
			}
			else if (num == 6)
			{
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				lego.ShopItem shopItem2 = ProtoBufDLL.Read(obj.add_item_2, reader);
				ProtoReader.EndSubItem(token5, reader);
				if (shopItem2 != null)
				{
					obj.add_item_2 = shopItem2;
				}
			}
			else
			{
				// Field numbers not handled above are stored as extension data for the matching
				// Write to re-emit.
				reader.AppendExtensionData(obj);
			}
		}
		// A message with no fields still yields a new instance, so callers never receive null.
		if (obj == null)
		{
			lego.Requipment_gacha created = new lego.Requipment_gacha();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the gacha Write but with a single equipment and a wallet instead of lists.
	/// </summary>
	private static void Write(lego.Requipment_recombine obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.Requipment_recombine))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.Requipment_recombine), obj.GetType());
		}
		lego.equipment_recombineResult res = obj.res;
		if (res != default(lego.equipment_recombineResult))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// This enum accepts a different set from the gacha one: -3 is rejected while -100 is
			// allowed.
			switch ((int)res)
			{
				case 0:
				case -1:
				case -2:
				case -4:
				case -5:
				case -6:
				case -7:
				case -8:
				case -9:
				case -10:
				case -11:
				case -12:
				case -13:
				case -100:
					ProtoWriter.WriteInt32((int)res, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, res);
					break;
			}
		}
		if (obj.equipment != null)
		{
			lego.Equipment equipment = obj.equipment;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken item = ProtoWriter.StartSubItem(equipment, writer);
			ProtoBufDLL.Write(equipment, writer);
			ProtoWriter.EndSubItem(item, writer);
		}
		if (obj.wallet != null)
		{
			lego.Wallet wallet = obj.wallet;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken item2 = ProtoWriter.StartSubItem(wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			ProtoWriter.EndSubItem(item2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Read counterpart of the recombine Write, with identical enum validation and merge behaviour
	/// for fields 2 and 3.
	/// </summary>
	private static lego.Requipment_recombine Read(lego.Requipment_recombine obj, ProtoReader reader)
	{
		lego.equipment_recombineResult recombineResult = default(lego.equipment_recombineResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				lego.Requipment_recombine created = new lego.Requipment_recombine();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			if (num == 1)
			{
				int value = reader.ReadInt32();
				// Mirrors the Write list exactly, so a value such as -3 throws on read as well.
				switch (value)
				{
					case 0:
					case -1:
					case -2:
					case -4:
					case -5:
					case -6:
					case -7:
					case -8:
					case -9:
					case -10:
					case -11:
					case -12:
					case -13:
					case -100:
						recombineResult = (lego.equipment_recombineResult)value;
						break;
					default:
						reader.ThrowEnumException(typeof(lego.equipment_recombineResult), value);
						break;
				}
				obj.res = recombineResult;
			}
			else if (num == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// An existing equipment object is merged into rather than replaced when field 2
				// repeats.
				lego.Equipment equipment = ProtoBufDLL.Read(obj.equipment, reader);
				ProtoReader.EndSubItem(token, reader);
				if (equipment != null)
				{
					obj.equipment = equipment;
				}
			}
			else if (num == 3)
			{
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				lego.Wallet wallet = ProtoBufDLL.Read(obj.wallet, reader);
				ProtoReader.EndSubItem(token2, reader);
				if (wallet != null)
				{
					obj.wallet = wallet;
				}
			}
			else
			{
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			lego.Requipment_recombine created = new lego.Requipment_recombine();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Result validation is delegated to WriteItemResult, which uses a range check instead of a
	/// case list.
	/// </summary>
	private static void Write(lego.REquipmentAutoInstall obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.REquipmentAutoInstall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.REquipmentAutoInstall), obj.GetType());
		}
		lego.ItemResult res = obj.res;
		if (res != default(lego.ItemResult))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Must directly follow the field-1 header, since WriteItemResult writes only the
			// value.
			WriteItemResult(res, writer);
		}
		if (obj.quest != null)
		{
			List<lego.Quest> list = obj.quest;
			int i = 0;
			int count = list.Count;
			while (i < count)
			{
				lego.Quest quest = list[i];
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken item = ProtoWriter.StartSubItem(quest, writer);
				ProtoBufDLL.Write(quest, writer);
				ProtoWriter.EndSubItem(item, writer);
				i++;
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static lego.REquipmentAutoInstall Read(lego.REquipmentAutoInstall obj, ProtoReader reader)
	{
		lego.ItemResult itemResult = default(lego.ItemResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				lego.REquipmentAutoInstall created = new lego.REquipmentAutoInstall();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			if (num == 1)
			{
				int value = reader.ReadInt32();
				// Accepts the 17 values from -15 to 1 inclusive; for example 1 passes and 2
				// throws. This is the same range that WriteItemResult checks.
				if (value >= -15 && value <= 1)
				{
					itemResult = (lego.ItemResult)value;
				}
				else
				{
					reader.ThrowEnumException(typeof(lego.ItemResult), value);
				}
				obj.res = itemResult;
			}
			else if (num == 2)
			{
				List<lego.Quest> list = obj.quest;
				if (list == null)
				{
					list = new List<lego.Quest>();
				}
				// Same consecutive-run handling as the gacha list: the inner loop stops at the
				// first header that is not field 2.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					lego.Quest item = ProtoBufDLL.Read((lego.Quest)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(obj);
			}
		}
		// Returns a fresh instance for an empty message rather than null.
		if (obj == null)
		{
			lego.REquipmentAutoInstall created = new lego.REquipmentAutoInstall();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Shares field 1 handling with REquipmentAutoInstall through WriteItemResult, and writes a
	/// single equipment as field 2.
	/// </summary>
	private static void Write(lego.REquipmentClear obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.REquipmentClear))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.REquipmentClear), obj.GetType());
		}
		lego.ItemResult res = obj.res;
		if (res != default(lego.ItemResult))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			WriteItemResult(res, writer);
		}
		if (obj.equipment != null)
		{
			lego.Equipment equipment = obj.equipment;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken item = ProtoWriter.StartSubItem(equipment, writer);
			ProtoBufDLL.Write(equipment, writer);
			ProtoWriter.EndSubItem(item, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Writes only the value and assumes the caller has already written the varint field header.
	/// Every value outside -15 to 1 throws, so for example -16 is never written.
	/// </summary>
	private static void WriteItemResult(lego.ItemResult itemResult, ProtoWriter writer)
	{
		int value = (int)itemResult;
		if (value >= -15 && value <= 1)
		{
			ProtoWriter.WriteInt32(value, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, itemResult);
		}
	}
}
