/*
 * Holds one row of reinforcement numbers as a protobuf-net message: a REINFORCE_TYPE, a base
 * rarity, then eleven optional ints need_reinforce_0 to need_reinforce_10. The numbered ints are
 * separate members rather than a list, so each has its own tag, with need_reinforce_N always on
 * tag N + 3. Every member is optional and is omitted on write when it equals its default. Unknown
 * tags are kept in the extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace lego {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"REINFORCE_PROB")]
  public class REINFORCE_PROB : global::ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// R_CHARACTER_NEEDPOINT is the default in both the initializer and DefaultValue. A row of that
    /// type therefore carries no tag 1 on the wire and is still read back as R_CHARACTER_NEEDPOINT,
    /// so keep the two in step.
    /// </summary>
    private lego.REINFORCE_TYPE _reinforce_type = lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reinforce_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT)]
    public global::lego.REINFORCE_TYPE reinforce_type {
      get { return _reinforce_type; }
      set { _reinforce_type = value; }
    }
    
    /// <summary>
    /// A base_rarity of 0 is omitted. A value of 4 is written as key 16 ((2 &lt;&lt; 3) | 0) and
    /// the byte 4, while a negative value is sign-extended to a ten-byte varint.
    /// </summary>
    private int _base_rarity = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"base_rarity", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int base_rarity {
      get { return _base_rarity; }
      set { _base_rarity = value; }
    }
    
    /// <summary>
    /// need_reinforce_0 starts the numbered run at tag 3. A reader cannot tell an explicit 0 from a
    /// missing field, since both leave the value at 0.
    /// </summary>
    private int _need_reinforce_0 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_reinforce_0", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_0 {
      get { return _need_reinforce_0; }
      set { _need_reinforce_0 = value; }
    }
    
    private int _need_reinforce_1 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"need_reinforce_1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_1 {
      get { return _need_reinforce_1; }
      set { _need_reinforce_1 = value; }
    }
    
    private int _need_reinforce_2 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_reinforce_2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_2 {
      get { return _need_reinforce_2; }
      set { _need_reinforce_2 = value; }
    }
    
    private int _need_reinforce_3 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"need_reinforce_3", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_3 {
      get { return _need_reinforce_3; }
      set { _need_reinforce_3 = value; }
    }
    
    /// <summary>
    /// As an example of the fixed offset, need_reinforce_4 is tag 7, with key byte 56.
    /// </summary>
    private int _need_reinforce_4 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"need_reinforce_4", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_4 {
      get { return _need_reinforce_4; }
      set { _need_reinforce_4 = value; }
    }
    
    private int _need_reinforce_5 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"need_reinforce_5", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_5 {
      get { return _need_reinforce_5; }
      set { _need_reinforce_5 = value; }
    }
    
    private int _need_reinforce_6 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"need_reinforce_6", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_6 {
      get { return _need_reinforce_6; }
      set { _need_reinforce_6 = value; }
    }
    
    private int _need_reinforce_7 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"need_reinforce_7", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_7 {
      get { return _need_reinforce_7; }
      set { _need_reinforce_7 = value; }
    }
    
    private int _need_reinforce_8 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"need_reinforce_8", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_8 {
      get { return _need_reinforce_8; }
      set { _need_reinforce_8 = value; }
    }
    
    private int _need_reinforce_9 = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"need_reinforce_9", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_9 {
      get { return _need_reinforce_9; }
      set { _need_reinforce_9 = value; }
    }
    
    /// <summary>
    /// need_reinforce_10 is the last numbered member and sits on tag 13 (key byte 104). Tags 1 to
    /// 13 are all taken, so another step needs a new member on an unused tag.
    /// </summary>
    private int _need_reinforce_10 = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"need_reinforce_10", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_reinforce_10 {
      get { return _need_reinforce_10; }
      set { _need_reinforce_10 = value; }
    }
    
    /// <summary>
    /// Gives the serializer the extension store. With createIfMissing false and nothing stored, it
    /// returns null rather than allocating.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion Designer generated code
