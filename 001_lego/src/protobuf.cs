/*
 * Declares the integer codes that this namespace's protocol-buffer messages carry: message type
 * numbers, a game-data version pair, open and package categories, a promotion flag, a push flag, a
 * gacha category, and result codes for several requests. Each enum is marked with protobuf-net
 * attributes. The Value in each ProtoEnum attribute is the number written on the wire, and the
 * Name is what a generated schema shows. The C# constant and the attribute Value are equal member
 * by member, so a change to one must be made to the other. Nothing here holds state or runs code;
 * callers cast or compare these numbers.
 */
namespace lego {
    using ProtoBuf;
    /// <summary>
    /// Message type codes, sparse on purpose or not: 14 to 18, 27 to 49, 55, 114, 115 and 10110 are
    /// unused. A new code can take a gap or go past the end, but changing an existing number
    /// changes what every sender puts on the wire for that member. No member is zero, so
    /// default(OPCODE) and an unset field read as the unnamed value 0.
    /// </summary>
    [ProtoContract(Name=@"OPCODE")]
    public enum OPCODE
    {
            
        /// <summary>
        /// Raid codes up to 6 come in pairs with the Q name on the odd number and its partner one
        /// above, e.g. E_QRaidIn 3 and E_NRaidIn 4.
        /// </summary>
        [ProtoEnum(Name=@"E_QRaidLogin", Value=1)]
        E_QRaidLogin = 1,
            
        [ProtoEnum(Name=@"E_RRaidLogin", Value=2)]
        E_RRaidLogin = 2,
            
        [ProtoEnum(Name=@"E_QRaidIn", Value=3)]
        E_QRaidIn = 3,
            
        [ProtoEnum(Name=@"E_NRaidIn", Value=4)]
        E_NRaidIn = 4,
            
        [ProtoEnum(Name=@"E_QRaidOut", Value=5)]
        E_QRaidOut = 5,
            
        [ProtoEnum(Name=@"E_NRaidOut", Value=6)]
        E_NRaidOut = 6,
            
        /// <summary>
        /// E_NChangeChief has no Q partner, so from E_QKickUser 8 onward the Q names sit on even
        /// numbers up to E_QRaidChat 12.
        /// </summary>
        [ProtoEnum(Name=@"E_NChangeChief", Value=7)]
        E_NChangeChief = 7,
            
        [ProtoEnum(Name=@"E_QKickUser", Value=8)]
        E_QKickUser = 8,
            
        [ProtoEnum(Name=@"E_NKickUser", Value=9)]
        E_NKickUser = 9,
            
        [ProtoEnum(Name=@"E_QChangeRaidBoss", Value=10)]
        E_QChangeRaidBoss = 10,
            
        [ProtoEnum(Name=@"E_NChangeRaidBoss", Value=11)]
        E_NChangeRaidBoss = 11,
            
        [ProtoEnum(Name=@"E_QRaidChat", Value=12)]
        E_QRaidChat = 12,
            
        [ProtoEnum(Name=@"E_NRaidChat", Value=13)]
        E_NRaidChat = 13,
            
        /// <summary>
        /// Numbering jumps from 13 to 19 here, and the Q name returns to the odd number of each
        /// pair.
        /// </summary>
        [ProtoEnum(Name=@"E_QRaidInvite", Value=19)]
        E_QRaidInvite = 19,
            
        [ProtoEnum(Name=@"E_NRaidInvite", Value=20)]
        E_NRaidInvite = 20,
            
        [ProtoEnum(Name=@"E_QOpenRaidRoom", Value=21)]
        E_QOpenRaidRoom = 21,
            
        [ProtoEnum(Name=@"E_NOpenRaidRoom", Value=22)]
        E_NOpenRaidRoom = 22,
            
        [ProtoEnum(Name=@"E_QRaidPing", Value=23)]
        E_QRaidPing = 23,
            
        [ProtoEnum(Name=@"E_NRaidPing", Value=24)]
        E_NRaidPing = 24,
            
