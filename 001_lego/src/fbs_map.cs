/*
 * Declares four protobuf-net message contracts that only hold data. SCROLL_RANDOM_REWARD keeps an
 * id and three repeated lists. LOADING_TIP and STRONG_HELPER pair an integer id with strings.
 * VIP_REWARD holds fifteen numeric values. PACKAGE_REWARD holds an id, an enum and five strings.
 * None of the classes calls another: protobuf-net reads the ProtoMember tags to map wire fields
 * onto the properties and back. Only tag numbers and values reach the wire, never field names, so
 * the tags must stay stable for stored or exchanged data to stay readable.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace lego
{
	/// <summary>
	/// Holds one integer id and three repeated lists. The contract Name is the message name
	/// protobuf-net uses when it describes the type in a generated schema; it is not sent with the
	/// data.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"SCROLL_RANDOM_REWARD")]
	public class SCROLL_RANDOM_REWARD : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stores fields read with tags this class does not declare. It stays null until
		/// protobuf-net asks for it with createIfMissing true, and its contents are written back on
		/// serialize so unknown data survives a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		private int _random_reward_id = default(int);
		/// <summary>
		/// Tag 1, written as a varint. IsRequired is false and the default is 0, so a value of 0 is
		/// left out when writing and an absent field reads back as 0. A reader therefore cannot
		/// tell 0 from missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"random_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int random_reward_id
		{
			get { return _random_reward_id; }
			set { _random_reward_id = value; }
		}
		
		/// <summary>
		/// The list is created once and has no setter, so it is never null. protobuf-net appends
		/// each incoming element to it, so deserializing into an instance that already holds items
		/// adds to them instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rarity = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Not marked as packed, so each element is written with its own tag-2 header. An empty
		/// list writes nothing and reads back empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rarity
		{
			get { return _rarity; }
		}
		
		/// <summary>
		/// Enum elements go on the wire as their underlying integer values in varint form, one
		/// tagged entry per element under tag 3.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::lego.SPECIALITY> _speciality = new global::System.Collections.Generic.List<global::lego.SPECIALITY>();
		[global::ProtoBuf.ProtoMember(3, Name=@"speciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<global::lego.SPECIALITY> speciality
		{
			get { return _speciality; }
		}
		
		private readonly global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY> _element = new global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY>();
		/// <summary>
		/// Same shape as the speciality list but under tag 4 with CHARACTER_PROPERTY elements.
		/// Callers fill it through the getter because there is no setter.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY> element
		{
			get { return _element; }
		}

		#region IExtensible
		/// <summary>
		/// Explicit implementation, so the method is reachable only through the IExtensible
		/// interface. Extensible.GetExtensionObject takes the field by ref so it can create the
		/// extension object on first demand and store it back.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}

	/// <summary>
	/// An integer id at tag 1 followed by three strings at tags 2 to 4.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"LOADING_TIP")]
	public class LOADING_TIP : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		private int _loading_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"loading_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int loading_id
		{
			get { return _loading_id; }
			set { _loading_id = value; }
		}
		
		private string _loading_type = "";
		/// <summary>
		/// DataFormat.Default on a string means a length-prefixed UTF-8 field. The empty string is
		/// the default, so an empty value is not written and a missing field reads back as empty
		/// rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loading_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string loading_type
		{
			get { return _loading_type; }
			set { _loading_type = value; }
		}
		
		private string _loading_tip_image = "";
		/// <summary>
		/// Same omit-when-empty rule as loading_type, under tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loading_tip_image", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string loading_tip_image
		{
			get { return _loading_tip_image; }
			set { _loading_tip_image = value; }
		}
		
		private string _loading_tip_locale = "";
		/// <summary>
		/// Tag 4, the last member of this message. The string is stored as given; this class does
		/// not resolve it into anything else.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loading_tip_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string loading_tip_locale
		{
			get { return _loading_tip_locale; }
			set { _loading_tip_locale = value; }
		}

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}

	/// <summary>
	/// An id at tag 1 and one string at tag 2, with the same omit-on-default behaviour as the other
	/// contracts.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"STRONG_HELPER")]
	public class STRONG_HELPER : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		private int _helper_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"helper_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int helper_id
		{
			get { return _helper_id; }
			set { _helper_id = value; }
		}
		
		private string _helper_img = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"helper_img", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string helper_img
		{
			get { return _helper_img; }
			set { _helper_img = value; }
		}

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}

	/// <summary>
	/// Fifteen scalar values under tags 1 to 15, all ints except two floats. Each defaults to zero,
	/// and a member equal to zero is not written.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"VIP_REWARD")]
	public class VIP_REWARD : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		
		private int _luna_terms = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luna_terms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int luna_terms
		{
			get { return _luna_terms; }
			set { _luna_terms = value; }
		}
		
		private float _add_exp = default(float);
		/// <summary>
		/// FixedSize makes the float take exactly four bytes on the wire, whatever its value. The
		/// default is 0, so only 0.0 is omitted, while a value such as 0.5 is written in full.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add_exp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float add_exp
		{
			get { return _add_exp; }
			set { _add_exp = value; }
		}
		
		private float _add_gold = default(float);
		/// <summary>
		/// Second fixed four-byte float, under tag 4. It follows the same zero-omission rule as
		/// add_exp.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float add_gold
		{
			get { return _add_gold; }
			set { _add_gold = value; }
		}
		
		private int _add_ink = default(int);
		/// <summary>
		/// TwosComplement on an int means a plain varint. A value of 300 costs two bytes, but a
		/// negative value such as -1 is sign-extended to 64 bits and costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_ink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_ink
		{
			get { return _add_ink; }
			set { _add_ink = value; }
		}
		
		private int _add_infinity_ink = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"add_infinity_ink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_infinity_ink
		{
			get { return _add_infinity_ink; }
			set { _add_infinity_ink = value; }
		}
		
		private int _add_team_ink = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"add_team_ink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_team_ink
		{
			get { return _add_team_ink; }
			set { _add_team_ink = value; }
		}
		
		private int _add_corps_ink = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"add_corps_ink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_corps_ink
		{
			get { return _add_corps_ink; }
			set { _add_corps_ink = value; }
		}
		
		private int _add_raid_ink = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"add_raid_ink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_raid_ink
		{
			get { return _add_raid_ink; }
			set { _add_raid_ink = value; }
		}
		
		private int _reduce_supp_time = default(int);
		/// <summary>
		/// Tags up to 15 keep a one-byte field header, so this and the remaining members of the
		/// class each cost one header byte plus their varint value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reduce_supp_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reduce_supp_time
		{
			get { return _reduce_supp_time; }
			set { _reduce_supp_time = value; }
		}
		
		private int _add_cha_inventory = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"add_cha_inventory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_cha_inventory
		{
			get { return _add_cha_inventory; }
			set { _add_cha_inventory = value; }
		}
		
		private int _add_eqip_inventory = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"add_eqip_inventory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_eqip_inventory
		{
			get { return _add_eqip_inventory; }
			set { _add_eqip_inventory = value; }
		}
		
		private int _consecutively_advanture = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"consecutively_advanture", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int consecutively_advanture
		{
			get { return _consecutively_advanture; }
			set { _consecutively_advanture = value; }
		}
		
		private int _free_resurrection = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"free_resurrection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int free_resurrection
		{
			get { return _free_resurrection; }
			set { _free_resurrection = value; }
		}
		
		private int _free_pot_pull = default(int);
		/// <summary>
		/// Tag 15 is the last tag whose header fits in one byte: 15 shifted left by 3 plus wire
		/// type 0 is 120. A member added at tag 16 or higher would need a two-byte header.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"free_pot_pull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int free_pot_pull
		{
			get { return _free_pot_pull; }
			set { _free_pot_pull = value; }
		}

		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}

	/// <summary>
	/// An integer id, one enum and five strings under tags 1 to 7.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"PACKAGE_REWARD")]
	public class PACKAGE_REWARD : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		private int _package_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int package_id
		{
			get { return _package_id; }
			set { _package_id = value; }
		}
		
		/// <summary>
		/// Defaults to PACKAGE_TYPE.VIP rather than to the int zero value. A newly built instance
		/// and a message that omits tag 2 both read as VIP, and setting VIP explicitly writes
		/// nothing, so absent and VIP look the same to a reader.
		/// </summary>
		private global::lego.PACKAGE_TYPE _package_type = global::lego.PACKAGE_TYPE.VIP;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"package_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::lego.PACKAGE_TYPE.VIP)]
		public global::lego.PACKAGE_TYPE package_type
		{
			get { return _package_type; }
			set { _package_type = value; }
		}
		
		private string _package_locale = "";
		/// <summary>
		/// The three locale strings at tags 3 to 5 are independent. Each is omitted when empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"package_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string package_locale
		{
			get { return _package_locale; }
			set { _package_locale = value; }
		}
		
		private string _reward_condition_locale = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_condition_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward_condition_locale
		{
			get { return _reward_condition_locale; }
			set { _reward_condition_locale = value; }
		}
		
		private string _package_mail_locale = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"package_mail_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string package_mail_locale
		{
			get { return _package_mail_locale; }
			set { _package_mail_locale = value; }
		}
		
		private string _package_period_type = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"package_period_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string package_period_type
		{
			get { return _package_period_type; }
			set { _package_period_type = value; }
		}
		
		private string _package_reward = "";
		/// <summary>
		/// Carried as a single string; this class does not parse any structure inside it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"package_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string package_reward
		{
			get { return _package_reward; }
			set { _package_reward = value; }
		}

		#region IExtensible
		/// <summary>
		/// Same lazy extension lookup as the other contracts, backed by this instance's own
		/// extensionObject field.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion			
	}
}
