/*
 * Declares data-only protobuf-net message contracts for the ranking, fight, ticket, withdraw and
 * invite messages named below; protobuf-net reads the ProtoContract and ProtoMember attributes to
 * encode and decode them. Each member is matched on the wire by its tag number, not its name. A
 * scalar or enum member whose value equals its DefaultValueAttribute is left out when encoding,
 * and a null member is left out as well. On decode, an absent field keeps its field initializer,
 * so each initializer must match its attribute for an object to come back unchanged. Every class
 * whose name starts with R has a res enum that starts at a member ending in _OK, and every class
 * keeps an extension store so undeclared fields survive a decode and re-encode.
 */
namespace lego {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Holds one ranker entry, two ranker lists, a fight info block and a reward flag. No member
    /// uses tag 5, so an incoming field 5 is not mapped to a property and is kept in the extension
    /// store.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RForceRanking")]
    public class RForceRanking : IExtensible {
        /// <summary>
        /// The initializer and DefaultValueAttribute name the same OK member. An OK res is skipped
        /// when encoding, so a reply without field 1 decodes to OK only because this initializer
        /// already holds it.
        /// </summary>
        private ForceRankingResult _res = ForceRankingResult.FORCE_RANKING_PACKET_RESULT_OK;
        /// <summary>
        /// Null means field 2 is not written. After decoding, null means the sender left it out, so
        /// readers must null-check before use.
        /// </summary>
        private ForceRanker _my_rank = null;
        /// <summary>
        /// The field is readonly and exposed through a getter only. protobuf-net adds decoded
        /// entries into this existing list, and callers fill it with Add. It is never null, and an
        /// empty list writes nothing for tag 3.
        /// </summary>
        private readonly List<lego.ForceRanker> _friend_rank = new List<lego.ForceRanker>();
        /// <summary>
        /// Follows the same rules under tag 4. Decoding into an instance that already holds entries
        /// appends to the list rather than replacing it.
        /// </summary>
        private readonly List<lego.ForceRanker> _general_rank = new List<lego.ForceRanker>();
        private ForceFightInfo _force_fight_my_info = null;
        /// <summary>
        /// NOT_REWARD is omitted on the wire, so the receiver sees NOT_REWARD both when it was sent
        /// and when field 7 was absent.
        /// </summary>
        private DoseNotReward _reward = DoseNotReward.NOT_REWARD;
        /// <summary>
        /// TwosComplement writes the enum's integer as a plain varint. A small non-negative value
        /// takes one byte, while a negative value takes ten.
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(ForceRankingResult.FORCE_RANKING_PACKET_RESULT_OK)]
        public ForceRankingResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"my_rank", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public ForceRanker my_rank {
            get { return this._my_rank; }
            set { this._my_rank = value; }
        }
        /// <summary>
        /// Repeated members carry no DefaultValue. Each ForceRanker is written as its own
        /// length-prefixed entry under tag 3.
        /// </summary>
        [ProtoMemberAttribute(3, Name=@"friend_rank", DataFormat = DataFormat.Default)]
        public List<lego.ForceRanker> friend_rank {
            get { return this._friend_rank; }
        }
        [ProtoMemberAttribute(4, Name=@"general_rank", DataFormat = DataFormat.Default)]
        public List<lego.ForceRanker> general_rank {
            get { return this._general_rank; }
        }
        /// <summary>
        /// Tag 6 comes directly after tag 4. The peer matches on the number, not on position or
        /// name, so renumbering this member would send field 6 data into a different property on
        /// the other side.
        /// </summary>
        [ProtoMemberAttribute(6, IsRequired = false, Name=@"force_fight_my_info", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public ForceFightInfo force_fight_my_info {
            get { return this._force_fight_my_info; }
            set { this._force_fight_my_info = value; }
        }
        [ProtoMemberAttribute(7, IsRequired = false, Name=@"reward", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(DoseNotReward.NOT_REWARD)]
        public DoseNotReward reward {
            get { return this._reward; }
            set { this._reward = value; }
        }
        /// <summary>
        /// Holds the fields the decoder found with no matching ProtoMember tag. It stays null until
        /// protobuf-net or a caller requests it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's Extensible helper, which creates the store through the ref
        /// field when createIfMissing is true and may otherwise return null. Re-encoding writes the
        /// stored unknown fields back out.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries only a page number, under tag 1.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"QForceRankingGeneral")]
    public class QForceRankingGeneral : IExtensible {
        /// <summary>
        /// A page_num of 0 equals the default and is not written. The receiver cannot tell an
        /// explicit page 0 from an absent field, because both decode to 0.
        /// </summary>
        private int _page_num = default(int);
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"page_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int page_num {
            get { return this._page_num; }
            set { this._page_num = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Here tag 2 is the ranker list, while RForceRanking puts a single ranker at tag 2 and its
    /// list at tag 4. The two types are therefore not interchangeable on the wire.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RForceRankingGeneral")]
    public class RForceRankingGeneral : IExtensible {
        /// <summary>
        /// Keep this initializer identical to the OK member in the attribute below; otherwise an
        /// omitted OK would decode as whatever this initializer holds.
        /// </summary>
        private ForceRankingGeneralResult _res = ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_RESULT_OK;
        /// <summary>
        /// The list is getter-only, and decoding appends to it. Merging a second message into the
        /// same instance accumulates entries from both.
        /// </summary>
        private readonly List<lego.ForceRanker> _general_rank = new List<lego.ForceRanker>();
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_RESULT_OK)]
        public ForceRankingGeneralResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, Name=@"general_rank", DataFormat = DataFormat.Default)]
        public List<lego.ForceRanker> general_rank {
            get { return this._general_rank; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a page number with a force id, both written as plain int varints under tags 1 and 2.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"QForceRankingForce")]
    public class QForceRankingForce : IExtensible {
        private int _page_num = default(int);
        /// <summary>
        /// Zero is the default and is never sent, so a force_id of 0 and an absent field look the
        /// same to the receiver.
        /// </summary>
        private int _force_id = default(int);
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"page_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int page_num {
            get { return this._page_num; }
            set { this._page_num = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"force_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int force_id {
            get { return this._force_id; }
            set { this._force_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds a result enum plus one ranker list at tag 2.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RForceRankingForce")]
    public class RForceRankingForce : IExtensible {
        private ForceRankingForceResult _res = ForceRankingForceResult.FORCE_RANKING_FORCE_PACKET_RESULT_OK;
        /// <summary>
        /// The list is never null, and an empty list adds no bytes. An OK reply with no rankers and
        /// no extension data therefore encodes to zero bytes.
        /// </summary>
        private readonly List<lego.ForceRanker> _force_rank = new List<lego.ForceRanker>();
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(ForceRankingForceResult.FORCE_RANKING_FORCE_PACKET_RESULT_OK)]
        public ForceRankingForceResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, Name=@"force_rank", DataFormat = DataFormat.Default)]
        public List<lego.ForceRanker> force_rank {
            get { return this._force_rank; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Collects a party, three separate Wallet messages, enchant ids, a bless type, a fight id and
    /// two enum flags. Each Wallet is its own nested member, so setting one leaves the others null
    /// and unsent.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"QentForceFight")]
    public class QentForceFight : IExtensible {
        private Party _party = null;
        private Wallet _wallet = null;
        /// <summary>
        /// Repeated int under tag 3 with no IsPacked flag, so each id gets its own key byte. For
        /// example, ids 5 and 300 take 1+1 and 1+2 bytes, five bytes in all.
        /// </summary>
        private readonly List<int> _enchant_id = new List<int>();
        private Wallet _enchant_wallet = null;
        /// <summary>
        /// NONE_BLESS is not written. The receiver gets NONE_BLESS from this initializer whenever
        /// field 5 is absent.
        /// </summary>
        private Bless_type _bless_type = Bless_type.NONE_BLESS;
        private Wallet _bless_wallet = null;
        /// <summary>
        /// A force_fight_id of 0 is omitted, and the receiver reads 0 from its own initializer.
        /// </summary>
        private int _force_fight_id = default(int);
        /// <summary>
        /// The ENTER_TICKET and NOT_FREE defaults are skipped when encoding as well, so tags 8 and
        /// 9 appear on the wire only for a non-default choice.
        /// </summary>
        private ENTER_WALLET_TYPE _enter_force_type = ENTER_WALLET_TYPE.ENTER_TICKET;
        private VIP_PASS _vip_pass = VIP_PASS.NOT_FREE;
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"party", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Party party {
            get { return this._party; }
            set { this._party = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Wallet wallet {
            get { return this._wallet; }
            set { this._wallet = value; }
        }
        [ProtoMemberAttribute(3, Name=@"enchant_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> enchant_id {
            get { return this._enchant_id; }
        }
        [ProtoMemberAttribute(4, IsRequired = false, Name=@"enchant_wallet", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Wallet enchant_wallet {
            get { return this._enchant_wallet; }
            set { this._enchant_wallet = value; }
        }
        [ProtoMemberAttribute(5, IsRequired = false, Name=@"bless_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(Bless_type.NONE_BLESS)]
        public Bless_type bless_type {
            get { return this._bless_type; }
            set { this._bless_type = value; }
        }
        [ProtoMemberAttribute(6, IsRequired = false, Name=@"bless_wallet", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Wallet bless_wallet {
            get { return this._bless_wallet; }
            set { this._bless_wallet = value; }
        }
        [ProtoMemberAttribute(7, IsRequired = false, Name=@"force_fight_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int force_fight_id {
            get { return this._force_fight_id; }
            set { this._force_fight_id = value; }
        }
        [ProtoMemberAttribute(8, IsRequired = false, Name=@"enter_force_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(ENTER_WALLET_TYPE.ENTER_TICKET)]
        public ENTER_WALLET_TYPE enter_force_type {
            get { return this._enter_force_type; }
            set { this._enter_force_type = value; }
        }
        [ProtoMemberAttribute(9, IsRequired = false, Name=@"vip_pass", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(VIP_PASS.NOT_FREE)]
        public VIP_PASS vip_pass {
            get { return this._vip_pass; }
            set { this._vip_pass = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The e_ members form one group: a nickname, three Character slots, an equipment list and a
    /// score. No member uses tag 6, so an incoming field 6 goes to the extension store.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RentForceFight")]
    public class RentForceFight : IExtensible {
        private EnterForceFightResult _res = EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK;
        private Wallet _wallet = null;
        /// <summary>
        /// Quest list under tag 3, filled by Add. It is never null, even when the sender included
        /// no quests.
        /// </summary>
        private readonly List<Quest> _quest = new List<Quest>();
        private int _bless_id = default(int);
        /// <summary>
        /// The initializer matches DefaultValueAttribute, so the property is not null after
        /// decoding a message that lacks field 5. Setting it to null makes protobuf-net skip the
        /// field.
        /// </summary>
        private string _e_nickname = "";
        /// <summary>
        /// The three Character slots are independent nullable messages at tags 7, 8 and 9. Any of
        /// them may be null after decoding, and a null slot is not written.
        /// </summary>
        private Character _e_lcharacter = null;
        private Character _e_p1character = null;
        private Character _e_p2character = null;
        /// <summary>
        /// Equipment list at tag 10. Because it is readonly and getter-only, it cannot be replaced,
        /// only cleared and refilled.
        /// </summary>
        private readonly List<lego.Equipment> _e_equipment = new List<lego.Equipment>();
        /// <summary>
        /// A score of 0 is not sent. A negative score goes out as a ten-byte varint, because the
        /// format is TwosComplement rather than ZigZag.
        /// </summary>
        private int _e_score = default(int);
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK)]
        public EnterForceFightResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Wallet wallet {
            get { return this._wallet; }
            set { this._wallet = value; }
        }
        [ProtoMemberAttribute(3, Name=@"quest", DataFormat = DataFormat.Default)]
        public List<Quest> quest {
            get { return this._quest; }
        }
        [ProtoMemberAttribute(4, IsRequired = false, Name=@"bless_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int bless_id {
            get { return this._bless_id; }
            set { this._bless_id = value; }
        }
        [ProtoMemberAttribute(5, IsRequired = false, Name=@"e_nickname", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute("")]
        public string e_nickname {
            get { return this._e_nickname; }
            set { this._e_nickname = value; }
        }
        [ProtoMemberAttribute(7, IsRequired = false, Name=@"e_lcharacter", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Character e_lcharacter {
            get { return this._e_lcharacter; }
            set { this._e_lcharacter = value; }
        }
        [ProtoMemberAttribute(8, IsRequired = false, Name=@"e_p1character", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Character e_p1character {
            get { return this._e_p1character; }
            set { this._e_p1character = value; }
        }
        [ProtoMemberAttribute(9, IsRequired = false, Name=@"e_p2character", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Character e_p2character {
            get { return this._e_p2character; }
            set { this._e_p2character = value; }
        }
        [ProtoMemberAttribute(10, Name=@"e_equipment", DataFormat = DataFormat.Default)]
        public List<lego.Equipment> e_equipment {
            get { return this._e_equipment; }
        }
        [ProtoMemberAttribute(11, IsRequired = false, Name=@"e_score", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int e_score {
            get { return this._e_score; }
            set { this._e_score = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds a win/lose enum, a fight id, an enemy nickname, a battle info block and enemy
    /// characters, with the last two at tags 100 and 102.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"QresultForceFight")]
    public class QresultForceFight : IExtensible {
        /// <summary>
        /// FORCE_FIGHT_WIN is omitted, so a message without field 1 decodes as FORCE_FIGHT_WIN. Any
        /// other outcome must be sent explicitly.
        /// </summary>
        private ForceFightWinLoseResult _winlose = ForceFightWinLoseResult.FORCE_FIGHT_WIN;
        private int _force_fight_id = default(int);
        private string _enemy_nickname = "";
        /// <summary>
        /// Tag 100 needs a two-byte key. (100 &lt;&lt; 3) | 2 = 802, which is above 127 and spills
        /// into a second varint byte, whereas tags 1 to 15 fit in one byte.
        /// </summary>
        private BattleInfo _battleinfo = null;
        /// <summary>
        /// Each Character in this list is written under tag 102 with its own two-byte key and a
        /// length prefix.
        /// </summary>
        private readonly List<Character> _enemy_characters = new List<Character>();
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"winlose", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(ForceFightWinLoseResult.FORCE_FIGHT_WIN)]
        public ForceFightWinLoseResult winlose {
            get { return this._winlose; }
            set { this._winlose = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"force_fight_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int force_fight_id {
            get { return this._force_fight_id; }
            set { this._force_fight_id = value; }
        }
        [ProtoMemberAttribute(3, IsRequired = false, Name=@"enemy_nickname", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute("")]
        public string enemy_nickname {
            get { return this._enemy_nickname; }
            set { this._enemy_nickname = value; }
        }
        [ProtoMemberAttribute(100, IsRequired = false, Name=@"battleinfo", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public BattleInfo battleinfo {
            get { return this._battleinfo; }
            set { this._battleinfo = value; }
        }
        [ProtoMemberAttribute(102, Name=@"enemy_characters", DataFormat = DataFormat.Default)]
        public List<Character> enemy_characters {
            get { return this._enemy_characters; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds a result enum, a fight info block and a quest list. A null fight info is left off the
    /// wire, and readers must null-check it.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RresultForceFight")]
    public class RresultForceFight : IExtensible {
        private ResultForceFightResult _res = ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK;
        private ForceFightInfo _force_fight_my_info = null;
        private readonly List<Quest> _quest = new List<Quest>();
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK)]
        public ResultForceFightResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"force_fight_my_info", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public ForceFightInfo force_fight_my_info {
            get { return this._force_fight_my_info; }
            set { this._force_fight_my_info = value; }
        }
        [ProtoMemberAttribute(3, Name=@"quest", DataFormat = DataFormat.Default)]
        public List<Quest> quest {
            get { return this._quest; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries a wallet at tag 2 and a shop id at tag 3. No member uses tag 1, so an incoming field
    /// 1 is kept in the extension store rather than mapped.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"QFightTicketBuy")]
    public class QFightTicketBuy : IExtensible {
        private Wallet _wallet = null;
        /// <summary>
        /// A shop_id of 0 is not written and decodes as 0.
        /// </summary>
        private int _shop_id = default(int);
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Wallet wallet {
            get { return this._wallet; }
            set { this._wallet = value; }
        }
        [ProtoMemberAttribute(3, IsRequired = false, Name=@"shop_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int shop_id {
            get { return this._shop_id; }
            set { this._shop_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds a result enum plus an optional wallet. A null wallet means tag 2 was absent.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RFightTicketBuy")]
    public class RFightTicketBuy : IExtensible {
        private FightTicketBuyResult _res = FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_RESULT_OK;
        private Wallet _wallet = null;
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(FightTicketBuyResult.FIGHT_TICKET_BUY_PACKET_RESULT_OK)]
        public FightTicketBuyResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public Wallet wallet {
            get { return this._wallet; }
            set { this._wallet = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Declares no members. With no extension data it encodes to zero bytes, and every incoming
    /// field goes to the extension store.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"QUserWithdraw")]
    public class QUserWithdraw : IExtensible {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds only a result enum. An OK result with no extension data encodes to zero bytes, and
    /// decoding zero bytes yields OK.
    /// </summary>
    [global::System.Serializable()]
    [ProtoContractAttribute(Name=@"RUserWithdraw")]
    public class RUserWithdraw : IExtensible {
        private UserWithdrawResult _res = UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK;
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK)]
        public UserWithdrawResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single string id under tag 1.
    /// </summary>
    [global::System.Serializable]
    [ProtoContractAttribute(Name=@"QKakaoInvite")]
    public class QKakaoInvite : IExtensible {
        /// <summary>
        /// The initializer matches DefaultValueAttribute, so that value is not sent. A decoded
        /// object holds null here only if a caller sets it.
        /// </summary>
        private string _kakao_id = "";
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"kakao_id", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute("")]
        public string kakao_id {
            get { return this._kakao_id; }
            set { this._kakao_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an id plus three int counters. This class has no res member, and RKakaoInvite nests it
    /// at tag 2.
    /// </summary>
    [global::System.Serializable]
    [ProtoContractAttribute(Name=@"KakaoInvite")]
    public class KakaoInvite : IExtensible {
        private string _kakao_id = "";
        /// <summary>
        /// Written as a plain int varint, and the code gives it no unit. A value of 0 is not sent
        /// and cannot be told apart from absence.
        /// </summary>
        private int _retry_invite_time = default(int);
        /// <summary>
        /// Both counters default to 0 and are omitted at 0. The class enforces no range or relation
        /// between them.
        /// </summary>
        private int _daily_invite_count = default(int);
        private int _total_invite_count = default(int);
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"kakao_id", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute("")]
        public string kakao_id {
            get { return this._kakao_id; }
            set { this._kakao_id = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"retry_invite_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int retry_invite_time {
            get { return this._retry_invite_time; }
            set { this._retry_invite_time = value; }
        }
        [ProtoMemberAttribute(3, IsRequired = false, Name=@"daily_invite_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int daily_invite_count {
            get { return this._daily_invite_count; }
            set { this._daily_invite_count = value; }
        }
        [ProtoMemberAttribute(4, IsRequired = false, Name=@"total_invite_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int total_invite_count {
            get { return this._total_invite_count; }
            set { this._total_invite_count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a result enum and an optional nested invite record. A null record leaves tag 2 off the
    /// wire.
    /// </summary>
    [global::System.Serializable]
    [ProtoContractAttribute(Name=@"RKakaoInvite")]
    public class RKakaoInvite : IExtensible {
        private KakaoInviteResult _res = KakaoInviteResult.KAKAO_INVITE_RESULT_OK;
        /// <summary>
        /// Decoding creates a KakaoInvite here when field 2 is present. When it is absent the
        /// property stays null, so readers must check it.
        /// </summary>
        private KakaoInvite _kakaoinvite = null;
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(KakaoInviteResult.KAKAO_INVITE_RESULT_OK)]
        public KakaoInviteResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"kakaoinvite", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute(null)]
        public KakaoInvite kakaoinvite {
            get { return this._kakaoinvite; }
            set { this._kakaoinvite = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Uses the same single-id layout as QKakaoInvite, under its own contract name.
    /// </summary>
    [global::System.Serializable]
    [ProtoContractAttribute(Name=@"QKakaoInviteDeny")]
    public class QKakaoInviteDeny : IExtensible {
        private string _kakao_id = "";
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"kakao_id", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute("")]
        public string kakao_id {
            get { return this._kakao_id; }
            set { this._kakao_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Returns an id and a retry value alongside the result. Its tags 2 and 3 carry the same values
    /// that KakaoInvite puts at tags 1 and 2, shifted by one because res takes tag 1.
    /// </summary>
    [global::System.Serializable]
    [ProtoContractAttribute(Name=@"RKakaoInviteDeny")]
    public class RKakaoInviteDeny : IExtensible {
        private KakaoInviteDenyResult _res = KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK;
        private string _kakao_id = "";
        /// <summary>
        /// A value of 0 is omitted and decodes as 0.
        /// </summary>
        private int _retry_invite_time = default(int);
        [ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(KakaoInviteDenyResult.KAKAO_INVITE_DENY_RESULT_OK)]
        public KakaoInviteDenyResult res {
            get { return this._res; }
            set { this._res = value; }
        }
        [ProtoMemberAttribute(2, IsRequired = false, Name=@"kakao_id", DataFormat = DataFormat.Default)]
        [DefaultValueAttribute("")]
        public string kakao_id {
            get { return this._kakao_id; }
            set { this._kakao_id = value; }
        }
        [ProtoMemberAttribute(3, IsRequired = false, Name=@"retry_invite_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValueAttribute(default(int))]
        public int retry_invite_time {
            get { return this._retry_invite_time; }
            set { this._retry_invite_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
}