        [ProtoEnum(Name=@"E_QChangeRaidMap", Value=25)]
        E_QChangeRaidMap = 25,
            
        [ProtoEnum(Name=@"E_NChangeRaidMap", Value=26)]
        E_NChangeRaidMap = 26,
            
        /// <summary>
        /// Room and game setup codes start at 50; 55 is skipped, so E_QGameReady 54 is followed
        /// directly by E_NGameStart 56.
        /// </summary>
        [ProtoEnum(Name=@"E_QRoomReady", Value=50)]
        E_QRoomReady = 50,
            
        [ProtoEnum(Name=@"E_NRoomReady", Value=51)]
        E_NRoomReady = 51,
            
        [ProtoEnum(Name=@"E_QRoomStart", Value=52)]
        E_QRoomStart = 52,
            
        [ProtoEnum(Name=@"E_NRoomStart", Value=53)]
        E_NRoomStart = 53,
            
        [ProtoEnum(Name=@"E_QGameReady", Value=54)]
        E_QGameReady = 54,
            
        [ProtoEnum(Name=@"E_NGameStart", Value=56)]
        E_NGameStart = 56,
            
        /// <summary>
        /// Combat codes start at 100; 114 and 115 are unused between E_NSpawnMob 113 and
        /// E_NGameClear 116.
        /// </summary>
        [ProtoEnum(Name=@"E_QAttack", Value=100)]
        E_QAttack = 100,
            
        [ProtoEnum(Name=@"E_NAttack", Value=101)]
        E_NAttack = 101,
            
        [ProtoEnum(Name=@"E_QDamageChar", Value=102)]
        E_QDamageChar = 102,
            
        [ProtoEnum(Name=@"E_NDamageChar", Value=103)]
        E_NDamageChar = 103,
            
        [ProtoEnum(Name=@"E_QDamageMob", Value=104)]
        E_QDamageMob = 104,
            
        [ProtoEnum(Name=@"E_NDamageMob", Value=105)]
        E_NDamageMob = 105,
            
        [ProtoEnum(Name=@"E_QMobAI", Value=106)]
        E_QMobAI = 106,
            
        [ProtoEnum(Name=@"E_NMobAI", Value=107)]
        E_NMobAI = 107,
            
        [ProtoEnum(Name=@"E_QMove", Value=108)]
        E_QMove = 108,
            
        [ProtoEnum(Name=@"E_NMove", Value=109)]
        E_NMove = 109,
            
        [ProtoEnum(Name=@"E_QSkill", Value=110)]
        E_QSkill = 110,
            
        [ProtoEnum(Name=@"E_NSkill", Value=111)]
        E_NSkill = 111,
            
        [ProtoEnum(Name=@"E_QSpawnMob", Value=112)]
        E_QSpawnMob = 112,
            
        [ProtoEnum(Name=@"E_NSpawnMob", Value=113)]
        E_NSpawnMob = 113,
            
        /// <summary>
        /// E_NGameClear, E_NGameFail and E_NDie have no Q partner in this enum.
        /// </summary>
        [ProtoEnum(Name=@"E_NGameClear", Value=116)]
        E_NGameClear = 116,
            
        [ProtoEnum(Name=@"E_QChasing", Value=117)]
        E_QChasing = 117,
            
        [ProtoEnum(Name=@"E_NChasing", Value=118)]
        E_NChasing = 118,
            
        [ProtoEnum(Name=@"E_NGameFail", Value=119)]
        E_NGameFail = 119,
            
        /// <summary>
        /// E_NTarget takes 120 and E_QTarget 121, the reverse of the Q-then-N order its neighbours
        /// use, so which member of a pair is lower can't be inferred from the name.
        /// </summary>
        [ProtoEnum(Name=@"E_NTarget", Value=120)]
        E_NTarget = 120,
            
        [ProtoEnum(Name=@"E_QTarget", Value=121)]
        E_QTarget = 121,
            
        [ProtoEnum(Name=@"E_QReturnToBase", Value=122)]
        E_QReturnToBase = 122,
            
