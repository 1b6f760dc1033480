/*
 * Carries one character's album entry as plain public fields, each starting at zero, empty text or
 * one.
 */
using UnityEngine;

public class AlbumInfo
{
	public int unitInfoId 				= 0;				//キャラクター情報ＩＤ
	public int rarity 					= 0;				//レアリティ
	public int maxLevel					= 0;				//最大レベル
	public int ap                       = 0;				//攻撃力
	public int dp 					    = 0;				//防御力
	public int hp 					    = 0;				//ＨＰ
	public string unitName              = string.Empty;		//キャラネーム
 	public string prefabName 		    = string.Empty;		//ファイル名
    public int charFsmId                = 0;                //キャラクターFSMId
    public string jobSubType  = string.Empty;       // ジョブの性格
    public int characterPropertyType    = 0;    //クラス属性

    /// <summary>
    /// The three lobby scale factors start at 1, so an entry never given lobby scales keeps unit
    /// size on every axis.
    /// </summary>
    public float lobbyScaleX = 1f;
    public float lobbyScaleY = 1f;
    public float lobbyScaleZ = 1f;

}
