/*
 * Declares plain data classes that protobuf-net maps to wire messages. Each property carries a
 * field number, and readers and writers match fields by that number, not by property name. Several
 * classes nest others: RResultCorpsFight holds a CorpsHistory, and RCorpsHistory holds two lists
 * of them, so an outer object writes its inner ones as length-delimited sub-messages. Scalar
 * fields are optional with a declared default, so protobuf-net skips a value equal to that
 * default, and a reader that finds the field absent keeps the initializer's value; this only
 * round-trips because every initializer matches its DefaultValue attribute. Every class also
 * implements IExtensible to hold fields the contract does not declare.
 */
using System;
using System.Collections.Generic;
		using System.ComponentModel;
using ProtoBuf;
namespace lego 
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsHistory")]
  public partial class CorpsHistory : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is written as a plain varint. Its key byte is (1 &lt;&lt; 3) | 0 = 8, followed by
    /// the value, and a history_id of 0 sends nothing because it equals the default.
    /// </summary>
    private long _history_id = default(long);
		/// <summary>
		/// ProtoMember here and ProtoMemberAttribute below name the same attribute type, because C#
		/// lets the Attribute suffix be dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"history_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long history_id
    {
      get { return _history_id; }
      set { _history_id = value; }
    }
    /// <summary>
    /// TwosComplement writes an int as a standard varint. For example, 100 takes one byte and 300
    /// takes two.
    /// </summary>
    private int _enemyuid = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enemyuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int enemyuid
    {
      get { return _enemyuid; }
      set { _enemyuid = value; }
    }
    /// <summary>
    /// This value can be negative, and a negative int under TwosComplement is sign-extended to 64
    /// bits. For example, -3 always takes 10 bytes on the wire.
    /// </summary>
    private int _medal_change = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"medal_change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int medal_change
    {
      get { return _medal_change; }
      set { _medal_change = value; }
    }
    /// <summary>
    /// The enum is written as its underlying integer. Because both the initializer and the
    /// attribute use NORMAL_WIN, a record with that status sends no field 4, and a reader that gets
    /// no field 4 reports NORMAL_WIN. Changing one of the two without the other would make an
    /// omitted status read back as a different value.
    /// </summary>
    private lego.CorpsHistroyStatus _status = lego.CorpsHistroyStatus.NORMAL_WIN;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.CorpsHistroyStatus.NORMAL_WIN)]
    public lego.CorpsHistroyStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// This is a 64-bit varint in field 5, with key byte (5 &lt;&lt; 3) | 0 = 40.
    /// </summary>
    private long _etime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"etime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long etime
    {
      get { return _etime; }
      set { _etime = value; }
    }
    /// <summary>
    /// Strings use length-delimited encoding (wire type 2). The key byte is (6 &lt;&lt; 3) | 2 =
    /// 50, then a varint byte count, then the UTF-8 bytes.
    /// </summary>
    private string _enemy_nickname = "";
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"enemy_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string enemy_nickname
    {
      get { return _enemy_nickname; }
      set { _enemy_nickname = value; }
    }
    /// <summary>
    /// Field 7 follows the same optional-int rule: a value equal to the DefaultValue attribute is
    /// not written.
    /// </summary>
    private int _enemy_lcharacter_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"enemy_lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int enemy_lcharacter_id
    {
      get { return _enemy_lcharacter_id; }
      set { _enemy_lcharacter_id = value; }
    }
    /// <summary>
    /// This is the store for fields whose numbers this contract lacks. It stays null until
    /// GetExtensionObject is called with createIfMissing true, and protobuf-net then keeps unknown
    /// fields there so they are written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. The helper creates the store lazily through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RResultCorpsFight")]
  public partial class RResultCorpsFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The default result is CORPS_FIGHT_MATCHING_FAILED. A reply that omits field 1 therefore
    /// deserializes as that value, and setting res to it produces no field 1 on the wire.
    /// </summary>
    private lego.CorpsFightResult _res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)]
    public lego.CorpsFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// This nested message is not written when null, and a reader that finds field 2 absent leaves
    /// it null, so consumers must check before using it.
    /// </summary>
    private CorpsFightInfo _corps_fight_info = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"corps_fight_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public CorpsFightInfo corps_fight_info
    {
      get { return _corps_fight_info; }
      set { _corps_fight_info = value; }
    }
    /// <summary>
    /// Repeated field 3 is readonly and get-only, so protobuf-net adds each decoded Quest to this
    /// same list instead of assigning a new one. Merging into an instance that already holds quests
    /// appends to them. Each element is written as its own length-delimited entry under field 3.
    /// </summary>
    private readonly List<lego.Quest> _quest = new List<lego.Quest>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<lego.Quest> quest
    {
      get { return _quest; }
    }
  
    /// <summary>
    /// This holds one CorpsHistory as sub-message field 4. A null value is omitted, and an absent
    /// field reads back as null.
    /// </summary>
    private lego.CorpsHistory _history = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"history", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public lego.CorpsHistory history
    {
      get { return _history; }
      set { _history = value; }
    }
    /// <summary>
    /// This value is separate from history.medal_change. Nothing in this class keeps the two equal,
    /// so a writer sets each one itself.
    /// </summary>
    private int _medal_change = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"medal_change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int medal_change
    {
      get { return _medal_change; }
      set { _medal_change = value; }
    }
    /// <summary>
    /// This is the same lazily created unknown-field store as in CorpsHistory.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCorpsFightReward")]
  public partial class QCorpsFightReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is the class's only declared field. An instance with medal 0 and no extension data
    /// therefore serializes to zero bytes.
    /// </summary>
    private int _medal = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int medal
    {
      get { return _medal; }
      set { _medal = value; }
    }
    /// <summary>
    /// Unknown fields received with this message are kept here once the store exists.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCorpsFightReward")]
  public partial class RCorpsFightReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The default again is CORPS_FIGHT_MATCHING_FAILED, so an omitted res reads back as that
    /// value.
    /// </summary>
    private lego.CorpsFightResult _res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)]
    public lego.CorpsFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Field 2 is an optional varint with default 0.
    /// </summary>
    private int _medal = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int medal
    {
      get { return _medal; }
      set { _medal = value; }
    }
    /// <summary>
    /// Field 3 is independent of medal and follows the same omit-at-default rule.
    /// </summary>
    private int _fame_point = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"fame_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int fame_point
    {
      get { return _fame_point; }
      set { _fame_point = value; }
    }
    /// <summary>
    /// The nested Wallet is written only when not null.
    /// </summary>
    private lego.Wallet _wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Repeated field 5 is filled in place during deserialization, like the quest list in
    /// RResultCorpsFight.
    /// </summary>
    private readonly List<lego.Quest> _quest = new List<lego.Quest>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<lego.Quest> quest
    {
      get { return _quest; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCorpsHistory")]
  public partial class QCorpsHistory : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// QCorpsHistory declares no fields, so any field it receives goes to this store, and with no
    /// extension data it serializes to an empty payload.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCorpsHistory")]
  public partial class RCorpsHistory : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An omitted field 1 reads back as CORPS_FIGHT_MATCHING_FAILED.
    /// </summary>
    private lego.CorpsFightResult _res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)]
    public lego.CorpsFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Wins and losses share the CorpsHistory type and are told apart only by field number, 2
    /// versus 3. Nothing here checks that an item's status agrees with the list it sits in.
    /// </summary>
    private readonly List<lego.CorpsHistory> _win_history = new List<lego.CorpsHistory>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"win_history", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<lego.CorpsHistory> win_history
    {
      get { return _win_history; }
    }
  
    /// <summary>
    /// Field 3 entries are appended in wire order, and the relative order of wins and losses across
    /// the two lists is not kept.
    /// </summary>
    private readonly List<lego.CorpsHistory> _lose_history = new List<lego.CorpsHistory>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"lose_history", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<lego.CorpsHistory> lose_history
    {
      get { return _lose_history; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qscrollcombine")]
  public partial class Qscrollcombine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is an optional int in field 1; 0 is the default and is not sent.
    /// </summary>
    private int _scroll_character_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"scroll_character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int scroll_character_id
    {
      get { return _scroll_character_id; }
      set { _scroll_character_id = value; }
    }
    /// <summary>
    /// A ulong under TwosComplement is a plain varint of the full 64-bit value. Ids up to 127 take
    /// one byte, and the largest take 10; 0 equals the default and is not written.
    /// </summary>
    private ulong _offercharacter1_uid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"offercharacter1_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong offercharacter1_uid
    {
      get { return _offercharacter1_uid; }
      set { _offercharacter1_uid = value; }
    }
    /// <summary>
    /// This has the same encoding as offercharacter1_uid, under field 3.
    /// </summary>
    private ulong _offercharacter2_uid = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"offercharacter2_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong offercharacter2_uid
    {
      get { return _offercharacter2_uid; }
      set { _offercharacter2_uid = value; }
    }
    /// <summary>
    /// The nested Wallet sub-message is sent only when not null.
    /// </summary>
    private lego.Wallet _wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Scroll")]
  public partial class Scroll : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is one element of Rscrollcombine.scroll, with both fields omitted when 0.
    /// </summary>
    private int _scroll_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"scroll_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int scroll_id
    {
      get { return _scroll_id; }
      set { _scroll_id = value; }
    }
    /// <summary>
    /// This is an int varint in field 2. A negative amount would cost 10 bytes under
    /// TwosComplement.
    /// </summary>
    private int _amount = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rscrollcombine")]
  public partial class Rscrollcombine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike the corps replies, the default here is SCROLLCOMBINE_RESULT_OK. An omitted field 1
    /// reads back as OK, and a reply set to OK writes no res at all.
    /// </summary>
    private lego.scrollcombineResult _res = lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK)]
    public lego.scrollcombineResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// The Character sub-message is optional and reads back as null when absent.
    /// </summary>
    private lego.Character _character = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public lego.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    /// <summary>
    /// Repeated field 3 is a get-only list that deserialization appends to.
    /// </summary>
    private readonly List<lego.Scroll> _scroll = new List<lego.Scroll>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"scroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<lego.Scroll> scroll
    {
      get { return _scroll; }
    }
  
    /// <summary>
    /// This Wallet is null unless field 4 is present.
    /// </summary>
    private lego.Wallet _wallet = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qbeginorder")]
  public partial class Qbeginorder : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request whose type equals the default BEGINORDER_BUYCASH writes no field 1, and a reader
    /// of such a request still sees BEGINORDER_BUYCASH.
    /// </summary>
    private lego.BeginOrderType _order_type = lego.BeginOrderType.BEGINORDER_BUYCASH;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"order_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.BeginOrderType.BEGINORDER_BUYCASH)]
    public lego.BeginOrderType order_type
    {
      get { return _order_type; }
      set { _order_type = value; }
    }
    /// <summary>
    /// This is an optional int in field 2.
    /// </summary>
    private int _data_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int data_id
    {
      get { return _data_id; }
      set { _data_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rbeginorder")]
  public partial class Rbeginorder : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An omitted field 1 reads back as BEGINORDER_RESULT_OK.
    /// </summary>
    private lego.beginorderResult _res = lego.beginorderResult.BEGINORDER_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.beginorderResult.BEGINORDER_RESULT_OK)]
    public lego.beginorderResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// This is a length-delimited string in field 2, with key byte (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private string _order_id = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOrderInfo")]
  public partial class GetOrderInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The field numbering differs from Qbeginorder: here order_id is field 1, order_type is 2 and
    /// data_id is 3, while Qbeginorder puts order_type at 1 and data_id at 2. The two classes are
    /// therefore not wire-compatible despite the shared names.
    /// </summary>
    private string _order_id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }
    /// <summary>
    /// The default is the same as in Qbeginorder, but it sits under field 2 here.
    /// </summary>
    private lego.BeginOrderType _order_type = lego.BeginOrderType.BEGINORDER_BUYCASH;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"order_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.BeginOrderType.BEGINORDER_BUYCASH)]
    public lego.BeginOrderType order_type
    {
      get { return _order_type; }
      set { _order_type = value; }
    }
    /// <summary>
    /// data_id is field 3 here.
    /// </summary>
    private int _data_id = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int data_id
    {
      get { return _data_id; }
      set { _data_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qgetorder")]
  public partial class Qgetorder : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is a repeated string in field 1. Each id is a separate length-delimited entry with key
    /// byte (1 &lt;&lt; 3) | 2 = 10, and an empty list writes nothing.
    /// </summary>
    private readonly List<string> _order_id = new List<string>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> order_id
    {
      get { return _order_id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rgetorder")]
  public partial class Rgetorder : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An omitted field 1 reads back as GETORDER_RESULT_OK.
    /// </summary>
    private lego.getorderResult _res = lego.getorderResult.GETORDER_RESULT_OK;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(lego.getorderResult.GETORDER_RESULT_OK)]
    public lego.getorderResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Each GetOrderInfo is a nested sub-message under field 2, added to this list in wire order.
    /// </summary>
    private readonly List<lego.GetOrderInfo> _order_info = new List<lego.GetOrderInfo>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"order_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<lego.GetOrderInfo> order_info
    {
      get { return _order_info; }
    }
  
    /// <summary>
    /// This is the same lazily created unknown-field store used by every class here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
