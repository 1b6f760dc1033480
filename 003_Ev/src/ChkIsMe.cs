/*
 * Returns the isMe flag of the owner's unit; a missing container or owner, or a dead owner, is
 * logged and fails.
 */
using UnityEngine;
using Ev;

public class ChkIsMe : ExCondition
{
	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		if(null == container.owner)
		{
			DebugFileLogger.LogError("null == container.owner");
			return false;
		}
		if(false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("false == container.owner.IsAlive");
			return false;
		}
		return container.owner.Target.isMe;
	}
}
