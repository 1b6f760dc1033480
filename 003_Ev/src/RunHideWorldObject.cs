/*
 * Filters MapMgr's world objects to ObjectPoint map points and compares prbObject.name exactly
 * with objectName. The matching point objects are deactivated, not their prbObject, and an empty
 * objectName logs an error and hides nothing.
 */
using Ev;
using UnityEngine;
using System.Linq;

/// <summary>
/// Hides object points whose object is named objectName.
/// </summary>
public class RunHideWorldObject : ExBehaviour
{
	public string objectName = string.Empty;
	public override void RunBehaviour(ExContainer container)
	{
		if(string.IsNullOrEmpty(objectName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(objectName)");
			return;
		}

		var worldObjects = 
			MapMgr.instance.GetWorldObjects()
				.Where(x => x.GetComponent<MapPoint>() != null)
				.Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.ObjectPoint)
				.Where(x => x.GetComponent<MapPoint>().prbObject.name == objectName);

		worldObjects.Each(x => x.SetActive(false));
	}
}
