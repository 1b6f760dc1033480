/// <summary>
/// Progress (0 to 1) of the loading in hand.
/// </summary>
public static class LoadingManager
{
	public static float progress;
}
