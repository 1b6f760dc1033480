/*
 * Clears only when the current party has exactly goal non-null units with a nonzero unitInfoId, so
 * three such units and a goal of 4 fail.
 */
using System.Linq;

public class ChkMissionParty : Mission
{
	public override bool isClear
	{
		get
		{
			return GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo
				.Where(x => x != null)
				.Where(x => 0 != x.unitInfoId)
				.Count() == goal;
		}
	}

	public override void Run()
	{
		
	}
}
