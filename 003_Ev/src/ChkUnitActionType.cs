/*
 * Passes when the action now running in the owner's FSM state has the configured action type.
 * CheckCondition walks owner, unit, fsm, current state and current action, logging and failing at
 * the first null link.
 */
using Ev;
using UnityEngine;

public class ChkUnitActionType : ExCondition
{
	#region Fields

	public FSMStateActionTypes				actionType		= FSMStateActionTypes.None;
	#endregion

	#region Overrides

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}
		// None is refused and logged, which leaves actionType at its previous value; that value
		// defaults to None.
		if(FSMStateActionTypes.None == condition.fsmStateActionType)
		{
			DebugFileLogger.LogError("FSMStateActionTypes.None == condition.fsmStateActionType");
			return;
		}

		actionType		= condition.fsmStateActionType;
	}

	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		if(null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return false;
		}
		if(false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return false;
		}
		if(null == container.owner.Target)
		{
			DebugFileLogger.LogError("container.owner.Target == null");
			return false;
		}
		if(null == container.owner.Target.fsm)
		{
			DebugFileLogger.LogError("null == container.owner.Target.fsm");
			return false;
		}
		if(null == container.owner.Target.fsm.currentState)
		{
			DebugFileLogger.LogError("null == container.owner.Target.fsm.currentState");
			return false;
		}
		if(null == container.owner.Target.fsm.currentState.currentAction)
		{
			DebugFileLogger.LogError("null == container.owner.Target.fsm.currentState.currentAction");
			return false;
		}

		// While actionType is still None, this passes only if the current action's type is None
		// too.
		return (container.owner.Target.fsm.currentState.currentAction.actionType == actionType);
	}
	#endregion
}
