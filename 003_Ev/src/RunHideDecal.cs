/*
 * Deactivates decal points whose MapPoint is a DecalPoint and whose decalObject name exactly
 * equals decalName. The point object itself is hidden, not its decalObject, and an empty name logs
 * an error and hides nothing.
 */
using Ev;
using UnityEngine;
using System.Linq;

public class RunHideDecal : ExBehaviour
{
	public string decalName = string.Empty;
	public override void RunBehaviour(ExContainer container)
	{
		if(string.IsNullOrEmpty(decalName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(decalName)");
			return;
		}

		var decals = 
		MapMgr.instance.GetDecalObjects()
				.Where(x => x.GetComponent<MapPoint>() != null)
				.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.DecalPoint)
				.Where(x => x.GetComponent<MapPoint>().decalObject.name == decalName);

		decals.Each(x => x.SetActive(false));
	}
}
