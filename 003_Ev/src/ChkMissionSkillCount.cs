/// <summary>
/// Clears while MissionMgr's currentskillCount stays at or below goal, so with a goal of 2, three
/// uses fail.
/// </summary>
public class ChkMissionSkillCount : Mission
{
	public override bool isClear
	{
		get
		{
			return MissionMgr.instance.currentskillCount <= goal;
		}
	}

	public override void Run()
	{
		
	}
}
