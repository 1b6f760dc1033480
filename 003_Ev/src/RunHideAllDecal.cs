/*
 * Deactivates every decal object MapMgr reports, logging and stopping if the collection is null.
 */
using Ev;
using UnityEngine;

public class RunHideAllDecal : ExBehaviour
{
	public override void RunBehaviour(ExContainer container)
	{
		var decals = MapMgr.instance.GetDecalObjects();

		if(null == decals)
		{
			DebugFileLogger.LogError("null == decals");
			return;
		}

		decals.Each(x => x.SetActive(false));
	}
}
