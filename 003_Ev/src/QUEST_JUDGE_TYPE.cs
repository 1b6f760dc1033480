/// <summary>
/// How QUEST_INFO.judge_type ranks a quest: TIME quests are ordered by their clear time
/// (time_value).
/// </summary>
public enum QUEST_JUDGE_TYPE
{
	TIME = 1,
}
