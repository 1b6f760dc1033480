/*
 * Holds an id (-1 until set), NPC, boss and clear-round counts each paired with a score, and an
 * XML name.
 */
using UnityEngine;

public class InfinityDungeonInfo
{
	public int id			      = -1;
	public int npcEnemyCount	= 0;
	public int bossEnemyCount	= 0;
	public int clearRoundCount	= 0;
	public string xmlName		= string.Empty;
	public int npcEnemyScore	= 0;
	public int bossEnemyScore	= 0;
	public int clearRoundScore	= 0;
}
