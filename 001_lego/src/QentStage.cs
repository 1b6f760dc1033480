/*
 * Defines seven protobuf-net message contracts that only hold data; they share no state and each
 * is read or written by the serializer on its own. Scalar and enum fields are written as varints
 * and skipped when they equal their DefaultValue. Nested messages are skipped when null, and lists
 * are written one tagged entry per element. Every class keeps a private extension store, so fields
 * with tags not declared here survive a read followed by a write. Fields such as wallet, element,
 * party, quest and stage_uid recur across classes with the same types.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
namespace lego
{   
    /// <summary>
    /// The ProtoMember tag numbers, not the property names or their order, decide how bytes map to
    /// fields, so renumbering a field breaks data written earlier. Serializable also exposes the
    /// type to .NET runtime serialization, which ignores those tags and works on the private
    /// backing fields. Tags here run 1 to 11 without gaps.
    /// </summary>
    [Serializable, ProtoContract(Name=@"QentStage")]
    public class QentStage : IExtensible
    {
        /// <summary>
        /// TwosComplement on an int means a plain varint: 5 takes one byte after the key, 300 takes
        /// two, and any negative value is sign-extended to 64 bits and takes ten. The default is 0,
        /// so a zero id is not written, and a reader that finds no tag 1 leaves 0 in place; 0 and
        /// absent cannot be told apart.
        /// </summary>
        private int _dungeon_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeon_id
        {
            get { return _dungeon_id; }
            set { _dungeon_id = value; }
        }

        /// <summary>
        /// Same varint rules as dungeon_id under tag 2; a stage id of 0 is not written and reads
        /// back as 0.
        /// </summary>
        private int _stage_id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }

        /// <summary>
        /// Nested message under tag 3, written as a length-prefixed block; a null reference is
        /// skipped on write, and a missing tag leaves null after a read, so code that reads party
        /// must handle null.
        /// </summary>
        private Party _party = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"party", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Party party
        {
            get { return _party; }
            set { _party = value; }
        }

        /// <summary>
        /// Like party, a null wallet writes nothing and a message without tag 4 yields null.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private Element _element = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Element element
        {
            get { return _element; }
            set { _element = value; }
        }

        /// <summary>
        /// A ulong with TwosComplement is an unsigned varint: values up to 127 take one byte and
        /// the largest values take ten. Zero matches DefaultValue and is not sent.
        /// </summary>
        private ulong _supportuseruid = default(ulong);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"supportuseruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong supportuseruid
        {
            get { return _supportuseruid; }
            set { _supportuseruid = value; }
        }

        private ulong _supportcharacteruid = default(ulong);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"supportcharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong supportcharacteruid
        {
            get { return _supportcharacteruid; }
            set { _supportcharacteruid = value; }
        }

        /// <summary>
        /// A read-only list with no setter: protobuf-net fills it through the getter with Add, so
        /// deserializing into an existing instance appends to its entries instead of replacing
        /// them. No IsPacked is set, so each element goes out as its own tag-8 varint. An empty
        /// list writes nothing, and the field is initialized, so it is not null.
        /// </summary>
        private readonly List<int> _enchant_id = new List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> enchant_id
        {
            get { return _enchant_id; }
        }

        /// <summary>
        /// A second Wallet slot under tag 9, stored apart from wallet under tag 4; writing one
        /// leaves the other unchanged.
        /// </summary>
        private Wallet _enchant_wallet = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enchant_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet enchant_wallet
        {
            get { return _enchant_wallet; }
            set { _enchant_wallet = value; }
        }

        /// <summary>
        /// The initializer and DefaultValue both name NONE_BLESS and must stay equal. The writer
        /// skips a value equal to DefaultValue, and the reader restores a skipped field only by
        /// leaving the initializer in place. If only the initializer were changed to another
        /// member, a NONE_BLESS value would be skipped on write and read back as that other member.
        /// </summary>
        private Bless_type _bless_type = Bless_type.NONE_BLESS;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Bless_type.NONE_BLESS)]
        public Bless_type bless_type
        {
            get { return _bless_type; }
            set { _bless_type = value; }
        }

        /// <summary>
        /// Third Wallet-typed field in this class, under tag 11; null is omitted like the other
        /// two.
        /// </summary>
        private Wallet _bless_wallet = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bless_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet bless_wallet
        {
            get { return _bless_wallet; }
            set { _bless_wallet = value; }
        }
        /// <summary>
        /// Holds wire fields whose tags this class does not declare. protobuf-net writes them back
        /// on serialization, so such data passes through a read and write instead of being dropped.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject allocates the store in extensionObject when
        /// createIfMissing is true and none exists yet. With false and nothing stored, it returns
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Tags run 1 to 8 and then 11 to 15; 9 and 10 are not declared, so incoming data carrying them
    /// goes to the extension store rather than to any property. Declaring a new field on 9 or 10
    /// would make such stored data decode into it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RentStage")]
    public class RentStage : IExtensible
    {
        /// <summary>
        /// The default is ENTER_STAGE_PACKET_RESULT_OK, so that result is not put on the wire, and
        /// a message with no tag 1, including an empty one, reads back as OK. Other members are
        /// sent as their underlying integer in a varint.
        /// </summary>
        private entStageResult _res = entStageResult.ENTER_STAGE_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(entStageResult.ENTER_STAGE_PACKET_RESULT_OK)]
        public entStageResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// An int varint under tag 2; a zero stage_uid is omitted. QstageResult and QaddRewardPot
        /// declare a stage_uid field of the same type and encoding.
        /// </summary>
        private int _stage_uid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_uid
        {
            get { return _stage_uid; }
            set { _stage_uid = value; }
        }

        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private Element _element = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Element element
        {
            get { return _element; }
            set { _element = value; }
        }

        /// <summary>
        /// Nested Character message; null when tag 5 is absent, and skipped on write when null.
        /// </summary>
        private Character _supportcharacter = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"supportcharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Character supportcharacter
        {
            get { return _supportcharacter; }
            set { _supportcharacter = value; }
        }

        private Fever _fever = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fever", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Fever fever
        {
            get { return _fever; }
            set { _fever = value; }
        }

        /// <summary>
        /// Each Quest is written as a separate length-prefixed tag-7 entry in list order and read
        /// back in that order. A Merge into a populated instance adds after the existing entries.
        /// </summary>
        private readonly List<Quest> _quest = new List<Quest>();
        [global::ProtoBuf.ProtoMember(7, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Quest> quest
        {
            get { return _quest; }
        }

        private int _bless_id = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bless_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bless_id
        {
            get { return _bless_id; }
            set { _bless_id = value; }
        }

        /// <summary>
        /// Tag 11 follows tag 8 directly; the attribute fixes the number, so declaration order and
        /// gaps do not affect encoding.
        /// </summary>
        private int _exp_potion_count = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"exp_potion_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp_potion_count
        {
            get { return _exp_potion_count; }
            set { _exp_potion_count = value; }
        }

        /// <summary>
        /// A read-only list of Equipment under tag 12 with the same append-on-read behaviour as
        /// quest; an empty list adds no bytes.
        /// </summary>
        private readonly List<Equipment> _supporter_equipment = new List<Equipment>();
        [global::ProtoBuf.ProtoMember(12, Name=@"supporter_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Equipment> supporter_equipment
        {
            get { return _supporter_equipment; }
        }

        private Scroll _scroll = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"scroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Scroll scroll
        {
            get { return _scroll; }
            set { _scroll = value; }
        }

        /// <summary>
        /// An unsigned varint; for example 4294967296 needs 33 bits and so five 7-bit groups, five
        /// bytes after the key. Zero is omitted.
        /// </summary>
        private ulong _server_time = default(ulong);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }

        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122, below 128.
        /// A field added from tag 16 up costs a two-byte key.
        /// </summary>
        private Party _party = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"party", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Party party
        {
            get { return _party; }
            set { _party = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A three-field contract with tags 1 to 3. With stage_id 0, luna 0 and vip_pass NOT_FREE,
    /// nothing is written and the encoded message is empty.
    /// </summary>
    [Serializable, ProtoContract(Name=@"QretryEntStage")]
    public class QretryEntStage : IExtensible
    {
        private int _stage_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }

        /// <summary>
        /// A signed int sent as a plain varint: 0 is omitted, 100 takes one byte, and any negative
        /// value takes ten.
        /// </summary>
        private int _luna = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luna", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int luna
        {
            get { return _luna; }
            set { _luna = value; }
        }

        /// <summary>
        /// NOT_FREE appears in both the initializer and DefaultValue, and the two must change
        /// together, because a missing tag 3 is filled only by the initializer.
        /// </summary>
        private VIP_PASS _vip_pass = VIP_PASS.NOT_FREE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_pass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(VIP_PASS.NOT_FREE)]
        public VIP_PASS vip_pass
        {
            get { return _vip_pass; }
            set { _vip_pass = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds a retryEntStageResult and a luna int. With res at RETRY_ENTER_STAGE_PACKET_RESULT_OK
    /// and luna at 0, the serialized form is zero bytes, and reading zero bytes gives back exactly
    /// those values.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RretryEntStage")]
    public class RretryEntStage : IExtensible
    {
        /// <summary>
        /// Enum default matches the initializer, so an OK result is skipped on write and restored
        /// on read.
        /// </summary>
        private retryEntStageResult _res = retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK)]
        public retryEntStageResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _luna = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luna", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int luna
        {
            get { return _luna; }
            set { _luna = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Tags 1 to 10 are followed by 100 to 102. protobuf-net accepts sparse tags, and incoming
    /// fields on any undeclared tag from 11 to 99 land in the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name=@"QstageResult")]
    public class QstageResult : IExtensible
    {
        private int _stage_uid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_uid
        {
            get { return _stage_uid; }
            set { _stage_uid = value; }
        }

        /// <summary>
        /// Declared as an int, so any integer passes through unchanged; 0 is omitted and reads back
        /// as 0.
        /// </summary>
        private int _win = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }

        private int _current_hp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_hp
        {
            get { return _current_hp; }
            set { _current_hp = value; }
        }

        private int _clear_time = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_time
        {
            get { return _clear_time; }
            set { _clear_time = value; }
        }

        private int _round_cnt = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"round_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round_cnt
        {
            get { return _round_cnt; }
            set { _round_cnt = value; }
        }

        private int _dungeon_id = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeon_id
        {
            get { return _dungeon_id; }
            set { _dungeon_id = value; }
        }

        /// <summary>
        /// An unpacked repeated int: the list [3, 7] is written as key, 3, key, 7, where the tag-7
        /// key is the single byte 56, four bytes in all. Reading into an existing instance appends,
        /// so merging the same bytes twice gives [3, 7, 3, 7].
        /// </summary>
        private readonly List<int> _complete_missionuid = new List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"complete_missionuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> complete_missionuid
        {
            get { return _complete_missionuid; }
        }

        private int _get_silver = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"get_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int get_silver
        {
            get { return _get_silver; }
            set { _get_silver = value; }
        }

        private int _mob_kill_count = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mob_kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mob_kill_count
        {
            get { return _mob_kill_count; }
            set { _mob_kill_count = value; }
        }

        private int _complete_tutorial_id = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"complete_tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int complete_tutorial_id
        {
            get { return _complete_tutorial_id; }
            set { _complete_tutorial_id = value; }
        }

        /// <summary>
        /// The default is AutoON, so that state is not sent and a missing tag 100 reads back as
        /// AutoON. The initializer and DefaultValue must name the same member.
        /// </summary>
        private AutoFlag _autoflag = AutoFlag.AutoON;
        /// <summary>
        /// Tag 100 gives the key (100 &lt;&lt; 3) | 0 = 800, which needs two varint bytes, one more
        /// than tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"autoflag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(AutoFlag.AutoON)]
        public AutoFlag autoflag
        {
            get { return _autoflag; }
            set { _autoflag = value; }
        }

        /// <summary>
        /// The same rule as autoflag applies with ContinueON under tag 101: the initializer and
        /// DefaultValue must agree, or the skipped default reads back wrong.
        /// </summary>
        private ContinueFlag _continueflag = ContinueFlag.ContinueON;
        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"continueflag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ContinueFlag.ContinueON)]
        public ContinueFlag continueflag
        {
            get { return _continueflag; }
            set { _continueflag = value; }
        }

        /// <summary>
        /// Nested message under tag 102. The key (102 &lt;&lt; 3) | 2 = 818 takes two bytes and the
        /// length prefix at least one, so a non-null battleinfo costs at least three bytes; null is
        /// omitted.
        /// </summary>
        private BattleInfo _battleinfo = null;
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"battleinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleInfo battleinfo
        {
            get { return _battleinfo; }
            set { _battleinfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Tags run 1 to 27 in order, and from 16 up each key takes two bytes. Single reward fields
    /// that may be null sit beside reward lists that are never null but may be empty. Reading this
    /// message means null checks on the single fields and Count checks on the lists.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RstageResult")]
    public class RstageResult : IExtensible
    {
        /// <summary>
        /// An OK result equals the default, so it is not written; a reader that finds no tag 1 sees
        /// OK.
        /// </summary>
        private stageResult _res = stageResult.STAGE_RESULT_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(stageResult.STAGE_RESULT_PACKET_RESULT_OK)]
        public stageResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// After deserializing into a new RstageResult, the list holds exactly the Character
        /// entries read, in order. A Merge into an existing instance adds them after the current
        /// ones.
        /// </summary>
        private readonly List<Character> _character = new List<Character>();
        [global::ProtoBuf.ProtoMember(2, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Character> character
        {
            get { return _character; }
        }

        private int _silver = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int silver
        {
            get { return _silver; }
            set { _silver = value; }
        }

        /// <summary>
        /// Separate from character under tag 2; the two lists are filled independently, and an
        /// entry in one does not appear in the other.
        /// </summary>
        private readonly List<Character> _reward_character = new List<Character>();
        [global::ProtoBuf.ProtoMember(4, Name=@"reward_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Character> reward_character
        {
            get { return _reward_character; }
        }

        private readonly List<Equipment> _reward_equipment = new List<Equipment>();
        [global::ProtoBuf.ProtoMember(5, Name=@"reward_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Equipment> reward_equipment
        {
            get { return _reward_equipment; }
        }

        private readonly List<Element> _reward_element = new List<Element>();
        [global::ProtoBuf.ProtoMember(6, Name=@"reward_element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Element> reward_element
        {
            get { return _reward_element; }
        }

        private readonly List<Quest> _quest = new List<Quest>();
        [global::ProtoBuf.ProtoMember(7, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Quest> quest
        {
            get { return _quest; }
        }

        private int _last_clear_stage_id = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"last_clear_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_clear_stage_id
        {
            get { return _last_clear_stage_id; }
            set { _last_clear_stage_id = value; }
        }

        /// <summary>
        /// Repeated Mission messages under tag 9, each its own length-prefixed entry; an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<Mission> _mission = new List<Mission>();
        [global::ProtoBuf.ProtoMember(9, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Mission> mission
        {
            get { return _mission; }
        }

        private int _delete_monster_silver = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"delete_monster_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delete_monster_silver
        {
            get { return _delete_monster_silver; }
            set { _delete_monster_silver = value; }
        }

        private int _reward_silver = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_silver
        {
            get { return _reward_silver; }
            set { _reward_silver = value; }
        }

        /// <summary>
        /// A single nested Character under tag 12, stored apart from the reward_character list
        /// under tag 4. It is null unless tag 12 was present.
        /// </summary>
        private Character _pot_reward_character = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pot_reward_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Character pot_reward_character
        {
            get { return _pot_reward_character; }
            set { _pot_reward_character = value; }
        }

        private Equipment _pot_reward_equipment = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pot_reward_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Equipment pot_reward_equipment
        {
            get { return _pot_reward_equipment; }
            set { _pot_reward_equipment = value; }
        }

        private Element _pot_reward_element = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pot_reward_element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Element pot_reward_element
        {
            get { return _pot_reward_element; }
            set { _pot_reward_element = value; }
        }

        /// <summary>
        /// An int varint under tag 15; 0 is not sent, and a negative count or amount would take ten
        /// bytes.
        /// </summary>
        private int _pot_reward_silver = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pot_reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pot_reward_silver
        {
            get { return _pot_reward_silver; }
            set { _pot_reward_silver = value; }
        }

        private int _delete_reward_silver = default(int);
        /// <summary>
        /// The first field at tag 16. Its key (16 &lt;&lt; 3) | 0 = 128 no longer fits in one byte,
        /// so this and every later field spends one extra key byte when present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"delete_reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delete_reward_silver
        {
            get { return _delete_reward_silver; }
            set { _delete_reward_silver = value; }
        }

        /// <summary>
        /// A read-only list under tag 17; each Character costs a two-byte key plus a length prefix
        /// plus its own bytes.
        /// </summary>
        private readonly List<Character> _delete_reward_character = new List<Character>();
        [global::ProtoBuf.ProtoMember(17, Name=@"delete_reward_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Character> delete_reward_character
        {
            get { return _delete_reward_character; }
        }

        private readonly List<Equipment> _delete_reward_equipment = new List<Equipment>();
        [global::ProtoBuf.ProtoMember(18, Name=@"delete_reward_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Equipment> delete_reward_equipment
        {
            get { return _delete_reward_equipment; }
        }

        private readonly List<Element> _delete_reward_element = new List<Element>();
        [global::ProtoBuf.ProtoMember(19, Name=@"delete_reward_element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Element> delete_reward_element
        {
            get { return _delete_reward_element; }
        }

        /// <summary>
        /// A nested message under tag 20; its key (20 &lt;&lt; 3) | 2 = 162 takes two bytes, and
        /// null is omitted.
        /// </summary>
        private Character _delete_pot_reward_character = null;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"delete_pot_reward_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Character delete_pot_reward_character
        {
            get { return _delete_pot_reward_character; }
            set { _delete_pot_reward_character = value; }
        }

        private Equipment _delete_pot_reward_equipment = null;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"delete_pot_reward_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Equipment delete_pot_reward_equipment
        {
            get { return _delete_pot_reward_equipment; }
            set { _delete_pot_reward_equipment = value; }
        }

        private Element _delete_pot_reward_element = null;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"delete_pot_reward_element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Element delete_pot_reward_element
        {
            get { return _delete_pot_reward_element; }
            set { _delete_pot_reward_element = value; }
        }

        private int _delete_pot_reward_silver = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"delete_pot_reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delete_pot_reward_silver
        {
            get { return _delete_pot_reward_silver; }
            set { _delete_pot_reward_silver = value; }
        }

        /// <summary>
        /// An int under tag 24, omitted when 0; like the other ints, it reads back as 0 when
        /// absent.
        /// </summary>
        private int _clear_sum = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"clear_sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_sum
        {
            get { return _clear_sum; }
            set { _clear_sum = value; }
        }

        private Scroll _scroll = null;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"scroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Scroll scroll
        {
            get { return _scroll; }
            set { _scroll = value; }
        }

        private int _vip_silver = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"vip_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_silver
        {
            get { return _vip_silver; }
            set { _vip_silver = value; }
        }

        /// <summary>
        /// An unpacked repeated int under tag 27, whose key 216 takes two bytes. A list of three
        /// small ids therefore costs three times two key bytes plus one byte per value, nine bytes.
        /// </summary>
        private readonly List<int> _complete_tutorial = new List<int>();
        [global::ProtoBuf.ProtoMember(27, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> complete_tutorial
        {
            get { return _complete_tutorial; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a Wallet with a stage_uid int and a VIP_PASS enum. With wallet null, stage_uid 0 and
    /// vip_pass NOT_FREE, it serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"QaddRewardPot")]
    public class QaddRewardPot : IExtensible
    {
        /// <summary>
        /// Null is skipped; a present Wallet is written as a length-prefixed block under tag 1.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private int _stage_uid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_uid
        {
            get { return _stage_uid; }
            set { _stage_uid = value; }
        }

        /// <summary>
        /// The initializer and DefaultValue both use NOT_FREE, so a missing tag 3 reads back as
        /// NOT_FREE; changing one without the other breaks that round trip.
        /// </summary>
        private VIP_PASS _vip_pass = VIP_PASS.NOT_FREE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_pass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(VIP_PASS.NOT_FREE)]
        public VIP_PASS vip_pass
        {
            get { return _vip_pass; }
            set { _vip_pass = value; }
        }
        /// <summary>
        /// As in the other classes, this store keeps tags beyond 1 to 3 so they are written back
        /// out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
