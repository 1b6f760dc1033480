/*
 * Activates each map effect point whose effect object's name is effectName with an "eff_" prefix
 * added. When a point has exactly one child, that child is activated too.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RunShowEffect : ExBehaviour
{
	public string	effectName = string.Empty;

	public RunShowEffect()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		if (string.IsNullOrEmpty(effectName))
		{
			DebugFileLogger.LogError(new object[] { "string.IsNullOrEmpty(effectName)" });
			return;
		}

		// The prefix is added here, so effectName holds the bare name. For example, an effectName
		// of "fire" matches only effect objects named "eff_fire".
		IEnumerable<GameObject> effects = MapMgr.instance.GetEffectObjects()
			.Where(x => x.GetComponent<MapPoint>() != null)
			.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.EffectPoint)
			.Where(x => x.GetComponent<MapPoint>().effectObject.name == "eff_" + effectName);

		effects.Each(x =>
		{
			x.SetActive(true);
			// Only a single child is activated along with its point; points with no children or
			// several keep their children as they are.
			if (x.transform.childCount == 1)
				x.transform.GetChild(0).gameObject.SetActive(true);
		});
	}
}
