/// <summary>
/// Clears while MissionMgr's isSwap stays false; Run does nothing.
/// </summary>
public class ChkMissionDontSwap : Mission
{
	public override bool isClear
	{
		get
		{
			return (false == MissionMgr.instance.isSwap);
		}
	}

	public override void Run()
	{
		
	}
}
