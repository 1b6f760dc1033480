/// <summary>
/// One PvP rank reward: the item box that the rank gives (item_box_id counts from 1).
/// </summary>
public class PvPRankReward
{
	public int item_box_id;
}

/// <summary>
/// What the PvP lobby shows for one rank reward: the boxes it holds, how many, and the count texts
/// of its items.
/// </summary>
public class PvPRankRewardBoxInfo
{
	public PvPRankRewardBox[] box;
	public int boxCount;
	public string item_CountStr = string.Empty;
	public string item_uniqueCountStr = string.Empty;
	public int item_BonusCount;
	public bool isCharacter;
}

/// <summary>
/// One item box of a PvP rank reward.
/// </summary>
public class PvPRankRewardBox
{
	public string itembox_item_name = string.Empty;
}
