using ProtoBuf;

namespace lego
{
    /// <summary>
    /// Zero is success and failures run from -1 to -8. Unlike other result enums, -1 is a general
    /// failure, not a packet error. The NORTATOR codes here are -4 to -7, not the numbers used in
    /// RetryInfinityFightResult, so compare by name rather than value.
    /// </summary>
    [ProtoContract(Name = @"ReviewRewardResult")]
    public enum ReviewRewardResult
    {
        [ProtoEnum(Name = @"REVIEW_REWARD_RESULT_OK", Value = 0)]
        REVIEW_REWARD_RESULT_OK = 0,
        [ProtoEnum(Name = @"REVIEW_REWARD_RESULT_FAIL", Value = -1)]
        REVIEW_REWARD_RESULT_FAIL = -1,
        [ProtoEnum(Name = @"REVIEW_REWARD_DB_ACCESS_ERROR", Value = -2)]
        REVIEW_REWARD_DB_ACCESS_ERROR = -2,
        [ProtoEnum(Name = @"REVIEW_REWARD_UNKNOWN_ERROR", Value = -3)]
        REVIEW_REWARD_UNKNOWN_ERROR = -3,
        [ProtoEnum(Name = @"REVIEW_REWARD_NORTATOR_HTTP_ERROR", Value = -4)]
        REVIEW_REWARD_NORTATOR_HTTP_ERROR = -4,
        [ProtoEnum(Name = @"REVIEW_REWARD_NORTATOR_URL_ERROR", Value = -5)]
        REVIEW_REWARD_NORTATOR_URL_ERROR = -5,
        [ProtoEnum(Name = @"REVIEW_REWARD_NORTATOR_API_ERROR", Value = -6)]
        REVIEW_REWARD_NORTATOR_API_ERROR = -6,
        [ProtoEnum(Name = @"REVIEW_REWARD_NORTATOR_CRITICAL_ERROR", Value = -7)]
        REVIEW_REWARD_NORTATOR_CRITICAL_ERROR = -7,
        [ProtoEnum(Name = @"REVIEW_REWARD_CASH_BLOCK_ERROR", Value = -8)]
        REVIEW_REWARD_CASH_BLOCK_ERROR = -8
    }
}
