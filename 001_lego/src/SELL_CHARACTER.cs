/*
 * Carries rarity, reinforce and silver as a protobuf-net message under tags 1, 2 and 3. Each is an
 * optional int that is left off the wire when 0 and comes back as 0 when absent. Unknown tags are
 * held in the extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace lego {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"SELL_CHARACTER")]
  public class SELL_CHARACTER : global::ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;
    private int _rarity = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rarity", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rarity {
      get { return _rarity; }
      set { _rarity = value; }
    }
    
    private int _reinforce = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reinforce", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce {
      get { return _reinforce; }
      set { _reinforce = value; }
    }
    
    /// <summary>
    /// silver = 1500 is written as key byte 24 ((3 &lt;&lt; 3) | 0) followed by the two varint
    /// bytes 0xDC 0x0B.
    /// </summary>
    private int _silver = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"silver", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int silver {
      get { return _silver; }
      set { _silver = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion Designer generated code
