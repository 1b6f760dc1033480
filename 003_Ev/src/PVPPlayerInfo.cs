using UnityEngine;

/// <summary>
/// The player's PVP totals for their force.
/// </summary>
public class PVPPlayerInfo
{
    public int forceId; /// 陣営ID
    public int currentScore; /// スコア
    public int enterCount; /// 参戦回数
    public int winCount; /// 勝利数
    public int bestContinueWinCount; /// 最大連勝数
    public int currentContinueWinCount; /// 現在の連勝数
}
