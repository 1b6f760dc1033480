/*
 * Matches the owner's unit on job type, job sub type and character property type. None or 0 marks
 * a field as unset and skips it, each set field must equal the unit's value, and with no field set
 * the check passes.
 */
using Ev;
using UnityEngine;

public class ChkUnitType : ExCondition
{
	#region Fields

	public JobTypes							jobtype	= JobTypes.None;
	public JobSubTypes						jobSubType	= JobSubTypes.None;
	public int								characterPropertyType	= 0;
	#endregion

	#region Overrides

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}


		// Values are copied as given, so a condition that carries None or 0 clears that filter.
		jobtype						= condition.jobtype;
		jobSubType					= condition.jobSubType;
		characterPropertyType		= condition.characterPropertyType;

	}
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

		if(JobTypes.None != jobtype)
		{
			if(jobtype != container.owner.Target.jobType)
			{
				return false;
			}
		}
		if(JobSubTypes.None != jobSubType)
		{
			if(jobSubType != container.owner.Target.jobSubType)
			{
				return false;
			}
		}
		// Example: jobtype set, jobSubType None and characterPropertyType 0 compare only the job
		// type.
		if(0 != characterPropertyType)
		{
			if(characterPropertyType != container.owner.Target.characterPropertyType)
			{
				return false;
			}
		}
		return true;
	}
	#endregion
}
