/*
 * Keeps one persistent set of Suppression components built from
 * GameMain.instance.suppressionDatas, keyed by sequential ids. LoadActiveSuppression sorts that
 * list by map and slot, then gives each entry its own child GameObject and Suppression component.
 * Release destroys them all and empties the dictionary, and ResetSuppressionInfo runs Release
 * before reloading. Query methods filter the dictionary by id, party slot, map, status or elapsed
 * time. Reward and ignore remove one entry from both the dictionary and the shared data list, then
 * destroy its object.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class SuppressionMgr : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so instance is null until this component has woken; DontDestroyOnLoad
    /// keeps it across scene loads.
    /// </summary>
    private static SuppressionMgr m_SuppressionMgr = null;

    public static SuppressionMgr instance
    {
        get
        {
            return m_SuppressionMgr;
        }
    }

    public bool DebugMessage = false;

    public bool completeLoad = false;

    /// <summary>
    /// Keys are the ids passed to Suppression.Init, numbered 1..N in sorted data order on each
    /// load.
    /// </summary>
    [SerializeField] Dictionary<int, Suppression> m_Suppressions = new Dictionary<int, Suppression>();

    private GameObject m_TempObj;

    private void Awake()
    {
        completeLoad = false;

        DontDestroyOnLoad(gameObject);
        m_SuppressionMgr = this;
    }
	
    public void LoadActiveSuppression()
    {
        // Sorting first makes the ids follow map order and then slot order, so all suppressions of
        // one map get consecutive ids.
        SlotSort();

        int id = 0;

        GameMain.instance.suppressionDatas.Each(x =>
        {
            // Incremented before use, so the first id is 1; three entries get ids 1, 2 and 3 and
            // GameObjects named "1", "2" and "3".
            id++;
            m_TempObj = new GameObject(id.ToString());
            Suppression suppression = m_TempObj.AddComponent<Suppression>();

            // Dictionary.Add throws on a duplicate key and ids restart at 1, so the dictionary
            // must be empty before loading, as ResetSuppressionInfo ensures by calling Release
            // first.
            m_Suppressions.Add(id, suppression);

            suppression.Init(x, id);

            // 부모화
            m_TempObj.transform.parent = this.transform;

            return;
        });
    }

    /// <summary>
    /// 정찰 인덱스를 반환합니다.
    /// </summary>
    public Suppression GetSuppression(int id)
    {
        if (m_Suppressions.ContainsKey(id) == false)
        {
            DebugFileLogger.LogError("m_Suppressions.ContainsKey(id)== false");
            return null;
        }

        return m_Suppressions[id];
    }

    /// <summary>
    /// 정찰 슬롯 넘버를 바탕으로 정찰 정보를 반환합니다.
    /// </summary>
    public Suppression GetSuppressionFromPartySlot(int partySlot)
    {
        // Logs and returns null when no suppression has the slot; if several share it, the first
        // in dictionary order is returned.
        if (m_Suppressions.Values.Any(x => x.partySlot == partySlot) == false)
        {
            DebugFileLogger.LogError("m_Suppressions.Values.Any(x => x.partySlot == partySlot) == false");
            return null;
        }

        return m_Suppressions.Values.FirstOrDefault(x => x.partySlot == partySlot);
    }

    /// <summary>
    /// 정찰 진형을 반환합니다.
    /// </summary>
    public int GetSuppressionSlotNum(int index, int mapId)
    {
        // index counts only this map's suppressions in dictionary order and must be below their
        // count for ElementAt; -1 is returned only when the map has none.
        var suppressions = m_Suppressions.Values.Where(x => x.mapId == mapId).AsEnumerable();

        if (suppressions.Count() == 0)
        {
            DebugFileLogger.LogError("suppressions.Count() == 0");
            return -1;
        }

        var suppression = suppressions.ElementAt(index);

        return suppression.partySlot;
    }

    // 정렬
    void SlotSort()
    {
        // Sorts by mapId ascending, then suppressionSlot ascending, so (2,1), (1,3), (1,1) become
        // (1,1), (1,3), (2,1); equal pairs compare as 0.
        GameMain.instance.suppressionDatas.Sort((lhs, rhs) =>
        {
            int comp = lhs.mapId.CompareTo(rhs.mapId);

            if (comp != 0)
            {
                return comp;
            }

            comp = lhs.suppressionSlot.CompareTo(rhs.suppressionSlot);

            if (comp != 0)
            {
                return comp;
            }
            return -comp;
        });
    }

    public void Release()
    {
        // Each Suppression is released before its GameObject is destroyed, and the dictionary is
        // cleared only after the loop because it cannot be modified while being enumerated.
        m_Suppressions.Each(x =>
        {
            x.Value.Release();
            DestroyImmediate(x.Value.gameObject);
        });

        m_Suppressions.Clear();
    }

    public void ResetSuppressionInfo()
    {
        Release();

        LoadActiveSuppression();
    }

    // 해당하는 정찰 리스트를 반환
    public IEnumerable<Suppression> GetSuppressions()
    {
        return m_Suppressions.Values.AsEnumerable();
    }

    /// <summary>
    /// 정찰의 상태가 진행 중인지에 대한 데이터를 넘겨줍니다.
    /// </summary>
    public IEnumerable<Suppression> GetActiveSuppressions()
    {
        return m_Suppressions.Values.Where(x => x.status == SuppressionStatusTypes.None).AsEnumerable();
    }

    /// <summary>
    /// 정찰의 상태가 보상 메세지로 갔는지에 대한 데이터를 넘겨줍니다.
    /// </summary>
    public IEnumerable<Suppression> GetJoinSuppressions()
    {
        return m_Suppressions.Values.Where(x => x.status == SuppressionStatusTypes.Join).AsEnumerable();
    }

    /// <summary>
    /// 정찰의 진행 시간이 지났는지에 대한 데이터를 넘겨줍니다.
    /// </summary>
    public IEnumerable<Suppression> GetTimeOverSuppressions()
    {
        // Selects by elapsed time alone, so entries of any status can appear, including ones
        // already marked Join.
        return m_Suppressions.Values.Where(x => (x.currentTime - x.startTime) >= x.duration).AsEnumerable();
    }

    // 보상창 창 활성화
    public void CompleteSuppression(int suppressionId)
    {
        // An unknown id leaves every status unchanged and logs nothing.
        if (m_Suppressions.ContainsKey(suppressionId))
        {
            m_Suppressions[suppressionId].status = SuppressionStatusTypes.Join;
        }
    }

    public void IgnoredSuppression(int cancelPartySlot)
    {
        var canceledSuppression = m_Suppressions.Values.FirstOrDefault(x => x.partySlot == cancelPartySlot);

        if (canceledSuppression == null)
        {
            DebugFileLogger.LogError("canceledSuppression == null");
            return;
        }

        if (m_Suppressions.ContainsKey(canceledSuppression.id))
        {
            m_Suppressions.Remove(canceledSuppression.id);
        }

        // The data entry is matched by suppressionSlot against the same number used to find the
        // component by partySlot.
        var rewardedData = GameMain.instance.suppressionDatas.FirstOrDefault(x => x.suppressionSlot == cancelPartySlot);

        if (rewardedData == null)
        {
            DebugFileLogger.LogError("rewardedData == null");
            return;
        }

        GameMain.instance.suppressionDatas.Remove(rewardedData);

        canceledSuppression.Release();

        DestroyImmediate(canceledSuppression.gameObject);
    }

    // 보상을 받아서 보냄
    public void RewardCompleteSuppression(int rewardPartySlot)
    {
        // 정찰 데이터 제거
        var rewardedSuppression = m_Suppressions.Values.FirstOrDefault(x => x.partySlot == rewardPartySlot);

        if (rewardedSuppression == null)
        {
            DebugFileLogger.LogError("rewardedSuppression == null");
            return;
        }

        if (m_Suppressions.ContainsKey(rewardedSuppression.id))
        {
            m_Suppressions.Remove(rewardedSuppression.id);
        }

        var rewardedData = GameMain.instance.suppressionDatas.FirstOrDefault(x => x.suppressionSlot == rewardPartySlot);

        if (rewardedData == null)
        {
            DebugFileLogger.LogError("rewardedData == null");
            return;
        }

        GameMain.instance.suppressionDatas.Remove(rewardedData);

        rewardedSuppression.Release();

        DestroyImmediate(rewardedSuppression.gameObject);

        // UI 재갱신
        var currentState = GameStateMgr.instance.currentGameState as SuppressionWorldMapState;
        // The world-map UI is refreshed only when the current game state is a
        // SuppressionWorldMapState; the removal above has already happened either way.
        if (currentState == null)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        currentState.ResetCurrentSuppression();
    }

    /// <summary>
    /// 현제 맵에 임무주머니의 위치
    /// </summary>
    public int GetEqualMapPartyCount(int mapId, int partySlot)
    {
        // Returns the 1-based position of partySlot among this map's data entries in list order.
        // For example, slots 2, 5 and 7 with partySlot 5 give 2. The result is 0 when the map has
        // no entries or the slot is absent, and the last match wins.
        DebugFileLogger.Log("mapId : " + mapId + " partyslot : " + partySlot + "count : " + GameMain.instance.suppressionDatas.Where(x => x.mapId == mapId).Count());

        var count = 0;

        var returnval = 0;

        if (GameMain.instance.suppressionDatas.Where(x => x.mapId == mapId).Any() == false)
        {
            DebugFileLogger.LogError("GameMain.instance.suppressionDatas.Where(x => x.mapId == mapId).Any() == false");
            return count;
        }

        GameMain.instance.suppressionDatas.Where(x => x.mapId == mapId).Each(x =>
        {
            count++;

            if (x.suppressionSlot == partySlot)
            {
                returnval = count;
            }
        });

        return returnval;
    }
}
