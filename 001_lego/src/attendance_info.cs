/*
 * Holds one attendance reward entry as a protobuf-net message. It carries a month, an attendance
 * count, a gift and an icon name. The gift is described by its GIFT_TYPE, object id, amount,
 * level, reinforce, awaken and alltake values. Each property only wraps its field, so callers set
 * values and pass the object to the protobuf-net serializer, which relies on the ProtoMember tags.
 * Fields still equal to their DefaultValue are left off the wire and read back from their
 * initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"ATTENDANCE_INFO")]
  public class ATTENDANCE_INFO : IExtensible
  {
    /// <summary>
    /// Extensible.GetExtensionObject creates this lazily to hold fields whose tags the class does
    /// not declare, so they survive a read-then-write round trip. It stays null until such a field
    /// arrives.
    /// </summary>
    private IExtension extensionObject;
    
    private int _month = default(int);
    /// <summary>
    /// Tag 1, not the property name, identifies month on the wire, so renumbering it breaks reading
    /// data written under the old number. TwosComplement writes a plain varint, so a negative month
    /// would take ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"month", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int month
    {
      get { return _month; }
      set { _month = value; }
    }
  
    private int _attendance_count = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"attendance_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int attendance_count
    {
      get { return _attendance_count; }
      set { _attendance_count = value; }
    }
  
    /// <summary>
    /// The initializer must equal the DefaultValue below: a gift of GIFT_TYPE_NONE is not written,
    /// and a reader relies on this initializer to restore it.
    /// </summary>
    private GIFT_TYPE _gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    [ProtoMember(3, IsRequired = false, Name=@"gift_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE gift_type
    {
      get { return _gift_type; }
      set { _gift_type = value; }
    }
  
    private int _gift_object_id = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"gift_object_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gift_object_id
    {
      get { return _gift_object_id; }
      set { _gift_object_id = value; }
    }
  
    private int _gift_amount = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"gift_amount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gift_amount
    {
      get { return _gift_amount; }
      set { _gift_amount = value; }
    }
  
    private int _gift_level = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"gift_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gift_level
    {
      get { return _gift_level; }
      set { _gift_level = value; }
    }
  
    private int _gift_reinforce = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"gift_reinforce", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gift_reinforce
    {
      get { return _gift_reinforce; }
      set { _gift_reinforce = value; }
    }
  
    private int _gift_awaken = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"gift_awaken", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gift_awaken
    {
      get { return _gift_awaken; }
      set { _gift_awaken = value; }
    }
  
    private int _gift_alltake = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"gift_alltake", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gift_alltake
    {
      get { return _gift_alltake; }
      set { _gift_alltake = value; }
    }
  
    private string _icon_name = "";
    [ProtoMember(10, IsRequired = false, Name=@"icon_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string icon_name
    {
      get { return _icon_name; }
      set { _icon_name = value; }
    }

    /// <summary>
    /// The serializer calls this explicit IExtensible hook. With createIfMissing false it returns
    /// null when no unknown fields were read.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
