/*
 * Holds one invite reward tier as a protobuf-net message under tags 1 to 7. It carries the
 * KAKAO_INVITE_TYPE, an invite count, a reward locale string, the gift's GIFT_TYPE, count and id,
 * and an icon name. Each member is a get/set wrapper whose initializer matches its DefaultValue.
 * So default values stay off the wire and come back from the initializers on read.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"KAKAO_INVITE")]
  public class KAKAO_INVITE : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Starts at INVITE_1 to match the declared DefaultValue, and an entry of that type is not
    /// written. Changing the initializer or the DefaultValue without the other would make readers
    /// see a different type than the writer set.
    /// </summary>
    private KAKAO_INVITE_TYPE _invite_type = KAKAO_INVITE_TYPE.INVITE_1;
    [ProtoMember(1, IsRequired = false, Name=@"invite_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(KAKAO_INVITE_TYPE.INVITE_1)]
    public KAKAO_INVITE_TYPE invite_type
    {
      get { return _invite_type; }
      set { _invite_type = value; }
    }
  
    private int _invite_count = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"invite_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int invite_count
    {
      get { return _invite_count; }
      set { _invite_count = value; }
    }
  
    private string _kakao_invite_reward_locale = "";
    [ProtoMember(3, IsRequired = false, Name=@"kakao_invite_reward_locale", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string kakao_invite_reward_locale
    {
      get { return _kakao_invite_reward_locale; }
      set { _kakao_invite_reward_locale = value; }
    }
  
    private GIFT_TYPE _kakao_invite_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    [ProtoMember(4, IsRequired = false, Name=@"kakao_invite_gift_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE kakao_invite_gift_type
    {
      get { return _kakao_invite_gift_type; }
      set { _kakao_invite_gift_type = value; }
    }
  
    private int _kakao_invite_reward_count = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"kakao_invite_reward_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int kakao_invite_reward_count
    {
      get { return _kakao_invite_reward_count; }
      set { _kakao_invite_reward_count = value; }
    }
  
    /// <summary>
    /// The reward count uses tag 5 and the reward id tag 6. These tag numbers must stay fixed for
    /// stored data to read back correctly.
    /// </summary>
    private int _kakao_invite_reward_id = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"kakao_invite_reward_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int kakao_invite_reward_id
    {
      get { return _kakao_invite_reward_id; }
      set { _kakao_invite_reward_id = value; }
    }
  
    private string _icon_name = "";
    [ProtoMember(7, IsRequired = false, Name=@"icon_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string icon_name
    {
      get { return _icon_name; }
      set { _icon_name = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
