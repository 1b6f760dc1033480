/*
 * Condition that passes when the living owner's unit satisfies SkillMgr.instance.CheckAnyBody; the
 * owner guards log and fail before the manager is consulted.
 */
using UnityEngine;
using Ev;

public class ChkAnybody : ExCondition
{
    public ChkAnybody()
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

		return SkillMgr.instance.CheckAnyBody(container.owner.Target);
	}
}
