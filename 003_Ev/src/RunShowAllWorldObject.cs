/*
 * Activates every world object MapMgr returns, in one pass. A null collection is logged and
 * nothing changes.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RunShowAllWorldObject : ExBehaviour
{
	public RunShowAllWorldObject()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		IEnumerable<GameObject> objects = MapMgr.instance.GetWorldObjects();
		if (null == objects)
		{
			DebugFileLogger.LogError(new object[] { "null == objects" });
			return;
		}

		objects.Each(x => x.SetActive(true));
	}
}
