/*
 * Raid invite result codes with the same layout as RaidChatResult: 0 for success, -1 for a packet
 * error and -2 for an unknown error.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RaidInviteResult")]
    public enum RaidInviteResult
    {
        [ProtoEnum(Name = @"RAID_INVITE_PACKET_RESULT_OK", Value = 0)]
        RAID_INVITE_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RAID_INVITE_PACKET_ERROR", Value = -1)]
        RAID_INVITE_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RAID_INVITE_UNKNOWN_ERROR", Value = -2)]
        RAID_INVITE_UNKNOWN_ERROR = -2
    }
}
