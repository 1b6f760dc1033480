/*
 * Result codes for retrying an infinity fight: 0 is success and -1 to -14 are failures. Codes -1
 * to -3 share the layout of ResultInfinityFightResult, but the later codes do not line up with it;
 * the round number error is -7 here against -4 there.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RetryInfinityFightResult")]
    public enum RetryInfinityFightResult
    {
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_PACKET_RESULT_OK", Value = 0)]
        RETRY_INFINITY_FIGHT_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_PACKET_ERROR", Value = -1)]
        RETRY_INFINITY_FIGHT_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_DB_ACCESS_ERROR", Value = -2)]
        RETRY_INFINITY_FIGHT_DB_ACCESS_ERROR = -2,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_UNKNOWN_ERROR", Value = -3)]
        RETRY_INFINITY_FIGHT_UNKNOWN_ERROR = -3,
        /// <summary>
        /// The values -4 and -5 are two separate cost checks, not enough and not matched, and each
        /// has its own code.
        /// </summary>
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR", Value = -4)]
        RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR = -4,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR", Value = -5)]
        RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR = -5,
        /// <summary>
        /// The value -6 rejects a retry of a fight that has already been retried.
        /// </summary>
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR", Value = -6)]
        RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR = -6,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR", Value = -7)]
        RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR = -7,
        /// <summary>
        /// NOT_OPEN comes before NOT_ONGOING here, the reverse of their order in
        /// ResultInfinityFightResult.
        /// </summary>
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_NOT_OPEN_ERROR", Value = -8)]
        RETRY_INFINITY_FIGHT_NOT_OPEN_ERROR = -8,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR", Value = -9)]
        RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR = -9,
        /// <summary>
        /// -10 to -13 split NORTATOR failures into HTTP, URL, API and critical, so the cause can be
        /// told from the code alone.
        /// </summary>
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_NORTATOR_HTTP_ERROR", Value = -10)]
        RETRY_INFINITY_FIGHT_NORTATOR_HTTP_ERROR = -10,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_NORTATOR_URL_ERROR", Value = -11)]
        RETRY_INFINITY_FIGHT_NORTATOR_URL_ERROR = -11,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_NORTATOR_API_ERROR", Value = -12)]
        RETRY_INFINITY_FIGHT_NORTATOR_API_ERROR = -12,
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR", Value = -13)]
        RETRY_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR = -13,
        /// <summary>
        /// The cash block error is -14, after the NORTATOR codes, while RaidOutResult uses -6 and
        /// ReviewRewardResult uses -8 for their cash block errors.
        /// </summary>
        [ProtoEnum(Name = @"RETRY_INFINITY_FIGHT_CASH_BLOCK_ERROR", Value = -14)]
        RETRY_INFINITY_FIGHT_CASH_BLOCK_ERROR = -14
    }
}
