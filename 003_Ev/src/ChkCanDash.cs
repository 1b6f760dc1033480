/*
 * Condition that passes when more than dashAbleTime seconds have gone by since the owner unit's
 * dashLastTime.
 */
using UnityEngine;
using Ev;

public class ChkCanDash : ExCondition
{
    public ChkCanDash()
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

        // Example: with dashAbleTime 2, a last dash at 10 and Time.time at 12.5, the elapsed 2.5
        // passes. A dashLastTime of exactly 0 fails no matter how much time has elapsed.
        if (container.owner.Target.dashAbleTime < Time.time - container.owner.Target.dashLastTime)
		{
            if (0.0f == container.owner.Target.dashLastTime)
                return false;

            return true;
		}

		return false;
	}
}
