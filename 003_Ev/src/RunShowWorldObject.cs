using UnityEngine;
using System.Linq;

/// <summary>
/// Activates every map object point whose object has the configured name; all matches are
/// shown, not just the first.
/// </summary>
public class RunShowWorldObject : Ev.ExBehaviour
{
    public string objectName = string.Empty;

    public RunShowWorldObject()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if(string.IsNullOrEmpty(objectName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(objectName)");
            return;
        }

        // The MapPoint filter runs first so the later lambdas can read MapPoint fields without
        // null checks.
        var querid = MapMgr.instance.GetWorldObjects().Where(x => x.GetComponent<MapPoint>() != null).Where(x => x.GetComponent<MapPoint>().mapPointType == MapPointTypes.ObjectPoint)
                                .Where(x => x.GetComponent<MapPoint>().prbObject.name == objectName);

        // Zero matches is not an error; nothing is activated and nothing is logged.
        querid.Each(x => x.SetActive(true));
    }
}
