using UnityEngine;

/// <summary>
/// The player's corps totals, for today, for yesterday and overall.
/// </summary>
public class CorpsPlayerInfo
{
    public int currentScore; /// スコア
    public int enterCount; /// 参戦回数
    public int todayEnterCount; /// 当日の参戦回数
    public int winCount; /// 勝利数
    public int currentContinueWinCount; /// 現在の連勝数
    public int todayMedal; /// 当日の獲得PT
    public int yesterdayMedal; /// 昨日の獲得PT
}
