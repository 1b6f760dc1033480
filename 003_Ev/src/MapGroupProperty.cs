/*
 * Serializable holder for one Pathfinding.LineTypes value, reached through a using alias.
 */
using UnityEngine;
using LineTypes = Pathfinding.LineTypes;

[System.Serializable]
public class MapGroupProperty
{
	public LineTypes lineType;
}
