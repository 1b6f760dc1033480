/// <summary>
/// States shared by the PvP screens.
/// </summary>
public static class GUIBase_PVP
{
	/// <summary>
	/// The reward list shown in the PvP lobby's reward dialog.
	/// </summary>
	public enum State
	{
		Rank_Reward,
		Join_Reward,
	}
}
