/*
 * Result codes for joining a host's raid room: 0 is success and -1 to -5 are failures, with the
 * room-full, room-started and missing-host checks between the packet error and the unknown error
 * at -5.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RaidInResult")]
    public enum RaidInResult
    {
        [ProtoEnum(Name = @"RAID_IN_PACKET_RESULT_OK", Value = 0)]
        RAID_IN_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RAID_IN_PACKET_ERROR", Value = -1)]
        RAID_IN_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RAID_IN_HOST_ROOM_IS_FULL", Value = -2)]
        RAID_IN_HOST_ROOM_IS_FULL = -2,
        [ProtoEnum(Name = @"RAID_IN_HOST_ROOM_IS_STARTED", Value = -3)]
        RAID_IN_HOST_ROOM_IS_STARTED = -3,
        [ProtoEnum(Name = @"RAID_IN_NO_HOST_USER_ERROR", Value = -4)]
        RAID_IN_NO_HOST_USER_ERROR = -4,
        [ProtoEnum(Name = @"RAID_IN_UNKNOWN_ERROR", Value = -5)]
        RAID_IN_UNKNOWN_ERROR = -5
    }
}
