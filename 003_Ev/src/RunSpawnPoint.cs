/*
 * Spawns a character at a named spawn point, with spawnCount limiting how many runs actually
 * spawn.
 */
using UnityEngine;
using System.Linq;

public class RunSpawnPoint : Ev.ExBehaviour
{
    public string spawnPoint = string.Empty;
    /// <summary>
    /// Remaining spawns. For example, starting at 1, the first run spawns and leaves 0, and the
    /// second spawns nothing and leaves -1.
    /// </summary>
    public int spawnCount = 1;

    public RunSpawnPoint()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if(string.IsNullOrEmpty(spawnPoint))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(spawnPoint)");
            return;
        }

        // Keeps spawn objects carrying a MapPoint of type SapwnPoint whose GameObject name equals
        // spawnPoint; only the first match is used.
        var querid = MapMgr.instance.GetSpawnObjects().Where(x => x.GetComponent<MapPoint>() != null)
                                .Select(x => x.GetComponent<MapPoint>())
                                .Where(x => x.mapPointType == MapPointTypes.SapwnPoint)
                                .Where(x => x.gameObject.name == spawnPoint);

        if(null == querid)
        {
            DebugFileLogger.LogError("null == querid");
            return;
        }

        var mapPoint = LinqEx.FirstOrDefault(querid);

        if(null == mapPoint)
        {
            DebugFileLogger.LogError("mapPoint == null");
            return;
        }

        if(spawnCount > 0)
        {
            SpawnerMgr.instance.Spawn(mapPoint.mapSpawnInfo.characterType, mapPoint);    
        }
        
        spawnCount--;
    }
}
