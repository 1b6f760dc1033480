/*
 * Defines a protobuf-net message with three optional ints under tags 1, 2 and 3. Each backing
 * field's initializer equals its DefaultValue attribute, so a 0 is left off the wire on write and
 * comes back as 0 from the initializer on read. Tags this class does not declare are kept in the
 * extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace lego {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"AWAKEN")]
  public class AWAKEN : global::ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;
    private int _char_id = default(int);
    /// <summary>
    /// With TwosComplement, tag 1 is written as a plain varint: char_id = 5 becomes key byte 8 ((1
    /// &lt;&lt; 3) | 0) followed by the byte 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"char_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int char_id {
      get { return _char_id; }
      set { _char_id = value; }
    }
    
    private int _element_type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"element_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int element_type {
      get { return _element_type; }
      set { _element_type = value; }
    }
    
    private int _need_num = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_num", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_num {
      get { return _need_num; }
      set { _need_num = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion Designer generated code
