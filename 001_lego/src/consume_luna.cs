/*
 * Describes one entry as a protobuf-net message with an integer id, an integer price and a
 * billing_id string under tags 1 to 3. Tags it does not know are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"CONSUME_LUNA")]
  public class CONSUME_LUNA : IExtensible
  {
    private IExtension extensionObject;
    
    private int _consumeluna_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"consumeluna_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int consumeluna_id
    {
      get { return _consumeluna_id; }
      set { _consumeluna_id = value; }
    }
  
    /// <summary>
    /// Zero is the default, so a price of 0 is not written; a reader gets 0 back from the
    /// initializer.
    /// </summary>
    private int _price = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
  
    /// <summary>
    /// billing_id is carried as an opaque string, and an empty value is omitted on the wire.
    /// </summary>
    private string _billing_id = "";
    [ProtoMember(3, IsRequired = false, Name=@"billing_id", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string billing_id
    {
      get { return _billing_id; }
      set { _billing_id = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
