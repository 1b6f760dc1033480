/*
 * Hand-written protobuf-net serializers, within a TypeModel subclass, for several enums and small
 * request messages. Each enum writer writes its own field-1 varint header and then a fixed integer
 * code. Each enum reader reads only the integer, so the caller must already have consumed the
 * field header. Message writers reject derived types, write non-zero fields, then replay stored
 * extension data. Message readers walk field headers until the end, create and register an
 * instance when the first field arrives or at the end, and keep unrecognised fields as extension
 * data so a later write can emit them again.
 */
using ProtoBuf;
using ProtoBuf.Meta;



public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// The wire integer is cast straight to the enum, so the enum's underlying values must equal
	/// the wire codes. Only the listed codes pass. For example, 41 is not listed and reaches
	/// ThrowEnumException, while 42 is cast to the member whose value is 42. The value argument is
	/// ignored and only selects this overload.
	/// </summary>
	private static lego.QUEST_SUBTYPE Read(lego.QUEST_SUBTYPE value, ProtoReader source)
	{
		// The default is returned only if ThrowEnumException on the rejected path comes back
		// without throwing.
		lego.QUEST_SUBTYPE result = default(lego.QUEST_SUBTYPE);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1: case 2: case 3: case 4: case 5:
		case 7: case 8: case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16:
		case 17: case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26:
		case 27: case 28: case 29: case 30: case 31: case 32: case 33: case 34: case 35: case 36:
		case 37: case 38: case 39: case 40:
		case 42: case 43: case 44: case 45: case 46: case 47: case 48: case 49: case 50:
		case 100: case 101: case 102: case 103: case 104: case 105: case 106: case 107:
		case 200: case 201: case 202: case 203: case 204: case 205: case 206: case 207: case 208:
		case 210: case 211: case 212: case 213: case 214: case 215: case 216: case 217: case 218:
		case 219: case 220: case 221: case 222: case 223: case 224: case 225: case 226: case 227:
		case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 235: case 236:
		case 237: case 238: case 239: case 240: case 241: case 242: case 243: case 244: case 245:
		case 246: case 247: case 248:
		case 250: case 251: case 252: case 253: case 254: case 255: case 256:
		case 260: case 261: case 262: case 263: case 264: case 265: case 266:
		case 270: case 271: case 272:
			result = (lego.QUEST_SUBTYPE)num;
			break;
		default:
			source.ThrowEnumException(typeof(lego.QUEST_SUBTYPE), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// The header is written before the switch, so an unmapped value has already emitted a field-1
	/// header when ThrowEnumException runs. Each of the six members gets an explicit code from 1 to
	/// 6 rather than a cast. Changing a code here needs the same change in the matching Read.
	/// </summary>
	private static void Write(lego.QUEST_TYPE value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case lego.QUEST_TYPE.DAILY:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case lego.QUEST_TYPE.WEEKLY:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case lego.QUEST_TYPE.ACHIEVE:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case lego.QUEST_TYPE.EVENT:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case lego.QUEST_TYPE.TUTORIAL:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case lego.QUEST_TYPE.REVIEW:
			ProtoWriter.WriteInt32(6, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// This is the mirror of the QUEST_TYPE writer, mapping codes 1 to 6 back to members. The
	/// default case being listed first does not change matching. Any other code, including 0, is
	/// rejected.
	/// </summary>
	private static lego.QUEST_TYPE Read(lego.QUEST_TYPE value, ProtoReader source)
	{
		lego.QUEST_TYPE result = default(lego.QUEST_TYPE);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(lego.QUEST_TYPE), num);
			break;
		case 1:
			result = lego.QUEST_TYPE.DAILY;
			break;
		case 2:
			result = lego.QUEST_TYPE.WEEKLY;
			break;
		case 3:
			result = lego.QUEST_TYPE.ACHIEVE;
			break;
		case 4:
			result = lego.QUEST_TYPE.EVENT;
			break;
		case 5:
			result = lego.QUEST_TYPE.TUTORIAL;
			break;
		case 6:
			result = lego.QUEST_TYPE.REVIEW;
			break;
		}
		return result;
	}

	/// <summary>
	/// 0 means success, 1 means a partial reward, and -1 to -12 are error codes. Under standard
	/// protobuf varint encoding, a negative int32 is sign-extended to 64 bits, so each negative
	/// code takes ten bytes on the wire.
	/// </summary>
	private static void Write(lego.QuestTakeResult value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_PACKET_RESULT_OK:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_DB_ACCESS_ERROR:
			ProtoWriter.WriteInt32(-2, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-3, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_REWARD_STANDBY_NONE_ERROR:
			ProtoWriter.WriteInt32(-4, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_COST_MAX_ERROR:
			ProtoWriter.WriteInt32(-5, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR:
			ProtoWriter.WriteInt32(-6, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_NORTATOR_HTTP_ERROR:
			ProtoWriter.WriteInt32(-7, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_NORTATOR_URL_ERROR:
			ProtoWriter.WriteInt32(-8, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_NORTATOR_API_ERROR:
			ProtoWriter.WriteInt32(-9, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_NORTATOR_CRITICAL_ERROR:
			ProtoWriter.WriteInt32(-10, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_CASH_BLOCK_ERROR:
			ProtoWriter.WriteInt32(-11, dest);
			break;
		case lego.QuestTakeResult.QUESTTAKE_EVENT_FINISHED_ERROR:
			ProtoWriter.WriteInt32(-12, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// This inverts the QuestTakeResult writer. For example, -12 reads as
	/// QUESTTAKE_EVENT_FINISHED_ERROR, while -13 or 2 goes to ThrowEnumException.
	/// </summary>
	private static lego.QuestTakeResult Read(lego.QuestTakeResult value, ProtoReader source)
	{
		lego.QuestTakeResult result = default(lego.QuestTakeResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART;
			break;
		case 0:
			result = lego.QuestTakeResult.QUESTTAKE_PACKET_RESULT_OK;
			break;
		case -1:
			result = lego.QuestTakeResult.QUESTTAKE_PACKET_ERROR;
			break;
		case -2:
			result = lego.QuestTakeResult.QUESTTAKE_DB_ACCESS_ERROR;
			break;
		case -3:
			result = lego.QuestTakeResult.QUESTTAKE_UNKNOWN_ERROR;
			break;
		case -4:
			result = lego.QuestTakeResult.QUESTTAKE_REWARD_STANDBY_NONE_ERROR;
			break;
		case -5:
			result = lego.QuestTakeResult.QUESTTAKE_COST_MAX_ERROR;
			break;
		case -6:
			result = lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR;
			break;
		case -7:
			result = lego.QuestTakeResult.QUESTTAKE_NORTATOR_HTTP_ERROR;
			break;
		case -8:
			result = lego.QuestTakeResult.QUESTTAKE_NORTATOR_URL_ERROR;
			break;
		case -9:
			result = lego.QuestTakeResult.QUESTTAKE_NORTATOR_API_ERROR;
			break;
		case -10:
			result = lego.QuestTakeResult.QUESTTAKE_NORTATOR_CRITICAL_ERROR;
			break;
		case -11:
			result = lego.QuestTakeResult.QUESTTAKE_CASH_BLOCK_ERROR;
			break;
		case -12:
			result = lego.QuestTakeResult.QUESTTAKE_EVENT_FINISHED_ERROR;
			break;
		default:
			source.ThrowEnumException(typeof(lego.QuestTakeResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Only the OK member has a code (0). Any other value throws after the header has been written.
	/// </summary>
	private static void Write(lego.QuitChannelNoticeResult value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == lego.QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Only code 0 is accepted. A non-zero code reaches ThrowEnumException, and the default result
	/// after it is returned only if that call does not throw.
	/// </summary>
	private static lego.QuitChannelNoticeResult Read(lego.QuitChannelNoticeResult value, ProtoReader source)
	{
		lego.QuitChannelNoticeResult result = default(lego.QuitChannelNoticeResult);
		int num = source.ReadInt32();
		if (num == 0)
		{
			return lego.QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK;
		}
		source.ThrowEnumException(typeof(lego.QuitChannelNoticeResult), num);
		return result;
	}

	/// <summary>
	/// QuitChannelResult maps OK to 0 and its four errors to -1 through -4, with the same
	/// header-first order as the other enum writers.
	/// </summary>
	private static void Write(lego.QuitChannelResult value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case lego.QuitChannelResult.QUIT_CHANNEL_RESULT_OK:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case lego.QuitChannelResult.QUIT_CHANNEL_PACKET_ERROR:
			ProtoWriter.WriteInt32(-1, dest);
			break;
		case lego.QuitChannelResult.QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR:
			ProtoWriter.WriteInt32(-2, dest);
			break;
		case lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR:
			ProtoWriter.WriteInt32(-3, dest);
			break;
		case lego.QuitChannelResult.QUIT_CHANNEL_UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// The inverse mapping accepts only 0 to -4. For example, -5 is rejected.
	/// </summary>
	private static lego.QuitChannelResult Read(lego.QuitChannelResult value, ProtoReader source)
	{
		lego.QuitChannelResult result = default(lego.QuitChannelResult);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = lego.QuitChannelResult.QUIT_CHANNEL_RESULT_OK;
			break;
		case -1:
			result = lego.QuitChannelResult.QUIT_CHANNEL_PACKET_ERROR;
			break;
		case -2:
			result = lego.QuitChannelResult.QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR;
			break;
		case -3:
			result = lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR;
			break;
		case -4:
			result = lego.QuitChannelResult.QUIT_CHANNEL_UNKNOWN_ERROR;
			break;
		default:
			source.ThrowEnumException(typeof(lego.QuitChannelResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// The exact type comparison throws for any subclass, so a derived object is never written as
	/// if it were a plain QuserInfo.
	/// </summary>
	private static void Write(lego.QuserInfo value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(lego.QuserInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.QuserInfo), ((object)value).GetType());
		}
		ulong req_useruid = value.req_useruid;
		// A zero id is left out of the stream. When read back, field 1 is then absent and the
		// property keeps its default, which is also 0, so the round trip holds.
		if (req_useruid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(req_useruid, dest);
		}
		// This replays fields that an earlier Read kept as extension data, so unknown fields
		// survive a read followed by a write.
		ProtoWriter.AppendExtensionData(value as IExtensible, dest);
	}

	/// <summary>
	/// When value is non-null, its contents are merged: field 1 overwrites req_useruid and other
	/// fields are added to extension data. When value is null, a new instance is created at the
	/// first header, or after the loop if the stream holds no fields. In either case NoteObject
	/// registers the object with the reader before any data is set on it.
	/// </summary>
	private static lego.QuserInfo Read(lego.QuserInfo value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					lego.QuserInfo obj = new lego.QuserInfo();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				ulong req_useruid = source.ReadUInt64();
				value.req_useruid = req_useruid;
				continue;
			}
			// Any field number other than 1 goes to extension data, so the message can still be
			// read when the sender adds fields this code does not know.
			if (value == null)
			{
				lego.QuserInfo obj2 = new lego.QuserInfo();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			source.AppendExtensionData(value as IExtensible);
		}
		if (value == null)
		{
			lego.QuserInfo obj3 = new lego.QuserInfo();
			ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// This has the same layout and rules as the QuserInfo writer: an exact type check, req_useruid
	/// as field 1 only when it is non-zero, then extension data.
	/// </summary>
	private static void Write(lego.QuserInven value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(lego.QuserInven))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.QuserInven), ((object)value).GetType());
		}
		ulong req_useruid = value.req_useruid;
		if (req_useruid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(req_useruid, dest);
		}
		ProtoWriter.AppendExtensionData(value as IExtensible, dest);
	}

	/// <summary>
	/// This follows the same merge-or-create flow as the QuserInfo reader. Field 1 sets req_useruid
	/// and all other fields go to extension data.
	/// </summary>
	private static lego.QuserInven Read(lego.QuserInven value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					lego.QuserInven obj = new lego.QuserInven();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				ulong req_useruid = source.ReadUInt64();
				value.req_useruid = req_useruid;
				continue;
			}
			if (value == null)
			{
				lego.QuserInven obj2 = new lego.QuserInven();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			source.AppendExtensionData(value as IExtensible);
		}
		if (value == null)
		{
			lego.QuserInven obj3 = new lego.QuserInven();
			ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// The message declares no fields of its own, so after the type check only stored extension
	/// data is written. An instance with no stored extension data produces an empty message.
	/// </summary>
	private static void Write(lego.QUserWithdraw value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(lego.QUserWithdraw))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.QUserWithdraw), ((object)value).GetType());
		}
		ProtoWriter.AppendExtensionData(value as IExtensible, dest);
	}

	/// <summary>
	/// With no known field numbers, every field read is kept as extension data. Empty input still
	/// returns a new instance registered through NoteObject.
	/// </summary>
	private static lego.QUserWithdraw Read(lego.QUserWithdraw value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null)
			{
				lego.QUserWithdraw obj = new lego.QUserWithdraw();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			source.AppendExtensionData(value as IExtensible);
		}
		if (value == null)
		{
			lego.QUserWithdraw obj2 = new lego.QUserWithdraw();
			ProtoReader.NoteObject(obj2, source);
			value = obj2;
		}
		return value;
	}

	/// <summary>
	/// This matches the QUserWithdraw writer: it rejects subclasses and writes nothing but
	/// extension data.
	/// </summary>
	private static void Write(lego.QworldMapList value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(lego.QworldMapList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.QworldMapList), ((object)value).GetType());
		}
		ProtoWriter.AppendExtensionData(value as IExtensible, dest);
	}

	/// <summary>
	/// This matches the QUserWithdraw reader. Every field goes to extension data, and an instance
	/// is created lazily when value is null.
	/// </summary>
	private static lego.QworldMapList Read(lego.QworldMapList value, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (value == null)
			{
				lego.QworldMapList obj = new lego.QworldMapList();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			source.AppendExtensionData(value as IExtensible);
		}
		if (value == null)
		{
			lego.QworldMapList obj2 = new lego.QworldMapList();
			ProtoReader.NoteObject(obj2, source);
			value = obj2;
		}
		return value;
	}
}
