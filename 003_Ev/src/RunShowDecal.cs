/*
 * Activates each decal point whose MapPoint is a DecalPoint and whose decal object's name equals
 * decalName exactly. Points that don't match are left as they are.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RunShowDecal : ExBehaviour
{
	public string	decalName = string.Empty;

	public RunShowDecal()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		// A null or empty name is rejected up front, so the filter below never compares against an
		// empty name.
		if (string.IsNullOrEmpty(decalName))
		{
			DebugFileLogger.LogError(new object[] { "string.IsNullOrEmpty(decalName)" });
			return;
		}

		IEnumerable<GameObject> decals = MapMgr.instance.GetDecalObjects()
			.Where(x => x.GetComponent<MapPoint>() != null)
			.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.DecalPoint)
			.Where(x => x.GetComponent<MapPoint>().decalObject.name == decalName);

		// When no point matches, the run changes nothing.
		decals.Each(x =>
		{
			x.SetActive(true);
		});
	}
}
