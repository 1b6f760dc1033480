/*
 * Result codes for a player's ready request in a room, where 0 is success and -1 to -8 are
 * failures.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RoomReadyResult")]
    public enum RoomReadyResult
    {
        [ProtoEnum(Name = @"ROOM_READY_PACKET_RESULT_OK", Value = 0)]
        ROOM_READY_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"ROOM_READY_PACKET_ERROR", Value = -1)]
        ROOM_READY_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"ROOM_READY_UNKNOWN_ERROR", Value = -2)]
        ROOM_READY_UNKNOWN_ERROR = -2,
        /// <summary>
        /// Codes from -3 down reject the request because of room or user state (started game,
        /// missing room or user, CHEIF, already readied or cleared) rather than a malformed packet.
        /// </summary>
        [ProtoEnum(Name = @"ROOM_READY_GAME_ALREADY_STARTED_ERROR", Value = -3)]
        ROOM_READY_GAME_ALREADY_STARTED_ERROR = -3,
        [ProtoEnum(Name = @"ROOM_READY_CAN_NOT_FIND_ROOM_ERROR", Value = -4)]
        ROOM_READY_CAN_NOT_FIND_ROOM_ERROR = -4,
        [ProtoEnum(Name = @"ROOM_READY_CHEIF_CANNOT_READY_ERROR", Value = -5)]
        ROOM_READY_CHEIF_CANNOT_READY_ERROR = -5,
        [ProtoEnum(Name = @"ROOM_READY_ALREADY_READIED_ERROR", Value = -6)]
        ROOM_READY_ALREADY_READIED_ERROR = -6,
        [ProtoEnum(Name = @"ROOM_READY_ALREADY_CLEARD_ERROR", Value = -7)]
        ROOM_READY_ALREADY_CLEARD_ERROR = -7,
        [ProtoEnum(Name = @"ROOM_READY_CAN_NOT_FIND_USER_ERROR", Value = -8)]
        ROOM_READY_CAN_NOT_FIND_USER_ERROR = -8
    }
}
