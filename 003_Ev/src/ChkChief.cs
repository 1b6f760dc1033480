/*
 * Passes only for a present, live owner while GameMain.instance.isMaster is set; a missing
 * GameMain instance fails without a log entry.
 */
using UnityEngine;
using Ev;

public class ChkChief : ExCondition
{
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
		if(null == GameMain.instance)
			return false;

		return GameMain.instance.isMaster;
	}
	#endregion
}
