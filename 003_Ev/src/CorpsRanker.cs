/*
 * Plain scoreboard row: rank, useruid, lcharacter_id, score, nickname and ratio.
 */
using UnityEngine;

/// <summary>
/// スコアボード用ユーザー情報
/// </summary>
public class CorpsRanker
{
    public int rank;
    public ulong useruid;
    public int lcharacter_id;
    public int score;
    public string nickname = string.Empty;
    public float ratio;
}
