/*
 * Converts several message types in the lego namespace to and from the protocol buffer wire
 * format, using protobuf-net's ProtoWriter and ProtoReader, with Write and Read overloads picked
 * by the static type of the argument. Each Write first refuses any instance whose runtime type is
 * not exactly the declared type. It then emits, in ascending field-number order, only the fields
 * that differ from their default, and ends by appending the unknown fields stored on the object.
 * Each Read loops over field headers until the reader reports the end of the message, creating the
 * target on the first field when the caller passed null and registering it with the reader.
 * Unrecognized fields are kept as extension data, and an empty message still yields a fresh
 * instance rather than null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL: TypeModel
{
	/// <summary>
	/// Qmyinfo declares no fields here, so its encoded form consists only of the extension data it
	/// carries.
	/// </summary>
	private static void Write(lego.Qmyinfo obj, ProtoWriter dest)
	{
		// The comparison is on the exact runtime type, so an instance of a subclass throws here
		// instead of being written with only this type's layout.
		if(obj.GetType() != typeof(lego.Qmyinfo)) ThrowUnexpectedSubtype(typeof(lego.Qmyinfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Because Qmyinfo defines no field numbers, every header read is treated as unknown and stored
	/// on value as extension data.
	/// </summary>
	private static lego.Qmyinfo Read(lego.Qmyinfo value, ProtoReader source)
	{
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			// The instance is created only once a field actually arrives, so a non-null value
			// passed by the caller is merged into rather than replaced.
			if (value == null) { lego.Qmyinfo tmp = new lego.Qmyinfo(); ProtoReader.NoteObject(tmp, source); value = tmp;}
			source.AppendExtensionData(value);
			}
		// Reached with value still null only when the message held no fields and the caller passed
		// null; creating the instance here means the method never returns null.
		if (value == null) { lego.Qmyinfo tmp = new lego.Qmyinfo(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// Writes up to 25 fields, numbered 1 to 25 in member order, each a length-delimited string
	/// except field 6, which carries the platform enum as a varint.
	/// </summary>
	private static void Write(lego.Qzenvalorlogin obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.Qzenvalorlogin)) ThrowUnexpectedSubtype(typeof(lego.Qzenvalorlogin), obj.GetType());
		String tmpRef1 = obj.sessionid;
		// Null and empty strings are both left out, so the wire cannot tell them apart: a
		// sessionid of "" produces no field 1, and on reading the member keeps whatever value it
		// already had.
		if (tmpRef1 != null && tmpRef1 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef1, dest);
		}
		String tmpRef2 = obj.username;
		if (tmpRef2 != null && tmpRef2 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef2, dest);
		}
		String tmpRef3 = obj.deviceid;
		if (tmpRef3 != null && tmpRef3 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef3, dest);
		}
		String tmpRef4 = obj.nickname;
		if (tmpRef4 != null && tmpRef4 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef4, dest);
		}
		String tmpRef5 = obj.push_id;
		if (tmpRef5 != null && tmpRef5 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef5, dest);
		}
		lego.DEVICE_PLATFORM tmpRef6 = obj.platform;
		// PLATFORM_IOS counts as the default and is not written, so a message without field 6
		// leaves platform untouched when Read decodes it. Any other value writes the header first
		// and then the switch emits its integer; a value that is neither named member reaches
		// ThrowEnumException after the header is already in the stream.
		if (tmpRef6 != lego.DEVICE_PLATFORM.PLATFORM_IOS) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); switch (tmpRef6) {
		case lego.DEVICE_PLATFORM.PLATFORM_IOS: ProtoWriter.WriteInt32((int) lego.DEVICE_PLATFORM.PLATFORM_IOS, dest); break; 
		case lego.DEVICE_PLATFORM.PLATFORM_ANDROID: ProtoWriter.WriteInt32((int) lego.DEVICE_PLATFORM.PLATFORM_ANDROID, dest); break; 
		default: ProtoWriter.ThrowEnumException(dest, tmpRef6); break; 
		} }
		String tmpRef7 = obj.gamedata_version;
		if (tmpRef7 != null && tmpRef7 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef7, dest);
		}
		String tmpRef8 = obj.userip;
		if (tmpRef8 != null && tmpRef8 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef8, dest);
		}
		String tmpRef9 = obj.device_platform;
		if (tmpRef9 != null && tmpRef9 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef9, dest);
		}
		String tmpRef10 = obj.device_model;
		if (tmpRef10 != null && tmpRef10 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef10, dest);
		}
		String tmpRef11 = obj.os_name;
		if (tmpRef11 != null && tmpRef11 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef11, dest);
		}
		String tmpRef12 = obj.os_ver;
		if (tmpRef12 != null && tmpRef12 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef12, dest);
		}
		String tmpRef13 = obj.mac_addr;
		if (tmpRef13 != null && tmpRef13 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef13, dest);
		}
		String tmpRef14 = obj.device_height;
		if (tmpRef14 != null && tmpRef14 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef14, dest);
		}
		String tmpRef15 = obj.device_width;
		if (tmpRef15 != null && tmpRef15 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef15, dest);
		}
		String tmpRef16 = obj.app_channel;
		if (tmpRef16 != null && tmpRef16 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef16, dest);
		}
		String tmpRef17 = obj.app_ver;
		if (tmpRef17 != null && tmpRef17 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef17, dest);
		}
		String tmpRef18 = obj.udid;
		if (tmpRef18 != null && tmpRef18 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef18, dest);
		}
		String tmpRef19 = obj.isp;
		if (tmpRef19 != null && tmpRef19 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef19, dest);
		}
		String tmpRef20 = obj.network;
		if (tmpRef20 != null && tmpRef20 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef20, dest);
		}
		String tmpRef21 = obj.pay_channel;
		if (tmpRef21 != null && tmpRef21 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef21, dest);
		}
		String tmpRef22 = obj.package_name;
		if (tmpRef22 != null && tmpRef22 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef22, dest);
		}
		String tmpRef23 = obj.root;
		if (tmpRef23 != null && tmpRef23 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef23, dest);
		}
		String tmpRef24 = obj.activate_code;
		if (tmpRef24 != null && tmpRef24 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef24, dest);
		}
		String tmpRef25 = obj.old_accountid;
		if (tmpRef25 != null && tmpRef25 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef25, dest);
		}
		// Unknown fields captured by an earlier Read are appended after the declared ones, so
		// fields this type does not declare survive a read followed by a write.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Maps each field number to its member. String fields are assigned only when ReadString yields
	/// a non-null value, and field 6 passes through a strict integer-to-enum mapping.
	/// </summary>
	private static lego.Qzenvalorlogin Read(lego.Qzenvalorlogin value, ProtoReader source)
	{
		// Declared outside the loop and reassigned on every field 6, each of which also writes
		// value.platform, so when the field repeats the last occurrence wins.
		lego.DEVICE_PLATFORM tmpRef6 = default(lego.DEVICE_PLATFORM);
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each case ends
		// in continue, which moves straight on to the next header.
		while((field = source.ReadFieldHeader()) > 0) {
			string tmpRef = null;
			switch (field)
			{
				case 1:
					// Every case repeats this lazy creation because any field may be the first one
					// in the stream.
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					// Keeping the existing member when ReadString yields null means a
					// caller-supplied object keeps its earlier value instead of being overwritten
					// with null.
					if(tmpRef != null) value.sessionid = tmpRef; 
					continue;
				case 2:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.username = tmpRef; 
					continue;
				case 3:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.deviceid = tmpRef; 
					continue;
				case 4:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.nickname = tmpRef; 
					continue;
				case 5:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.push_id = tmpRef; 
					continue;
				case 6:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					// Wire value 1 becomes PLATFORM_IOS and 2 becomes PLATFORM_ANDROID. For
					// example, a varint 2 sets platform to Android, while a 3 goes to
					// ThrowEnumException and the assignment below is not reached.
					int platformValue = source.ReadInt32();
					switch (platformValue)
					{
						// These wire numbers have to match the integers Write produces from the
						// enum casts for a read-then-write to give back the same bytes.
						case 1: tmpRef6 = lego.DEVICE_PLATFORM.PLATFORM_IOS; break;
						case 2: tmpRef6 = lego.DEVICE_PLATFORM.PLATFORM_ANDROID; break; 
						default: source.ThrowEnumException(typeof(lego.DEVICE_PLATFORM), platformValue); break; 
					 }
					value.platform = tmpRef6; 
					continue;
				case 7:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.gamedata_version = tmpRef; 
					continue;
				case 8:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.userip = tmpRef; 
					continue;
				case 9:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.device_platform = tmpRef; 
					continue;
				case 10:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.device_model = tmpRef; 
					continue;
				case 11:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.os_name = tmpRef; 
					continue;
				case 12:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.os_ver = tmpRef; 
					continue;
				case 13:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.mac_addr = tmpRef; 
					continue;
				case 14:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.device_height = tmpRef; 
					continue;
				case 15:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.device_width = tmpRef; 
					continue;
				case 16:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.app_channel = tmpRef; 
					continue;
				case 17:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.app_ver = tmpRef; 
					continue;
				case 18:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.udid = tmpRef; 
					continue;
				case 19:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.isp = tmpRef; 
					continue;
				case 20:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.network = tmpRef; 
					continue;
				case 21:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.pay_channel = tmpRef; 
					continue;
				case 22:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.package_name = tmpRef; 
					continue;
				case 23:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.root = tmpRef; 
					continue;
				case 24:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.activate_code = tmpRef; 
					continue;
				case 25:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					if(tmpRef != null) value.old_accountid = tmpRef; 
					continue;
				// Unrecognized numbers, including any above 25, are buffered into value's
				// extension data rather than skipped, so Write can send them out again. The break
				// only leaves the switch, and the loop then reads the next header.
				default:
					if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					source.AppendExtensionData(value);
					break;
			}
			}
		// Covers the empty-message case, so a null argument still comes back as a new, registered
		// instance.
		if (value == null) { lego.Qzenvalorlogin tmp = new lego.Qzenvalorlogin(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// Writes three int32 members as varints, each only when nonzero. For example, round_number 3
	/// and round_score 0 produce field 1 with value 3 and no field 2.
	/// </summary>
	private static void Write(lego.QnextInfinityFight obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.QnextInfinityFight)) ThrowUnexpectedSubtype(typeof(lego.QnextInfinityFight), obj.GetType());
		int tmpRef1 = obj.round_number;
		// Zero and "absent" share one encoding, so a reader sees an unset round_number and an
		// explicit 0 as the same thing.
		if (tmpRef1 != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpRef1, dest);
		}
		int tmpRef2 = obj.round_score;
		if (tmpRef2 != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpRef2, dest);
		}
		int tmpRef3 = obj.inf_fight_id;
		if (tmpRef3 != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpRef3, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// ReadInt32 has no null result, so integer members are assigned directly. A field missing from
	/// the stream leaves the member as it was before the call.
	/// </summary>
	private static lego.QnextInfinityFight Read(lego.QnextInfinityFight value, ProtoReader source)
	{
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			// Reset on each pass, but every case reads it fresh before use, so no value carries
			// over between fields.
			int tmpRef = default(int);
			switch (field)
			{
				case 1:
					if (value == null) { lego.QnextInfinityFight tmp = new lego.QnextInfinityFight(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadInt32();
					value.round_number = tmpRef; 
					continue;
				case 2:
					if (value == null) { lego.QnextInfinityFight tmp = new lego.QnextInfinityFight(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadInt32();
					value.round_score = tmpRef; 
					continue;
				case 3:
					if (value == null) { lego.QnextInfinityFight tmp = new lego.QnextInfinityFight(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadInt32();
					value.inf_fight_id = tmpRef; 
					continue;
				default:
					// Field numbers other than 1 to 3 become extension data on the instance, which
					// is created here first if this unknown field is the first one seen.
					if (value == null) { lego.QnextInfinityFight tmp = new lego.QnextInfinityFight(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					source.AppendExtensionData(value);
					break;
			}
			}
		if (value == null) { lego.QnextInfinityFight tmp = new lego.QnextInfinityFight(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// Carries a single string as field 1, left out when null or empty.
	/// </summary>
	private static void Write(lego.QnicknameSearch obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.QnicknameSearch)) ThrowUnexpectedSubtype(typeof(lego.QnicknameSearch), obj.GetType());
		String tmpRef1 = obj.nickname;
		if (tmpRef1 != null && tmpRef1 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef1, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Only field number 1 maps to a member; every other number is kept as extension data.
	/// </summary>
	private static lego.QnicknameSearch Read(lego.QnicknameSearch value, ProtoReader source)
	{
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			string tmpRef = null;
			switch (field)
			{
				case 1:
					if (value == null) { lego.QnicknameSearch tmp = new lego.QnicknameSearch(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadString();
					// A null from ReadString leaves nickname unchanged, matching the other string
					// readers in this class.
					if(tmpRef != null) value.nickname = tmpRef; 
					continue;
				default:
					if (value == null) { lego.QnicknameSearch tmp = new lego.QnicknameSearch(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					source.AppendExtensionData(value);
					break;
			}
			}
		if (value == null) { lego.QnicknameSearch tmp = new lego.QnicknameSearch(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// Like Qmyinfo, this type declares no fields, so only its extension data reaches the stream.
	/// </summary>
	private static void Write(lego.QNPCToken obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.QNPCToken)) ThrowUnexpectedSubtype(typeof(lego.QNPCToken), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Every header read here is unknown by definition and goes to extension data; an empty message
	/// returns a fresh instance.
	/// </summary>
	private static lego.QNPCToken Read(lego.QNPCToken value, ProtoReader source)
	{
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if (value == null) { lego.QNPCToken tmp = new lego.QNPCToken(); ProtoReader.NoteObject(tmp, source); value = tmp;}
			source.AppendExtensionData(value);
			}
		if (value == null) { lego.QNPCToken tmp = new lego.QNPCToken(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// Declares no fields, so the output is its extension data alone.
	/// </summary>
	private static void Write(lego.QOpenRaidRoom obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.QOpenRaidRoom)) ThrowUnexpectedSubtype(typeof(lego.QOpenRaidRoom), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Each field is stored as extension data; a null value is created on the first field or after
	/// the loop.
	/// </summary>
	private static lego.QOpenRaidRoom Read(lego.QOpenRaidRoom value, ProtoReader source)
	{
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if (value == null) { lego.QOpenRaidRoom tmp = new lego.QOpenRaidRoom(); ProtoReader.NoteObject(tmp, source); value = tmp;}
			source.AppendExtensionData(value);
			}
		if (value == null) { lego.QOpenRaidRoom tmp = new lego.QOpenRaidRoom(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// A package_id of 0 is not written and cannot be told apart from a missing field on the wire.
	/// </summary>
	private static void Write(lego.Qpackagereward obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.Qpackagereward)) ThrowUnexpectedSubtype(typeof(lego.Qpackagereward), obj.GetType());
		int tmpRef1 = obj.package_id;
		if (tmpRef1 != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpRef1, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills package_id and any other number is kept as extension data, so Write can send
	/// it back out.
	/// </summary>
	private static lego.Qpackagereward Read(lego.Qpackagereward value, ProtoReader source)
	{
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			int tmpRef = default(int);
			switch (field)
			{
				case 1:
					if (value == null) { lego.Qpackagereward tmp = new lego.Qpackagereward(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					tmpRef = source.ReadInt32();
					value.package_id = tmpRef; 
					continue;
				default:
					if (value == null) { lego.Qpackagereward tmp = new lego.Qpackagereward(); ProtoReader.NoteObject(tmp, source); value = tmp;}
					source.AppendExtensionData(value);
					break;
			}
			}
		if (value == null) { lego.Qpackagereward tmp = new lego.Qpackagereward(); ProtoReader.NoteObject(tmp, source); value = tmp;}
		return value;
	}
	/// <summary>
	/// Field numbers run 1 to 5 and then 7 to 9. Number 6 is never written: kakao_id goes out as
	/// field 7, version as 8 and gamedata_version as 9, so decoders must key on these numbers
	/// rather than on member order.
	/// </summary>
	private static void Write(lego.Qnortatorlogin obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(lego.Qnortatorlogin)) ThrowUnexpectedSubtype(typeof(lego.Qnortatorlogin), obj.GetType());
		String tmpRef1 = obj.memberNo;
		if (tmpRef1 != null && tmpRef1 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef1, dest);
		}
		String tmpRef2 = obj.nickname;
		if (tmpRef2 != null && tmpRef2 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef2, dest);
		}
		String tmpRef3 = obj.secureSessionTicket;
		if (tmpRef3 != null && tmpRef3 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef3, dest);
		}
		String tmpRef4 = obj.push_id;
		if (tmpRef4 != null && tmpRef4 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef4, dest);
		}
		lego.DEVICE_PLATFORM tmpRef5 = obj.platform;
		// Same default rule as the other login message, but here platform is field 5, and
		// PLATFORM_IOS is again left out of the stream.
		if (tmpRef5 != lego.DEVICE_PLATFORM.PLATFORM_IOS) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); switch (tmpRef5) {
		case lego.DEVICE_PLATFORM.PLATFORM_IOS: ProtoWriter.WriteInt32((int) lego.DEVICE_PLATFORM.PLATFORM_IOS, dest); break; 
		case lego.DEVICE_PLATFORM.PLATFORM_ANDROID: ProtoWriter.WriteInt32((int) lego.DEVICE_PLATFORM.PLATFORM_ANDROID, dest); break; 
		default: ProtoWriter.ThrowEnumException(dest, tmpRef5); break; 
		} }
		String tmpRef6 = obj.kakao_id;
		if (tmpRef6 != null && tmpRef6 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef6, dest);
		}
		String tmpRef7 = obj.version;
		if (tmpRef7 != null && tmpRef7 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef7, dest);
		}
		String tmpRef8 = obj.gamedata_version;
		if (tmpRef8 != null && tmpRef8 != String.Empty)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(tmpRef8, dest);
		}
		// As in every Write here, unknown fields kept on the object are emitted last, after all
		// declared fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
