/*
 * Result codes for a raid-out packet: 0 is success and -1 to -9 are failures, covering ink,
 * latency, duplicate connection, cost, cash block, NORTATOR and penalty cases.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RaidOutResult")]
    public enum RaidOutResult
    {
        [ProtoEnum(Name = @"RAID_OUT_PACKET_RESULT_OK", Value = 0)]
        RAID_OUT_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RAID_OUT_NOT_ENOUGHT_INK", Value = -1)]
        RAID_OUT_NOT_ENOUGHT_INK = -1,
        [ProtoEnum(Name = @"RAID_OUT_TOO_HIGH_LATENCY", Value = -2)]
        RAID_OUT_TOO_HIGH_LATENCY = -2,
        [ProtoEnum(Name = @"RAID_OUT_DUPLICATED_CONNECTION", Value = -3)]
        RAID_OUT_DUPLICATED_CONNECTION = -3,
        [ProtoEnum(Name = @"RAID_OUT_UNKNOWN_ERROR", Value = -4)]
        RAID_OUT_UNKNOWN_ERROR = -4,
        [ProtoEnum(Name = @"RAID_OUT_COST_NOT_MATCH", Value = -5)]
        RAID_OUT_COST_NOT_MATCH = -5,
        [ProtoEnum(Name = @"RAID_OUT_CASH_BLOCK_ERROR", Value = -6)]
        RAID_OUT_CASH_BLOCK_ERROR = -6,
        /// <summary>
        /// These NORTATOR API and critical codes are -7 and -8, while RetryInfinityFightResult uses
        /// -12 and -13 for its matching members, so match such codes by name, not value.
        /// </summary>
        [ProtoEnum(Name = @"RAID_OUT_NORTATOR_API_ERROR", Value = -7)]
        RAID_OUT_NORTATOR_API_ERROR = -7,
        [ProtoEnum(Name = @"RAID_OUT_NORTATOR_API_CRITICAL_ERROR", Value = -8)]
        RAID_OUT_NORTATOR_API_CRITICAL_ERROR = -8,
		[global::ProtoBuf.ProtoEnum(Name = @"RAID_OUT_PENALTY", Value = -9)]
		RAID_OUT_PENALTY = -9,
    }
}
