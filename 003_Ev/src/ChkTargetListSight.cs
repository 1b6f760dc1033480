/*
 * Passes when at least one entry in the container's target list is within the owner's sight
 * radius. An empty list, or one holding only null entries or entries without a unit, fails.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 타겟 리스트의 시야 체크
/// </summary>
public class ChkTargetListSight : ExCondition
{
	#region Field

	private Unit m_TempMeUnit;


	private float m_TempSightRange;
	#endregion

	#region MonoBehaviour

	void OnDestroy()
	{
		m_TempMeUnit				= null;
	}
	#endregion






	#region Overrides

	/// <summary>
	/// 리스트 상대들을 정보를 체크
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
		
		m_TempMeUnit					= container. owner.Target;
		if(null == m_TempMeUnit)
		{
			DebugFileLogger.LogError("m_TempMeUnit == null");
			return false;
		}
		
		// Set to true by any in-range entry; later out-of-range entries never reset it.
		bool isSuccess					= false;

		container.targetList.Each(x =>
		{
			// Squared range is compared with squared distance under a strict test: sightRange 6
			// gives 36, so a target exactly 6 away does not count.
			m_TempSightRange			= m_TempMeUnit.unitInfo.sightRange * m_TempMeUnit.unitInfo.sightRange;
			if(null != x && null != x.Target)
			{
				if((x.Target.transform.position - m_TempMeUnit.transform.position).sqrMagnitude < m_TempSightRange)
				{
					isSuccess			= true;
				}
			}
		});

		return isSuccess;
	}
	#endregion
}