        [ProtoEnum(Name=@"E_NReturnToBase", Value=123)]
        E_NReturnToBase = 123,
            
        [ProtoEnum(Name=@"E_QSwapCharacter", Value=124)]
        E_QSwapCharacter = 124,
            
        [ProtoEnum(Name=@"E_NSwapCharacter", Value=125)]
        E_NSwapCharacter = 125,
            
        [ProtoEnum(Name=@"E_NDie", Value=126)]
        E_NDie = 126,
            
        [ProtoEnum(Name=@"E_QHealChar", Value=127)]
        E_QHealChar = 127,
            
        [ProtoEnum(Name=@"E_NHealChar", Value=128)]
        E_NHealChar = 128,
            
        [ProtoEnum(Name=@"E_QStartMes", Value=129)]
        E_QStartMes = 129,
            
        [ProtoEnum(Name=@"E_NStartMes", Value=130)]
        E_NStartMes = 130,
            
        [ProtoEnum(Name=@"E_QEndMes", Value=131)]
        E_QEndMes = 131,
            
        [ProtoEnum(Name=@"E_NEndMes", Value=132)]
        E_NEndMes = 132,
            
        /// <summary>
        /// The chat block starts at 10100, far above the highest raid code 132, so a test such as
        /// value &gt;= 10100 separates chat codes from the raid codes.
        /// </summary>
        [ProtoEnum(Name=@"E_QChatLogin", Value=10100)]
        E_QChatLogin = 10100,
            
        [ProtoEnum(Name=@"E_RChatLogin", Value=10101)]
        E_RChatLogin = 10101,
            
        [ProtoEnum(Name=@"E_QJoinChannel", Value=10102)]
        E_QJoinChannel = 10102,
            
        [ProtoEnum(Name=@"E_RJoinChannel", Value=10103)]
        E_RJoinChannel = 10103,
            
        [ProtoEnum(Name=@"E_NJoinChannelNotice", Value=10104)]
        E_NJoinChannelNotice = 10104,
            
        [ProtoEnum(Name=@"E_NQuitChannelNotice", Value=10105)]
        E_NQuitChannelNotice = 10105,
            
        [ProtoEnum(Name=@"E_QQuitChannel", Value=10106)]
        E_QQuitChannel = 10106,
            
        [ProtoEnum(Name=@"E_RQuitChannel", Value=10107)]
        E_RQuitChannel = 10107,
            
        [ProtoEnum(Name=@"E_QSpeakChannel", Value=10108)]
        E_QSpeakChannel = 10108,
            
        [ProtoEnum(Name=@"E_NSpeakChannel", Value=10109)]
        E_NSpeakChannel = 10109,
            
        /// <summary>
        /// 10110 is skipped between E_NSpeakChannel 10109 and E_QChatLogout 10111.
        /// </summary>
        [ProtoEnum(Name=@"E_QChatLogout", Value=10111)]
        E_QChatLogout = 10111,
            
        [ProtoEnum(Name=@"E_NChatLogout", Value=10112)]
        E_NChatLogout = 10112,
            
        /// <summary>
        /// The ping pair sits at 10200 and E_NAdminSpeak at 10300, each opening a new hundred.
        /// </summary>
        [ProtoEnum(Name=@"E_QChatPing", Value=10200)]
        E_QChatPing = 10200,
            
        [ProtoEnum(Name=@"E_RChatPing", Value=10201)]
        E_RChatPing = 10201,
            
        [ProtoEnum(Name=@"E_NAdminSpeak", Value=10300)]
        E_NAdminSpeak = 10300,
    }
    
    /// <summary>
    /// The members are two constants rather than alternatives, together giving game-data version
    /// major 0, minor 21. Because CURRENT_MAJOR_GAMEDATA is 0 it is also default(P_VERSION), so an
    /// unset field of this type reads as that member.
    /// </summary>
    [ProtoContract(Name=@"P_VERSION")]
    public enum P_VERSION
    {
            
        [ProtoEnum(Name=@"CURRENT_MAJOR_GAMEDATA", Value=0)]
        CURRENT_MAJOR_GAMEDATA = 0,
            
