/*
 * Defines data-only message classes that protobuf-net reads and writes by the numeric tag on each
 * member, covering a main lobby reply, character info, a gold tree feature and a corps fight
 * feature. Classes come in Q-prefixed and R-prefixed name pairs, and every R-prefixed class here
 * puts a res result enum at tag 1. TreeItem is nested inside QgoldTreeReward, RgoldTreeReward and
 * RgoldTree; CorpsRanker is nested inside RCorpsRank and RCorpsTopRank; CorpsFightInfo is nested
 * inside RCorpsRank. No state is shared between instances. There is no required call order beyond
 * protobuf-net building each object through its parameterless constructor before applying wire
 * data.
 */
namespace lego {

  /// <summary>
  /// Seven tagged members: four scalar enums, one nested Fever message and two repeated lists. Tags
  /// 1 to 7 are all below 16, so each field key fits in one byte on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rmainlobby")]
  public class Rmainlobby : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive
    /// being written back out. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create instances while reading. The
    /// field initializers run first, so every scalar starts at its declared default before any wire
    /// data is applied.
    /// </summary>
    public Rmainlobby() {}
    
    /// <summary>
    /// The initializer and the DefaultValue attribute must name the same member. protobuf-net skips
    /// writing a non-required field whose value equals its DefaultValue, and on reading leaves an
    /// absent field at its initializer. If the two ever differed, a value that was skipped on write
    /// would come back as something else.
    /// </summary>
    private lego.mainlobbyResult _res = lego.mainlobbyResult.MAINLOBBY_RESULT_OK;
    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a plain varint. Small non-negative
    /// values take one byte after the key, while a negative value would take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.mainlobbyResult.MAINLOBBY_RESULT_OK)]
    public lego.mainlobbyResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// dungeon_event and shop_event share the EventFlag type and the EVENT_OFF default. Only a
    /// value other than EVENT_OFF puts bytes for tag 2 or 3 on the wire, and a reader cannot tell
    /// an explicit EVENT_OFF from a field that was never sent.
    /// </summary>
    private lego.EventFlag _dungeon_event = lego.EventFlag.EVENT_OFF;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dungeon_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.EventFlag.EVENT_OFF)]
    public lego.EventFlag dungeon_event
    {
      get { return _dungeon_event; }
      set { _dungeon_event = value; }
    }
    private lego.EventFlag _shop_event = lego.EventFlag.EVENT_OFF;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shop_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.EventFlag.EVENT_OFF)]
    public lego.EventFlag shop_event
    {
      get { return _shop_event; }
      set { _shop_event = value; }
    }
    /// <summary>
    /// A nested message is written length-delimited. A null value is not written at all, so a
    /// reader gets null whenever the sender left it unset, and code using fever must check for null
    /// first.
    /// </summary>
    private lego.Fever _fever = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fever", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Fever fever
    {
      get { return _fever; }
      set { _fever = value; }
    }
    /// <summary>
    /// Same default rule as res: NEW_CHECK_NORMAL is skipped on write and is what an absent tag 5
    /// reads back as.
    /// </summary>
    private lego.NewCheck _suppression_new_check = lego.NewCheck.NEW_CHECK_NORMAL;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"suppression_new_check", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.NewCheck.NEW_CHECK_NORMAL)]
    public lego.NewCheck suppression_new_check
    {
      get { return _suppression_new_check; }
      set { _suppression_new_check = value; }
    }
    /// <summary>
    /// Repeated field held in a readonly list created with the object, so the getter never returns
    /// null and has no setter. protobuf-net adds each element it reads to this list. Reading into
    /// an instance that already holds items therefore appends to them rather than replacing them.
    /// Each element goes out as its own tag-6 entry, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.SuppressionParty> _suppression_party = new global::System.Collections.Generic.List<lego.SuppressionParty>();
    [global::ProtoBuf.ProtoMember(6, Name=@"suppression_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.SuppressionParty> suppression_party
    {
      get { return _suppression_party; }
    }
  
    /// <summary>
    /// The DataFormat here applies to each element of the list. Like the other lists, it has no
    /// IsRequired or DefaultValue because a repeated field has no single default. To change its
    /// contents, clear and refill the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.ContentsOff> _contentsoff = new global::System.Collections.Generic.List<lego.ContentsOff>();
    [global::ProtoBuf.ProtoMember(7, Name=@"contentsoff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<lego.ContentsOff> contentsoff
    {
      get { return _contentsoff; }
    }
  
    #region IExtensible
    /// <summary>
    /// Implemented explicitly, so the method is reachable only through the IExtensible interface.
    /// Extensible.GetExtensionObject creates the backing object on demand and stores it through the
    /// ref into extensionObject, so later calls reuse the same instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Holds one Character at tag 1 and a list of Equipment at tag 2. character can be null while the
  /// equipment list is still present and non-null, and nothing here checks that the two agree.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharacterInfo")]
  public class CharacterInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public CharacterInfo() {}
    
    /// <summary>
    /// Null by default and then omitted from the output; an absent tag 1 reads back as null.
    /// </summary>
    private lego.Character _character = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    private readonly global::System.Collections.Generic.List<lego.Equipment> _equipment = new global::System.Collections.Generic.List<lego.Equipment>();
    [global::ProtoBuf.ProtoMember(2, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Equipment> equipment
    {
      get { return _equipment; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Carries a single optional TreeItem at tag 1 and a repeated TreeItem list at tag 2. Both can be
  /// filled in the same message, and nothing in this class ties the single item to the list
  /// entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QgoldTreeReward")]
  public class QgoldTreeReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public QgoldTreeReward() {}
    
    private lego.TreeItem _treeitem = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"treeitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.TreeItem treeitem
    {
      get { return _treeitem; }
      set { _treeitem = value; }
    }
    private readonly global::System.Collections.Generic.List<lego.TreeItem> _treeitems = new global::System.Collections.Generic.List<lego.TreeItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"treeitems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.TreeItem> treeitems
    {
      get { return _treeitems; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Reply-side counterpart of QgoldTreeReward: the res code at tag 1, then a single TreeItem, a
  /// Quest list, a TreeItem list and a server time. The single item and the list sit at tags 2 and
  /// 4 here, whereas the Q class uses tags 1 and 2, so the two classes are not interchangeable on
  /// the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RgoldTreeReward")]
  public class RgoldTreeReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public RgoldTreeReward() {}
    
    /// <summary>
    /// GOLDTREEREWARD_RESULT_OK is both the initializer and the declared default. An OK result is
    /// therefore not written, and a reader that receives no tag 1 sees OK.
    /// </summary>
    private lego.goldTreeRewardResult _res = lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK)]
    public lego.goldTreeRewardResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private lego.TreeItem _treeitem = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treeitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.TreeItem treeitem
    {
      get { return _treeitem; }
      set { _treeitem = value; }
    }
    /// <summary>
    /// Quest list at tag 3, appended to on read like every list here. It stays empty, not null,
    /// when the sender includes none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
    [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Quest> quest
    {
      get { return _quest; }
    }
  
    private readonly global::System.Collections.Generic.List<lego.TreeItem> _treeitems = new global::System.Collections.Generic.List<lego.TreeItem>();
    [global::ProtoBuf.ProtoMember(4, Name=@"treeitems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.TreeItem> treeitems
    {
      get { return _treeitems; }
    }
  
    /// <summary>
    /// A ulong varint takes one byte per 7 significant bits. For example, 1,000,000,000 needs 30
    /// bits and so takes 5 bytes after the key, while the default 0 is not written at all.
    /// </summary>
    private ulong _server_time = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong server_time
    {
      get { return _server_time; }
      set { _server_time = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Declares no members, so an instance serializes to zero bytes unless its extension object holds
  /// unknown fields kept from an earlier read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QgoldTree")]
  public class QgoldTree : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public QgoldTree() {}
    
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Six scalar fields at tags 1 to 6, used as a nested message by QgoldTreeReward, RgoldTreeReward
  /// and RgoldTree. Every field defaults to zero, so a TreeItem with all zeros writes as an empty
  /// message body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreeItem")]
  public class TreeItem : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public TreeItem() {}
    
    /// <summary>
    /// Worked encoding: gold_tree_id 300 is written as key byte 0x08 (tag 1 shifted left 3, wire
    /// type 0) followed by the varint bytes 0xAC 0x02, three bytes in all. A value of 0 writes
    /// nothing.
    /// </summary>
    private int _gold_tree_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold_tree_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_tree_id
    {
      get { return _gold_tree_id; }
      set { _gold_tree_id = value; }
    }
    /// <summary>
    /// An int default of 0 means a reader cannot tell a real 0 from a missing field; the same holds
    /// for every zero-default scalar in these classes.
    /// </summary>
    private int _last_update_value = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_update_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int last_update_value
    {
      get { return _last_update_value; }
      set { _last_update_value = value; }
    }
    /// <summary>
    /// The only signed 64-bit field in TreeItem. Values beyond the int range round-trip here, but
    /// the matching int fields would overflow if such values were copied into them.
    /// </summary>
    private long _last_update_time = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_update_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long last_update_time
    {
      get { return _last_update_time; }
      set { _last_update_time = value; }
    }
    /// <summary>
    /// Defaults to 0 and, like its neighbours, is absent from the wire when 0. Any code reading it
    /// sees 0 both for an explicit zero and for an unset field.
    /// </summary>
    private int _secs_per_tick = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"secs_per_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int secs_per_tick
    {
      get { return _secs_per_tick; }
      set { _secs_per_tick = value; }
    }
    private int _replenish_amount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"replenish_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replenish_amount
    {
      get { return _replenish_amount; }
      set { _replenish_amount = value; }
    }
    /// <summary>
    /// Still an int varint: positive values up to 127 take one byte after the key, and 128 to 16383
    /// take two.
    /// </summary>
    private int _max_item = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"max_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_item
    {
      get { return _max_item; }
      set { _max_item = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Pairs the res code at tag 1 with a repeated TreeItem list at tag 2. The list member is named
  /// treeitem, the same name RgoldTreeReward uses for a single TreeItem, so check the type rather
  /// than the name when moving data between them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RgoldTree")]
  public class RgoldTree : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public RgoldTree() {}
    
    /// <summary>
    /// The default member is GOLDTREELIST_RESULT_OK from the goldTreeResult enum. That enum is a
    /// different type from goldTreeRewardResult, even though both defaults name an OK result.
    /// </summary>
    private lego.goldTreeResult _res = lego.goldTreeResult.GOLDTREELIST_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.goldTreeResult.GOLDTREELIST_RESULT_OK)]
    public lego.goldTreeResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private readonly global::System.Collections.Generic.List<lego.TreeItem> _treeitem = new global::System.Collections.Generic.List<lego.TreeItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"treeitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.TreeItem> treeitem
    {
      get { return _treeitem; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Seven int counters at tags 1 to 7, all defaulting to 0. The class is nested in RCorpsRank at
  /// tag 5, so it arrives as null there when the sender omits it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsFightInfo")]
  public class CorpsFightInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public CorpsFightInfo() {}
    
    private int _current_score = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"current_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_score
    {
      get { return _current_score; }
      set { _current_score = value; }
    }
    private int _enter_count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enter_count
    {
      get { return _enter_count; }
      set { _enter_count = value; }
    }
    /// <summary>
    /// today_enter_count here is a separate field from REntCorpsFight.today_enter_count at tag 11.
    /// The two classes carry independent copies, and nothing here keeps them in step.
    /// </summary>
    private int _today_enter_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"today_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int today_enter_count
    {
      get { return _today_enter_count; }
      set { _today_enter_count = value; }
    }
    private int _win_count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int win_count
    {
      get { return _win_count; }
      set { _win_count = value; }
    }
    private int _current_continue_win_count = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_continue_win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_continue_win_count
    {
      get { return _current_continue_win_count; }
      set { _current_continue_win_count = value; }
    }
    /// <summary>
    /// today_medal and yesterday_medal are plain ints. Any rollover from one to the other is not
    /// done by this class.
    /// </summary>
    private int _today_medal = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"today_medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int today_medal
    {
      get { return _today_medal; }
      set { _today_medal = value; }
    }
    private int _yesterday_medal = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"yesterday_medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int yesterday_medal
    {
      get { return _yesterday_medal; }
      set { _yesterday_medal = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// One ranking entry with an id, a nickname, a character id, a score, a rank and a ratio.
  /// RCorpsRank uses it for my_rank and both of its lists, and RCorpsTopRank uses it for its list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsRanker")]
  public class CorpsRanker : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public CorpsRanker() {}
    
    /// <summary>
    /// A ulong varint with a default of 0, so an entry whose useruid is 0 carries no tag 1 at all.
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// Strings are written as a length prefix followed by UTF-8 bytes. The initializer and
    /// DefaultValue match, so an unchanged nickname is not written and an absent one reads back as
    /// the initializer.
    /// </summary>
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private int _lcharacter_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lcharacter_id
    {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// FixedSize writes a float as four raw bytes with wire type 5, behind the key byte 0x35 (tag 6
    /// shifted left 3, plus 5). That makes five bytes whenever the value is not 0.0, no matter how
    /// small it is.
    /// </summary>
    private float _rank_ratio = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rank_ratio
    {
      get { return _rank_ratio; }
      set { _rank_ratio = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Declares no members, so it carries nothing beyond any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCorpsRank")]
  public class QCorpsRank : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public QCorpsRank() {}
    
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Holds the res code, the caller's own ranker entry, two ranker lists, a CorpsFightInfo and a
  /// reward flag. my_rank and corps_fight_info can be null, while the lists are always present,
  /// possibly empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCorpsRank")]
  public class RCorpsRank : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public RCorpsRank() {}
    
    /// <summary>
    /// The declared default here is CORPS_FIGHT_MATCHING_FAILED, not a success member. A res equal
    /// to it is not written, and a message without tag 1 reads as that value.
    /// </summary>
    private lego.CorpsFightResult _res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)]
    public lego.CorpsFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private lego.CorpsRanker _my_rank = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.CorpsRanker my_rank
    {
      get { return _my_rank; }
      set { _my_rank = value; }
    }
    /// <summary>
    /// friend_rank and top_rank are independent lists of the same element type. The same
    /// CorpsRanker data may appear in both, and nothing here links or deduplicates the entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.CorpsRanker> _friend_rank = new global::System.Collections.Generic.List<lego.CorpsRanker>();
    [global::ProtoBuf.ProtoMember(3, Name=@"friend_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.CorpsRanker> friend_rank
    {
      get { return _friend_rank; }
    }
  
    private readonly global::System.Collections.Generic.List<lego.CorpsRanker> _top_rank = new global::System.Collections.Generic.List<lego.CorpsRanker>();
    [global::ProtoBuf.ProtoMember(4, Name=@"top_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.CorpsRanker> top_rank
    {
      get { return _top_rank; }
    }
  
    private lego.CorpsFightInfo _corps_fight_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"corps_fight_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.CorpsFightInfo corps_fight_info
    {
      get { return _corps_fight_info; }
      set { _corps_fight_info = value; }
    }
    /// <summary>
    /// reward here is a DoseNotReward enum defaulting to NOT_REWARD. REntCorpsFight has a member
    /// with the same name but of type Wallet, so the two do not map onto each other.
    /// </summary>
    private lego.DoseNotReward _reward = lego.DoseNotReward.NOT_REWARD;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.DoseNotReward.NOT_REWARD)]
    public lego.DoseNotReward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// A single int at tag 1. A page_num of 0 equals the default, is not written, and reads back as
  /// 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCorpsTopRank")]
  public class QCorpsTopRank : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public QCorpsTopRank() {}
    
    private int _page_num = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"page_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int page_num
    {
      get { return _page_num; }
      set { _page_num = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCorpsTopRank")]
  public class RCorpsTopRank : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public RCorpsTopRank() {}
    
    /// <summary>
    /// Same type and default as RCorpsRank.res, so the same skip-on-default rule applies to tag 1.
    /// </summary>
    private lego.CorpsFightResult _res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)]
    public lego.CorpsFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private readonly global::System.Collections.Generic.List<lego.CorpsRanker> _top_rank = new global::System.Collections.Generic.List<lego.CorpsRanker>();
    [global::ProtoBuf.ProtoMember(2, Name=@"top_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.CorpsRanker> top_rank
    {
      get { return _top_rank; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Carries a Party list, an int, a long id and a VIP_PASS enum. All scalars default to zero or
  /// NOT_FREE, and those values are left off the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEntCorpsFight")]
  public class QEntCorpsFight : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public QEntCorpsFight() {}
    
    /// <summary>
    /// Each Party is written as its own length-delimited tag-1 entry, and elements keep the order
    /// in which they were added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.Party> _party = new global::System.Collections.Generic.List<lego.Party>();
    [global::ProtoBuf.ProtoMember(1, Name=@"party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Party> party
    {
      get { return _party; }
    }
  
    private int _luna_enter = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luna_enter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int luna_enter
    {
      get { return _luna_enter; }
      set { _luna_enter = value; }
    }
    /// <summary>
    /// history_id is a long. A negative value, including the default sign convention of any caller,
    /// would cost ten varint bytes under TwosComplement.
    /// </summary>
    private long _history_id = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"history_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long history_id
    {
      get { return _history_id; }
      set { _history_id = value; }
    }
    /// <summary>
    /// NOT_FREE is both the initializer and the DefaultValue, so only other VIP_PASS values appear
    /// on the wire.
    /// </summary>
    private lego.VIP_PASS _vip_pass = lego.VIP_PASS.NOT_FREE;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_pass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.VIP_PASS.NOT_FREE)]
    public lego.VIP_PASS vip_pass
    {
      get { return _vip_pass; }
      set { _vip_pass = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Members use tags 1 to 3 and 5 to 11; no member claims tag 4. Incoming data that does carry tag
  /// 4 is kept in the extension object rather than mapped to a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REntCorpsFight")]
  public class REntCorpsFight : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public REntCorpsFight() {}
    
    private lego.CorpsFightResult _res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED)]
    public lego.CorpsFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A nested Wallet that is null unless the sender included it.
    /// </summary>
    private lego.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
    [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Quest> quest
    {
      get { return _quest; }
    }
  
    private string _e_nickname = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"e_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string e_nickname
    {
      get { return _e_nickname; }
      set { _e_nickname = value; }
    }
    /// <summary>
    /// e_party, e_character and e_equipment are three separate lists at tags 6 to 8. Nothing in
    /// this class relates their elements by index or id, so any pairing is up to the code that
    /// fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.Party> _e_party = new global::System.Collections.Generic.List<lego.Party>();
    [global::ProtoBuf.ProtoMember(6, Name=@"e_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Party> e_party
    {
      get { return _e_party; }
    }
  
    private readonly global::System.Collections.Generic.List<lego.Character> _e_character = new global::System.Collections.Generic.List<lego.Character>();
    [global::ProtoBuf.ProtoMember(7, Name=@"e_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Character> e_character
    {
      get { return _e_character; }
    }
  
    private readonly global::System.Collections.Generic.List<lego.Equipment> _e_equipment = new global::System.Collections.Generic.List<lego.Equipment>();
    [global::ProtoBuf.ProtoMember(8, Name=@"e_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Equipment> e_equipment
    {
      get { return _e_equipment; }
    }
  
    private int _e_score = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"e_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int e_score
    {
      get { return _e_score; }
      set { _e_score = value; }
    }
    /// <summary>
    /// A Wallet message, not an enum, at tag 10. A null value is omitted and reads back as null.
    /// </summary>
    private lego.Wallet _reward = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Stored at tag 11, which still fits a one-byte key because every tag up to 15 does.
    /// </summary>
    private int _today_enter_count = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"today_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int today_enter_count
    {
      get { return _today_enter_count; }
      set { _today_enter_count = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Carries a FightResult at tag 1 and a nested BattleInfo at tag 100.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QResultCorpsFight")]
  public class QResultCorpsFight : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public QResultCorpsFight() {}
    
    /// <summary>
    /// FIGHT_WIN is the default, so a result of FIGHT_WIN writes nothing and a message without tag
    /// 1 reads as FIGHT_WIN.
    /// </summary>
    private lego.FightResult _result = lego.FightResult.FIGHT_WIN;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.FightResult.FIGHT_WIN)]
    public lego.FightResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Tag 100 needs a two-byte key. 100 shifted left 3 with wire type 2 gives 802, which is
    /// written as the varint bytes 0xA2 0x06 before the length prefix and the nested BattleInfo
    /// bytes.
    /// </summary>
    private lego.BattleInfo _battleinfo = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"battleinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.BattleInfo battleinfo
    {
      get { return _battleinfo; }
      set { _battleinfo = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
