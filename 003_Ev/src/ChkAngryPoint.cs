/*
 * Condition that passes when the living owner's unit has gathered enough angry points; it uses the
 * same owner guards as the other checks.
 */
using UnityEngine;
using Ev;

public class ChkAngryPoint : ExCondition
{
    public ChkAngryPoint()
    {}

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

		// The threshold is inclusive: 3 passes and 2 fails.
		return (3 <= container.owner.Target.curAngryPoint);
	}
}
