/*
 * Condition that passes when the living owner's unit has an attackMaterial assigned; after the
 * usual owner guards, the result is just that null test.
 */
using UnityEngine;
using Ev;

public class ChkAttackMaterial : ExCondition
{
    public ChkAttackMaterial()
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

		return (null != container.owner.Target.attackMaterial);
	}
}
