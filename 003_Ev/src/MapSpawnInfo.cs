/*
 * Serializable spawn rule: character and team types, prefab, level, area, AI key, NPC type, spawn
 * counts, delay and resen times, a camera preset with lerp times, and a respawn point at the
 * origin by default.
 */
using UnityEngine;

[System.Serializable]
public class MapSpawnInfo
{
	public CharacterTypes characterType = CharacterTypes.NPC;
	//================================================================
	//	NPCスポーン用情報
	//================================================================
	public string respawnObjectTagName = "Respawn";
	public string prefabName = string.Empty;
	public TeamTypes teamType;
	public LookTypes lookType;
    public string level  = string.Empty;
    public string areaName  = string.Empty;
    /// <summary>
    /// Counts and times are text: aiKey and keepSpawnCount default to "-1" and maxSpawnCount to
    /// "1", and a reader has to parse them.
    /// </summary>
    public string aiKey = "-1";
	public NPCTypes npcType = NPCTypes.Normal;
    public string maxSpawnCount  = "1";
    public string keepSpawnCount  = "-1";
    public string delayTime  = "0.0";
    public string resenTime  = "0.0";
	public string presetName = string.Empty;
    public string lerpDelayTime  = "0.0";
    public string lerpMoveTime  = "0.0";
	public Vector3 respawnPoint = Vector3.zero;

}
