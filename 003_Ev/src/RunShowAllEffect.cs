/*
 * Activates every map effect object MapMgr returns, with no name filter. When an object has
 * exactly one child, that child is activated as well.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RunShowAllEffect : ExBehaviour
{
	public RunShowAllEffect()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		IEnumerable<GameObject> effects = MapMgr.instance.GetEffectObjects();
		if (null == effects)
		{
			DebugFileLogger.LogError(new object[] { "null == effects" });
			return;
		}

		effects.Each(x =>
		{
			x.SetActive(true);
			// Objects with zero or several children have only themselves activated.
			if (x.transform.childCount == 1)
				x.transform.GetChild(0).gameObject.SetActive(true);
		});
	}
}
