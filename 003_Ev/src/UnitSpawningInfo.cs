/*
 * Serializable spawn, disappear and max-spawn integers.
 */
using UnityEngine;

[System.Serializable]
public class UnitSpawningInfo
{
	public int spawn;
	public int disappear;
	public int maxSpawn;
}
