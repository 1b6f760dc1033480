/// <summary>
/// Clears once MissionMgr's npcAllyCount reaches at least goal; Run does nothing.
/// </summary>
public class ChkMissionAllyCount : Mission
{
	public override bool isClear
	{
		get
		{
			return MissionMgr.instance.npcAllyCount >= goal;
		}
	}

	public override void Run()
	{
		
	}
}