        /// <summary>
        /// Raising the minor version means changing both 21s on the next two lines.
        /// </summary>
        [ProtoEnum(Name=@"CURRENT_MINOR_GAMEDATA", Value=21)]
        CURRENT_MINOR_GAMEDATA = 21,
    }
    
    /// <summary>
    /// No member is zero, so default(OPEN_TYPE) is an unnamed 0 rather than OPEN.
    /// </summary>
    [ProtoContract(Name=@"OPEN_TYPE")]
    public enum OPEN_TYPE
    {
            
        [ProtoEnum(Name=@"OPEN", Value=1)]
        OPEN = 1,
            
        [ProtoEnum(Name=@"CLOSED", Value=2)]
        CLOSED = 2,
            
        [ProtoEnum(Name=@"TIMEOPEN", Value=3)]
        TIMEOPEN = 3,
		/// <summary>
		/// The fully qualified global::ProtoBuf.ProtoEnum is the same attribute as the short form
		/// above, which is reached through the using directive.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"OPEN_TYPE_SERVER", Value = 4)]
		OPEN_TYPE_SERVER = 4,
    }
    
    /// <summary>
    /// NONE is 6, not 0, so the C# default of a PACKAGE_TYPE field is the unnamed 0 rather than
    /// NONE. Code that tests for no package has to compare against NONE explicitly.
    /// </summary>
    [ProtoContract(Name=@"PACKAGE_TYPE")]
    public enum PACKAGE_TYPE
    {
            
        [ProtoEnum(Name=@"VIP", Value=1)]
        VIP = 1,
            
        [ProtoEnum(Name=@"PACK_WEEKLY", Value=2)]
        PACK_WEEKLY = 2,
            
        [ProtoEnum(Name=@"PACK_MONEY", Value=3)]
        PACK_MONEY = 3,
            
        [ProtoEnum(Name=@"PACK_CONTI_LOGIN", Value=4)]
        PACK_CONTI_LOGIN = 4,
            
        [ProtoEnum(Name=@"TIME_LOGIN", Value=5)]
        TIME_LOGIN = 5,
            
        [ProtoEnum(Name=@"NONE", Value=6)]
        NONE = 6,
		/// <summary>
		/// LEVEL, LIMITED_TIME and STAGE continue after NONE at 7 to 9, so NONE is neither the
		/// lowest nor the highest value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"LEVEL", Value = 7)]
		LEVEL = 7,
		[global::ProtoBuf.ProtoEnum(Name = @"LIMITED_TIME", Value = 8)]
		LIMITED_TIME = 8,
		[global::ProtoBuf.ProtoEnum(Name = @"STAGE", Value = 9)]
		STAGE = 9,
    }
    
    /// <summary>
    /// NO_PROMOTION is 0 and therefore also default(Promotion), so an unset field reads as no
    /// promotion.
    /// </summary>
    [ProtoContract(Name=@"Promotion")]
    public enum Promotion
    {
            
        [ProtoEnum(Name=@"NO_PROMOTION", Value=0)]
        NO_PROMOTION = 0,
            
        [ProtoEnum(Name=@"ANIPANG2", Value=1)]
        ANIPANG2 = 1,
    }
    
    /// <summary>
    /// Zero is success and each failure is a distinct negative from -1 to -8 with no gaps, so
    /// result &lt; 0 covers every error. Negative enum values go on the wire as ten-byte varints,
    /// because protobuf sign-extends them as int32.
    /// </summary>
    [ProtoContract(Name=@"NextInfinityFightResult")]
    public enum NextInfinityFightResult
    {
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_PACKET_RESULT_OK", Value=0)]
        NEXT_INFINITY_FIGHT_PACKET_RESULT_OK = 0,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_PACKET_ERROR", Value=-1)]
        NEXT_INFINITY_FIGHT_PACKET_ERROR = -1,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_DB_ACCESS_ERROR", Value=-2)]
        NEXT_INFINITY_FIGHT_DB_ACCESS_ERROR = -2,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_UNKNOWN_ERROR", Value=-3)]
        NEXT_INFINITY_FIGHT_UNKNOWN_ERROR = -3,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_SO_FAST_ERROR", Value=-4)]
        NEXT_INFINITY_FIGHT_SO_FAST_ERROR = -4,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_ROUND_NUMBER_ERROR", Value=-5)]
        NEXT_INFINITY_FIGHT_ROUND_NUMBER_ERROR = -5,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR", Value=-6)]
        NEXT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR = -6,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_NOT_ONGOING_ERROR", Value=-7)]
        NEXT_INFINITY_FIGHT_NOT_ONGOING_ERROR = -7,
            
