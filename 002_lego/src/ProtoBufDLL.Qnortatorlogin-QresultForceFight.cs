/*
 * Converts a set of message classes to and from the protobuf wire format through paired static
 * Write and Read overloads on a partial TypeModel. Each Write rejects any object whose runtime
 * type is not exactly the declared class. It then emits the known fields in ascending field-number
 * order, skipping any at its default, wrapping nested messages in start/end sub-item tokens, and
 * finally appends any unknown fields kept from an earlier read. Each Read pulls field headers
 * until the reader returns zero. It creates the target object lazily on the first field,
 * dispatches on the field number, and keeps unrecognised fields as extension data. Nested messages
 * recurse into the overload matching the field's static type, with the same reader or writer
 * passed down.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills x from the stream, or builds a new instance if x is null, and returns whichever object
	/// received the fields. Strings map to fields 1–4 and 7–9, and the platform enum maps to field
	/// 5; there is no case 6.
	/// </summary>
	private static lego.Qnortatorlogin Read(lego.Qnortatorlogin x, ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop so every occurrence of field 5 goes through the same variable.
		// If field 5 repeats, the last valid value is the one left in x.platform.
		lego.DEVICE_PLATFORM value = default(lego.DEVICE_PLATFORM);
		int field;
		// ReadFieldHeader returns 0 once the current message or sub-message is exhausted, which
		// ends the loop. Any positive number is a field to dispatch.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					// The object is created only when a field actually arrives. NoteObject
					// registers it with the reader right after construction, before any field is
					// assigned, so the reader's reference tracking sees it from the start.
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string memberNo = source.ReadString();
					// Only a non-null result is assigned, so a field that yields null leaves
					// whatever value x already had.
					if (memberNo != null) x.memberNo = memberNo;
					break;
				case 2:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string nickname = source.ReadString();
					if (nickname != null) x.nickname = nickname;
					break;
				case 3:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string secureSessionTicket = source.ReadString();
					if (secureSessionTicket != null) x.secureSessionTicket = secureSessionTicket;
					break;
				case 4:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string push_id = source.ReadString();
					if (push_id != null) x.push_id = push_id;
					break;
				case 5:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					// The wire carries a plain int32. For example, 2 becomes PLATFORM_ANDROID and
					// 1 becomes PLATFORM_IOS.
					int platformValue = source.ReadInt32();
					switch (platformValue) {
						case 1: value = lego.DEVICE_PLATFORM.PLATFORM_IOS; break;
						case 2: value = lego.DEVICE_PLATFORM.PLATFORM_ANDROID; break;

						// Any other number, such as 0 or 3, makes the reader throw. Reading stops
						// here, and x.platform is never assigned for that occurrence.
						default: source.ThrowEnumException(typeof (lego.DEVICE_PLATFORM), platformValue); break;
					}
					x.platform = value;
					break;
				case 7:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string kakao_id = source.ReadString();
					if (kakao_id != null) x.kakao_id = kakao_id;
					break;
				case 8:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string version = source.ReadString();
					if (version != null) x.version = version;
					break;
				case 9:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string gamedata_version = source.ReadString();
					if (gamedata_version != null) x.gamedata_version = gamedata_version;
					break;

				// Every unmatched field number lands here, including 6 and anything above 9. It is
				// stored in x's extension data rather than dropped, so a later Write can emit it
				// again.
				default:
					if (x == null) {
						x = new lego.Qnortatorlogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		// When the stream holds no fields at all, the loop never runs. A fresh, registered
		// instance is still returned, so callers never receive null.
		if (x == null) {
			x = new lego.Qnortatorlogin();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	/// <summary>
	/// Carries no known fields. The output consists only of extension data captured by an earlier
	/// Read, so a message read and written again keeps its unknown fields.
	/// </summary>
	private static void Write(lego.Qpopup obj, ProtoBuf.ProtoWriter dest)
	{
		// Compares runtime types exactly, so a derived class is rejected before anything is
		// written, even though it would pass an "is" check.
		if ((object)obj.GetType() != typeof(lego.Qpopup))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Qpopup), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// With no named cases, every field goes to extension data. An empty stream yields a new empty
	/// instance.
	/// </summary>
	private static lego.Qpopup Read(lego.Qpopup x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {

				default:
					if (x == null) {
						x = new lego.Qpopup();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.Qpopup();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	/// <summary>
	/// Same shape as the Qpopup pair: only extension data goes out, and every incoming field is
	/// kept as extension data.
	/// </summary>
	private static void Write(lego.QQuestRewardTakeAll obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QQuestRewardTakeAll))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QQuestRewardTakeAll), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QQuestRewardTakeAll Read(lego.QQuestRewardTakeAll x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {

				default:
					if (x == null) {
						x = new lego.QQuestRewardTakeAll();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QQuestRewardTakeAll();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QQuestRewardTakeOne obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QQuestRewardTakeOne))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QQuestRewardTakeOne), obj.GetType());
		}
		int quest_id = obj.quest_id;
		// Zero is the default and is omitted, so a receiver cannot tell 0 from absent. Any other
		// value is written as a varint under tag byte 0x08; for example, 300 encodes as 0xAC 0x02.
		if (quest_id != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(quest_id, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QQuestRewardTakeOne Read(lego.QQuestRewardTakeOne x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QQuestRewardTakeOne();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					int quest_id = source.ReadInt32();
					// Value types need no null check. If field 1 repeats, each read overwrites the
					// previous value and the last one wins.
					x.quest_id = quest_id;
					break;

				default:
					if (x == null) {
						x = new lego.QQuestRewardTakeOne();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QQuestRewardTakeOne();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QQuitChannel obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QQuitChannel))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QQuitChannel), obj.GetType());
		}
		string channel_uid = obj.channel_uid;
		// Both null and the empty string are skipped. An empty channel_uid therefore reaches the
		// receiver as absent, not as "".
		if (channel_uid != default(string) && channel_uid != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(channel_uid, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QQuitChannel Read(lego.QQuitChannel x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QQuitChannel();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string channel_uid = source.ReadString();
					if (channel_uid != null) x.channel_uid = channel_uid;
					break;

				default:
					if (x == null) {
						x = new lego.QQuitChannel();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QQuitChannel();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QRaidChat obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QRaidChat))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QRaidChat), obj.GetType());
		}
		string msg = obj.msg;
		// Like channel_uid, an empty or null msg is not written. Otherwise it goes out
		// length-prefixed under tag byte 0x0A.
		if (msg != default(string) && msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(msg, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QRaidChat Read(lego.QRaidChat x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QRaidChat();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string msg = source.ReadString();
					if (msg != null) x.msg = msg;
					break;

				default:
					if (x == null) {
						x = new lego.QRaidChat();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QRaidChat();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	/// <summary>
	/// Like Qpopup, only preserved extension data is emitted for this type.
	/// </summary>
	private static void Write(lego.QraidFriendList obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QraidFriendList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QraidFriendList), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QraidFriendList Read(lego.QraidFriendList x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {

				default:
					if (x == null) {
						x = new lego.QraidFriendList();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QraidFriendList();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QRaidIn obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QRaidIn))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QRaidIn), obj.GetType());
		}
		lego.JoinState state = obj.state;
		// A state equal to MAKE_ROOM is not written at all. The receiving Read then leaves x.state
		// at whatever the newly created object holds.
		if (state != lego.JoinState.MAKE_ROOM)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// Enum members are mapped to explicit wire numbers rather than cast, so JOIN_ROOM goes
			// out as 2. Any value outside the two named members throws instead of writing a raw
			// number.
			switch(state) {
				case lego.JoinState.MAKE_ROOM:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case lego.JoinState.JOIN_ROOM:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;

				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)state);
					break;
			}
		}
		
		lego.RaidUser user = obj.user;
		// A null user is skipped entirely, with no header and no empty sub-message.
		if (user != default(lego.RaidUser))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem must stay paired around the nested Write. The token lets
			// the writer fill in the length prefix of field 2 once the nested RaidUser bytes are
			// known.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user, dest);
			Write(user, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QRaidIn Read(lego.QRaidIn x, ProtoBuf.ProtoReader source)
	{
		// Holds the decoded enum across loop iterations, as platform does in the login reader.
		lego.JoinState state = default(lego.JoinState);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QRaidIn();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					int stateValue = source.ReadInt32();
					switch (stateValue) {
						case 1: state = lego.JoinState.MAKE_ROOM; break;
						case 2: state = lego.JoinState.JOIN_ROOM; break;

						default: source.ThrowEnumException(typeof (lego.JoinState), stateValue); break;
					}
					x.state = state;
					break;
				case 2:
					if (x == null) {
						x = new lego.QRaidIn();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					// The current x.user, possibly null, is handed to the RaidUser reader as its
					// starting instance. Whatever it returns replaces x.user only when non-null.
					lego.RaidUser user = x.user;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					lego.RaidUser finalUser = Read(user, source);
					// Closes the length-delimited region opened by StartSubItem, so the reader
					// resumes at the next field of QRaidIn rather than inside the user's bytes.
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (finalUser != null) x.user = finalUser;
					break;

				default:
					if (x == null) {
						x = new lego.QRaidIn();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QRaidIn();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QRaidInvite obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QRaidInvite))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QRaidInvite), obj.GetType());
		}
		ulong invite_useruid = obj.invite_useruid;
		// Zero is omitted. Any other value is written as an unsigned varint, so the full 64-bit
		// range is kept without sign handling.
		if (invite_useruid != default(ulong))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(invite_useruid, dest);
		}
		
		lego.RaidUser user = obj.user;
		if (user != default(lego.RaidUser))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user, dest);
			Write(user, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QRaidInvite Read(lego.QRaidInvite x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QRaidInvite();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					ulong invite_useruid = source.ReadUInt64();
					x.invite_useruid = invite_useruid;
					break;
				case 2:
					if (x == null) {
						x = new lego.QRaidInvite();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					// Same nested-read pattern as QRaidIn field 2: the existing user is passed in,
					// and only a non-null result is stored.
					lego.RaidUser user = x.user;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					lego.RaidUser finalUser = Read(user, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (finalUser != null) x.user = finalUser;
					break;

				default:
					if (x == null) {
						x = new lego.QRaidInvite();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QRaidInvite();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QRaidLogin obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QRaidLogin))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QRaidLogin), obj.GetType());
		}
		// Here token is the string field of QRaidLogin, not a SubItemToken. Null and empty are
		// both left out of the stream.
		string token = obj.token;
		if (token != default(string) && token != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(token, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QRaidLogin Read(lego.QRaidLogin x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QRaidLogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string token = source.ReadString();
					if (token != null) x.token = token;
					break;

				default:
					if (x == null) {
						x = new lego.QRaidLogin();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QRaidLogin();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QRaidOut obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QRaidOut))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QRaidOut), obj.GetType());
		}
		// Another type with no known fields, so only extension data is written.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QRaidOut Read(lego.QRaidOut x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {

				default:
					if (x == null) {
						x = new lego.QRaidOut();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QRaidOut();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QRaidPing obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QRaidPing))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QRaidPing), obj.GetType());
		}
		int latency = obj.latency;
		// Zero latency is omitted. A negative latency is valid but costly: as an int32 varint it
		// is sign-extended and takes ten bytes after the tag.
		if (latency != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(latency, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QRaidPing Read(lego.QRaidPing x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QRaidPing();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					int latency = source.ReadInt32();
					x.latency = latency;
					break;

				default:
					if (x == null) {
						x = new lego.QRaidPing();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QRaidPing();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	/// <summary>
	/// Only extension data is written, like the other field-less messages here.
	/// </summary>
	private static void Write(lego.QrecommendFriendList obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QrecommendFriendList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QrecommendFriendList), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QrecommendFriendList Read(lego.QrecommendFriendList x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {

				default:
					if (x == null) {
						x = new lego.QrecommendFriendList();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QrecommendFriendList();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.Qreport obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.Qreport))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Qreport), obj.GetType());
		}
		string report = obj.report;
		// Null or empty report text is not sent, and the reader then leaves x.report untouched.
		if (report != default(string) && report != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(report, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.Qreport Read(lego.Qreport x, ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.Qreport();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					string report = source.ReadString();
					if (report != null) x.report = report;
					break;

				default:
					if (x == null) {
						x = new lego.Qreport();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.Qreport();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	private static void Write(lego.QResultCorpsFight obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QResultCorpsFight))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QResultCorpsFight), obj.GetType());
		}
		lego.FightResult result = obj.result;
		// FIGHT_WIN is the omitted default, so only FIGHT_LOSE, written as 2, puts field 1 on the
		// wire.
		if (result != lego.FightResult.FIGHT_WIN)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch(result) {
				case lego.FightResult.FIGHT_WIN:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case lego.FightResult.FIGHT_LOSE:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;

				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)result);
					break;
			}
		}
		
		lego.BattleInfo battleinfo = obj.battleinfo;
		if (battleinfo != default(lego.BattleInfo))
		{
			// Field 100 with wire type String gives the tag 802, which encodes as the two varint
			// bytes 0xA2 0x06 ahead of the length-prefixed BattleInfo.
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battleinfo, dest);
			Write(battleinfo, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static lego.QResultCorpsFight Read(lego.QResultCorpsFight x, ProtoBuf.ProtoReader source)
	{
		// Declared once outside the loop. An invalid wire value throws before x.result is touched.
		lego.FightResult result = default(lego.FightResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch(field) {
				case 1:
					if (x == null) {
						x = new lego.QResultCorpsFight();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					int resultValue = source.ReadInt32();
					switch (resultValue) {
						case 1: result = lego.FightResult.FIGHT_WIN; break;
						case 2: result = lego.FightResult.FIGHT_LOSE; break;

						default: source.ThrowEnumException(typeof (lego.FightResult), resultValue); break;
					}
					x.result = result;
					break;
				// Field 100 is the nested BattleInfo. The existing x.battleinfo is passed to its
				// reader, and the sub-item token bounds how far that reader may consume.
				case 100:
					if (x == null) {
						x = new lego.QResultCorpsFight();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					lego.BattleInfo battleinfo = x.battleinfo;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					lego.BattleInfo finalBattleinfo = Read(battleinfo, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (finalBattleinfo != null) x.battleinfo = finalBattleinfo;
					break;

				default:
					if (x == null) {
						x = new lego.QResultCorpsFight();
						ProtoBuf.ProtoReader.NoteObject(x, source);
					}
					source.AppendExtensionData(x);
					break;
			}
		}
		if (x == null) {
			x = new lego.QResultCorpsFight();
			ProtoBuf.ProtoReader.NoteObject(x, source);
		}
		return x;
	}
	
	/// <summary>
	/// Writes fields 1, 2, 3, 100 and 102 in that order, each only when it differs from its
	/// default. Extension data follows last.
	/// </summary>
	private static void Write(lego.QresultForceFight obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(lego.QresultForceFight))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QresultForceFight), obj.GetType());
		}
		lego.ForceFightWinLoseResult winlose = obj.winlose;
		// As with FightResult, FORCE_FIGHT_WIN is never written, and FORCE_FIGHT_LOSE goes out as
		// 2.
		if (winlose != lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch(winlose) {
				case lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;

				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)winlose);
					break;
			}
		}
		
		int force_fight_id = obj.force_fight_id;
		// A force_fight_id of 0 is treated as absent and produces no bytes.
		if (force_fight_id != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(force_fight_id, dest);
		}
		
		string enemy_nickname = obj.enemy_nickname;
		// Null and empty nicknames are both omitted.
		if (enemy_nickname != default(string) && enemy_nickname != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(enemy_nickname, dest);
		}
		
		lego.BattleInfo battleinfo = obj.battleinfo;
		if (battleinfo != default(lego.BattleInfo))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battleinfo, dest);
			Write(battleinfo, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		
		// A null list writes nothing, and so does an empty list. The two cases are therefore
		// indistinguishable on the wire.
		List<lego.Character> enemy_characters = obj.enemy_characters;
		if (enemy_characters != default(List<lego.Character>))
		{
			List<lego.Character> list = enemy_characters;
			// Each character becomes its own field-102 entry rather than one packed block. A list
			// of three writes three separate length-prefixed sub-messages, in list order.
			foreach (lego.Character current in list)
			{
				// Tag 818 (field 102, wire type String) encodes as 0xB2 0x06. It is repeated
				// before every element.
				ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		
		// Extension data is written after all known fields, so unknown fields read earlier keep
		// their values but follow field 102 in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
