/*
 * Converts several lego message and enum types to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each message Write writes only the fields that
 * differ from zero, null or empty, in ascending field-number order, then writes any unknown fields
 * kept from an earlier read. Each message Read loops over field headers until it sees 0, creates
 * the target object the first time it needs one, and stores unrecognised fields as extension data.
 * Enum Writes write a field-1 header and a fixed integer, enum Reads take only the integer, and an
 * unmapped value raises an enum exception in both directions. LocaleData nests LocaleDataKeyValue
 * entries as length-delimited sub-items by calling the element serializers between StartSubItem
 * and EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes a KakaoFriend's fourteen known fields as fields 1 to 14. The matching Read below uses
	/// the same numbers and wire types, so a number or type changed here must be changed there as
	/// well.
	/// </summary>
	private static void Write(lego.KakaoFriend obj, ProtoWriter writer)
	{
		// Only the exact type is handled. A derived instance would lose its extra members, so it
		// is rejected with an exception instead.
		if (obj.GetType() != typeof(lego.KakaoFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.KakaoFriend), obj.GetType());
		}
		ulong useruid = obj.useruid;
		// Zero is not written. Read assigns only the fields it finds, so an omitted field keeps
		// the initial value of the object being filled.
		if (useruid != 0uL)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(useruid, writer);
		}
		string text = obj.nickname;
		// Null and "" are both skipped, so the two cannot be told apart after a round trip.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int lcharacter_id = obj.lcharacter_id;
		if (lcharacter_id != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(lcharacter_id, writer);
		}
		int lastlogin = obj.lastlogin;
		if (lastlogin != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(lastlogin, writer);
		}
		int fp_resendtime = obj.fp_resendtime;
		if (fp_resendtime != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fp_resendtime, writer);
		}
		lego.KAKAO_FLAG push_flag = obj.push_flag;
		// Enum fields are mapped by hand rather than cast. Zero is skipped like any other default,
		// FLAG_ON is written as 1, and any other member raises an enum exception instead of
		// producing an unknown number on the wire.
		if (push_flag != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			lego.KAKAO_FLAG pushFlag = push_flag;
			if (pushFlag != 0)
			{
				if (pushFlag != lego.KAKAO_FLAG.FLAG_ON)
				{
					ProtoWriter.ThrowEnumException(writer, pushFlag);
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		string memberNo = obj.memberNo;
		if (memberNo != null && memberNo != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(memberNo, writer);
		}
		// Same mapping as field 6: FLAG_ON becomes 1, and any other non-zero member raises an
		// exception.
		lego.KAKAO_FLAG profile_flag = obj.profile_flag;
		if (profile_flag != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			lego.KAKAO_FLAG profileFlag = profile_flag;
			if (profileFlag != 0)
			{
				if (profileFlag != lego.KAKAO_FLAG.FLAG_ON)
				{
					ProtoWriter.ThrowEnumException(writer, profileFlag);
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		ulong lcharacteruid = obj.lcharacteruid;
		if (lcharacteruid != 0uL)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(lcharacteruid, writer);
		}
		int level = obj.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int support_endtime = obj.support_endtime;
		if (support_endtime != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(support_endtime, writer);
		}
		lego.PUSH_FLAG game_push_flag = obj.game_push_flag;
		// PUSH_FLAG follows the same scheme as KAKAO_FLAG, with PUSH_ON written as 1.
		if (game_push_flag != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			lego.PUSH_FLAG gamePushFlag = game_push_flag;
			if (gamePushFlag != 0)
			{
				if (gamePushFlag != lego.PUSH_FLAG.PUSH_ON)
				{
					ProtoWriter.ThrowEnumException(writer, gamePushFlag);
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		int reinforce = obj.reinforce;
		if (reinforce != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(reinforce, writer);
		}
		int awaken = obj.awaken;
		if (awaken != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(awaken, writer);
		}
		// Unknown fields that Read stored go after the known ones. An object read and rewritten by
		// this code therefore keeps field numbers it does not understand.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj if one is passed, otherwise creates a new one. Fields present in the stream
	/// overwrite existing values and absent fields are left alone, so calling this with an existing
	/// object merges into it.
	/// </summary>
	private static lego.KakaoFriend Read(lego.KakaoFriend obj, ProtoReader reader)
	{
		// Declared outside the loop and shared: fields 6 and 8 both use kakaoFlag, and field 12
		// uses pushFlag. Each case assigns the local before storing it.
		lego.KAKAO_FLAG kakaoFlag = default(lego.KAKAO_FLAG);
		lego.PUSH_FLAG pushFlag = default(lego.PUSH_FLAG);
		while (true)
		{
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which is
			// the loop's only normal exit.
			int field = reader.ReadFieldHeader();
			switch (field)
			{
			default:
				// Every branch creates the object lazily, so the result is never null. For
				// example, an empty message gives header 0 at once, and a fresh KakaoFriend is
				// returned.
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					// Registers the new instance with the reader so that its reference tracking
					// can refer back to this object.
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				// An unrecognised number, such as a field 15, is stored as extension data instead
				// of being dropped, and Write re-emits it.
				reader.AppendExtensionData(obj);
				break;
			case 0:
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				return obj;
			case 1:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				ulong useruid = reader.ReadUInt64();
				obj.useruid = useruid;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				string text = reader.ReadString();
				// A null string leaves any existing nickname in place.
				if (text != null)
				{
					obj.nickname = text;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.lcharacter_id = value;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.lastlogin = value;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.fp_resendtime = value;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				// The wire value is a raw int32: 0 maps to FLAG_OFF, 1 to FLAG_ON, and anything
				// else, such as 2, raises an enum exception.
				int enumValue = reader.ReadInt32();
				switch (enumValue)
				{
				default:
					reader.ThrowEnumException(typeof(lego.KAKAO_FLAG), enumValue);
					continue;
				case 0:
					kakaoFlag = lego.KAKAO_FLAG.FLAG_OFF;
					break;
				case 1:
					kakaoFlag = lego.KAKAO_FLAG.FLAG_ON;
					break;
				}
				obj.push_flag = kakaoFlag;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.memberNo = text;
				}
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				// Same decoding as field 6, but the result goes into profile_flag.
				int enumValue = reader.ReadInt32();
				switch (enumValue)
				{
				default:
					reader.ThrowEnumException(typeof(lego.KAKAO_FLAG), enumValue);
					continue;
				case 0:
					kakaoFlag = lego.KAKAO_FLAG.FLAG_OFF;
					break;
				case 1:
					kakaoFlag = lego.KAKAO_FLAG.FLAG_ON;
					break;
				}
				obj.profile_flag = kakaoFlag;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				ulong lcharacteruid = reader.ReadUInt64();
				obj.lcharacteruid = lcharacteruid;
				break;
			}
			case 10:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.level = value;
				break;
			}
			case 11:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.support_endtime = value;
				break;
			}
			case 12:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				// 0 maps to PUSH_OFF, 1 to PUSH_ON, and other values raise an exception.
				int enumValue = reader.ReadInt32();
				switch (enumValue)
				{
				default:
					reader.ThrowEnumException(typeof(lego.PUSH_FLAG), enumValue);
					continue;
				case 0:
					pushFlag = lego.PUSH_FLAG.PUSH_OFF;
					break;
				case 1:
					pushFlag = lego.PUSH_FLAG.PUSH_ON;
					break;
				}
				obj.game_push_flag = pushFlag;
				break;
			}
			case 13:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.reinforce = value;
				break;
			}
			case 14:
			{
				if (obj == null)
				{
					lego.KakaoFriend kakaoFriend = new lego.KakaoFriend();
					ProtoReader.NoteObject(kakaoFriend, reader);
					obj = kakaoFriend;
				}
				int value = reader.ReadInt32();
				obj.awaken = value;
				break;
			}
			}
		}
	}

	/// <summary>
	/// Writes a standalone result enum as field 1. Unlike message fields, the header is always
	/// written, so OK (0) is sent explicitly. Error members map to negative numbers; for example,
	/// PACKET_ERROR becomes -1, which the protobuf int32 encoding sign-extends into a ten-byte
	/// varint.
	/// </summary>
	private static void Write(lego.KakaoFriendInfoResult obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_DB_ACCESS_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_UNKNOW_ERROR:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		}
	}

	/// <summary>
	/// Reads only the integer value, because the caller has already consumed the field header. The
	/// numbers must mirror the Write above: 0, -1, -2 and -3.
	/// </summary>
	private static lego.KakaoFriendInfoResult Read(lego.KakaoFriendInfoResult obj, ProtoReader reader)
	{
		// Starts from the default so that the variable is set on every path. The default branch
		// ends in an enum exception rather than returning this value.
		lego.KakaoFriendInfoResult result = default(lego.KakaoFriendInfoResult);
		int value = reader.ReadInt32();
		switch (value)
		{
		default:
			reader.ThrowEnumException(typeof(lego.KakaoFriendInfoResult), value);
			break;
		case 0:
			result = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK;
			break;
		case -1:
			result = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_PACKET_ERROR;
			break;
		case -2:
			result = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_DB_ACCESS_ERROR;
			break;
		case -3:
			result = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_UNKNOW_ERROR;
			break;
		}
		return result;
	}

	/// <summary>
	/// KakaoInvite has one string field and three int32 fields, numbered 1 to 4, each omitted when
	/// it is null, empty or zero.
	/// </summary>
	private static void Write(lego.KakaoInvite obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.KakaoInvite))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.KakaoInvite), obj.GetType());
		}
		string kakao_id = obj.kakao_id;
		if (kakao_id != null && kakao_id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(kakao_id, writer);
		}
		// Zero counts and times are not written, so a reader leaves those fields at their initial
		// value.
		int retry_invite_time = obj.retry_invite_time;
		if (retry_invite_time != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(retry_invite_time, writer);
		}
		int daily_invite_count = obj.daily_invite_count;
		if (daily_invite_count != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(daily_invite_count, writer);
		}
		int total_invite_count = obj.total_invite_count;
		if (total_invite_count != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(total_invite_count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same loop as the KakaoFriend Read: it merges into obj or creates a new one, stops on header
	/// 0 and keeps unknown fields.
	/// </summary>
	private static lego.KakaoInvite Read(lego.KakaoInvite obj, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			switch (field)
			{
			default:
				if (obj == null)
				{
					lego.KakaoInvite kakaoInvite = new lego.KakaoInvite();
					ProtoReader.NoteObject(kakaoInvite, reader);
					obj = kakaoInvite;
				}
				reader.AppendExtensionData(obj);
				break;
			case 0:
				if (obj == null)
				{
					lego.KakaoInvite kakaoInvite = new lego.KakaoInvite();
					ProtoReader.NoteObject(kakaoInvite, reader);
					obj = kakaoInvite;
				}
				return obj;
			case 1:
			{
				if (obj == null)
				{
					lego.KakaoInvite kakaoInvite = new lego.KakaoInvite();
					ProtoReader.NoteObject(kakaoInvite, reader);
					obj = kakaoInvite;
				}
				// A null string leaves kakao_id unchanged.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.kakao_id = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.KakaoInvite kakaoInvite = new lego.KakaoInvite();
					ProtoReader.NoteObject(kakaoInvite, reader);
					obj = kakaoInvite;
				}
				int value = reader.ReadInt32();
				obj.retry_invite_time = value;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					lego.KakaoInvite kakaoInvite = new lego.KakaoInvite();
					ProtoReader.NoteObject(kakaoInvite, reader);
					obj = kakaoInvite;
				}
				int value = reader.ReadInt32();
				obj.daily_invite_count = value;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					lego.KakaoInvite kakaoInvite = new lego.KakaoInvite();
					ProtoReader.NoteObject(kakaoInvite, reader);
					obj = kakaoInvite;
				}
				int value = reader.ReadInt32();
				obj.total_invite_count = value;
				break;
			}
			}
		}
	}

	/// <summary>
	/// Three members map to 0, -1 and -2. Any other value raises an exception instead of being
	/// written.
	/// </summary>
	private static void Write(lego.KakaoInviteDenyResult obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_UNKNOW_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		}
	}

	/// <summary>
	/// The inverse of the Write above. An integer outside 0 to -2, such as -3, raises an enum
	/// exception.
	/// </summary>
	private static lego.KakaoInviteDenyResult Read(lego.KakaoInviteDenyResult obj, ProtoReader reader)
	{
		lego.KakaoInviteDenyResult result = default(lego.KakaoInviteDenyResult);
		int value = reader.ReadInt32();
		switch (value)
		{
		default:
			reader.ThrowEnumException(typeof(lego.KakaoInviteDenyResult), value);
			break;
		case 0:
			result = lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK;
			break;
		case -1:
			result = lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_PACKET_ERROR;
			break;
		case -2:
			result = lego.KakaoInviteDenyResult.KAKAO_INVITE_DENY_UNKNOW_ERROR;
			break;
		}
		return result;
	}

	/// <summary>
	/// Six members map to 0 through -5 in declaration order here. For example,
	/// RETRY_INVITE_TIME_ERROR is written as -4.
	/// </summary>
	private static void Write(lego.KakaoInviteResult obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case lego.KakaoInviteResult.KAKAO_INVITE_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case lego.KakaoInviteResult.KAKAO_INVITE_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case lego.KakaoInviteResult.KAKAO_INVITE_DB_ACCESS_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case lego.KakaoInviteResult.KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		case lego.KakaoInviteResult.KAKAO_INVITE_RETRY_INVITE_TIME_ERROR:
			ProtoWriter.WriteInt32(-4, writer);
			break;
		case lego.KakaoInviteResult.KAKAO_INVITE_UNKNOW_ERROR:
			ProtoWriter.WriteInt32(-5, writer);
			break;
		}
	}

	/// <summary>
	/// Decodes 0 to -5 back to the same members. For example, -3 becomes DAILY_INVITE_LIMIT_ERROR,
	/// and -6 raises an exception.
	/// </summary>
	private static lego.KakaoInviteResult Read(lego.KakaoInviteResult obj, ProtoReader reader)
	{
		lego.KakaoInviteResult result = default(lego.KakaoInviteResult);
		int value = reader.ReadInt32();
		switch (value)
		{
		default:
			reader.ThrowEnumException(typeof(lego.KakaoInviteResult), value);
			break;
		case 0:
			result = lego.KakaoInviteResult.KAKAO_INVITE_RESULT_OK;
			break;
		case -1:
			result = lego.KakaoInviteResult.KAKAO_INVITE_PACKET_ERROR;
			break;
		case -2:
			result = lego.KakaoInviteResult.KAKAO_INVITE_DB_ACCESS_ERROR;
			break;
		case -3:
			result = lego.KakaoInviteResult.KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR;
			break;
		case -4:
			result = lego.KakaoInviteResult.KAKAO_INVITE_RETRY_INVITE_TIME_ERROR;
			break;
		case -5:
			result = lego.KakaoInviteResult.KAKAO_INVITE_UNKNOW_ERROR;
			break;
		}
		return result;
	}

	/// <summary>
	/// Maps OK, PACKET_ERROR and UNKNOWN_ERROR to 0, -1 and -2, writing the field-1 header first.
	/// </summary>
	private static void Write(lego.KickUserResult obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case lego.KickUserResult.KICK_USER_PACKET_RESULT_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case lego.KickUserResult.KICK_USER_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case lego.KickUserResult.KICK_USER_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		}
	}

	/// <summary>
	/// Accepts only 0, -1 and -2. Any other integer raises an enum exception.
	/// </summary>
	private static lego.KickUserResult Read(lego.KickUserResult obj, ProtoReader reader)
	{
		lego.KickUserResult result = default(lego.KickUserResult);
		int value = reader.ReadInt32();
		switch (value)
		{
		default:
			reader.ThrowEnumException(typeof(lego.KickUserResult), value);
			break;
		case 0:
			result = lego.KickUserResult.KICK_USER_PACKET_RESULT_OK;
			break;
		case -1:
			result = lego.KickUserResult.KICK_USER_PACKET_ERROR;
			break;
		case -2:
			result = lego.KickUserResult.KICK_USER_UNKNOWN_ERROR;
			break;
		}
		return result;
	}

	/// <summary>
	/// L_VERSION has a single mapped member, CURRENT_GAMEDATA, written as 1. Any other value raises
	/// an exception.
	/// </summary>
	private static void Write(lego.L_VERSION obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj != lego.L_VERSION.CURRENT_GAMEDATA)
		{
			ProtoWriter.ThrowEnumException(writer, obj);
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Only 1 is accepted. For example, a 0 from the wire raises an enum exception instead of
	/// producing the enum's default.
	/// </summary>
	private static lego.L_VERSION Read(lego.L_VERSION obj, ProtoReader reader)
	{
		lego.L_VERSION result = default(lego.L_VERSION);
		int value = reader.ReadInt32();
		if (value != 1)
		{
			reader.ThrowEnumException(typeof(lego.L_VERSION), value);
		}
		else
		{
			result = lego.L_VERSION.CURRENT_GAMEDATA;
		}
		return result;
	}

	/// <summary>
	/// A loading tip is one int32 and three strings, numbered 1 to 4. Strings are omitted when they
	/// are null or empty.
	/// </summary>
	private static void Write(lego.LOADING_TIP obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.LOADING_TIP))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.LOADING_TIP), obj.GetType());
		}
		int loading_id = obj.loading_id;
		if (loading_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(loading_id, writer);
		}
		string loading_type = obj.loading_type;
		if (loading_type != null && loading_type != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(loading_type, writer);
		}
		string loading_tip_image = obj.loading_tip_image;
		if (loading_tip_image != null && loading_tip_image != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(loading_tip_image, writer);
		}
		string loading_tip_locale = obj.loading_tip_locale;
		if (loading_tip_locale != null && loading_tip_locale != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(loading_tip_locale, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same merge-or-create loop as the other message Reads: it ends on header 0 and keeps unknown
	/// fields as extension data.
	/// </summary>
	private static lego.LOADING_TIP Read(lego.LOADING_TIP obj, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			switch (field)
			{
			default:
				if (obj == null)
				{
					lego.LOADING_TIP loadingTip = new lego.LOADING_TIP();
					ProtoReader.NoteObject(loadingTip, reader);
					obj = loadingTip;
				}
				reader.AppendExtensionData(obj);
				break;
			case 0:
				if (obj == null)
				{
					lego.LOADING_TIP loadingTip = new lego.LOADING_TIP();
					ProtoReader.NoteObject(loadingTip, reader);
					obj = loadingTip;
				}
				return obj;
			case 1:
			{
				if (obj == null)
				{
					lego.LOADING_TIP loadingTip = new lego.LOADING_TIP();
					ProtoReader.NoteObject(loadingTip, reader);
					obj = loadingTip;
				}
				int value = reader.ReadInt32();
				obj.loading_id = value;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.LOADING_TIP loadingTip = new lego.LOADING_TIP();
					ProtoReader.NoteObject(loadingTip, reader);
					obj = loadingTip;
				}
				// A null string keeps the previous loading_type, as with the other string fields.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.loading_type = text;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					lego.LOADING_TIP loadingTip = new lego.LOADING_TIP();
					ProtoReader.NoteObject(loadingTip, reader);
					obj = loadingTip;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.loading_tip_image = text;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					lego.LOADING_TIP loadingTip = new lego.LOADING_TIP();
					ProtoReader.NoteObject(loadingTip, reader);
					obj = loadingTip;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.loading_tip_locale = text;
				}
				break;
			}
			}
		}
	}

	/// <summary>
	/// Writes the two version numbers, then each key-value entry as its own field-3 sub-message.
	/// </summary>
	private static void Write(lego.LocaleData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.LocaleData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.LocaleData), obj.GetType());
		}
		int major_ver = obj.major_ver;
		if (major_ver != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(major_ver, writer);
		}
		int minor_ver = obj.minor_ver;
		if (minor_ver != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(minor_ver, writer);
		}
		// A null list writes nothing, and so does an empty one. Each element gets its own header,
		// so the repeated field is not packed.
		if (obj.localedata_keyvalue != null)
		{
			foreach (lego.LocaleDataKeyValue localedata_keyValue in obj.localedata_keyvalue)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// The token from StartSubItem must be passed to EndSubItem after the nested Write,
				// so that the writer can close the length-delimited block around exactly this
				// element.
				SubItemToken token = ProtoWriter.StartSubItem(localedata_keyValue, writer);
				// Overload resolution picks the LocaleDataKeyValue Write from the element's static
				// type.
				Write(localedata_keyValue, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the version numbers and collects field-3 sub-messages as LocaleDataKeyValue items. It
	/// stops on header 0 and keeps unknown fields.
	/// </summary>
	private static lego.LocaleData Read(lego.LocaleData obj, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			switch (field)
			{
			default:
				if (obj == null)
				{
					lego.LocaleData localeData = new lego.LocaleData();
					ProtoReader.NoteObject(localeData, reader);
					obj = localeData;
				}
				reader.AppendExtensionData(obj);
				break;
			case 0:
				if (obj == null)
				{
					lego.LocaleData localeData = new lego.LocaleData();
					ProtoReader.NoteObject(localeData, reader);
					obj = localeData;
				}
				return obj;
			case 1:
			{
				if (obj == null)
				{
					lego.LocaleData localeData = new lego.LocaleData();
					ProtoReader.NoteObject(localeData, reader);
					obj = localeData;
				}
				int value = reader.ReadInt32();
				obj.major_ver = value;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					lego.LocaleData localeData = new lego.LocaleData();
					ProtoReader.NoteObject(localeData, reader);
					obj = localeData;
				}
				int value = reader.ReadInt32();
				obj.minor_ver = value;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					lego.LocaleData localeData = new lego.LocaleData();
					ProtoReader.NoteObject(localeData, reader);
					obj = localeData;
				}
				// Starts from the object's current list, so entries read into an object that
				// already has a list are added after its existing items.
				System.Collections.Generic.List<lego.LocaleDataKeyValue> list = obj.localedata_keyvalue;
				if (list == null)
				{
					list = new System.Collections.Generic.List<lego.LocaleDataKeyValue>();
				}
				// The field number is kept so that TryReadFieldHeader can continue the loop only
				// while the next header is field 3 again.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<lego.LocaleDataKeyValue> list2 = list;
					// Each item is framed as a sub-item. The reader stops at the item's end, and
					// EndSubItem with the same token returns to the outer message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed rather than an existing item, so each entry is read in its
					// own call to the LocaleDataKeyValue Read.
					lego.LocaleDataKeyValue item = Read((lego.LocaleDataKeyValue)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
	}

	/// <summary>
	/// Writes locale_id as field 1 and locale_text as field 2, each omitted when null or empty,
	/// then any stored unknown fields.
	/// </summary>
	private static void Write(lego.LocaleDataKeyValue obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(lego.LocaleDataKeyValue))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.LocaleDataKeyValue), obj.GetType());
		}
		string locale_id = obj.locale_id;
		if (locale_id != null && locale_id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(locale_id, writer);
		}
		string locale_text = obj.locale_text;
		if (locale_text != null && locale_text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(locale_text, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
