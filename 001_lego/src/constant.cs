/*
 * Carries a single named constant as a protobuf-net message. It pairs a constant_name with its
 * constant_value, both strings, under tags 1 and 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"CONSTANT")]
  public class CONSTANT : IExtensible
  {
    private IExtension extensionObject;
    
    private string _constant_name = "";
    [ProtoMember(1, IsRequired = false, Name=@"constant_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string constant_name
    {
      get { return _constant_name; }
      set { _constant_name = value; }
    }
  
    /// <summary>
    /// The value is always a string, whatever it stands for, so any parsing is left to the reader.
    /// An empty string is the default and is not written.
    /// </summary>
    private string _constant_value = "";
    [ProtoMember(2, IsRequired = false, Name=@"constant_value", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string constant_value
    {
      get { return _constant_value; }
      set { _constant_value = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
