/// <summary>
/// Clears while MissionMgr.useSkill is false; CheckUseSkill sets it true when a matching skill is
/// used.
/// </summary>
public class ChkMissionSkillType : Mission
{
	public override bool isClear
	{
		get
		{
			return MissionMgr.instance.useSkill == false;
		}
	}

	public override void Run()
	{
		
	}
}
