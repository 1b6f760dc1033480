/*
 * Condition that passes only when the owner is alive, a live target is set and the container's
 * attackerList holds at least one entry.
 */
using UnityEngine;
using Ev;

public class ChkAggro : ExCondition 
{
	/// <summary>
	/// ChkAggro.
	/// </summary>
    public ChkAggro()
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

		if (null == container.target)
			return false;

		if (false == container.target.IsAlive)
			return false;

		// An empty attackerList fails even when the target is valid. A missing or dead target
		// above also fails, but without logging, unlike the owner checks.
		return 0 < container.attackerList.Count;
	}
}
