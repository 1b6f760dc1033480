/*
 * Clears when every non-null unit in the current party slot matches missionData.jobSubType, so a
 * party with no units also clears.
 */
using System.Linq;

public class ChkMissionJobSubType : Mission
{
	public override bool isClear
	{
		get
		{
			return false == (true == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo
				.Where(x => x != null)
				.Any(x => x.jobSubType != missionData.jobSubType));

		}
	}

	public override void Run()
	{
		
	}
}
