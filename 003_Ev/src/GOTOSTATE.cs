/// <summary>
/// How many states the battle result screen goes back (GameStateMgr.PrevState): the battle was
/// entered from World map, Dungeon, Adventure ready. WORLD: back to the adventure ready screen with the
/// stage the again/next/before buttons set (a repeated run goes on there, GameRoomState.OnLeave);
/// DUNGEON: back to the dungeon.
/// </summary>
public static class GOTOSTATE
{
	public const int DUNGEON = 2;
	public const int WORLD = 1;
}
