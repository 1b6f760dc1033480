/*
 * Clears both current parties before the next legion. Each living unit is marked dead and plays
 * the disappear action, both party arrays are replaced with three empty slots, and legionSlot
 * becomes the current slot.
 */
using UnityEngine;
using Ev;

public class RunNextLegion : ExBehaviour
{
	public LegionSlot legionSlot;
	public RunNextLegion() {}

	public override void RunBehaviour(ExContainer container)
	{
		GameMain.instance.currentParty.Each(x=>
		                               {
			if(x != null)
			{
				if(x.isAlive)
				{
					x.isAlive = false;
					x.fsm.SetAction(FSMStateActionTypes.DisappearAction, true, false, false);
				}
			}
		});
		
		GameMain.instance.currentParty = new Unit[3];
		
		GameMain.instance.enemyPlayerParty.Each(x=>
		                                   {
			if(x != null)
			{
				if(x.isAlive)
				{
					x.isAlive = false;
					x.fsm.SetAction(FSMStateActionTypes.DisappearAction, true, false, false);
				}
			}
		});
		
		GameMain.instance.enemyPlayerParty = new Unit[3];
		GameMain.instance.currentLegionSlot = legionSlot;
	}
}
