/// <summary>
/// Names three in-game loading animation entries, numbered zero through two.
/// </summary>
public enum InGameLoadingAnimation
{
	ingame_title_label,
	ingame_title_back,
	ingame_pvp_vs
}
