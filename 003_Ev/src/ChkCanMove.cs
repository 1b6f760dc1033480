/*
 * Condition that passes when the living owner's unit has a pending nextMovePos. Unlike several
 * similar checks, it also logs and fails when the owner's Target is null.
 */
using UnityEngine;
using Ev;

public class ChkCanMove : ExCondition 
{
	/// <summary>
	/// ChkCanMove.
	/// </summary>
    public ChkCanMove()
    {}

	/// <summary>
	/// CheckCondition.
	/// </summary>
	public override bool CheckCondition(ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}

		if (null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return false;
		}

		if (false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return false;
		}

		if (null == container.owner.Target) 
		{
			DebugFileLogger.LogError("container.owner.Target == null");
			return false;
		}

		// nextMovePos is nullable, so HasValue is the whole test; its coordinates are not
		// inspected.
		if(container.owner.Target.nextMovePos.HasValue)
			return true;

		return false;
	}
}
