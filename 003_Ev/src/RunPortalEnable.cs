/*
 * Activates each map effect point whose MapPoint is an EffectPoint with a non-null effect object
 * named portalName, then sets the game-wide activePortal flag. A null or empty name logs an error
 * and stops before any object or flag changes.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RunPortalEnable : ExBehaviour
{
	public string portalName = string.Empty;

	public RunPortalEnable()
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
			DebugFileLogger.LogError(new object[] { "string.IsNullOrEmpty(effectName)" });
			return;
		}

		IEnumerable<GameObject> effects = MapMgr.instance.GetEffectObjects()
			.Where(x => x.GetComponent<MapPoint>() != null)
			.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.EffectPoint)
			.Where(x => x.GetComponent<MapPoint>().effectObject != null && x.GetComponent<MapPoint>().effectObject.name == portalName);

		effects.Each(x =>
		{
			x.SetActive(true);
			// A single child is activated with its parent. With zero or several children, the
			// children are left unchanged.
			if (x.transform.childCount == 1)
				x.transform.GetChild(0).gameObject.SetActive(true);
		});

		// Set to true however many points matched, including none.
		GameMain.instance.activePortal = true;
	}
}
