  #pragma warning disable CS1591, CS0612, CS3021, IDE1006


  namespace lego
  {

    /// <summary>
    /// Per-battle record with 32 field numbers, 1 through 32. Fields 1 to 15 get one-byte tags on
    /// the wire and 16 to 32 need two, so renumbering a member changes both compatibility and size.
    /// Every int and long here uses TwosComplement, which is a plain varint: 300 in ap_count (field
    /// 2) encodes as 0x10 0xAC 0x02. Any negative value takes ten bytes, because its sign is
    /// extended to 64 bits before encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInfo")]
    public class BattleInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Holds fields read from the wire whose numbers match no member of this class. protobuf-net
      /// reaches it only through GetExtensionObject at the end of the class, and the field stays
      /// null until a call passes createIfMissing as true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Repeated field 1. The list is created once and never replaced, so protobuf-net adds
      /// decoded items to it through the getter. Deserializing or merging into an instance that
      /// already holds items therefore appends to them and does not clear them. With no IsPacked
      /// flag, each element is written as its own tag followed by a varint.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _characters_die = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"characters_die", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> characters_die
      {
        get { return _characters_die; }
      }

      private int _ap_count = default(int);
      /// <summary>
      /// IsRequired false, together with a DefaultValue equal to the initial value, makes
      /// protobuf-net skip ap_count while it is 0. A reader that sees no field 2 leaves the
      /// property at 0, so "absent" and "zero" cannot be told apart. The same pattern repeats on
      /// every scalar member below.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ap_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ap_count
      {
        get { return _ap_count; }
        set { _ap_count = value; }
      }

      private int _ap_damage = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ap_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ap_damage
      {
        get { return _ap_damage; }
        set { _ap_damage = value; }
      }

      private int _max_ap = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int max_ap
      {
        get { return _max_ap; }
        set { _max_ap = value; }
      }

      private int _sk_count = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sk_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int sk_count
      {
        get { return _sk_count; }
        set { _sk_count = value; }
      }

      private int _sk_damage = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sk_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int sk_damage
      {
        get { return _sk_damage; }
        set { _sk_damage = value; }
      }

      private int _max_sk = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"max_sk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int max_sk
      {
        get { return _max_sk; }
        set { _max_sk = value; }
      }

      private int _cure = default(int);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int cure
      {
        get { return _cure; }
        set { _cure = value; }
      }

      private int _suffer_ap_count = default(int);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"suffer_ap_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int suffer_ap_count
      {
        get { return _suffer_ap_count; }
        set { _suffer_ap_count = value; }
      }

      private int _suffer_ap_damage = default(int);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"suffer_ap_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int suffer_ap_damage
      {
        get { return _suffer_ap_damage; }
        set { _suffer_ap_damage = value; }
      }

      private int _suffer_sk_count = default(int);
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"suffer_sk_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int suffer_sk_count
      {
        get { return _suffer_sk_count; }
        set { _suffer_sk_count = value; }
      }

      private int _suffer_sk_damage = default(int);
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"suffer_sk_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int suffer_sk_damage
      {
        get { return _suffer_sk_damage; }
        set { _suffer_sk_damage = value; }
      }

      private int _monster_killed = default(int);
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"monster_killed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int monster_killed
      {
        get { return _monster_killed; }
        set { _monster_killed = value; }
      }

      /// <summary>
      /// Field 14 is a long, so values beyond the int range fit. As a varint, a positive long still
      /// takes only as many bytes as its magnitude needs, up to ten.
      /// </summary>
      private long _start_time = default(long);
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long start_time
      {
        get { return _start_time; }
        set { _start_time = value; }
      }

      /// <summary>
      /// Field 15, also a long. The class keeps no rule tying start_time to end_time, so an
      /// end_time that is 0 or lower than start_time passes through unchanged.
      /// </summary>
      private long _end_time = default(long);
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long end_time
      {
        get { return _end_time; }
        set { _end_time = value; }
      }

      /// <summary>
      /// Field 16 is the first member whose tag no longer fits in one byte: (16 &lt;&lt; 3) | 0 =
      /// 128, which is written as 0x80 0x01.
      /// </summary>
      private int _cure_other = default(int);
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"cure_other", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int cure_other
      {
        get { return _cure_other; }
        set { _cure_other = value; }
      }

      /// <summary>
      /// Repeated nested message, field 17. Each Character is written as a length-delimited block
      /// with tag (17 &lt;&lt; 3) | 2 = 138, i.e. 0x8A 0x01, and decoded items are appended to this
      /// same list instance.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::lego.Character> _characters = new global::System.Collections.Generic.List<global::lego.Character>();
      [global::ProtoBuf.ProtoMember(17, Name=@"characters", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::lego.Character> characters
      {
        get { return _characters; }
      }

      /// <summary>
      /// Repeated ints in field 18. Order is kept as written, and duplicates are not filtered,
      /// because the serializer only appends.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _enchant_id = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(18, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> enchant_id
      {
        get { return _enchant_id; }
      }

      private int _bless_id = default(int);
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"bless_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bless_id
      {
        get { return _bless_id; }
        set { _bless_id = value; }
      }

      private int _combo = default(int);
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"combo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int combo
      {
        get { return _combo; }
        set { _combo = value; }
      }

      /// <summary>
      /// pause_count and pause_time (fields 21 and 22) are ints, unlike the long start and end
      /// times, so they cover the narrower 32-bit range.
      /// </summary>
      private int _pause_count = default(int);
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"pause_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pause_count
      {
        get { return _pause_count; }
        set { _pause_count = value; }
      }

      private int _pause_time = default(int);
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"pause_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pause_time
      {
        get { return _pause_time; }
        set { _pause_time = value; }
      }

      private int _supporter = default(int);
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"supporter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int supporter
      {
        get { return _supporter; }
        set { _supporter = value; }
      }

      private int _change_initiative = default(int);
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"change_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int change_initiative
      {
        get { return _change_initiative; }
        set { _change_initiative = value; }
      }

      private int _give_up = default(int);
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"give_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int give_up
      {
        get { return _give_up; }
        set { _give_up = value; }
      }

      private int _give_up_round = default(int);
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"give_up_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int give_up_round
      {
        get { return _give_up_round; }
        set { _give_up_round = value; }
      }

      private int _give_up_time = default(int);
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"give_up_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int give_up_time
      {
        get { return _give_up_time; }
        set { _give_up_time = value; }
      }

      private int _team_fighting = default(int);
      [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"team_fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int team_fighting
      {
        get { return _team_fighting; }
        set { _team_fighting = value; }
      }

      private int _enemy_fighting = default(int);
      [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"enemy_fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int enemy_fighting
      {
        get { return _enemy_fighting; }
        set { _enemy_fighting = value; }
      }

      /// <summary>
      /// Fields 30 to 32 are three independent repeated int lists. Nothing in this class ties their
      /// lengths or positions to each other or to characters, so any pairing by index is left to
      /// the code that fills them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _addition_ap = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(30, Name=@"addition_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> addition_ap
      {
        get { return _addition_ap; }
      }

      private readonly global::System.Collections.Generic.List<int> _addition_dp = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(31, Name=@"addition_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> addition_dp
      {
        get { return _addition_dp; }
      }

      private readonly global::System.Collections.Generic.List<int> _addition_hp = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(32, Name=@"addition_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> addition_hp
      {
        get { return _addition_hp; }
      }

      /// <summary>
      /// Explicit IExtensible implementation that protobuf-net calls to store or fetch unknown
      /// fields. Extensible.GetExtensionObject takes the field by ref, so it can create the
      /// extension object on first use when createIfMissing is true; otherwise it returns what is
      /// already there, which may be null.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// protobuf-net writes the numeric Value of each member, so renaming a member does not affect
    /// the wire, but changing a number breaks data already stored or exchanged. Here the values are
    /// 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ADD_POT_ID")]
    public enum ADD_POT_ID
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ADD_POT", Value=1)]
      NORMAL_ADD_POT = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EVENT_ADD_POT", Value=2)]
      EVENT_ADD_POT = 2
    }
  
    /// <summary>
    /// Unlike ADD_POT_ID and ALBUM_COLLECT, this enum has a member with value 0, so
    /// default(ALBUM_CATEGORY) is BASE.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ALBUM_CATEGORY")]
    public enum ALBUM_CATEGORY
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"BASE", Value=0)]
      BASE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UNIQUE", Value=1)]
      UNIQUE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TEMPLAR", Value=2)]
      TEMPLAR = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ALBUM", Value=3)]
      NORMAL_ALBUM = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"COUPLE", Value=4)]
      COUPLE = 4,
      /// <summary>
      /// CHARACTER = 5 continues the sequence. The trailing comma after it is allowed by C# and
      /// changes nothing.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name = @"CHARACTER", Value = 5)]
      CHARACTER = 5,
    }
  
    /// <summary>
    /// Values 1 and 2 only. A freshly initialised ALBUM_COLLECT variable holds 0, which names no
    /// member of this enum.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ALBUM_COLLECT")]
    public enum ALBUM_COLLECT
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"COLLECTABLE", Value=1)]
      COLLECTABLE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_COLLECT", Value=2)]
      NO_COLLECT = 2
    }
  
    /// <summary>
    /// Two-field message. Both fields default to 0 and are omitted when 0, so an item with shop_id
    /// 0 and days_left 0 serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeeklyShopItem")]
    public class WeeklyShopItem : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private int _shop_id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int shop_id
      {
        get { return _shop_id; }
        set { _shop_id = value; }
      }

      private int _days_left = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"days_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int days_left
      {
        get { return _days_left; }
        set { _days_left = value; }
      }

      /// <summary>
      /// Same hook as in BattleInfo. Each class keeps its own extensionObject, so unknown fields
      /// read into one message are never shared with another.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single string in field 1, written length-prefixed as UTF-8. Its DefaultValue matches the
    /// initializer, so a key left at its initial value is not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCoupon")]
    public class QCoupon : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private string _key = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string key
      {
        get { return _key; }
        set { _key = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCoupon")]
    public class RCoupon : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// res starts at COUPON_RESULT_OK, and that value is also its DefaultValue. A message
      /// carrying that result therefore omits field 1 entirely, and a reader restores it from this
      /// initializer. Any other result is written as its enum number.
      /// </summary>
      private global::lego.CouponResult _res = global::lego.CouponResult.COUPON_RESULT_OK;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::lego.CouponResult.COUPON_RESULT_OK)]
      public global::lego.CouponResult res
      {
        get { return _res; }
        set { _res = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// No fields of its own, so it encodes to an empty message unless extension data kept from an
    /// earlier read is written back.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QNPCToken")]
    public class QNPCToken : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RNPCToken")]
    public class RNPCToken : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Same pattern as RCoupon.res: NPCTOKEN_RESULT_OK is both the initial and the default value,
      /// so only other results reach the wire.
      /// </summary>
      private global::lego.NPCTokenResult _res = global::lego.NPCTokenResult.NPCTOKEN_RESULT_OK;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::lego.NPCTokenResult.NPCTOKEN_RESULT_OK)]
      public global::lego.NPCTokenResult res
      {
        get { return _res; }
        set { _res = value; }
      }

      /// <summary>
      /// token is set independently of res. Nothing in this class clears token when res holds a
      /// different result.
      /// </summary>
      private string _token = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string token
      {
        get { return _token; }
        set { _token = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries two usernames as separate string fields, 1 and 2. The class does not check that
    /// either is set or that they differ.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qguestbinding")]
    public class Qguestbinding : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private string _username = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string username
      {
        get { return _username; }
        set { _username = value; }
      }

      private string _old_username = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"old_username", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string old_username
      {
        get { return _old_username; }
        set { _old_username = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rguestbinding")]
    public class Rguestbinding : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Follows the same default-result pattern: GUESTBINDING_RESULT_OK is never written, and a
      /// missing field 1 reads back as that value.
      /// </summary>
      private global::lego.GuestBindingResult _res = global::lego.GuestBindingResult.GUESTBINDING_RESULT_OK;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::lego.GuestBindingResult.GUESTBINDING_RESULT_OK)]
      public global::lego.GuestBindingResult res
      {
        get { return _res; }
        set { _res = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Fieldless, like QNPCToken. Its only content on the wire is whatever the extension object
    /// holds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QShopList")]
    public class QShopList : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RShopList")]
    public class RShopList : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private global::lego.ShopListResult _res = global::lego.ShopListResult.SHOPLIST_RESULT_OK;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::lego.ShopListResult.SHOPLIST_RESULT_OK)]
      public global::lego.ShopListResult res
      {
        get { return _res; }
        set { _res = value; }
      }

      /// <summary>
      /// Repeated shop ids in field 2, appended on read. res and this list are set independently,
      /// so the list may hold entries whatever result res reports.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _shop_id = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> shop_id
      {
        get { return _shop_id; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element type for Rpackagereward.package_reward. status is a bare int with no enum bound, so
    /// any value round-trips unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PackageReward")]
    public class PackageReward : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private int _package_id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int package_id
      {
        get { return _package_id; }
        set { _package_id = value; }
      }

      private int _status = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int status
      {
        get { return _status; }
        set { _status = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One package_id in field 1. 0 is the default and is not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qpackagereward")]
    public class Qpackagereward : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private int _package_id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int package_id
      {
        get { return _package_id; }
        set { _package_id = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rpackagereward")]
    public class Rpackagereward : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private global::lego.PackageRewardResult _res = global::lego.PackageRewardResult.PACKAGE_REWARD_RESULT_OK;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::lego.PackageRewardResult.PACKAGE_REWARD_RESULT_OK)]
      public global::lego.PackageRewardResult res
      {
        get { return _res; }
        set { _res = value; }
      }

      /// <summary>
      /// This list uses field number 10, not 2. protobuf-net matches by number, so any reader must
      /// use 10 as well, and numbers 2 to 9 remain free in this contract. Each PackageReward is
      /// written as a length-delimited block tagged (10 &lt;&lt; 3) | 2 = 82, i.e. 0x52.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::lego.PackageReward> _package_reward = new global::System.Collections.Generic.List<global::lego.PackageReward>();
      [global::ProtoBuf.ProtoMember(10, Name=@"package_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::lego.PackageReward> package_reward
      {
        get { return _package_reward; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Versioned table of text entries. major_ver and minor_ver are plain ints, and nothing in this
    /// class compares them or keys the list by them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocaleData")]
    public class LocaleData : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private int _major_ver = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"major_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int major_ver
      {
        get { return _major_ver; }
        set { _major_ver = value; }
      }

      private int _minor_ver = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minor_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int minor_ver
      {
        get { return _minor_ver; }
        set { _minor_ver = value; }
      }

      /// <summary>
      /// Entries are kept in wire order in a list rather than a dictionary. Every entry with a
      /// repeated locale_id is kept, and any lookup is left to callers.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::lego.LocaleDataKeyValue> _localedata_keyvalue = new global::System.Collections.Generic.List<global::lego.LocaleDataKeyValue>();
      [global::ProtoBuf.ProtoMember(3, Name=@"localedata_keyvalue", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::lego.LocaleDataKeyValue> localedata_keyvalue
      {
        get { return _localedata_keyvalue; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One entry of LocaleData: two string fields, each omitted when it equals its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocaleDataKeyValue")]
    public class LocaleDataKeyValue : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private string _locale_id = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"locale_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string locale_id
      {
        get { return _locale_id; }
        set { _locale_id = value; }
      }

      private string _locale_text = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"locale_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string locale_text
      {
        get { return _locale_text; }
        set { _locale_text = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds the same version pair as LocaleData, followed by four separate repeated string lists
    /// in fields 3 to 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SlangData")]
    public class SlangData : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;

      private int _major_ver = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"major_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int major_ver
      {
        get { return _major_ver; }
        set { _major_ver = value; }
      }

      private int _minor_ver = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minor_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int minor_ver
      {
        get { return _minor_ver; }
        set { _minor_ver = value; }
      }

      /// <summary>
      /// Each string list is filled by appending, with one tag per element. An instance that is
      /// reused keeps its old entries and grows with every read or merge into it.
      /// </summary>
      private readonly global::System.Collections.Generic.List<string> _common = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(3, Name=@"common", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> common
      {
        get { return _common; }
      }

      private readonly global::System.Collections.Generic.List<string> _nickname = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(4, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> nickname
      {
        get { return _nickname; }
      }

      private readonly global::System.Collections.Generic.List<string> _block = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(5, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> block
      {
        get { return _block; }
      }

      private readonly global::System.Collections.Generic.List<string> _chat = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(6, Name=@"chat", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> chat
      {
        get { return _chat; }
      }

      /// <summary>
      /// Final extension hook. It matches the others, so unknown fields in a SlangData payload are
      /// kept on this instance and written back with it.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  #pragma warning restore CS1591, CS0612, CS3021, IDE1006
