/*
 * A condition that passes when the spawners of one team have no units left. Initialize takes
 * teamType from AI condition data. Each CheckCondition reads the spawners fresh from SpawnerMgr,
 * holds at false while any spawner is still spawning (except in Infinite mode), and keeps only
 * spawners of that team that have both spawn records. It stores the outcome in m_Result, and
 * invert flips only the returned value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ev;
public class ChkUnitAllDisappear : Ev.ExCondition
{
    private void OnDestroy()
    {
        this.m_TempSpawners = null;
    }

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
    {
        if (condition == null)
        {
            DebugFileLogger.LogError("null == condition");
            return;
        }
        this.teamType = condition.teamType;
        return;
    }

    public override bool CheckCondition(Ev.ExContainer container)
    {
        if (container == null)
        {
            DebugFileLogger.LogError("null == container");
            return false;
        }
        // An unset team counts as misconfiguration and fails the check.
        if (this.teamType == TeamTypes.None)
        {
            DebugFileLogger.LogError("unitAllDisappearQuery.teamType == TeamTypes.None");
            return false;
        }
        this.m_TempSpawners = SpawnerMgr.instance.GetSpawners();
        if (this.m_TempSpawners.Count() == 0)
        {
            DebugFileLogger.LogError("m_TempSpawners.Count() == 0");
            return false;
        }
        // This test runs before the team filter, so a spawner of any team that is still spawning
        // holds the check at false.
        if (GameMain.instance.gameSubType != GameSubTypes.Infinite)
        {
            if (LinqEx.Any<Spawner>(this.m_TempSpawners, x => x.isSpawnning))
            {
                return false;
            }
        }
        this.m_TempSpawners = this.m_TempSpawners.Where(x => x.spawnInfo != null && x.spawnInfo.teamType == this.teamType && x.spawningInfo != null);
        // Infinite mode measures against maxSpawn. For example, maxSpawn 10 with 10 disappeared
        // leaves 0 and counts as clear, while 7 disappeared leaves 3 and keeps the result false.
        if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
        {
            bool anyRemaining = LinqEx.Any<Spawner>(this.m_TempSpawners, x => x.spawningInfo.maxSpawn - x.spawningInfo.disappear > 0);
            this.m_Result = !anyRemaining;
            if (this.invert)
            {
                return !this.m_Result;
            }
            return this.m_Result;
        }
        // Other modes measure units actually spawned: spawn 5 with disappear 5 is clear, and spawn
        // 5 with disappear 4 still has one unit alive.
        bool anyAlive = LinqEx.Any<Spawner>(this.m_TempSpawners, x => x.spawningInfo.spawn - x.spawningInfo.disappear > 0);
        this.m_Result = !anyAlive;
        if (this.invert)
        {
            return !this.m_Result;
        }
        return this.m_Result;
    }

    public TeamTypes teamType;
    private System.Collections.Generic.IEnumerable<Spawner> m_TempSpawners;
    private bool m_Result;
}
