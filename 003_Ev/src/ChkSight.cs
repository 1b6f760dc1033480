/*
 * Tests whether the container's target is inside the owner's sight radius. After the owner and
 * target checks it caches both units in fields, which OnDestroy clears, then compares the squared
 * distance with the squared sightRange.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 시야 안에 타겟이 들어왔는지 체크
/// </summary>
public class ChkSight : ExCondition
{
	#region Field

	private Unit m_TempMeUnit;
	private Unit m_TempEnemyUnit;

	private float m_TempSightRange;
	#endregion



	#region MonoBehaviour

	void OnDestroy()
	{
		m_TempMeUnit				= null;
		m_TempEnemyUnit				= null;
	}
	#endregion




	#region Overrides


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
		m_TempMeUnit					= container.owner.Target;
		if(null == m_TempMeUnit)
		{
			DebugFileLogger.LogError("m_TempMeUnit == null");
			return false;
		}


		// A missing or dead target is logged and fails.
		if(null == container.target)
		{
			DebugFileLogger.LogError("container.target == null");
			return false;
		}
		if(false == container.target.IsAlive)
		{
			DebugFileLogger.LogError("container.target.IsAlive == false");
			return false;
		}

		if(false == container.target.IsAlive)
		{
			DebugFileLogger.LogError("container.target.IsAlive");
			return false;
		}

		// The target's unit must also report isAlive, separately from the IsAlive of the target
		// wrapper.
		if(false == container.target.Target.isAlive)
		{
			DebugFileLogger.LogError("false == container.target.Target.isAlive");
			return false;
		}
		m_TempEnemyUnit					= container.target.Target;
		if(null == m_TempEnemyUnit)
		{
			DebugFileLogger.LogError("m_TempEnemyUnit == null");
			return false;
		}


		// Squaring both sides avoids a square root: sightRange 5 gives 25, so a target 4 away (16)
		// passes, while one exactly 5 away fails because the test is strict.
		m_TempSightRange			= m_TempMeUnit.unitInfo.sightRange * m_TempMeUnit.unitInfo.sightRange;
		if((m_TempEnemyUnit.transform.position - m_TempMeUnit.transform.position).sqrMagnitude < m_TempSightRange)
		{
			return true;
		}
		return false;
	}
	#endregion
}
