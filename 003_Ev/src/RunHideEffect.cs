/*
 * Deactivates effect points whose MapPoint is an EffectPoint and whose effectObject carries an
 * eff_ prefix, so effectName smoke matches eff_smoke. As when hiding all effects, an effect with
 * exactly one child has that child deactivated too.
 */
using Ev;
using UnityEngine;
using System.Linq;

public class RunHideEffect : ExBehaviour
{
	public string effectName = string.Empty;
	public override void RunBehaviour(ExContainer container)
	{
		if(string.IsNullOrEmpty(effectName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(effectName)");
			return;
		}

		var effects = 
			MapMgr.instance.GetEffectObjects()
				.Where(x => x.GetComponent<MapPoint>() != null)
				.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.EffectPoint)
				.Where(x => x.GetComponent<MapPoint>().effectObject.name == "eff_" + effectName);

		effects.Each(x => 
			{
				x.SetActive(false);
				if(x.transform.childCount == 1)
				{
					x.transform.GetChild(0).gameObject.SetActive(false);
				}
			});
	}
}
