/*
 * Declares plain protobuf-net message contracts in the lego namespace. No class calls another;
 * they share only the enum types CHARACTER_PROPERTY, INVEN_TYPE, GIFT_TYPE and SPECIALITY. Each
 * class pairs private backing fields, whose initializers give the defaults, with public properties
 * that protobuf-net reads and writes by the numeric tag in each ProtoMember attribute. Scalar
 * members are optional, and each has a DefaultValue equal to its initializer, so a value equal to
 * the default is left off the wire and reads back as the same default. Repeated members are
 * getter-only lists created with the object, so the serializer fills them in place. Each class
 * also keeps a lazily created extension object through an explicit IExtensible implementation.
 */
namespace lego
{

  // "COUPLE_INFO"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COUPLE_INFO")]
  public class COUPLE_INFO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields whose tags this class does not map. It stays null until protobuf-net calls
    /// GetExtensionObject with createIfMissing true, and its contents are written back on
    /// serialization, so unknown data survives a read-modify-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Every scalar initializer in this class equals the DefaultValue on its property. With
    /// IsRequired false, protobuf-net skips a value equal to that default when writing, so the
    /// reader depends on the initializer to restore it. For example, couple_id 0 is not written and
    /// reads back as 0; if initializer and DefaultValue differed, a default-valued member would
    /// read back as the initializer.
    /// </summary>
    private int _couple_id = default(int);
    private string _couple_locale = "";
    /// <summary>
    /// Readonly and created once per instance, which is why the property has no setter.
    /// Deserialization adds elements to this list, so merging into an existing instance appends
    /// rather than replaces: [4, 7] merged with a message carrying [9] becomes [4, 7, 9].
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _couple_char_list = new global::System.Collections.Generic.List<int>();
    private int _couple_passive_id = default(int);
    private string _couple_passive_locale = "";
    /// <summary>
    /// Starts at PROPERTY_EMPTY to match the DefaultValue on couple_sub_category, so a message
    /// lacking tag 6 yields PROPERTY_EMPTY.
    /// </summary>
    private CHARACTER_PROPERTY _couple_sub_category = CHARACTER_PROPERTY.PROPERTY_EMPTY;
    /// <summary>
    /// The public parameterless constructor lets protobuf-net create an instance before filling
    /// members. Field initializers run first, and they supply the values for any tags absent from
    /// the wire.
    /// </summary>
    public COUPLE_INFO() {}
    /// <summary>
    /// The tag number, not the Name text or the property name, identifies the field on the wire, so
    /// renaming is harmless but changing or reusing a tag breaks data already encoded.
    /// TwosComplement stores ints as base-128 varints: 300 takes two bytes, while any negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"couple_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int couple_id
    {
      get { return _couple_id; }
      set { _couple_id = value; }
    }

    /// <summary>
    /// DataFormat.Default for a string writes a length prefix followed by UTF-8 bytes. The setter
    /// accepts null, but protobuf-net writes nothing for a null string, so after a round trip the
    /// member reads back as the empty initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"couple_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string couple_locale
    {
      get { return _couple_locale; }
      set { _couple_locale = value; }
    }

    /// <summary>
    /// With no IsPacked setting, tag 3 is repeated once per element. An empty list writes no bytes
    /// and reads back as an empty list, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"couple_char_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> couple_char_list { get { return _couple_char_list; } }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"couple_passive_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int couple_passive_id
    {
      get { return _couple_passive_id; }
      set { _couple_passive_id = value; }
    }

    /// <summary>
    /// Same encoding rules as couple_locale: empty or null writes nothing and reads back as the
    /// empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"couple_passive_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string couple_passive_locale
    {
      get { return _couple_passive_locale; }
      set { _couple_passive_locale = value; }
    }

    /// <summary>
    /// The enum is written as a varint of its underlying value. PROPERTY_EMPTY, being the
    /// DefaultValue, is omitted on write like the integer defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"couple_sub_category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(CHARACTER_PROPERTY.PROPERTY_EMPTY)]
    public CHARACTER_PROPERTY couple_sub_category
    {
      get { return _couple_sub_category; }
      set { _couple_sub_category = value; }
    }

