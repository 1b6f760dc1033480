/*
 * Serializable parameters for running one map event: a condition type with a positive flag, the
 * execute type, the arriving character, NPC and team types, area and prefab names, a message, a
 * camera preset with lerp times, and a nested sound record. Numbers are kept as text with decimal
 * defaults, so readers have to parse them.
 */
using UnityEngine;

[System.Serializable]
public class MapEventExcuteProperty  
{
    //===================================
    //	共通情報
    //===================================
    public MapEventConditionTypes   conditionType;
    /// <summary>
    /// Defaults to true, while the enum fields around it have no initializer and start at their
    /// zero value.
    /// </summary>
    public bool isPositive                        = true;
    public MapEventExcuteTypes      excuteType;


    //===================================
    //	通過イベント実行用情報
    //===================================
    public CharacterTypes arriveCharacterType;
    public NPCTypes arriveNPCType;
    public TeamTypes arriveTeamType;

    //===================================
    //	共通情報
    //===================================
    public string arriveAreaName = string.Empty;

    //===================================
    //	共通情報
    //===================================
    public string arrivePrefabName = string.Empty;
    public string arriveUnit       = "0.0";

    
    /// <summary>
    /// メッセージ.
    /// </summary>
    public string message          = string.Empty;
    
    //===================================
    //	プリセットカメライベント実行用情報
    //===================================
    public string presetName = string.Empty;
    public string lerpDelayTime   = "0.0";
    public string lerpMoveTime    = "0.0";

    //===================================
    //	サウンド再生情報
    //===================================
    public MapSoundProperty mapSoundProperty = new MapSoundProperty();
}
