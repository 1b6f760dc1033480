/*
 * Result codes for starting a room's game, where 0 is success and -1 to -9 are failures.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RoomStartResult")]
    public enum RoomStartResult
    {
        [ProtoEnum(Name = @"ROOM_START_PACKET_RESULT_OK", Value = 0)]
        ROOM_START_PACKET_RESULT_OK = 0,
        /// <summary>
        /// Unlike most result enums here, -1 is the unknown error and there is no plain packet
        /// error; the PACKET in the names at -3 and -4 belongs only to the cost checks.
        /// </summary>
        [ProtoEnum(Name = @"ROOM_START_UNKNOWN_ERROR", Value = -1)]
        ROOM_START_UNKNOWN_ERROR = -1,
        /// <summary>
        /// The values -2 and -9 are separate members for users who are not ready, so both must be
        /// handled when checking for that case.
        /// </summary>
        [ProtoEnum(Name = @"ROOM_START_ALL_USER_NOT_READY_ERROR", Value = -2)]
        ROOM_START_ALL_USER_NOT_READY_ERROR = -2,
        [ProtoEnum(Name = @"ROOM_START_PACKET_COST_NOT_MATCH_ERROR", Value = -3)]
        ROOM_START_PACKET_COST_NOT_MATCH_ERROR = -3,
        [ProtoEnum(Name = @"ROOM_START_PACKET_COST_NOT_ENOUGH_ERROR", Value = -4)]
        ROOM_START_PACKET_COST_NOT_ENOUGH_ERROR = -4,
        [ProtoEnum(Name = @"ROOM_START_CAN_NOT_FIND_USER_ERROR", Value = -5)]
        ROOM_START_CAN_NOT_FIND_USER_ERROR = -5,
        [ProtoEnum(Name = @"ROOM_START_CAN_NOT_FIND_ROOM_ERROR", Value = -6)]
        ROOM_START_CAN_NOT_FIND_ROOM_ERROR = -6,
        [ProtoEnum(Name = @"ROOM_START_NOT_CHEIF_ERROR", Value = -7)]
        ROOM_START_NOT_CHEIF_ERROR = -7,
        [ProtoEnum(Name = @"ROOM_START_ALREADY_READIED_ERROR", Value = -8)]
        ROOM_START_ALREADY_READIED_ERROR = -8,
        [ProtoEnum(Name = @"ROOM_START_NOT_ALL_USER_READIED_ERROR", Value = -9)]
        ROOM_START_NOT_ALL_USER_READIED_ERROR = -9
    }
}
