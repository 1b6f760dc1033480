/*
 * Clears when any non-null unit in the current party slot has a characterId equal to goal.
 */
using System.Linq;

public class ChkMissionContainsCharacter : Mission
{
	public override bool isClear
	{
		get
		{
			return GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Where(x => x != null).Any(x => x.characterId == goal);
		}
	}

	public override void Run()
	{
		
	}
}
