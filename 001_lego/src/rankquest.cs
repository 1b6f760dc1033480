/*
 * Defines protobuf-net wire contracts for a raid feature: data holders whose properties map to
 * numbered protobuf fields, with no logic beyond storage. ProtoBuf's attribute-driven serializer
 * reads each ProtoMember tag and DataFormat, skips values equal to the declared DefaultValue, and
 * on reading leaves absent fields at their field initializers, so each initializer and its
 * DefaultValue must stay equal. Messages nest: RaidUser holds three RaidCharacter references and a
 * RaidReward, NRaidIn holds a RaidRoom and a RaidUser list, and several others hold a single
 * RaidUser. Each type keeps an extension object so fields with undeclared tags survive a read and
 * rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace lego
{
	#region THIS_IS_BOTTOM_OF_MESSAGE
	[global::System.Serializable, ProtoContract(Name = @"QSoloRaidResult")]
	public partial class QSoloRaidResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds wire fields whose tags this class does not declare, so a message read and written
		/// again keeps them. It stays null until the serializer or GetExtensionObject(true) fills
		/// it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The initializer equals the DefaultValue below, so a winflag of WIN is never written, and
		/// a reader that finds no tag 1 keeps WIN from this initializer.
		/// </summary>
		private WinFlag _winflag = WinFlag.WIN;
		private int _map_id = default(int);
		private BattleInfo _battleinfo = null;
		/// <summary>
		/// TwosComplement writes the enum's underlying int as a plain varint: small non-negative
		/// values take one byte, and a negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"winflag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(WinFlag.WIN)]
		public WinFlag winflag
		{
			get { return _winflag; }
			set { _winflag = value; }
		}

		/// <summary>
		/// A map_id of 0 matches the default and is omitted from the output, so a receiver cannot
		/// tell an explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int map_id
		{
			get { return _map_id; }
			set { _map_id = value; }
		}

		/// <summary>
		/// Tag 100 sets the wire position, not the declaration order, and tags 3 to 99 stay free in
		/// this message. The nested message is written length-delimited; a null reference is
		/// skipped, so a reader sees null whenever the sender left it unset and must null-check
		/// before use.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(100, IsRequired = false, Name = @"battleinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(BattleInfo))]
		public BattleInfo battleinfo
		{
			get { return _battleinfo; }
			set { _battleinfo = value; }
		}

		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which works on the field through ref. With
		/// createIfMissing false it returns the stored object or null; with true it allocates one
		/// into extensionObject on first use.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"RSoloRaidResult")]
	public partial class RSoloRaidResult : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// A res of SOLORAID_RESULT_PACKET_OK matches the default and is not written, so a reply
		/// carrying only that result and empty lists serializes to nothing.
		/// </summary>
		private SoloRaidResult _res = SoloRaidResult.SOLORAID_RESULT_PACKET_OK;
		/// <summary>
		/// Created with the object and never replaced; the serializer adds each decoded element to
		/// this same list, keeping wire order.
		/// </summary>
		private readonly List<RaidReward> _reward = new List<RaidReward>();
		private readonly List<Quest> _quest = new List<Quest>();
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(SoloRaidResult.SOLORAID_RESULT_PACKET_OK)]
		public SoloRaidResult res
		{
			get { return _res; }
			set { _res = value; }
		}

		/// <summary>
		/// Repeated fields take no IsRequired or DefaultValue. An empty list writes nothing, and
		/// each element is written as its own length-delimited tag-2 entry.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RaidReward> reward
		{
			// Getter only, so callers fill or clear the list in place. Deserializing into an
			// instance that already holds items appends to them rather than replacing them.
			get { return _reward; }
		}
		/// <summary>
		/// Same handling as reward: one length-delimited tag-3 entry per element, nothing for an
		/// empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = @"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Quest> quest
		{
			get { return _quest; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"QgetRaidServer")]
	public partial class QgetRaidServer : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The only field. With req at 0 nothing is written, so a default instance serializes to
		/// zero bytes.
		/// </summary>
		private int _req = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"req", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int req
		{
			get { return _req; }
			set { _req = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"RgetRaidServer")]
	public partial class RgetRaidServer : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The default is the OK value, so only a non-OK res reaches the wire; a reader missing tag
		/// 1 reports OK.
		/// </summary>
		private GetRaidResult _res = GetRaidResult.GET_RAID_PACKET_RESULT_OK;
		/// <summary>
		/// The empty string is both initializer and DefaultValue, so an empty ip is omitted. A
		/// non-empty value is written as length-prefixed UTF-8, and a null assigned here is also
		/// skipped, so a reader gets "" back.
		/// </summary>
		private string _ip = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GetRaidResult.GET_RAID_PACKET_RESULT_OK)]
		public GetRaidResult res
		{
			get { return _res; }
			set { _res = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		/// <summary>
		/// Where the backing field sits among the properties has no effect on serialization; only
		/// the tag number in the attribute below identifies the field.
		/// </summary>
		private int _port = default(int);
		/// <summary>
		/// A port of 0 is omitted; values up to 127 take one varint byte and larger ones two or
		/// three.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int port
		{
			get { return _port; }
			set { _port = value; }
		}
		/// <summary>
		/// Written only when non-empty; an empty or null token arrives as "" on the reading side.
		/// </summary>
		private string _token = "";
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"QRaidLogin")]
	public partial class QRaidLogin : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The only field; an empty token yields an empty payload.
		/// </summary>
		private string _token = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"RRaidLogin")]
	public partial class RRaidLogin : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With the OK default, an OK reply encodes to zero bytes and any decoded empty message
		/// reads as OK.
		/// </summary>
		private RaidLoginResult _res = RaidLoginResult.RAID_LOGIN_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(RaidLoginResult.RAID_LOGIN_PACKET_RESULT_OK)]
		public RaidLoginResult res
		{
			get { return _res; }
			set { _res = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"QOpenRaidRoom")]
	public partial class QOpenRaidRoom : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declares no fields, so an instance writes an empty payload, and anything received in one
		/// lands in the extension object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"NOpenRaidRoom")]
	public partial class NOpenRaidRoom : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An OK res is omitted; together with a ROOM_CLOSE state, the default reply is empty on
		/// the wire.
		/// </summary>
		private OpenRaidRoomResult _res = OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK)]
		public OpenRaidRoomResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// ROOM_CLOSE is the default for both the initializer and DefaultValue, so a reader missing
		/// tag 2 sees ROOM_CLOSE.
		/// </summary>
		private RoomState _state = RoomState.ROOM_CLOSE;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(RoomState.ROOM_CLOSE)]
		public RoomState state
		{
			get { return _state; }
			set { _state = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"RaidRoom")]
	public partial class RaidRoom : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// A roomid of 0 is omitted and cannot be told apart from an unset id.
		/// </summary>
		private int _roomid = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roomid
		{
			get { return _roomid; }
			set { _roomid = value; }
		}
		/// <summary>
		/// Same ROOM_CLOSE default as NOpenRaidRoom.state; the two must be changed together to keep
		/// omitted values reading the same.
		/// </summary>
		private RoomState _state = RoomState.ROOM_CLOSE;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(RoomState.ROOM_CLOSE)]
		public RoomState state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _map_id = default(int);
		/// <summary>
		/// Uses tag 4; tag 3 is not declared here, so an incoming tag-3 field is kept in the
		/// extension object rather than dropped. Reusing tag 3 with another type would clash with
		/// such data.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int map_id
		{
			get { return _map_id; }
			set { _map_id = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"RaidCharacter")]
	public partial class RaidCharacter : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Every stat in this class is an int varint defaulting to 0, so zero stats cost no bytes.
		/// Example: character_id 5 and character_level 10, all else 0, encode as key 0x08, 5, key
		/// 0x38, 10, four bytes in total.
		/// </summary>
		private int _character_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_id
		{
			get { return _character_id; }
			set { _character_id = value; }
		}
		/// <summary>
		/// Under TwosComplement a negative hp is written as ten bytes; values from 0 to 127 take
		/// one.
		/// </summary>
		private int _character_hp = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"character_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_hp
		{
			get { return _character_hp; }
			set { _character_hp = value; }
		}
		private int _weapon_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int weapon_id
		{
			get { return _weapon_id; }
			set { _weapon_id = value; }
		}
		private int _character_ap = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"character_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_ap
		{
			get { return _character_ap; }
			set { _character_ap = value; }
		}
		private int _character_dp = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"character_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_dp
		{
			get { return _character_dp; }
			set { _character_dp = value; }
		}
		private int _character_critical = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"character_critical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_critical
		{
			get { return _character_critical; }
			set { _character_critical = value; }
		}
		private int _character_level = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"character_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_level
		{
			get { return _character_level; }
			set { _character_level = value; }
		}
		private int _character_reinforce = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"character_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_reinforce
		{
			get { return _character_reinforce; }
			set { _character_reinforce = value; }
		}
		private int _character_transcendence = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"character_transcendence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_transcendence
		{
			get { return _character_transcendence; }
			set { _character_transcendence = value; }
		}
		private int _character_rarity = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"character_rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_rarity
		{
			get { return _character_rarity; }
			set { _character_rarity = value; }
		}
		/// <summary>
		/// The add_ fields use their own tags 11 to 13, separate from the tags of the base stats
		/// above, so each is written and omitted independently.
		/// </summary>
		private int _add_ap = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"add_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_ap
		{
			get { return _add_ap; }
			set { _add_ap = value; }
		}
		private int _add_dp = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"add_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_dp
		{
			get { return _add_dp; }
			set { _add_dp = value; }
		}
		private int _add_hp = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"add_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_hp
		{
			get { return _add_hp; }
			set { _add_hp = value; }
		}
		/// <summary>
		/// An armor_id of 0 is omitted like every other zero int here.
		/// </summary>
		private int _armor_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"armor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int armor_id
		{
			get { return _armor_id; }
			set { _armor_id = value; }
		}
		/// <summary>
		/// Tag 15 is the highest tag whose key fits in one byte; accessory_id2 at tag 16 needs a
		/// two-byte key.
		/// </summary>
		private int _accessory_id1 = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"accessory_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int accessory_id1
		{
			get { return _accessory_id1; }
			set { _accessory_id1 = value; }
		}
		/// <summary>
		/// Tags 16 and above take a two-byte key, so a non-zero accessory_id2 costs at least three
		/// bytes.
		/// </summary>
		private int _accessory_id2 = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"accessory_id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int accessory_id2
		{
			get { return _accessory_id2; }
			set { _accessory_id2 = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"RaidUser")]
	public partial class RaidUser : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An unsigned 64-bit varint: 0 is omitted, values under 128 take one byte, and the largest
		/// values take ten.
		/// </summary>
		private ulong _useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong useruid
		{
			get { return _useruid; }
			set { _useruid = value; }
		}
		private string _nickname = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		/// <summary>
		/// lcharacter, p1character and p2character are separate references, each written only when
		/// not null, so any of them can be null after a read.
		/// </summary>
		private RaidCharacter _lcharacter = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"lcharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidCharacter))]
		public RaidCharacter lcharacter
		{
			get { return _lcharacter; }
			set { _lcharacter = value; }
		}
		private RaidCharacter _p1character = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"p1character", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidCharacter))]
		public RaidCharacter p1character
		{
			get { return _p1character; }
			set { _p1character = value; }
		}
		private RaidCharacter _p2character = null;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"p2character", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidCharacter))]
		public RaidCharacter p2character
		{
			get { return _p2character; }
			set { _p2character = value; }
		}
		/// <summary>
		/// A chief of 0 is the default and is not written.
		/// </summary>
		private int _chief = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"chief", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int chief
		{
			get { return _chief; }
			set { _chief = value; }
		}
		/// <summary>
		/// ROOM_CLEAR is both initializer and DefaultValue, so that state is omitted and assumed on
		/// read when tag 7 is missing.
		/// </summary>
		private UserState _state = UserState.ROOM_CLEAR;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(UserState.ROOM_CLEAR)]
		public UserState state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// An empty msg is omitted; a reader missing tag 8 gets "".
		/// </summary>
		private string _msg = "";
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		/// <summary>
		/// A total_damage of 0 is omitted; a negative value would take ten bytes under
		/// TwosComplement.
		/// </summary>
		private int _total_damage = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total_damage
		{
			get { return _total_damage; }
			set { _total_damage = value; }
		}
		private int _slot = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		/// <summary>
		/// Nested message, skipped when null; a reader finds null when the sender set none.
		/// </summary>
		private RaidReward _reward = null;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidReward))]
		public RaidReward reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// A rank of 0 is omitted and reads back as 0.
		/// </summary>
		private int _rank = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		/// <summary>
		/// Repeated ints without IsPacked, so each element gets its own key. Example: [3, 7]
		/// encodes as 0x68, 3, 0x68, 7, two bytes per element below 128. Elements append to this
		/// list on read.
		/// </summary>
		private readonly List<int> _enchant_id = new List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(13, Name = @"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> enchant_id
		{
			get { return _enchant_id; }
		}

		/// <summary>
		/// A bless_id of 0 is omitted.
		/// </summary>
		private int _bless_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"bless_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bless_id
		{
			get { return _bless_id; }
			set { _bless_id = value; }
		}
		/// <summary>
		/// FixedSize writes the float as four raw bytes after its key whatever its value, except 0
		/// equals the default and is skipped.
		/// </summary>
		private float _ratio = default(float);
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ratio
		{
			get { return _ratio; }
			set { _ratio = value; }
		}
		/// <summary>
		/// Tag 16 again needs a two-byte key; 0 is omitted.
		/// </summary>
		private int _team_fighting = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"team_fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int team_fighting
		{
			get { return _team_fighting; }
			set { _team_fighting = value; }
		}

		/// <summary>
		/// Same lazy extension lookup as the other messages; unknown RaidUser fields are kept here
		/// when a reader rewrites the user.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"QRaidIn")]
	public partial class QRaidIn : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The MAKE_ROOM default is both initializer and DefaultValue, so a state of MAKE_ROOM is
		/// not written and an absent tag 1 reads as MAKE_ROOM.
		/// </summary>
		private JoinState _state = JoinState.MAKE_ROOM;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(JoinState.MAKE_ROOM)]
		public JoinState state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Null unless set; the nested RaidUser is written only when present.
		/// </summary>
		private RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidUser))]
		public RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"NRaidIn")]
	public partial class NRaidIn : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An OK result is omitted from the wire.
		/// </summary>
		private RaidInResult _res = RaidInResult.RAID_IN_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(RaidInResult.RAID_IN_PACKET_RESULT_OK)]
		public RaidInResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Null when absent from the message; readers must check before reading roomid or state.
		/// </summary>
		private RaidRoom _room = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidRoom))]
		public RaidRoom room
		{
			get { return _room; }
			set { _room = value; }
		}
		/// <summary>
		/// Read-only list filled in place; each RaidUser is one length-delimited tag-3 entry, in
		/// list order.
		/// </summary>
		private readonly List<RaidUser> _user = new List<RaidUser>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = @"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RaidUser> user
		{
			get { return _user; }
		}

		/// <summary>
		/// A host_useruid of 0 is omitted, so 0 here reads the same as unset.
		/// </summary>
		private ulong _host_useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"host_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong host_useruid
		{
			get { return _host_useruid; }
			set { _host_useruid = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"QRaidOut")]
	public partial class QRaidOut : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declares no fields and serializes to an empty payload; any received fields go to the
		/// extension object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"NRaidOut")]
	public partial class NRaidOut : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An OK result is not written and reads back as OK when absent.
		/// </summary>
		private RaidOutResult _res = RaidOutResult.RAID_OUT_PACKET_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(RaidOutResult.RAID_OUT_PACKET_RESULT_OK)]
		public RaidOutResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Null unless set; written as a nested message only when present.
		/// </summary>
		private RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidUser))]
		public RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}
		/// <summary>
		/// Nested Wallet message, skipped when null and read back as null when missing.
		/// </summary>
		private Wallet _wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(Wallet))]
		public Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"NChangeChief")]
	public partial class NChangeChief : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The only field; a null user makes the whole message encode to nothing.
		/// </summary>
		private RaidUser _user = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RaidUser))]
		public RaidUser user
		{
			get { return _user; }
			set { _user = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, ProtoContract(Name = @"QInviteRaidFriend")]
	public partial class QInviteRaidFriend : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An empty ip is omitted and reads back as "".
		/// </summary>
		private string _ip = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		/// <summary>
		/// A port of 0 is omitted.
		/// </summary>
		private int _port = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int port
		{
			get { return _port; }
			set { _port = value; }
		}
		/// <summary>
		/// A friend_useruid of 0 is omitted, so an unset friend reads as 0.
		/// </summary>
		private ulong _friend_useruid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"friend_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong friend_useruid
		{
			get { return _friend_useruid; }
			set { _friend_useruid = value; }
		}
		/// <summary>
		/// A map_id of 0 is omitted, like map_id in the other messages.
		/// </summary>
		private int _map_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int map_id
		{
			get { return _map_id; }
			set { _map_id = value; }
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion
}
