/*
 * Defines two protobuf-net message contracts, SUPPRESSION_INFO and FAME_POINT_SHOP. Both are plain
 * data holders: each property is backed by a private field and tagged with a field number that
 * protobuf-net uses to read and write it. Neither class has any logic of its own, so values move
 * in and out only through the property setters or serialization. Optional scalar fields carry a
 * DefaultValue, which lets protobuf-net skip writing them when they equal that default. Each class
 * also keeps an extension store, so fields whose numbers are not declared here survive a
 * read-then-write cycle.
 */
namespace lego {
  /// <summary>
  /// The contract name matches the class name, and tags 1 to 18 are used with no gaps. Renumbering
  /// any tag makes data already written with the old numbers read into the wrong property or be set
  /// aside as unknown.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SUPPRESSION_INFO")]
  public class SUPPRESSION_INFO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The initial value and DefaultValue are both 0. Because they agree, an object that was never
    /// assigned and one read from a message without field 1 look the same. Keep the two in step if
    /// either one changes.
    /// </summary>
    private int _combat_id = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint. Small non-negative numbers take one or two
    /// bytes, while any negative value is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"combat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_id {
      get { return _combat_id; }
      set { _combat_id = value; }
    }

    private int _combat_season_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"combat_season_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_season_id {
      get { return _combat_season_id; }
      set { _combat_season_id = value; }
    }

    private int _combat_level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"combat_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_level {
      get { return _combat_level; }
      set { _combat_level = value; }
    }

    private int _combat_xyz_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"combat_xyz_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_xyz_id {
      get { return _combat_xyz_id; }
      set { _combat_xyz_id = value; }
    }

    /// <summary>
    /// Strings start as empty rather than null, matching DefaultValue(""). An empty string is
    /// therefore not written, and reading a message without field 5 leaves the property empty. The
    /// setter does not guard against null.
    /// </summary>
    private string _combat_boss_res = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"combat_boss_res", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string combat_boss_res {
      get { return _combat_boss_res; }
      set { _combat_boss_res = value; }
    }

    private int _combat_time = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"combat_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_time {
      get { return _combat_time; }
      set { _combat_time = value; }
    }

    private string _reward_join_type = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward_join_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward_join_type {
      get { return _reward_join_type; }
      set { _reward_join_type = value; }
    }

    private string _reward_join_bonus = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward_join_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward_join_bonus {
      get { return _reward_join_bonus; }
      set { _reward_join_bonus = value; }
    }

    private string _clear_reward_type = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clear_reward_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clear_reward_type {
      get { return _clear_reward_type; }
      set { _clear_reward_type = value; }
    }

    private string _clear_reward_bonus = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"clear_reward_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clear_reward_bonus {
      get { return _clear_reward_bonus; }
      set { _clear_reward_bonus = value; }
    }

    private int _boss_ap = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"boss_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_ap {
      get { return _boss_ap; }
      set { _boss_ap = value; }
    }

    private int _boss_dp = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"boss_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_dp {
      get { return _boss_dp; }
      set { _boss_dp = value; }
    }

    private int _boss_hp = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"boss_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_hp {
      get { return _boss_hp; }
      set { _boss_hp = value; }
    }

    /// <summary>
    /// The list is created once and exposed without a setter, so protobuf-net fills it in place by
    /// adding each field 14 entry it reads. Deserializing into an existing object appends to what
    /// is already there rather than replacing it. Callers change the contents through the list
    /// itself.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY> _boss_property = new global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY>();
    [global::ProtoBuf.ProtoMember(14, Name=@"boss_property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY> boss_property {
      get { return _boss_property; }
    }

    /// <summary>
    /// Field 15 follows the same in-place, append-on-read rule as field 14. It has no DefaultValue
    /// because an empty list simply writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY> _weakness_property = new global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY>();
    [global::ProtoBuf.ProtoMember(15, Name=@"weakness_property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<global::lego.CHARACTER_PROPERTY> weakness_property {
      get { return _weakness_property; }
    }

    /// <summary>
    /// This flag is stored as an int rather than a bool, so any value round-trips unchanged. Only 0
    /// is skipped on write.
    /// </summary>
    private int _switch_event_flag = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"switch_event_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int switch_event_flag {
      get { return _switch_event_flag; }
      set { _switch_event_flag = value; }
    }

    private string _combat_boss_name_locale = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"combat_boss_name_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string combat_boss_name_locale {
      get { return _combat_boss_name_locale; }
      set { _combat_boss_name_locale = value; }
    }

    private string _reward_join_bonus_locale = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"reward_join_bonus_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward_join_bonus_locale {
      get { return _reward_join_bonus_locale; }
      set { _reward_join_bonus_locale = value; }
    }
    /// <summary>
    /// Holds fields with undeclared tag numbers met during deserialization. It stays null until
    /// protobuf-net asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// The helper creates the store lazily when createIfMissing is true. The field is passed by ref
    /// so the created instance stays on this object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Uses tags 1 to 11. Two of them are enum-typed, so their numeric values go on the wire, not
  /// their names.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FAME_POINT_SHOP")]
  [global::System.Serializable]
  public class FAME_POINT_SHOP : global::ProtoBuf.IExtensible {
    private int _point_shop_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"point_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point_shop_id {
      get { return _point_shop_id; }
      set { _point_shop_id = value; }
    }

    /// <summary>
    /// The default here is SHOP_GACHA, so a category equal to SHOP_GACHA is not written. A reader
    /// that gets no field 2 keeps the initializer's SHOP_GACHA. Changing the initializer or
    /// DefaultValue alone would make a missing field read back as a different category than the one
    /// written.
    /// </summary>
    private SHOP_CATEGORY _point_shop_category = SHOP_CATEGORY.SHOP_GACHA;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"point_shop_category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SHOP_CATEGORY.SHOP_GACHA)]
    public SHOP_CATEGORY point_shop_category {
      get { return _point_shop_category; }
      set { _point_shop_category = value; }
    }

    /// <summary>
    /// Field 3 uses the same pairing with GIFT_TYPE_NONE. That value is omitted on write and
    /// restored from the initializer on read.
    /// </summary>
    private GIFT_TYPE _point_shop_type = GIFT_TYPE.GIFT_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"point_shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE point_shop_type {
      get { return _point_shop_type; }
      set { _point_shop_type = value; }
    }

    private string _point_shop_icon = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"point_shop_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string point_shop_icon {
      get { return _point_shop_icon; }
      set { _point_shop_icon = value; }
    }

    private string _point_shop_locale = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"point_shop_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string point_shop_locale {
      get { return _point_shop_locale; }
      set { _point_shop_locale = value; }
    }

    private string _point_shop_text_locale = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"point_shop_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string point_shop_text_locale {
      get { return _point_shop_text_locale; }
      set { _point_shop_text_locale = value; }
    }

    private int _point_shop_cnt = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"point_shop_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point_shop_cnt {
      get { return _point_shop_cnt; }
      set { _point_shop_cnt = value; }
    }

    /// <summary>
    /// This is a plain int with no range check in the setter. A limit of 0 is omitted on write and
    /// cannot be told apart from an unset value.
    /// </summary>
    private int _point_shop_limit = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"point_shop_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point_shop_limit {
      get { return _point_shop_limit; }
      set { _point_shop_limit = value; }
    }

    private int _point_shop_price = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"point_shop_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point_shop_price {
      get { return _point_shop_price; }
      set { _point_shop_price = value; }
    }

    /// <summary>
    /// Unlike the category and type, the sell type is carried as free text. An empty string is
    /// omitted on write.
    /// </summary>
    private string _point_shop_sell_type = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"point_shop_sell_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string point_shop_sell_type {
      get { return _point_shop_sell_type; }
      set { _point_shop_sell_type = value; }
    }

    private int _point_shop_item_id = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"point_shop_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point_shop_item_id {
      get { return _point_shop_item_id; }
      set { _point_shop_item_id = value; }
    }
    /// <summary>
    /// The same lazy extension store as in SUPPRESSION_INFO, held separately by each instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
