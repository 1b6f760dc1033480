/// <summary>
/// How many states the battle result screen goes back (GameStateMgr.PrevState): the battle was
/// entered from World map, Dungeon, Adventure ready.
/// </summary>
public static class GOTOSTATE
{
	public const int DUNGEON = 2;
	public const int WORLD = 3;
}
