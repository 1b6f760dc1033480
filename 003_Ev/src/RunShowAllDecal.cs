/*
 * Activates every decal object MapMgr returns, with no name filter. A null collection is logged
 * and nothing changes.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RunShowAllDecal : ExBehaviour
{
	public RunShowAllDecal()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		IEnumerable<GameObject> decals = MapMgr.instance.GetDecalObjects();
		if (null == decals)
		{
			DebugFileLogger.LogError(new object[] { "null == decals" });
			return;
		}

		decals.Each(x =>
		{
			x.SetActive(true);
		});
	}
}
