/*
 * Dungeon and stage ids with their entry costs, plus a lego.Stage reference that stays null until
 * assigned.
 */
using UnityEngine;
using lego;

public class DungeonInfo
{
    public int dungeonId = 0;
	public int stageId = 0;
	public int entryInk = 0;
	public int entrySilver  = 0;
	public int entryFp		= 0;
	public int entryLuna	= 0;
	public int entryElementId = 0;
	public int entryElementCnt = 0;
	public lego.Stage stage;
}
