/*
 * Wraps a single tutorial_id integer as a protobuf-net message on tag 1. An extension object keeps
 * any other tags read so they are written back.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"TUTORIAL_INFO")]
  public class TUTORIAL_INFO : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Zero is the default, so an id of 0 is not written at all.
    /// </summary>
    private int _tutorial_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"tutorial_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int tutorial_id
    {
      get { return _tutorial_id; }
      set { _tutorial_id = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
