/*
 * Freezes the local player's unit: clears its target and target list, stops its movement, returns
 * it to idle if alive, and turns off input.
 */
using UnityEngine;
using Ev;

public class RunLockPosition : ExBehaviour
{
	public RunLockPosition() {}

	public override void RunBehaviour(ExContainer container)
	{
		var me = (Unit)UnitMgr.instance.me;
		if(null == me) 
		{
			DebugFileLogger.LogError("null == me");
			return;
		}
		
		if(me.container != null)
		{
			me.container.target = null;
			me.container.targetList.Clear();
		}
		
		me.ClearMovement();
		
		if(me.isAlive)
		{
			me.fsm.SetAction(FSMStateActionTypes.IdleAction, true, true, false);
		}
		
		InputMgr.instance.acceptInput = false;
	}
}
