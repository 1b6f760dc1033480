/*
 * Map icon placement for a dungeon: page, icon name (null until set), x and y position, and an
 * event flag.
 */
using UnityEngine;

public class WorldMapInfo
{
	public int dungeonId = 0;
	public int mapPage		= 0;
	public string iconName;
	public int iconX		= 0;
	public int iconY		= 0;
    public int isEvent      = 0;
}
