/*
 * Clears when every non-null unit's characterPropertyType equals missionData.propertyType cast to
 * int; a party with no units also clears.
 */
using System.Linq;


public class ChkMissionProperty : Mission
{
	public override bool isClear
	{
		get
		{
			return false == (true == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo
				.Where(x => x != null)
				.Any(x => x.characterPropertyType != (int)missionData.propertyType));
		}
	}

	public override void Run()
	{
		
	}
}
