/*
 * Behaviour that stores a target type and a position type taken from either AI or skill data. Both
 * Initialize overloads copy the same two fields. RunBehaviour runs the standard container and
 * owner checks, logging an error and returning when one fails.
 */
using UnityEngine;
using Ev;

public class RunSetUnitPosition : ExBehaviour
{
	/// <summary>
	/// Both values stay at their enum defaults until an Initialize overload succeeds; a null input
	/// leaves them unchanged.
	/// </summary>
	public SetUnitTargetTypes setUnitTargetType;
	public SetUnitPositionTypes setUnitPositionType;



    /// <summary>
    /// RunSetUnitPosition.
    /// </summary>
    public RunSetUnitPosition()
    {}

	public override void Initialize (AIInfo.AIList.StateAction.Expression.Behaviour behave)
	{
		if (null == behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		this.setUnitTargetType = behave.setUnitTargetType;
		this.setUnitPositionType = behave.setUnitPositionType;
	}

	public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if (null == behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		this.setUnitTargetType = behave.setUnitTargetType;
		this.setUnitPositionType = behave.setUnitPositionType;
	}

	public override void RunBehaviour(ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}

		if (null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return;
		}

		if (false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return;
		}
	}	
}
