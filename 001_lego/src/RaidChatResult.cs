/*
 * Raid chat packet result codes: 0 means success, and the negative values are failures, with -1 a
 * packet error and -2 an unknown error.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RaidChatResult")]
    public enum RaidChatResult
    {
        [ProtoEnum(Name = @"RAID_CHAT_PACKET_RESULT_OK", Value = 0)]
        RAID_CHAT_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RAID_CHAT_PACKET_ERROR", Value = -1)]
        RAID_CHAT_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RAID_CHAT_UNKNOWN_ERROR", Value = -2)]
        RAID_CHAT_UNKNOWN_ERROR = -2
    }
}
