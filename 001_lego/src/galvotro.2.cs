/*
 * Defines eleven plain data messages that protobuf-net turns into and out of the protocol buffer
 * wire format. Each class holds only public get/set properties over private backing fields, and
 * none of them checks or links its values. Each property carries a fixed tag number, an encoding
 * and a default. A value equal to its default is left out when writing, and a missing field keeps
 * that same default when reading. Each class also keeps an extension object, so fields under tags
 * that no property claims survive a read-then-write round trip.
 */
namespace lego {
  #region Extensions
  #endregion
  #region Messages
  /// <summary>
  /// The ProtoContract Name is the message name that protobuf-net reports for this type, for
  /// example when it produces a schema. The C# class name and the contract name match here, so
  /// renaming one without the other makes them differ.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ENCHANT_INFO")]
  public class ENCHANT_INFO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null and is only created when protobuf-net asks for it with createIfMissing true,
    /// which happens when incoming data has a tag that no property claims. Such unknown fields are
    /// stored here and written back out on the next serialize, so an older reader does not drop
    /// newer fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The initializer and the DefaultValue attribute below must stay equal. protobuf-net skips
    /// writing a value equal to DefaultValue, and a reader then keeps whatever the initializer set.
    /// If the initializer were changed to 5 while the attribute stayed 0, a sender holding 0 would
    /// write nothing and the receiver would read 5.
    /// </summary>
    private int _enchant_id = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so small non-negative ids stay short.
    /// Worked example: enchant_id 300 becomes key byte 0x08 (tag 1, varint wire type) followed by
    /// 0xAC 0x02, three bytes in all. Zero writes nothing, so a receiver cannot tell an explicit 0
    /// from an absent id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enchant_id
    {
      get { return _enchant_id; }
      set { _enchant_id = value; }
    }
    /// <summary>
    /// Defaults to the empty string, not null, so readers of a message whose field was absent get
    /// "" and can call string methods without a null check. A null assigned here is not written, so
    /// after a round trip it comes back as "".
    /// </summary>
    private string _enchant_name_locale = "";
    /// <summary>
    /// DataFormat.Default on a string means a length-delimited UTF-8 field. Worked example: "abc"
    /// at tag 2 is written as key 0x12, length 3, then the three bytes. An empty string matches the
    /// default and is left out entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enchant_name_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string enchant_name_locale
    {
      get { return _enchant_name_locale; }
      set { _enchant_name_locale = value; }
    }
    private string _enchant_text_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"enchant_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string enchant_text_locale
    {
      get { return _enchant_text_locale; }
      set { _enchant_text_locale = value; }
    }
    /// <summary>
    /// Stored as free text. Nothing in this class restricts sell_type to a fixed set of values, so
    /// any comparison against expected values happens wherever it is read.
    /// </summary>
    private string _sell_type = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"sell_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sell_type
    {
      get { return _sell_type; }
      set { _sell_type = value; }
    }
    /// <summary>
    /// Negative ints are sign-extended to 64 bits before varint encoding, so price -1 costs ten
    /// payload bytes plus the key, while price 100 costs one. No range check is made here. A value
    /// of 0 is not sent at all.
    /// </summary>
    private int _price = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _skill = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill
    {
      get { return _skill; }
      set { _skill = value; }
    }
    /// <summary>
    /// An explicit interface implementation, so it is only reachable through an IExtensible
    /// reference, which is how protobuf-net calls it. The field is passed by ref so the helper can
    /// store a newly created extension object back into this instance when createIfMissing is true.
    /// When createIfMissing is false and nothing is stored, the result can be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Shares sell_type, price and skill with ENCHANT_INFO, but under tags 6, 7 and 8 instead of 4, 5
  /// and 6. The two types are therefore not wire-compatible: bytes written from one and read as the
  /// other put values into different properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BLESS_INFO")]
  public class BLESS_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _bless_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bless_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bless_id
    {
      get { return _bless_id; }
      set { _bless_id = value; }
    }
    /// <summary>
    /// An enum property encoded with TwosComplement is written as its underlying integer varint. It
    /// is omitted whenever it equals NORMAL_BLESS, so the initializer and the DefaultValue
    /// attribute must name the same member for an absent field to read back correctly.
    /// </summary>
    private BLESS_TYPE _bless_type = BLESS_TYPE.NORMAL_BLESS;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BLESS_TYPE.NORMAL_BLESS)]
    public BLESS_TYPE bless_type
    {
      get { return _bless_type; }
      set { _bless_type = value; }
    }
    private string _bless_name_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bless_name_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bless_name_locale
    {
      get { return _bless_name_locale; }
      set { _bless_name_locale = value; }
    }
    private string _bless_text_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bless_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bless_text_locale
    {
      get { return _bless_text_locale; }
      set { _bless_text_locale = value; }
    }
    /// <summary>
    /// A bare int with no bounds enforced here. Whatever scale prob uses, and whether entries are
    /// meant to add up to some total, is decided by the code that reads it. A prob of 0 is not
    /// transmitted.
    /// </summary>
    private int _prob = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    private string _sell_type = "";
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"sell_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sell_type
    {
      get { return _sell_type; }
      set { _sell_type = value; }
    }
    private int _price = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _skill = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill
    {
      get { return _skill; }
      set { _skill = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Uses the same tag numbers, types and encodings for tags 1 to 5 as FORCE_FIGHT_INFO. Bytes from
  /// either type therefore parse as the other, with only the property names differing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"INFINITY_FIGHT_INFO")]
  public class INFINITY_FIGHT_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _inf_fight_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"inf_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_fight_id
    {
      get { return _inf_fight_id; }
      set { _inf_fight_id = value; }
    }
    /// <summary>
    /// Holds only a name string. Nothing here opens or checks a file by this value, and an absent
    /// value reads back as "".
    /// </summary>
    private string _xml_name = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"xml_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string xml_name
    {
      get { return _xml_name; }
      set { _xml_name = value; }
    }
    /// <summary>
    /// Defaults to OPEN. An entry serialized with OPEN sends no bytes for this field, so a receiver
    /// whose own default differed would read another state.
    /// </summary>
    private OPEN_TYPE _open_type = OPEN_TYPE.OPEN;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"open_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(OPEN_TYPE.OPEN)]
    public OPEN_TYPE open_type
    {
      get { return _open_type; }
      set { _open_type = value; }
    }
    private string _inf_fight_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"inf_fight_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inf_fight_locale
    {
      get { return _inf_fight_locale; }
      set { _inf_fight_locale = value; }
    }
    private string _inf_fight_header_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"inf_fight_header_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inf_fight_header_locale
    {
      get { return _inf_fight_header_locale; }
      set { _inf_fight_header_locale = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Tag numbers run 1 to 6, then 8 and 9, leaving 7 unclaimed. If a sender writes tag 7,
  /// protobuf-net stores that field in extensionObject rather than in any property here, and writes
  /// it back on reserialize.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"INFINITY_ROUND_INFO")]
  public class INFINITY_ROUND_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _round_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"round_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round_id
    {
      get { return _round_id; }
      set { _round_id = value; }
    }
    /// <summary>
    /// max_score and max_silver are independent ints with no relation checked against enemy_point,
    /// boss_point or clear_point. A receiver sees 0 both for a real zero and for a missing field.
    /// </summary>
    private int _max_score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_score
    {
      get { return _max_score; }
      set { _max_score = value; }
    }
    private int _max_silver = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"max_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_silver
    {
      get { return _max_silver; }
      set { _max_silver = value; }
    }
    private int _enemy_point = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"enemy_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enemy_point
    {
      get { return _enemy_point; }
      set { _enemy_point = value; }
    }
    private int _boss_point = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"boss_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_point
    {
      get { return _boss_point; }
      set { _boss_point = value; }
    }
    private int _clear_point = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"clear_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clear_point
    {
      get { return _clear_point; }
      set { _clear_point = value; }
    }
    /// <summary>
    /// Carries a value under the same property name as INFINITY_FIGHT_INFO's key, but under tag 8
    /// here instead of tag 1. Nothing in this class checks that a matching INFINITY_FIGHT_INFO
    /// entry exists.
    /// </summary>
    private int _inf_fight_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"inf_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_fight_id
    {
      get { return _inf_fight_id; }
      set { _inf_fight_id = value; }
    }
    /// <summary>
    /// Also present in RECOMBINE (tag 5) and RECOMBINE_EQUIPMENT (tag 3). Because the tags differ,
    /// the property names only match in C#, not on the wire.
    /// </summary>
    private int _consumeluna_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"consumeluna_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeluna_id
    {
      get { return _consumeluna_id; }
      set { _consumeluna_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Its layout matches INFINITY_FIGHT_INFO field for field, as noted there, so keep the tag
  /// numbers of both types in step if either changes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FORCE_FIGHT_INFO")]
  public class FORCE_FIGHT_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _force_fight_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"force_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int force_fight_id
    {
      get { return _force_fight_id; }
      set { _force_fight_id = value; }
    }
    private string _xml_name = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"xml_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string xml_name
    {
      get { return _xml_name; }
      set { _xml_name = value; }
    }
    private OPEN_TYPE _open_type = OPEN_TYPE.OPEN;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"open_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(OPEN_TYPE.OPEN)]
    public OPEN_TYPE open_type
    {
      get { return _open_type; }
      set { _open_type = value; }
    }
    private string _force_fight_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"force_fight_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string force_fight_locale
    {
      get { return _force_fight_locale; }
      set { _force_fight_locale = value; }
    }
    private string _force_fight_header_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"force_fight_header_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string force_fight_header_locale
    {
      get { return _force_fight_header_locale; }
      set { _force_fight_header_locale = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds three separate strings under tags 2 to 4, each defaulting to "". Nothing here falls back
  /// from one to another, so a missing entry reads as an empty string that the caller has to
  /// handle.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PUSH_INFO")]
  public class PUSH_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _push_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"push_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int push_id
    {
      get { return _push_id; }
      set { _push_id = value; }
    }
    private string _kor = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"kor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string kor
    {
      get { return _kor; }
      set { _kor = value; }
    }
    private string _eng = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string eng
    {
      get { return _eng; }
      set { _eng = value; }
    }
    private string _chn = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"chn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chn
    {
      get { return _chn; }
      set { _chn = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Stores three fixed charid/charlv pairs as six flat fields (tags 5 to 10), not as a repeated
  /// list. All tags up to 15 still fit in a one-byte key; tag 10 as a varint is key 0x50.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DISPOSITION_INFO")]
  public class DISPOSITION_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _disposition_num = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"disposition_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int disposition_num
    {
      get { return _disposition_num; }
      set { _disposition_num = value; }
    }
    /// <summary>
    /// Declared as int rather than an enum, so any integer round-trips unchanged and no named-value
    /// check applies.
    /// </summary>
    private int _disposition_type = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"disposition_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int disposition_type
    {
      get { return _disposition_type; }
      set { _disposition_type = value; }
    }
    private int _prob = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    private string _disposition_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"disposition_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string disposition_locale
    {
      get { return _disposition_locale; }
      set { _disposition_locale = value; }
    }
    /// <summary>
    /// Each pair is independent: a charid1 of 0 with a charlv1 of 40 serializes only the level, and
    /// reads back as exactly that. An unused slot is simply all zeros, which sends no bytes.
    /// </summary>
    private int _charid1 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"charid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charid1
    {
      get { return _charid1; }
      set { _charid1 = value; }
    }
    private int _charlv1 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"charlv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charlv1
    {
      get { return _charlv1; }
      set { _charlv1 = value; }
    }
    private int _charid2 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"charid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charid2
    {
      get { return _charid2; }
      set { _charid2 = value; }
    }
    private int _charlv2 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"charlv2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charlv2
    {
      get { return _charlv2; }
      set { _charlv2 = value; }
    }
    private int _charid3 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"charid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charid3
    {
      get { return _charid3; }
      set { _charid3 = value; }
    }
    private int _charlv3 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"charlv3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charlv3
    {
      get { return _charlv3; }
      set { _charlv3 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Claims tags 1, 4 and 5 only. Data arriving under tags 2 or 3 goes to extensionObject and is
  /// not visible through any property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RECOMBINE")]
  public class RECOMBINE : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _rarity = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rarity
    {
      get { return _rarity; }
      set { _rarity = value; }
    }
    /// <summary>
    /// Worked example of the mismatch with RECOMBINE_EQUIPMENT: an equipment message with try_count
    /// 3 writes it under tag 2. Read as RECOMBINE, tag 2 is unclaimed and goes to the extension
    /// object, leaving try_count at 0. Tag 3 (consumeluna_id there) is likewise unclaimed.
    /// </summary>
    private int _try_count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"try_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int try_count
    {
      get { return _try_count; }
      set { _try_count = value; }
    }
    private int _consumeluna_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"consumeluna_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeluna_id
    {
      get { return _consumeluna_id; }
      set { _consumeluna_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Has the same three property names as RECOMBINE but uses contiguous tags 1, 2 and 3. Only
  /// rarity, at tag 1, lines up between the two types.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RECOMBINE_EQUIPMENT")]
  public class RECOMBINE_EQUIPMENT : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _rarity = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rarity
    {
      get { return _rarity; }
      set { _rarity = value; }
    }
    private int _try_count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"try_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int try_count
    {
      get { return _try_count; }
      set { _try_count = value; }
    }
    private int _consumeluna_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"consumeluna_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeluna_id
    {
      get { return _consumeluna_id; }
      set { _consumeluna_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Most of its fields are enums, each written as an integer varint and each omitted when it
  /// equals its declared default member. Changing any enum's default member here therefore changes
  /// how absent fields are read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RUNE_INFO")]
  public class RUNE_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _rune_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rune_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rune_id
    {
      get { return _rune_id; }
      set { _rune_id = value; }
    }
    private RUNE_CATEGORIZE _rune_categorize = RUNE_CATEGORIZE.RUNE_A;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rune_categorize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RUNE_CATEGORIZE.RUNE_A)]
    public RUNE_CATEGORIZE rune_categorize
    {
      get { return _rune_categorize; }
      set { _rune_categorize = value; }
    }
    /// <summary>
    /// RUNE_TYPE_NONE is the default, so an entry with no type is never sent on the wire. Any code
    /// that treats NONE as an error has to check for it after reading.
    /// </summary>
    private RUNE_TYPE _rune_type = RUNE_TYPE.RUNE_TYPE_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rune_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RUNE_TYPE.RUNE_TYPE_NONE)]
    public RUNE_TYPE rune_type
    {
      get { return _rune_type; }
      set { _rune_type = value; }
    }
    private string _rune_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"rune_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rune_locale
    {
      get { return _rune_locale; }
      set { _rune_locale = value; }
    }
    private int _prob = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    /// <summary>
    /// property_type, job_type, gacha_type and gift_type are independent of each other. This class
    /// enforces no combination rule between them.
    /// </summary>
    private CHARACTER_PROPERTY _property_type = CHARACTER_PROPERTY.PROPERTY_EMPTY;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"property_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(CHARACTER_PROPERTY.PROPERTY_EMPTY)]
    public CHARACTER_PROPERTY property_type
    {
      get { return _property_type; }
      set { _property_type = value; }
    }
    private JOB_TYPE _job_type = JOB_TYPE.JOB_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"job_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(JOB_TYPE.JOB_NONE)]
    public JOB_TYPE job_type
    {
      get { return _job_type; }
      set { _job_type = value; }
    }
    private GACHA_TYPE _gacha_type = GACHA_TYPE.GACHA_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"gacha_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GACHA_TYPE.GACHA_NONE)]
    public GACHA_TYPE gacha_type
    {
      get { return _gacha_type; }
      set { _gacha_type = value; }
    }
    private GIFT_TYPE _gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE gift_type
    {
      get { return _gift_type; }
      set { _gift_type = value; }
    }
    /// <summary>
    /// A plain int. Its meaning depends on gift_type only in code that reads both, and 0 is not
    /// sent.
    /// </summary>
    private int _rune_reward = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"rune_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rune_reward
    {
      get { return _rune_reward; }
      set { _rune_reward = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Claims tags 1 and 3 to 7, leaving tag 2 unclaimed. Any tag-2 data is kept in extensionObject
  /// and re-emitted on serialize rather than dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MISSION_INFO")]
  public class MISSION_INFO : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _mission_uid = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mission_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mission_uid
    {
      get { return _mission_uid; }
      set { _mission_uid = value; }
    }
    private GIFT_TYPE _mission_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"mission_gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE mission_gift_type
    {
      get { return _mission_gift_type; }
      set { _mission_gift_type = value; }
    }
    /// <summary>
    /// reward_count and reward_id are separate fields with no link checked here. A count of 0 with
    /// a non-zero id is sent as the id alone.
    /// </summary>
    private int _reward_count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"reward_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_count
    {
      get { return _reward_count; }
      set { _reward_count = value; }
    }
    private int _reward_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_id
    {
      get { return _reward_id; }
      set { _reward_id = value; }
    }
    /// <summary>
    /// clear_count is only stored. Nothing in this class compares it with any progress value.
    /// </summary>
    private int _clear_count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"clear_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clear_count
    {
      get { return _clear_count; }
      set { _clear_count = value; }
    }
    private string _mission_text_locale = "";
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"mission_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mission_text_locale
    {
      get { return _mission_text_locale; }
      set { _mission_text_locale = value; }
    }
    /// <summary>
    /// Same lazy extension hook as the other messages. It is the only member of the class that
    /// protobuf-net calls through the interface rather than through the attributes.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  #endregion
}
