/*
 * Reads and writes three lego message types in protocol buffer wire format with protobuf-net's
 * ProtoReader and ProtoWriter: Qtranscendence and Quest are decoded, and Quest and QUEST_INFO are
 * encoded. Each Read loops over field headers until the reader returns 0. It creates the target
 * object on the first field, or at the end, so an empty message still yields an object, and it
 * keeps unknown field numbers on that object as extension data. Each Write first rejects
 * subclasses, then emits fields in ascending field-number order and skips default values, then
 * replays the kept extension data. Enum members go through explicit switch tables to fixed wire
 * numbers.
 */
using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

#pragma warning disable CS1591

public sealed partial class ProtoBufDLL : TypeModel {

	/// <summary>
	/// Decodes one Qtranscendence message from source into instance, or into a new object when
	/// instance is null. Fields already present on a passed-in instance stay unless the stream
	/// carries them, so the same object can take several merged messages.
	/// </summary>
	private static lego.Qtranscendence Read(lego.Qtranscendence instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the current message or
		// sub-item, which ends the loop; fields may arrive in any order and a repeated number
		// simply overwrites the earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			// The object is created only when the first field arrives. NoteObject registers the
			// new object with the reader so its reference tracking sees the same instance the
			// caller gets back.
			if (instance == null) { instance = new lego.Qtranscendence(); ProtoReader.NoteObject(instance, source); }
			// Field 1 is read as an unsigned varint; fields 1 and 2 use the same wire shape and
			// differ only in which member receives the value.
			instance.basecharacter_uid = source.ReadUInt64();
			break;
			case 2:
			if (instance == null) { instance = new lego.Qtranscendence(); ProtoReader.NoteObject(instance, source); }
			instance.offercharacter_uid = source.ReadUInt64();
			break;
			case 3:
			if (instance == null) { instance = new lego.Qtranscendence(); ProtoReader.NoteObject(instance, source); }
			// The current wallet is passed down so a second field-3 occurrence merges into the
			// existing Wallet instead of replacing it.
			lego.Wallet wallet = instance.wallet;
			// StartSubItem reads the length prefix and limits the reader to that span, so the
			// nested Read sees 0 from ReadFieldHeader at the end of the Wallet bytes rather than
			// at the end of the outer message.
			SubItemToken token = ProtoReader.StartSubItem(source);
			// Resolves to the lego.Wallet overload of Read; it may return a new object when wallet
			// was null.
			wallet = Read(wallet, source);
			// EndSubItem must pair with the token from StartSubItem; it restores the outer
			// message's limit so the loop continues after the Wallet bytes.
			ProtoReader.EndSubItem(token, source);
			// A null result leaves the member as it was instead of clearing it.
			if (wallet != null)
			{
				instance.wallet = wallet;
			}
			break;
			default:
			if (instance == null) { instance = new lego.Qtranscendence(); ProtoReader.NoteObject(instance, source); }
			// Any field number other than 1 to 3 is kept on the instance as extension data, so a
			// later Write of the same object can emit it again instead of losing it.
			source.AppendExtensionData(instance);
			break;
			}
		}
		// A message with no fields at all, zero bytes, still produces an object here, so this
		// method never returns null.
		if (instance == null) { instance = new lego.Qtranscendence(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a Quest as up to eight varint fields numbered 1 to 8, followed by any extension
	/// data. Each int member that is 0 is left out of the output, so a Quest with every member at 0
	/// and no extension data writes zero bytes.
	/// </summary>
	private static void Write(lego.Quest obj, ProtoWriter writer)
	{
		// Only the exact Quest type is accepted; a derived object raises an error through
		// ThrowUnexpectedSubtype instead of being written without its extra members.
		if(((object)obj).GetType() != typeof(lego.Quest)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Quest), ((object)obj).GetType());
		int num = default(int);
		
		num = obj.quest_id;
		if (num != default(int))
		{
			// The header packs field number and wire type as (1 << 3) | 0 = 8; for quest_id 5 the
			// output is the two bytes 0x08 0x05. Negative values are still written, as a
			// sign-extended varint.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.count;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.status;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.phase;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.contributionCount;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// The two datetime members are 32-bit ints and travel as plain varints like the other
		// members; no conversion happens here.
		num = obj.cleared_datetime;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.received_datetime;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.bonus_reward_flag;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Writes back the unknown fields that the default branch of the matching Read stored on
		// this object, after all known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same lazy-create and merge pattern as the Qtranscendence reader, with eight varint int
	/// fields. A field absent from the stream keeps whatever value the passed instance or the Quest
	/// constructor gave it, and a 0 written by nobody reads back the same way.
	/// </summary>
	private static lego.Quest Read(lego.Quest instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.quest_id = source.ReadInt32();
			break;
			case 2:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.count = source.ReadInt32();
			break;
			case 3:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.status = source.ReadInt32();
			break;
			case 4:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.phase = source.ReadInt32();
			break;
			case 5:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.contributionCount = source.ReadInt32();
			break;
			case 6:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.cleared_datetime = source.ReadInt32();
			break;
			case 7:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.received_datetime = source.ReadInt32();
			break;
			case 8:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			instance.bonus_reward_flag = source.ReadInt32();
			break;
			default:
			if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
			// Unknown numbers, including any above 8, are stored on the Quest rather than skipped.
			source.AppendExtensionData(instance);
			break;
			}
		}
		// Guarantees a non-null result for an empty message, matching Write, which emits nothing
		// for an all-zero Quest.
		if (instance == null) { instance = new lego.Quest(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a QUEST_INFO with ints as varints, strings as length-delimited fields and two enums
	/// through fixed wire numbers. Field numbers 1 to 5 and 7 to 13 are written in that order;
	/// number 6 is never written here.
	/// </summary>
	private static void Write(lego.QUEST_INFO obj, ProtoWriter writer)
	{
		// Rejects any subclass of QUEST_INFO, as in the Quest writer.
		if(((object)obj).GetType() != typeof(lego.QUEST_INFO)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.QUEST_INFO), ((object)obj).GetType());
		int num = default(int);
		string text;
		lego.QUEST_TYPE qUEST_TYPE;
		
		num = obj.quest_id;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		text = obj.quest_locale;
		// Both null and the empty string count as unset and are omitted, so a reader cannot tell
		// the two apart afterwards.
		if (text != null && text != "")
		{
			// WireType.String is length-delimited: header (2 << 3) | 2 = 0x12, then the byte
			// length, then the string bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		qUEST_TYPE = obj.quest_type;
		// DAILY is treated as the default and not written at all, so a reader that sees no field 3
		// should take DAILY.
		if (qUEST_TYPE != lego.QUEST_TYPE.DAILY)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// Wire numbers here do not come from the enum's underlying values but from this table;
			// for example WEEKLY writes the header byte 0x18 followed by 2.
			switch (qUEST_TYPE)
			{
			case lego.QUEST_TYPE.DAILY:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case lego.QUEST_TYPE.WEEKLY:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case lego.QUEST_TYPE.ACHIEVE:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case lego.QUEST_TYPE.EVENT:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case lego.QUEST_TYPE.TUTORIAL:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case lego.QUEST_TYPE.REVIEW:
				ProtoWriter.WriteInt32(6, writer);
				break;
			default:
				// Any QUEST_TYPE value outside the six named members, such as a cast integer,
				// raises an error instead of being written.
				ProtoWriter.ThrowEnumException(writer, qUEST_TYPE);
				break;
			}
		}
		num = obj.count_num;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		text = obj.reward_type;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		// appear_condition is stored under field number 7; number 6 is skipped in this writer.
		num = obj.appear_condition;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		lego.QUEST_SUBTYPE qUEST_SUBTYPE = obj.quest_subtype;
		// QUEST_DUNGEON_CLEAR plays the default role for field 8 and is omitted, just as DAILY is
		// for field 3.
		if (qUEST_SUBTYPE != lego.QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			// Wire numbers are fixed per member and not contiguous: 1 to 5, 7 to 40, 42 to 50,
			// then blocks starting at 100, 200, 250, 260 and 270. A reader must use the same table
			// to map numbers back.
			switch (qUEST_SUBTYPE)
			{
			case lego.QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_DAILY_DUNGEON_CLEAR:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FORCE_FIGHT_ENTER:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_INFINITY_FIGHT_ENTER:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FRIENDSHIP_POINT:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FORCE_FIGHT_WIN:
				// The wire number 6 is skipped between QUEST_FRIEND_SUPPORT's neighbours;
				// QUEST_FORCE_FIGHT_WIN maps to 7.
				ProtoWriter.WriteInt32(7, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FRIEND_SUPPORT:
				ProtoWriter.WriteInt32(8, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_DISPATCH:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE:
				ProtoWriter.WriteInt32(10, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHARACTER_COMBINE:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHARACTER_AWAKEN:
				ProtoWriter.WriteInt32(12, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_EQUIPMENT_REINFORCE:
				ProtoWriter.WriteInt32(13, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_LIGHT_CLEAR:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FOREST_CLEAR:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRE_CLEAR:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_WATER_CLEAR:
				ProtoWriter.WriteInt32(17, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_DARK_CLEAR:
				ProtoWriter.WriteInt32(18, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHAOS_CLEAR:
				ProtoWriter.WriteInt32(19, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRST_BUY_ENCHANT:
				ProtoWriter.WriteInt32(20, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_INFINITY_FIGHT_ROUND:
				ProtoWriter.WriteInt32(21, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_LIGHT_CLEAR_S:
				ProtoWriter.WriteInt32(22, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FOREST_CLEAR_S:
				ProtoWriter.WriteInt32(23, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRE_CLEAR_S:
				ProtoWriter.WriteInt32(24, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_WATER_CLEAR_S:
				ProtoWriter.WriteInt32(25, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_DARK_CLEAR_S:
				ProtoWriter.WriteInt32(26, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHAOS_CLEAR_S:
				ProtoWriter.WriteInt32(27, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_4:
				ProtoWriter.WriteInt32(28, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_5:
				ProtoWriter.WriteInt32(29, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_6:
				ProtoWriter.WriteInt32(30, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRST_EQUIPMENT_5:
				ProtoWriter.WriteInt32(31, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_EQUIPMENT_REINFORCE_5:
				ProtoWriter.WriteInt32(32, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_ELEMENT_BOX_INCREASE:
				ProtoWriter.WriteInt32(33, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_ELEMENT_BOX_INCREASE_MAX:
				ProtoWriter.WriteInt32(34, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_5:
				ProtoWriter.WriteInt32(35, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_6:
				ProtoWriter.WriteInt32(36, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_EVENT_DUNGEON:
				ProtoWriter.WriteInt32(37, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_WRITE_GAME_REVIEW:
				ProtoWriter.WriteInt32(38, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_WANTED_STORY_CLEAR:
				ProtoWriter.WriteInt32(39, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SET_PARTY_THREE_CHARACTER:
				ProtoWriter.WriteInt32(40, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SET_PARTY_SLOT_2:
				// The wire number 41 is skipped; QUEST_SET_PARTY_SLOT_2 maps to 42.
				ProtoWriter.WriteInt32(42, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SET_PARTY_SLOT_3:
				ProtoWriter.WriteInt32(43, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_INVITE_FRIEND:
				ProtoWriter.WriteInt32(44, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_TRY_GACHA:
				ProtoWriter.WriteInt32(45, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_EQUIPMENT_INSTALL:
				ProtoWriter.WriteInt32(46, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE_5:
				ProtoWriter.WriteInt32(47, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_DUNGEON_ENTER:
				ProtoWriter.WriteInt32(48, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_DAILY_DUNGEON_ENTER:
				ProtoWriter.WriteInt32(49, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CHARACTER_AWAKEN_3:
				ProtoWriter.WriteInt32(50, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_DUNGEON_CLEAR:
				// Wire numbers jump here from 50 to 100 for the QUEST_D_ members, which run 100 to
				// 107.
				ProtoWriter.WriteInt32(100, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_DAILY_DUNGEON_CLEAR:
				ProtoWriter.WriteInt32(101, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_FORCE_FIGHT_ENTER:
				ProtoWriter.WriteInt32(102, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_FRIENDSHIP_POINT:
				ProtoWriter.WriteInt32(103, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_ACCESS:
				ProtoWriter.WriteInt32(104, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_FORCE_FIGHT_WIN:
				ProtoWriter.WriteInt32(105, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_FRIEND_SUPPORT:
				ProtoWriter.WriteInt32(106, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_D_INFINITY_FIGHT_ENTER:
				ProtoWriter.WriteInt32(107, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_W_ACCESS:
				// The 200 block starts with the QUEST_W_ members and continues through 248; 209
				// and 249 are not used.
				ProtoWriter.WriteInt32(200, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_W_DUNGEON_CLEAR:
				ProtoWriter.WriteInt32(201, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_W_FORCE_FIGHT_ENTER:
				ProtoWriter.WriteInt32(202, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_W_INFINITY_FIGHT_ENTER:
				ProtoWriter.WriteInt32(203, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_W_FRIEND_SUPPORT:
				ProtoWriter.WriteInt32(204, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_W_INFINITY_FIGHT_ROUND:
				ProtoWriter.WriteInt32(205, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_A_DUNGEON_CLEAR:
				ProtoWriter.WriteInt32(206, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SPECIAL_DUNGEON_CLEAR:
				ProtoWriter.WriteInt32(207, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SPECIAL_DUNGEON_ENTER:
				ProtoWriter.WriteInt32(208, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_4:
				ProtoWriter.WriteInt32(210, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FORCE_FIGHT_CONTINUE_WIN:
				ProtoWriter.WriteInt32(211, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_VE_PLAY:
				ProtoWriter.WriteInt32(212, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_VE_CLEAR:
				ProtoWriter.WriteInt32(213, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_E_PLAY:
				ProtoWriter.WriteInt32(214, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_E_CLEAR:
				ProtoWriter.WriteInt32(215, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_N_PLAY:
				ProtoWriter.WriteInt32(216, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_N_CLEAR:
				ProtoWriter.WriteInt32(217, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_H_PLAY:
				ProtoWriter.WriteInt32(218, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_H_CLEAR:
				ProtoWriter.WriteInt32(219, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_PLAY:
				ProtoWriter.WriteInt32(220, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_CLEAR:
				ProtoWriter.WriteInt32(221, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_1P_PLAY:
				ProtoWriter.WriteInt32(222, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_RAID_1P_CLEAR:
				ProtoWriter.WriteInt32(223, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SUPPRESSION_PLAY:
				ProtoWriter.WriteInt32(224, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SUPPRESSION_CLEAR:
				ProtoWriter.WriteInt32(225, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CORPS_PLAY:
				ProtoWriter.WriteInt32(226, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CORPS_WIN:
				ProtoWriter.WriteInt32(227, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GACHA_P_HERO:
				ProtoWriter.WriteInt32(228, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GACHA_N_HERO:
				ProtoWriter.WriteInt32(229, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_TRANSCENDENCE:
				ProtoWriter.WriteInt32(230, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GET_HERO:
				ProtoWriter.WriteInt32(231, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GACHA_N_EQUIP:
				ProtoWriter.WriteInt32(232, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GACHA_H_EQUIP:
				ProtoWriter.WriteInt32(233, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_EQUIP_REINFORCE:
				ProtoWriter.WriteInt32(234, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_EQUIP_COMBINE:
				ProtoWriter.WriteInt32(235, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_MONSTER_KILL:
				ProtoWriter.WriteInt32(236, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GET_GOLD:
				ProtoWriter.WriteInt32(237, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GOLD_TREE:
				ProtoWriter.WriteInt32(238, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FAME_POINT_GET:
				ProtoWriter.WriteInt32(239, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_GOLD_TREASURE_CHEST_BUY:
				ProtoWriter.WriteInt32(240, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_LUNA_TREASURE_CHEST_BUY:
				ProtoWriter.WriteInt32(241, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_WEEKLY_LUNA:
				ProtoWriter.WriteInt32(242, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_BUY_LUNA:
				ProtoWriter.WriteInt32(243, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_FRIEND:
				ProtoWriter.WriteInt32(244, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_MAKE_CHARACTER_LV_30:
				ProtoWriter.WriteInt32(245, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_SUPPRESSION_CLEAR_BOSS:
				ProtoWriter.WriteInt32(246, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_MAINTAIN_CONNECTION:
				ProtoWriter.WriteInt32(247, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_PERIOD_LUNA:
				ProtoWriter.WriteInt32(248, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_1:
				// Values from 128 upward take two varint bytes, so 250 is written as 0xFA 0x01.
				ProtoWriter.WriteInt32(250, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_2:
				ProtoWriter.WriteInt32(251, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_3:
				ProtoWriter.WriteInt32(252, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_4:
				ProtoWriter.WriteInt32(253, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_5:
				ProtoWriter.WriteInt32(254, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_6:
				ProtoWriter.WriteInt32(255, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_7:
				ProtoWriter.WriteInt32(256, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_1:
				ProtoWriter.WriteInt32(260, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_2:
				ProtoWriter.WriteInt32(261, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_3:
				ProtoWriter.WriteInt32(262, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_4:
				ProtoWriter.WriteInt32(263, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_5:
				ProtoWriter.WriteInt32(264, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_6:
				ProtoWriter.WriteInt32(265, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_7:
				ProtoWriter.WriteInt32(266, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_4:
				ProtoWriter.WriteInt32(270, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_5:
				ProtoWriter.WriteInt32(271, writer);
				break;
			case lego.QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_6:
				ProtoWriter.WriteInt32(272, writer);
				break;
			default:
				// A QUEST_SUBTYPE value with no entry in this table raises an error after the
				// field-8 header has already been written.
				ProtoWriter.ThrowEnumException(writer, qUEST_SUBTYPE);
				break;
			}
		}
		// The remaining ints, fields 9, 10, 12 and 13, follow the same rule: written only when
		// nonzero.
		num = obj.initial_status;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.check_option;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Field 11 is a string and, like fields 2 and 5, is omitted when null or empty.
		text = obj.quest_event_day;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		num = obj.judge_type;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.time_value;
		if (num != default(int))
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Unknown fields read earlier are written after field 13 regardless of their numbers.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
