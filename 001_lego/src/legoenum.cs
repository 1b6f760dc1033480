/*
 * Declares protobuf-net enumerations that name the numbers carried in message fields. Most are
 * result codes, one per request kind. The rest are small sets of item, job, room-join, invite,
 * notice and on/off kinds. Each type has a ProtoContract name, and each constant has a ProtoEnum
 * attribute whose Name and Value repeat the C# identifier and number, so the serializer can map
 * wire numbers to members. Every result enum uses 0 for success and negative numbers for failures,
 * with a few positive codes for other outcomes.
 */
namespace lego {
    /// <summary>
    /// Zero is success and every failure is negative. Protobuf writes a negative enum value as a
    /// ten-byte varint, so a failure reply takes more bytes on the wire than a success.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "GuestBindingResult")]
    public enum GuestBindingResult {
        /// <summary>
        /// Keep each Value argument equal to the constant it labels, as every entry in this file
        /// does. That way the number on the wire is the same whichever of the two the serializer
        /// reads.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "GUESTBINDING_RESULT_OK", Value = 0)]
        GUESTBINDING_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "GUESTBINDING_UNKNOWN_ERROR", Value = -1)]
        GUESTBINDING_UNKNOWN_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "GUESTBINDING_PACKET_ERROR", Value = -2)]
        GUESTBINDING_PACKET_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "GUESTBINDING_NOT_GUEST_ERROR", Value = -3)]
        GUESTBINDING_NOT_GUEST_ERROR = -3,
    }
    
    /// <summary>
    /// Starts at 1 and has no zero member. default(INVEN_TYPE), or a field never assigned, holds 0,
    /// which matches no name and fails Enum.IsDefined, so a switch over this type needs a default
    /// branch.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "INVEN_TYPE")]
    public enum INVEN_TYPE {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "CHARACTER", Value = 1)]
        CHARACTER = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM", Value = 2)]
        ITEM = 2,
    }
    
    /// <summary>
    /// FEVER_OFF is 0, the C# default, so a value that was never set reads as off. Only 0 and 1 are
    /// named.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "IS_FEVER")]
    public enum IS_FEVER {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "FEVER_OFF", Value = 0)]
        FEVER_OFF = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "FEVER_ON", Value = 1)]
        FEVER_ON = 1,
    }
    
    /// <summary>
    /// There is no zero member, and no constant uses 10: the list jumps from LUNA = 9 to
    /// EQ_NORMAL_GACHA = 11. The values are not a dense range, so don't use them directly as array
    /// indexes or loop bounds.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "ITEM_TYPE")]
    public enum ITEM_TYPE {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NORMAL_GACHA", Value = 1)]
        NORMAL_GACHA = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "PREMIUM_GACHA", Value = 2)]
        PREMIUM_GACHA = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "PREMIUM_GACHA_RE", Value = 3)]
        PREMIUM_GACHA_RE = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EVENT_PREMIUM_GACHA_1", Value = 4)]
        EVENT_PREMIUM_GACHA_1 = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EVENT_PREMIUM_GACHA_2", Value = 5)]
        EVENT_PREMIUM_GACHA_2 = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "SILVER", Value = 6)]
        SILVER = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INK", Value = 7)]
        INK = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EXPPOTION", Value = 8)]
        EXPPOTION = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LUNA", Value = 9)]
        LUNA = 9,
        /// <summary>
        /// Entries 11 to 15 each equal an earlier constant plus 10; for example, PREMIUM_GACHA = 2
        /// and EQ_PREMIUM_GACHA = 12. Only the literal values show this pairing, and nothing here
        /// computes one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EQ_NORMAL_GACHA", Value = 11)]
        EQ_NORMAL_GACHA = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EQ_PREMIUM_GACHA", Value = 12)]
        EQ_PREMIUM_GACHA = 12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EQ_PREMIUM_GACHA_RE", Value = 13)]
        EQ_PREMIUM_GACHA_RE = 13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EVENT_EQ_PREMIUM_GACHA_1", Value = 14)]
        EVENT_EQ_PREMIUM_GACHA_1 = 14,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "EVENT_EQ_PREMIUM_GACHA_2", Value = 15)]
        EVENT_EQ_PREMIUM_GACHA_2 = 15,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_TICKET", Value = 16)]
        INFINITY_TICKET = 16,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "FORCE_TICKET", Value = 17)]
        FORCE_TICKET = 17,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ELEMENT_STORAGE_EXTENSION", Value = 18)]
        ELEMENT_STORAGE_EXTENSION = 18,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "GIFT_LUNA", Value = 19)]
        GIFT_LUNA = 19,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MIX_GACHA", Value = 20)]
        MIX_GACHA = 20,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MIX_GACHA_RE", Value = 21)]
        MIX_GACHA_RE = 21,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "CHA_EQ_GACHA", Value = 22)]
        CHA_EQ_GACHA = 22,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "WEEKLY_LUNA", Value = 23)]
        WEEKLY_LUNA = 23,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "PERIOD_LUNA", Value = 24)]
        PERIOD_LUNA = 24,
        /// <summary>
        /// From here the attribute is written as ProtoEnum with a verbatim string. C# lets the
        /// Attribute suffix be dropped, and @ changes nothing for a plain name, so these entries
        /// map exactly like the ones above.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BUY_CHARACTER", Value = 25)]
        BUY_CHARACTER = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"CASH", Value = 26)]
        CASH = 26,
        [global::ProtoBuf.ProtoEnum(Name = @"WEEKLY_LIMIT_GIFT_1", Value = 27)]
        WEEKLY_LIMIT_GIFT_1 = 27,
        [global::ProtoBuf.ProtoEnum(Name = @"WEEKLY_LIMIT_GIFT_2", Value = 28)]
        WEEKLY_LIMIT_GIFT_2 = 28,
    }
    
    /// <summary>
    /// TEMPORARY_ERROR is 1, a positive number, unlike the negative failures. A check that treats
    /// only negative values as errors lets it pass as a non-failure, so compare against the OK
    /// constant when success is what matters.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "InfinityRankingGeneralResult")]
    public enum InfinityRankingGeneralResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_GENERAL_PACKET_RESULT_OK", Value = 0)]
        INFINITY_RANKING_GENERAL_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_GENERAL_TEMPORARY_ERROR", Value = 1)]
        INFINITY_RANKING_GENERAL_TEMPORARY_ERROR = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_GENERAL_PACKET_ERROR", Value = -1)]
        INFINITY_RANKING_GENERAL_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_GENERAL_DB_ACCESS_ERROR", Value = -2)]
        INFINITY_RANKING_GENERAL_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_GENERAL_UNKNOWN_ERROR", Value = -3)]
        INFINITY_RANKING_GENERAL_UNKNOWN_ERROR = -3,
    }
    
    /// <summary>
    /// Matches InfinityRankingGeneralResult except that -1 has no name here. Casting between the
    /// two types keeps the number, not the name, so a general packet error of -1 becomes an unnamed
    /// value in this type.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "InfinityRankingResult")]
    public enum InfinityRankingResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_PACKET_RESULT_OK", Value = 0)]
        INFINITY_RANKING_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_TEMPORARY_ERROR", Value = 1)]
        INFINITY_RANKING_TEMPORARY_ERROR = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_DB_ACCESS_ERROR", Value = -2)]
        INFINITY_RANKING_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INFINITY_RANKING_UNKNOWN_ERROR", Value = -3)]
        INFINITY_RANKING_UNKNOWN_ERROR = -3,
    }
    
    /// <summary>
    /// Failures run from -1 to -5 with no gaps. Here -1 means DENY_PUSH, while in other enums in
    /// this file -1 is an unknown or packet error. A bare number means different things across
    /// types and must be read through the enum it came with.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "InviteRaidFriendResult")]
    public enum InviteRaidFriendResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_RAID_FRIEND_RESULT_OK", Value = 0)]
        INVITE_RAID_FRIEND_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_RAID_FRIEND_DENY_PUSH", Value = -1)]
        INVITE_RAID_FRIEND_DENY_PUSH = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_RAID_FRIEND_DB_ACCESS_ERROR", Value = -2)]
        INVITE_RAID_FRIEND_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_RAID_FRIEND_SEND_PUSH_ERROR", Value = -3)]
        INVITE_RAID_FRIEND_SEND_PUSH_ERROR = -3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_RAID_FRIEND_PACKET_ERROR", Value = -4)]
        INVITE_RAID_FRIEND_PACKET_ERROR = -4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_RAID_FRIEND_UNKNOWN_ERROR", Value = -5)]
        INVITE_RAID_FRIEND_UNKNOWN_ERROR = -5,
    }
    
    /// <summary>
    /// Two codes are non-negative: 0 for OK and 1 for FAILED. A result of 1 is not success even
    /// though it is not negative. Failures form an unbroken run from -1 down to -15.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "ItemResult")]
    public enum ItemResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_PACKET_RESULT_OK", Value = 0)]
        ITEM_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_PACKET_RESULT_FAILED", Value = 1)]
        ITEM_PACKET_RESULT_FAILED = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_PACKET_ERROR", Value = -1)]
        ITEM_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_DB_ACCESS_ERROR", Value = -2)]
        ITEM_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_UNKNOWN_ERROR", Value = -3)]
        ITEM_UNKNOWN_ERROR = -3,
        /// <summary>
        /// Codes -4 to -15 name specific checks on the item, cost, status or character. Codes -1 to
        /// -3 follow the packet, DB access and unknown pattern that several other result enums here
        /// share.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_IS_NOT_PROBABLE_JOBS_ERROR", Value = -4)]
        ITEM_IS_NOT_PROBABLE_JOBS_ERROR = -4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_IS_NOT_PROBABLE_PROPERTY_ERROR", Value = -5)]
        ITEM_IS_NOT_PROBABLE_PROPERTY_ERROR = -5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_IS_NOT_PROBABLE_CHARACTER_ERROR", Value = -6)]
        ITEM_IS_NOT_PROBABLE_CHARACTER_ERROR = -6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_REINFORCE_FIGURE_MAX_ERROR", Value = -7)]
        ITEM_REINFORCE_FIGURE_MAX_ERROR = -7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_COST_NOT_ENOUGH_ERROR", Value = -8)]
        ITEM_COST_NOT_ENOUGH_ERROR = -8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_COST_NOT_MATCHED_ERROR", Value = -9)]
        ITEM_COST_NOT_MATCHED_ERROR = -9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_STATUS_INSTALL_ERROR", Value = -10)]
        ITEM_STATUS_INSTALL_ERROR = -10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_STATUS_NORMAL_ERROR", Value = -11)]
        ITEM_STATUS_NORMAL_ERROR = -11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_DIFFRENT_ERROR", Value = -12)]
        ITEM_DIFFRENT_ERROR = -12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_COUNT_ENOUGH_ERROR", Value = -13)]
        ITEM_COUNT_ENOUGH_ERROR = -13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_CHARACTER_STATUS_DISPATCHED_ERROR", Value = -14)]
        ITEM_CHARACTER_STATUS_DISPATCHED_ERROR = -14,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ITEM_IS_SAME_ERROR", Value = -15)]
        ITEM_IS_SAME_ERROR = -15,
    }
    
    /// <summary>
    /// Values 1 to 12 with no gap and no zero member, so the C# default 0 matches no subtype.
    /// Entries 7 to 12 use the short ProtoEnum form but map the same way.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "JOB_SUBTYPE")]
    public enum JOB_SUBTYPE {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "WARRIOR", Value = 1)]
        WARRIOR = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KNIGHT", Value = 2)]
        KNIGHT = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "BEAST", Value = 3)]
        BEAST = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "ARCHER", Value = 4)]
        ARCHER = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MAGICIAN", Value = 5)]
        MAGICIAN = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "PRIEST", Value = 6)]
        PRIEST = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"ATTACKER", Value = 7)]
        ATTACKER = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"BUFF", Value = 8)]
        BUFF = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"COUNTER", Value = 9)]
        COUNTER = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"DEBUFF", Value = 10)]
        DEBUFF = 10,
        /// <summary>
        /// The Name string is a separate literal from the identifier. Renaming the C# member does
        /// not change the attribute, so edit both together and keep them identical.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DIFENCE", Value = 11)]
        DIFENCE = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"HEAL", Value = 12)]
        HEAL = 12,
    }
    
    /// <summary>
    /// Unlike JOB_SUBTYPE, this type has a zero member, JOB_NONE. An unset field therefore reads as
    /// a named value rather than an undefined one.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "JOB_TYPE")]
    public enum JOB_TYPE {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "JOB_NONE", Value = 0)]
        JOB_NONE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MELEE", Value = 1)]
        MELEE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "RANGE", Value = 2)]
        RANGE = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "CASTER", Value = 3)]
        CASTER = 3,
    }
    
    /// <summary>
    /// Declares only the success code, so this type cannot name any failure. Any other number
    /// stored in it matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "JoinChannelNoticeResult")]
    public enum JoinChannelNoticeResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "JOIN_CHANNEL_NOTICE_RESULT_OK", Value = 0)]
        JOIN_CHANNEL_NOTICE_RESULT_OK = 0,
    }
    
    /// <summary>
    /// Starts at 1, so zero, the C# default, is not a member. AUTO_JOIN = 3 continues the sequence
    /// after MAKE_ROOM and JOIN_ROOM.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "JoinState")]
    public enum JoinState {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MAKE_ROOM", Value = 1)]
        MAKE_ROOM = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "JOIN_ROOM", Value = 2)]
        JOIN_ROOM = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AUTO_JOIN", Value = 3)]
        AUTO_JOIN = 3,
    }
    
    /// <summary>
    /// A two-valued flag carried as an enum rather than a bool. FLAG_OFF is 0, so an unassigned
    /// field reads as off.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KAKAO_FLAG")]
    public enum KAKAO_FLAG {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "FLAG_OFF", Value = 0)]
        FLAG_OFF = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "FLAG_ON", Value = 1)]
        FLAG_ON = 1,
    }
    
    /// <summary>
    /// The number in each name is not the member's value. INVITE_1 is 1, but INVITE_10 is 2 and
    /// INVITE_40 is 5, so the value can't be read as the count in the name, nor the reverse.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KAKAO_INVITE_TYPE")]
    public enum KAKAO_INVITE_TYPE {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_1", Value = 1)]
        INVITE_1 = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_10", Value = 2)]
        INVITE_10 = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_20", Value = 3)]
        INVITE_20 = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_30", Value = 4)]
        INVITE_30 = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INVITE_40", Value = 5)]
        INVITE_40 = 5,
    }
    
    /// <summary>
    /// Failures run from -1 to -4. TIMEOUT_OR_UNUSUAL at -3 and UNKNOW at -4 are distinct codes, so
    /// a handler that only checks for the unknown code misses the timeout case.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KakaoBoastFpResult")]
    public enum KakaoBoastFpResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_BOAST_FP_RESULT_OK", Value = 0)]
        KAKAO_BOAST_FP_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_BOAST_FP_PACKET_ERROR", Value = -1)]
        KAKAO_BOAST_FP_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_BOAST_FP_DB_ACCESS_ERROR", Value = -2)]
        KAKAO_BOAST_FP_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_BOAST_FP_TIMEOUT_OR_UNUSUAL_ERROR", Value = -3)]
        KAKAO_BOAST_FP_TIMEOUT_OR_UNUSUAL_ERROR = -3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_BOAST_FP_UNKNOW_ERROR", Value = -4)]
        KAKAO_BOAST_FP_UNKNOW_ERROR = -4,
    }
    
    /// <summary>
    /// Uses the common -1 packet, -2 DB access, -3 unknown layout. As everywhere in this file, the
    /// Name strings must match the identifiers exactly as they are spelled.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KakaoFriendInfoResult")]
    public enum KakaoFriendInfoResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_FRIEND_INFO_RESULT_OK", Value = 0)]
        KAKAO_FRIEND_INFO_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_FRIEND_INFO_PACKET_ERROR", Value = -1)]
        KAKAO_FRIEND_INFO_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_FRIEND_INFO_DB_ACCESS_ERROR", Value = -2)]
        KAKAO_FRIEND_INFO_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_FRIEND_INFO_UNKNOW_ERROR", Value = -3)]
        KAKAO_FRIEND_INFO_UNKNOW_ERROR = -3,
    }
    
    /// <summary>
    /// Only -1 and -2 are failures here. The unknown error is -2, which in the neighbouring Kakao
    /// enums means a DB access error.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KakaoInviteDenyResult")]
    public enum KakaoInviteDenyResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_DENY_RESULT_OK", Value = 0)]
        KAKAO_INVITE_DENY_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_DENY_PACKET_ERROR", Value = -1)]
        KAKAO_INVITE_DENY_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_DENY_UNKNOW_ERROR", Value = -2)]
        KAKAO_INVITE_DENY_UNKNOW_ERROR = -2,
    }
    
    /// <summary>
    /// ALREADY_INVITED at -6 and NOT_INVITED_YET at -7 sit below UNKNOW_ERROR at -5. The unknown
    /// code is therefore not the lowest value, and a range check that stops at -5 misses these two.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KakaoInviteResult")]
    public enum KakaoInviteResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_RESULT_OK", Value = 0)]
        KAKAO_INVITE_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_PACKET_ERROR", Value = -1)]
        KAKAO_INVITE_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_DB_ACCESS_ERROR", Value = -2)]
        KAKAO_INVITE_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR", Value = -3)]
        KAKAO_INVITE_DAILY_INVITE_LIMIT_ERROR = -3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_RETRY_INVITE_TIME_ERROR", Value = -4)]
        KAKAO_INVITE_RETRY_INVITE_TIME_ERROR = -4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KAKAO_INVITE_UNKNOW_ERROR", Value = -5)]
        KAKAO_INVITE_UNKNOW_ERROR = -5,
        [global::ProtoBuf.ProtoEnum(Name = @"KAKAO_INVITE_ALREADY_INVITED", Value = -6)]
        KAKAO_INVITE_ALREADY_INVITED = -6,
        [global::ProtoBuf.ProtoEnum(Name = @"KAKAO_INVITE_NOT_INVITED_YET", Value = -7)]
        KAKAO_INVITE_NOT_INVITED_YET = -7,
    }
    
    /// <summary>
    /// UNKNOWN_ERROR is -2 here, while in several other result enums -2 is a DB access error.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "KickUserResult")]
    public enum KickUserResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KICK_USER_PACKET_RESULT_OK", Value = 0)]
        KICK_USER_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KICK_USER_PACKET_ERROR", Value = -1)]
        KICK_USER_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "KICK_USER_UNKNOWN_ERROR", Value = -2)]
        KICK_USER_UNKNOWN_ERROR = -2,
    }
    
    /// <summary>
    /// Has a single member, CURRENT_GAMEDATA = 1, and no zero. default(L_VERSION) is 0 and matches
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "L_VERSION")]
    public enum L_VERSION {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "CURRENT_GAMEDATA", Value = 1)]
        CURRENT_GAMEDATA = 1,
    }
    
    /// <summary>
    /// There are two success codes, 0 and 1 (OK_AND_ATTENDANCE), so a successful login is value
    /// &gt;= 0, not value == 0. Codes -1 to -3 follow the common pattern; -101, -102 and -110 form
    /// a separate, sparse band.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "LoginResult")]
    public enum LoginResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_RESULT_OK", Value = 0)]
        LOGIN_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_RESULT_OK_AND_ATTENDANCE", Value = 1)]
        LOGIN_RESULT_OK_AND_ATTENDANCE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_PACKET_ERROR", Value = -1)]
        LOGIN_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_DB_ACCESS_ERROR", Value = -2)]
        LOGIN_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_UNKNOWN_ERROR", Value = -3)]
        LOGIN_UNKNOWN_ERROR = -3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_INVALID_LOGINID_ERROR", Value = -101)]
        LOGIN_INVALID_LOGINID_ERROR = -101,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_WRONG_PASSWORD_ERROR", Value = -102)]
        LOGIN_WRONG_PASSWORD_ERROR = -102,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "LOGIN_GAMEDATA_VERSION_ERROR", Value = -110)]
        LOGIN_GAMEDATA_VERSION_ERROR = -110,
    }
    
    /// <summary>
    /// Failures run from -1 to -11 with no gaps. Codes -7 to -10 form a NORTATOR group, following
    /// the cost checks at -5 and -6 and ending before the cash block at -11.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "MaxIncreaseResult")]
    public enum MaxIncreaseResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_PACKET_RESULT_OK", Value = 0)]
        INCREASE_PACKET_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_PACKET_ERROR", Value = -1)]
        INCREASE_PACKET_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_DB_ACCESS_ERROR", Value = -2)]
        INCREASE_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_UNKNOWN_ERROR", Value = -3)]
        INCREASE_UNKNOWN_ERROR = -3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_MAX_COUNT_FULL_ERROR", Value = -4)]
        INCREASE_MAX_COUNT_FULL_ERROR = -4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_COST_NOT_ENOUGH_ERROR", Value = -5)]
        INCREASE_COST_NOT_ENOUGH_ERROR = -5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_COST_NOT_MATCHED_ERROR", Value = -6)]
        INCREASE_COST_NOT_MATCHED_ERROR = -6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_NORTATOR_HTTP_ERROR", Value = -7)]
        INCREASE_NORTATOR_HTTP_ERROR = -7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_NORTATOR_URL_ERROR", Value = -8)]
        INCREASE_NORTATOR_URL_ERROR = -8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_NORTATOR_API_ERROR", Value = -9)]
        INCREASE_NORTATOR_API_ERROR = -9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_NORTATOR_CRITICAL_ERROR", Value = -10)]
        INCREASE_NORTATOR_CRITICAL_ERROR = -10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "INCREASE_CASH_BLOCK_ERROR", Value = -11)]
        INCREASE_CASH_BLOCK_ERROR = -11,
    }
    
    /// <summary>
    /// There is no -1 member. The HTTP, URL and NORTATOR codes step by thousands, from -1000 to
    /// -4000, so they never overlap the small DB and unknown codes -2 and -3.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "MyinfoResult")]
    public enum MyinfoResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_RESULT_OK", Value = 0)]
        MYINFO_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_DB_ACCESS_ERROR", Value = -2)]
        MYINFO_DB_ACCESS_ERROR = -2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_UNKNOWN_ERROR", Value = -3)]
        MYINFO_UNKNOWN_ERROR = -3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_HTTP_ERROR", Value = -1000)]
        MYINFO_HTTP_ERROR = -1000,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_URL_ERROR", Value = -2000)]
        MYINFO_URL_ERROR = -2000,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_NORTATOR_ERROR", Value = -3000)]
        MYINFO_NORTATOR_ERROR = -3000,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MYINFO_NORTATOR_CRITICAL_ERROR", Value = -4000)]
        MYINFO_NORTATOR_CRITICAL_ERROR = -4000,
    }
    
    /// <summary>
    /// NONE_NOTICE is 0, so an unset notice type reads as no notice, not as a rolling or in-game
    /// one.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "NOTICETYPE")]
    public enum NOTICETYPE {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NOTICETYPE_NONE_NOTICE", Value = 0)]
        NOTICETYPE_NONE_NOTICE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NOTICETYPE_ROLLING_NOTICE", Value = 1)]
        NOTICETYPE_ROLLING_NOTICE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NOTICETYPE_INGAME_NOTICE", Value = 2)]
        NOTICETYPE_INGAME_NOTICE = 2,
    }
    
    /// <summary>
    /// ON is 1 and OFF is 2, unlike IS_FEVER and KAKAO_FLAG, where off is 0. The C# default 0 is
    /// neither member, so an unset status must not be read as off.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "NOTICE_STATUS")]
    public enum NOTICE_STATUS {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NOTICE_STATUS_ON", Value = 1)]
        NOTICE_STATUS_ON = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NOTICE_STATUS_OFF", Value = 2)]
        NOTICE_STATUS_OFF = 2,
    }
    
    /// <summary>
    /// Here -1 is the unknown error and -2 the platform mismatch. Several other result enums use -1
    /// for a packet error instead.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "NPCTokenResult")]
    public enum NPCTokenResult {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NPCTOKEN_RESULT_OK", Value = 0)]
        NPCTOKEN_RESULT_OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NPCTOKEN_UNKOWN_ERROR", Value = -1)]
        NPCTOKEN_UNKOWN_ERROR = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NPCTOKEN_NOT_MATCHED_PLATFORM", Value = -2)]
        NPCTOKEN_NOT_MATCHED_PLATFORM = -2,
    }
    
    /// <summary>
    /// Values run from 0 to 3. NEW_CHECK_NONE is 2, not 0, so the zero default is NEW_CHECK_NORMAL
    /// rather than NONE.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "NewCheck")]
    public enum NewCheck {
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NEW_CHECK_NORMAL", Value = 0)]
        NEW_CHECK_NORMAL = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NEW_CHECK_NEW", Value = 1)]
        NEW_CHECK_NEW = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = "NEW_CHECK_NONE", Value = 2)]
        NEW_CHECK_NONE = 2,
        /// <summary>
        /// Release is named in a different style from the NEW_CHECK_ members, but its attribute
        /// Name and Value follow the same rule and it serializes like them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Release", Value = 3)]
        Release = 3,
    }
}
