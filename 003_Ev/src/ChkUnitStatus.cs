/*
 * Checks the owner's level, attack power and defence against thresholds copied from an AI
 * condition, all with the same compare type. Each threshold is optional, and every enabled one
 * must pass.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 유닛의 레벨, 공격력, 방어력을 체크
/// </summary>
public class ChkUnitStatus : ExCondition
{
	#region Fields

	public CompareTypes						compare				= CompareTypes.None;
	public int								level				= -1;
	public int								attackPower			= -1;
	public float							defencePoint		= -1;
	#endregion

	#region Overrides

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}

		level					= condition.level;
		attackPower				= condition.attackPower;
		defencePoint			= condition.defencePoint;
		compare					= condition.compare;

	}
	/// <summary>
	/// owner의 레벨, 공격력, 방어력을 체크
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
		// -1 disables the level and attack checks; with all three thresholds disabled the result
		// is true. Example: level 10 with the others at -1 compares only curLevel.
		if(-1 != level)
		{
			if(false == CompareExs.CompareEx(container.owner.Target.curLevel, compare, level))
			{
				return false;
			}
		}
		if(-1 != attackPower)
		{
			if(false == CompareExs.CompareEx(container.owner.Target.curAttackPower, compare, attackPower))
			{
				return false;
			}
		}
		// Defence is enabled by any value above -1, so -0.5 still runs the check.
		if(-1 < defencePoint)
		{
			if(false == CompareExs.CompareEx(container.owner.Target.curDefencePoint, compare, defencePoint))
			{
				return false;
			}
		}
		return true;
	}
	#endregion

}
