/*
 * Passes when the game sub type copied from an AI condition equals GameMain's current gameSubType.
 * The owner must be present and alive, and a null condition in Initialize leaves the field
 * unchanged.
 */
using UnityEngine;
using Ev;

public class ChkGameSubType : ExCondition
{
	#region Field

	public GameSubTypes				gameSubType;
	#endregion


	#region Overrides

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}

		gameSubType				 = condition.gameSubType;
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

		return (gameSubType == GameMain.instance.gameSubType);
	}
	#endregion
}
