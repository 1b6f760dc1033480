/*
 * Passes when the container holds a target whose wrapper and unit both report alive; the owner
 * must be alive as well.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 타겟 대상이 있는지 체크
/// </summary>
public class ChkTarget : ExCondition
{
	#region Overrides

	/// <summary>
	/// 타겟이 있는지 없는지
	/// </summary>
	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		if(null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return false;
		}
		if(false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return false;
		}

		// Unlike the owner checks, a missing or dead target fails without a log entry.
		if(null == container.target)
		{
			return false;
		}
		if(false == container.target.IsAlive)
		{
			return false;
		}
		
		return container.target.Target.isAlive;
	}
	#endregion
}
