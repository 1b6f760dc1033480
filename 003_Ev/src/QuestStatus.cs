/// <summary>
/// Quest status: a completed quest's reward can be taken (3 once it is taken).
/// </summary>
public enum QuestStatus
{
	QUEST_COMPLETE = 2,
}
