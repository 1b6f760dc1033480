/*
 * Defines a user record as three nested protobuf-net contracts. User carries counts, ids, flags
 * and a tutorial list, and points to one Wallet. Wallet holds four ulong amounts plus four Ink
 * sub-messages, and Ink is a pair of integers reused for each of those four slots. Nested members
 * are null until assigned or read from the wire, so code walking User to Wallet to Ink must check
 * each link. Each class keeps fields with unknown tags in its extension object, so they are not
 * lost on a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace lego
{
	/// <summary>
	/// Twenty-four members under tags 1 to 24, including the nested wallet at tag 3 and the
	/// repeated complete_tutorial at tag 20.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"User")]
	public class User : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Created lazily by GetExtensionObject. It holds any fields from incoming data whose tags
		/// none of the members below claim.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		private ulong _useruid = default(ulong);
		/// <summary>
		/// A ulong marked TwosComplement is written as an unsigned varint: small ids take few bytes
		/// and the top of the 64-bit range takes ten. The default 0 is not sent, so an id of 0
		/// reads the same as no id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong useruid
		{
			get { return _useruid; }
			set { _useruid = value; }
		}
		
		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		
		private global::lego.Wallet _wallet = null;
		/// <summary>
		/// Nested message at tag 3, written length-prefixed. When it is null nothing is written,
		/// and after reading a message without tag 3 it stays null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::lego.Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}
		
		private int _exp_potion = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp_potion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exp_potion
		{
			get { return _exp_potion; }
			set { _exp_potion = value; }
		}
		
		private int _num_character = default(int);
		/// <summary>
		/// Each num_ and max_ pair is stored independently, and nothing in this class checks that
		/// num_character stays at or below max_character. Any such limit has to be kept by whoever
		/// sets the values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num_character", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num_character
		{
			get { return _num_character; }
			set { _num_character = value; }
		}
		
		private int _max_character = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"max_character", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_character
		{
			get { return _max_character; }
			set { _max_character = value; }
		}
		
		private int _num_equipment = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num_equipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num_equipment
		{
			get { return _num_equipment; }
			set { _num_equipment = value; }
		}
		
		private int _max_equipment = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_equipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_equipment
		{
			get { return _max_equipment; }
			set { _max_equipment = value; }
		}
		
		private int _num_element = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"num_element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num_element
		{
			get { return _num_element; }
			set { _num_element = value; }
		}
		
		private int _max_element = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_element
		{
			get { return _max_element; }
			set { _max_element = value; }
		}
		
		private ulong _lcharacteruid = default(ulong);
		/// <summary>
		/// ulong under tag 11, stored next to the int lcharacter_id at tag 12. The class does not
		/// keep the two consistent with each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lcharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong lcharacteruid
		{
			get { return _lcharacteruid; }
			set { _lcharacteruid = value; }
		}
		
		private int _lcharacter_id = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lcharacter_id
		{
			get { return _lcharacter_id; }
			set { _lcharacter_id = value; }
		}
		
		private int _last_clear_stage_id = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"last_clear_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int last_clear_stage_id
		{
			get { return _last_clear_stage_id; }
			set { _last_clear_stage_id = value; }
		}
		
		private string _memberNo = "";
		/// <summary>
		/// A string, not a number, so it is written length-prefixed and omitted when empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"memberNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string memberNo
		{
			get { return _memberNo; }
			set { _memberNo = value; }
		}
		
		/// <summary>
		/// Defaults to PUSH_OFF, so an instance built in code and a message without tag 15 both
		/// read as PUSH_OFF.
		/// </summary>
		private global::lego.PUSH_FLAG _push_flag = global::lego.PUSH_FLAG.PUSH_OFF;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"push_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::lego.PUSH_FLAG.PUSH_OFF)]
		public global::lego.PUSH_FLAG push_flag
		{
			get { return _push_flag; }
			set { _push_flag = value; }
		}
		
		private int _num_friend = default(int);
		/// <summary>
		/// From tag 16 on, each field header takes two bytes instead of one, because 16 shifted
		/// left by 3 is 128, one past the single-byte varint range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"num_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num_friend
		{
			get { return _num_friend; }
			set { _num_friend = value; }
		}
		
		private int _max_friend = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"max_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_friend
		{
			get { return _max_friend; }
			set { _max_friend = value; }
		}
		
		private int _num_invite = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"num_invite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num_invite
		{
			get { return _num_invite; }
			set { _num_invite = value; }
		}
		
		private int _max_invite = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"max_invite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_invite
		{
			get { return _max_invite; }
			set { _max_invite = value; }
		}
		
		/// <summary>
		/// Read-only list, never null. protobuf-net appends incoming entries to it, so reading into
		/// a reused User adds to the tutorials already present. Duplicates are not filtered.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _complete_tutorial = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Not packed: each tutorial entry is written as its own tag-20 field, and an empty list
		/// writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> complete_tutorial
		{
			get { return _complete_tutorial; }
		}
		
		private int _character_extension_count = default(int);
		/// <summary>
		/// This count and equipment_extension_count below are plain ints with default 0. The class
		/// does not tie them to the max_ fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"character_extension_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int character_extension_count
		{
			get { return _character_extension_count; }
			set { _character_extension_count = value; }
		}
		
		private int _equipment_extension_count = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"equipment_extension_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipment_extension_count
		{
			get { return _equipment_extension_count; }
			set { _equipment_extension_count = value; }
		}
		
		/// <summary>
		/// Defaults to NOT_VIP. That value is omitted when writing, and a message without tag 23
		/// reads back as NOT_VIP.
		/// </summary>
		private global::lego.VIP_GRADE _vip_grade = global::lego.VIP_GRADE.NOT_VIP;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"vip_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::lego.VIP_GRADE.NOT_VIP)]
		public global::lego.VIP_GRADE vip_grade
		{
			get { return _vip_grade; }
			set { _vip_grade = value; }
		}
		
		private int _vip_exp = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vip_exp
		{
			get { return _vip_exp; }
			set { _vip_exp = value; }
		}

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}

	/// <summary>
	/// Tags run 1, 2, 3 and then 5 to 9. No member claims tag 4, so a tag-4 field in incoming data
	/// is kept in the extension object rather than mapped to a property.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"Wallet")]
	public class Wallet : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		private ulong _luna = default(ulong);
		/// <summary>
		/// Unsigned 64-bit amounts, so a negative balance cannot be stored here. Subtracting below
		/// zero in unchecked code wraps to a very large value instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"luna", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong luna
		{
			get { return _luna; }
			set { _luna = value; }
		}
		
		private ulong _silver = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong silver
		{
			get { return _silver; }
			set { _silver = value; }
		}
		
		private ulong _fp = default(ulong);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong fp
		{
			get { return _fp; }
			set { _fp = value; }
		}
		
		private global::lego.Ink _ink = null;
		/// <summary>
		/// The ink member and the three ticket members share the Ink type. Each is its own slot,
		/// null until assigned, and written only when non-null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ink", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::lego.Ink ink
		{
			get { return _ink; }
			set { _ink = value; }
		}
		
		private global::lego.Ink _infinity_ticket = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"infinity_ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::lego.Ink infinity_ticket
		{
			get { return _infinity_ticket; }
			set { _infinity_ticket = value; }
		}
		
		private global::lego.Ink _force_ticket = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"force_ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::lego.Ink force_ticket
		{
			get { return _force_ticket; }
			set { _force_ticket = value; }
		}
		
		private global::lego.Ink _raid_ticket = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"raid_ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::lego.Ink raid_ticket
		{
			get { return _raid_ticket; }
			set { _raid_ticket = value; }
		}
		
		private ulong _fame_point = default(ulong);
		/// <summary>
		/// Fourth ulong amount, under tag 9 after the Ink members. It has the same zero-omission
		/// rule as luna, silver and fp.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fame_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong fame_point
		{
			get { return _fame_point; }
			set { _fame_point = value; }
		}

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}

	/// <summary>
	/// Two ints and nothing else. Nothing here changes last_update when last_value changes, so
	/// callers that want them to move together must set both.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"Ink")]
	public class Ink : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		private int _last_value = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"last_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int last_value
		{
			get { return _last_value; }
			set { _last_value = value; }
		}
		
		private int _last_update = default(int);
		/// <summary>
		/// A 32-bit int, so any value callers store must fit between -2147483648 and 2147483647.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_update", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int last_update
		{
			get { return _last_update; }
			set { _last_update = value; }
		}

		#region IExtensible
		/// <summary>
		/// Same lazy extension lookup as User and Wallet, so each Ink instance keeps its own
		/// unknown fields.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}
}
