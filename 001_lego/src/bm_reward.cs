/*
 * Describes one monthly shop reward as a protobuf-net message. It carries the month, a shop id,
 * the reward's GIFT_TYPE, an amount and an item id under tags 1 to 5. Each member is a simple
 * get/set wrapper whose field initializer matches its DefaultValue. As a result, zero values and
 * GIFT_TYPE_NONE are omitted when written and restored when read.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"BM_REWARD")]
  public class BM_REWARD : IExtensible
  {
    /// <summary>
    /// Keeps unrecognized tags read from a stream, so writing the object again preserves them.
    /// </summary>
    private IExtension extensionObject;
    
    private int _month = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"month", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int month
    {
      get { return _month; }
      set { _month = value; }
    }
  
    private int _shop_id = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"shop_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
  
    private GIFT_TYPE _type = GIFT_TYPE.GIFT_TYPE_NONE;
    /// <summary>
    /// The property is named type but travels under tag 3; the tag, not the name, ties it to stored
    /// data.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE type
    {
      get { return _type; }
      set { _type = value; }
    }
  
    private int _amount = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
  
    private int _item_id = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
