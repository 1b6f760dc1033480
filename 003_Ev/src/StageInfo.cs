/*
 * Stage setup: uid and id, drop rate, time bonus, round XML name, three numbered reward slots,
 * four experience values, silver and max silver, and clear experience.
 */
using UnityEngine;

public class StageInfo
{
    public int stageUid = 0;
    public int stageID  = 0;
	public int prob		= 0;		// ドロ率
	public int gradeTime = 0;		// タイムボーナス
	public string  roundXmlName = string.Empty;	//ラウンドのxmlファイル名
	/// <summary>
	/// Slots line up by number: rewardType1 goes with rewardId1 and rewardCount1, and every slot
	/// starts at None and 0.
	/// </summary>
	public StageRewardType rewardType1 = StageRewardType.None;
	public StageRewardType rewardType2 = StageRewardType.None;
	public StageRewardType rewardType3 = StageRewardType.None;
	public int rewardId1        = 0;
	public int rewardId2        = 0;
	public int rewardId3        = 0;
	public int rewardCount1     = 0;
	public int rewardCount2     = 0;
	public int rewardCount3     = 0;
	public int rewardExp1 = 0;
	public int rewardExp2 = 0;
	public int rewardExp3 = 0;
	public int rewardExp4 = 0;
	public int rewardSilver = 0;
	public int rewardmaxSilver = 0;
	public int clear_exp = 0;
}
