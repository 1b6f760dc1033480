/*
 * Reflects GameMain's activePortal flag; only a null container is rejected, and no owner is
 * checked.
 */
using UnityEngine;
using Ev;

public class ChkPortalActive : ExCondition
{
	 #region MonoBehaviour

	void OnDestroy()
	{
		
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
		return GameMain.instance.activePortal;
	}
	#endregion
}
