/// <summary>
/// Clears once MissionMgr's currentMaxComboCount is at least goal; Run does nothing.
/// </summary>
public class ChkMissionCombo : Mission
{
	public override bool isClear
	{
		get
		{
			return MissionMgr.instance.currentMaxComboCount >= goal;
		}
	}

	public override void Run()
	{
		
	}
}
