/*
 * Defines two protobuf-net message contracts in namespace lego, SHOPITEM and REINFORCE, each a
 * flat set of optional properties over private fields. Each ProtoMember tag fixes the field's
 * identity on the wire, and each field initializer equals its DefaultValue attribute, so values
 * equal to the default are not written and are restored from the initializer on read. The two
 * classes do not reference each other. Each carries its own extension object for tags it does not
 * declare, so such data passes through a deserialize–serialize cycle unchanged. The code enforces
 * no relationships between fields, such as type/count pairs or price/currency pairs.
 */
using System;
using ProtoBuf;

namespace lego
{
  /// <summary>
  /// Declares 25 members on tags 1 to 13 and 15 to 26. No member uses tag 14, so a field 14 in
  /// incoming data is kept in the extension object instead of being dropped. Reusing 14 for a new
  /// property would put that stored data into it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SHOPITEM")]
  public class SHOPITEM : IExtensible
  {
    /// <summary>
    /// Null until protobuf-net requests it during a read that meets an unknown tag, such as 14 or
    /// anything above 26.
    /// </summary>
    private IExtension extensionObject;
    private int _shop_id = default(int);
		/// <summary>
		/// A shop_id of 0 is the default and is not written, so a record with no tag 1 reads back
		/// as 0. A reader cannot tell that apart from an explicit 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    /// <summary>
    /// The default is the named member SHOP_GACHA, not necessarily the enum's zero value. Whatever
    /// number SHOP_GACHA has is the one left out on write, and changing either this initializer or
    /// the attribute alone would break round trips.
    /// </summary>
    private SHOP_CATEGORY _shop_category = SHOP_CATEGORY.SHOP_GACHA;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="shop_category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(SHOP_CATEGORY.SHOP_GACHA)]
    public SHOP_CATEGORY shop_category
    {
      get { return _shop_category; }
      set { _shop_category = value; }
    }
    private string _shopitem_locale = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="shopitem_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string shopitem_locale
    {
      get { return _shopitem_locale; }
      set { _shopitem_locale = value; }
    }
    /// <summary>
    /// Same rule as shop_category: NORMAL_GACHA is the omitted value and the value an absent tag 4
    /// produces.
    /// </summary>
    private ITEM_TYPE _item_type = ITEM_TYPE.NORMAL_GACHA;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ITEM_TYPE.NORMAL_GACHA)]
    public ITEM_TYPE item_type
    {
      get { return _item_type; }
      set { _item_type = value; }
    }
    private int _item_cnt = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="item_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_cnt
    {
      get { return _item_cnt; }
      set { _item_cnt = value; }
    }
    /// <summary>
    /// sell_type is a free-form string while price is an int. Nothing here checks that a non-zero
    /// price comes with a non-empty sell_type.
    /// </summary>
    private string _sell_type = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="sell_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string sell_type
    {
      get { return _sell_type; }
      set { _sell_type = value; }
    }
    private int _price = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// outstock and visible are ints, not bools, so any value survives a round trip exactly. Only 0
    /// is left out of the encoding.
    /// </summary>
    private int _outstock = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="outstock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int outstock
    {
      get { return _outstock; }
      set { _outstock = value; }
    }
    private int _visible = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="visible", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int visible
    {
      get { return _visible; }
      set { _visible = value; }
    }
    /// <summary>
    /// gacha_type is an enum here while add_gacha_type_1 and add_gacha_type_2 are strings, and no
    /// conversion between them happens in this class.
    /// </summary>
    private GACHA_TYPE _gacha_type = GACHA_TYPE.GACHA_NONE;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="gacha_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GACHA_TYPE.GACHA_NONE)]
    public GACHA_TYPE gacha_type
    {
      get { return _gacha_type; }
      set { _gacha_type = value; }
    }
    private string _shopitem_text_locale = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="shopitem_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string shopitem_text_locale
    {
      get { return _shopitem_text_locale; }
      set { _shopitem_text_locale = value; }
    }
    /// <summary>
    /// billing_id and live_billing_id are independent string slots, and nothing here picks one over
    /// the other. Both default to "" and are skipped when empty.
    /// </summary>
    private string _billing_id = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="billing_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string billing_id
    {
      get { return _billing_id; }
      set { _billing_id = value; }
    }
    private string _live_billing_id = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="live_billing_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string live_billing_id
    {
      get { return _live_billing_id; }
      set { _live_billing_id = value; }
    }
    /// <summary>
    /// Tag 15 directly follows tag 13. As a four-byte float, dollar cannot hold most decimal
    /// amounts exactly. For example, 0.99 is stored as the nearest binary32 value, about
    /// 0.9900000095, so code comparing or summing these amounts should allow for rounding.
    /// </summary>
    private float _dollar = default(float);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="dollar", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dollar
    {
      get { return _dollar; }
      set { _dollar = value; }
    }
    private string _shop_img_icon = "";
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="shop_img_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string shop_img_icon
    {
      get { return _shop_img_icon; }
      set { _shop_img_icon = value; }
    }
    /// <summary>
    /// add_item_type_1 pairs by name with add_item_cnt_1 on tag 18, and the _2 pair uses tags 19
    /// and 20. The serializer treats all four as unrelated fields, so a count can be present
    /// without its type and the other way round.
    /// </summary>
    private string _add_item_type_1 = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="add_item_type_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string add_item_type_1
    {
      get { return _add_item_type_1; }
      set { _add_item_type_1 = value; }
    }
    /// <summary>
    /// A count of 0 is not written. A reader therefore sees the same bytes whether the count was
    /// set to 0 or never set.
    /// </summary>
    private int _add_item_cnt_1 = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="add_item_cnt_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int add_item_cnt_1
    {
      get { return _add_item_cnt_1; }
      set { _add_item_cnt_1 = value; }
    }
    private string _add_item_type_2 = "";
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="add_item_type_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string add_item_type_2
    {
      get { return _add_item_type_2; }
      set { _add_item_type_2 = value; }
    }
    private int _add_item_cnt_2 = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="add_item_cnt_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int add_item_cnt_2
    {
      get { return _add_item_cnt_2; }
      set { _add_item_cnt_2 = value; }
    }
    /// <summary>
    /// String-typed and independent of the enum gacha_type on tag 10. Empty strings are omitted.
    /// </summary>
    private string _add_gacha_type_1 = "";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="add_gacha_type_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string add_gacha_type_1
    {
      get { return _add_gacha_type_1; }
      set { _add_gacha_type_1 = value; }
    }
    private string _add_gacha_type_2 = "";
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="add_gacha_type_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string add_gacha_type_2
    {
      get { return _add_gacha_type_2; }
      set { _add_gacha_type_2 = value; }
    }
    private string _shopitem_top_text_locale = "";
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="shopitem_top_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string shopitem_top_text_locale
    {
      get { return _shopitem_top_text_locale; }
      set { _shopitem_top_text_locale = value; }
    }
    /// <summary>
    /// Held as an opaque string. This class neither parses nor validates its contents.
    /// </summary>
    private string _period_luna_data = "";
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="period_luna_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string period_luna_data
    {
      get { return _period_luna_data; }
      set { _period_luna_data = value; }
    }
    /// <summary>
    /// quest_id and period follow the same int-with-zero-default rule: zero is skipped on write and
    /// restored by the initializer on read.
    /// </summary>
    private int _quest_id = default(int);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="quest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quest_id
    {
      get { return _quest_id; }
      set { _quest_id = value; }
    }
    private int _period = default(int);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int period
    {
      get { return _period; }
      set { _period = value; }
    }
    /// <summary>
    /// Lazily creates this instance's extension store through the ref when createIfMissing is true.
    /// Otherwise it returns the current, possibly null, store.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Uses tags 1 to 20 with no gaps, so a new field has to start at 21. Field order in this class
  /// follows declaration order rather than tag meaning, as plus_critrate on tag 10 shows.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="REINFORCE")]
  public class REINFORCE : IExtensible
  {
    private IExtension extensionObject;
    private int _reinforce_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="reinforce_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce_id
    {
      get { return _reinforce_id; }
      set { _reinforce_id = value; }
    }
    /// <summary>
    /// r_level is a plain int with no bounds, so any level value, including negative ones,
    /// round-trips unchanged.
    /// </summary>
    private int _r_level = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="r_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int r_level
    {
      get { return _r_level; }
      set { _r_level = value; }
    }
    /// <summary>
    /// All plus_* ints use TwosComplement, which sign-extends negatives to 64 bits before varint
    /// encoding. For example, a plus_hp of -1 is written as ten bytes, FF FF FF FF FF FF FF FF FF
    /// 01, while +1 is one byte.
    /// </summary>
    private int _plus_hp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="plus_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_hp
    {
      get { return _plus_hp; }
      set { _plus_hp = value; }
    }
    private int _plus_ap = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="plus_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_ap
    {
      get { return _plus_ap; }
      set { _plus_ap = value; }
    }
    private int _plus_dp = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="plus_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_dp
    {
      get { return _plus_dp; }
      set { _plus_dp = value; }
    }
    private int _plus_as = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="plus_as", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_as
    {
      get { return _plus_as; }
      set { _plus_as = value; }
    }
    private int _plus_critpower = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="plus_critpower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_critpower
    {
      get { return _plus_critpower; }
      set { _plus_critpower = value; }
    }
    /// <summary>
    /// reinforce_price on tag 8 and wallet_type on tag 9 sit next to each other, but the pairing is
    /// not enforced: a non-zero price with an empty wallet_type serializes without complaint.
    /// </summary>
    private int _reinforce_price = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="reinforce_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce_price
    {
      get { return _reinforce_price; }
      set { _reinforce_price = value; }
    }
    private string _wallet_type = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="wallet_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string wallet_type
    {
      get { return _wallet_type; }
      set { _wallet_type = value; }
    }
    /// <summary>
    /// Tag 10 comes after wallet_type although it belongs with the other plus_* stats. It is
    /// written in tag order on the wire, so its position in the source has no effect.
    /// </summary>
    private int _plus_critrate = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="plus_critrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_critrate
    {
      get { return _plus_critrate; }
      set { _plus_critrate = value; }
    }
    /// <summary>
    /// A four-byte float, unlike the other plus_* stats, which are varint ints. It is omitted when
    /// it equals 0f.
    /// </summary>
    private float _plus_ms = default(float);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="plus_ms", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float plus_ms
    {
      get { return _plus_ms; }
      set { _plus_ms = value; }
    }
    /// <summary>
    /// display_count is independent of the seven format slots below. Nothing here limits it to
    /// seven or requires that many slots to be set.
    /// </summary>
    private int _display_count = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="display_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int display_count
    {
      get { return _display_count; }
      set { _display_count = value; }
    }
    /// <summary>
    /// Each of format_1 to format_7, on tags 13 to 19, defaults to DISPLAY_NONE and is skipped when
    /// it holds that value. Unset slots therefore cost nothing on the wire and read back as
    /// DISPLAY_NONE.
    /// </summary>
    private DISPLAY_TYPE _format_1 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="format_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_1
    {
      get { return _format_1; }
      set { _format_1 = value; }
    }
    private DISPLAY_TYPE _format_2 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="format_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_2
    {
      get { return _format_2; }
      set { _format_2 = value; }
    }
    private DISPLAY_TYPE _format_3 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="format_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_3
    {
      get { return _format_3; }
      set { _format_3 = value; }
    }
    private DISPLAY_TYPE _format_4 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="format_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_4
    {
      get { return _format_4; }
      set { _format_4 = value; }
    }
    private DISPLAY_TYPE _format_5 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="format_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_5
    {
      get { return _format_5; }
      set { _format_5 = value; }
    }
    private DISPLAY_TYPE _format_6 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="format_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_6
    {
      get { return _format_6; }
      set { _format_6 = value; }
    }
    private DISPLAY_TYPE _format_7 = DISPLAY_TYPE.DISPLAY_NONE;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="format_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DISPLAY_TYPE.DISPLAY_NONE)]
    public DISPLAY_TYPE format_7
    {
      get { return _format_7; }
      set { _format_7 = value; }
    }
    /// <summary>
    /// The highest tag in this class. Stored as a fixed four-byte float, and left out when it is
    /// 0f.
    /// </summary>
    private float _plus_property = default(float);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="plus_property", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float plus_property
    {
      get { return _plus_property; }
      set { _plus_property = value; }
    }
    /// <summary>
    /// Same lazy extension hook as SHOPITEM, with a separate store for each REINFORCE instance, so
    /// unknown tags above 20 are kept for that instance only.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
