/*
 * Clears when every non-null unit in the current party slot has a rarity equal to goal.
 */
using System.Linq;

public class ChkMissionRarity : Mission
{
	public override bool isClear
	{
		get
		{
			return false == (true == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo
				.Where(x => x != null)
				.Any(x => x.rarity != goal));
		}
	}

	public override void Run()
	{
		
	}
}
