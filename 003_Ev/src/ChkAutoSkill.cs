/*
 * Condition that reports the living owner unit's autoSkill flag. A missing container or owner, or
 * a dead owner, logs an error and yields false instead of the flag.
 */
using UnityEngine;
using Ev;

public class ChkAutoSkill : ExCondition 
{
	/// <summary>
	/// ChkAutoSkill.
	/// </summary>
    public ChkAutoSkill()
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

		return container.owner.Target.autoSkill;
	}
}
