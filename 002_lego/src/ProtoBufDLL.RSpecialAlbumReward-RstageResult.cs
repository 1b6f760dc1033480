/*
 * Converts three game response messages to and from the protobuf wire format: it reads
 * RSpecialAlbumReward, writes and reads RstageList, and writes RstageResult. Each Read loops over
 * field headers, creates its instance only when it is first needed, maps wire integers to enum
 * values, and keeps unrecognised fields as extension data. Nested messages go to the matching Read
 * or Write overload of this partial class, with each one bracketed by StartSubItem and EndSubItem.
 * Each Write first rejects subclasses, then skips default values (the OK result, zero integers,
 * null objects and lists), emits fields in ascending number order and appends extension data last.
 */
using lego;
using System;
using System.Runtime;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Merges the fields of one message into the given instance, or into a new one when instance is
	/// null, and always returns a non-null object.
	/// </summary>
	private static RSpecialAlbumReward Read(RSpecialAlbumReward instance, ProtoReader r)
	{
		// Every field-1 case assigns this local before it is stored, so its starting value is only
		// a placeholder.
		SpecialAlbumRewardResult specialAlbumRewardResult = default(SpecialAlbumRewardResult);
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is created lazily so that a caller-supplied instance is filled in
				// place. NoteObject registers a newly made object with the reader before any of
				// its fields are read.
				if (instance == null)
				{
					instance = new RSpecialAlbumReward();
					ProtoReader.NoteObject(instance, r);
				}
				// The result codes are stored as signed int32 values: 0 is OK and errors are
				// negative, for example -4 becomes ALREADY_GAIN_ERROR. As a varint, a negative
				// int32 takes ten bytes on the wire.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK;
					break;
				case -1:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_ERROR;
					break;
				case -2:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR;
					break;
				case -3:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR;
					break;
				case -4:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR;
					break;
				case -5:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR;
					break;
				case -6:
					specialAlbumRewardResult = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR;
					break;
				default:
					// Values outside -6..0 are handed to ThrowEnumException instead of being cast
					// to the enum.
					r.ThrowEnumException(typeof(SpecialAlbumRewardResult), value);
					break;
				}
				// If field 1 appears more than once, the last value read wins.
				instance.res = specialAlbumRewardResult;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new RSpecialAlbumReward();
					ProtoReader.NoteObject(instance, r);
				}
				// The current special_album is passed in so that the nested read merges into it.
				// The field is only replaced when that read returns an object.
				SpecialAlbum special_album = instance.special_album;
				// The token limits the nested Read to the length-prefixed sub-message, so it stops
				// at the sub-message boundary rather than at the end of the outer stream.
				SubItemToken token = ProtoReader.StartSubItem(r);
				SpecialAlbum specialAlbum = Read(special_album, r);
				ProtoReader.EndSubItem(token, r);
				SpecialAlbum specialAlbum2 = specialAlbum;
				if (specialAlbum2 != null)
				{
					instance.special_album = specialAlbum2;
				}
				continue;
			}
			}
			// Unrecognised field numbers reach this point. They are stored as extension data so
			// that a Write can append them again.
			if (instance == null)
			{
				instance = new RSpecialAlbumReward();
				ProtoReader.NoteObject(instance, r);
			}
			r.AppendExtensionData(instance);
		}
		// An empty message, with no fields at all, still produces a fresh object here.
		if (instance == null)
		{
			instance = new RSpecialAlbumReward();
			ProtoReader.NoteObject(instance, r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a stage list response as field 1 (result), repeated field 2 (stages) and field 3
	/// (fever).
	/// </summary>
	private static void Write(RstageList a, ProtoWriter b)
	{
		// Only the exact type is accepted. A subclass would carry fields that this writer does not
		// know, so it goes to ThrowUnexpectedSubtype.
		if (a.GetType() != typeof(RstageList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RstageList), a.GetType());
		}
		stageListResult res = a.res;
		stageListResult stageListResult;
		// OK is left off the wire, so a reader that sees no field 1 keeps whatever res value its
		// instance already holds.
		if (res != stageListResult.STAGE_LIST_PACKET_RESULT_OK)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			stageListResult = res;
			// This mapping must match the one in Read(RstageList): PACKET_ERROR is -1,
			// UNKNOWN_ERROR is -2 and GAMEDATA_KEY_ERROR is -3.
			switch (stageListResult)
			{
			case stageListResult.STAGE_LIST_PACKET_RESULT_OK:
				ProtoWriter.WriteInt32(0, b);
				break;
			case stageListResult.STAGE_LIST_PACKET_ERROR:
				ProtoWriter.WriteInt32(-1, b);
				break;
			case stageListResult.STAGE_LIST_UNKNOWN_ERROR:
				ProtoWriter.WriteInt32(-2, b);
				break;
			case stageListResult.STAGE_LIST_GAMEDATA_KEY_ERROR:
				ProtoWriter.WriteInt32(-3, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, stageListResult);
				break;
			}
		}
		// Each stage is written as its own length-delimited field-2 record. A null list and an
		// empty list both write nothing, so a reader cannot tell them apart.
		List<Stage> stage = a.stage;
		if (stage != null)
		{
			List<Stage>.Enumerator enumerator = stage.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Stage item = enumerator.Current;
					// WireType.String marks a length-delimited record. StartSubItem and EndSubItem
					// supply the length prefix for the nested stage.
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Fever is optional and is written only when present.
		Fever fever = a.fever;
		if (fever != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(fever, b);
			Write(fever, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Unknown fields kept from an earlier read are emitted after all the known fields.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads a stage list response. Stages are appended, results overwrite and fever is merged into
	/// any existing object.
	/// </summary>
	private static RstageList Read(RstageList instance, ProtoReader r)
	{
		stageListResult stageListResult = default(stageListResult);
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new RstageList();
					ProtoReader.NoteObject(instance, r);
				}
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					stageListResult = stageListResult.STAGE_LIST_PACKET_RESULT_OK;
					break;
				case -1:
					stageListResult = stageListResult.STAGE_LIST_PACKET_ERROR;
					break;
				case -2:
					stageListResult = stageListResult.STAGE_LIST_UNKNOWN_ERROR;
					break;
				case -3:
					stageListResult = stageListResult.STAGE_LIST_GAMEDATA_KEY_ERROR;
					break;
				default:
					r.ThrowEnumException(typeof(stageListResult), value);
					break;
				}
				instance.res = stageListResult;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new RstageList();
					ProtoReader.NoteObject(instance, r);
				}
				List<Stage> list = instance.stage ?? new List<Stage>();
				// The field number is remembered so that TryReadFieldHeader can take a run of
				// consecutive field-2 records in a single pass. For example, three stages in a row
				// cause one entry to case 2. A field-2 record that comes after another field
				// enters case 2 again.
				int fieldNumber = r.FieldNumber;
				do
				{
					List<Stage> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Each stage starts from null, so every record becomes a new object rather
					// than merging into an earlier one.
					Stage stage = Read((Stage)null, r);
					ProtoReader.EndSubItem(token, r);
					list2.Add(stage);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new RstageList();
					ProtoReader.NoteObject(instance, r);
				}
				// As with special_album, an existing fever object is merged into and only replaced
				// by a non-null result.
				Fever fever = instance.fever;
				SubItemToken token = ProtoReader.StartSubItem(r);
				Fever fever2 = Read(fever, r);
				ProtoReader.EndSubItem(token, r);
				Fever fever3 = fever2;
				if (fever3 != null)
				{
					instance.fever = fever3;
				}
				continue;
			}
			}
			if (instance == null)
			{
				instance = new RstageList();
				ProtoReader.NoteObject(instance, r);
			}
			r.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new RstageList();
			ProtoReader.NoteObject(instance, r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a stage result response with 27 fields in ascending order: result, cleared
	/// characters, silver amounts, reward, pot and delete-reward groups, mission and quest lists,
	/// scroll, and the completed tutorial ids.
	/// </summary>
	private static void Write(RstageResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(RstageResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RstageResult), a.GetType());
		}
		stageResult res = a.res;
		stageResult stageResult;
		// The same scheme as the stage list uses here, but with different codes: DB_ACCESS_ERROR
		// is -2, UNKNOWN_ERROR is -3 and MISSION_PACKET_ERROR is -4. A reader for this message has
		// to use this table, not the stage-list one.
		if (res != stageResult.STAGE_RESULT_PACKET_RESULT_OK)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			stageResult = res;
			switch (stageResult)
			{
			case stageResult.STAGE_RESULT_PACKET_RESULT_OK:
				ProtoWriter.WriteInt32(0, b);
				break;
			case stageResult.STAGE_RESULT_PACKET_ERROR:
				ProtoWriter.WriteInt32(-1, b);
				break;
			case stageResult.STAGE_RESULT_DB_ACCESS_ERROR:
				ProtoWriter.WriteInt32(-2, b);
				break;
			case stageResult.STAGE_RESULT_UNKNOWN_ERROR:
				ProtoWriter.WriteInt32(-3, b);
				break;
			case stageResult.STAGE_RESULT_MISSION_PACKET_ERROR:
				ProtoWriter.WriteInt32(-4, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, stageResult);
				break;
			}
		}
		// Every list in this method is written unpacked, with one header per element. For example,
		// two characters produce two field-2 records.
		List<Character> character = a.character;
		if (character != null)
		{
			List<Character>.Enumerator enumerator = character.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Character item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Zero integers are omitted, so a silver value of 0 and an absent field look the same on
		// the wire.
		int silver = a.silver;
		if (silver != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(silver, b);
		}
		// Fields 4 to 6 hold reward lists of characters, equipment and elements. Fields 17 to 19
		// hold the delete-reward lists with the same layout.
		List<Character> reward_character = a.reward_character;
		if (reward_character != null)
		{
			List<Character>.Enumerator enumerator = reward_character.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Character item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<Equipment> reward_equipment = a.reward_equipment;
		if (reward_equipment != null)
		{
			List<Equipment>.Enumerator enumerator = reward_equipment.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Equipment item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<Element> reward_element = a.reward_element;
		if (reward_element != null)
		{
			List<Element>.Enumerator enumerator = reward_element.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Element item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<Quest> quest = a.quest;
		if (quest != null)
		{
			List<Quest>.Enumerator enumerator = quest.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Quest item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// The last cleared stage id is field 8. As with the other integers, 0 is not written.
		int last_clear_stage_id = a.last_clear_stage_id;
		if (last_clear_stage_id != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(last_clear_stage_id, b);
		}
		List<Mission> mission = a.mission;
		if (mission != null)
		{
			List<Mission>.Enumerator enumerator = mission.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Mission item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(9, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		int delete_monster_silver = a.delete_monster_silver;
		if (delete_monster_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(delete_monster_silver, b);
		}
		int reward_silver = a.reward_silver;
		if (reward_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(reward_silver, b);
		}
		// Fields 12 to 14 each hold at most one object, unlike the list fields 4 to 6 of the same
		// item types. Field 15 is their silver amount.
		Character pot_reward_character = a.pot_reward_character;
		if (pot_reward_character != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(pot_reward_character, b);
			Write(pot_reward_character, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Equipment pot_reward_equipment = a.pot_reward_equipment;
		if (pot_reward_equipment != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(pot_reward_equipment, b);
			Write(pot_reward_equipment, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Element pot_reward_element = a.pot_reward_element;
		if (pot_reward_element != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(pot_reward_element, b);
			Write(pot_reward_element, b);
			ProtoWriter.EndSubItem(token, b);
		}
		int pot_reward_silver = a.pot_reward_silver;
		if (pot_reward_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt32(pot_reward_silver, b);
		}
		// Fields 16 to 23 repeat the reward group (silver, character, equipment and element lists)
		// and the pot group (single objects plus silver) under the delete_ prefix.
		int delete_reward_silver = a.delete_reward_silver;
		if (delete_reward_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
			ProtoWriter.WriteInt32(delete_reward_silver, b);
		}
		List<Character> delete_reward_character = a.delete_reward_character;
		if (delete_reward_character != null)
		{
			List<Character>.Enumerator enumerator = delete_reward_character.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Character item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(17, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<Equipment> delete_reward_equipment = a.delete_reward_equipment;
		if (delete_reward_equipment != null)
		{
			List<Equipment>.Enumerator enumerator = delete_reward_equipment.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Equipment item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(18, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<Element> delete_reward_element = a.delete_reward_element;
		if (delete_reward_element != null)
		{
			List<Element>.Enumerator enumerator = delete_reward_element.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Element item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(19, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		Character delete_pot_reward_character = a.delete_pot_reward_character;
		if (delete_pot_reward_character != null)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(delete_pot_reward_character, b);
			Write(delete_pot_reward_character, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Equipment delete_pot_reward_equipment = a.delete_pot_reward_equipment;
		if (delete_pot_reward_equipment != null)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(delete_pot_reward_equipment, b);
			Write(delete_pot_reward_equipment, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Element delete_pot_reward_element = a.delete_pot_reward_element;
		if (delete_pot_reward_element != null)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(delete_pot_reward_element, b);
			Write(delete_pot_reward_element, b);
			ProtoWriter.EndSubItem(token, b);
		}
		int delete_pot_reward_silver = a.delete_pot_reward_silver;
		if (delete_pot_reward_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteInt32(delete_pot_reward_silver, b);
		}
		// The clear count is field 24. The scroll in field 25 is a nested message, and the vip
		// silver in field 26 is a plain integer.
		int clear_sum = a.clear_sum;
		if (clear_sum != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
			ProtoWriter.WriteInt32(clear_sum, b);
		}
		Scroll scroll = a.scroll;
		if (scroll != null)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(scroll, b);
			Write(scroll, b);
			ProtoWriter.EndSubItem(token, b);
		}
		int vip_silver = a.vip_silver;
		if (vip_silver != 0)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
			ProtoWriter.WriteInt32(vip_silver, b);
		}
		// The tutorial ids are written as separate Variant records with no packed encoding. For
		// example, [3, 5] becomes two field-27 headers, each followed by its own varint.
		List<int> complete_tutorial = a.complete_tutorial;
		if (complete_tutorial != null)
		{
			List<int>.Enumerator enumerator = complete_tutorial.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
					ProtoWriter.WriteInt32(item, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Extension data is appended after field 27, in the same way as in the stage list writer.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
