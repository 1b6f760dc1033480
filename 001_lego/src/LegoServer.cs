/*
 * Declares protobuf-net message contracts for gift-box, notice/alarm and world map/stage
 * exchanges. Each class is a property bag that the library maps to numbered wire fields. Types
 * pair up by name prefix: Q-prefixed classes carry the inputs (a gift box uid, a list of uids, a
 * dungeon id, or nothing at all). R-prefixed classes carry a result enum plus payloads built from
 * Gift, Notice, Alarm, Dungeon, Stage, Fever, Box and Quest. The serializer reads tags, formats
 * and defaults from the attributes, so those values, not property names or declaration order,
 * decide wire compatibility. Every class keeps an extension object, so fields it does not declare
 * survive a decode followed by a re-encode.
 */
using System.Security;
using System;
using System.Net.Sockets;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lego
{
	/// <summary>
	/// One gift-box entry, sent only inside the gift list of RgiftList. Its tags run 1 through 11
	/// and then jump to 100. Tag numbers, not positions, identify fields on the wire, so new
	/// members can take any unused number. Renumbering an existing member breaks every peer built
	/// against the old number.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Gift")]
	public class Gift : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields whose tags this class does not declare, filled during deserialization so
		/// they can be written back out. It is created lazily through GetExtensionObject and stays
		/// null until something asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// The DefaultValue of 0 makes protobuf-net skip this field when it is 0. The reader then
		/// keeps the initializer value, also 0. So a uid of 0 cannot be told apart from a missing
		/// uid.
		/// </summary>
		private ulong _giftboxuid = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftboxuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong giftboxuid
		{
			get { return _giftboxuid; }
			set { _giftboxuid = value; }
		}
		
		/// <summary>
		/// Encoded as an unsigned varint: a uid of 300 takes two bytes after the one-byte key, and
		/// large uids take up to ten.
		/// </summary>
		private ulong _wuseruid = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wuseruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong wuseruid
		{
			get { return _wuseruid; }
			set { _wuseruid = value; }
		}
		
		/// <summary>
		/// An empty string matches the DefaultValue and is not written; a peer that omits the field
		/// reads back "" from the initializer.
		/// </summary>
		private string _wnickname = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wnickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string wnickname
		{
			get { return _wnickname; }
			set { _wnickname = value; }
		}
		
		/// <summary>
		/// TwosComplement on a signed int means a plain varint, so small non-negative values are
		/// compact. A negative value such as -1 is sign-extended to 64 bits and costs ten bytes.
		/// </summary>
		private int _wpartyleader = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wpartyleader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int wpartyleader
		{
			get { return _wpartyleader; }
			set { _wpartyleader = value; }
		}
		
		private string _title = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		/// <summary>
		/// The int fields from here down to awaken use the same rule: 0 is skipped on write and
		/// restored by the initializer on read.
		/// </summary>
		private int _atype = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"atype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int atype
		{
			get { return _atype; }
			set { _atype = value; }
		}
		
		private int _aqty = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aqty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int aqty
		{
			get { return _aqty; }
			set { _aqty = value; }
		}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		private int _reinforce = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reinforce
		{
			get { return _reinforce; }
			set { _reinforce = value; }
		}
		
		private int _awaken = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int awaken
		{
			get { return _awaken; }
			set { _awaken = value; }
		}
		
		/// <summary>
		/// Tag 100 makes the key (100 &lt;&lt; 3) | 0 = 800, which needs a two-byte varint. Tags 1
		/// to 15 fit in one byte, because (15 &lt;&lt; 3) | 7 = 127.
		/// </summary>
		private int _gettime = default(int);
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"gettime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gettime
		{
			get { return _gettime; }
			set { _gettime = value; }
		}
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
		/// store. With createIfMissing true, Extensible.GetExtensionObject allocates the store into
		/// extensionObject through the ref parameter.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no fields, so a fresh instance serializes to zero bytes. Decoding any input only
	/// fills the extension store.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QgiftList")]
	public class QgiftList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RgiftList")]
	public class RgiftList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// The initializer and the DefaultValue attribute must name the same member. The OK result
		/// is never written, and a reader falls back to the initializer. If the two disagreed, an
		/// OK sent by one side would decode as a different result on the other.
		/// </summary>
		private lego.giftListResult _res = giftListResult.GIFT_LIST_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(giftListResult.GIFT_LIST_PACKET_RESULT_OK)]
		public lego.giftListResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Read-only list with a getter only. protobuf-net adds decoded items into this existing
		/// instance rather than replacing it. Each Gift is written as its own length-delimited
		/// field-2 entry. An empty list writes nothing and decodes back to an empty list, never to
		/// null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Gift> _gift = new global::System.Collections.Generic.List<Gift>();
		[global::ProtoBuf.ProtoMember(2, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Gift> gift
		{
			get { return _gift; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries one giftboxuid under the same zero-is-omitted rule as Gift, so asking for box 0
	/// sends an empty message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QgiftTake")]
	public class QgiftTake : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		private ulong _giftboxuid = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftboxuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong giftboxuid
		{
			get { return _giftboxuid; }
			set { _giftboxuid = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RgiftTake")]
	public class RgiftTake : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// Same OK-default pairing as RgiftList: an OK result is not written, and the initializer
		/// supplies it on read.
		/// </summary>
		private lego.giftTakeResult _res = giftTakeResult.GIFT_TAKE_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(giftTakeResult.GIFT_TAKE_PACKET_RESULT_OK)]
		public lego.giftTakeResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		/// <summary>
		/// A null box is skipped entirely. A receiver that gets no field 2 keeps null, so readers
		/// must check box before use.
		/// </summary>
		private Box _box = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"box", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Box box
		{
			get { return _box; }
			set { _box = value; }
		}
		/// <summary>
		/// Repeated Quest entries under tag 3, appended into the existing list on decode; absent
		/// entries leave it empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
		[global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Quest> quest
		{
			get { return _quest; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The request holds many uids instead of one, sent as a repeated field rather than separate
	/// messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QgiftAllTake")]
	public class QgiftAllTake : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Not marked Packed, so each uid is written with its own tag-1 key. Three uids produce
		/// three key/varint pairs. Duplicates are kept in order, since the list does no checks.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _giftboxuids = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMember(1, Name=@"giftboxuids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> giftboxuids
		{
			get { return _giftboxuids; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RgiftAllTake")]
	public class RgiftAllTake : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The result code again defaults to OK, with initializer and DefaultValue kept identical.
		/// </summary>
		private lego.giftAllTakeResult _res = giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK)]
		public lego.giftAllTakeResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Unlike RgiftTake's single nullable box, this holds zero or more Box entries under the
		/// same tag 2. The shapes differ, so the two responses are not interchangeable on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Box> _box = new global::System.Collections.Generic.List<Box>();
		[global::ProtoBuf.ProtoMember(2, Name=@"box", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Box> box
		{
			get { return _box; }
		}
		private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
		[global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Quest> quest
		{
			get { return _quest; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same single-uid shape as QgiftTake; a uid of 0 is omitted on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QgiftDelete")]
	public class QgiftDelete : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		private ulong _giftboxuid = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftboxuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong giftboxuid
		{
			get { return _giftboxuid; }
			set { _giftboxuid = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RgiftDelete")]
	public class RgiftDelete : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The only payload is the result code, so an OK response encodes to zero bytes.
		/// </summary>
		private lego.giftDeleteResult _res = giftDeleteResult.GIFT_DELETE_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(giftDeleteResult.GIFT_DELETE_PACKET_RESULT_OK)]
		public lego.giftDeleteResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// One notice entry, delivered in Rrollingnotice's notice list. Its two strings and two ints
	/// all take their zero or empty defaults when omitted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Notice")]
	public class Notice : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// A signed int, unlike the ulong uids of the gift types, so it uses a plain varint and a
		/// negative value costs ten bytes.
		/// </summary>
		private int _noticeuid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"noticeuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int noticeuid
		{
			get { return _noticeuid; }
			set { _noticeuid = value; }
		}
		
		private string _msg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		
		/// <summary>
		/// Stored and sent as given; an empty string is omitted from the encoding.
		/// </summary>
		private string _url = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string url
		{
			get { return _url; }
			set { _url = value; }
		}
		
		/// <summary>
		/// The ctime and etime ints are sent as given, and a value of 0 is omitted and read back as
		/// 0.
		/// </summary>
		private int _ctime = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ctime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ctime
		{
			get { return _ctime; }
			set { _ctime = value; }
		}
		
		private int _etime = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"etime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int etime
		{
			get { return _etime; }
			set { _etime = value; }
		}

		/// <summary>
		/// Enum values go out as their underlying integer through a varint. Whichever member equals
		/// the DefaultValue, NOTICETYPE_NONE_NOTICE here, is not written at all.
		/// </summary>
		private lego.NOTICETYPE _notice_type = NOTICETYPE.NOTICETYPE_NONE_NOTICE;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"notice_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(NOTICETYPE.NOTICETYPE_NONE_NOTICE)]
		public lego.NOTICETYPE notice_type
		{
			get { return _notice_type; }
			set { _notice_type = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// An alarm entry carried beside notices in Rrollingnotice. It pairs an alarmtype with a
	/// free-form arg string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Alarm")]
	public class Alarm : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		private int _alarmuid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"alarmuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int alarmuid
		{
			get { return _alarmuid; }
			set { _alarmuid = value; }
		}
		
		/// <summary>
		/// The default is ALARM_TYPE_GACHA, so an alarm of that type carries no field 2. A reader
		/// that gets none sees that same type, because the initializer matches.
		/// </summary>
		private lego.AlarmType _alarmtype = AlarmType.ALARM_TYPE_GACHA;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"alarmtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(AlarmType.ALARM_TYPE_GACHA)]
		public lego.AlarmType alarmtype
		{
			get { return _alarmtype; }
			set { _alarmtype = value; }
		}
		
		/// <summary>
		/// Not interpreted here; an empty arg is omitted from the encoding.
		/// </summary>
		private string _arg = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string arg
		{
			get { return _arg; }
			set { _arg = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// Another field-less message that encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Qrollingnotice")]
	public class Qrollingnotice : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Uses tags 11 to 14 instead of starting at 1. Any unique tag works, and all four still get
	/// one-byte keys because each is at most 15. For example, tag 11 with varint wire type gives
	/// key 88.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Rrollingnotice")]
	public class Rrollingnotice : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private lego.rollingnoticeResult _res = rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK;
		/// <summary>
		/// The default is ROLLINGNOTICE_PACKET_RESULT_OK, matched by both the initializer and the
		/// attribute, so OK is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK)]
		public lego.rollingnoticeResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Notices and alarms are independent repeated fields, and either may be empty while the
		/// other has entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Notice> _notice = new global::System.Collections.Generic.List<Notice>();
		[global::ProtoBuf.ProtoMember(12, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Notice> notice
		{
			get { return _notice; }
		}

		private readonly global::System.Collections.Generic.List<Alarm> _alarm = new global::System.Collections.Generic.List<Alarm>();
		[global::ProtoBuf.ProtoMember(13, Name=@"alarm", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Alarm> alarm
		{
			get { return _alarm; }
		}
		
		/// <summary>
		/// A value of 0 is omitted on write and read back as 0; nothing here applies a minimum.
		/// </summary>
		private int _rolling_interval_time = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rolling_interval_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rolling_interval_time
		{
			get { return _rolling_interval_time; }
			set { _rolling_interval_time = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A nested value that RstageList carries in its optional fever field rather than as a message
	/// of its own.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Fever")]
    public class Fever : global::ProtoBuf.IExtensible
    {
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// An enum toggle that defaults to FEVER_OFF, so only a non-default state is written.
		/// </summary>
		private lego.IS_FEVER _is_fever = IS_FEVER.FEVER_OFF;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_fever", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(IS_FEVER.FEVER_OFF)]
		public lego.IS_FEVER is_fever
		{
			get { return _is_fever; }
			set { _is_fever = value; }
		}
		
		/// <summary>
		/// max_fever, current_fever and end_time are plain ints stored as given, with no relation
		/// checked between them.
		/// </summary>
		private int _max_fever = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_fever", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_fever
		{
			get { return _max_fever; }
			set { _max_fever = value; }
		}
		
		private int _current_fever = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_fever", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int current_fever
		{
			get { return _current_fever; }
			set { _current_fever = value; }
		}
		
		private int _end_time = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same contract style as the other classes, but the attributes are reached through the using
	/// directives instead of global-qualified names. The wire format is identical.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Dungeon")]
	public class Dungeon : IExtensible
	{
		private IExtension extensionObject;
		
		private int _dungeon_id = default(int);
		/// <summary>
		/// The same ProtoMember options as elsewhere, so tag 1 is a varint int that is skipped when
		/// it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"dungeon_id", DataFormat =DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dungeon_id
		{
			get { return _dungeon_id; }
			set { _dungeon_id = value; }
		}

		/// <summary>
		/// The default EVENT_DUNGEON_TYPE_NONE is omitted on the wire. The event start and end
		/// times below keep any value they are given, including an end earlier than the start.
		/// </summary>
		private EventDungeonType _event_dungeon_type = EventDungeonType.EVENT_DUNGEON_TYPE_NONE;
		[ProtoMember(2, IsRequired = false,Name=@"event_dungeon_type",DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(EventDungeonType.EVENT_DUNGEON_TYPE_NONE)]
		public lego.EventDungeonType event_dungeon_type
		{
			get { return _event_dungeon_type; }
			set{ _event_dungeon_type = value; }
		}
		
		private int _event_start_time = default(int);
		[ProtoMember(3, IsRequired = false,Name=@"event_start_time",DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int event_start_time
		{
			get { return _event_start_time; }
			set{ _event_start_time = value; }
		}

		private int _event_end_time = default(int);
		[ProtoMember(4, IsRequired = false,Name=@"event_end_time",DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int event_end_time
		{
			get { return _event_end_time; }
			set{ _event_end_time = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// A field-less message, so its encoding is empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QworldMapList")]
	public class QworldMapList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries dungeon ids twice over, as a flat packed int list and as richer Dungeon entries
	/// under separate tags. This class does not link the two or keep them in step.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RworldMapList")]
	public class RworldMapList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		private lego.worldMapResult _res = worldMapResult.WORLD_MAP_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(worldMapResult.WORLD_MAP_PACKET_RESULT_OK)]
		public lego.worldMapResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Packed writes all ids in one length-delimited block. For ids 5, 7 and 300, that is one
		/// field-2 key, a length of 4, then bytes 1 + 1 + 2, seven bytes in total. Unpacked, the
		/// same ids would take three keys plus four value bytes, ten bytes in total.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _dungeon_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> dungeon_id
		{
			get { return _dungeon_id; }
		}

		/// <summary>
		/// Not packed, because packed encoding applies only to scalar types. Each Dungeon is its
		/// own length-delimited field-3 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Dungeon> _dungeon =new global::System.Collections.Generic.List<Dungeon>();
		[global::ProtoBuf.ProtoMember(3, Name=@"dungeon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Dungeon> dungeon
		{
			get { return _dungeon; }
		}

		
		/// <summary>
		/// The default EVENT_OFF is matched by the initializer, so an off flag is never written.
		/// </summary>
		private lego.EventFlag _sticon_event = EventFlag.EVENT_OFF;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sticon_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(EventFlag.EVENT_OFF)]
		public lego.EventFlag sticon_event
		{
			get { return _sticon_event; }
			set { _sticon_event = value; }
		}
		
		/// <summary>
		/// A single int alongside the lists; 0 is omitted and read back as 0.
		/// </summary>
		private int _main_event_dungeon = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"main_event_dungeon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int main_event_dungeon
		{
			get { return _main_event_dungeon; }
			set { _main_event_dungeon = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries only a dungeon_id. A value of 0 is omitted, so the receiver reads 0 either way.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QstageList")]
	public class QstageList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		private int _dungeon_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dungeon_id
		{
			get { return _dungeon_id; }
			set { _dungeon_id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tags 1, 3 and 4 are used and 2 is left free. A decoder meeting a tag-2 field stores it in
	/// the extension object rather than failing.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Stage")]
	public class Stage : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		private int _stage_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stage_id
		{
			get { return _stage_id; }
			set { _stage_id = value; }
		}
		
		/// <summary>
		/// The clear_date and clear_sum ints are kept as given, and 0 is omitted on the wire.
		/// </summary>
		private int _clear_date = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clear_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int clear_date
		{
			get { return _clear_date; }
			set { _clear_date = value; }
		}
		
		private int _clear_sum = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int clear_sum
		{
			get { return _clear_sum; }
			set { _clear_sum = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RstageList")]
	public class RstageList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// The default is STAGE_LIST_PACKET_RESULT_OK, matched in the initializer and the
		/// attribute.
		/// </summary>
		private lego.stageListResult _res = stageListResult.STAGE_LIST_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(stageListResult.STAGE_LIST_PACKET_RESULT_OK)]
		public lego.stageListResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Stage entries are appended into the read-only list, one length-delimited field-2 entry
		/// each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Stage> _stage = new global::System.Collections.Generic.List<Stage>();
		[global::ProtoBuf.ProtoMember(2, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Stage> stage
		{
			get { return _stage; }
		}

		/// <summary>
		/// An optional nested Fever. When it is null nothing is written for tag 3, and a receiver
		/// that sees no tag 3 leaves it null.
		/// </summary>
		private lego.Fever _fever = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fever", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Fever fever
		{
			get { return _fever; }
			set { _fever = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
