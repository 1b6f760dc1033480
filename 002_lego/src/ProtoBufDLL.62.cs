using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Maps a wire integer to an OPCODE. The numbers are not contiguous (1-13, 19-26, 50-56,
	/// 100-132, then the 10100s, 10200s and 10300), so a value in a gap such as 14 or 55 is
	/// rejected like any other unknown code.
	/// </summary>
	private static OPCODE Read(OPCODE x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
		{
			return OPCODE.WaitingListReq;
		}
		case 2:
		{
			return OPCODE.WaitingListRes;
		}
		case 3:
		{
			return OPCODE.WaitingListPacketAnnounceReq;
		}
		case 4:
		{
			return OPCODE.WaitingListPacketAnnounceRes;
		}
		case 5:
		{
			return OPCODE.WaitingListCancelReq;
		}
		case 6:
		{
			return OPCODE.WaitingListCancelRes;
		}
		case 7:
		{
			return OPCODE.WaitingListInviteReq;
		}
		case 8:
		{
			return OPCODE.WaitingListInviteRes;
		}
		case 9:
		{
			return OPCODE.WaitingListAcceptInviteReq;
		}
		case 10:
		{
			return OPCODE.WaitingListAcceptInviteRes;
		}
		case 11:
		{
			return OPCODE.WaitingListRejectInviteReq;
		}
		case 12:
		{
			return OPCODE.WaitingListRejectInviteRes;
		}
		case 13:
		{
			return OPCODE.WaitingListInviteReceiveNotify;
		}
		case 19:
		{
			return OPCODE.WaitingListStartedReq;
		}
		case 20:
		{
			return OPCODE.WaitingListStartedRes;
		}
		case 21:
		{
			return OPCODE.RaidCreateReq;
		}
		case 22:
		{
			return OPCODE.RaidCreateRes;
		}
		case 23:
		{
			return OPCODE.RaidJoinReq;
		}
		case 24:
		{
			return OPCODE.RaidJoinRes;
		}
		case 25:
		{
			return OPCODE.RaidAnswerNotify;
		}
		case 26:
		{
			return OPCODE.RaidBossStartReq;
		}
		case 50:
		{
			return OPCODE.RaidBossStartRes;
		}
		case 51:
		{
			return OPCODE.RaidLeaveReq;
		}
		case 52:
		{
			return OPCODE.RaidLeaveRes;
		}
		case 53:
		{
			return OPCODE.RaidListReq;
		}
		case 54:
		{
			return OPCODE.RaidListRes;
		}
		case 56:
		{
			return OPCODE.RaidGreetingReq;
		}
		case 100:
		{
			return OPCODE.RaidGreetingRes;
		}
		case 101:
		{
			return OPCODE.RaidTelepathyNotify;
		}
		case 102:
		{
			return OPCODE.RaidBeforeBossStartReq;
		}
		case 103:
		{
			return OPCODE.RaidBeforeBossStartRes;
		}
		case 104:
		{
			return OPCODE.RaidLapsCheckNotify;
		}
		case 105:
		{
			return OPCODE.RaidMemberAddedNotify;
		}
		case 106:
		{
			return OPCODE.RaidMemberRemovedNotify;
		}
		case 107:
		{
			return OPCODE.RaidMemberMovedNotify;
		}
		case 108:
		{
			return OPCODE.RaidRoomCreateReq;
		}
		case 109:
		{
			return OPCODE.RaidRoomCreateRes;
		}
		case 110:
		{
			return OPCODE.RaidRoomOpenReq;
		}
		case 111:
		{
			return OPCODE.RaidRoomOpenRes;
		}
		case 112:
		{
			return OPCODE.RaidRoomCloseReq;
		}
		case 113:
		{
			return OPCODE.RaidRoomCloseRes;
		}
		case 116:
		{
			return OPCODE.RaidPromotionSettingReq;
		}
		case 117:
		{
			return OPCODE.RaidPromotionSettingRes;
		}
		case 118:
		{
			return OPCODE.RaidPromotionMyMemberReq;
		}
		case 119:
		{
			return OPCODE.RaidPromotionMyMemberRes;
		}
		case 120:
		{
			return OPCODE.RaidPromotionJoinReq;
		}
		case 121:
		{
			return OPCODE.RaidPromotionJoinRes;
		}
		case 122:
		{
			return OPCODE.RaidPromotionMemberStatusNotify;
		}
		case 123:
		{
			return OPCODE.RaidPromotionLeaveNotify;
		}
		case 124:
		{
			return OPCODE.RaidPromotionChangeLeaderNotify;
		}
		case 125:
		{
			return OPCODE.RaidBossMeetPointSettingReq;
		}
		case 126:
		{
			return OPCODE.RaidBossMeetPointSettingRes;
		}
		case 127:
		{
			return OPCODE.RaidMemberTutorialReq;
		}
		case 128:
		{
			return OPCODE.RaidMemberTutorialRes;
		}
		case 129:
		{
			return OPCODE.RaidMemberPlayingReq;
		}
		case 130:
		{
			return OPCODE.RaidMemberPlayingRes;
		}
		case 131:
		{
			return OPCODE.RaidPromotionAutoSettingReq;
		}
		case 132:
		{
			return OPCODE.RaidPromotionAutoSettingRes;
		}
		case 10100:
		{
			return OPCODE.CafeRankingListReq;
		}
		case 10101:
		{
			return OPCODE.CafeRankingListRes;
		}
		case 10102:
		{
			return OPCODE.CafeVisitListReq;
		}
		case 10103:
		{
			return OPCODE.CafeVisitListRes;
		}
		case 10104:
		{
			return OPCODE.CafeRewardGetReq;
		}
		case 10105:
		{
			return OPCODE.CafeRewardGetRes;
		}
		case 10106:
		{
			return OPCODE.CafePackageRewardReq;
		}
		case 10107:
		{
			return OPCODE.CafePackageRewardRes;
		}
		case 10108:
		{
			return OPCODE.CafeVisitListCntReq;
		}
		case 10109:
		{
			return OPCODE.CafeVisitListCntRes;
		}
		case 10111:
		{
			return OPCODE.CafeSetIncomeOfflineRewardRatioReq;
		}
		case 10112:
		{
			return OPCODE.CafeSetIncomeOfflineRewardRatioRes;
		}
		case 10200:
		{
			return OPCODE.OnigiriContentsOpenReq;
		}
		case 10201:
		{
			return OPCODE.OnigiriContentsOpenRes;
		}
		case 10300:
		{
			return OPCODE.GachaCashChangeReq;
		}
		}
		// Reached only when no case matched; ThrowEnumException raises, so the default return
		// below only satisfies the compiler.
		source.ThrowEnumException(typeof(OPCODE), num);
		return default(OPCODE);
	}

	private static void Write(OPEN_TYPE value, ProtoWriter dest)
	{
		// Enum values are written as field 1 with variant wire type, holding the integer mapped
		// below.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case OPEN_TYPE.INHERITANCE:
		{
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case OPEN_TYPE.BEAST:
		{
			ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case OPEN_TYPE.SECOND_DECK:
		{
			ProtoWriter.WriteInt32(3, dest);
			break;
		}
		default:
		{
			// Any value outside the three known members throws, so a cast from an unlisted integer
			// cannot be sent.
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}

	private static OPEN_TYPE Read(OPEN_TYPE x, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
		{
			return OPEN_TYPE.INHERITANCE;
		}
		case 2:
		{
			return OPEN_TYPE.BEAST;
		}
		case 3:
		{
			return OPEN_TYPE.SECOND_DECK;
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
		// Error results use negative numbers. ProtoWriter.WriteInt32 encodes a negative value as a
		// ten-byte varint, so -1 costs ten bytes while RESULT_OK (0) costs one.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case OpenRaidRoomResult.RESULT_OK:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case OpenRaidRoomResult.RESULT_EXCEPTION_ERROR:
		{
			ProtoWriter.WriteInt32(-1, dest);
			break;
		}
		case OpenRaidRoomResult.RESULT_INVALIDLY_OPERATION:
		{
			ProtoWriter.WriteInt32(-2, dest);
			break;
		}
		case OpenRaidRoomResult.RESULT_NON_PARTY_LEADER:
		{
			ProtoWriter.WriteInt32(-3, dest);
			break;
		}
		case OpenRaidRoomResult.RESULT_DUPLICATED_JOIN_ROOM:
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
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
		{
			return OpenRaidRoomResult.RESULT_OK;
		}
		case -1:
		{
			return OpenRaidRoomResult.RESULT_EXCEPTION_ERROR;
		}
		case -2:
		{
			return OpenRaidRoomResult.RESULT_INVALIDLY_OPERATION;
		}
		case -3:
		{
			return OpenRaidRoomResult.RESULT_NON_PARTY_LEADER;
		}
		case -4:
		{
			return OpenRaidRoomResult.RESULT_DUPLICATED_JOIN_ROOM;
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
		// Protocol versions are sparse: CBT1 is 0 and OBT1 is 21. A number in between is rejected
		// by both the writer and the reader.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case P_VERSION.CBT1:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case P_VERSION.OBT1:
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
			return P_VERSION.CBT1;
		}
		case 21:
		{
			return P_VERSION.OBT1;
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
		// Only the exact type is encoded; a subclass would lose its extra members, so it is
		// refused rather than written as a base.
		if (obj.GetType() != typeof(PACKAGE_REWARD))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PACKAGE_REWARD), obj.GetType());
		}
		// Zero is the default and is skipped on the wire; the reader leaves package_id unset in
		// that case, so zero round-trips as zero.
		int num = obj.package_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		PACKAGE_TYPE packageType = obj.package_type;
		// NEW is treated as the default and never written, so a reader that finds field 2 absent
		// must end up with NEW. That holds only while NEW is the enum's zero value on a new
		// PACKAGE_REWARD.
		if (packageType != PACKAGE_TYPE.NEW)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			switch (packageType)
			{
			// With the guard above, this NEW branch cannot run from this method; it keeps the
			// mapping identical to the standalone PACKAGE_TYPE writer.
			case PACKAGE_TYPE.NEW:
			{
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case PACKAGE_TYPE.CATEGORY:
			{
				ProtoWriter.WriteInt32(2, dest);
				break;
			}
			case PACKAGE_TYPE.TOP:
			{
				ProtoWriter.WriteInt32(3, dest);
				break;
			}
			case PACKAGE_TYPE.ITEM:
			{
				ProtoWriter.WriteInt32(4, dest);
				break;
			}
			case PACKAGE_TYPE.LIMITED_TIME:
			{
				ProtoWriter.WriteInt32(5, dest);
				break;
			}
			case PACKAGE_TYPE.SHOP:
			{
				ProtoWriter.WriteInt32(6, dest);
				break;
			}
			default:
			{
				ProtoWriter.ThrowEnumException(dest, packageType);
				break;
			}
			}
		}
		string package_locale = obj.package_locale;
		// Null and empty strings are both omitted, so after a round trip an empty string comes
		// back as whatever the field's initial value is, not necessarily "".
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
		// Appends fields this writer did not produce but that were kept on the object when it was
		// read, so unknown data survives a read-then-write pass.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads fields until the end of the message. The incoming r may be null; an object is created
	/// lazily on the first field, or at the end for an empty message, so the result is never null.
	/// </summary>
	private static PACKAGE_REWARD Read(PACKAGE_REWARD r, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			// A header of zero or less marks the end of this message or group.
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					// The new object is registered with the reader as soon as it exists, before
					// its fields are filled.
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
				// Same 1 to 6 mapping as the standalone PACKAGE_TYPE reader; an unknown value
				// throws instead of being stored.
				switch (typeValue)
				{
				case 1:
				{
					package_type = PACKAGE_TYPE.NEW;
					break;
				}
				case 2:
				{
					package_type = PACKAGE_TYPE.CATEGORY;
					break;
				}
				case 3:
				{
					package_type = PACKAGE_TYPE.TOP;
					break;
				}
				case 4:
				{
					package_type = PACKAGE_TYPE.ITEM;
					break;
				}
				case 5:
				{
					package_type = PACKAGE_TYPE.LIMITED_TIME;
					break;
				}
				case 6:
				{
					package_type = PACKAGE_TYPE.SHOP;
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
				// Only a non-null string replaces the field, so a null from the reader leaves the
				// earlier value in place.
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
				// Unrecognized field numbers are not dropped but stored on the object, which the
				// writer's AppendExtensionData emits again.
				if (r == null)
				{
					r = new PACKAGE_REWARD();
					ProtoReader.NoteObject(r, source);
				}
				source.AppendExtensionData(r);
			}
		}
		// Covers an empty message: no field header was read, so no object exists yet.
		if (r == null)
		{
			r = new PACKAGE_REWARD();
			ProtoReader.NoteObject(r, source);
		}
		return r;
	}

	private static void Write(PACKAGE_TYPE value, ProtoWriter dest)
	{
		// Enum members map to 1 to 6. There is no wire value 0, so default(PACKAGE_TYPE) can be
		// written only if it is one of these six members.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case PACKAGE_TYPE.NEW:
		{
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case PACKAGE_TYPE.CATEGORY:
		{
			ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case PACKAGE_TYPE.TOP:
		{
			ProtoWriter.WriteInt32(3, dest);
			break;
		}
		case PACKAGE_TYPE.ITEM:
		{
			ProtoWriter.WriteInt32(4, dest);
			break;
		}
		case PACKAGE_TYPE.LIMITED_TIME:
		{
			ProtoWriter.WriteInt32(5, dest);
			break;
		}
		case PACKAGE_TYPE.SHOP:
		{
			ProtoWriter.WriteInt32(6, dest);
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
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
		{
			return PACKAGE_TYPE.NEW;
		}
		case 2:
		{
			return PACKAGE_TYPE.CATEGORY;
		}
		case 3:
		{
			return PACKAGE_TYPE.TOP;
		}
		case 4:
		{
			return PACKAGE_TYPE.ITEM;
		}
		case 5:
		{
			return PACKAGE_TYPE.LIMITED_TIME;
		}
		case 6:
		{
			return PACKAGE_TYPE.SHOP;
		}
		default:
		{
			source.ThrowEnumException(typeof(PACKAGE_TYPE), num);
			return default(PACKAGE_TYPE);
		}
		}
	}

	/// <summary>
	/// Same rules as PACKAGE_REWARD: exact type only, zero fields omitted, and kept unknown fields
	/// appended last.
	/// </summary>
	private static void Write(PackageReward obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(PackageReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PackageReward), obj.GetType());
		}
		int num = obj.package_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		// A status of 0 is not sent, so a reader sees 0 both when status was 0 and when the field
		// was absent.
		int num2 = obj.status;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Like the PACKAGE_REWARD reader, this returns a new or passed-in object and never null.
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

	/// <summary>
	/// The code -3 is unassigned here. A result numbered -3 from the server would be rejected by
	/// the matching reader.
	/// </summary>
	private static void Write(PackageRewardResult value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case PackageRewardResult.PACKAGE_REWARD_RESULT_OK:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_RESULT_ERROR:
		{
			ProtoWriter.WriteInt32(-1, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_RESULT_INVALID_TYPE:
		{
			ProtoWriter.WriteInt32(-2, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_RESULT_TIME_OVER:
		{
			ProtoWriter.WriteInt32(-4, dest);
			break;
		}
		case PackageRewardResult.PACKAGE_REWARD_RESULT_INVALID_REWARD:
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
			return PackageRewardResult.PACKAGE_REWARD_RESULT_ERROR;
		}
		case -2:
		{
			return PackageRewardResult.PACKAGE_REWARD_RESULT_INVALID_TYPE;
		}
		case -4:
		{
			return PackageRewardResult.PACKAGE_REWARD_RESULT_TIME_OVER;
		}
		case -5:
		{
			return PackageRewardResult.PACKAGE_REWARD_RESULT_INVALID_REWARD;
		}
		default:
		{
			source.ThrowEnumException(typeof(PackageRewardResult), num);
			return default(PackageRewardResult);
		}
		}
	}

	/// <summary>
	/// Codes fall in groups: small positives for non-error outcomes, -1 to -5 for general errors,
	/// -101 to -110 for account and token errors, and -11210 to -11233 for platform-related errors.
	/// Cases are not in numeric order; for example -11211 and -11230 come last. The wire number
	/// comes from the case label, not from the list order.
	/// </summary>
	private static void Write(nortatorloginError value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case nortatorloginError.RESULT_OK:
		{
			ProtoWriter.WriteInt32(0, dest);
			break;
		}
		case nortatorloginError.RESULT_NEW_VERSION_EXIST:
		{
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case nortatorloginError.RESULT_MAINTENANCE:
		{
			ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case nortatorloginError.RESULT_EXCEPTION_ERROR:
		{
			ProtoWriter.WriteInt32(-1, dest);
			break;
		}
		case nortatorloginError.RESULT_BAN_USER:
		{
			ProtoWriter.WriteInt32(-101, dest);
			break;
		}
		case nortatorloginError.RESULT_CAN_NOT_TRANS_DATA:
		{
			ProtoWriter.WriteInt32(-102, dest);
			break;
		}
		case nortatorloginError.RESULT_INVALID_PARTNER_CD:
		{
			ProtoWriter.WriteInt32(-103, dest);
			break;
		}
		case nortatorloginError.RESULT_NOT_EXIST_ACCOUNT:
		{
			ProtoWriter.WriteInt32(-104, dest);
			break;
		}
		case nortatorloginError.RESULT_TOKEN_BROKEN:
		{
			ProtoWriter.WriteInt32(-105, dest);
			break;
		}
		case nortatorloginError.RESULT_TOKEN_NOT_EXIST:
		{
			ProtoWriter.WriteInt32(-106, dest);
			break;
		}
		case nortatorloginError.RESULT_TOKEN_OVER_EXPIRE:
		{
			ProtoWriter.WriteInt32(-107, dest);
			break;
		}
		case nortatorloginError.RESULT_WRONG_PROFILE:
		{
			ProtoWriter.WriteInt32(-108, dest);
			break;
		}
		case nortatorloginError.RESULT_WRONG_REFRESH_TOKEN:
		{
			ProtoWriter.WriteInt32(-109, dest);
			break;
		}
		case nortatorloginError.RESULT_WRONG_USER_DATA:
		{
			ProtoWriter.WriteInt32(-110, dest);
			break;
		}
		case nortatorloginError.RESULT_INVALID_OPERATION:
		{
			ProtoWriter.WriteInt32(-2, dest);
			break;
		}
		case nortatorloginError.RESULT_INVALID_PARAM:
		{
			ProtoWriter.WriteInt32(-3, dest);
			break;
		}
		case nortatorloginError.RESULT_NO_OWNER:
		{
			ProtoWriter.WriteInt32(-4, dest);
			break;
		}
		case nortatorloginError.RESULT_NOT_EXIST:
		{
			ProtoWriter.WriteInt32(-5, dest);
			break;
		}
		case nortatorloginError.RESULT_BAN_REGIST_USER:
		{
			ProtoWriter.WriteInt32(-11210, dest);
			break;
		}
		case nortatorloginError.RESULT_EXCEPTION_PLATFORM_NOTIFY:
		{
			ProtoWriter.WriteInt32(-11212, dest);
			break;
		}
		case nortatorloginError.RESULT_GOOGLE_LOGIN_LIMIT:
		{
			ProtoWriter.WriteInt32(-11213, dest);
			break;
		}
		case nortatorloginError.RESULT_BD_TURN_LIMIT:
		{
			ProtoWriter.WriteInt32(-11214, dest);
			break;
		}
		case nortatorloginError.RESULT_INVALID_AGREEMENT:
		{
			ProtoWriter.WriteInt32(-11220, dest);
			break;
		}
		case nortatorloginError.RESULT_NOT_EXIST_PLATFORM:
		{
			ProtoWriter.WriteInt32(-11231, dest);
			break;
		}
		case nortatorloginError.RESULT_EXIST_PLATFORM:
		{
			ProtoWriter.WriteInt32(-11232, dest);
			break;
		}
		case nortatorloginError.RESULT_NOT_PERMITTED_WITHDRAWAL:
		{
			ProtoWriter.WriteInt32(-11233, dest);
			break;
		}
		case nortatorloginError.RESULT_USER_LOGIN_BLOCKED:
		{
			ProtoWriter.WriteInt32(-11211, dest);
			break;
		}
		case nortatorloginError.RESULT_COMMON_STOP:
		{
			ProtoWriter.WriteInt32(-11230, dest);
			break;
		}
		default:
		{
			// Every unlisted member throws, so adding a member to the enum also requires a case
			// here.
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		}
	}
}
