/*
 * Declares the protobuf-net enums shared by the lego message schema, so that each named value
 * travels as a fixed integer. Every member carries a ProtoEnum attribute whose Name and Value
 * repeat its C# name and number. The serializer writes that Value, so the number is the contract
 * with any peer, not the member's position or name. The result enums follow one pattern: zero for
 * success, negative numbers for failures, and each enum numbers its own codes independently. No
 * methods or state live here; the types only give names to integers.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace lego
{
    /// <summary>
    /// The Name given in ProtoContract, not the C# identifier, is what protobuf-net uses when it
    /// names this type in a schema, so renaming the enum alone leaves the schema name unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GROUP_PROPERTY")]
    public enum GROUP_PROPERTY
    {
        /// <summary>
        /// PROPERTY_NONE holds 0, which is also default(GROUP_PROPERTY), so a freshly created
        /// variable or array element of this type reads as PROPERTY_NONE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_NONE", Value = 0)]
        PROPERTY_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_FIRE", Value = 1)]
        PROPERTY_FIRE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_FOREST", Value = 2)]
        PROPERTY_FOREST = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_LIGHT", Value = 3)]
        PROPERTY_LIGHT = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_WATER", Value = 4)]
        PROPERTY_WATER = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_DARK", Value = 5)]
        PROPERTY_DARK = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_MIX", Value = 6)]
        PROPERTY_MIX = 6,
        /// <summary>
        /// The numbering jumps by tens: 1–6, then 11–16, then 21–26, then 31 onward. The gaps 7–10,
        /// 17–20 and 27–30 match no member, so such a number cast to this enum has no name and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_KNIGHT", Value = 11)]
        PROPERTY_KNIGHT = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_PRIEST", Value = 12)]
        PROPERTY_PRIEST = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_WARRIOR", Value = 13)]
        PROPERTY_WARRIOR = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_MAGICIAN", Value = 14)]
        PROPERTY_MAGICIAN = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_BEAST", Value = 15)]
        PROPERTY_BEAST = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_ARCHER", Value = 16)]
        PROPERTY_ARCHER = 16,
        /// <summary>
        /// 21 to 26 form a six-member block like 1–6 and 11–16, and the suffix is not the stored
        /// number: PROPERTY_3, for example, is written as 23.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_1", Value = 21)]
        PROPERTY_1 = 21,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_2", Value = 22)]
        PROPERTY_2 = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_3", Value = 23)]
        PROPERTY_3 = 23,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_4", Value = 24)]
        PROPERTY_4 = 24,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_5", Value = 25)]
        PROPERTY_5 = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_6", Value = 26)]
        PROPERTY_6 = 26,
        /// <summary>
        /// PROPERTY_S, PROPERTY_A and PROPERTY_B take 31–33, and the run that follows starts
        /// directly at 34 with no gap.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_S", Value = 31)]
        PROPERTY_S = 31,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_A", Value = 32)]
        PROPERTY_A = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_B", Value = 33)]
        PROPERTY_B = 33,
        /// <summary>
        /// From 34 to 79 the values have no gaps and follow the ordinal, case-sensitive order of
        /// the names. That is why Rnone comes after RED and Snone after SWORD: lowercase letters
        /// sort after uppercase. A new member must take a fresh number such as 80 rather than be
        /// placed alphabetically with the rest renumbered. Renumbering would make every stored or
        /// transmitted value decode as a different member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BLACK", Value = 34)]
        BLACK = 34,
        [global::ProtoBuf.ProtoEnum(Name = @"BLUE", Value = 35)]
        BLUE = 35,
        [global::ProtoBuf.ProtoEnum(Name = @"BOW", Value = 36)]
        BOW = 36,
        [global::ProtoBuf.ProtoEnum(Name = @"EARTH", Value = 37)]
        EARTH = 37,
        [global::ProtoBuf.ProtoEnum(Name = @"GREATSWORD", Value = 38)]
        GREATSWORD = 38,
        [global::ProtoBuf.ProtoEnum(Name = @"GREEN", Value = 39)]
        GREEN = 39,
        [global::ProtoBuf.ProtoEnum(Name = @"HAMMER", Value = 40)]
        HAMMER = 40,
        [global::ProtoBuf.ProtoEnum(Name = @"JOB_ATTACKER", Value = 41)]
        JOB_ATTACKER = 41,
        [global::ProtoBuf.ProtoEnum(Name = @"JOB_BUFF", Value = 42)]
        JOB_BUFF = 42,
        [global::ProtoBuf.ProtoEnum(Name = @"JOB_COUNTER", Value = 43)]
        JOB_COUNTER = 43,
        [global::ProtoBuf.ProtoEnum(Name = @"JOB_DEBUFF", Value = 44)]
        JOB_DEBUFF = 44,
        [global::ProtoBuf.ProtoEnum(Name = @"JOB_DIFENCE", Value = 45)]
        JOB_DIFENCE = 45,
        [global::ProtoBuf.ProtoEnum(Name = @"JOB_HEAL", Value = 46)]
        JOB_HEAL = 46,
        [global::ProtoBuf.ProtoEnum(Name = @"LR", Value = 47)]
        LR = 47,
        /// <summary>
        /// PROPERTY_EARTH (48) and EARTH (37) are separate members, so a comparison with one never
        /// matches the other. The same holds for PROPERTY_S at 31 and SPECIAL_S at 65.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_EARTH", Value = 48)]
        PROPERTY_EARTH = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_FIER", Value = 49)]
        PROPERTY_FIER = 49,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_KOKORO", Value = 50)]
        PROPERTY_KOKORO = 50,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_NUTS", Value = 51)]
        PROPERTY_NUTS = 51,
        [global::ProtoBuf.ProtoEnum(Name = @"PROPERTY_TREE", Value = 52)]
        PROPERTY_TREE = 52,
        [global::ProtoBuf.ProtoEnum(Name = @"R", Value = 53)]
        R = 53,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_LRARE", Value = 54)]
        RARITY_LRARE = 54,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_NATURAL", Value = 55)]
        RARITY_NATURAL = 55,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_RARE", Value = 56)]
        RARITY_RARE = 56,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_SRARE", Value = 57)]
        RARITY_SRARE = 57,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_SSRARE", Value = 58)]
        RARITY_SSRARE = 58,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_URARE", Value = 59)]
        RARITY_URARE = 59,
        [global::ProtoBuf.ProtoEnum(Name = @"RED", Value = 60)]
        RED = 60,
        [global::ProtoBuf.ProtoEnum(Name = @"Rnone", Value = 61)]
        Rnone = 61,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIALITY_INNOCENT", Value = 62)]
        SPECIALITY_INNOCENT = 62,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIALITY_MALICE", Value = 63)]
        SPECIALITY_MALICE = 63,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIALITY_PURE", Value = 64)]
        SPECIALITY_PURE = 64,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIAL_S", Value = 65)]
        SPECIAL_S = 65,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIAL_SS", Value = 66)]
        SPECIAL_SS = 66,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIAL_SSS", Value = 67)]
        SPECIAL_SSS = 67,
        [global::ProtoBuf.ProtoEnum(Name = @"SR", Value = 68)]
        SR = 68,
        [global::ProtoBuf.ProtoEnum(Name = @"SS", Value = 69)]
        SS = 69,
        [global::ProtoBuf.ProtoEnum(Name = @"SSR", Value = 70)]
        SSR = 70,
        [global::ProtoBuf.ProtoEnum(Name = @"SSS", Value = 71)]
        SSS = 71,
        [global::ProtoBuf.ProtoEnum(Name = @"STAFF_FORGOTTEN", Value = 72)]
        STAFF_FORGOTTEN = 72,
        [global::ProtoBuf.ProtoEnum(Name = @"STAFF_TEMPARED", Value = 73)]
        STAFF_TEMPARED = 73,
        [global::ProtoBuf.ProtoEnum(Name = @"SWORD", Value = 74)]
        SWORD = 74,
        [global::ProtoBuf.ProtoEnum(Name = @"Snone", Value = 75)]
        Snone = 75,
        [global::ProtoBuf.ProtoEnum(Name = @"THUNDER", Value = 76)]
        THUNDER = 76,
        [global::ProtoBuf.ProtoEnum(Name = @"UR", Value = 77)]
        UR = 77,
        [global::ProtoBuf.ProtoEnum(Name = @"WHITE", Value = 78)]
        WHITE = 78,
        [global::ProtoBuf.ProtoEnum(Name = @"YELLOW", Value = 79)]
        YELLOW = 79,
    }

    /// <summary>
    /// G_VERSION only carries two integer constants, and reading one needs a cast:
    /// (int)G_VERSION.CURRENT_MINOR_GAMEDATA gives 9.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"G_VERSION")]
    public enum G_VERSION
    {
        /// <summary>
        /// Because this member is 0, it equals default(G_VERSION), so an unassigned G_VERSION
        /// variable cannot be told apart from it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CURRENT_MAJOR_GAMEDATA", Value = 0)]
        CURRENT_MAJOR_GAMEDATA = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CURRENT_MINOR_GAMEDATA", Value = 9)]
        CURRENT_MINOR_GAMEDATA = 9
    }

    /// <summary>
    /// Success is 0 and failures count down from -1 to -17 with no gaps, so a single value &lt; 0
    /// check separates every failure member from GACHA_PACKET_OK.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GachaResult")]
    public enum GachaResult
    {
        /// <summary>
        /// Since success is 0, default(GachaResult) is GACHA_PACKET_OK, so a result variable that
        /// no code path assigns reports success rather than an error.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_PACKET_OK", Value = 0)]
        GACHA_PACKET_OK = 0,
        /// <summary>
        /// protobuf sign-extends a negative int32 enum to 64 bits before varint encoding, so -1
        /// takes ten bytes on the wire where 0 takes one. Every error code here costs those ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_PACKET_ERROR", Value = -1)]
        GACHA_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_DB_ACCESS_ERROR", Value = -2)]
        GACHA_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_UNKNOWN_ERROR", Value = -3)]
        GACHA_UNKNOWN_ERROR = -3,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_COST_TYPE_ERROR", Value = -4)]
        GACHA_COST_TYPE_ERROR = -4,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_COST_NOT_ENOUGH_ERROR", Value = -5)]
        GACHA_COST_NOT_ENOUGH_ERROR = -5,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_CHARACTER_MAXIMUM_ERROR", Value = -6)]
        GACHA_CHARACTER_MAXIMUM_ERROR = -6,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_REWARD_SILVER_LIMIT_OVER_ERROR", Value = -7)]
        GACHA_REWARD_SILVER_LIMIT_OVER_ERROR = -7,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_NOT_FOR_SALE_ERROR", Value = -8)]
        GACHA_NOT_FOR_SALE_ERROR = -8,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_COST_NOT_MATCHED_ERROR", Value = -9)]
        GACHA_COST_NOT_MATCHED_ERROR = -9,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_RECORD_NONE_EXISTENT_ERROR", Value = -10)]
        GACHA_RECORD_NONE_EXISTENT_ERROR = -10,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_TYPE_DIFFRENT_ERROR", Value = -11)]
        GACHA_TYPE_DIFFRENT_ERROR = -11,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_NORTATOR_HTTP_ERROR", Value = -12)]
        GACHA_NORTATOR_HTTP_ERROR = -12,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_NORTATOR_URL_ERROR", Value = -13)]
        GACHA_NORTATOR_URL_ERROR = -13,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_NORTATOR_API_ERROR", Value = -14)]
        GACHA_NORTATOR_API_ERROR = -14,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_NORTATOR_CRITICAL_ERROR", Value = -15)]
        GACHA_NORTATOR_CRITICAL_ERROR = -15,
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_CASH_BLOCK_ERROR", Value = -16)]
        GACHA_CASH_BLOCK_ERROR = -16,
        /// <summary>
        /// At -17 this is the lowest value, so a new failure would take -18 and every existing
        /// number would keep its meaning.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GACHA_EQUIPMENT_MAXIMUM_ERROR", Value = -17)]
        GACHA_EQUIPMENT_MAXIMUM_ERROR = -17
    }

    /// <summary>
    /// Only 0 and -3 are defined here, so -1 and -2 have no name. A switch over the members sends
    /// either of those numbers to its default branch.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GameStartResult")]
    public enum GameStartResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_START_PACKET_RESULT_OK", Value = 0)]
        GAME_START_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_START_PACKET_UNKNOWN_ERROR", Value = -3)]
        GAME_START_PACKET_UNKNOWN_ERROR = -3
    }

    /// <summary>
    /// This enum also runs without gaps from 0 down to -11, but its unknown-error member is -6, and
    /// -3 here means the channel was not found. Compare a result only with members of its own enum,
    /// because the same integer names different outcomes in these types.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GetChatServerResult")]
    public enum GetChatServerResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_PACKET_RESULT_OK", Value = 0)]
        GET_CHATSERVER_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_PACKET_ERROR", Value = -1)]
        GET_CHATSERVER_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_SERVER_FULL_ERROR", Value = -2)]
        GET_CHATSERVER_SERVER_FULL_ERROR = -2,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_CHANNEL_NOT_FOUND_ERROR", Value = -3)]
        GET_CHATSERVER_CHANNEL_NOT_FOUND_ERROR = -3,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_TURNED_OFF_ERROR", Value = -4)]
        GET_CHATSERVER_TURNED_OFF_ERROR = -4,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_USER_BLOCKED_ERROR", Value = -5)]
        GET_CHATSERVER_USER_BLOCKED_ERROR = -5,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_UNKNOWN_ERROR", Value = -6)]
        GET_CHATSERVER_UNKNOWN_ERROR = -6,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_ALREADY_LOGINED_PLAYER_ERROR", Value = -7)]
        GET_CHATSERVER_ALREADY_LOGINED_PLAYER_ERROR = -7,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_ALREADY_REQUEST_ERROR", Value = -8)]
        GET_CHATSERVER_ALREADY_REQUEST_ERROR = -8,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_INVALID_NICKNAME_ERROR", Value = -9)]
        GET_CHATSERVER_INVALID_NICKNAME_ERROR = -9,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_MISMATCH_ERROR", Value = -10)]
        GET_CHATSERVER_MISMATCH_ERROR = -10,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_CHATSERVER_TIMEOUT_ERROR", Value = -11)]
        GET_CHATSERVER_TIMEOUT_ERROR = -11,
    }

    /// <summary>
    /// Here -3 is again the unknown error, as in GachaResult and GameStartResult. But -1 is a
    /// database access failure, not the packet error it is in GachaResult.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GetRaidResult")]
    public enum GetRaidResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RAID_PACKET_RESULT_OK", Value = 0)]
        GET_RAID_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RAID_DBACCESS_ERROR", Value = -1)]
        GET_RAID_DBACCESS_ERROR = -1,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RAID_NO_RAID_SERVER_ERROR", Value = -2)]
        GET_RAID_NO_RAID_SERVER_ERROR = -2,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RAID_UNKNOWN_ERROR", Value = -3)]
        GET_RAID_UNKNOWN_ERROR = -3
    }

    /// <summary>
    /// This is the only result enum with a positive member. GET_REWARD_NOT_HAVE_GIFT is 1, on the
    /// same side of zero as success. A value &lt; 0 check groups it with GET_REWARD_RESULT_OK,
    /// while a check for anything nonzero puts it with the errors.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GetRewardResult")]
    public enum GetRewardResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GET_REWARD_RESULT_OK", Value = 0)]
        GET_REWARD_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_REWARD_NOT_HAVE_GIFT", Value = 1)]
        GET_REWARD_NOT_HAVE_GIFT = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_REWARD_PACKET_ERROR", Value = -1)]
        GET_REWARD_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnum(Name = @"GET_REWARD_DB_ACCESS_ERROR", Value = -2)]
        GET_REWARD_DB_ACCESS_ERROR = -2,
        /// <summary>
        /// The failure range stops at -3, giving five members in all, with -3 once more the unknown
        /// case.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_REWARD_UNKNOW_ERROR", Value = -3)]
        GET_REWARD_UNKNOW_ERROR = -3
    }
}
