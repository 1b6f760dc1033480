/*
 * Describes one transcendence step as a protobuf-net message under tags 1 to 5. It carries an id,
 * an added amount, a max-level increase, a type string and a price. The properties are get/set
 * wrappers whose initializers match their defaults. So zero numbers and an empty type are omitted
 * when written and read back as those defaults.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"TRANSCENDENCE")]
  public class TRANSCENDENCE : IExtensible
  {
    private IExtension extensionObject;
    
    private int _transcendence_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"transcendence_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int transcendence_id
    {
      get { return _transcendence_id; }
      set { _transcendence_id = value; }
    }
  
    private int _transcendence_add = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"transcendence_add", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int transcendence_add
    {
      get { return _transcendence_add; }
      set { _transcendence_add = value; }
    }
  
    /// <summary>
    /// An int sent as a varint; a zero increase is not written and reads back as 0.
    /// </summary>
    private int _transcendence_max_level_plus = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"transcendence_max_level_plus", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int transcendence_max_level_plus
    {
      get { return _transcendence_max_level_plus; }
      set { _transcendence_max_level_plus = value; }
    }
  
    /// <summary>
    /// The type is a plain string, and this class does not check its value.
    /// </summary>
    private string _transcendence_type = "";
    [ProtoMember(4, IsRequired = false, Name=@"transcendence_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string transcendence_type
    {
      get { return _transcendence_type; }
      set { _transcendence_type = value; }
    }
  
    /// <summary>
    /// TwosComplement still accepts a negative price, but encodes it in ten bytes.
    /// </summary>
    private int _transcendence_price = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"transcendence_price", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int transcendence_price
    {
      get { return _transcendence_price; }
      set { _transcendence_price = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
