/*
 * Converts two enums to and from protobuf varint values as part of this TypeModel's serializer.
 * GACHA_TYPE is only read here. Each accepted wire number maps to one member through an explicit
 * table, so the wire numbers are set by the table and any number missing from it is rejected.
 * GachaResult is written and read as a plain integer cast, and both directions accept only the
 * contiguous range -17 to 0. A value a method does not accept goes to the reader's or writer's
 * ThrowEnumException instead of being returned or written.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// x is not read; only its type picks this overload among the class's Read methods. The method
	/// consumes one int32 varint and returns the member the table ties to that number.
	/// </summary>
	private static GACHA_TYPE Read(GACHA_TYPE x, ProtoReader source)
	{
		int num = source.ReadInt32();
		// Wire numbers come in blocks: 0–8 and 11–12, 101–104, 1001–1029, 2000–2003 and 2010–2013,
		// 3000–3020, 4000–4030, 5000–5016, 6000–6016, 7000–7016 and 8000–8030. A number in a gap,
		// such as 9 or 2005, reaches the default branch. A new GACHA_TYPE member cannot be read
		// until it has a case here.
		switch (num)
		{
			case 0: return GACHA_TYPE.GACHA_NONE;
			case 1: return GACHA_TYPE.NORMAL_1;
			case 2: return GACHA_TYPE.PREMIUM_1;
			case 3: return GACHA_TYPE.PREMIUM_STRAIGHT;
			case 4: return GACHA_TYPE.EVENT_PRE_1;
			case 5: return GACHA_TYPE.EVENT_PRE_2;
			case 6: return GACHA_TYPE.NORMAL_2;
			case 7: return GACHA_TYPE.PREMIUM_2;
			case 8: return GACHA_TYPE.PREMIUM_3;
			// 9 and 10 have no case, so they are rejected even though 8 and 11 are accepted.
			case 11: return GACHA_TYPE.PREMIUM_NONE_TWO;
			case 12: return GACHA_TYPE.PREMIUM_INCREASE_HIGH;
			case 101: return GACHA_TYPE.GIFTBOX_1;
			case 102: return GACHA_TYPE.GIFTBOX_2;
			case 103: return GACHA_TYPE.GIFTBOX_EQ_1;
			case 104: return GACHA_TYPE.GIFTBOX_ELE_1;
			// Example: a stream value of 1001 selects EQ_NORMAL_1. A value of 1030 matches no case
			// and falls to default.
			case 1001: return GACHA_TYPE.EQ_NORMAL_1;
			case 1002: return GACHA_TYPE.EQ_PREMIUM_1;
			case 1003: return GACHA_TYPE.EQ_PREMIUM_STRAIGHT;
			case 1004: return GACHA_TYPE.EVENT_EQ_PRE_1;
			case 1005: return GACHA_TYPE.EVENT_EQ_PRE_2;
			case 1006: return GACHA_TYPE.CHA_GACHA_3;
			case 1007: return GACHA_TYPE.CHA_GACHA_4;
			case 1008: return GACHA_TYPE.CHA_GACHA_5;
			case 1009: return GACHA_TYPE.CHA_GACHA_6;
			case 1010: return GACHA_TYPE.EQU_GACHA_2;
			case 1011: return GACHA_TYPE.EQU_GACHA_3;
			case 1012: return GACHA_TYPE.EQU_GACHA_4;
			case 1013: return GACHA_TYPE.EQU_GACHA_5;
			case 1014: return GACHA_TYPE.CHA_GACHA_2_4;
			case 1015: return GACHA_TYPE.CHA_GACHA_3_6;
			case 1016: return GACHA_TYPE.CHA_GACHA_1;
			case 1017: return GACHA_TYPE.CHA_GACHA_2;
			case 1018: return GACHA_TYPE.EQU_GACHA_1;
			case 1019: return GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5;
			case 1020: return GACHA_TYPE.ACCESSORY_GACHA_PRE_1;
			case 1021: return GACHA_TYPE.ACCESSORY_GACHA_PRE_2;
			case 1022: return GACHA_TYPE.ACCESSORY_GACHA_PRE_3;
			case 1023: return GACHA_TYPE.ACCESSORY_GACHA_PRE_4;
			case 1024: return GACHA_TYPE.ACCESSORY_GACHA_PRE_5;
			case 1025: return GACHA_TYPE.EQ_NORMAL_2;
			case 1026: return GACHA_TYPE.EQ_PREMIUM_2;
			case 1027: return GACHA_TYPE.EQ_PREMIUM_3;
			case 1028: return GACHA_TYPE.EQU_GACHA_6;
			case 1029: return GACHA_TYPE.ACCESSORY_GACHA_PRE_6;
			// 2004 to 2009 have no case, so a value in that range is rejected.
			case 2000: return GACHA_TYPE.UNITED_GACHA_NORMAL_1;
			case 2001: return GACHA_TYPE.UNITED_GACHA_NORMAL_2;
			case 2002: return GACHA_TYPE.UNITED_GACHA_NORMAL_3;
			case 2003: return GACHA_TYPE.UNITED_GACHA_NORMAL_4;
			case 2010: return GACHA_TYPE.UNITED_GACHA_PREMIUM_1;
			case 2011: return GACHA_TYPE.UNITED_GACHA_PREMIUM_2;
			case 2012: return GACHA_TYPE.UNITED_GACHA_PREMIUM_3;
			case 2013: return GACHA_TYPE.UNITED_GACHA_PREMIUM_4;
			case 3000: return GACHA_TYPE.MIX_GACHA_BA_1_6;
			case 3001: return GACHA_TYPE.MIX_GACHA_BA_2_5;
			case 3002: return GACHA_TYPE.MIX_GACHA_BA_3_6;
			case 3003: return GACHA_TYPE.MIX_GACHA_BAS_3_6;
			case 3004: return GACHA_TYPE.MIX_GACHA_BA_1_4;
			case 3005: return GACHA_TYPE.MIX_GACHA_BA_3_4;
			case 3006: return GACHA_TYPE.MIX_GACHA_BA_4_5;
			case 3007: return GACHA_TYPE.MIX_FREE_GACHA_LOW_1;
			case 3008: return GACHA_TYPE.MIX_FREE_GACHA_LOW_2;
			case 3009: return GACHA_TYPE.MIX_FREE_GACHA_LOW_3;
			case 3010: return GACHA_TYPE.MIX_FREE_GACHA_LOW_4;
			case 3011: return GACHA_TYPE.MIX_FREE_GACHA_LOW_5;
			case 3012: return GACHA_TYPE.MIX_FREE_GACHA_LOW_6;
			case 3013: return GACHA_TYPE.MIX_FREE_GACHA_LOW_7;
			case 3014: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_1;
			case 3015: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_2;
			case 3016: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_3;
			case 3017: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_4;
			case 3018: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_5;
			case 3019: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_6;
			case 3020: return GACHA_TYPE.MIX_FREE_GACHA_HIGH_7;
			case 4000: return GACHA_TYPE.CHARACTER_GACHA_BA_2;
			case 4001: return GACHA_TYPE.CHARACTER_GACHA_BA_3;
			case 4002: return GACHA_TYPE.CHARACTER_GACHA_BA_4;
			case 4003: return GACHA_TYPE.CHARACTER_GACHA_BA_5;
			case 4004: return GACHA_TYPE.CHARACTER_GACHA_BA_6;
			case 4005: return GACHA_TYPE.CHARACTER_GACHA_BA_1_3;
			case 4006: return GACHA_TYPE.CHARACTER_GACHA_BA_2_4;
			case 4007: return GACHA_TYPE.CHARACTER_GACHA_BA_2_5;
			case 4008: return GACHA_TYPE.CHARACTER_GACHA_BA_3_6;
			case 4009: return GACHA_TYPE.CHARACTER_GACHA_BAS_4_6;
			case 4010: return GACHA_TYPE.CHARACTER_GACHA_BA_1_4;
			case 4011: return GACHA_TYPE.CHARACTER_GACHA_BA_3_4;
			case 4012: return GACHA_TYPE.CHARACTER_GACHA_BA_4_5;
			case 4013: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1;
			case 4014: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2;
			case 4015: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3;
			case 4016: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4;
			case 4017: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5;
			case 4018: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6;
			case 4019: return GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7;
			case 4020: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1;
			case 4021: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2;
			case 4022: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3;
			case 4023: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4;
			case 4024: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5;
			case 4025: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6;
			case 4026: return GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7;
			case 4027: return GACHA_TYPE.CHARACTER_GACHA_S_5;
			case 4028: return GACHA_TYPE.CHARACTER_GACHA_S_6;
			case 4029: return GACHA_TYPE.CHARACTER_GACHA_A_5;
			case 4030: return GACHA_TYPE.CHARACTER_GACHA_A_6;
			// The weapon, armor and accessory blocks each run from x000 to x016, but their last
			// four entries differ in order. Weapon lists S_5 and S_6 before A_5 and A_6, while
			// armor and accessory list A before S. Equal offsets in different blocks do not always
			// mean the same grade.
			case 5000: return GACHA_TYPE.WEAPON_GACHA_BA_2;
			case 5001: return GACHA_TYPE.WEAPON_GACHA_BA_3;
			case 5002: return GACHA_TYPE.WEAPON_GACHA_BA_4;
			case 5003: return GACHA_TYPE.WEAPON_GACHA_BA_5;
			case 5004: return GACHA_TYPE.WEAPON_GACHA_BA_6;
			case 5005: return GACHA_TYPE.WEAPON_GACHA_BA_1_3;
			case 5006: return GACHA_TYPE.WEAPON_GACHA_BA_2_4;
			case 5007: return GACHA_TYPE.WEAPON_GACHA_BA_2_5;
			case 5008: return GACHA_TYPE.WEAPON_GACHA_BA_3_6;
			case 5009: return GACHA_TYPE.WEAPON_GACHA_BAS_4_6;
			case 5010: return GACHA_TYPE.WEAPON_GACHA_BA_1_4;
			case 5011: return GACHA_TYPE.WEAPON_GACHA_BA_3_4;
			case 5012: return GACHA_TYPE.WEAPON_GACHA_BA_4_5;
			case 5013: return GACHA_TYPE.WEAPON_GACHA_S_5;
			case 5014: return GACHA_TYPE.WEAPON_GACHA_S_6;
			case 5015: return GACHA_TYPE.WEAPON_GACHA_A_5;
			case 5016: return GACHA_TYPE.WEAPON_GACHA_A_6;
			case 6000: return GACHA_TYPE.ARMOR_GACHA_BA_2;
			case 6001: return GACHA_TYPE.ARMOR_GACHA_BA_3;
			case 6002: return GACHA_TYPE.ARMOR_GACHA_BA_4;
			case 6003: return GACHA_TYPE.ARMOR_GACHA_BA_5;
			case 6004: return GACHA_TYPE.ARMOR_GACHA_BA_6;
			case 6005: return GACHA_TYPE.ARMOR_GACHA_BA_1_3;
			case 6006: return GACHA_TYPE.ARMOR_GACHA_BA_2_4;
			case 6007: return GACHA_TYPE.ARMOR_GACHA_BA_2_5;
			case 6008: return GACHA_TYPE.ARMOR_GACHA_BA_3_6;
			case 6009: return GACHA_TYPE.ARMOR_GACHA_BAS_4_6;
			case 6010: return GACHA_TYPE.ARMOR_GACHA_BA_1_4;
			case 6011: return GACHA_TYPE.ARMOR_GACHA_BA_3_4;
			case 6012: return GACHA_TYPE.ARMOR_GACHA_BA_4_5;
			case 6013: return GACHA_TYPE.ARMOR_GACHA_A_5;
			case 6014: return GACHA_TYPE.ARMOR_GACHA_A_6;
			case 6015: return GACHA_TYPE.ARMOR_GACHA_S_5;
			case 6016: return GACHA_TYPE.ARMOR_GACHA_S_6;
			case 7000: return GACHA_TYPE.ACCESSORY_GACHA_BA_2;
			case 7001: return GACHA_TYPE.ACCESSORY_GACHA_BA_3;
			case 7002: return GACHA_TYPE.ACCESSORY_GACHA_BA_4;
			case 7003: return GACHA_TYPE.ACCESSORY_GACHA_BA_5;
			case 7004: return GACHA_TYPE.ACCESSORY_GACHA_BA_6;
			case 7005: return GACHA_TYPE.ACCESSORY_GACHA_BA_1_3;
			case 7006: return GACHA_TYPE.ACCESSORY_GACHA_BA_2_4;
			case 7007: return GACHA_TYPE.ACCESSORY_GACHA_BA_2_5;
			case 7008: return GACHA_TYPE.ACCESSORY_GACHA_BA_3_6;
			case 7009: return GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6;
			case 7010: return GACHA_TYPE.ACCESSORY_GACHA_BA_1_4;
			case 7011: return GACHA_TYPE.ACCESSORY_GACHA_BA_3_4;
			case 7012: return GACHA_TYPE.ACCESSORY_GACHA_BA_4_5;
			case 7013: return GACHA_TYPE.ACCESSORY_GACHA_A_5;
			case 7014: return GACHA_TYPE.ACCESSORY_GACHA_A_6;
			case 7015: return GACHA_TYPE.ACCESSORY_GACHA_S_5;
			case 7016: return GACHA_TYPE.ACCESSORY_GACHA_S_6;
			// This block covers 8000 to 8030 and puts A_5 and A_6 before S_5 and S_6 at its end.
			case 8000: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2;
			case 8001: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3;
			case 8002: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4;
			case 8003: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5;
			case 8004: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6;
			case 8005: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3;
			case 8006: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4;
			case 8007: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5;
			case 8008: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6;
			case 8009: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6;
			case 8010: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4;
			case 8011: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4;
			case 8012: return GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5;
			case 8013: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1;
			case 8014: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2;
			case 8015: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3;
			case 8016: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4;
			case 8017: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5;
			case 8018: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6;
			case 8019: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7;
			case 8020: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1;
			case 8021: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2;
			case 8022: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3;
			case 8023: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4;
			case 8024: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5;
			case 8025: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6;
			case 8026: return GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7;
			case 8027: return GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5;
			case 8028: return GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6;
			case 8029: return GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5;
			case 8030: return GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6;
			// Any unmatched number ends up here. ThrowEnumException raises an exception that names
			// the enum type and the bad number. The return after it only gives the compiler a
			// value on this path.
			default:
				source.ThrowEnumException(typeof(GACHA_TYPE), num);
				return default(GACHA_TYPE);
		}
	}

	/// <summary>
	/// Writes a GachaResult as field 1 with the varint wire type, header first and then the value.
	/// Read below consumes only the value, not a header.
	/// </summary>
	private static void Write(GachaResult value, ProtoWriter dest)
	{
		// The header is written before the range check, so a value rejected below still leaves a
		// field header in dest.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The cast yields the enum's underlying number, which is zero or negative for every value
		// accepted here.
		int num = (int)value;
		// The accepted range is -17 to 0 inclusive, the same as in Read. For example, -5 is
		// written, while 1 or -18 is not. Any number in the range passes, whether or not
		// GachaResult names a member with it.
		if (num >= -17 && num <= 0)
		{
			// As in standard protobuf, a negative int32 varint is sign-extended to ten bytes, so
			// -1 takes ten bytes while 0 takes one.
			ProtoWriter.WriteInt32(num, dest);
		}
		else
		{
			// Reports the value that could not be written, so nothing follows the header already
			// in dest.
			ProtoWriter.ThrowEnumException(dest, value);
		}
	}

	/// <summary>
	/// x is not read; the overload is chosen by its type. The method reads one int32 and turns it
	/// into a GachaResult by a plain cast.
	/// </summary>
	private static GachaResult Read(GachaResult x, ProtoReader source)
	{
		int num = source.ReadInt32();
		// This uses the same range as Write, so any value Write accepts reads back unchanged. For
		// example, -17 round-trips and -18 is rejected.
		if (num >= -17 && num <= 0)
		{
			return (GachaResult)num;
		}
		// Out-of-range numbers are reported here, and the trailing return only gives this path a
		// value.
		source.ThrowEnumException(typeof(GachaResult), num);
		return default(GachaResult);
	}
}
