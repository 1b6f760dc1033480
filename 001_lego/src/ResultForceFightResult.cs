/*
 * Result codes for the force fight result packet; 0 is success and the failures run from -1 to -5.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"ResultForceFightResult")]
    public enum ResultForceFightResult
    {
        [ProtoEnum(Name = @"RESULT_FORCE_FIGHT_PACKET_RESULT_OK", Value = 0)]
        RESULT_FORCE_FIGHT_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RESULT_FORCE_FIGHT_PACKET_ERROR", Value = -1)]
        RESULT_FORCE_FIGHT_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RESULT_FORCE_FIGHT_DB_ACCESS_ERROR", Value = -2)]
        RESULT_FORCE_FIGHT_DB_ACCESS_ERROR = -2,
        [ProtoEnum(Name = @"RESULT_FORCE_FIGHT_UNKNOWN_ERROR", Value = -3)]
        RESULT_FORCE_FIGHT_UNKNOWN_ERROR = -3,
        /// <summary>
        /// The fight-state errors -4 and -5 come after the unknown error at -3, so the catch-all is
        /// not the lowest value in this enum.
        /// </summary>
        [ProtoEnum(Name = @"RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR", Value = -4)]
        RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR = -4,
        [ProtoEnum(Name = @"RESULT_FORCE_FIGHT_NOT_OPEN_ERROR", Value = -5)]
        RESULT_FORCE_FIGHT_NOT_OPEN_ERROR = -5
    }
}
