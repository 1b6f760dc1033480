/*
 * Deactivates every effect object from MapMgr. An effect with exactly one child also has that
 * child deactivated, while effects with other child counts leave their children's state as it is.
 */
using Ev;
using UnityEngine;

public class RunHideAllEffect : ExBehaviour
{
	public override void RunBehaviour(ExContainer container)
	{
		var effects = MapMgr.instance.GetEffectObjects();
		
		if(null == effects)
		{
			DebugFileLogger.LogError("null == effects");
			return;
		}
		
		effects
			.Each(x =>
			      {
				x.SetActive(false);
				if(x.transform.childCount == 1)
				{
					x.transform.GetChild(0).gameObject.SetActive(false);
				}
			});
	}
}
