/*
 * Result codes for in-game raid packets, where 0 is success and -1 to -4 are errors.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RaidInGameResult")]
    public enum RaidInGameResult
    {
        [ProtoEnum(Name = @"RAID_INGAME_RESULT_OK", Value = 0)]
        RAID_INGAME_RESULT_OK = 0,
        [ProtoEnum(Name = @"RAID_INGAME_NO_ROOM_ERROR", Value = -1)]
        RAID_INGAME_NO_ROOM_ERROR = -1,
        [ProtoEnum(Name = @"RAID_INGAME_PACKET_ERROR", Value = -2)]
        RAID_INGAME_PACKET_ERROR = -2,
        [ProtoEnum(Name = @"RAID_INGAME_UNKNOWN_ERROR", Value = -3)]
        RAID_INGAME_UNKNOWN_ERROR = -3,
		[global::ProtoBuf.ProtoEnum(Name = @"RAID_INGAME_CANT_MATCH_INFO_ERROR", Value = -4)]
		RAID_INGAME_CANT_MATCH_INFO_ERROR = -4,
		/// <summary>
		/// The positive values report how the raid ended rather than a failure, so a check for
		/// negative codes treats both CLEAR outcomes as non-errors and RAID_INGAME_CLEAR_FAILURE is
		/// not an error code.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"RAID_INGAME_CLEAR_FAILURE", Value = 1)]
		RAID_INGAME_CLEAR_FAILURE = 1,
		[global::ProtoBuf.ProtoEnum(Name = @"RAID_INGAME_CLEAR_SUCCESS", Value = 2)]
		RAID_INGAME_CLEAR_SUCCESS = 2,
    }
}
