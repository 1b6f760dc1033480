/*
 * Measures how long the owner's unit has been chasing: the current play time minus the unit's
 * chasingTime, compared with standard using the configured compare type. Initialize copies both
 * settings from an AI condition.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 어태커가 타겟을 추격한 시간
/// </summary>
public class ChkChasingTime : ExCondition
{
	#region Field

	public float							standard				= 0;
	public CompareTypes						compare					= CompareTypes.None;

	private float							m_TempTime;
	#endregion

	#region Overrides

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if (null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}

		standard					= condition.standard;
		compare						= condition.compare;
	}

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
		// Example: playTime 12.5 and chasingTime 10 give 2.5, which is then compared against
		// standard.
		m_TempTime					= GameTime.playTime - container.owner.Target.chasingTime;
		return CompareExs.CompareEx(m_TempTime, compare, standard);
	}
	#endregion

}
