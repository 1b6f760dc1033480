/*
 * Encodes one QUEST_SUBTYPE value as protobuf field 1, as part of the partial ProtoBufDLL
 * serializer model. The static Write method first emits the key for field 1 with the varint wire
 * type, then uses a switch to pick the integer for the given member and writes it as an Int32
 * varint. The integers are written literally in each case, so the wire number comes from this
 * table and not from the enum's own underlying value. The numbers fall into groups with gaps:
 * 1–50, 100–107, 200–248, 250–256, 260–266 and 270–272. A value with no case goes to
 * ProtoWriter.ThrowEnumException.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Callers in the class pass the enum value and an open ProtoWriter. The method writes exactly
	/// one key plus one varint, or it reaches the exception path. For example,
	/// QUEST_FORCE_FIGHT_WIN gives the key byte 0x08 (field 1 shifted left three bits, OR wire type
	/// 0) followed by 0x07.
	/// </summary>
	private static void Write(QUEST_SUBTYPE value, ProtoBuf.ProtoWriter dest)
	{
		// The header has to come before the switch because the varint that follows is read as the
		// payload of field 1. If the header were dropped, the bare number would be taken as a
		// field key. On the default path this header is already in the stream when the exception
		// call runs.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Each case writes one fixed integer and then breaks, so there is no fall-through between
		// members. Adding a member to QUEST_SUBTYPE without adding a case here sends it to the
		// default branch. Changing a number changes the bytes produced for that member, so data
		// already written with the old number no longer matches it.
		switch (value)
		{
			// The first block runs from 1 to 50. Every value below 128 fits in a single varint
			// byte, so these members always encode as two bytes in total: 0x08 and then the value
			// itself.
			case QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case QUEST_SUBTYPE.QUEST_DAILY_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FORCE_FIGHT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case QUEST_SUBTYPE.QUEST_INFINITY_FIGHT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FRIENDSHIP_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			// No case in this table emits 6. The sequence goes from 5 for QUEST_FRIENDSHIP_POINT
			// straight to 7 here.
			case QUEST_SUBTYPE.QUEST_FORCE_FIGHT_WIN:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FRIEND_SUPPORT:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case QUEST_SUBTYPE.QUEST_DISPATCH:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CHARACTER_COMBINE:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CHARACTER_AWAKEN:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case QUEST_SUBTYPE.QUEST_EQUIPMENT_REINFORCE:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case QUEST_SUBTYPE.QUEST_LIGHT_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FOREST_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRE_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case QUEST_SUBTYPE.QUEST_WATER_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(17, dest);
				break;
			case QUEST_SUBTYPE.QUEST_DARK_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CHAOS_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRST_BUY_ENCHANT:
				ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case QUEST_SUBTYPE.QUEST_INFINITY_FIGHT_ROUND:
				ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case QUEST_SUBTYPE.QUEST_LIGHT_CLEAR_S:
				ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FOREST_CLEAR_S:
				ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRE_CLEAR_S:
				ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case QUEST_SUBTYPE.QUEST_WATER_CLEAR_S:
				ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case QUEST_SUBTYPE.QUEST_DARK_CLEAR_S:
				ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CHAOS_CLEAR_S:
				ProtoBuf.ProtoWriter.WriteInt32(27, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_4:
				ProtoBuf.ProtoWriter.WriteInt32(28, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_5:
				ProtoBuf.ProtoWriter.WriteInt32(29, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_6:
				ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRST_EQUIPMENT_5:
				ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			case QUEST_SUBTYPE.QUEST_EQUIPMENT_REINFORCE_5:
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case QUEST_SUBTYPE.QUEST_ELEMENT_BOX_INCREASE:
				ProtoBuf.ProtoWriter.WriteInt32(33, dest);
				break;
			case QUEST_SUBTYPE.QUEST_ELEMENT_BOX_INCREASE_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(34, dest);
				break;
			case QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_5:
				ProtoBuf.ProtoWriter.WriteInt32(35, dest);
				break;
			case QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_6:
				ProtoBuf.ProtoWriter.WriteInt32(36, dest);
				break;
			case QUEST_SUBTYPE.QUEST_EVENT_DUNGEON:
				ProtoBuf.ProtoWriter.WriteInt32(37, dest);
				break;
			case QUEST_SUBTYPE.QUEST_WRITE_GAME_REVIEW:
				ProtoBuf.ProtoWriter.WriteInt32(38, dest);
				break;
			case QUEST_SUBTYPE.QUEST_WANTED_STORY_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(39, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SET_PARTY_THREE_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(40, dest);
				break;
			// No case emits 41. QUEST_SET_PARTY_THREE_CHARACTER writes 40 and this member writes
			// 42.
			case QUEST_SUBTYPE.QUEST_SET_PARTY_SLOT_2:
				ProtoBuf.ProtoWriter.WriteInt32(42, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SET_PARTY_SLOT_3:
				ProtoBuf.ProtoWriter.WriteInt32(43, dest);
				break;
			case QUEST_SUBTYPE.QUEST_INVITE_FRIEND:
				ProtoBuf.ProtoWriter.WriteInt32(44, dest);
				break;
			case QUEST_SUBTYPE.QUEST_TRY_GACHA:
				ProtoBuf.ProtoWriter.WriteInt32(45, dest);
				break;
			case QUEST_SUBTYPE.QUEST_EQUIPMENT_INSTALL:
				ProtoBuf.ProtoWriter.WriteInt32(46, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE_5:
				ProtoBuf.ProtoWriter.WriteInt32(47, dest);
				break;
			case QUEST_SUBTYPE.QUEST_DUNGEON_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(48, dest);
				break;
			case QUEST_SUBTYPE.QUEST_DAILY_DUNGEON_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(49, dest);
				break;
			// 50 is the highest number in the first block. Nothing here writes 51 through 99.
			case QUEST_SUBTYPE.QUEST_CHARACTER_AWAKEN_3:
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			// The QUEST_D_ members occupy 100 to 107. They are still below 128 and so still take
			// one varint byte, but they are numbered in their own band rather than continuing the
			// first block.
			case QUEST_SUBTYPE.QUEST_D_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(100, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_DAILY_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(101, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_FORCE_FIGHT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(102, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_FRIENDSHIP_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(103, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_ACCESS:
				ProtoBuf.ProtoWriter.WriteInt32(104, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_FORCE_FIGHT_WIN:
				ProtoBuf.ProtoWriter.WriteInt32(105, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_FRIEND_SUPPORT:
				ProtoBuf.ProtoWriter.WriteInt32(106, dest);
				break;
			case QUEST_SUBTYPE.QUEST_D_INFINITY_FIGHT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(107, dest);
				break;
			// From 200 onward each value needs two varint bytes. Here 200 is written as 0xC8 0x01:
			// the low seven bits 0x48 get the continuation bit set, giving 0xC8, and the remaining
			// 200 >> 7 = 1 becomes the second byte. Combined with the key, this member takes three
			// bytes.
			case QUEST_SUBTYPE.QUEST_W_ACCESS:
				ProtoBuf.ProtoWriter.WriteInt32(200, dest);
				break;
			case QUEST_SUBTYPE.QUEST_W_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(201, dest);
				break;
			case QUEST_SUBTYPE.QUEST_W_FORCE_FIGHT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(202, dest);
				break;
			case QUEST_SUBTYPE.QUEST_W_INFINITY_FIGHT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(203, dest);
				break;
			case QUEST_SUBTYPE.QUEST_W_FRIEND_SUPPORT:
				ProtoBuf.ProtoWriter.WriteInt32(204, dest);
				break;
			case QUEST_SUBTYPE.QUEST_W_INFINITY_FIGHT_ROUND:
				ProtoBuf.ProtoWriter.WriteInt32(205, dest);
				break;
			case QUEST_SUBTYPE.QUEST_A_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(206, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SPECIAL_DUNGEON_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(207, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SPECIAL_DUNGEON_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(208, dest);
				break;
			// No case emits 209. QUEST_SPECIAL_DUNGEON_ENTER writes 208 and this member writes
			// 210.
			case QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_4:
				ProtoBuf.ProtoWriter.WriteInt32(210, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FORCE_FIGHT_CONTINUE_WIN:
				ProtoBuf.ProtoWriter.WriteInt32(211, dest);
				break;
			// The raid members come in pairs, a _PLAY value followed by a _CLEAR value one higher.
			// For example, VE writes 212 and 213, and the pairing continues through 1P, which
			// writes 222 and 223.
			case QUEST_SUBTYPE.QUEST_RAID_VE_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(212, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_VE_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(213, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_E_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(214, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_E_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(215, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_N_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(216, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_N_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(217, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_H_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(218, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_H_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(219, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(220, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(221, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_1P_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(222, dest);
				break;
			case QUEST_SUBTYPE.QUEST_RAID_1P_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(223, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SUPPRESSION_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(224, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SUPPRESSION_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(225, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CORPS_PLAY:
				ProtoBuf.ProtoWriter.WriteInt32(226, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CORPS_WIN:
				ProtoBuf.ProtoWriter.WriteInt32(227, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GACHA_P_HERO:
				ProtoBuf.ProtoWriter.WriteInt32(228, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GACHA_N_HERO:
				ProtoBuf.ProtoWriter.WriteInt32(229, dest);
				break;
			case QUEST_SUBTYPE.QUEST_TRANSCENDENCE:
				ProtoBuf.ProtoWriter.WriteInt32(230, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GET_HERO:
				ProtoBuf.ProtoWriter.WriteInt32(231, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GACHA_N_EQUIP:
				ProtoBuf.ProtoWriter.WriteInt32(232, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GACHA_H_EQUIP:
				ProtoBuf.ProtoWriter.WriteInt32(233, dest);
				break;
			case QUEST_SUBTYPE.QUEST_EQUIP_REINFORCE:
				ProtoBuf.ProtoWriter.WriteInt32(234, dest);
				break;
			case QUEST_SUBTYPE.QUEST_EQUIP_COMBINE:
				ProtoBuf.ProtoWriter.WriteInt32(235, dest);
				break;
			case QUEST_SUBTYPE.QUEST_MONSTER_KILL:
				ProtoBuf.ProtoWriter.WriteInt32(236, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GET_GOLD:
				ProtoBuf.ProtoWriter.WriteInt32(237, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GOLD_TREE:
				ProtoBuf.ProtoWriter.WriteInt32(238, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FAME_POINT_GET:
				ProtoBuf.ProtoWriter.WriteInt32(239, dest);
				break;
			case QUEST_SUBTYPE.QUEST_GOLD_TREASURE_CHEST_BUY:
				ProtoBuf.ProtoWriter.WriteInt32(240, dest);
				break;
			case QUEST_SUBTYPE.QUEST_LUNA_TREASURE_CHEST_BUY:
				ProtoBuf.ProtoWriter.WriteInt32(241, dest);
				break;
			case QUEST_SUBTYPE.QUEST_WEEKLY_LUNA:
				ProtoBuf.ProtoWriter.WriteInt32(242, dest);
				break;
			case QUEST_SUBTYPE.QUEST_BUY_LUNA:
				ProtoBuf.ProtoWriter.WriteInt32(243, dest);
				break;
			case QUEST_SUBTYPE.QUEST_HAVE_FRIEND:
				ProtoBuf.ProtoWriter.WriteInt32(244, dest);
				break;
			case QUEST_SUBTYPE.QUEST_MAKE_CHARACTER_LV_30:
				ProtoBuf.ProtoWriter.WriteInt32(245, dest);
				break;
			case QUEST_SUBTYPE.QUEST_SUPPRESSION_CLEAR_BOSS:
				ProtoBuf.ProtoWriter.WriteInt32(246, dest);
				break;
			case QUEST_SUBTYPE.QUEST_MAINTAIN_CONNECTION:
				ProtoBuf.ProtoWriter.WriteInt32(247, dest);
				break;
			// 248 ends the 200 band. No case writes 249, and the numbered dungeon groups begin at
			// 250.
			case QUEST_SUBTYPE.QUEST_PERIOD_LUNA:
				ProtoBuf.ProtoWriter.WriteInt32(248, dest);
				break;
			// QUEST_FIRSTDAY_CLEAR_DUNGEON_1 to _7 map to the consecutive values 250 to 256.
			// Suffix n writes 249 + n, so _4 writes 253.
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_1:
				ProtoBuf.ProtoWriter.WriteInt32(250, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_2:
				ProtoBuf.ProtoWriter.WriteInt32(251, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_3:
				ProtoBuf.ProtoWriter.WriteInt32(252, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_4:
				ProtoBuf.ProtoWriter.WriteInt32(253, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_5:
				ProtoBuf.ProtoWriter.WriteInt32(254, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_6:
				ProtoBuf.ProtoWriter.WriteInt32(255, dest);
				break;
			case QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_7:
				ProtoBuf.ProtoWriter.WriteInt32(256, dest);
				break;
			// QUEST_CLEAR_DUNGEON_1 to _7 map to 260 to 266. Suffix n writes 259 + n, so _3 writes
			// 262. No case writes 257 to 259.
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_1:
				ProtoBuf.ProtoWriter.WriteInt32(260, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_2:
				ProtoBuf.ProtoWriter.WriteInt32(261, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_3:
				ProtoBuf.ProtoWriter.WriteInt32(262, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_4:
				ProtoBuf.ProtoWriter.WriteInt32(263, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_5:
				ProtoBuf.ProtoWriter.WriteInt32(264, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_6:
				ProtoBuf.ProtoWriter.WriteInt32(265, dest);
				break;
			case QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_7:
				ProtoBuf.ProtoWriter.WriteInt32(266, dest);
				break;
			// QUEST_HAVE_EQUIPMENT_4 to _6 map to 270 to 272. Suffix n writes 266 + n, so _5
			// writes 271. No case writes 267 to 269.
			case QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_4:
				ProtoBuf.ProtoWriter.WriteInt32(270, dest);
				break;
			case QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_5:
				ProtoBuf.ProtoWriter.WriteInt32(271, dest);
				break;
			case QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_6:
				ProtoBuf.ProtoWriter.WriteInt32(272, dest);
				break;
			// This branch catches any QUEST_SUBTYPE value not listed above, including integers
			// cast to the enum that match no named member. Such values are handed to
			// ThrowEnumException together with the writer, instead of being written as a number.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}

	}
}
