/*
 * Holds one complete set of game data as a single protobuf message that protobuf-net reads and
 * writes through the ProtoMember tags on each property. Two integers and one string describe the
 * set as a whole, and every other member is a list of rows of one type. The lists have no setters,
 * so a deserializer fills them by adding to the list it gets from each getter, and callers read
 * them the same way. Tags run from 1 to 74, with 25 and 43 unused. Data that arrives under a tag
 * with no member is kept in the extension object, so writing the object out again keeps it.
 */
namespace lego
{
    /// <summary>
    /// Serializable marks the type for .NET serializers that check that attribute. ProtoContract
    /// makes protobuf-net treat the class as a message named GameData; the wire format itself
    /// carries only tag numbers and never this name or the property names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameData")]
    public class GameData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0. Because DefaultValue is also 0 and the member is not required, protobuf-net
        /// skips writing a 0. A reader that finds no tag 1 leaves this field at 0, so a 0 written
        /// out comes back as 0.
        /// </summary>
        private int _major_ver = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint of seven bits per byte. For example, 300
        /// becomes the two bytes AC 02. A negative number is sign-extended to 64 bits and always
        /// takes ten bytes, so -1 costs far more space than 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"major_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int major_ver
        {
            get { return _major_ver; }
            // Stores any int with no range check. Negative values are kept as they are and
            // round-trip unchanged, at the ten-byte cost described above.
            set { _major_ver = value; }
        }
        /// <summary>
        /// Handled the same way as major_ver, but under tag 2. Nothing in this class links the two
        /// numbers or compares them against gamedata_version; any meaning they have together is up
        /// to the caller.
        /// </summary>
        private int _minor_ver = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minor_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int minor_ver
        {
            get { return _minor_ver; }
            set { _minor_ver = value; }
        }
        /// <summary>
        /// The list is created with the object, and readonly keeps the reference fixed. Any code
        /// that holds this reference sees every row that later reads or callers add, because the
        /// same instance is never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CHARACTER_MASTER> _character_master = new global::System.Collections.Generic.List<CHARACTER_MASTER>();
        /// <summary>
        /// Without a packed option, each row is written as its own entry under tag 3. Each entry is
        /// the key byte 0x1A, which is (3 &lt;&lt; 3) | 2 for a length-delimited field, then the
        /// row's byte length, then the row's bytes. An empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"character_master", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CHARACTER_MASTER> character_master
        {
            // Returns the live list, not a copy. Adding, removing or clearing through it changes
            // what this object will serialize next, and Clear() is the only way to empty it
            // because there is no setter.
            get { return _character_master; }
        }

