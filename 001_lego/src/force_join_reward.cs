/*
 * Holds one reward entry as a protobuf-net message under tags 1 to 11. It carries a reward id, two
 * locale strings, a repeated list of join numbers, a gift and an icon name. The gift is described
 * by its GIFT_TYPE, object id, amount, level, reinforce and awaken values. Scalar members are
 * get/set wrappers whose initializers match their DefaultValue, so default values are skipped when
 * written and restored when read. The list has no setter: the serializer fills the instance the
 * object already holds, so callers add to that list rather than replacing it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"FORCE_JOIN_REWARD")]
  public class FORCE_JOIN_REWARD : IExtensible
  {
    private IExtension extensionObject;
    
    private int _force_join_reward_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"force_join_reward_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_join_reward_id
    {
      get { return _force_join_reward_id; }
      set { _force_join_reward_id = value; }
    }
  
    private string _force_join_locale = "";
    [ProtoMember(2, IsRequired = false, Name=@"force_join_locale", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string force_join_locale
    {
      get { return _force_join_locale; }
      set { _force_join_locale = value; }
    }
  
    private string _force_join_reward_locale = "";
    [ProtoMember(3, IsRequired = false, Name=@"force_join_reward_locale", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string force_join_reward_locale
    {
      get { return _force_join_reward_locale; }
      set { _force_join_reward_locale = value; }
    }
  
    /// <summary>
    /// The list is readonly, so its reference never changes. Deserializing into an object that
    /// already has entries appends to them instead of clearing them, so read into a fresh instance
    /// to avoid duplicates.
    /// </summary>
    private readonly List<int> _join_num_list = new List<int>();
    /// <summary>
    /// This repeated field has no IsPacked, so each int is written under its own tag 4, in list
    /// order. An empty list writes nothing, and no IsRequired or DefaultValue applies to a list.
    /// </summary>
    [ProtoMember(4, Name=@"join_num_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> join_num_list
    {
      get { return _join_num_list; }
    }

    /// <summary>
    /// Must start at GIFT_TYPE_NONE to match the DefaultValue, because that value is never written
    /// and a reader depends on the initializer to restore it.
    /// </summary>
    private GIFT_TYPE _force_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    [ProtoMember(5, IsRequired = false, Name=@"force_gift_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE force_gift_type
    {
      get { return _force_gift_type; }
      set { _force_gift_type = value; }
    }
  
    private int _force_gift_object_id = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"force_gift_object_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_gift_object_id
    {
      get { return _force_gift_object_id; }
      set { _force_gift_object_id = value; }
    }
  
    private int _force_gift_amount = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"force_gift_amount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_gift_amount
    {
      get { return _force_gift_amount; }
      set { _force_gift_amount = value; }
    }
  
    private int _force_gift_level = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"force_gift_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_gift_level
    {
      get { return _force_gift_level; }
      set { _force_gift_level = value; }
    }
  
    private int _force_gift_reinforce = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"force_gift_reinforce", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_gift_reinforce
    {
      get { return _force_gift_reinforce; }
      set { _force_gift_reinforce = value; }
    }
  
    private int _force_gift_awaken = default(int);
    [ProtoMember(10, IsRequired = false, Name=@"force_gift_awaken", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int force_gift_awaken
    {
      get { return _force_gift_awaken; }
      set { _force_gift_awaken = value; }
    }
  
    /// <summary>
    /// Tag 11 is the highest used here, so a new member needs an unused tag number. Readers built
    /// from this class then keep the new field in the extension object instead of misreading it.
    /// </summary>
    private string _force_icon = "";
    [ProtoMember(11, IsRequired = false, Name=@"force_icon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string force_icon
    {
      get { return _force_icon; }
      set { _force_icon = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
