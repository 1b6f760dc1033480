/// <summary>
/// A quest's status as the server and the quest master data (initial_status) give it: 0 not yet
/// taken or ready, 1 unlocked and in progress, 2 done with its reward to take, 3 reward taken
/// (cleared).
/// </summary>
public enum QUEST_STATUS
{
	Lock = 0,
	Ready = 0,
	Unlock = 1,
	Reward = 2,
	Complete = 2,
	Clear = 3,
}
