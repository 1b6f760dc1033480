/*
 * Declares the raid message classes in namespace lego, which protobuf-net reads from and writes to
 * the protobuf wire format. Each class keeps plain backing fields behind properties, and the
 * ProtoMember tag on each property fixes its wire number. A single scalar or reference field that
 * still holds its DefaultValue is left out when written and comes back from the field initializer
 * when read. Nested types such as RaidUser, RaidRoom, Wallet and Quest travel as embedded
 * messages, and repeated fields are readonly lists that the serializer appends to. Every class
 * also implements IExtensible, so fields with tags it does not declare are kept across a read and
 * a later write.
 */
namespace lego
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RInviteRaidFriend")]
	public partial class RInviteRaidFriend : object, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor before reading
		/// any field, so the field initializers below give each member its starting value. Any
		/// member whose tag is absent from the input keeps that value.
		/// </summary>
		public RInviteRaidFriend() {}
		
		/// <summary>
		/// The initializer must stay equal to the DefaultValue attribute. A res equal to the
		/// attribute value is not written, so the reader gets it back only through this
		/// initializer. If the two drifted apart, a sent value that matched the attribute would
		/// arrive as the initializer value instead.
		/// </summary>
		private lego.InviteRaidFriendResult _res = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK)]
		public lego.InviteRaidFriendResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Storage for fields whose tags this class does not declare, created only on demand.
		/// GetExtensionObject passes createIfMissing straight through, so a call with false does
		/// not allocate. This store is what lets unknown fields survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QRaidInvite")]
	public partial class QRaidInvite : object, global::ProtoBuf.IExtensible
	{
		public QRaidInvite() {}
		
		/// <summary>
		/// Varint at tag 1. A uid of 0 equals the default, so it is omitted on write and reads back
		/// as 0. Receiving code therefore cannot tell a zero uid from an absent field.
		/// </summary>
		private ulong _invite_useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"invite_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong invite_useruid
		{
			get { return _invite_useruid; }
			set { _invite_useruid = value; }
		}
		/// <summary>
		/// Embedded RaidUser at tag 2. A null user is not written, and a message without tag 2
		/// leaves user null, so code reading a QRaidInvite must handle null here.
		/// </summary>
		private lego.RaidUser _user = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike the other classes here, QKickUser is neither partial nor given an explicit object
	/// base, so no other declaration can add members to it. Its contract otherwise follows the same
	/// pattern as the rest.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QKickUser")]
	public class QKickUser : global::ProtoBuf.IExtensible
	{
		public QKickUser() {}
		
		/// <summary>
		/// Follows the same varint and zero-default rules as invite_useruid: a kick_useruid of 0 is
		/// never put on the wire.
		/// </summary>
		private ulong _kick_useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"kick_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong kick_useruid
		{
			get { return _kick_useruid; }
			set { _kick_useruid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NKickUser")]
	public partial class NKickUser : object, global::ProtoBuf.IExtensible
	{
		public NKickUser() {}
		
		/// <summary>
		/// res starts at the OK value and is omitted while it equals it. A reply that keeps OK
		/// sends no tag-1 bytes at all, and a reader treats an absent tag 1 as OK.
		/// </summary>
		private lego.KickUserResult _res = lego.KickUserResult.KICK_USER_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.KickUserResult.KICK_USER_PACKET_RESULT_OK)]
		public lego.KickUserResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// This stays null after reading whenever the sender left it unset, for example a reply
		/// that carries only a non-OK res.
		/// </summary>
		private lego.RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QChangeRaidMap")]
	public partial class QChangeRaidMap : object, global::ProtoBuf.IExtensible
	{
		public QChangeRaidMap() {}
		
		/// <summary>
		/// TwosComplement writes the int as a plain varint. A map_id of 5 takes one byte after the
		/// key, while a negative id such as -1 is sign-extended and takes ten bytes. A map_id of 0
		/// is omitted.
		/// </summary>
		private int _map_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int map_id
		{
			get { return _map_id; }
			set { _map_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NChangeRaidMap")]
	public partial class NChangeRaidMap : object, global::ProtoBuf.IExtensible
	{
		public NChangeRaidMap() {}
		
		/// <summary>
		/// res defaults to the OK value and, like the other result fields, is not written while it
		/// holds that value.
		/// </summary>
		private lego.ChangeRaidMapResult _res = lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_RESULT_OK)]
		public lego.ChangeRaidMapResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Embedded RaidRoom at tag 2. Readers of NChangeRaidMap get null whenever the sender left
		/// room unset, so they need a null check before using it.
		/// </summary>
		private lego.RaidRoom _room = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.RaidRoom room
		{
			get { return _room; }
			set { _room = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QRaidChat")]
	public partial class QRaidChat : object, global::ProtoBuf.IExtensible
	{
		public QRaidChat() {}
		
		/// <summary>
		/// msg is omitted on write while it equals its DefaultValue. A null msg is skipped too, and
		/// the reader then gets the initializer value, so null does not survive a round trip.
		/// </summary>
		private string _msg = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NRaidChat")]
	public partial class NRaidChat : object, global::ProtoBuf.IExtensible
	{
		public NRaidChat() {}
		
		/// <summary>
		/// Unlike the other res fields in this namespace, this one is a plain int rather than an
		/// enum. A value of 0 is omitted, and any other number is written as-is with the varint
		/// rules described for map_id.
		/// </summary>
		private int _res = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// This is null after reading when tag 2 is absent.
		/// </summary>
		private lego.RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QRoomReady")]
	public partial class QRoomReady : object, global::ProtoBuf.IExtensible
	{
		public QRoomReady() {}
		
		/// <summary>
		/// state starts at ROOM_CLEAR and is omitted while equal to it. Any other enum member goes
		/// on the wire as its numeric value.
		/// </summary>
		private lego.UserState _state = lego.UserState.ROOM_CLEAR;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.UserState.ROOM_CLEAR)]
		public lego.UserState state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Repeated int at tag 2, not packed, so each id becomes its own tag-2 entry, and an empty
		/// list writes nothing. The list is readonly with no setter, so protobuf-net adds decoded
		/// items to this same instance, and callers must fill it with Add rather than by
		/// assignment. For example, ids {3, 7} are written as two tag-2 varints and read back as a
		/// two-item list in the same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _enchant_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> enchant_id
		{
			get { return _enchant_id; }
		}
	  
		/// <summary>
		/// The Wallet messages at tags 3, 5 and 6 each start null and are not written while null. A
		/// reader sees null for any of them the sender did not set.
		/// </summary>
		private lego.Wallet _enchant_wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"enchant_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet enchant_wallet
		{
			get { return _enchant_wallet; }
			set { _enchant_wallet = value; }
		}
		/// <summary>
		/// bless_type starts at NONE_BLESS and is omitted while it holds that value.
		/// </summary>
		private lego.Bless_type _bless_type = lego.Bless_type.NONE_BLESS;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.Bless_type.NONE_BLESS)]
		public lego.Bless_type bless_type
		{
			get { return _bless_type; }
			set { _bless_type = value; }
		}
		private lego.Wallet _bless_wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bless_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet bless_wallet
		{
			get { return _bless_wallet; }
			set { _bless_wallet = value; }
		}
		private lego.Wallet _enter_wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"enter_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet enter_wallet
		{
			get { return _enter_wallet; }
			set { _enter_wallet = value; }
		}
		/// <summary>
		/// Int at tag 7. Zero is omitted, and negative values cost ten bytes, as described for
		/// map_id.
		/// </summary>
		private int _luna_enter = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"luna_enter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int luna_enter
		{
			get { return _luna_enter; }
			set { _luna_enter = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NRoomReady")]
	public partial class NRoomReady : object, global::ProtoBuf.IExtensible
	{
		public NRoomReady() {}
		
		/// <summary>
		/// res defaults to the OK value and is left off the wire while it holds it.
		/// </summary>
		private lego.RoomReadyResult _res = lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK)]
		public lego.RoomReadyResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// This is null after reading when the sender did not set it.
		/// </summary>
		private lego.RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QRoomStart")]
	public partial class QRoomStart : object, global::ProtoBuf.IExtensible
	{
		public QRoomStart() {}
		
		/// <summary>
		/// QRoomStart carries the same enchant, bless, enter and luna fields as QRoomReady but has
		/// no state, so each tag here is one lower. For example, enchant_id is tag 1 here and tag 2
		/// there. Code that moves data between the two must map by property, never by tag number.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _enchant_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> enchant_id
		{
			get { return _enchant_id; }
		}
	  
		/// <summary>
		/// Starts null and is not written while null, like the other Wallet fields in this class.
		/// </summary>
		private lego.Wallet _enchant_wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enchant_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet enchant_wallet
		{
			get { return _enchant_wallet; }
			set { _enchant_wallet = value; }
		}
		/// <summary>
		/// bless_type starts at NONE_BLESS, which is omitted on write and restored on read.
		/// </summary>
		private lego.Bless_type _bless_type = lego.Bless_type.NONE_BLESS;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.Bless_type.NONE_BLESS)]
		public lego.Bless_type bless_type
		{
			get { return _bless_type; }
			set { _bless_type = value; }
		}
		private lego.Wallet _bless_wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bless_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet bless_wallet
		{
			get { return _bless_wallet; }
			set { _bless_wallet = value; }
		}
		private lego.Wallet _enter_wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"enter_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet enter_wallet
		{
			get { return _enter_wallet; }
			set { _enter_wallet = value; }
		}
		/// <summary>
		/// Tag 6 here, against tag 7 in QRoomReady. Zero is omitted.
		/// </summary>
		private int _luna_enter = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"luna_enter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int luna_enter
		{
			get { return _luna_enter; }
			set { _luna_enter = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NRoomStart")]
	public partial class NRoomStart : object, global::ProtoBuf.IExtensible
	{
		public NRoomStart() {}
		
		/// <summary>
		/// Repeated embedded RaidUser at tag 2. Each user is written as its own length-delimited
		/// entry, and reading keeps the list order. The list is readonly, so it is never null, only
		/// empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.RaidUser> _user = new global::System.Collections.Generic.List<lego.RaidUser>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<lego.RaidUser> user
		{
			get { return _user; }
		}
	    
		/// <summary>
		/// Optional Wallet at tag 3, which is null after reading when it was not sent.
		/// </summary>
		private lego.Wallet _wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}
		/// <summary>
		/// res sits at tag 4 here, after the user list and wallet, while most res fields use tag 1.
		/// The wire number comes only from the tag, not from where the field stands in the class.
		/// </summary>
		private lego.RoomStartResult _res = lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK)]
		public lego.RoomStartResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Repeated Quest messages at tag 5. An empty list writes nothing and reads back as an
		/// empty list, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
		[global::ProtoBuf.ProtoMember(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<lego.Quest> quest
		{
			get { return _quest; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QGameReady")]
	public partial class QGameReady : object, global::ProtoBuf.IExtensible
	{
		public QGameReady() {}
		
		/// <summary>
		/// Embedded RaidUser at tag 1, which is null when absent.
		/// </summary>
		private lego.RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NGameStart")]
	public partial class NGameStart : object, global::ProtoBuf.IExtensible
	{
		public NGameStart() {}
		
		/// <summary>
		/// res defaults to the OK value and is omitted while it holds it.
		/// </summary>
		private lego.GameStartResult _res = lego.GameStartResult.GAME_START_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.GameStartResult.GAME_START_PACKET_RESULT_OK)]
		public lego.GameStartResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Int at tag 2. A tick of 0 is not written and reads back as 0.
		/// </summary>
		private int _tick = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tick
		{
			get { return _tick; }
			set { _tick = value; }
		}
		/// <summary>
		/// Repeated RaidUser at tag 3, appended in wire order when read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.RaidUser> _user = new global::System.Collections.Generic.List<lego.RaidUser>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<lego.RaidUser> user
		{
			get { return _user; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RaidReward")]
	public partial class RaidReward : object, global::ProtoBuf.IExtensible
	{
		public RaidReward() {}
		
		/// <summary>
		/// Optional Wallet at tag 1, which is null when not sent.
		/// </summary>
		private lego.Wallet _wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public lego.Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}
		/// <summary>
		/// Repeated enum values at tag 2, not packed, each written as its own varint entry.
		/// Duplicates are kept, so two equal entries read back as a two-item list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.PROTO_GACHA_TYPE> _gacha = new global::System.Collections.Generic.List<lego.PROTO_GACHA_TYPE>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"gacha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<lego.PROTO_GACHA_TYPE> gacha
		{
			get { return _gacha; }
		}
	  
		/// <summary>
		/// Same rules as gacha, at tag 3: one varint entry per item, with order and duplicates
		/// preserved.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.GiftType> _gift = new global::System.Collections.Generic.List<lego.GiftType>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<lego.GiftType> gift
		{
			get { return _gift; }
		}
	  
		/// <summary>
		/// Int at tag 4. An element_id of 0 is omitted on write and restored from the initializer
		/// on read.
		/// </summary>
		private int _element_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int element_id
		{
			get { return _element_id; }
			set { _element_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NGameClear")]
	public partial class NGameClear : object, global::ProtoBuf.IExtensible
	{
		public NGameClear() {}
		
		/// <summary>
		/// res uses the RaidInGameResult enum, which NGameFail and NDie also use, and starts at its
		/// OK member, which is not written.
		/// </summary>
		private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
		public lego.RaidInGameResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Repeated RaidUser at tag 2, read back in the order it was sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.RaidUser> _user = new global::System.Collections.Generic.List<lego.RaidUser>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<lego.RaidUser> user
		{
			get { return _user; }
		}
		/// <summary>
		/// Repeated Quest at tag 3. It stays empty rather than null when nothing is sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<lego.Quest> quest
		{
			get { return _quest; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NGameFail")]
	public partial class NGameFail : object, global::ProtoBuf.IExtensible
	{
		public NGameFail() {}
		
		/// <summary>
		/// res shares the same default and omission rule as NGameClear.res.
		/// </summary>
		private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
		public lego.RaidInGameResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Unlike NGameClear, user here is a list of ulong uids rather than RaidUser messages, each
		/// sent as a separate tag-2 varint. A 0 inside the list is still written, because the
		/// default-omission rule applies only to single fields, not to list items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _user = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<ulong> user
		{
			get { return _user; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QRaidPing")]
	public partial class QRaidPing : object, global::ProtoBuf.IExtensible
	{
		public QRaidPing() {}
		
		/// <summary>
		/// Int at tag 1. A latency of 0 is not written, so an unset latency and a latency of zero
		/// look the same to the reader.
		/// </summary>
		private int _latency = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"latency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int latency
		{
			get { return _latency; }
			set { _latency = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NRaidPing")]
	public partial class NRaidPing : object, global::ProtoBuf.IExtensible
	{
		public NRaidPing() {}
		
		/// <summary>
		/// res defaults to RAID_PING_RESULT_OK and is omitted while it holds that value.
		/// </summary>
		private lego.PingResult _res = lego.PingResult.RAID_PING_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.PingResult.RAID_PING_RESULT_OK)]
		public lego.PingResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Varint at tag 2, where 0 is omitted. In this class latency moves to tag 3, so QRaidPing
		/// and NRaidPing are not interchangeable on the wire even though both carry a latency.
		/// </summary>
		private ulong _useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong useruid
		{
			get { return _useruid; }
			set { _useruid = value; }
		}
		private int _latency = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"latency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int latency
		{
			get { return _latency; }
			set { _latency = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NDie")]
	public partial class NDie : object, global::ProtoBuf.IExtensible
	{
		public NDie() {}
		
		/// <summary>
		/// Here the uid is tag 1 and res is tag 2, the reverse of the usual order in this
		/// namespace. Both are omitted when they hold their defaults.
		/// </summary>
		private ulong _useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong useruid
		{
			get { return _useruid; }
			set { _useruid = value; }
		}
		private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
		public lego.RaidInGameResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QTarget")]
	public partial class QTarget : object, global::ProtoBuf.IExtensible
	{
		public QTarget() {}
		
		/// <summary>
		/// QTarget has three scalar fields at tags 1 to 3, all defaulting to zero. When unit_id,
		/// target_id and useruid are all 0, the whole message encodes to zero bytes and reads back
		/// with all three at 0.
		/// </summary>
		private int _unit_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unit_id
		{
			get { return _unit_id; }
			set { _unit_id = value; }
		}
		private int _target_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int target_id
		{
			get { return _target_id; }
			set { _target_id = value; }
		}
		private ulong _useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong useruid
		{
			get { return _useruid; }
			set { _useruid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
