/*
 * Condition that passes when the owner is alive and a target is set whose wrapper and underlying
 * unit both report alive.
 */
using UnityEngine;
using Ev;

public class ChkAliveUnit : ExCondition 
{
	/// <summary>
	/// ChkAliveUnit.
	/// </summary>
    public ChkAliveUnit()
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

		// The unit's own isAlive flag is a separate value from the wrapper's IsAlive above, so it
		// is checked too; either one being false fails.
		if(false == container.target.Target.isAlive)
			return false;

		return true;
	}
}
