/*
 * Defines the fixed integer vocabularies that protobuf-net messages in the lego namespace carry as
 * enum fields: room and game states, win flags, grades and passes, reward and attachment kinds,
 * and one result-code enum per request type. Each member has a ProtoEnum attribute whose Name and
 * Value repeat the C# name and number, and protobuf encodes an enum by its number. Renumbering a
 * member therefore changes what already-encoded data decodes to. In every result enum shown, zero
 * is the OK code and failures are negative, but the same negative number means different things in
 * different enums. The types hold no state and need no call order.
 */
using global::System;
using global::ProtoBuf;
using global::System.Collections.Generic;

namespace lego
{
    /// <summary>
    /// UserState has no zero member, so default(UserState) is 0, which names no state. A field that
    /// is never assigned reads as that unnamed 0, not as ROOM_CLEAR. Values rise from 1 to 6 in
    /// listed order, so a test such as state &gt;= GAME_READY selects GAME_READY (4), GAME_START
    /// (5) and LEAVE (6).
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum UserState
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"ROOM_CLEAR", Value=1)]
        ROOM_CLEAR = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ROOM_READY", Value=2)]
        ROOM_READY = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ROOM_START", Value=3)]
        ROOM_START = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GAME_READY", Value=4)]
        GAME_READY = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GAME_START", Value=5)]
        GAME_START = 5,
        /// <summary>
        /// A new state after LEAVE should take the next free number, 7. Reusing or shifting an
        /// existing number would make stored or received values decode to a different state.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEAVE", Value = 6)]
        LEAVE = 6,
    }
    
    /// <summary>
    /// WinFlag has no zero member, so default(WinFlag) is an unnamed 0. Normal (3) is neither WIN
    /// nor LOSE. A test flag == WIN treats Normal as not a win, while a test flag != LOSE counts it
    /// with WIN, so the two tests disagree on 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum WinFlag
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"WIN", Value=1)]
        WIN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LOSE", Value=2)]
        LOSE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"Normal", Value = 3)]
        Normal = 3,
    }
    
    /// <summary>
    /// Zero is success and both failures are negative. Protobuf encodes a negative int32 enum as a
    /// ten-byte varint, so either error code takes more bytes on the wire than the one-byte 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum beginorderResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"BEGINORDER_RESULT_OK", Value=0)]
        BEGINORDER_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BEGINORDER_UNKNOWN_ERROR", Value=-1)]
        BEGINORDER_UNKNOWN_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BEGINORDER_BUY_LUNA_CONTENT_OFF_ERROR", Value=-2)]
        BEGINORDER_BUY_LUNA_CONTENT_OFF_ERROR = -2
    }
    
    /// <summary>
    /// The first three codes follow the prefix used by several result enums here: -1 packet, -2 DB
    /// access, -3 unknown. Codes -4 to -13 are specific to recombining, and they run without gaps.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum character_recombineResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_PACKET_RESULT_OK", Value=0)]
        CHARACTERRECOMBINE_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_PACKET_ERROR", Value=-1)]
        CHARACTERRECOMBINE_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_DB_ACCESS_ERROR", Value=-2)]
        CHARACTERRECOMBINE_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_UNKNOWN_ERROR", Value=-3)]
        CHARACTERRECOMBINE_UNKNOWN_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_COST_NOT_MATCH_ERROR", Value=-4)]
        CHARACTERRECOMBINE_COST_NOT_MATCH_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_COST_NOT_ENOUGH_ERROR", Value=-5)]
        CHARACTERRECOMBINE_COST_NOT_ENOUGH_ERROR = -5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_NOT_EXIST_ERROR", Value=-6)]
        CHARACTERRECOMBINE_NOT_EXIST_ERROR = -6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_MAX_COUNT_OVER_ERROR", Value=-7)]
        CHARACTERRECOMBINE_MAX_COUNT_OVER_ERROR = -7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_GAMEDATA_ERROR", Value=-8)]
        CHARACTERRECOMBINE_GAMEDATA_ERROR = -8,
            
        /// <summary>
        /// The four NORTATOR codes (-9 to -12) keep their relative order in the recombine result.
        /// UserWithdrawResult has a similar group at -3 to -5, but the numbers differ between
        /// enums, so a code from one enum cannot be reused in another.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_NORTATOR_HTTP_ERROR", Value=-9)]
        CHARACTERRECOMBINE_NORTATOR_HTTP_ERROR = -9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_NORTATOR_URL_ERROR", Value=-10)]
        CHARACTERRECOMBINE_NORTATOR_URL_ERROR = -10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_NORTATOR_API_ERROR", Value=-11)]
        CHARACTERRECOMBINE_NORTATOR_API_ERROR = -11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_NORTATOR_CRITICAL_ERROR", Value=-12)]
        CHARACTERRECOMBINE_NORTATOR_CRITICAL_ERROR = -12,
            
        /// <summary>
        /// CASH_BLOCK (-13) comes after the NORTATOR group, so a range test -12 &lt;= r &lt;= -9
        /// for that group leaves it out. It is the lowest value, so a new code would take -14.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERRECOMBINE_CASH_BLOCK_ERROR", Value=-13)]
        CHARACTERRECOMBINE_CASH_BLOCK_ERROR = -13
    }
    
    /// <summary>
    /// Shares the -1 packet, -2 DB access, -3 unknown prefix, then lists awaken-specific failures
    /// from -4 downward.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum characterawakenResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_PACKET_RESULT_OK", Value=0)]
        CHARACTERAWAKEN_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_PACKET_ERROR", Value=-1)]
        CHARACTERAWAKEN_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_DB_ACCESS_ERROR", Value=-2)]
        CHARACTERAWAKEN_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_UNKNOWN_ERROR", Value=-3)]
        CHARACTERAWAKEN_UNKNOWN_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_IMPOSSIBLE_AWAKEN_CHARACTER_ERROR", Value=-4)]
        CHARACTERAWAKEN_IMPOSSIBLE_AWAKEN_CHARACTER_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_ELEMENT_COUNT_NOT_ENOUGH_ERROR", Value=-5)]
        CHARACTERAWAKEN_ELEMENT_COUNT_NOT_ENOUGH_ERROR = -5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_ELEMENT_COUNT_NOT_MATCHED_ERROR", Value=-6)]
        CHARACTERAWAKEN_ELEMENT_COUNT_NOT_MATCHED_ERROR = -6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_ELEMENT_DIFFRENT_ERROR", Value=-7)]
        CHARACTERAWAKEN_ELEMENT_DIFFRENT_ERROR = -7,
            
        /// <summary>
        /// The numbering jumps from -7 to -10, so -8 and -9 are unused here. Casting either to this
        /// enum yields a value that matches no member, and Enum.IsDefined returns false for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_CHARACTER_STATUS_NOT_NORMAL_ERROR", Value=-10)]
        CHARACTERAWAKEN_CHARACTER_STATUS_NOT_NORMAL_ERROR = -10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERAWAKEN_CHARACTER_AWAKEN_MAX_ERROR", Value=-11)]
        CHARACTERAWAKEN_CHARACTER_AWAKEN_MAX_ERROR = -11
    }
    
    /// <summary>
    /// B, A and S take 1, 2 and 3, so numeric order runs B &lt; A &lt; S, unlike alphabetical
    /// order. Sorting by value and sorting by name therefore give different sequences. ALL and the
    /// later members continue from 4, so a test such as value &lt;= S separates the first three
    /// from the other eight. There is no zero member, so default(SPECIALITY) is an unnamed 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SPECIALITY
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"B", Value=1)]
        B = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"A", Value=2)]
        A = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"S", Value=3)]
        S = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"ALL", Value = 4)]
        ALL = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ATTACK_SPECIALITY", Value = 5)]
        ATTACK_SPECIALITY = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"DEFENSE_SPECIALITY", Value = 6)]
        DEFENSE_SPECIALITY = 6,
        /// <summary>
        /// Removing Deleted would not free the number 7 on the wire. A message carrying 7 would
        /// then decode to a number with no name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Deleted", Value = 7)]
        Deleted = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"INNOCENT", Value = 8)]
        INNOCENT = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"MALICE", Value = 9)]
        MALICE = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"PHY", Value = 10)]
        PHY = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"PURE", Value = 11)]
        PURE = 11,
    }
    
    /// <summary>
    /// Follows the -1 packet, -2 DB access, -3 unknown prefix. Codes -4 to -7 cover status,
    /// missing-from-DB, duplicate and same-id cases, so each of these party failures arrives as its
    /// own number.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SetpartyResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_RESULT_OK", Value=0)]
        SETPARTY_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_PACKET_ERROR", Value=-1)]
        SETPARTY_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_DB_ACCESS_ERROR", Value=-2)]
        SETPARTY_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_UNKNOWN_ERROR", Value=-3)]
        SETPARTY_UNKNOWN_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_STATUS_ERROR", Value=-4)]
        SETPARTY_STATUS_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_CHARACTER_NOT_IN_DB_ERROR", Value=-5)]
        SETPARTY_CHARACTER_NOT_IN_DB_ERROR = -5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_CHARACTER_DUPLICATE_ERROR", Value=-6)]
        SETPARTY_CHARACTER_DUPLICATE_ERROR = -6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SETPARTY_CHARACTER_SAME_ID_ERROR", Value=-7)]
        SETPARTY_CHARACTER_SAME_ID_ERROR = -7
    }
    
    /// <summary>
    /// The prefix differs from SetpartyResult: -3 here is NOT_BACKTIME and the unknown error is -4.
    /// A shared helper that reads -3 as unknown would mislabel this result.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SendFriendPointResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SEND_FRIENDPOINT_PACKET_RESULT_OK", Value=0)]
        SEND_FRIENDPOINT_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SEND_FRIENDPOINT_PACKET_ERROR", Value=-1)]
        SEND_FRIENDPOINT_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SEND_FRIENDPOINT_DB_ACCESS_ERROR", Value=-2)]
        SEND_FRIENDPOINT_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SEND_FRIENDPOINT_NOT_BACKTIME_ERROR", Value=-3)]
        SEND_FRIENDPOINT_NOT_BACKTIME_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SEND_FRIENDPOINT_UNKNOWN_ERROR", Value=-4)]
        SEND_FRIENDPOINT_UNKNOWN_ERROR = -4,
        /// <summary>
        /// NO_FRIEND (-5) comes after UNKNOWN (-4), so the unknown code is not the lowest value in
        /// this enum. Code that assumes the lowest number is the catch-all would be wrong here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SEND_FRIENDPOINT_NO_FRIEND_ERROR", Value = -5)]
        SEND_FRIENDPOINT_NO_FRIEND_ERROR = -5,
    }
    
    /// <summary>
    /// Has just two codes: 0 for success and -1 for unknown. There is no separate packet or DB
    /// access code.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SlangResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SLANG_PACKET_RESULT_OK", Value=0)]
        SLANG_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SLANG_UNKNOWN_ERROR", Value=-1)]
        SLANG_UNKNOWN_ERROR = -1
    }
    
    /// <summary>
    /// The four kinds run from 1 to 4 with no zero, so default(SlangType) is 0 and matches none of
    /// COMMON, NICKNAME, CHAT or BLOCK.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SlangType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"COMMON", Value=1)]
        COMMON = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"NICKNAME", Value=2)]
        NICKNAME = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHAT", Value=3)]
        CHAT = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BLOCK", Value=4)]
        BLOCK = 4
    }
    
    /// <summary>
    /// NOT_VIP is 0, so default(VIP_GRADE) is NOT_VIP. VIP1 to VIP10 equal their digit: (int)VIP7
    /// is 7, and grade &gt;= VIP5 selects the six grades VIP5 through VIP10. A value above 10 names
    /// no grade.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum VIP_GRADE
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"NOT_VIP", Value=0)]
        NOT_VIP = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP1", Value=1)]
        VIP1 = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP2", Value=2)]
        VIP2 = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP3", Value=3)]
        VIP3 = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP4", Value=4)]
        VIP4 = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP5", Value=5)]
        VIP5 = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP6", Value=6)]
        VIP6 = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP7", Value=7)]
        VIP7 = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP8", Value=8)]
        VIP8 = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP9", Value=9)]
        VIP9 = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP10", Value=10)]
        VIP10 = 10
    }
    
    /// <summary>
    /// NOT_FREE is 0, so a field left unset reads as NOT_FREE. The other passes take 1, 2 and 3 in
    /// listed order.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum VIP_PASS
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"NOT_FREE", Value=0)]
        NOT_FREE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FREE_PASS", Value=1)]
        FREE_PASS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"INFINITELY", Value = 2)]
        INFINITELY = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"VIP_TEAM_INK", Value = 3)]
        VIP_TEAM_INK = 3,
    }
    

    /// <summary>
    ///     UserWithdrawResult
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"UserWithdrawResult")]
    public enum UserWithdrawResult
    {
            
        /// <summary>
        /// Here -2 means unknown, while in SetpartyResult, SystemOptionResult and UserInfoResult -2
        /// means DB access. This enum has no DB access code, so numbers must be read against their
        /// own enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"USERWITHDRAW_PACKET_RESULT_OK", Value=0)]
        USERWITHDRAW_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERWITHDRAW_PACKET_ERROR", Value=-1)]
        USERWITHDRAW_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERWITHDRAW_UNKNOWN_ERROR", Value=-2)]
        USERWITHDRAW_UNKNOWN_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERWITHDRAW_NORTATOR_HTTP_ERROR", Value=-3)]
        USERWITHDRAW_NORTATOR_HTTP_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERWITHDRAW_NORTATOR_URL_ERROR", Value=-4)]
        USERWITHDRAW_NORTATOR_URL_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERWITHDRAW_NORTATOR_API_ERROR", Value=-5)]
        USERWITHDRAW_NORTATOR_API_ERROR = -5
    }
    
    /// <summary>
    /// Uses the common prefix: -1 packet, -2 DB access, -3 unknown.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SystemOptionResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_OPTION_RESULT_OK", Value=0)]
        SYSTEM_OPTION_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_OPTION_PACKET_ERROR", Value=-1)]
        SYSTEM_OPTION_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_OPTION_DB_ACCESS_ERROR", Value=-2)]
        SYSTEM_OPTION_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_OPTION_UNKNOW_ERROR", Value=-3)]
        SYSTEM_OPTION_UNKNOW_ERROR = -3
    }
    
    /// <summary>
    /// This is the one result enum here with a positive failure-like code: LOSE is 1. A test r &lt;
    /// 0 for errors counts LOSE as non-error alongside OK. A test r != SOLORAID_RESULT_PACKET_OK
    /// counts it as not OK. The two tests disagree on 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SoloRaidResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_PACKET_OK", Value=0)]
        SOLORAID_RESULT_PACKET_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_LOSE", Value=1)]
        SOLORAID_RESULT_LOSE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_PACKET_ERROR", Value=-1)]
        SOLORAID_RESULT_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_DB_ACCESS_ERROR", Value=-2)]
        SOLORAID_RESULT_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_UNKNOW_ERROR", Value=-3)]
        SOLORAID_RESULT_UNKNOW_ERROR = -3,
            
        /// <summary>
        /// The game data key error is -4 here but CHARACTERRECOMBINE_GAMEDATA_ERROR is -8, so no
        /// one number marks game data failures across enums.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_GAMEDATA_KEY_ERROR", Value=-4)]
        SOLORAID_RESULT_GAMEDATA_KEY_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_RESULT_NOT_ACCESS_ERROR", Value=-5)]
        SOLORAID_RESULT_NOT_ACCESS_ERROR = -5
    }
    
    /// <summary>
    /// The explicit contract Name repeats the type name. Codes -4 to -6 are specific to the album
    /// reward: already gained, condition not met, and album data.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SpecialAlbumRewardResult")]
    public enum SpecialAlbumRewardResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK", Value=0)]
        SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_PACKET_ERROR", Value=-1)]
        SPECIAL_ALBUM_REWARD_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR", Value=-2)]
        SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR", Value=-3)]
        SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR", Value=-4)]
        SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR", Value=-5)]
        SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR = -5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR", Value=-6)]
        SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR = -6
    }
    
    /// <summary>
    /// Carries the common prefix only: 0 OK, -1 packet, -2 DB access and -3 unknown.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SoloRaidFriendListResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_FRIEND_LIST_PACKET_RESULT_OK", Value=0)]
        SOLORAID_FRIEND_LIST_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_FRIEND_LIST_PACKET_ERROR", Value=-1)]
        SOLORAID_FRIEND_LIST_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_FRIEND_LIST_DB_ACCESS_ERROR", Value=-2)]
        SOLORAID_FRIEND_LIST_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SOLORAID_FRIEND_LIST_UNKNOWN_ERROR", Value=-3)]
        SOLORAID_FRIEND_LIST_UNKNOWN_ERROR = -3
    }
    
    /// <summary>
    /// The order is swapped against most result enums here: -1 is unknown and -2 is packet. A -1
    /// from this enum means unknown, while a -1 from SetpartyResult means packet error.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum ShopListResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SHOPLIST_RESULT_OK", Value=0)]
        SHOPLIST_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SHOPLIST_UNKNOWN_ERROR", Value=-1)]
        SHOPLIST_UNKNOWN_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SHOPLIST_PACKET_ERROR", Value=-2)]
        SHOPLIST_PACKET_ERROR = -2
    }
    
    /// <summary>
    /// This is the longest result enum, running from -1 to -15 without gaps. A new code would take
    /// -16, and a range test over the failures is -15 &lt;= r &lt;= -1.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SuppressionResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_PACKET_RESULT_OK", Value=0)]
        SUPPRESSION_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_PACKET_ERROR", Value=-1)]
        SUPPRESSION_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_DB_ACCESS_ERROR", Value=-2)]
        SUPPRESSION_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_UNKNOWN_ERROR", Value=-3)]
        SUPPRESSION_UNKNOWN_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_PARTY_NOT_MATCHED_ERROR", Value=-4)]
        SUPPRESSION_PARTY_NOT_MATCHED_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_PARTY_STATUS_NOT_NORMAL_ERROR", Value=-5)]
        SUPPRESSION_PARTY_STATUS_NOT_NORMAL_ERROR = -5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_IMPOSSIBLE_STAGE_ID_ERROR", Value=-6)]
        SUPPRESSION_IMPOSSIBLE_STAGE_ID_ERROR = -6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_STILL_PROGRESS_ERROR", Value=-7)]
        SUPPRESSION_STILL_PROGRESS_ERROR = -7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_NOT_DISPATCHED_PARTY_ERROR", Value=-8)]
        SUPPRESSION_NOT_DISPATCHED_PARTY_ERROR = -8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_COST_NOT_ENOUGH_ERROR", Value=-9)]
        SUPPRESSION_COST_NOT_ENOUGH_ERROR = -9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_ALREADY_CLEARED_ERROR", Value=-10)]
        SUPPRESSION_ALREADY_CLEARED_ERROR = -10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_CLOSED_TIME_ERROR", Value=-11)]
        SUPPRESSION_CLOSED_TIME_ERROR = -11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_COST_NOT_MATCH_ERROR", Value=-12)]
        SUPPRESSION_COST_NOT_MATCH_ERROR = -12,
            
        /// <summary>
        /// The two platform codes (-13, -14) sit between CLOSED_TIME and cost checks and the later
        /// SEASON_IS_FINISHED, so platform failures are not at the end of the range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_UNKNOWN_PLATFORM_ERROR", Value=-13)]
        SUPPRESSION_UNKNOWN_PLATFORM_ERROR = -13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_NORTATOR_API_PLATFORM_ERROR", Value=-14)]
        SUPPRESSION_NORTATOR_API_PLATFORM_ERROR = -14,
        
        [global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_SEASON_IS_FINISHED_ERROR", Value=-15)]
        SUPPRESSION_SEASON_IS_FINISHED_ERROR = -15
    }
    
    /// <summary>
    /// There is a single member with value 1 and no zero member, so default(S_VERSION) is 0 and
    /// matches nothing.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum S_VERSION
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CURRENT_SLANGDATA", Value=1)]
        CURRENT_SLANGDATA = 1
    }
    
    /// <summary>
    /// STAGE_REWARD_NONE is 0, so an unset reward type reads as none. The four reward kinds take 1
    /// to 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum STAGE_REWARD_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_REWARD_NONE", Value=0)]
        STAGE_REWARD_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_REWARD_SILVER", Value=1)]
        STAGE_REWARD_SILVER = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_REWARD_CHARACTER", Value=2)]
        STAGE_REWARD_CHARACTER = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_REWARD_ELEMENT", Value=3)]
        STAGE_REWARD_ELEMENT = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_REWARD_EQUIPMENT", Value=4)]
        STAGE_REWARD_EQUIPMENT = 4
    }
    
    /// <summary>
    /// Here -2 means the channel does not exist, not DB access, and the unknown code is the lowest
    /// value, -6.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum SpeakChannelResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_PACKET_RESULT_OK", Value=0)]
        SPEAK_CHANNEL_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_PACKET_ERROR", Value=-1)]
        SPEAK_CHANNEL_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_NOTEXIST_ERROR", Value=-2)]
        SPEAK_CHANNEL_NOTEXIST_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_NOTIN_ERROR", Value=-3)]
        SPEAK_CHANNEL_NOTIN_ERROR = -3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_CHANNEL_BLOCKED_ERROR", Value=-4)]
        SPEAK_CHANNEL_CHANNEL_BLOCKED_ERROR = -4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_USER_BLOCKED_ERROR", Value=-5)]
        SPEAK_CHANNEL_USER_BLOCKED_ERROR = -5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SPEAK_CHANNEL_UNKNOW_ERROR", Value=-6)]
        SPEAK_CHANNEL_UNKNOW_ERROR = -6
    }
    
    /// <summary>
    /// Uses the common prefix: -1 packet, -2 DB access, -3 unknown.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum UserInfoResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINFO_PACKET_RESULT_OK", Value=0)]
        USERINFO_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINFO_PACKET_ERROR", Value=-1)]
        USERINFO_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINFO_DB_ACCESS_ERROR", Value=-2)]
        USERINFO_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINFO_UNKNOWN_ERROR", Value=-3)]
        USERINFO_UNKNOWN_ERROR = -3
    }
    
    /// <summary>
    /// Has the same numbers and the same shape as UserInfoResult, but the two remain separate types
    /// and need a cast to convert between them.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum UserInvenResult
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINVEN_PACKET_RESULT_OK", Value=0)]
        USERINVEN_PACKET_RESULT_OK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINVEN_PACKET_ERROR", Value=-1)]
        USERINVEN_PACKET_ERROR = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINVEN_DB_ACCESS_ERROR", Value=-2)]
        USERINVEN_DB_ACCESS_ERROR = -2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USERINVEN_UNKNOWN_ERROR", Value=-3)]
        USERINVEN_UNKNOWN_ERROR = -3
    }
    
    /// <summary>
    /// ON is 1 and OFF is 2, with no zero. A test (int)v != 0 is true for both members, and
    /// default(WANT_HISTORY) is 0, which names neither.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum WANT_HISTORY
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"WANT_HISTORY_ON", Value=1)]
        WANT_HISTORY_ON = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WANT_HISTORY_OFF", Value=2)]
        WANT_HISTORY_OFF = 2
    }
    
    /// <summary>
    /// RIGHT is 1 and LEFT is 2, with no zero member, so default(WEAPON_ATTACH) is an unnamed 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum WEAPON_ATTACH
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT", Value=1)]
        RIGHT = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT", Value=2)]
        LEFT = 2
    }
}