        [ProtoEnum(Name=@"NEXT_INFINITY_FIGHT_NOT_OPEN_ERROR", Value=-8)]
        NEXT_INFINITY_FIGHT_NOT_OPEN_ERROR = -8,
    }
    
    /// <summary>
    /// PUSH_OFF is 0, so an unset field or default(PUSH_FLAG) means off, and value != PUSH_OFF
    /// gives the on state.
    /// </summary>
    [ProtoContract(Name=@"PUSH_FLAG")]
    public enum PUSH_FLAG
    {
            
        [ProtoEnum(Name=@"PUSH_OFF", Value=0)]
        PUSH_OFF = 0,
            
        [ProtoEnum(Name=@"PUSH_ON", Value=1)]
        PUSH_ON = 1,
    }

    /// <summary>
    /// Same shape as the other result enums: 0 for success, then -1 to -3 with no gaps.
    /// </summary>
    [ProtoContract(Name=@"PingResult")]
    public enum PingResult
    {
            
        [ProtoEnum(Name=@"RAID_PING_RESULT_OK", Value=0)]
        RAID_PING_RESULT_OK = 0,
            
        [ProtoEnum(Name=@"RAID_PING_PACKET_ERROR", Value=-1)]
        RAID_PING_PACKET_ERROR = -1,
            
        [ProtoEnum(Name=@"RAID_PING_NO_ROOM_ERROR", Value=-2)]
        RAID_PING_NO_ROOM_ERROR = -2,
            
        [ProtoEnum(Name=@"RAID_PING_UNKNOWN_ERROR", Value=-3)]
        RAID_PING_UNKNOWN_ERROR = -3,
    }
    
    /// <summary>
    /// Success is 0 and the errors run from -1 to -4 with no gaps.
    /// </summary>
    [ProtoContract(Name=@"OpenRaidRoomResult")]
    public enum OpenRaidRoomResult
    {
            
        [ProtoEnum(Name=@"RAID_OPEN_ROOM_RESULT_OK", Value=0)]
        RAID_OPEN_ROOM_RESULT_OK = 0,
            
        [ProtoEnum(Name=@"RAID_OPEN_ROOM_PACKET_ERROR", Value=-1)]
        RAID_OPEN_ROOM_PACKET_ERROR = -1,
            
        [ProtoEnum(Name=@"RAID_OPEN_ROOM_NO_ROOM_ERROR", Value=-2)]
        RAID_OPEN_ROOM_NO_ROOM_ERROR = -2,
            
        [ProtoEnum(Name=@"RAID_OPEN_ROOM_ALREADY_OPENED_ERROR", Value=-3)]
        RAID_OPEN_ROOM_ALREADY_OPENED_ERROR = -3,
            
        [ProtoEnum(Name=@"RAID_OPEN_ROOM_UNKNOWN_ERROR", Value=-4)]
        RAID_OPEN_ROOM_UNKNOWN_ERROR = -4,
    }
    
    /// <summary>
    /// -3 is not assigned, so a range test such as value &gt;= -5 &amp;&amp; value &lt; 0 also
    /// admits an unnamed -3.
    /// </summary>
    [ProtoContract(Name=@"PackageRewardResult")]
    public enum PackageRewardResult
    {
            
        [ProtoEnum(Name=@"PACKAGE_REWARD_RESULT_OK", Value=0)]
        PACKAGE_REWARD_RESULT_OK = 0,
            
