/*
 * Counts the units that have disappeared from spawners matching optional filters and compares that
 * total with disappearCount. Each call reads spawners from SpawnerMgr and returns false while any
 * of them is spawning. It keeps spawners whose spawnInfo passes every set filter and that have
 * spawningInfo, then sums their disappear counts. CompareExs.CompareEx decides the result using
 * compare, with the sum as the first operand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ev;
public class ChkUnitDisappear : Ev.ExCondition
{
    private void OnDestroy()
    {
        this.m_TempSpawners = null;
    }

    public override bool CheckCondition(Ev.ExContainer container)
    {
        if (container == null)
        {
            DebugFileLogger.LogError("null == container");
            return false;
        }
        this.m_TempSpawners = SpawnerMgr.instance.GetSpawners();
        if (this.m_TempSpawners.Count() == 0)
        {
            DebugFileLogger.LogError("m_TempSpawners.Count() == 0");
            return false;
        }
        // This test runs before filtering, so any spawner still spawning, even one outside the
        // filters, holds the check at false.
        if (LinqEx.Any<Spawner>(this.m_TempSpawners, x => x.isSpawnning))
        {
            return false;
        }
        this.m_TempSpawnerResult = this.m_TempSpawners.Where(x =>
        {
            if (x.spawnInfo == null)
            {
                return false;
            }
            // A filter left at None is skipped, and every filter that is set must match.
            if (this.characterType != CharacterTypes.None)
            {
                if (x.spawnInfo.characterType != this.characterType)
                {
                    return false;
                }
            }
            if (this.npcType != NPCTypes.None)
            {
                if (x.spawnInfo.npcType != this.npcType)
                {
                    return false;
                }
            }
            if (this.teamType != TeamTypes.None)
            {
                if (x.spawnInfo.teamType != this.teamType)
                {
                    return false;
                }
            }
            // The spawner's prefabName is parsed as an integer and must equal unitId.
            if (this.unitId > 0)
            {
                if (int.Parse(x.spawnInfo.prefabName) != this.unitId)
                {
                    return false;
                }
            }
            if (x.spawningInfo == null)
            {
                return false;
            }
            return true;
        });
        // Two matching spawners with disappear 2 and 3 give 5, which is then compared with
        // disappearCount (1 by default) using compare.
        this.m_DisappearCount = LinqEx.Sum<Spawner>(this.m_TempSpawnerResult, x => x.spawningInfo.disappear);
        return CompareExs.CompareEx(this.m_DisappearCount, this.compare, this.disappearCount);
    }

    public CharacterTypes characterType;
    public NPCTypes npcType;
    public TeamTypes teamType;
    public CompareTypes compare;
    public int unitId;
    public int disappearCount = 1;
    public string prefabName = string.Empty;
    private System.Collections.Generic.IEnumerable<Spawner> m_TempSpawners;
    private System.Collections.Generic.IEnumerable<Spawner> m_TempSpawnerResult;
    private int m_DisappearCount;
}
