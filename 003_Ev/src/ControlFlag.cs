/// <summary>
/// Bits of GameMain.controlFlag (the server's contents-off list) that lock the character and
/// equipment features of the party screen.
/// </summary>
public static class ControlFlag
{
	public const int awaken = (int)ControlFlagIndex.OFF_CHARACTER_AWAKEN;
	public const int itemCombine = (int)ControlFlagIndex.OFF_CHARACTER_COMBINE;
	public const int reinforce = (int)ControlFlagIndex.OFF_CHARACTER_REINFORCE;
	public const int equipmentReinforce = (int)ControlFlagIndex.OFF_EQUIPMENT_REINFORCE;
}
