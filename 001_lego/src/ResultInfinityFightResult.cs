/*
 * Result codes for the infinity fight result packet: 0 is success and -1 to -7 are failures, with
 * -1 to -3 laid out as in ResultForceFightResult.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"ResultInfinityFightResult")]
    public enum ResultInfinityFightResult
    {
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_PACKET_RESULT_OK", Value = 0)]
        RESULT_INFINITY_FIGHT_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_PACKET_ERROR", Value = -1)]
        RESULT_INFINITY_FIGHT_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_DB_ACCESS_ERROR", Value = -2)]
        RESULT_INFINITY_FIGHT_DB_ACCESS_ERROR = -2,
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_UNKNOWN_ERROR", Value = -3)]
        RESULT_INFINITY_FIGHT_UNKNOWN_ERROR = -3,
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR", Value = -4)]
        RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR = -4,
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR", Value = -5)]
        RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR = -5,
        /// <summary>
        /// Here NOT_ONGOING is -6 and NOT_OPEN is -7, while ResultForceFightResult uses -4 and -5
        /// and RetryInfinityFightResult uses -9 and -8, so these state errors share names but not
        /// numbers.
        /// </summary>
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR", Value = -6)]
        RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR = -6,
        [ProtoEnum(Name = @"RESULT_INFINITY_FIGHT_NOT_OPEN_ERROR", Value = -7)]
        RESULT_INFINITY_FIGHT_NOT_OPEN_ERROR = -7
    }
}
