/*
 * Turns off every map effect point whose effect object has the name in portalName, then clears the
 * game-wide activePortal flag. Matches come from MapMgr's effect objects, narrowed to those with a
 * MapPoint of type EffectPoint and a non-null effect object of exactly that name. A null or empty
 * name logs and stops before anything changes.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RunPortalDisable : ExBehaviour
{
	public string	portalName = string.Empty;

	public RunPortalDisable()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		if (container == null)
		{
			DebugFileLogger.LogError(new object[] { "container == null" });
			return;
		}

		if (string.IsNullOrEmpty(portalName))
		{
			DebugFileLogger.LogError(new object[] { "string.IsNullOrEmpty(portalName)" });
			return;
		}

		IEnumerable<GameObject> effects = MapMgr.instance.GetEffectObjects()
			.Where(x => x.GetComponent<MapPoint>() != null)
			.Select(x => x.GetComponent<MapPoint>())
			.Where(x => x.mapPointType == MapPointTypes.EffectPoint)
			.Where(x => x.effectObject != null && x.effectObject.name == portalName)
			.Select(x => x.gameObject);

		effects.Each(x =>
		{
			x.SetActive(false);
			// Only a point with exactly one child has that child turned off too. Points with no
			// children or several keep their children as they are.
			if (x.transform.childCount == 1)
				x.transform.GetChild(0).gameObject.SetActive(false);
		});

		// The flag is cleared even when no point matched.
		GameMain.instance.activePortal = false;
	}
}
