/*
 * Defines protobuf-net data contracts in the lego namespace for ranking, fight entry, retry,
 * next-round, result and force-selection messages, arranged as pairs whose names start with Q and
 * R. Each class is a plain property bag: protobuf-net reads and writes each member by its
 * ProtoMember tag number, so the tags, not the property names, determine the wire layout. Scalar
 * fields are left off the wire when they equal their DefaultValue, and repeated fields live in
 * read-only lists that the serializer fills in place. ForceCondition and InfinityRanker appear as
 * list elements inside RForceCondition and the two ranking replies. Each class keeps an extension
 * object so that fields it does not declare survive a read and a later write.
 */
namespace lego
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceCondition")]
  public partial class ForceCondition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 with TwosComplement is a plain varint. The key is the single byte 0x08, from (1
    /// &lt;&lt; 3) | 0, and a small value such as 5 adds one byte. Any negative value takes ten
    /// bytes, because it is sign-extended to 64 bits before encoding.
    /// </summary>
    private int _force_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int force_id
    {
      get { return _force_id; }
      set { _force_id = value; }
    }
    /// <summary>
    /// DefaultValue matches the field's initial 0, so a population of 0 is not written and a
    /// missing field reads back as 0; a receiver cannot tell zero from absent. For 300 the bytes
    /// are the key 0x10, from (2 &lt;&lt; 3) | 0, then 0xAC 0x02: the low seven bits 0x2C with the
    /// continuation bit set, then 300 &gt;&gt; 7 = 2.
    /// </summary>
    private int _population = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int population
    {
      get { return _population; }
      set { _population = value; }
    }
    /// <summary>
    /// Carried as a whole int. Nothing in this class scales, converts or bounds it, so any range
    /// has to be checked by the code that reads it.
    /// </summary>
    private int _winning_rate = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winning_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winning_rate
    {
      get { return _winning_rate; }
      set { _winning_rate = value; }
    }
    /// <summary>
    /// Holds data for tags this class does not declare. It is created lazily when
    /// GetExtensionObject is called with createIfMissing true, which lets unknown fields read from
    /// the wire be written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QInfinityRanking")]
  public partial class QInfinityRanking : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// QInfinityRanking declares no fields, so an instance without extension data serializes to
    /// zero bytes. Only the choice of message type tells the receiver anything.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RInfinityRanking")]
  public partial class RInfinityRanking : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An absent res reads back as INFINITY_RANKING_PACKET_RESULT_OK, because that value is both
    /// the field initializer and the DefaultValue. For the same reason a reply whose res is OK
    /// writes no bytes for tag 1. Enums travel as their underlying integer, so renumbering
    /// InfinityRankingResult members changes what stored or in-flight data means.
    /// </summary>
    private InfinityRankingResult _res = InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)]
    public InfinityRankingResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// my_rank stays null unless tag 2 is present, and a null reference writes nothing. Readers
    /// therefore have to check for null before using it.
    /// </summary>
    private InfinityRanker _my_rank = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InfinityRanker my_rank
    {
      get { return _my_rank; }
      set { _my_rank = value; }
    }
    /// <summary>
    /// friend_rank has no setter, so protobuf-net adds decoded items to the list created here, and
    /// callers change contents with Clear and Add. Each element is written as its own tag 3 entry,
    /// so an empty list writes nothing and reads back empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InfinityRanker> _friend_rank = new global::System.Collections.Generic.List<InfinityRanker>();
    [global::ProtoBuf.ProtoMember(3, Name=@"friend_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InfinityRanker> friend_rank
    {
      get { return _friend_rank; }
    }

    /// <summary>
    /// general_rank uses tag 4 here but tag 2 in RInfinityRankingGeneral. Tags are numbered per
    /// message, so the element bytes match but the enclosing keys differ between the two replies.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InfinityRanker> _general_rank = new global::System.Collections.Generic.List<InfinityRanker>();
    [global::ProtoBuf.ProtoMember(4, Name=@"general_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InfinityRanker> general_rank
    {
      get { return _general_rank; }
    }

    /// <summary>
    /// Null until set or read. Under DataFormat.Default a class-typed member is written as a
    /// length-prefixed nested message, so its size is known before its contents are parsed.
    /// </summary>
    private InfinityFightInfo _infinity_fight_my_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"infinity_fight_my_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InfinityFightInfo infinity_fight_my_info
    {
      get { return _infinity_fight_my_info; }
      set { _infinity_fight_my_info = value; }
    }
    /// <summary>
    /// reward starts as NOT_REWARD, so that value is never written, and it is what a reader sees
    /// when tag 6 is missing.
    /// </summary>
    private DoseNotReward _reward = DoseNotReward.NOT_REWARD;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DoseNotReward.NOT_REWARD)]
    public DoseNotReward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QInfinityRankingGeneral")]
  public partial class QInfinityRankingGeneral : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A page_num of 0 is both the default and unwritten, so a request for page 0 and a request
    /// with no page produce the same bytes. Nothing in this class checks the range, including
    /// negative pages.
    /// </summary>
    private int _page_num = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"page_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int page_num
    {
      get { return _page_num; }
      set { _page_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RInfinityRankingGeneral")]
  public partial class RInfinityRankingGeneral : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Follows the same default rule as RInfinityRanking.res: OK is implied whenever tag 1 is
    /// absent.
    /// </summary>
    private InfinityRankingResult _res = InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)]
    public InfinityRankingResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Only the general list travels in this reply, under tag 2; it has no my_rank, friend_rank or
    /// fight info. Decoded entries are appended to this read-only list in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InfinityRanker> _general_rank = new global::System.Collections.Generic.List<InfinityRanker>();
    [global::ProtoBuf.ProtoMember(2, Name=@"general_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InfinityRanker> general_rank
    {
      get { return _general_rank; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QentInfinityFight")]
  public partial class QentInfinityFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// party, wallet, enchant_wallet and bless_wallet are nested messages. Each stays null when its
    /// tag is absent, so consumers need a null check for every one.
    /// </summary>
    private Party _party = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Party party
    {
      get { return _party; }
      set { _party = value; }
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
    /// enchant_id is a repeated int with no IsPacked setting, so each id is written as its own key
    /// plus varint. Three ids 1, 2 and 3 take six bytes: 0x18 0x01, 0x18 0x02 and 0x18 0x03.
    /// Duplicates are kept, in the order sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _enchant_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> enchant_id
    {
      get { return _enchant_id; }
    }

    private Wallet _enchant_wallet = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enchant_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet enchant_wallet
    {
      get { return _enchant_wallet; }
      set { _enchant_wallet = value; }
    }
    /// <summary>
    /// bless_type falls back to NONE_BLESS when tag 5 is missing, and NONE_BLESS itself is never
    /// written.
    /// </summary>
    private Bless_type _bless_type = Bless_type.NONE_BLESS;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Bless_type.NONE_BLESS)]
    public Bless_type bless_type
    {
      get { return _bless_type; }
      set { _bless_type = value; }
    }
    private Wallet _bless_wallet = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bless_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet bless_wallet
    {
      get { return _bless_wallet; }
      set { _bless_wallet = value; }
    }
    /// <summary>
    /// inf_fight_id has tag 7 here but tag 3 in the retry, next and result requests. The number
    /// belongs to each class, so copying the field between classes means keeping each class's own
    /// tag.
    /// </summary>
    private int _inf_fight_id = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"inf_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_fight_id
    {
      get { return _inf_fight_id; }
      set { _inf_fight_id = value; }
    }
    /// <summary>
    /// enter_infinity_type and vip_pass default to ENTER_TICKET and NOT_FREE. Those values are
    /// omitted on the wire, so a reader that finds neither tag 8 nor tag 9 gets exactly these two
    /// values.
    /// </summary>
    private ENTER_WALLET_TYPE _enter_infinity_type = ENTER_WALLET_TYPE.ENTER_TICKET;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enter_infinity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ENTER_WALLET_TYPE.ENTER_TICKET)]
    public ENTER_WALLET_TYPE enter_infinity_type
    {
      get { return _enter_infinity_type; }
      set { _enter_infinity_type = value; }
    }
    private VIP_PASS _vip_pass = VIP_PASS.NOT_FREE;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vip_pass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(VIP_PASS.NOT_FREE)]
    public VIP_PASS vip_pass
    {
      get { return _vip_pass; }
      set { _vip_pass = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RentInfinityFight")]
  public partial class RentInfinityFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// res falls back to ENTER_INFINITY_FIGHT_PACKET_RESULT_OK when tag 1 is absent, like the other
    /// reply classes in this namespace.
    /// </summary>
    private EnterInfinityFightResult _res = EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK)]
    public EnterInfinityFightResult res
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
    /// quest is filled in place by the serializer. Reading into an instance that already holds
    /// quests appends to them rather than replacing them, so reuse an instance only after clearing
    /// it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
    [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Quest> quest
    {
      get { return _quest; }
    }

    /// <summary>
    /// A bless_id of 0 is the default and is not written, so 0 and absent are indistinguishable to
    /// the receiver.
    /// </summary>
    private int _bless_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bless_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bless_id
    {
      get { return _bless_id; }
      set { _bless_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QretryInfinityFight")]
  public partial class QretryInfinityFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// round_number carries no bounds here; 0 is the default and is omitted from the bytes.
    /// </summary>
    private int _round_number = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"round_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round_number
    {
      get { return _round_number; }
      set { _round_number = value; }
    }
    /// <summary>
    /// wallet stays null unless tag 2 arrives.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private int _inf_fight_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inf_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_fight_id
    {
      get { return _inf_fight_id; }
      set { _inf_fight_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RretryInfinityFight")]
  public partial class RretryInfinityFight : global::ProtoBuf.IExtensible
  {
    private RetryInfinityFightResult _res = RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK)]
    public RetryInfinityFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Null when tag 2 is not in the reply. The reply can therefore hold only a result code.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QnextInfinityFight")]
  public partial class QnextInfinityFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// QnextInfinityFight and QresultInfinityFight give round_number, round_score and inf_fight_id
    /// the same tags 1 to 3 with the same int types, so bytes of either parse as the other's first
    /// three fields.
    /// </summary>
    private int _round_number = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"round_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round_number
    {
      get { return _round_number; }
      set { _round_number = value; }
    }
    private int _round_score = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"round_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round_score
    {
      get { return _round_score; }
      set { _round_score = value; }
    }
    private int _inf_fight_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inf_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_fight_id
    {
      get { return _inf_fight_id; }
      set { _inf_fight_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RnextInfinityFight")]
  public partial class RnextInfinityFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RnextInfinityFight carries only a result code, so an OK reply with no extension data is zero
    /// bytes long.
    /// </summary>
    private NextInfinityFightResult _res = NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK)]
    public NextInfinityFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QresultInfinityFight")]
  public partial class QresultInfinityFight : global::ProtoBuf.IExtensible
  {
    private int _round_number = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"round_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round_number
    {
      get { return _round_number; }
      set { _round_number = value; }
    }
    private int _round_score = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"round_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round_score
    {
      get { return _round_score; }
      set { _round_score = value; }
    }
    private int _inf_fight_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inf_fight_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inf_fight_id
    {
      get { return _inf_fight_id; }
      set { _inf_fight_id = value; }
    }
    /// <summary>
    /// clear_game defaults to false, and only true is written: key byte 0x20, from (4 &lt;&lt; 3) |
    /// 0, followed by value byte 0x01.
    /// </summary>
    private bool _clear_game = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_game", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool clear_game
    {
      get { return _clear_game; }
      set { _clear_game = value; }
    }
    /// <summary>
    /// clear_time and mob_kill_count are plain ints with no unit or limit stated in this class, and
    /// each is omitted at 0.
    /// </summary>
    private int _clear_time = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clear_time
    {
      get { return _clear_time; }
      set { _clear_time = value; }
    }
    private int _mob_kill_count = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mob_kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mob_kill_count
    {
      get { return _mob_kill_count; }
      set { _mob_kill_count = value; }
    }
    /// <summary>
    /// battleinfo sits at tag 100, leaving tags 7 to 99 unused in this message. A tag above 15
    /// needs a two-byte key: (100 &lt;&lt; 3) | 2 = 802, written as 0xA2 0x06, followed by the
    /// length prefix of the nested message.
    /// </summary>
    private BattleInfo _battleinfo = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"battleinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleInfo battleinfo
    {
      get { return _battleinfo; }
      set { _battleinfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RresultInfinityFight")]
  public partial class RresultInfinityFight : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An absent res reads as RESULT_INFINITY_FIGHT_PACKET_RESULT_OK, which is also the value that
    /// writes nothing.
    /// </summary>
    private ResultInfinityFightResult _res = ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK)]
    public ResultInfinityFightResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// clear_round, best_score, score, total_score, before_total_score and best_time are
    /// independent ints. Nothing here derives one from another, so each is exactly what the sender
    /// filled in, or 0 when omitted.
    /// </summary>
    private int _clear_round = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clear_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clear_round
    {
      get { return _clear_round; }
      set { _clear_round = value; }
    }
    private int _best_score = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"best_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_score
    {
      get { return _best_score; }
      set { _best_score = value; }
    }
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _progress_time = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"progress_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int progress_time
    {
      get { return _progress_time; }
      set { _progress_time = value; }
    }
    /// <summary>
    /// get_silver is a single int, separate from the wallet message in tag 7. This class does not
    /// reconcile the two.
    /// </summary>
    private int _get_silver = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"get_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_silver
    {
      get { return _get_silver; }
      set { _get_silver = value; }
    }
    /// <summary>
    /// wallet is a nested message and stays null unless tag 7 is present.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Like RentInfinityFight.quest, this read-only list is appended to during deserialization and
    /// is empty, not null, when tag 8 is missing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
    [global::ProtoBuf.ProtoMember(8, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Quest> quest
    {
      get { return _quest; }
    }

    private int _total_score = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_score
    {
      get { return _total_score; }
      set { _total_score = value; }
    }
    private int _before_total_score = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"before_total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int before_total_score
    {
      get { return _before_total_score; }
      set { _before_total_score = value; }
    }
    private int _best_time = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"best_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_time
    {
      get { return _best_time; }
      set { _best_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QForceCondition")]
  public partial class QForceCondition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// QForceCondition has no fields, so an instance without extension data serializes to an empty
    /// byte sequence.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RForceCondition")]
  public partial class RForceCondition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// res reads as FORCE_CONDITION_PACKET_RESULT_OK when tag 1 is absent.
    /// </summary>
    private ResultForceCondition _res = ResultForceCondition.FORCE_CONDITION_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ResultForceCondition.FORCE_CONDITION_PACKET_RESULT_OK)]
    public ResultForceCondition res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Each ForceCondition is its own nested tag 2 entry, kept in received order. An element whose
    /// force_id, population and winning_rate are all 0 writes no inner fields, so it takes just two
    /// bytes, key 0x12 and length 0x00, and still counts as an entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ForceCondition> _force_condition = new global::System.Collections.Generic.List<ForceCondition>();
    [global::ProtoBuf.ProtoMember(2, Name=@"force_condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ForceCondition> force_condition
    {
      get { return _force_condition; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QchoiceForce")]
  public partial class QchoiceForce : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A force_id of 0 equals the default and is dropped, so choosing force 0 sends an empty
    /// message.
    /// </summary>
    private int _force_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int force_id
    {
      get { return _force_id; }
      set { _force_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RchoiceForce")]
  public partial class RchoiceForce : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// res reads as CHOICE_FORCE_FIGHT_PACKET_RESULT_OK whenever tag 1 is missing.
    /// </summary>
    private ChoiceForceResult _res = ChoiceForceResult.CHOICE_FORCE_FIGHT_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ChoiceForceResult.CHOICE_FORCE_FIGHT_PACKET_RESULT_OK)]
    public ChoiceForceResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QForceRanking")]
  public partial class QForceRanking : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// QForceRanking declares no fields; only data kept in the extension object adds bytes to it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
