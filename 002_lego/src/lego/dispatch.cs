/*
 * Declares protobuf-net message contracts with no logic of their own. DISPATCH_INFO holds integer
 * and string fields for a dispatch. DISPATCH_REWARD_PROB pairs an id and an integer prob with a
 * DISPATCH_REWARD_ITEM_TYPE and a GACHA_ID. The serializer reads and writes each property by its
 * ProtoMember tag number, so no call order is required. Each class also keeps fields it does not
 * declare in its own extension object.
 */
using System;
using ProtoBuf;
namespace lego
{
/// <summary>
/// The contract Name is the message name used in generated schemas. Serializable also lets
/// non-protobuf .NET serializers handle the class.
/// </summary>
[Serializable, ProtoBuf.ProtoContract(Name=@"DISPATCH_INFO")]
  public class DISPATCH_INFO : ProtoBuf.IExtensible
  {
    
    private int _dispatch_id = default(int);
    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire, so renumbering
    /// breaks reading data written earlier. Because this field has no DefaultValue attribute,
    /// protobuf-net treats 0 as its implicit default: it skips 0 on write and reads an absent field
    /// as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dispatch_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dispatch_id
    {
      get { return _dispatch_id; }
      set { _dispatch_id = value; }
    }
    /// <summary>
    /// The field starts as "" to match DefaultValue(""), so an empty locale is not written, and a
    /// message without this field reads back as an empty string rather than null.
    /// </summary>
    private string _dispatch_locale = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dispatch_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dispatch_locale
    {
      get { return _dispatch_locale; }
      set { _dispatch_locale = value; }
    }
    private int _dispatch_time = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire
    /// instead of being zigzag-encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dispatch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dispatch_time
    {
      get { return _dispatch_time; }
      set { _dispatch_time = value; }
    }
    private int _reward_exp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_exp
    {
      get { return _reward_exp; }
      set { _reward_exp = value; }
    }
    private int _reward_silver_min = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_silver_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_silver_min
    {
      get { return _reward_silver_min; }
      set { _reward_silver_min = value; }
    }
    private int _reward_silver_max = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward_silver_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_silver_max
    {
      get { return _reward_silver_max; }
      set { _reward_silver_max = value; }
    }
    private int _reward_char_id = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward_char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_char_id
    {
      get { return _reward_char_id; }
      set { _reward_char_id = value; }
    }
    private int _reward_equip_id = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward_equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_equip_id
    {
      get { return _reward_equip_id; }
      set { _reward_equip_id = value; }
    }
    private int _reward_element_id = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward_element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_element_id
    {
      get { return _reward_element_id; }
      set { _reward_element_id = value; }
    }
    /// <summary>
    /// The extension object keeps fields whose tag numbers this class does not declare, so they
    /// survive a read-then-write round trip. It is created lazily when createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// The enum has no member with value 0, which is why the properties that use it set an explicit
    /// initial value instead of relying on default(T).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DISPATCH_REWARD_ITEM_TYPE")]
    public enum DISPATCH_REWARD_ITEM_TYPE
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_REWARD_ITEM_TYPE_Char", Value=1)]
      DISPATCH_REWARD_ITEM_TYPE_Char = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_REWARD_ITEM_TYPE_Equip", Value=2)]
      DISPATCH_REWARD_ITEM_TYPE_Equip = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_REWARD_ITEM_TYPE_Element", Value=3)]
      DISPATCH_REWARD_ITEM_TYPE_Element = 3
    }
    
  [Serializable, ProtoBuf.ProtoContract(Name=@"DISPATCH_REWARD_PROB")]
  public class DISPATCH_REWARD_PROB : ProtoBuf.IExtensible
  {
    
    private int _dispatch_reward_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dispatch_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dispatch_reward_id
    {
      get { return _dispatch_reward_id; }
      set { _dispatch_reward_id = value; }
    }
    private int _prob = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must agree. Char is omitted on write, and a reader that
    /// finds no field keeps the initializer. So an absent field means Char, and changing only one
    /// of the two would silently turn absent fields into another value.
    /// </summary>
    private DISPATCH_REWARD_ITEM_TYPE _reward_item_type = DISPATCH_REWARD_ITEM_TYPE.DISPATCH_REWARD_ITEM_TYPE_Char;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward_item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DISPATCH_REWARD_ITEM_TYPE.DISPATCH_REWARD_ITEM_TYPE_Char)]
    public DISPATCH_REWARD_ITEM_TYPE reward_item_type
    {
      get { return _reward_item_type; }
      set { _reward_item_type = value; }
    }
    /// <summary>
    /// The same pairing applies with (GACHA_ID)1: a value of 1 is not written, and a missing field
    /// reads back as 1.
    /// </summary>
    private GACHA_ID _reward_rarity = (GACHA_ID)1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((GACHA_ID)1)]
    public GACHA_ID reward_rarity
    {
      get { return _reward_rarity; }
      set { _reward_rarity = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
