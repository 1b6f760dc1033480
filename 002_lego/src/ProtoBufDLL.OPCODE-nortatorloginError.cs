/*
 * Converts several game enums and two reward messages between their .NET values and protobuf wire
 * form for a protobuf-net TypeModel. Each enum writer emits field 1 as a varint holding a fixed
 * integer per member. Each enum reader reads just the value, so the field header must already have
 * been consumed, and it maps that integer back, raising an enum exception for any number it does
 * not list. The message writers skip fields holding zero, an empty string or, for package_type,
 * VIP, and then append stored extension data. The message readers loop over field headers and keep
 * unrecognized fields as extension data, so a later write can re-emit them.
 */
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Maps a wire integer to an OPCODE member by a fixed, sparse numbering: 1 to 13, 19 to 26, 50
	/// to 54, 56, 100 to 113, 116 to 132, 10100 to 10109, 10111, 10112, 10200, 10201 and 10300. A
	/// number in a gap, such as 14, 55 or 10110, matches no case and falls through to the enum
	/// exception after the switch.
	/// </summary>
	private static OPCODE Read(OPCODE x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
		{
			return OPCODE.E_QRaidLogin;
		}
		case 2:
		{
			return OPCODE.E_RRaidLogin;
		}
		case 3:
		{
			return OPCODE.E_QRaidIn;
		}
		case 4:
		{
			return OPCODE.E_NRaidIn;
		}
		case 5:
		{
			return OPCODE.E_QRaidOut;
		}
		case 6:
		{
			return OPCODE.E_NRaidOut;
		}
		case 7:
		{
			return OPCODE.E_NChangeChief;
		}
		case 8:
		{
			return OPCODE.E_QKickUser;
		}
		case 9:
		{
			return OPCODE.E_NKickUser;
		}
		case 10:
		{
			return OPCODE.E_QChangeRaidBoss;
		}
		case 11:
		{
			return OPCODE.E_NChangeRaidBoss;
		}
		case 12:
		{
			return OPCODE.E_QRaidChat;
		}
		case 13:
		{
			return OPCODE.E_NRaidChat;
		}
		case 19:
		{
			return OPCODE.E_QRaidInvite;
		}
		case 20:
		{
			return OPCODE.E_NRaidInvite;
		}
		case 21:
		{
			return OPCODE.E_QOpenRaidRoom;
		}
		case 22:
		{
			return OPCODE.E_NOpenRaidRoom;
		}
		case 23:
		{
			return OPCODE.E_QRaidPing;
		}
		case 24:
		{
			return OPCODE.E_NRaidPing;
		}
		case 25:
		{
			return OPCODE.E_QChangeRaidMap;
		}
		case 26:
		{
			return OPCODE.E_NChangeRaidMap;
		}
		case 50:
		{
			return OPCODE.E_QRoomReady;
		}
		case 51:
		{
			return OPCODE.E_NRoomReady;
		}
		case 52:
		{
			return OPCODE.E_QRoomStart;
		}
		case 53:
		{
			return OPCODE.E_NRoomStart;
		}
		case 54:
		{
			return OPCODE.E_QGameReady;
		}
		case 56:
		{
			return OPCODE.E_NGameStart;
		}
		case 100:
		{
			return OPCODE.E_QAttack;
		}
		case 101:
		{
			return OPCODE.E_NAttack;
		}
		case 102:
		{
			return OPCODE.E_QDamageChar;
		}
		case 103:
		{
			return OPCODE.E_NDamageChar;
		}
		case 104:
		{
			return OPCODE.E_QDamageMob;
		}
		case 105:
		{
			return OPCODE.E_NDamageMob;
		}
		case 106:
		{
			return OPCODE.E_QMobAI;
		}
		case 107:
		{
			return OPCODE.E_NMobAI;
		}
		case 108:
		{
			return OPCODE.E_QMove;
		}
		case 109:
		{
			return OPCODE.E_NMove;
		}
		case 110:
		{
			return OPCODE.E_QSkill;
		}
		case 111:
		{
			return OPCODE.E_NSkill;
		}
		case 112:
		{
			return OPCODE.E_QSpawnMob;
		}
		case 113:
		{
			return OPCODE.E_NSpawnMob;
		}
		case 116:
		{
			return OPCODE.E_NGameClear;
		}
		case 117:
		{
			return OPCODE.E_QChasing;
		}
		case 118:
		{
			return OPCODE.E_NChasing;
		}
		case 119:
		{
			return OPCODE.E_NGameFail;
		}
		case 120:
		{
			return OPCODE.E_NTarget;
		}
		case 121:
		{
			return OPCODE.E_QTarget;
		}
		case 122:
		{
			return OPCODE.E_QReturnToBase;
		}
		case 123:
		{
			return OPCODE.E_NReturnToBase;
		}
		case 124:
		{
			return OPCODE.E_QSwapCharacter;
		}
		case 125:
		{
			return OPCODE.E_NSwapCharacter;
		}
		case 126:
		{
			return OPCODE.E_NDie;
		}
		case 127:
		{
			return OPCODE.E_QHealChar;
		}
		case 128:
		{
			return OPCODE.E_NHealChar;
		}
		case 129:
		{
			return OPCODE.E_QStartMes;
		}
		case 130:
		{
			return OPCODE.E_NStartMes;
		}
		case 131:
		{
			return OPCODE.E_QEndMes;
		}
		case 132:
		{
			return OPCODE.E_NEndMes;
		}
		case 10100:
		{
			return OPCODE.E_QChatLogin;
		}
		case 10101:
		{
			return OPCODE.E_RChatLogin;
		}
		case 10102:
		{
			return OPCODE.E_QJoinChannel;
		}
		case 10103:
		{
			return OPCODE.E_RJoinChannel;
		}
		case 10104:
		{
			return OPCODE.E_NJoinChannelNotice;
		}
		case 10105:
		{
			return OPCODE.E_NQuitChannelNotice;
		}
		case 10106:
		{
			return OPCODE.E_QQuitChannel;
		}
		case 10107:
		{
			return OPCODE.E_RQuitChannel;
		}
		case 10108:
		{
			return OPCODE.E_QSpeakChannel;
		}
		case 10109:
		{
			return OPCODE.E_NSpeakChannel;
		}
		case 10111:
		{
			return OPCODE.E_QChatLogout;
		}
		case 10112:
		{
			return OPCODE.E_NChatLogout;
		}
		case 10200:
		{
			return OPCODE.E_QChatPing;
		}
		case 10201:
		{
			return OPCODE.E_RChatPing;
		}
		case 10300:
		{
			return OPCODE.E_NAdminSpeak;
		}
		}
		// Reached only when no case returned; unlike the other readers in this file, the fallback
		// sits after the switch instead of in a default branch. The return below only gives this
		// path a value.
		source.ThrowEnumException(typeof(OPCODE), num);
		return default(OPCODE);
	}

	private static void Write(OPEN_TYPE value, ProtoWriter dest)
	{
		// The header is written before the switch, so a value outside OPEN, CLOSED and TIMEOPEN
		// raises its exception after field 1's header is already in the stream.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case OPEN_TYPE.OPEN:
		{
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case OPEN_TYPE.CLOSED:
		{
			ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case OPEN_TYPE.TIMEOPEN:
		{
			ProtoWriter.WriteInt32(3, dest);
			break;
		}
		default:
		{
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}

	/// <summary>
	/// Reverses the writer above: 1, 2 and 3 give OPEN, CLOSED and TIMEOPEN. A 0 has no member
	/// here, so it throws like any other unknown number.
	/// </summary>
	private static OPEN_TYPE Read(OPEN_TYPE x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
		{
			return OPEN_TYPE.OPEN;
		}
		case 2:
		{
			return OPEN_TYPE.CLOSED;
		}
		case 3:
		{
			return OPEN_TYPE.TIMEOPEN;
		}
		default:
		{
			source.ThrowEnumException(typeof(OPEN_TYPE), num);
			return default(OPEN_TYPE);
		}
		}
	}

	private static void Write(OpenRaidRoomResult value, ProtoWriter dest)
	{
		// Success is 0 and each failure is a distinct negative number from -1 to -4. Even 0 is
		// written explicitly with its header, unlike the message writers below, which leave zero
		// fields out.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case OpenRaidRoomResult.RAID_OPEN_ROOM_PACKET_ERROR:
		{
			// Written as an int32 varint, a negative number such as -1 is sign-extended and takes
			// ten bytes on the wire, while 0 takes one.
			ProtoWriter.WriteInt32(-1, dest);
			break;
		}
		case OpenRaidRoomResult.RAID_OPEN_ROOM_NO_ROOM_ERROR:
		{
			ProtoWriter.WriteInt32(-2, dest);
			break;
		}
		case OpenRaidRoomResult.RAID_OPEN_ROOM_ALREADY_OPENED_ERROR:
		{
			ProtoWriter.WriteInt32(-3, dest);
			break;
		}
		case OpenRaidRoomResult.RAID_OPEN_ROOM_UNKNOWN_ERROR:
		{
			ProtoWriter.WriteInt32(-4, dest);
			break;
		}
		default:
		{
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}

	private static OpenRaidRoomResult Read(OpenRaidRoomResult x, ProtoReader source)
	{
		// Accepts exactly 0, -1, -2, -3 and -4. A positive number such as 1 throws.
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
		{
			return OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK;
		}
		case -1:
		{
			return OpenRaidRoomResult.RAID_OPEN_ROOM_PACKET_ERROR;
		}
		case -2:
		{
			return OpenRaidRoomResult.RAID_OPEN_ROOM_NO_ROOM_ERROR;
		}
		case -3:
		{
			return OpenRaidRoomResult.RAID_OPEN_ROOM_ALREADY_OPENED_ERROR;
		}
		case -4:
		{
			return OpenRaidRoomResult.RAID_OPEN_ROOM_UNKNOWN_ERROR;
		}
		default:
		{
			source.ThrowEnumException(typeof(OpenRaidRoomResult), num);
			return default(OpenRaidRoomResult);
		}
		}
	}

	private static void Write(P_VERSION value, ProtoWriter dest)
	{
		// Only two members exist, carried as 0 and 21. Any other value throws in this writer, and
		// any other number throws in the reader below.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case P_VERSION.CURRENT_MAJOR_GAMEDATA:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case P_VERSION.CURRENT_MINOR_GAMEDATA:
		{
			ProtoWriter.WriteInt32(21, dest);
			break;
		}
		default:
		{
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}

	private static P_VERSION Read(P_VERSION x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
		{
			return P_VERSION.CURRENT_MAJOR_GAMEDATA;
		}
		case 21:
		{
			return P_VERSION.CURRENT_MINOR_GAMEDATA;
		}
		default:
		{
			source.ThrowEnumException(typeof(P_VERSION), num);
			return default(P_VERSION);
		}
		}
	}

	private static void Write(PACKAGE_REWARD obj, ProtoWriter dest)
	{
		// The exact-type check rejects subclasses, so a derived instance throws instead of being
		// written as the base type. obj must be non-null because GetType is called on it.
		if (obj.GetType() != typeof(PACKAGE_REWARD))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PACKAGE_REWARD), obj.GetType());
		}
		// package_id is written only when it is nonzero, so a value of 0 leaves nothing in the
		// output.
		int num = obj.package_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		PACKAGE_TYPE packageType = obj.package_type;
		// Field 2 is skipped when package_type equals VIP. Every other member uses the same 1 to 9
		// numbering as the standalone PACKAGE_TYPE writer, so PACK_MONEY, for example, is written
		// as 3 after the field 2 header.
		if (packageType != PACKAGE_TYPE.VIP)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			switch (packageType)
			{
			case PACKAGE_TYPE.VIP:
			{
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case PACKAGE_TYPE.PACK_WEEKLY:
			{
				ProtoWriter.WriteInt32(2, dest);
				break;
			}
			case PACKAGE_TYPE.PACK_MONEY:
			{
				ProtoWriter.WriteInt32(3, dest);
				break;
			}
			case PACKAGE_TYPE.PACK_CONTI_LOGIN:
			{
				ProtoWriter.WriteInt32(4, dest);
				break;
			}
			case PACKAGE_TYPE.TIME_LOGIN:
			{
				ProtoWriter.WriteInt32(5, dest);
				break;
			}
			case PACKAGE_TYPE.NONE:
			{
				ProtoWriter.WriteInt32(6, dest);
				break;
			}
			case PACKAGE_TYPE.LEVEL:
			{
				ProtoWriter.WriteInt32(7, dest);
				break;
			}
			case PACKAGE_TYPE.LIMITED_TIME:
			{
				ProtoWriter.WriteInt32(8, dest);
				break;
			}
			case PACKAGE_TYPE.STAGE:
			{
				ProtoWriter.WriteInt32(9, dest);
				break;
			}
			default:
			{
				ProtoWriter.ThrowEnumException(dest, packageType);
				break;
			}
			}
		}
		// Each string field, numbered 3 through 7, is written only when it is neither null nor
		// empty. As a result, null and an empty string produce identical output.
		string package_locale = obj.package_locale;
		if (package_locale != null && package_locale != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(package_locale, dest);
		}
		string reward_condition_locale = obj.reward_condition_locale;
		if (reward_condition_locale != null && reward_condition_locale != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(reward_condition_locale, dest);
		}
		string package_mail_locale = obj.package_mail_locale;
		if (package_mail_locale != null && package_mail_locale != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(package_mail_locale, dest);
		}
		string package_period_type = obj.package_period_type;
		if (package_period_type != null && package_period_type != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(package_period_type, dest);
		}
		string package_reward = obj.package_reward;
		if (package_reward != null && package_reward != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(package_reward, dest);
		}
		// Extension data kept by the reader is written after the known fields, so field numbers
		// this code does not handle are emitted again as they were read.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Merges wire fields into r, or into a new PACKAGE_REWARD when r is null. ReadFieldHeader
	/// returns 0 or less at the end of the message, which ends the loop. Every branch creates the
	/// object and registers it with NoteObject before touching it, so this holds even when the
	/// first field seen is an unknown one.
	/// </summary>
	private static PACKAGE_REWARD Read(PACKAGE_REWARD r, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			// Each branch assigns directly, so if a field number appears twice, the later value
			// replaces the earlier one.
			if (num == 1)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				r.package_id = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				PACKAGE_TYPE package_type;
				int typeValue = source.ReadInt32();
				// Same 1 to 9 mapping as the standalone PACKAGE_TYPE reader; an unknown value
				// throws instead of being stored.
				switch (typeValue)
				{
				case 1:
				{
					package_type = PACKAGE_TYPE.VIP;
					break;
				}
				case 2:
				{
					package_type = PACKAGE_TYPE.PACK_WEEKLY;
					break;
				}
				case 3:
				{
					package_type = PACKAGE_TYPE.PACK_MONEY;
					break;
				}
				case 4:
				{
					package_type = PACKAGE_TYPE.PACK_CONTI_LOGIN;
					break;
				}
				case 5:
				{
					package_type = PACKAGE_TYPE.TIME_LOGIN;
					break;
				}
				case 6:
				{
					package_type = PACKAGE_TYPE.NONE;
					break;
				}
				case 7:
				{
					package_type = PACKAGE_TYPE.LEVEL;
					break;
				}
				case 8:
				{
					package_type = PACKAGE_TYPE.LIMITED_TIME;
					break;
				}
				case 9:
				{
					package_type = PACKAGE_TYPE.STAGE;
					break;
				}
				default:
				{
					source.ThrowEnumException(typeof(PACKAGE_TYPE), typeValue);
					package_type = default(PACKAGE_TYPE);
					break;
				}
				}
				r.package_type = package_type;
			}
			else if (num == 3)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				string text = source.ReadString();
				// Only a non-null string overwrites the current value. The same rule applies to
				// fields 4 through 7 below.
				if (text != null)
				{
					r.package_locale = text;
				}
			}
			else if (num == 4)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					r.reward_condition_locale = text2;
				}
			}
			else if (num == 5)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				string text3 = source.ReadString();
				if (text3 != null)
				{
					r.package_mail_locale = text3;
				}
			}
			else if (num == 6)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				string text4 = source.ReadString();
				if (text4 != null)
				{
					r.package_period_type = text4;
				}
			}
			else if (num == 7)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				string text5 = source.ReadString();
				if (text5 != null)
				{
					r.package_reward = text5;
				}
			}
			else
			{
				// Any field number other than 1 to 7 lands here and is stored as extension data on
				// r, for the writer to append again.
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				source.AppendExtensionData(r);
			}
		}
		// An empty message, or one holding only the end marker, still yields a registered object
		// instead of null. A caller-supplied r is returned unchanged.
		if (r == null)
		{
			r = new PACKAGE_REWARD();
			ProtoReader.NoteObject(r, source);
		}
		return r;
	}

	private static void Write(PACKAGE_TYPE value, ProtoWriter dest)
	{
		// Enum members map to 1 to 9. There is no wire value 0, so default(PACKAGE_TYPE) can be
		// written only if it is one of these nine members.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case PACKAGE_TYPE.VIP:
		{
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case PACKAGE_TYPE.PACK_WEEKLY:
		{
			ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case PACKAGE_TYPE.PACK_MONEY:
		{
			ProtoWriter.WriteInt32(3, dest);
			break;
		}
		case PACKAGE_TYPE.PACK_CONTI_LOGIN:
		{
			ProtoWriter.WriteInt32(4, dest);
			break;
		}
		case PACKAGE_TYPE.TIME_LOGIN:
		{
			ProtoWriter.WriteInt32(5, dest);
			break;
		}
		case PACKAGE_TYPE.NONE:
		{
			ProtoWriter.WriteInt32(6, dest);
			break;
		}
		case PACKAGE_TYPE.LEVEL:
		{
			ProtoWriter.WriteInt32(7, dest);
			break;
		}
		case PACKAGE_TYPE.LIMITED_TIME:
		{
			ProtoWriter.WriteInt32(8, dest);
			break;
		}
		case PACKAGE_TYPE.STAGE:
		{
			ProtoWriter.WriteInt32(9, dest);
			break;
		}
		default:
		{
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}

	private static PACKAGE_TYPE Read(PACKAGE_TYPE x, ProtoReader source)
	{
		// 1 maps to VIP and 9 to STAGE. A 0, a 10 or any negative number throws.
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
		{
			return PACKAGE_TYPE.VIP;
		}
		case 2:
		{
			return PACKAGE_TYPE.PACK_WEEKLY;
		}
		case 3:
		{
			return PACKAGE_TYPE.PACK_MONEY;
		}
		case 4:
		{
			return PACKAGE_TYPE.PACK_CONTI_LOGIN;
		}
		case 5:
		{
			return PACKAGE_TYPE.TIME_LOGIN;
		}
		case 6:
		{
			return PACKAGE_TYPE.NONE;
		}
		case 7:
		{
			return PACKAGE_TYPE.LEVEL;
		}
		case 8:
		{
			return PACKAGE_TYPE.LIMITED_TIME;
		}
		case 9:
		{
			return PACKAGE_TYPE.STAGE;
		}
		default:
		{
			source.ThrowEnumException(typeof(PACKAGE_TYPE), num);
			return default(PACKAGE_TYPE);
		}
		}
	}

	private static void Write(PackageReward obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(PackageReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PackageReward), obj.GetType());
		}
		// A smaller message with package_id as field 1 and status as field 2, each left out when
		// 0, followed by any extension data.
		int num = obj.package_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.status;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Uses the same loop and lazy creation as the PACKAGE_REWARD reader, with two known fields.
	/// status is stored as a raw int with no enum mapping or range check.
	/// </summary>
	private static PackageReward Read(PackageReward r, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (r == null)
				{
					r = new PackageReward();
					ProtoReader.NoteObject(r, source);
				}
				r.package_id = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (r == null)
				{
					r = new PackageReward();
					ProtoReader.NoteObject(r, source);
				}
				r.status = source.ReadInt32();
			}
			else
			{
				if (r == null)
				{
					r = new PackageReward();
					ProtoReader.NoteObject(r, source);
				}
				source.AppendExtensionData(r);
			}
		}
		if (r == null)
		{
			r = new PackageReward();
			ProtoReader.NoteObject(r, source);
		}
		return r;
	}

	private static void Write(PackageRewardResult value, ProtoWriter dest)
	{
		// The numbering skips -3, jumping from -2 to -4, and the reader below likewise throws on
		// -3.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case PackageRewardResult.PACKAGE_REWARD_RESULT_OK:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_ALREADY_TAKEN_ERROR:
		{
			ProtoWriter.WriteInt32(-1, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_PACKET_ERROR:
		{
			ProtoWriter.WriteInt32(-2, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_UNKNOWN_ERROR:
		{
			ProtoWriter.WriteInt32(-4, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_PACKAGE_ID_ERROR:
		{
			ProtoWriter.WriteInt32(-5, dest);
			break;
		}
		default:
		{
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}

	private static PackageRewardResult Read(PackageRewardResult x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
		{
			return PackageRewardResult.PACKAGE_REWARD_RESULT_OK;
		}
		case -1:
		{
			return PackageRewardResult.PACKAGE_REWARD_ALREADY_TAKEN_ERROR;
		}
		case -2:
		{
			return PackageRewardResult.PACKAGE_REWARD_PACKET_ERROR;
		}
		case -4:
		{
			return PackageRewardResult.PACKAGE_REWARD_UNKNOWN_ERROR;
		}
		case -5:
		{
			return PackageRewardResult.PACKAGE_REWARD_PACKAGE_ID_ERROR;
		}
		default:
		{
			source.ThrowEnumException(typeof(PackageRewardResult), num);
			return default(PackageRewardResult);
		}
		}
	}

	private static void Write(nortatorloginError value, ProtoWriter dest)
	{
		// Maps each login result member to a fixed code. 0, 1 and 2 are non-negative, and the
		// other codes fall in -1 to -5, -101 to -110 and a -112xx band from -11210 to -11233. The
		// cases are not in numeric order, so look a member up by name. For example,
		// NORTATORLOGIN_NORTATOR_ERR_SST_TIMEOUT writes the field 1 header and then -11212.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case nortatorloginError.NORTATORLOGIN_RESULT_OK:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_RESULT_OK_AND_ATTENDANCE:
		{
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_RESULT_CREATE_NICKNAME:
		{
			ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_PACKET_ERROR:
		{
			ProtoWriter.WriteInt32(-1, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_INVALID_LOGINID_ERROR:
		{
			ProtoWriter.WriteInt32(-101, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_DUPLICATE_NICKNAME_ERROR:
		{
			ProtoWriter.WriteInt32(-102, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_SECURETICKET_ERROR:
		{
			ProtoWriter.WriteInt32(-103, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_INVALID_NICKNAME_ERROR:
		{
			ProtoWriter.WriteInt32(-104, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_WITHDRAW_USER_ERROR:
		{
			ProtoWriter.WriteInt32(-105, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_BAN_USER_ERROR:
		{
			ProtoWriter.WriteInt32(-106, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NOTMATCH_NICKNAME_ERROR:
		{
			ProtoWriter.WriteInt32(-107, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_SLANG_NICKNAME_ERROR:
		{
			ProtoWriter.WriteInt32(-108, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_TIME_NOT_REJOIN_ERROR:
		{
			ProtoWriter.WriteInt32(-109, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_GAMEDATA_VERSION_ERROR:
		{
			ProtoWriter.WriteInt32(-110, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_UNKNOWN_ERROR:
		{
			// -2 belongs to UNKNOWN_ERROR even though it is listed after the -1xx group. Together
			// with -3, -4 and -5 below, it continues the sequence that starts at -1.
			ProtoWriter.WriteInt32(-2, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_API_ERROR:
		{
			ProtoWriter.WriteInt32(-3, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_HTTP_ERROR:
		{
			ProtoWriter.WriteInt32(-4, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_URL_ERROR:
		{
			ProtoWriter.WriteInt32(-5, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_IS_NULL:
		{
			// The -112xx codes are not contiguous: 11215 to 11219 and 11221 to 11229 have no
			// member, so such values never appear from this writer.
			ProtoWriter.WriteInt32(-11210, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_TIMEOUT:
		{
			ProtoWriter.WriteInt32(-11212, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DECRYPT_ERROR:
		{
			ProtoWriter.WriteInt32(-11213, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_ITEM_COUNT_WRONG:
		{
			ProtoWriter.WriteInt32(-11214, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DIFF_MEMBERNO:
		{
			ProtoWriter.WriteInt32(-11220, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_UNKNOWN:
		{
			ProtoWriter.WriteInt32(-11231, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_ALREADY_USED:
		{
			ProtoWriter.WriteInt32(-11232, dest);
			break;
		}
		case nortatorloginError.NORTATORLOGIN_NORTATOR_ERR_SST_DIFF:
		{
			ProtoWriter.WriteInt32(-11233, dest);
			break;
		}
		// These two members lack the NORTATORLOGIN_ prefix but still take slots -11211 and -11230,
		// between the other -112xx codes.
		case nortatorloginError.NORTATOR_ERR_SST_EXCEPTION:
		{
			ProtoWriter.WriteInt32(-11211, dest);
			break;
		}
		case nortatorloginError.NORTATOR_ERR_SST_CREATE_FAIL:
		{
			ProtoWriter.WriteInt32(-11230, dest);
			break;
		}
		default:
		{
			// A value matching no member throws here, after the field 1 header has already been
			// written.
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}
}
