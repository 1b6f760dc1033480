using lego;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Maps a wire number to a GACHA_TYPE. The numbers are not contiguous, so each one is listed on
	/// its own and every gap (for example 9, 10, 13 to 100, 105 to 1000, 2004 to 2009) is rejected.
	/// The x argument is ignored; the result depends only on the number read.
	/// </summary>
	private static GACHA_TYPE Read(GACHA_TYPE x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0: return GACHA_TYPE.GACHA_A;
			case 1: return GACHA_TYPE.GACHA_B;
			case 2: return GACHA_TYPE.GACHA_C;
			case 3: return GACHA_TYPE.GACHA_D;
			case 4: return GACHA_TYPE.GACHA_E;
			case 5: return GACHA_TYPE.GACHA_F;
			case 6: return GACHA_TYPE.GACHA_G;
			case 7: return GACHA_TYPE.GACHA_H;
			case 8: return GACHA_TYPE.GACHA_I;
			case 11: return GACHA_TYPE.GACHA_Q;
			case 12: return GACHA_TYPE.GACHA_R;
			case 101: return GACHA_TYPE.GACHA_A_UP;
			case 102: return GACHA_TYPE.GACHA_B_UP;
			case 103: return GACHA_TYPE.GACHA_C_UP;
			case 104: return GACHA_TYPE.GACHA_D_UP;
			case 1001: return GACHA_TYPE.GACHA_30_A;
			case 1002: return GACHA_TYPE.GACHA_30_B;
			case 1003: return GACHA_TYPE.GACHA_30_C;
			case 1004: return GACHA_TYPE.GACHA_30_D;
			case 1005: return GACHA_TYPE.GACHA_30_E;
			case 1006: return GACHA_TYPE.GACHA_30_F;
			case 1007: return GACHA_TYPE.GACHA_30_G;
			case 1008: return GACHA_TYPE.GACHA_30_H;
			case 1009: return GACHA_TYPE.GACHA_30_I;
			case 1010: return GACHA_TYPE.GACHA_30_Q;
			case 1011: return GACHA_TYPE.GACHA_30_R;
			case 1012: return GACHA_TYPE.GACHA_30_S;
			case 1013: return GACHA_TYPE.GACHA_30_T;
			case 1014: return GACHA_TYPE.GACHA_30_U;
			case 1015: return GACHA_TYPE.GACHA_30_V;
			case 1016: return GACHA_TYPE.GACHA_30_W;
			case 1017: return GACHA_TYPE.GACHA_30_X;
			case 1018: return GACHA_TYPE.GACHA_30_Y;
			case 1019: return GACHA_TYPE.GACHA_30_Z;
			case 1020: return GACHA_TYPE.GACHA_30_AA;
			case 1021: return GACHA_TYPE.GACHA_30_AB;
			case 1022: return GACHA_TYPE.GACHA_30_AC;
			case 1023: return GACHA_TYPE.GACHA_30_AD;
			case 1024: return GACHA_TYPE.GACHA_30_AE;
			case 1025: return GACHA_TYPE.GACHA_30_AF;
			case 1026: return GACHA_TYPE.GACHA_30_AG;
			case 1027: return GACHA_TYPE.GACHA_30_AH;
			case 1028: return GACHA_TYPE.GACHA_30_AI;
			case 1029: return GACHA_TYPE.GACHA_30_AQ;
			case 2000: return GACHA_TYPE.GACHA_S_A;
			case 2001: return GACHA_TYPE.GACHA_S_B;
			case 2002: return GACHA_TYPE.GACHA_S_C;
			case 2003: return GACHA_TYPE.GACHA_S_D;
			case 2010: return GACHA_TYPE.GACHA_S_Q;
			case 2011: return GACHA_TYPE.GACHA_S_R;
			case 2012: return GACHA_TYPE.GACHA_S_S;
			case 2013: return GACHA_TYPE.GACHA_S_T;
			case 3000: return GACHA_TYPE.GACHA_60_A;
			case 3001: return GACHA_TYPE.GACHA_60_B;
			case 3002: return GACHA_TYPE.GACHA_60_C;
			case 3003: return GACHA_TYPE.GACHA_60_D;
			case 3004: return GACHA_TYPE.GACHA_60_E;
			case 3005: return GACHA_TYPE.GACHA_60_F;
			case 3006: return GACHA_TYPE.GACHA_60_G;
			case 3007: return GACHA_TYPE.GACHA_60_H;
			case 3008: return GACHA_TYPE.GACHA_60_I;
			case 3009: return GACHA_TYPE.GACHA_60_Q;
			case 3010: return GACHA_TYPE.GACHA_60_R;
			case 3011: return GACHA_TYPE.GACHA_60_S;
			case 3012: return GACHA_TYPE.GACHA_60_T;
			case 3013: return GACHA_TYPE.GACHA_60_U;
			case 3014: return GACHA_TYPE.GACHA_60_V;
			case 3015: return GACHA_TYPE.GACHA_60_W;
			case 3016: return GACHA_TYPE.GACHA_60_X;
			case 3017: return GACHA_TYPE.GACHA_60_Y;
			case 3018: return GACHA_TYPE.GACHA_60_Z;
			case 3019: return GACHA_TYPE.GACHA_60_AA;
			case 3020: return GACHA_TYPE.GACHA_60_AB;
			case 4000: return GACHA_TYPE.GACHA_27_A;
			case 4001: return GACHA_TYPE.GACHA_27_B;
			case 4002: return GACHA_TYPE.GACHA_27_C;
			case 4003: return GACHA_TYPE.GACHA_27_D;
			case 4004: return GACHA_TYPE.GACHA_27_E;
			case 4005: return GACHA_TYPE.GACHA_27_F;
			case 4006: return GACHA_TYPE.GACHA_27_G;
			case 4007: return GACHA_TYPE.GACHA_27_H;
			case 4008: return GACHA_TYPE.GACHA_27_I;
			case 4009: return GACHA_TYPE.GACHA_27_Q;
			case 4010: return GACHA_TYPE.GACHA_27_R;
			case 4011: return GACHA_TYPE.GACHA_27_S;
			case 4012: return GACHA_TYPE.GACHA_27_T;
			case 4013: return GACHA_TYPE.GACHA_27_U;
			case 4014: return GACHA_TYPE.GACHA_27_V;
			case 4015: return GACHA_TYPE.GACHA_27_W;
			case 4016: return GACHA_TYPE.GACHA_27_X;
			case 4017: return GACHA_TYPE.GACHA_27_Y;
			case 4018: return GACHA_TYPE.GACHA_27_Z;
			case 4019: return GACHA_TYPE.GACHA_27_AA;
			case 4020: return GACHA_TYPE.GACHA_27_AB;
			case 4021: return GACHA_TYPE.GACHA_27_AC;
			case 4022: return GACHA_TYPE.GACHA_27_AD;
			case 4023: return GACHA_TYPE.GACHA_27_AE;
			case 4024: return GACHA_TYPE.GACHA_27_AF;
			case 4025: return GACHA_TYPE.GACHA_27_AG;
			case 4026: return GACHA_TYPE.GACHA_27_AH;
			case 4027: return GACHA_TYPE.GACHA_27_AI;
			case 4028: return GACHA_TYPE.GACHA_27_AQ;
			case 4029: return GACHA_TYPE.GACHA_STORY_01;
			case 4030: return GACHA_TYPE.GACHA_STORY_02;
			case 5000: return GACHA_TYPE.GACHA_EG_A;
			case 5001: return GACHA_TYPE.GACHA_EG_B;
			case 5002: return GACHA_TYPE.GACHA_EG_C;
			case 5003: return GACHA_TYPE.GACHA_EG_D;
			case 5004: return GACHA_TYPE.GACHA_EG_E;
			case 5005: return GACHA_TYPE.GACHA_EG_F;
			case 5006: return GACHA_TYPE.GACHA_EG_G;
			case 5007: return GACHA_TYPE.GACHA_EG_H;
			case 5008: return GACHA_TYPE.GACHA_EG_I;
			case 5009: return GACHA_TYPE.GACHA_EG_Q;
			case 5010: return GACHA_TYPE.GACHA_EG_R;
			case 5011: return GACHA_TYPE.GACHA_EG_S;
			case 5012: return GACHA_TYPE.GACHA_EG_T;
			case 5013: return GACHA_TYPE.GACHA_EG_U;
			case 5014: return GACHA_TYPE.GACHA_EG_V;
			case 5015: return GACHA_TYPE.GACHA_EG_W;
			case 5016: return GACHA_TYPE.GACHA_EG_X;
			case 6000: return GACHA_TYPE.GACHA_ULTIMATE_01;
			case 6001: return GACHA_TYPE.GACHA_ULTIMATE_02;
			case 6002: return GACHA_TYPE.GACHA_ULTIMATE_03;
			case 6003: return GACHA_TYPE.GACHA_ULTIMATE_04;
			case 6004: return GACHA_TYPE.GACHA_ULTIMATE_05;
			case 6005: return GACHA_TYPE.GACHA_ULTIMATE_06;
			case 6006: return GACHA_TYPE.GACHA_ULTIMATE_07;
			case 6007: return GACHA_TYPE.GACHA_ULTIMATE_08;
			case 6008: return GACHA_TYPE.GACHA_ULTIMATE_09;
			case 6009: return GACHA_TYPE.GACHA_ULTIMATE_10;
			case 6010: return GACHA_TYPE.GACHA_ULTIMATE_11;
			case 6011: return GACHA_TYPE.GACHA_ULTIMATE_12;
			case 6012: return GACHA_TYPE.GACHA_ULTIMATE_13;
			case 6013: return GACHA_TYPE.GACHA_ULTIMATE_14;
			case 6014: return GACHA_TYPE.GACHA_ULTIMATE_15;
			case 6015: return GACHA_TYPE.GACHA_ULTIMATE_16;
			case 6016: return GACHA_TYPE.GACHA_ULTIMATE_17;
			case 7000: return GACHA_TYPE.GACHA_RECOVERY_KISS;
			case 7001: return GACHA_TYPE.GACHA_RECOVERY_CONTRACT;
			case 7002: return GACHA_TYPE.GACHA_RECOVERY_BASIS;
			case 7003: return GACHA_TYPE.GACHA_RECOVERY_IRON;
			case 7004: return GACHA_TYPE.GACHA_RECOVERY_RING;
			case 7005: return GACHA_TYPE.GACHA_RECOVERY_CALLED;
			case 7006: return GACHA_TYPE.GACHA_RECOVERY_BUNCH;
			case 7007: return GACHA_TYPE.GACHA_RECOVERY_PITIFUL;
			case 7008: return GACHA_TYPE.GACHA_RECOVERY_FUTURE;
			case 7009: return GACHA_TYPE.GACHA_RECOVERY_EXECUTE;
			case 7010: return GACHA_TYPE.GACHA_RECOVERY_DIRECT;
			case 7011: return GACHA_TYPE.GACHA_RECOVERY_BOUNCY;
			case 7012: return GACHA_TYPE.GACHA_RECOVERY_SELECT;
			// The member name contains a non-ASCII letter. It must stay spelled exactly as in the
			// enum, or this line will not build.
			case 7013: return GACHA_TYPE.GACHA_RECOVERY_NAĪVE;
			case 7014: return GACHA_TYPE.GACHA_RECOVERY_PASSWORD;
			case 7015: return GACHA_TYPE.GACHA_RECOVERY_CHAIN;
			case 7016: return GACHA_TYPE.GACHA_RECOVERY_PAIR;
			case 8000: return GACHA_TYPE.GACHA_96_01;
			case 8001: return GACHA_TYPE.GACHA_96_02;
			case 8002: return GACHA_TYPE.GACHA_96_03;
			case 8003: return GACHA_TYPE.GACHA_96_04;
			case 8004: return GACHA_TYPE.GACHA_96_05;
			case 8005: return GACHA_TYPE.GACHA_96_06;
			case 8006: return GACHA_TYPE.GACHA_96_07;
			case 8007: return GACHA_TYPE.GACHA_96_08;
			case 8008: return GACHA_TYPE.GACHA_96_09;
			case 8009: return GACHA_TYPE.GACHA_96_10;
			case 8010: return GACHA_TYPE.GACHA_96_11;
			case 8011: return GACHA_TYPE.GACHA_96_12;
			case 8012: return GACHA_TYPE.GACHA_96_13;
			case 8013: return GACHA_TYPE.GACHA_96_14;
			case 8014: return GACHA_TYPE.GACHA_96_15;
			case 8015: return GACHA_TYPE.GACHA_96_16;
			case 8016: return GACHA_TYPE.GACHA_96_17;
			case 8017: return GACHA_TYPE.GACHA_96_18;
			case 8018: return GACHA_TYPE.GACHA_96_19;
			case 8019: return GACHA_TYPE.GACHA_96_20;
			case 8020: return GACHA_TYPE.GACHA_96_21;
			case 8021: return GACHA_TYPE.GACHA_96_22;
			case 8022: return GACHA_TYPE.GACHA_96_23;
			case 8023: return GACHA_TYPE.GACHA_96_24;
			case 8024: return GACHA_TYPE.GACHA_96_25;
			case 8025: return GACHA_TYPE.GACHA_96_26;
			case 8026: return GACHA_TYPE.GACHA_96_27;
			case 8027: return GACHA_TYPE.GACHA_96_28;
			case 8028: return GACHA_TYPE.GACHA_96_29;
			case 8029: return GACHA_TYPE.GACHA_96_30;
			case 8030: return GACHA_TYPE.GACHA_96_31;
			default:
				// Any number without a case throws here instead of being cast, so an unknown draw
				// type never becomes an enum value. Adding a draw type means adding a case here
				// with the same number the other side uses.
				source.ThrowEnumException(typeof(GACHA_TYPE), num);
				// This line only gives the method a value on every path. The call above throws, so
				// the line is not reached.
				return default(GACHA_TYPE);
		}
	}

	private static void Write(GachaResult value, ProtoWriter dest)
	{
		// The field header is written before the range check. If the value is rejected, the header
		// is already in the output and the message is left incomplete.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		int num = (int)value;
		// GachaResult values are taken to fill the range -17 to 0 with no gaps, so one range check
		// stands in for a list of cases. Any value added outside this range, or a gap inside it,
		// needs this check and the one in Read changed together.
		if (num >= -17 && num <= 0)
		{
			// Under protobuf int32 encoding, a negative number is sign-extended to 64 bits. For
			// example, -1 is written as a ten-byte varint, while 0 is written as one byte.
			ProtoWriter.WriteInt32(num, dest);
		}
		else
		{
			// Out-of-range values throw rather than being written, so the reader never receives a
			// number it would reject.
			ProtoWriter.ThrowEnumException(dest, value);
		}
	}

	/// <summary>
	/// Reads the field that Write produced. It accepts the same range, -17 to 0.
	/// </summary>
	private static GachaResult Read(GachaResult x, ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num >= -17 && num <= 0)
		{
			// The direct cast is valid only because every number from -17 to 0 names a
			// GachaResult. For example, -5 maps straight to the member with value -5.
			return (GachaResult)num;
		}
		// A positive number, or one below -17, throws here. For example, 1 or -18 is never cast.
		source.ThrowEnumException(typeof(GachaResult), num);
		// This line only gives the method a value on every path. The call above throws, so the
		// line is not reached.
		return default(GachaResult);
	}
}
