/*
 * Describes a set of items as a protobuf-net message under tags 1 to 15. It carries an id, locale,
 * icon, a SETITEM_TYPE and a repeated list of item ids. It also holds stat effects (integer ap,
 * dp, hp and cr, float ms and as), an effect locale, and one effect slot with an EFFECT_enable
 * flag, a dummy string and a name. Scalar members are get/set wrappers whose initializers match
 * their DefaultValue, so defaults are skipped on write and restored on read. The item list cannot
 * be replaced and is filled in place by the serializer.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"SETITEM_INFO")]
  public class SETITEM_INFO : IExtensible
  {
    private IExtension extensionObject;
    
    private int _setitem_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"setitem_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int setitem_id
    {
      get { return _setitem_id; }
      set { _setitem_id = value; }
    }
  
    private string _setitem_locale = "";
    [ProtoMember(2, IsRequired = false, Name=@"setitem_locale", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string setitem_locale
    {
      get { return _setitem_locale; }
      set { _setitem_locale = value; }
    }
  
    private string _setitem_icon = "";
    [ProtoMember(3, IsRequired = false, Name=@"setitem_icon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string setitem_icon
    {
      get { return _setitem_icon; }
      set { _setitem_icon = value; }
    }
  
    /// <summary>
    /// Starts at NORMAL_SETITEM to match the DefaultValue. That value is not written, so the
    /// initializer and the DefaultValue must change together.
    /// </summary>
    private SETITEM_TYPE _setitem_type = SETITEM_TYPE.NORMAL_SETITEM;
    [ProtoMember(4, IsRequired = false, Name=@"setitem_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(SETITEM_TYPE.NORMAL_SETITEM)]
    public SETITEM_TYPE setitem_type
    {
      get { return _setitem_type; }
      set { _setitem_type = value; }
    }
  
    /// <summary>
    /// The serializer appends to this readonly list while reading. Reusing an instance that already
    /// holds ids merges the old entries with the new ones.
    /// </summary>
    private readonly List<int> _item_list = new List<int>();
    /// <summary>
    /// Unpacked repeated field: each item id is written as its own tag 5 varint, in list order. An
    /// empty list adds no bytes.
    /// </summary>
    [ProtoMember(5, Name=@"item_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> item_list
    {
      get { return _item_list; }
    }

    private int _effection_ap = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"effection_ap", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int effection_ap
    {
      get { return _effection_ap; }
      set { _effection_ap = value; }
    }
  
    private int _effection_dp = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"effection_dp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int effection_dp
    {
      get { return _effection_dp; }
      set { _effection_dp = value; }
    }
  
    private int _effection_hp = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"effection_hp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int effection_hp
    {
      get { return _effection_hp; }
      set { _effection_hp = value; }
    }
  
    private int _effection_cr = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"effection_cr", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int effection_cr
    {
      get { return _effection_cr; }
      set { _effection_cr = value; }
    }
  
    /// <summary>
    /// The two float stats use FixedSize at four bytes each, while the integer stats above use
    /// varints.
    /// </summary>
    private float _effection_ms = default(float);
    [ProtoMember(10, IsRequired = false, Name=@"effection_ms", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float effection_ms
    {
      get { return _effection_ms; }
      set { _effection_ms = value; }
    }
  
    private float _effection_as = default(float);
    [ProtoMember(11, IsRequired = false, Name=@"effection_as", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float effection_as
    {
      get { return _effection_as; }
      set { _effection_as = value; }
    }
  
    private string _effection_locale = "";
    [ProtoMember(12, IsRequired = false, Name=@"effection_locale", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string effection_locale
    {
      get { return _effection_locale; }
      set { _effection_locale = value; }
    }
  
    /// <summary>
    /// Defaults to EFFECT_ON, matching the DefaultValue. So an enabled effect is the value left off
    /// the wire, and a reader that finds no tag 13 treats the effect as on.
    /// </summary>
    private EFFECT_enable _effect_enable_1 = EFFECT_enable.EFFECT_ON;
    [ProtoMember(13, IsRequired = false, Name=@"effect_enable_1", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(EFFECT_enable.EFFECT_ON)]
    public EFFECT_enable effect_enable_1
    {
      get { return _effect_enable_1; }
      set { _effect_enable_1 = value; }
    }
  
    /// <summary>
    /// Carried as a plain string under tag 14; the class gives it no meaning of its own.
    /// </summary>
    private string _effect_dummy_1 = "";
    [ProtoMember(14, IsRequired = false, Name=@"effect_dummy_1", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string effect_dummy_1
    {
      get { return _effect_dummy_1; }
      set { _effect_dummy_1 = value; }
    }
  
    private string _effect_name_1 = "";
    [ProtoMember(15, IsRequired = false, Name=@"effect_name_1", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string effect_name_1
    {
      get { return _effect_name_1; }
      set { _effect_name_1 = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
