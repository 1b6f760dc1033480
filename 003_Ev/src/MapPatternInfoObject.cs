/*
 * Mirrors a map pattern's tables as child GameObjects and reads them back. Load stores the
 * pattern, then builds five named roots under this object (StartPoints, NPCSpawns, EffectPoints,
 * Events, Areas), each with one child per dictionary entry, named after its key and carrying the
 * entry's id in a component. Initialize walks those same roots by name and adds to the stored
 * pattern any child whose numeric name is not yet a key, so children added in the hierarchy flow
 * back into the data. Initialize needs m_PatternInfo to be set, by Load or by serialization.
 */
using UnityEngine;


public class MapPatternInfoObject : MonoBehaviour
{
    /// <summary>
    /// Serialized so the pattern assigned by Load stays with the object; Initialize logs and does
    /// nothing while this is null.
    /// </summary>
    [SerializeField]
    MapInfo.Info.Pattern m_PatternInfo;

    public MapInfo.Info.Pattern patternInfo
    {
        get { return m_PatternInfo; }
    }


    /// <summary>
    /// A null info logs and returns before anything changes, leaving both the field and the
    /// hierarchy untouched. Each call creates a fresh set of roots, beside any made by an earlier
    /// call.
    /// </summary>
    public void Load(MapInfo.Info.Pattern info)
    {
        if (info == null)
        {
            DebugFileLogger.LogError("null == info");
            return;
        }
        
        m_PatternInfo = info;
        // Each category gets its own root, and these names must match the strings Initialize
        // passes to FindChild.
        var newStartPointRoot = new GameObject("StartPoints");
        if (null == newStartPointRoot)
        {
            DebugFileLogger.LogError("null == newStartPointRoot");
        }
        newStartPointRoot.transform.parent = this.transform;
        m_PatternInfo.startPoints.Each(x =>
        {
            // The child's name is the dictionary key, which Initialize parses back as an int; for
            // example, key 3 with point id 17 becomes child "3" holding id 17.
            var go = new GameObject(x.Key.ToString());
            if (null != go)
            {
                go.transform.parent = newStartPointRoot.transform;
                var mpp = go.AddComponent<MapPatternPointInfoObject>();
                if (null != mpp)
                    mpp.id = x.Value.id;
            }
        });

        var newNPCSpawnRoot = new GameObject("NPCSpawns");
        if (null == newNPCSpawnRoot)
        {
            DebugFileLogger.LogError("null == newNPCSpawnRoot");
        }
        newNPCSpawnRoot.transform.parent = this.transform;
        m_PatternInfo.npcSpawns.Each(x =>
        {
            var go = new GameObject(x.Key.ToString());
            if (null != go)
            {
                go.transform.parent = newNPCSpawnRoot.transform;
                var mpp = go.AddComponent<MapPatternPointInfoObject>();
                if (null != mpp)
                    mpp.id = x.Value.id;
            }
        });

        var newEffectPointRoot = new GameObject("EffectPoints");
        if (null == newEffectPointRoot)
        {
            DebugFileLogger.LogError("null == newEffectPointRoot");
        }
        newEffectPointRoot.transform.parent = this.transform;
        m_PatternInfo.effectPoints.Each(x =>
        {
            var go = new GameObject(x.Key.ToString());
            if (null != go)
            {
                go.transform.parent = newEffectPointRoot.transform;
                var mpp = go.AddComponent<MapPatternPointInfoObject>();
                if (null != mpp)
                    mpp.id = x.Value.id;
            }
        });

        var newEventRoot = new GameObject("Events");
        if (null == newEventRoot)
        {
            DebugFileLogger.LogError("null == newEventRoot");
        }
        newEventRoot.transform.parent = this.transform;
        m_PatternInfo.events.Each(x =>
        {
            var go = new GameObject(x.Key.ToString());
            if (null != go)
            {
                go.transform.parent = newEventRoot.transform;
                var mpp = go.AddComponent<MapPatternPointInfoObject>();
                if (null != mpp)
                    mpp.id = x.Value.id;
            }
        });

        // Areas differ from the other four categories: their entries are groups, so children carry
        // MapPatternGroupInfoObject set from groupID instead of a point id.
        var newAreaRoot = new GameObject("Areas");
        if (null == newAreaRoot)
        {
            DebugFileLogger.LogError("null == newAreaRoot");
        }
        newAreaRoot.transform.parent = this.transform;
        m_PatternInfo.areas.Each(x =>
        {
            var go = new GameObject(x.Key.ToString());
            if (null != go)
            {
                go.transform.parent = newAreaRoot.transform;
                var mpp = go.AddComponent<MapPatternGroupInfoObject>();
                if (null != mpp)
                    mpp.id = x.Value.groupID;
            }
        });
    }

