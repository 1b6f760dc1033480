/*
 * Result codes for a force-condition request: 0 is success, -1 a packet error, -2 a database
 * access error and -3 an unknown error, matching the first four ResultForceFightResult codes.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"ResultForceCondition")]
    public enum ResultForceCondition
    {
        [ProtoEnum(Name = @"FORCE_CONDITION_PACKET_RESULT_OK", Value = 0)]
        FORCE_CONDITION_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"FORCE_CONDITION_PACKET_ERROR", Value = -1)]
        FORCE_CONDITION_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"FORCE_CONDITION_DB_ACCESS_ERROR", Value = -2)]
        FORCE_CONDITION_DB_ACCESS_ERROR = -2,
        [ProtoEnum(Name = @"FORCE_CONDITION_UNKNOWN_ERROR", Value = -3)]
        FORCE_CONDITION_UNKNOWN_ERROR = -3
    }
}