        [ProtoEnum(Name=@"PACKAGE_REWARD_ALREADY_TAKEN_ERROR", Value=-1)]
        PACKAGE_REWARD_ALREADY_TAKEN_ERROR = -1,
            
        [ProtoEnum(Name=@"PACKAGE_REWARD_PACKET_ERROR", Value=-2)]
        PACKAGE_REWARD_PACKET_ERROR = -2,
            
        [ProtoEnum(Name=@"PACKAGE_REWARD_UNKNOWN_ERROR", Value=-4)]
        PACKAGE_REWARD_UNKNOWN_ERROR = -4,
            
        [ProtoEnum(Name=@"PACKAGE_REWARD_PACKAGE_ID_ERROR", Value=-5)]
        PACKAGE_REWARD_PACKAGE_ID_ERROR = -5,
    }
    
    /// <summary>
    /// Success is 0 and the errors run from -1 to -3 with no gaps.
    /// </summary>
    [ProtoContract(Name=@"PopupResult")]
    public enum PopupResult
    {
            
        [ProtoEnum(Name=@"POPUP_PACKET_RESULT_OK", Value=0)]
        POPUP_PACKET_RESULT_OK = 0,
            
        [ProtoEnum(Name=@"POPUP_PACKET_ERROR", Value=-1)]
        POPUP_PACKET_ERROR = -1,
            
        [ProtoEnum(Name=@"POPUP_INIT_ERROR", Value=-2)]
        POPUP_INIT_ERROR = -2,
            
        [ProtoEnum(Name=@"POPUP_UNKNOWN_ERROR", Value=-3)]
        POPUP_UNKNOWN_ERROR = -3,
    }
    
    /// <summary>
    /// Values fall in three bands: 0 to 5, then 11 and 12, then the GIFTBOX codes 101 to 104. 6 to
    /// 10 and 13 to 100 are unused, and GACHA_NONE 0 is the C# default.
    /// </summary>
    [ProtoContract(Name=@"PROTO_GACHA_TYPE")]
    public enum PROTO_GACHA_TYPE
    {
            
        [ProtoEnum(Name=@"GACHA_NONE", Value=0)]
        GACHA_NONE = 0,
            
        [ProtoEnum(Name=@"NORMAL", Value=1)]
        NORMAL = 1,
            
        [ProtoEnum(Name=@"PREMIUM", Value=2)]
        PREMIUM = 2,
            
        [ProtoEnum(Name=@"PREMIUM_STRAIGHT", Value=3)]
        PREMIUM_STRAIGHT = 3,
            
        [ProtoEnum(Name=@"EVENT_PRE_1", Value=4)]
        EVENT_PRE_1 = 4,
            
        [ProtoEnum(Name=@"EVENT_PRE_2", Value=5)]
        EVENT_PRE_2 = 5,
            
        /// <summary>
        /// The second band starts at 11 after a gap from 6 to 10, so the order of declaration is
        /// not a count of types.
        /// </summary>
        [ProtoEnum(Name=@"PREMIUM_NONE_TWO", Value=11)]
        PREMIUM_NONE_TWO = 11,
            
        [ProtoEnum(Name=@"PREMIUM_INCREASE_HIGH", Value=12)]
        PREMIUM_INCREASE_HIGH = 12,
            
        /// <summary>
        /// The GIFTBOX band starts at 101, leaving 13 to 100 free between it and the premium codes.
        /// </summary>
        [ProtoEnum(Name=@"GIFTBOX_1", Value=101)]
        GIFTBOX_1 = 101,
            
        [ProtoEnum(Name=@"GIFTBOX_2", Value=102)]
        GIFTBOX_2 = 102,
            
        [ProtoEnum(Name=@"GIFTBOX_EQ_1", Value=103)]
        GIFTBOX_EQ_1 = 103,
            
        [ProtoEnum(Name=@"GIFTBOX_ELE_1", Value=104)]
        GIFTBOX_ELE_1 = 104,
    }
}