    /// <summary>
    /// Only adds entries: existing keys keep their values and nothing is removed for a missing
    /// child. Roots are read in a fixed order, and a missing root logs and returns, so every
    /// category after it is skipped too.
    /// </summary>
    public void Initialize()
    {
        if (m_PatternInfo == null)
        {
            DebugFileLogger.LogError("null == m_PatternInfo");
            return;
        }

        var startPointRoot = transform.FindChild("StartPoints");
        if (null == startPointRoot)
        {
            DebugFileLogger.LogError("null == newStartPointRoot");
            return;
        }

        foreach (Transform trans in startPointRoot)
        {
            int id = 0;
            // A child whose name is not an integer is ignored, so objects not named by Load's key
            // scheme produce no entry.
            if (false == int.TryParse(trans.gameObject.name, out id))
                continue;

            // Existing entries win: child "3" is skipped while key 3 exists, even if its
            // component's id was edited; a new child "5" holding id 8 adds entry 5 with point id
            // 8.
            if (m_PatternInfo.startPoints.ContainsKey(id))
                continue;

            // A numerically named child without the component is skipped instead of adding an
            // entry with no id.
            var mpp = trans.GetComponent<MapPatternPointInfoObject>();
            if (null != mpp)
            {
                m_PatternInfo.startPoints.Add(id, new MapInfo.Info.Pattern.Point { id = mpp.id });
            }
        }

        var npcRoot = transform.FindChild("NPCSpawns");
        if (null == npcRoot)
        {
            DebugFileLogger.LogError("null == newNPCSpawnRoot");
            return;
        }

        foreach (Transform trans in npcRoot)
        {
            int id = 0;
            if (false == int.TryParse(trans.gameObject.name, out id))
                continue;

            if (m_PatternInfo.npcSpawns.ContainsKey(id))
                continue;

            var mpp = trans.GetComponent<MapPatternPointInfoObject>();
            if (null != mpp)
            {
                m_PatternInfo.npcSpawns.Add(id, new MapInfo.Info.Pattern.Point { id = mpp.id });
            }
        }

        var effectPointRoot = transform.FindChild("EffectPoints");
        if (null == effectPointRoot)
        {
            DebugFileLogger.LogError("null == newEffectPointRoot");
            return;
        }

        foreach (Transform trans in effectPointRoot)
        {
            int id = 0;
            if (false == int.TryParse(trans.gameObject.name, out id))
                continue;

            if (m_PatternInfo.effectPoints.ContainsKey(id))
                continue;

            var mpp = trans.GetComponent<MapPatternPointInfoObject>();
            if (null != mpp)
            {
                m_PatternInfo.effectPoints.Add(id, new MapInfo.Info.Pattern.Point { id = mpp.id });
            }
        }

        var eventRoot = transform.FindChild("Events");
        if (null == eventRoot)
        {
            DebugFileLogger.LogError("null == newEventRoot");
            return;
        }

        foreach (Transform trans in eventRoot)
        {
            int id = 0;
            if (false == int.TryParse(trans.gameObject.name, out id))
                continue;

            if (m_PatternInfo.events.ContainsKey(id))
                continue;

            var mpp = trans.GetComponent<MapPatternPointInfoObject>();
            if (null != mpp)
            {
                m_PatternInfo.events.Add(id, new MapInfo.Info.Pattern.Point { id = mpp.id });
            }
        }

        var areaRoot = transform.FindChild("Areas");
        if (null == areaRoot)
        {
            DebugFileLogger.LogError("null == newAreaRoot");
            return;
        }

        // Same pass as for the points, but it builds Group entries from the
        // MapPatternGroupInfoObject id.
        foreach (Transform trans in areaRoot)
        {
            int id = 0;
            if (false == int.TryParse(trans.gameObject.name, out id))
                continue;

            if (m_PatternInfo.areas.ContainsKey(id))
                continue;

            var mpp = trans.GetComponent<MapPatternGroupInfoObject>();
            if (null != mpp)
            {
                m_PatternInfo.areas.Add(id, new MapInfo.Info.Pattern.Group { groupID = mpp.id });
            }
        }
    }
}
