/*
 * Passes when the owner is alive and its skill cool-time list holds at least one non-null entry.
 */
using UnityEngine;
using System.Linq;
using Ev;

/// <summary>
///  스킬 사용가능여부를 체크하는 컨디션
/// </summary>
public class ChkHaveSkill : ExCondition
{
	#region Function
	//---------------------------------------------------
	void OnDestroy()
	{

	}
	//---------------------------------------------------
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



		// Any returns false for an empty collection, so an owner with no cool-time entries fails.
		return container.owner.Target.privateSkillIinfo.coolTimeInfo.Any(x => ((null == x) ? (false) : (true)));
	}
	#endregion
}
