/*
 * Passes when the map effect point for effectName exists and its GameObject is active.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Ev;

public class ChkShowEffect : ExCondition
{
	#region Fields

	public string					effectName	= string.Empty;
	#endregion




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
		if(true == string.IsNullOrEmpty(effectName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(effectName)");
			return false;
		}


		// Keeps effect objects whose MapPoint is an EffectPoint and whose effectObject is named
		// "eff_" plus effectName, so effectName "fire" matches "eff_fire".
		IEnumerable<GameObject> effectObject	= MapMgr.instance.GetEffectObjects().Where(x => (null != x.GetComponent<MapPoint>()))
																					.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.EffectPoint)
																					.Where(x => x.GetComponent<MapPoint>().effectObject.name == "eff_" + effectName);

		GameObject go											= effectObject.FirstOrDefault();
		if(null == go)
		{
			return false;
		}
		// activeSelf reads only the object's own flag, so an inactive parent does not make this
		// check fail.
		if(false == go.activeSelf)
		{
			return false;
		}
		return true;
	}
	#endregion

}
