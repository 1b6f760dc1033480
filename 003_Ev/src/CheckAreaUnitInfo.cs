/*
 * Serializable record of the unit that passed an area check; unitId -1 means none is set.
 */
using UnityEngine;

[System.Serializable]
public class CheckAreaUnitInfo
{
	// 通過イベント身内
	public CharacterTypes arriveCharacterType;
    public NPCTypes       arriveNPCType;
	public TeamTypes      arriveTeamType;

	public int    unitId        = -1;
	public string prefabName    = string.Empty;
}
