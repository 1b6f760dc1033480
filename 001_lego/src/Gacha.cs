/*
 * Defines three protobuf-net message contracts in namespace lego: GACHA, GACHA_PROB and
 * GACHA_PROB_REINFORCE. Each is a flat set of optional properties over private fields, and the
 * ProtoMember tag numbers, not the property names or their order, identify each field on the wire.
 * Every field initializer matches its DefaultValue attribute, so protobuf-net leaves out values
 * equal to the default when writing, and the initializer brings them back when reading. The
 * classes do not call one another. Each keeps its own extension object, which holds fields with
 * tags no member claims, so those fields survive a read followed by a write.
 */
using System;
using ProtoBuf;

namespace lego
{
  /// <summary>
  /// Tags 1 through 8 are used with no gaps, so a maintainer adding a field should take tag 9 or
  /// above and must never renumber an existing tag, or previously written data would be read into
  /// the wrong property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GACHA")]
  public class GACHA : IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net asks for it through GetExtensionObject, which happens when a
    /// read meets a tag not declared below.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// The initializer and the DefaultValue attribute must stay identical: when gacha_id holds this
    /// value, tag 1 is not written, and the reader falls back to this initializer, so a mismatch
    /// would silently change the value on a round trip.
    /// </summary>
    private GACHA_ID _gacha_id = GACHA_ID.CHARACTER_GACHA_1_B;
		/// <summary>
		/// TwosComplement writes the enum's underlying integer as a plain varint, so small
		/// non-negative members take one or two bytes while any negative member would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="gacha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GACHA_ID.CHARACTER_GACHA_1_B)]
    public GACHA_ID gacha_id
    {
      get { return _gacha_id; }
      set { _gacha_id = value; }
    }
    private int _gacha_object_id = default(int);
		/// <summary>
		/// Zero is the default, so an instance with gacha_object_id 0 emits no tag-2 bytes at all,
		/// and reading it back yields 0 from the initializer rather than from the stream.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="gacha_object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_object_id
    {
      get { return _gacha_object_id; }
      set { _gacha_object_id = value; }
    }
    private int _prob = default(int);
		/// <summary>
		/// Stored as a raw int, with no range check or normalisation here, so any limits on prob
		/// must be enforced by whatever reads these records.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    private int _reward_level = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="reward_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_level
    {
      get { return _reward_level; }
      set { _reward_level = value; }
    }
    private int _reward_reinforce = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="reward_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_reinforce
    {
      get { return _reward_reinforce; }
      set { _reward_reinforce = value; }
    }
    private int _reward_silver = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_silver
    {
      get { return _reward_silver; }
      set { _reward_silver = value; }
    }
    private int _reward_ink = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="reward_ink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_ink
    {
      get { return _reward_ink; }
      set { _reward_ink = value; }
    }
    /// <summary>
    /// DataFormat.Default for a string means length-prefixed UTF-8. The empty string equals the
    /// default, so an empty gacha_division_id is not written.
    /// </summary>
    private string _gacha_division_id = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="gacha_division_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string gacha_division_id
    {
      get { return _gacha_division_id; }
      set { _gacha_division_id = value; }
    }
    /// <summary>
    /// Implemented explicitly, so it is reachable only through the IExtensible interface.
    /// Extensible.GetExtensionObject creates the object in the field through the ref only when
    /// createIfMissing is true and none exists yet. Otherwise it returns the current object, which
    /// may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three optional fields with tags 1 to 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GACHA_PROB")]
  public class GACHA_PROB : IExtensible
  {
    private IExtension extensionObject;
    private GACHA_TYPE _gacha_type = GACHA_TYPE.GACHA_NONE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="gacha_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GACHA_TYPE.GACHA_NONE)]
    public GACHA_TYPE gacha_type
    {
      get { return _gacha_type; }
      set { _gacha_type = value; }
    }
    private int _prob = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob
    {
      get { return _prob; }
      set { _prob = value; }
    }
    /// <summary>
    /// Typed as GACHA_ID, with the same default as GACHA.gacha_id, so the two types encode the same
    /// enum the same way.
    /// </summary>
    private GACHA_ID _rarity = GACHA_ID.CHARACTER_GACHA_1_B;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GACHA_ID.CHARACTER_GACHA_1_B)]
    public GACHA_ID rarity
    {
      get { return _rarity; }
      set { _rarity = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GACHA_PROB_REINFORCE")]
  public class GACHA_PROB_REINFORCE : IExtensible
  {
    private IExtension extensionObject;
    private GACHA_TYPE _gacha_type = GACHA_TYPE.GACHA_NONE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="gacha_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GACHA_TYPE.GACHA_NONE)]
    public GACHA_TYPE gacha_type
    {
      get { return _gacha_type; }
      set { _gacha_type = value; }
    }
    private float _reinforce_0 = default(float);
		/// <summary>
		/// FixedSize stores a float as exactly four bytes (wire type fixed32) rather than a varint.
		/// A value of 0f equals the default and is skipped, so only non-zero slots take space.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="reinforce_0", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reinforce_0
    {
      get { return _reinforce_0; }
      set { _reinforce_0 = value; }
    }
    private float _reinforce_1 = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="reinforce_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reinforce_1
    {
      get { return _reinforce_1; }
      set { _reinforce_1 = value; }
    }
    private float _reinforce_2 = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="reinforce_2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reinforce_2
    {
      get { return _reinforce_2; }
      set { _reinforce_2 = value; }
    }
    private float _reinforce_3 = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="reinforce_3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reinforce_3
    {
      get { return _reinforce_3; }
      set { _reinforce_3 = value; }
    }
    private float _reinforce_4 = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="reinforce_4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reinforce_4
    {
      get { return _reinforce_4; }
      set { _reinforce_4 = value; }
    }
    private float _reinforce_5 = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="reinforce_5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reinforce_5
    {
      get { return _reinforce_5; }
      set { _reinforce_5 = value; }
    }
    /// <summary>
    /// Same lazy extension hook as in GACHA, kept separate for each instance.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
