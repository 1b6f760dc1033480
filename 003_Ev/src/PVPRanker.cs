using UnityEngine;

/// <summary>
/// スコアボード用ユーザー情報
/// </summary>
public class PVPRanker
{
    /// <summary>
    /// ratio is the player's share of the score as a percentage.
    /// </summary>
    public int     rank        = 0; //順位
    public ulong   useruid     = 0; //ユーザーUID
    public int     leadercharId = 0; //リーダーキャラID
    public string  nickname    = string.Empty; //ニックネーム
    public int     score       = 0; //スコア
    public int     forceId     = 0; //陣営
    public float   ratio       = 0.0f; //スコア パーセンテージ
}
