/*
 * Describes a streak bonus entry as a protobuf-net message under tags 1 to 3. It carries an
 * integer streak type, a streak count and a float named streak_bonus_diameter.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"FORCE_STREAK_INFO")]
  public class FORCE_STREAK_INFO : IExtensible
  {
    private IExtension extensionObject;
    
    private int _force_streak_type = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"force_streak_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_streak_type
    {
      get { return _force_streak_type; }
      set { _force_streak_type = value; }
    }
  
    private int _streak_num_count = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"streak_num_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int streak_num_count
    {
      get { return _streak_num_count; }
      set { _streak_num_count = value; }
    }
  
    private float _streak_bonus_diameter = default(float);
    /// <summary>
    /// FixedSize writes the float as four bytes, the usual protobuf float encoding. A value equal
    /// to the default 0 is omitted and reads back as 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"streak_bonus_diameter", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float streak_bonus_diameter
    {
      get { return _streak_bonus_diameter; }
      set { _streak_bonus_diameter = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
