/// <summary>
/// Clears once MissionMgr's currentNPCDie reaches goal or more; Run does nothing.
/// </summary>
public class ChkMissionNPCDieCount : Mission
{
	public override bool isClear
	{
		get
		{
			return MissionMgr.instance.currentNPCDie >= goal;
		}
	}

	public override void Run()
	{
		
	}
}
