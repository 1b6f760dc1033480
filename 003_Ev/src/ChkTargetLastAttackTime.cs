/*
 * Compares how long ago, in round time, the container's target was last attacked with
 * lastAttackTime. Both Initialize overloads copy standard and compare the same way, from an AI
 * condition or a skill condition.
 */
using Ev;
using UnityEngine;

public class ChkTargetLastAttackTime : ExCondition
{
	/// <summary>
	/// 마지막 공격 이후 경과 시간의 기준값
	/// </summary>
	public float								lastAttackTime		= 0f;
	/// <summary>
	/// 비교 타입
	/// </summary>
	public CompareTypes							compare				= CompareTypes.None;

	#region Overrides

	/// <summary>
	/// A null condition is logged and keeps the current settings.
	/// </summary>
	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if (null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}

		lastAttackTime						= condition.standard;
		compare								= condition.compare;
	}
	public override void Initialize(SkillInfo.Skill.Expression.Condition condition)
	{
		if (null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}
		
		lastAttackTime						= condition.standard;
		compare								= condition.compare;
	}
	/// <summary>
	/// 타겟의 공격당한 시간을 check
	/// </summary>
	/// <param name="container"></param>
	/// <returns></returns>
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

		//목표가 유효한지 체크
		if(null == container.target)
		{
			return false;
		}
		if(false == container.target.IsAlive)
		{
			return false;
		}

		// A negative value from GetLastAttackTime is treated as having no record, and the check
		// fails.
		float fTempLastAttackTime		= container.GetLastAttackTime(container.target.Target);
		if(fTempLastAttackTime < 0f)
		{
			return false;
		}
		// Example: roundTime 30 and a last attack at 27 give 3 seconds elapsed, which is compared
		// against lastAttackTime.
		float fTempRoundTime	= GameTime.roundTime - fTempLastAttackTime;
		return CompareExs.CompareEx(fTempRoundTime, compare, lastAttackTime);
	}
	#endregion
}
