/*
 * Condition that passes when the owner is alive, a live target is set and attackerList is
 * non-empty, and the attacker picked by GetMaxAggroAttackerInfo is aiming at the same unit as the
 * container's target.
 */
using UnityEngine;
using System;
using Ev;

public class ChkAggroTarget : ExCondition 
{
	/// <summary>
	/// ChkAggroTarget.
	/// </summary>
    public ChkAggroTarget()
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

		if (0 == container.attackerList.Count)
			return false;

		AttackerInfo attacker = container.GetMaxAggroAttackerInfo();
		if (null == attacker)
			return false;

		// Units are matched by id, so two wrappers around the same unit compare equal. A null pick
		// above fails the check.
		return attacker.attacker.Target.id == container.target.Target.id;
	}
}
