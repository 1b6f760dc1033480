/// <summary>
/// Bits of GameMain.controlFlag (the server's contents-off list) that lock lobby features.
/// </summary>
public static class LOCK_CONTROL
{
	public const int RAID = (int)ControlFlagIndex.OFF_GET_RAID_SERVER;
	public const int SPECIAL_RAID = (int)ControlFlagIndex.OFF_GET_RAID_SERVER;
}
