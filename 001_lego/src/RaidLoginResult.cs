/*
 * Raid login result codes, where 0 is success and the failures are negative.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RaidLoginResult")]
    public enum RaidLoginResult
    {
        [ProtoEnum(Name = @"RAID_LOGIN_PACKET_RESULT_OK", Value = 0)]
        RAID_LOGIN_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"RAID_LOGIN_PACKET_ERROR", Value = -1)]
        RAID_LOGIN_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"RAID_LOGIN_TOKEN_ERROR", Value = -2)]
        RAID_LOGIN_TOKEN_ERROR = -2,
        [ProtoEnum(Name = @"RAID_LOGIN_UNKNOWN_ERROR", Value = -3)]
        RAID_LOGIN_UNKNOWN_ERROR = -3,
        /// <summary>
        /// The server-full error is -4, after the unknown error at -3, so the most negative value
        /// is not the catch-all here.
        /// </summary>
        [ProtoEnum(Name = @"RAID_LOGIN_SERVER_IS_FULL_ERROR", Value = -4)]
        RAID_LOGIN_SERVER_IS_FULL_ERROR = -4
    }
}