        /// <summary>
        /// Rows keep the order they had on the wire, because protobuf-net appends each entry as it
        /// reads it. Position in the list therefore follows the data's order and not any key inside
        /// the rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CHARACTER_GROW> _character_grow = new global::System.Collections.Generic.List<CHARACTER_GROW>();
        [global::ProtoBuf.ProtoMember(4, Name=@"character_grow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CHARACTER_GROW> character_grow
        {
            get { return _character_grow; }
        }

        /// <summary>
        /// No index or dictionary is kept beside any list in this class. Finding a row by a key
        /// inside it means scanning the list, and rows with duplicate keys are all kept side by
        /// side.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CHARACTER_EXP> _character_exp = new global::System.Collections.Generic.List<CHARACTER_EXP>();
        [global::ProtoBuf.ProtoMember(5, Name=@"character_exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CHARACTER_EXP> character_exp
        {
            get { return _character_exp; }
        }

        /// <summary>
        /// Merging a second stream into an object that already holds data appends to every list,
        /// because repeated fields in protobuf add rows rather than replace them. Merging the same
        /// data twice therefore leaves each row in this list twice.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SKILL_CHARACTER> _skill_character = new global::System.Collections.Generic.List<SKILL_CHARACTER>();
        [global::ProtoBuf.ProtoMember(6, Name=@"skill_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SKILL_CHARACTER> skill_character
        {
            get { return _skill_character; }
        }

        /// <summary>
        /// Each row type, here EQUIPMENT, must itself be a type that protobuf-net can serialize,
        /// because DataFormat.Default writes every row as a nested message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EQUIPMENT> _equipment = new global::System.Collections.Generic.List<EQUIPMENT>();
        [global::ProtoBuf.ProtoMember(7, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EQUIPMENT> equipment
        {
            get { return _equipment; }
        }

        /// <summary>
        /// Like every list member here, this one has no IsRequired flag. A stream that lacks tag 8
        /// entirely simply leaves the list empty; it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ELEMENT> _element = new global::System.Collections.Generic.List<ELEMENT>();
        [global::ProtoBuf.ProtoMember(8, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ELEMENT> element
        {
            get { return _element; }
        }

        /// <summary>
        /// Tag 9 is kept apart from gacha_prob at tag 10. A reader fills them separately, and
        /// nothing here checks that rows in one match rows in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GACHA> _gacha = new global::System.Collections.Generic.List<GACHA>();
        [global::ProtoBuf.ProtoMember(9, Name=@"gacha", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GACHA> gacha
        {
            get { return _gacha; }
        }

        private readonly global::System.Collections.Generic.List<GACHA_PROB> _gacha_prob = new global::System.Collections.Generic.List<GACHA_PROB>();
        [global::ProtoBuf.ProtoMember(10, Name=@"gacha_prob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GACHA_PROB> gacha_prob
        {
            get { return _gacha_prob; }
        }

        private readonly global::System.Collections.Generic.List<SHOPITEM> _shopitem = new global::System.Collections.Generic.List<SHOPITEM>();
        [global::ProtoBuf.ProtoMember(11, Name=@"shopitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SHOPITEM> shopitem
        {
            get { return _shopitem; }
        }

        /// <summary>
        /// Tags 12 and 13 split reinforce and reinforce_prob into two lists the same way as the
        /// gacha pair. The class does nothing to join them, so callers that relate rows must match
        /// them themselves.
        /// </summary>
        private readonly global::System.Collections.Generic.List<REINFORCE> _reinforce = new global::System.Collections.Generic.List<REINFORCE>();
        [global::ProtoBuf.ProtoMember(12, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<REINFORCE> reinforce
        {
            get { return _reinforce; }
        }

        private readonly global::System.Collections.Generic.List<REINFORCE_PROB> _reinforce_prob = new global::System.Collections.Generic.List<REINFORCE_PROB>();
        [global::ProtoBuf.ProtoMember(13, Name=@"reinforce_prob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<REINFORCE_PROB> reinforce_prob
        {
            get { return _reinforce_prob; }
        }

        private readonly global::System.Collections.Generic.List<SELL_CHARACTER> _sell_character = new global::System.Collections.Generic.List<SELL_CHARACTER>();
        [global::ProtoBuf.ProtoMember(14, Name=@"sell_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SELL_CHARACTER> sell_character
        {
            get { return _sell_character; }
        }

        private readonly global::System.Collections.Generic.List<AWAKEN> _awaken = new global::System.Collections.Generic.List<AWAKEN>();
        [global::ProtoBuf.ProtoMember(15, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AWAKEN> awaken
        {
            get { return _awaken; }
        }

        /// <summary>
        /// Tag 16 is the first whose key no longer fits in one byte. (16 &lt;&lt; 3) | 2 = 130 is
        /// written as the varint 82 01, so every row from here on costs one extra byte for its key
        /// compared with tags 1 to 15.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WORLDMAP_INFO> _worldmap_info = new global::System.Collections.Generic.List<WORLDMAP_INFO>();
        [global::ProtoBuf.ProtoMember(16, Name=@"worldmap_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WORLDMAP_INFO> worldmap_info
        {
            get { return _worldmap_info; }
        }

        private readonly global::System.Collections.Generic.List<DUNGEON_INFO> _dungeon_info = new global::System.Collections.Generic.List<DUNGEON_INFO>();
        [global::ProtoBuf.ProtoMember(17, Name=@"dungeon_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DUNGEON_INFO> dungeon_info
        {
            get { return _dungeon_info; }
        }

        /// <summary>
        /// Like the other lists, stage_info is filled by tag alone. Protobuf-net finds rows for tag
        /// 18 wherever they fall in the stream, even if they are interleaved with rows of other
        /// tags, and it still keeps their relative order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STAGE_INFO> _stage_info = new global::System.Collections.Generic.List<STAGE_INFO>();
        [global::ProtoBuf.ProtoMember(18, Name=@"stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STAGE_INFO> stage_info
        {
            get { return _stage_info; }
        }

        private readonly global::System.Collections.Generic.List<QUEST_INFO> _quest_info = new global::System.Collections.Generic.List<QUEST_INFO>();
        [global::ProtoBuf.ProtoMember(19, Name=@"quest_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QUEST_INFO> quest_info
        {
            get { return _quest_info; }
        }

        private readonly global::System.Collections.Generic.List<DISPATCH_INFO> _dispatch_info = new global::System.Collections.Generic.List<DISPATCH_INFO>();
        [global::ProtoBuf.ProtoMember(20, Name=@"dispatch_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DISPATCH_INFO> dispatch_info
        {
            get { return _dispatch_info; }
        }

        private readonly global::System.Collections.Generic.List<DISPATCH_REWARD_PROB> _dispatch_reward_prob = new global::System.Collections.Generic.List<DISPATCH_REWARD_PROB>();
        [global::ProtoBuf.ProtoMember(21, Name=@"dispatch_reward_prob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DISPATCH_REWARD_PROB> dispatch_reward_prob
        {
            get { return _dispatch_reward_prob; }
        }

        private readonly global::System.Collections.Generic.List<ENCHANT_INFO> _enchant_info = new global::System.Collections.Generic.List<ENCHANT_INFO>();
        [global::ProtoBuf.ProtoMember(22, Name=@"enchant_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ENCHANT_INFO> enchant_info
        {
            get { return _enchant_info; }
        }

        private readonly global::System.Collections.Generic.List<BLESS_INFO> _bless_info = new global::System.Collections.Generic.List<BLESS_INFO>();
        [global::ProtoBuf.ProtoMember(23, Name=@"bless_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BLESS_INFO> bless_info
        {
            get { return _bless_info; }
        }

        /// <summary>
        /// The last tag before the gap: the next member uses 26. A stream that carries tag 25 is
        /// not rejected; its bytes go to the extension object below.
        /// </summary>
        private readonly global::System.Collections.Generic.List<INFINITY_FIGHT_INFO> _infinity_fight_info = new global::System.Collections.Generic.List<INFINITY_FIGHT_INFO>();
        [global::ProtoBuf.ProtoMember(24, Name=@"infinity_fight_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<INFINITY_FIGHT_INFO> infinity_fight_info
        {
            get { return _infinity_fight_info; }
        }

        /// <summary>
        /// Tag 26 follows 24 directly. Reusing 25 for a new member would make older streams' tag-25
        /// bytes decode as that member's type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DISPOSITION_INFO> _disposition_info = new global::System.Collections.Generic.List<DISPOSITION_INFO>();
        [global::ProtoBuf.ProtoMember(26, Name=@"disposition_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DISPOSITION_INFO> disposition_info
        {
            get { return _disposition_info; }
        }

        private readonly global::System.Collections.Generic.List<RECOMBINE> _recombine = new global::System.Collections.Generic.List<RECOMBINE>();
        [global::ProtoBuf.ProtoMember(27, Name=@"recombine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RECOMBINE> recombine
        {
            get { return _recombine; }
        }

        private readonly global::System.Collections.Generic.List<RUNE_INFO> _rune_info = new global::System.Collections.Generic.List<RUNE_INFO>();
        [global::ProtoBuf.ProtoMember(28, Name=@"rune_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RUNE_INFO> rune_info
        {
            get { return _rune_info; }
        }

        private readonly global::System.Collections.Generic.List<MISSION_INFO> _mission_info = new global::System.Collections.Generic.List<MISSION_INFO>();
        [global::ProtoBuf.ProtoMember(29, Name=@"mission_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MISSION_INFO> mission_info
        {
            get { return _mission_info; }
        }

        private readonly global::System.Collections.Generic.List<INFINITY_ROUND_INFO> _infinity_round_info = new global::System.Collections.Generic.List<INFINITY_ROUND_INFO>();
        [global::ProtoBuf.ProtoMember(30, Name=@"infinity_round_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<INFINITY_ROUND_INFO> infinity_round_info
        {
            get { return _infinity_round_info; }
        }

        private readonly global::System.Collections.Generic.List<FORCE_FIGHT_INFO> _force_fight_info = new global::System.Collections.Generic.List<FORCE_FIGHT_INFO>();
        [global::ProtoBuf.ProtoMember(31, Name=@"force_fight_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FORCE_FIGHT_INFO> force_fight_info
        {
            get { return _force_fight_info; }
        }

        private readonly global::System.Collections.Generic.List<ALBUM_INFO> _album_info = new global::System.Collections.Generic.List<ALBUM_INFO>();
        [global::ProtoBuf.ProtoMember(32, Name=@"album_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ALBUM_INFO> album_info
        {
            get { return _album_info; }
        }

        private readonly global::System.Collections.Generic.List<GROUP_INFO> _group_info = new global::System.Collections.Generic.List<GROUP_INFO>();
        [global::ProtoBuf.ProtoMember(33, Name=@"group_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GROUP_INFO> group_info
        {
            get { return _group_info; }
        }

        private readonly global::System.Collections.Generic.List<RAIDMAP_INFO> _raidmap_info = new global::System.Collections.Generic.List<RAIDMAP_INFO>();
        [global::ProtoBuf.ProtoMember(34, Name=@"raidmap_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RAIDMAP_INFO> raidmap_info
        {
            get { return _raidmap_info; }
        }

        private readonly global::System.Collections.Generic.List<RAID_REWARD_INFO> _raid_reward_info = new global::System.Collections.Generic.List<RAID_REWARD_INFO>();
        [global::ProtoBuf.ProtoMember(35, Name=@"raid_reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RAID_REWARD_INFO> raid_reward_info
        {
            get { return _raid_reward_info; }
        }

        private readonly global::System.Collections.Generic.List<INFINITY_RANK_REWARD> _infinity_rank_reward = new global::System.Collections.Generic.List<INFINITY_RANK_REWARD>();
        [global::ProtoBuf.ProtoMember(36, Name=@"infinity_rank_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<INFINITY_RANK_REWARD> infinity_rank_reward
        {
            get { return _infinity_rank_reward; }
        }

        private readonly global::System.Collections.Generic.List<INFINITY_JOIN_REWARD> _infinity_join_reward = new global::System.Collections.Generic.List<INFINITY_JOIN_REWARD>();
        [global::ProtoBuf.ProtoMember(37, Name=@"infinity_join_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<INFINITY_JOIN_REWARD> infinity_join_reward
        {
            get { return _infinity_join_reward; }
        }

        private readonly global::System.Collections.Generic.List<FORCE_RANK_REWARD> _force_rank_reward = new global::System.Collections.Generic.List<FORCE_RANK_REWARD>();
        [global::ProtoBuf.ProtoMember(38, Name=@"force_rank_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FORCE_RANK_REWARD> force_rank_reward
        {
            get { return _force_rank_reward; }
        }

        private readonly global::System.Collections.Generic.List<FORCE_JOIN_REWARD> _force_join_reward = new global::System.Collections.Generic.List<FORCE_JOIN_REWARD>();
        [global::ProtoBuf.ProtoMember(39, Name=@"force_join_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FORCE_JOIN_REWARD> force_join_reward
        {
            get { return _force_join_reward; }
        }

        /// <summary>
        /// Tags only need to be unique within this message. The CHARACTER_SAY rows get their own
        /// tag numbers inside their own type, and those never clash with the tags here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CHARACTER_SAY> _character_say = new global::System.Collections.Generic.List<CHARACTER_SAY>();
        [global::ProtoBuf.ProtoMember(40, Name=@"character_say", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CHARACTER_SAY> character_say
        {
            get { return _character_say; }
        }

        private readonly global::System.Collections.Generic.List<ATTENDANCE_INFO> _attendance_info = new global::System.Collections.Generic.List<ATTENDANCE_INFO>();
        [global::ProtoBuf.ProtoMember(41, Name=@"attendance_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ATTENDANCE_INFO> attendance_info
        {
            get { return _attendance_info; }
        }

        /// <summary>
        /// Tag 42; the next member jumps to 44, leaving 43 unused, and data under 43 is kept in the
        /// extension object just as it is for 25.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MONEY_INFO> _money_info = new global::System.Collections.Generic.List<MONEY_INFO>();
        [global::ProtoBuf.ProtoMember(42, Name=@"money_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MONEY_INFO> money_info
        {
            get { return _money_info; }
        }

        private readonly global::System.Collections.Generic.List<KAKAO_INVITE> _kakao_invite = new global::System.Collections.Generic.List<KAKAO_INVITE>();
        [global::ProtoBuf.ProtoMember(44, Name=@"kakao_invite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KAKAO_INVITE> kakao_invite
        {
            get { return _kakao_invite; }
        }

        private readonly global::System.Collections.Generic.List<CONSUME_LUNA> _consume_luna = new global::System.Collections.Generic.List<CONSUME_LUNA>();
        [global::ProtoBuf.ProtoMember(45, Name=@"consume_luna", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CONSUME_LUNA> consume_luna
        {
            get { return _consume_luna; }
        }

        /// <summary>
        /// BM_REWARD rows are written here under tag 46 and also under tag 49 in bm_bonus_reward.
        /// The same row type in two lists is told apart only by the tag, so a row read under 46
        /// never lands in the other list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BM_REWARD> _bm_reward = new global::System.Collections.Generic.List<BM_REWARD>();
        [global::ProtoBuf.ProtoMember(46, Name=@"bm_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BM_REWARD> bm_reward
        {
            get { return _bm_reward; }
        }

        private readonly global::System.Collections.Generic.List<CHARACTER_GROW_MAX_LEVEL> _character_grow_max_level = new global::System.Collections.Generic.List<CHARACTER_GROW_MAX_LEVEL>();
        [global::ProtoBuf.ProtoMember(47, Name=@"character_grow_max_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CHARACTER_GROW_MAX_LEVEL> character_grow_max_level
        {
            get { return _character_grow_max_level; }
        }

        private readonly global::System.Collections.Generic.List<TUTORIAL_INFO> _tutorial_info = new global::System.Collections.Generic.List<TUTORIAL_INFO>();
        [global::ProtoBuf.ProtoMember(48, Name=@"tutorial_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TUTORIAL_INFO> tutorial_info
        {
            get { return _tutorial_info; }
        }

        /// <summary>
        /// Shares its row type with bm_reward but is a separate list instance. Moving or copying a
        /// row between the two lists is up to the caller, and changes to one list do not show in
        /// the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BM_REWARD> _bm_bonus_reward = new global::System.Collections.Generic.List<BM_REWARD>();
        [global::ProtoBuf.ProtoMember(49, Name=@"bm_bonus_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BM_REWARD> bm_bonus_reward
        {
            get { return _bm_bonus_reward; }
        }

        private readonly global::System.Collections.Generic.List<SETITEM_INFO> _setitem_info = new global::System.Collections.Generic.List<SETITEM_INFO>();
        [global::ProtoBuf.ProtoMember(50, Name=@"setitem_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SETITEM_INFO> setitem_info
        {
            get { return _setitem_info; }
        }

        private readonly global::System.Collections.Generic.List<RECOMBINE_EQUIPMENT> _recombine_equipment = new global::System.Collections.Generic.List<RECOMBINE_EQUIPMENT>();
        [global::ProtoBuf.ProtoMember(51, Name=@"recombine_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RECOMBINE_EQUIPMENT> recombine_equipment
        {
            get { return _recombine_equipment; }
        }

        /// <summary>
        /// Despite the name, this is a list like the others and may hold any number of rows,
        /// including none; the class does not enforce a single row.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CONSTANT> _constant = new global::System.Collections.Generic.List<CONSTANT>();
        [global::ProtoBuf.ProtoMember(52, Name=@"constant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CONSTANT> constant
        {
            get { return _constant; }
        }

        private readonly global::System.Collections.Generic.List<FORCE_STREAK_INFO> _force_streak_info = new global::System.Collections.Generic.List<FORCE_STREAK_INFO>();
        [global::ProtoBuf.ProtoMember(53, Name=@"force_streak_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FORCE_STREAK_INFO> force_streak_info
        {
            get { return _force_streak_info; }
        }

        private readonly global::System.Collections.Generic.List<TRANSCENDENCE> _transcendence = new global::System.Collections.Generic.List<TRANSCENDENCE>();
        [global::ProtoBuf.ProtoMember(54, Name=@"transcendence", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TRANSCENDENCE> transcendence
        {
            get { return _transcendence; }
        }

        /// <summary>
        /// Defaults to the empty string, not null. The DefaultValue("") attribute lets protobuf-net
        /// skip writing "", so an unset version reads back as "".
        /// </summary>
        private string _gamedata_version = "";
        /// <summary>
        /// DataFormat.Default for a string writes its UTF-8 bytes with a length prefix under tag
        /// 55. It sits between two list tags, but the declaration order in the class has no effect
        /// on decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"gamedata_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string gamedata_version
        {
            get { return _gamedata_version; }
            // Accepts any value with no check. An empty string is treated as the default and is
            // not written, so a reader cannot tell a cleared version from one that was never set.
            set { _gamedata_version = value; }
        }
        /// <summary>
        /// Tag 56 comes after the string at 55. A writer sends fields in tag order, but a reader
        /// accepts them in any order, so the position of this member among the others is not
        /// significant.
        /// </summary>
        private readonly global::System.Collections.Generic.List<COUPLE_INFO> _couple_info = new global::System.Collections.Generic.List<COUPLE_INFO>();
        [global::ProtoBuf.ProtoMember(56, Name=@"couple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<COUPLE_INFO> couple_info
        {
            get { return _couple_info; }
        }

        private readonly global::System.Collections.Generic.List<BALANCE_ADJUSTMENT> _balance_adjustment = new global::System.Collections.Generic.List<BALANCE_ADJUSTMENT>();
        [global::ProtoBuf.ProtoMember(57, Name=@"balance_adjustment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BALANCE_ADJUSTMENT> balance_adjustment
        {
            get { return _balance_adjustment; }
        }

        /// <summary>
        /// Like every list, inven is a member of GameData itself. Nothing here ties its rows to a
        /// particular caller's state; it holds whatever rows the stream carried.
        /// </summary>
        private readonly global::System.Collections.Generic.List<INVEN> _inven = new global::System.Collections.Generic.List<INVEN>();
        [global::ProtoBuf.ProtoMember(58, Name=@"inven", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<INVEN> inven
        {
            get { return _inven; }
        }

        private readonly global::System.Collections.Generic.List<INFINITY_CLEAR_REWARD> _infinity_clear_reward = new global::System.Collections.Generic.List<INFINITY_CLEAR_REWARD>();
        [global::ProtoBuf.ProtoMember(59, Name=@"infinity_clear_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<INFINITY_CLEAR_REWARD> infinity_clear_reward
        {
            get { return _infinity_clear_reward; }
        }

        private readonly global::System.Collections.Generic.List<SUPPRESSION_INFO> _suppression_info = new global::System.Collections.Generic.List<SUPPRESSION_INFO>();
        [global::ProtoBuf.ProtoMember(60, Name=@"suppression_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SUPPRESSION_INFO> suppression_info
        {
            get { return _suppression_info; }
        }

        private readonly global::System.Collections.Generic.List<FAME_POINT_SHOP> _fame_point_shop = new global::System.Collections.Generic.List<FAME_POINT_SHOP>();
        [global::ProtoBuf.ProtoMember(61, Name=@"fame_point_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FAME_POINT_SHOP> fame_point_shop
        {
            get { return _fame_point_shop; }
        }

        private readonly global::System.Collections.Generic.List<BM_MODEL> _bm_model = new global::System.Collections.Generic.List<BM_MODEL>();
        [global::ProtoBuf.ProtoMember(62, Name=@"bm_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BM_MODEL> bm_model
        {
            get { return _bm_model; }
        }

        private readonly global::System.Collections.Generic.List<TEAM_RANK_INFO> _team_rank_info = new global::System.Collections.Generic.List<TEAM_RANK_INFO>();
        [global::ProtoBuf.ProtoMember(63, Name=@"team_rank_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TEAM_RANK_INFO> team_rank_info
        {
            get { return _team_rank_info; }
        }

        private readonly global::System.Collections.Generic.List<GOLD_TREE> _gold_tree = new global::System.Collections.Generic.List<GOLD_TREE>();
        [global::ProtoBuf.ProtoMember(64, Name=@"gold_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GOLD_TREE> gold_tree
        {
            get { return _gold_tree; }
        }

        private readonly global::System.Collections.Generic.List<CORPS_RANK_REWARD> _corps_rank_reward = new global::System.Collections.Generic.List<CORPS_RANK_REWARD>();
        [global::ProtoBuf.ProtoMember(65, Name=@"corps_rank_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CORPS_RANK_REWARD> corps_rank_reward
        {
            get { return _corps_rank_reward; }
        }

        private readonly global::System.Collections.Generic.List<GIFT_TYPE_NAME> _gift_type_name = new global::System.Collections.Generic.List<GIFT_TYPE_NAME>();
        [global::ProtoBuf.ProtoMember(66, Name=@"gift_type_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GIFT_TYPE_NAME> gift_type_name
        {
            get { return _gift_type_name; }
        }

        private readonly global::System.Collections.Generic.List<SCROLL_COMBINE> _scroll_combine = new global::System.Collections.Generic.List<SCROLL_COMBINE>();
        [global::ProtoBuf.ProtoMember(67, Name=@"scroll_combine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCROLL_COMBINE> scroll_combine
        {
            get { return _scroll_combine; }
        }

        /// <summary>
        /// GACHA_PROB_REINFORCE rows are held apart from both gacha_prob (tag 10) and
        /// reinforce_prob (tag 13). Protobuf-net never merges rows across tags, even when the names
        /// look related.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GACHA_PROB_REINFORCE> _gacha_prob_reinforce = new global::System.Collections.Generic.List<GACHA_PROB_REINFORCE>();
        [global::ProtoBuf.ProtoMember(68, Name=@"gacha_prob_reinforce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GACHA_PROB_REINFORCE> gacha_prob_reinforce
        {
            get { return _gacha_prob_reinforce; }
        }

        private readonly global::System.Collections.Generic.List<LOADING_TIP> _loading_tip = new global::System.Collections.Generic.List<LOADING_TIP>();
        [global::ProtoBuf.ProtoMember(69, Name=@"loading_tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LOADING_TIP> loading_tip
        {
            get { return _loading_tip; }
        }

        private readonly global::System.Collections.Generic.List<SCROLL_RANDOM_REWARD> _scroll_random_reward = new global::System.Collections.Generic.List<SCROLL_RANDOM_REWARD>();
        [global::ProtoBuf.ProtoMember(70, Name=@"scroll_random_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCROLL_RANDOM_REWARD> scroll_random_reward
        {
            get { return _scroll_random_reward; }
        }

        private readonly global::System.Collections.Generic.List<STRONG_HELPER> _strong_helper = new global::System.Collections.Generic.List<STRONG_HELPER>();
        [global::ProtoBuf.ProtoMember(71, Name=@"strong_helper", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRONG_HELPER> strong_helper
        {
            get { return _strong_helper; }
        }

        private readonly global::System.Collections.Generic.List<VIP_REWARD> _vip_reward = new global::System.Collections.Generic.List<VIP_REWARD>();
        [global::ProtoBuf.ProtoMember(72, Name=@"vip_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VIP_REWARD> vip_reward
        {
            get { return _vip_reward; }
        }

        private readonly global::System.Collections.Generic.List<PACKAGE_REWARD> _package_reward = new global::System.Collections.Generic.List<PACKAGE_REWARD>();
        [global::ProtoBuf.ProtoMember(73, Name=@"package_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PACKAGE_REWARD> package_reward
        {
            get { return _package_reward; }
        }

        /// <summary>
        /// Tag 74 is the highest in use. Its key is (74 &lt;&lt; 3) | 2 = 594, written as the
        /// varint D2 04, so it also takes two bytes per row.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ITEM_MASTER> _item_master = new global::System.Collections.Generic.List<ITEM_MASTER>();
        [global::ProtoBuf.ProtoMember(74, Name=@"item_master", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ITEM_MASTER> item_master
        {
            get { return _item_master; }
        }

        /// <summary>
        /// Null until needed. Protobuf-net asks for this object with createIfMissing true when it
        /// reads a tag that has no member, and stores its bytes there. When writing, it asks with
        /// false and appends any stored bytes, so unknown fields make a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it can be called only through an IExtensible reference. It
        /// passes the field by ref so that Extensible.GetExtensionObject can create the object and
        /// store it here on first use; with createIfMissing false it leaves the field as it is.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
