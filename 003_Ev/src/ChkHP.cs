/*
 * Compares the owner's current HP with a threshold that is either a fraction of max HP or an
 * absolute amount, as isPercentValue selects. Initialize copies all three settings from an AI
 * condition.
 */
using Ev;
using UnityEngine;

public class ChkHP : ExCondition
{
	#region Field

	public float							standard				= 0f;
	public CompareTypes						compare					= CompareTypes.None;

	private float							m_TempHP;
	public bool								isPercentValue			= true;
	#endregion


	#region Overrides

	public override  void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if (null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}

		isPercentValue				= condition.isPercentValue;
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
		// Percent mode scales standard by curMaxHP, so curMaxHP 200 and standard 0.3 give 60;
		// absolute mode uses standard as it is.
		m_TempHP					= (isPercentValue == true) 
										? (container.owner.Target.curMaxHP * standard) 
										: standard;
		return CompareExs.CompareEx((float)container.owner.Target.curHP, compare, m_TempHP);
	}
	#endregion
}
