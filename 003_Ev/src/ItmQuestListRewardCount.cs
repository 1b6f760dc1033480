/// <summary>
/// Defines a single member, MAX, whose integer value is three.
/// </summary>
public enum ItmQuestListRewardCount
{
	MAX = 3
}
