/*
 * Declares protobuf-net message contracts in which each property is bound to a numbered protobuf
 * field, so the classes hold data and no logic. Classes prefixed Q carry inputs such as a silver
 * amount and uid or Element lists. Classes prefixed R carry a result enum at field 1 plus a
 * payload such as a Wallet, Character, Element or friend entries. Friend, KakaoFriend and
 * RaidFriend are entry types that appear inside the R lists. Every class implements IExtensible,
 * so fields it does not declare are kept rather than dropped when an instance is read and written
 * again.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{

  /// <summary>
  /// The res field at tag 1 sits next to the optional Character at tag 2 and two repeated lists. A
  /// reader finds the outcome in res and the returned objects in the remaining fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rcharacterawaken")]
  public class Rcharacterawaken : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields whose numbers this class does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing set to true, so an instance that met no
    /// unknown fields carries no extra allocation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The initializer must equal the DefaultValue attribute below. protobuf-net omits a
    /// non-required field whose value equals its default when writing, and leaves the initializer
    /// untouched when the field is absent on read. An OK result therefore costs zero bytes and
    /// still reads back as OK.
    /// </summary>
    private characterawakenResult _res = characterawakenResult.CHARACTERAWAKEN_PACKET_RESULT_OK;
    /// <summary>
    /// The number 1 is the wire identity of this field, and Name only labels it in the contract.
    /// Renaming the property keeps compatibility, but renumbering it breaks exchange with any peer
    /// built on the old number. TwosComplement writes the enum's integer value as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(characterawakenResult.CHARACTERAWAKEN_PACKET_RESULT_OK)]
    public characterawakenResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A null Character is not written at all, so a reader sees null whenever the sender left it
    /// unset. Code that consumes this message has to check for null before using it.
    /// </summary>
    private Character _character = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    /// <summary>
    /// The list has no setter. protobuf-net fills it by calling Add on the existing instance, so
    /// merging a message into an object that already holds elements appends to them rather than
    /// replacing them. An empty list writes nothing, and each entry goes out as its own field 3
    /// record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Element> _element = new global::System.Collections.Generic.List<Element>();
    [global::ProtoBuf.ProtoMember(3, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Element> element
    {
      get { return _element; }
    }
  
    /// <summary>
    /// This list works like element: it is appended to on read and writes nothing when empty. Field
    /// numbers 3 and 4 keep the two lists apart on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
    [global::ProtoBuf.ProtoMember(4, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Quest> quest
    {
      get { return _quest; }
    }
  
    /// <summary>
    /// Satisfies IExtensible by passing the private field by reference to
    /// Extensible.GetExtensionObject. That helper can create and store the extension object in
    /// place when createIfMissing is true. The same two-line pattern is repeated unchanged in every
    /// class below.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This class declares no field number 1, so a field 1 arriving on the wire is held in the
  /// extension object rather than lost. The silver value and the uid and rarity lists are separate
  /// fields, and nothing here checks them against each other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QsellCharacter")]
  public class QsellCharacter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A value of 0 equals the declared default and is not written. A receiver therefore cannot
    /// tell an explicit 0 from an absent field.
    /// </summary>
    private ulong _silver = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    /// <summary>
    /// The list is not marked IsPacked, so each ulong is written with its own tag followed by a
    /// varint. For example, uids 5 and 300 take 1+1 and 1+2 bytes, four bytes in all. Duplicates
    /// are kept as sent, and nothing here checks them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _sellcharacteruid = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sellcharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> sellcharacteruid
    {
      get { return _sellcharacteruid; }
    }
  
    /// <summary>
    /// This repeated ulong list is separate from sellcharacteruid. No code in this class requires
    /// the two lists to have equal length or matching order, so any pairing between them is up to
    /// the code that fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _rarity = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(4, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> rarity
    {
      get { return _rarity; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// res is read together with an optional Wallet and a list of Character objects. The list is
  /// appended to on read and writes nothing when empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RsellCharacter")]
  public class RsellCharacter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private sellResult _res = sellResult.SELL_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(sellResult.SELL_PACKET_RESULT_OK)]
    public sellResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Like every message-typed field here, it defaults to null and is skipped when null. A reader
    /// gets null when no Wallet was sent.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Field 3 holds Character messages, one length-prefixed record per entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Character> _character = new global::System.Collections.Generic.List<Character>();
    [global::ProtoBuf.ProtoMember(3, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Character> character
    {
      get { return _character; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This has the same shape as QsellCharacter without the rarity list: silver at field 2, uids at
  /// field 3, and no field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QsellEquipment")]
  public class QsellEquipment : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private ulong _silver = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    /// <summary>
    /// Each uid is written as its own varint record under field 3 because the list is not packed.
    /// An empty list adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _sellequipmentuid = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sellequipmentuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> sellequipmentuid
    {
      get { return _sellequipmentuid; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This class declares only res and an optional Wallet and has no list payload. It shares the
  /// sellResult enum and OK default with the other sell results.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RsellEquipment")]
  public class RsellEquipment : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private sellResult _res = sellResult.SELL_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(sellResult.SELL_PACKET_RESULT_OK)]
    public sellResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Unlike the two sell classes above, it sends whole Element messages at field 3 instead of ulong
  /// uids. Each entry is serialized as a nested length-prefixed message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QsellElement")]
  public class QsellElement : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private ulong _silver = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    private readonly global::System.Collections.Generic.List<Element> _element = new global::System.Collections.Generic.List<Element>();
    [global::ProtoBuf.ProtoMember(3, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Element> element
    {
      get { return _element; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// It pairs res and a Wallet with a list of Element objects at field 3, named
  /// modified_element_list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RsellElement")]
  public class RsellElement : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private sellResult _res = sellResult.SELL_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(sellResult.SELL_PACKET_RESULT_OK)]
    public sellResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// The list has no setter, so callers populate it through Add. Deserializing into an instance
    /// that already holds entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Element> _modified_element_list = new global::System.Collections.Generic.List<Element>();
    [global::ProtoBuf.ProtoMember(3, Name=@"modified_element_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Element> modified_element_list
    {
      get { return _modified_element_list; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// It is a single repeated string field at tag 1. Each entry is written as its own
  /// length-prefixed UTF-8 string, and order is kept on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QkakaoFriendInfo")]
  public class QkakaoFriendInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Empty strings and duplicate entries are kept as separate records, since a repeated field is
    /// not deduplicated.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _memberNo = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"memberNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> memberNo
    {
      get { return _memberNo; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The backing fields are declared together ahead of the properties, and each initializer matches
  /// the DefaultValue on its property. A member still at its default is not written and reads back
  /// as that same default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KakaoFriend")]
  public class KakaoFriend : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Zero initializers mean that a useruid, level or time value of 0 is never put on the wire.
    /// The reader rebuilds it from the initializer.
    /// </summary>
    private ulong _useruid = (ulong)0;
    private string _nickname = "";
    /// <summary>
    /// This is an int here, while Friend and RaidFriend declare lcharacter_id as ulong. Moving a
    /// value between these classes needs an explicit conversion, and a negative int has no ulong
    /// equivalent.
    /// </summary>
    private int _lcharacter_id = (int)0;
    private int _lastlogin = (int)0;
    private int _fp_resendtime = (int)0;
    /// <summary>
    /// push_flag and profile_flag both default to FLAG_OFF, so an off flag costs no bytes. Only
    /// other enum values are written.
    /// </summary>
    private KAKAO_FLAG _push_flag = KAKAO_FLAG.FLAG_OFF;
    private string _memberNo = "";
    private KAKAO_FLAG _profile_flag = KAKAO_FLAG.FLAG_OFF;
    private ulong _lcharacteruid = (ulong)0;
    private int _level = (int)0;
    private int _support_endtime = (int)0;
    /// <summary>
    /// This field uses the PUSH_FLAG enum, not KAKAO_FLAG as push_flag does. The two are distinct
    /// types and cannot be assigned to each other without a cast.
    /// </summary>
    private PUSH_FLAG _game_push_flag = PUSH_FLAG.PUSH_OFF;
    private int _reinforce = (int)0;
    private int _awaken = (int)0;
    /// <summary>
    /// DefaultValue(default(ulong)) is simply 0. It agrees with the (ulong)0 initializer, which
    /// must hold for the skip-on-default behaviour to round-trip correctly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// An empty nickname equals the default "" and is omitted. A receiver reads it back as ""
    /// through the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lcharacter_id
    {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastlogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastlogin
    {
      get { return _lastlogin; }
      set { _lastlogin = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fp_resendtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fp_resendtime
    {
      get { return _fp_resendtime; }
      set { _fp_resendtime = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"push_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(KAKAO_FLAG.FLAG_OFF)]
    public KAKAO_FLAG push_flag
    {
      get { return _push_flag; }
      set { _push_flag = value; }
    }
    /// <summary>
    /// This is a single string at tag 7, distinct from the repeated memberNo list in
    /// QkakaoFriendInfo. Field numbers are local to each message, so the two do not clash.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"memberNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memberNo
    {
      get { return _memberNo; }
      set { _memberNo = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"profile_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(KAKAO_FLAG.FLAG_OFF)]
    public KAKAO_FLAG profile_flag
    {
      get { return _profile_flag; }
      set { _profile_flag = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lcharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong lcharacteruid
    {
      get { return _lcharacteruid; }
      set { _lcharacteruid = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"support_endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int support_endtime
    {
      get { return _support_endtime; }
      set { _support_endtime = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"game_push_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PUSH_FLAG.PUSH_OFF)]
    public PUSH_FLAG game_push_flag
    {
      get { return _game_push_flag; }
      set { _game_push_flag = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce
    {
      get { return _reinforce; }
      set { _reinforce = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int awaken
    {
      get { return _awaken; }
      set { _awaken = value; }
    }
  
    /// <summary>
    /// Unknown fields from a newer peer, say a tag 15, land in the extension object. They are
    /// written out again if this instance is reserialized.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// res at field 1 comes with a repeated list of KakaoFriend entries at field 2. The default
  /// result OK is not written on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RkakaoFriendInfo")]
  public class RkakaoFriendInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private KakaoFriendInfoResult _res = KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK)]
    public KakaoFriendInfoResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Each KakaoFriend is a nested message record under field 2. An empty list writes nothing,
    /// which the reader cannot tell apart from an omitted field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KakaoFriend> _kakao_friend = new global::System.Collections.Generic.List<KakaoFriend>();
    [global::ProtoBuf.ProtoMember(2, Name=@"kakao_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KakaoFriend> kakao_friend
    {
      get { return _kakao_friend; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This entry type has its own field numbering from 1 to 10, so tags here do not line up with
  /// KakaoFriend. For example, level is tag 6 here but tag 10 there. The two types cannot be read
  /// in place of each other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend")]
  public class Friend : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private ulong _useruid = (ulong)0;
    private string _nickname = "";
    /// <summary>
    /// Declared as ulong here and encoded as a plain varint. A value such as 300 takes two bytes
    /// after the tag.
    /// </summary>
    private ulong _lcharacter_id = (ulong)0;
    private int _lastlogin = (int)0;
    private ulong _lcharacteruid = (ulong)0;
    private int _level = (int)0;
    /// <summary>
    /// NEW_CHECK_NORMAL is both the initializer and the declared default, so it is left off the
    /// wire. Only other values of NewCheck are transmitted.
    /// </summary>
    private NewCheck _new_check = NewCheck.NEW_CHECK_NORMAL;
    private int _fp_endtime = (int)0;
    private int _reinforce = (int)0;
    private int _awaken = (int)0;
    /// <summary>
    /// Tags 1 to 10 are contiguous here. Adding a field safely means taking a new number, since
    /// older readers keep unknown tags in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong lcharacter_id
    {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastlogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastlogin
    {
      get { return _lastlogin; }
      set { _lastlogin = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lcharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong lcharacteruid
    {
      get { return _lcharacteruid; }
      set { _lcharacteruid = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"new_check", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(NewCheck.NEW_CHECK_NORMAL)]
    public NewCheck new_check
    {
      get { return _new_check; }
      set { _new_check = value; }
    }
    /// <summary>
    /// fp_endtime is a plain int at tag 8. A value of 0 matches the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fp_endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fp_endtime
    {
      get { return _fp_endtime; }
      set { _fp_endtime = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce
    {
      get { return _reinforce; }
      set { _reinforce = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int awaken
    {
      get { return _awaken; }
      set { _awaken = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This message declares no fields, so an instance serializes to zero bytes. Any fields received
  /// are stored only in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendList")]
  public class QfriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The user_friends list at field 2 holds Friend entries, and res defaults to
  /// FRIEND_PACKET_RESULT_OK.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendList")]
  public class RfriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
    public friendResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// The list is read-only and populated through Add or by protobuf-net's append-on-read. Reusing
    /// an instance for a second deserialize accumulates entries from both messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Friend> _user_friends = new global::System.Collections.Generic.List<Friend>();
    [global::ProtoBuf.ProtoMember(2, Name=@"user_friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Friend> user_friends
    {
      get { return _user_friends; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Defaults are written as (ulong)0 and (int)0 rather than default(T), but the values are the
  /// same zeros as the initializers. Field order differs from Friend: lastlogin is tag 3 and
  /// lcharacter_id is tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidFriend")]
  public class RaidFriend : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private ulong _useruid = (ulong)0;
    private string _nickname = "";
    private int _lastlogin = (int)0;
    private ulong _lcharacter_id = (ulong)0;
    private int _level = (int)0;
    /// <summary>
    /// recent_play_order is an int whose 0 value is not transmitted. A receiver cannot distinguish
    /// 0 from an absent field.
    /// </summary>
    private int _recent_play_order = (int)0;
    private int _reinforce = (int)0;
    private int _awaken = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastlogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int lastlogin
    {
      get { return _lastlogin; }
      set { _lastlogin = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong lcharacter_id
    {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"recent_play_order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int recent_play_order
    {
      get { return _recent_play_order; }
      set { _recent_play_order = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int reinforce
    {
      get { return _reinforce; }
      set { _reinforce = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int awaken
    {
      get { return _awaken; }
      set { _awaken = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Like QfriendList, it has no declared fields and encodes as an empty message unless extension
  /// data was attached.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QraidFriendList")]
  public class QraidFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// It shares friendResult and its OK default with RfriendList, but its list holds RaidFriend
  /// entries instead of Friend.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RraidFriendList")]
  public class RraidFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
    public friendResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// The property name friend is an ordinary identifier in C#. On the wire only tag 2 identifies
    /// the list of RaidFriend records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidFriend> _friend = new global::System.Collections.Generic.List<RaidFriend>();
    [global::ProtoBuf.ProtoMember(2, Name=@"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidFriend> friend
    {
      get { return _friend; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This message has no declared fields; an instance writes zero bytes unless its extension object
  /// holds data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QrecommendFriendList")]
  public class QrecommendFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// It reuses the Friend entry type at field 2, so recommended users carry the same ten tagged
  /// fields as entries in RfriendList.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RrecommendFriendList")]
  public class RrecommendFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
    public friendResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// As with the other repeated fields, there is no setter. Entries are appended on read and
    /// written one record per Friend in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Friend> _recommend_user = new global::System.Collections.Generic.List<Friend>();
    [global::ProtoBuf.ProtoMember(2, Name=@"recommend_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Friend> recommend_user
    {
      get { return _recommend_user; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
