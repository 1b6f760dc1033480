/*
 * Deactivates every world object MapMgr returns, logging and returning early when the collection
 * is null.
 */
using Ev;
using UnityEngine;

public class RunHideAllWorldObject : ExBehaviour
{
	public override void RunBehaviour(ExContainer container)
	{
		var objects = MapMgr.instance.GetWorldObjects();
		
		if(null == objects)
		{
			DebugFileLogger.LogError("null == objects");
			return;
		}
		
		objects.Each(x => x.SetActive(false));
	}
}