    #region IExtensible Members
    /// <summary>
    /// As an explicit interface implementation, this is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject takes the field by ref so it can create and store
    /// the extension on first demand, and it returns null when none exists and createIfMissing is
    /// false.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "BALANCE_ADJUSTMENT"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BALANCE_ADJUSTMENT")]
  public class BALANCE_ADJUSTMENT : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four float factors are keyed by an integer balance_type. A factor missing from the message
    /// reads as 0f, because that is both the initializer and the DefaultValue.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _balance_type = default(int);
    private float _ap_factor = default(float);
    private float _dp_factor = default(float);
    private float _hp_factor = default(float);
    private float _damage_factor = default(float);
    public BALANCE_ADJUSTMENT() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"balance_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int balance_type
    {
      get { return _balance_type; }
      set { _balance_type = value; }
    }

    /// <summary>
    /// FixedSize writes each float as four little-endian bytes whatever its value. 0f equals the
    /// DefaultValue and is skipped, so only nonzero factors take space on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ap_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ap_factor
    {
      get { return _ap_factor; }
      set { _ap_factor = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dp_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dp_factor
    {
      get { return _dp_factor; }
      set { _dp_factor = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float hp_factor
    {
      get { return _hp_factor; }
      set { _hp_factor = value; }
    }

    /// <summary>
    /// damage_factor follows the same rules as the three factors above: tag 5, four bytes when
    /// nonzero, absent when 0f.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damage_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float damage_factor
    {
      get { return _damage_factor; }
      set { _damage_factor = value; }
    }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "INVEN"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"INVEN")]
  public class INVEN : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The integer, string and enum fields of one inventory record; every member is optional on the
    /// wire.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _inven_id = default(int);
    /// <summary>
    /// Starts at INVEN_TYPE.CHARACTER, so a message without tag 2 reads as CHARACTER. An explicit
    /// CHARACTER is also not written, so the two cases cannot be told apart after decoding.
    /// </summary>
    private INVEN_TYPE _inven_type = INVEN_TYPE.CHARACTER;
    /// <summary>
    /// inven_cnt, price and consumeluna_id are signed ints. Nothing in this class limits their
    /// range, and any negative value costs ten bytes as a varint.
    /// </summary>
    private int _inven_cnt = default(int);
    /// <summary>
    /// sell_type and icon_type are free-form strings. This class performs no validation or mapping
    /// on them.
    /// </summary>
    private string _sell_type = "";
    private string _icon_type = "";
    private int _price = default(int);
    private int _consumeluna_id = default(int);
    public INVEN() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inven_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inven_id
    {
      get { return _inven_id; }
      set { _inven_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inven_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(INVEN_TYPE.CHARACTER)]
    public INVEN_TYPE inven_type
    {
      get { return _inven_type; }
      set { _inven_type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inven_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inven_cnt
    {
      get { return _inven_cnt; }
      set { _inven_cnt = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sell_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sell_type
    {
      get { return _sell_type; }
      set { _sell_type = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_type
    {
      get { return _icon_type; }
      set { _icon_type = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"consumeluna_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeluna_id
    {
      get { return _consumeluna_id; }
      set { _consumeluna_id = value; }
    }

    #region IExtensible Members
    /// <summary>
    /// Same lazy extension lookup as in the other contracts, operating on this instance's
    /// extensionObject field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "INFINITY_CLEAR_REWARD"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"INFINITY_CLEAR_REWARD")]
  public class INFINITY_CLEAR_REWARD : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// item_id is declared ahead of the other members but carries tag 12, after the eleven tags
    /// below. Declaration order has no effect on encoding, because protobuf-net writes members in
    /// tag order and matches them by tag when reading.
    /// </summary>
    private int _item_id = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_id
    {
        get { return _item_id; }
        set { _item_id = value; }
    }

    /// <summary>
    /// Extension storage for unmapped tags, created only on demand as in the other contracts.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tags 1 through 4 hold a reward id, two locale strings and a round count. Tags 5 through 11
    /// describe the gift itself. A tag absent from the message leaves its member at the
    /// initializer: 0, the empty string, or GIFT_TYPE_NONE.
    /// </summary>
    private int _inf_clear_reward_id = default(int);
    private string _inf_clear_locale = "";
    private string _inf_clear_reward_locale = "";
    private int _inf_join_clear_round = default(int);
    /// <summary>
    /// GIFT_TYPE_NONE is both initializer and DefaultValue, so a reward whose gift type is NONE
    /// sends no tag 5 at all.
    /// </summary>
    private GIFT_TYPE _infinity_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    private string _infinity_icon = "";
    private int _infinity_gift_object_id = default(int);
    private int _infinity_gift_amount = default(int);
    private int _infinity_gift_level = default(int);
    private int _infinity_gift_reinforce = default(int);
    private int _infinity_gift_awaken = default(int);
    public INFINITY_CLEAR_REWARD() {}
    /// <summary>
    /// Tags 1 to 3 have the same numbers and wire types as reward_id, rank_locale and
    /// rank_reward_locale in CORPS_RANK_REWARD.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inf_clear_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_clear_reward_id
    {
      get { return _inf_clear_reward_id; }
      set { _inf_clear_reward_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inf_clear_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inf_clear_locale
    {
      get { return _inf_clear_locale; }
      set { _inf_clear_locale = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inf_clear_reward_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inf_clear_reward_locale
    {
      get { return _inf_clear_reward_locale; }
      set { _inf_clear_reward_locale = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"inf_join_clear_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_join_clear_round
    {
      get { return _inf_join_clear_round; }
      set { _inf_join_clear_round = value; }
    }

    /// <summary>
    /// Tags 5 to 11 use the same numbers and wire types as the gift_* members of CORPS_RANK_REWARD,
    /// so those parts of the two encodings line up field for field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"infinity_gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE infinity_gift_type
    {
      get { return _infinity_gift_type; }
      set { _infinity_gift_type = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"infinity_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string infinity_icon
    {
      get { return _infinity_icon; }
      set { _infinity_icon = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"infinity_gift_object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int infinity_gift_object_id
    {
      get { return _infinity_gift_object_id; }
      set { _infinity_gift_object_id = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"infinity_gift_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int infinity_gift_amount
    {
      get { return _infinity_gift_amount; }
      set { _infinity_gift_amount = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"infinity_gift_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int infinity_gift_level
    {
      get { return _infinity_gift_level; }
      set { _infinity_gift_level = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"infinity_gift_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int infinity_gift_reinforce
    {
      get { return _infinity_gift_reinforce; }
      set { _infinity_gift_reinforce = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"infinity_gift_awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int infinity_gift_awaken
    {
      get { return _infinity_gift_awaken; }
      set { _infinity_gift_awaken = value; }
    }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "BM_MODEL"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BM_MODEL")]
  public class BM_MODEL : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Seven optional members: four ints and three strings, each skipped on write when equal to its
    /// default.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _bm_model_id = default(int);
    /// <summary>
    /// bm_if_cash and bm_if_model are plain ints, not bools, so any integer can arrive. This class
    /// applies no mapping or check to them.
    /// </summary>
    private int _bm_if_cash = default(int);
    private int _bm_if_model = default(int);
    private string _bm_pack = "";
    private int _bm_price = default(int);
    /// <summary>
    /// billing_id and live_billing_id are independent strings at tags 6 and 7. Both default to
    /// empty, and nothing here chooses between them.
    /// </summary>
    private string _billing_id = "";
    private string _live_billing_id = "";
    public BM_MODEL() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bm_model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bm_model_id
    {
      get { return _bm_model_id; }
      set { _bm_model_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bm_if_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bm_if_cash
    {
      get { return _bm_if_cash; }
      set { _bm_if_cash = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bm_if_model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bm_if_model
    {
      get { return _bm_if_model; }
      set { _bm_if_model = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bm_pack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bm_pack
    {
      get { return _bm_pack; }
      set { _bm_pack = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bm_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bm_price
    {
      get { return _bm_price; }
      set { _bm_price = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"billing_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string billing_id
    {
      get { return _billing_id; }
      set { _billing_id = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"live_billing_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string live_billing_id
    {
      get { return _live_billing_id; }
      set { _live_billing_id = value; }
    }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "TEAM_RANK_INFO"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TEAM_RANK_INFO")]
  public class TEAM_RANK_INFO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A two-int record. An instance with both values at 0 and no extension data serializes to zero
    /// bytes, because both values equal their defaults.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _teamrank_id = default(int);
    private int _teamrank_pt = default(int);
    public TEAM_RANK_INFO() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"teamrank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamrank_id
    {
      get { return _teamrank_id; }
      set { _teamrank_id = value; }
    }

    /// <summary>
    /// teamrank_pt is signed, and the class places no bound on it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamrank_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamrank_pt
    {
      get { return _teamrank_pt; }
      set { _teamrank_pt = value; }
    }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "GOLD_TREE"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GOLD_TREE")]
  public class GOLD_TREE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nine optional scalars plus one repeated int list, all with defaults of 0, the empty string
    /// or GIFT_TYPE_NONE.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _gold_tree_id = default(int);
    private string _gold_tree_locale = "";
    private GIFT_TYPE _gold_tree_item_type = GIFT_TYPE.GIFT_TYPE_NONE;
    private int _gold_tree_item_cnt = default(int);
    /// <summary>
    /// secs_per_tick, replenish_amount and max_value are stored exactly as given. A message without
    /// tag 5 leaves secs_per_tick at 0, which any division by it must allow for.
    /// </summary>
    private int _secs_per_tick = default(int);
    private int _replenish_amount = default(int);
    private int _max_value = default(int);
    private string _gold_tree_icon_type = "";
    private int _gold_tree_item_id = default(int);
    /// <summary>
    /// Repeated int at tag 10 that is filled in place, like couple_char_list. It holds whatever
    /// ints the message carries, with no range or duplicate check.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _monthly_appear = new global::System.Collections.Generic.List<int>();
    public GOLD_TREE() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold_tree_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_tree_id
    {
      get { return _gold_tree_id; }
      set { _gold_tree_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold_tree_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_tree_locale
    {
      get { return _gold_tree_locale; }
      set { _gold_tree_locale = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_tree_item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE gold_tree_item_type
    {
      get { return _gold_tree_item_type; }
      set { _gold_tree_item_type = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold_tree_item_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_tree_item_cnt
    {
      get { return _gold_tree_item_cnt; }
      set { _gold_tree_item_cnt = value; }
    }

    /// <summary>
    /// TwosComplement varint; secs_per_tick 60 encodes in one byte after its key, while a negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"secs_per_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secs_per_tick
    {
      get { return _secs_per_tick; }
      set { _secs_per_tick = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"replenish_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replenish_amount
    {
      get { return _replenish_amount; }
      set { _replenish_amount = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"max_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_value
    {
      get { return _max_value; }
      set { _max_value = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gold_tree_icon_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_tree_icon_type
    {
      get { return _gold_tree_icon_type; }
      set { _gold_tree_icon_type = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold_tree_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_tree_item_id
    {
      get { return _gold_tree_item_id; }
      set { _gold_tree_item_id = value; }
    }

    [global::ProtoBuf.ProtoMember(10, Name=@"monthly_appear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> monthly_appear { get { return _monthly_appear; } }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "CORPS_RANK_REWARD"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CORPS_RANK_REWARD")]
  public class CORPS_RANK_REWARD : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag layout matches INFINITY_CLEAR_REWARD at tags 1 to 3, 5 to 11 and 12, but tag 4 here is a
    /// repeated float instead of an int, so the two messages do not decode as each other.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _reward_id = default(int);
    private string _rank_locale = "";
    private string _rank_reward_locale = "";
    /// <summary>
    /// Each float is written as its own tag 4 entry with four fixed bytes, since the member is not
    /// packed. A list of three values therefore costs three one-byte keys plus twelve value bytes.
    /// Merging appends to the existing values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _rank_list = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// The gift_* members at tags 5 to 11 mirror the infinity_gift_* members of
    /// INFINITY_CLEAR_REWARD in number and type.
    /// </summary>
    private GIFT_TYPE _gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    private string _gift_icon = "";
    private int _gift_object_id = default(int);
    private int _gift_amount = default(int);
    private int _gift_level = default(int);
    private int _gift_reinforce = default(int);
    private int _gift_awaken = default(int);
    /// <summary>
    /// reward_type is the last tag, 12. It is a plain int, and a message without it reads as 0.
    /// </summary>
    private int _reward_type = default(int);
    public CORPS_RANK_REWARD() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_id
    {
      get { return _reward_id; }
      set { _reward_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rank_locale
    {
      get { return _rank_locale; }
      set { _rank_locale = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank_reward_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rank_reward_locale
    {
      get { return _rank_reward_locale; }
      set { _rank_reward_locale = value; }
    }

    /// <summary>
    /// FixedSize is the encoding a float needs. Combined with the readonly list, deserialization
    /// adds elements in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"rank_list", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> rank_list { get { return _rank_list; } }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE gift_type
    {
      get { return _gift_type; }
      set { _gift_type = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gift_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gift_icon
    {
      get { return _gift_icon; }
      set { _gift_icon = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gift_object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift_object_id
    {
      get { return _gift_object_id; }
      set { _gift_object_id = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gift_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift_amount
    {
      get { return _gift_amount; }
      set { _gift_amount = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gift_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift_level
    {
      get { return _gift_level; }
      set { _gift_level = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gift_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift_reinforce
    {
      get { return _gift_reinforce; }
      set { _gift_reinforce = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gift_awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift_awaken
    {
      get { return _gift_awaken; }
      set { _gift_awaken = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward_type
    {
      get { return _reward_type; }
      set { _reward_type = value; }
    }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "GIFT_TYPE_NAME"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GIFT_TYPE_NAME")]
  public class GIFT_TYPE_NAME : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs an integer id with a GIFT_TYPE and a locale string. Nothing in the class enforces one
    /// entry per gift type, so a collection of these may repeat a type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _gift_type_id = default(int);
    private GIFT_TYPE _gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
    private string _gift_type_locale = "";
    public GIFT_TYPE_NAME() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gift_type_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift_type_id
    {
      get { return _gift_type_id; }
      set { _gift_type_id = value; }
    }

    /// <summary>
    /// GIFT_TYPE_NONE is omitted when writing and restored by the initializer when reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
    public GIFT_TYPE gift_type
    {
      get { return _gift_type; }
      set { _gift_type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gift_type_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gift_type_locale
    {
      get { return _gift_type_locale; }
      set { _gift_type_locale = value; }
    }

    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  // "SCROLL_COMBINE"
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCROLL_COMBINE")]
  public class SCROLL_COMBINE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a scroll id and type string, an enum speciality, and two signed integer amounts, all
    /// optional on the wire.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _scroll_id = default(int);
    private string _scroll_type = "";
    /// <summary>
    /// Starts at SPECIALITY.B to match the DefaultValue on food_speciality. A message without tag 3
    /// reads as B, and an explicit B is not written.
    /// </summary>
    private SPECIALITY _food_speciality = SPECIALITY.B;
    /// <summary>
    /// need_scroll and need_price are signed ints. This class does not restrict them to
    /// non-negative values.
    /// </summary>
    private int _need_scroll = default(int);
    private int _need_price = default(int);
    public SCROLL_COMBINE() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scroll_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int scroll_id
    {
      get { return _scroll_id; }
      set { _scroll_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scroll_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string scroll_type
    {
      get { return _scroll_type; }
      set { _scroll_type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"food_speciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SPECIALITY.B)]
    public SPECIALITY food_speciality
    {
      get { return _food_speciality; }
      set { _food_speciality = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"need_scroll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_scroll
    {
      get { return _need_scroll; }
      set { _need_scroll = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_price
    {
      get { return _need_price; }
      set { _need_price = value; }
    }

    #region IExtensible Members
    /// <summary>
    /// Same explicit IExtensible lookup as the other contracts. Unknown tags read into a
    /// SCROLL_COMBINE are kept here and written back on the next serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

}
