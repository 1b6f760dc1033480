/*
 * Loads a map prefab from asset bundles into the scene and builds the runtime objects that a saved
 * MapInfo describes. CreateMap stores the info and calls Release to tear down the previous map's
 * objects. It then runs CreateMapNow as a coroutine, which instantiates the prefab, patches
 * colliders, shaders and UV animations, applies an optional lightmap, deserializes A* pathfinding
 * data, and finally sets completeLoad. LoadMapObjects reads the same stored MapInfo and turns its
 * points, groups and patterns into scene objects, kept in id- and name-keyed dictionaries and in
 * per-kind lists. Getter methods look these up, and Release or Clear destroys them and unloads the
 * map's three bundles (map_, map_asd_, map_lim_).
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System;

/// <summary>
/// Scene-persistent manager reached through the static instance property, which whichever Awake ran
/// last has set.
/// </summary>
public class MapMgr : MonoBehaviour
{
    // global
    public bool DebugMessage = false;

    public bool isMapTool = false;

    /// <summary>
    /// When false, point meshes are not rendered and SetCameraLayerMask removes the MapPoint layer
    /// from Camera.main. The same value is passed to each MapPoint through MapPointInfo and to each
    /// MapGroup.
    /// </summary>
    public bool isDraw = false;

    [SerializeField]
    private Camera m_Camera = null;

    [SerializeField]
    private GameObject m_MapPointPrefab = null;

    [SerializeField]
    private Material[] m_PointsMaterials = new Material[11];

    /// <summary>
    /// Reset to false when CreateMapNow starts and set to true only after its last step, so it
    /// stays false whenever that coroutine leaves early.
    /// </summary>
    public bool completeLoad = false;

    /// <summary>
    /// Backing field for instance; Awake sets it and OnApplicationQuit resets it to null.
    /// </summary>
    private static MapMgr s_instance = null;
    public static MapMgr instance
    {
        get
        {
            return s_instance;
        }
    }

    /// <summary>
    /// Drops the static instance and the cached shader, then uses Clear to empty the dictionaries,
    /// destroy the current map object and unload its bundles.
    /// </summary>
    void OnApplicationQuit()
    {
        s_instance = null;
        m_CustomOutlineShader = null;
        Clear();
    }

    [HideInInspector]
    private MapInfo m_MapInfo = null;
    public MapInfo currenMapInfo
    {
        get
        {
            return m_MapInfo;
        }
    }

    /// <summary>
    /// Map component added to the instantiated prefab. Its GameObject is named after the map file
    /// without its extension, and Clear, CreateMap and Release use that name to find it and to form
    /// bundle names.
    /// </summary>
    private Map m_CurrentMap;
    public Map currentMap 
    {
        get 
        {
            return m_CurrentMap;
        }
    }
    private Dictionary<string, MapInfo> m_MapInfos = new Dictionary<string, MapInfo>();
    public float m_ClimbingObjectOffset = 0.5f;

    /// <summary>
    /// Point components keyed by the point id from the info. Dictionary.Add throws on a repeated
    /// id, which ends LoadMapObjects with an exception.
    /// </summary>
    private Dictionary<int, MapPoint> m_MapPoints = new Dictionary<int, MapPoint>();
    /// <summary>
    /// Group components keyed by group id, filled after all points exist so that children can be
    /// looked up.
    /// </summary>
    private Dictionary<int, MapGroup> m_MapGroups = new Dictionary<int, MapGroup>();
    /// <summary>
    /// Area components keyed by area name, filled by CreateArea for Area groups.
    /// </summary>
    private Dictionary<string, MapArea> m_Areas = new Dictionary<string, MapArea>();
    /// <summary>
    /// MapEvent components keyed by point id; only EventPoint points add an entry here.
    /// </summary>
    private Dictionary<int, MapEvent> m_MapEvent = new Dictionary<int, MapEvent>();

    /// <summary>
    /// Sets the singleton and marks this object to survive scene loads before any check. Even when
    /// the prefab or the shader is missing, the instance is still registered.
    /// </summary>
    void Awake()
    {
        s_instance = this;

        DontDestroyOnLoad(gameObject);

        if (null == m_MapPointPrefab)
        {
            DebugFileLogger.LogError("null == m_MapPointPrefab");
            return;
        }

        // Reads isDraw as serialized when Awake runs; changing isDraw later does not restore or
        // remove the layer.
        SetCameraLayerMask();

        // Looked up by name once and cached. CreateMapNow assigns it to every renderer whose
        // material uses a shader of this name.
        m_CustomOutlineShader = Shader.Find("Toon/Lighted Outline");
        if (null == m_CustomOutlineShader)
        {
            DebugFileLogger.LogError("null == m_CustomOutlineShader");
            return;
        }
    }
    /// <summary>
    /// Reads a map that MapTool saved. Null when the file cannot be read or holds no map (no Map under its Infos).
    /// </summary>
    public MapInfo GetMapInfo(string xmlFileFullPath)
    {
        MapInfo mapInfo = new MapInfo();

        // The map-name check only runs after a successful load, because || short-circuits; a file
        // whose map has a null name also yields null.
        if (false == XmlOperationMgr.Instance.LoadXmlFile(mapInfo, xmlFileFullPath) || null == mapInfo.info.map.name)
            return null;

        return mapInfo;
    }



    /// <summary>
    /// Set at the start of CreateMapNow, before the prefab bundle finishes loading, so it names the
    /// new map even while the old map may still be in the scene.
    /// </summary>
    public string currentMapName = string.Empty;

    /// <summary>
    /// Empties every dictionary and destroys the current map's scene object. It does not destroy
    /// the point, group, area or pattern objects, and it leaves the decal, effect, object and spawn
    /// lists and the m_CurrentMap reference as they are.
    /// </summary>
    public void Clear()
    {
        m_MapInfos.Clear();
        m_MapPoints.Clear();
        m_MapGroups.Clear();
        m_Areas.Clear();
        m_MapEvent.Clear();
        m_MapPattern.Clear();
       
        if (null != m_CurrentMap) 
        {
            // Finds the map through GameObject.Find by its name, so bundles are unloaded and the
            // object destroyed only when an active object with that name exists.
            GameObject prevMap = GameObject.Find(m_CurrentMap.name);
            if (null != prevMap)
            {
                // AssetBundleMgr can already be gone, for example during application quit; the map
                // object is destroyed either way.
                if (null != AssetBundleMgr.instance)
                {
                    AssetBundleMgr.instance.UnLoad("map_asd_" + this.m_CurrentMap.name);
                    AssetBundleMgr.instance.UnLoad("map_" + m_CurrentMap.name);
                    AssetBundleMgr.instance.UnLoad("map_lim_" + m_CurrentMap.name);
                }
                DestroyImmediate(prevMap);
            }
        }
    }

    /// <summary>
    /// Returns false for null input, or when the file name of the requested path matches the loaded
    /// map. For example, path maps/stage1.prefab gives stage1, and if m_CurrentMap.name is stage1
    /// nothing reloads and m_MapInfo keeps its old value. A true result only means loading has
    /// started; completeLoad reports when it ends.
    /// </summary>
    public bool CreateMap(MapInfo createMapInfo)
    {
        if (null == createMapInfo)
        {
            DebugFileLogger.LogError("null == createMapInfo");
            return false;
        }
        // The map name comes from the path's file name without its extension; the prefab, its
        // bundles and the scene object all use that string.
        string mapName = System.IO.Path.GetFileNameWithoutExtension(createMapInfo.info.map.path);
        if (null != this.m_CurrentMap && this.m_CurrentMap.name == mapName)
        {   
            return false;
        }
        m_MapInfo = createMapInfo;
        // Release destroys the old map and every object built from it, so the previous-map block
        // in CreateMapNow finds m_CurrentMap already null on this path.
        Release();
        // The coroutine is named as a string, so renaming CreateMapNow must update this call; the
        // Info is passed in as its single argument.
        CoroutineEx.StartCoroutineEx(this, "CreateMapNow", new object[] { this.m_MapInfo.info }, null, null);
        return true;
    }

    /// <summary>
    /// Loads and sets up one map: prefab bundle, waiting for the room UI, instantiation, collider
    /// and shader patches, UV animation, replacing the old map, lightmap, pathfinding graph, then
    /// completeLoad. Each early exit leaves completeLoad false.
    /// </summary>
    private IEnumerator CreateMapNow(MapInfo.Info info)
    {
        completeLoad = false;
        MapInfo.Info.Map mapInfo = info.map;
        // With no map entry nothing is loaded and completeLoad stays false.
        if (null == mapInfo) 
        {
            yield break;
        }

        string mapName = System.IO.Path.GetFileNameWithoutExtension(mapInfo.path);
        this.currentMapName = mapName;
        string mapAssetName = "map_" + mapName;
        // The prefab lives in bundle map_<name> as a GameObject asset with the map's own name.
        yield return new Ev.WaitForLoadAssetBundle(mapAssetName, mapName, typeof(GameObject));
        GameObject obj = AssetBundleMgr.instance.GetAsset(mapAssetName, mapName, typeof(GameObject)) as GameObject;
        // Map setup only continues while the current state is a GameRoomState; otherwise the
        // coroutine stops after the bundle has loaded and nothing is instantiated.
        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoomState)
        {
          DebugFileLogger.LogError("gameRoomState == null");
          yield break;
        }
        // Instantiation waits until the room's uiRoot exists, checked on each resume through the
        // delegate.
        yield return new Ev.WaitForCondition(delegate() { return null != gameRoomState.uiRoot; });
        GameObject mapObject = Instantiate(obj) as GameObject;

        // Every transform whose name contains disableplace loses its collider, whatever the
        // collider type.
        mapObject.transform.DoRecursively(delegate(Transform x) 
            {
                if (x.name.Contains("disableplace") && x.gameObject.collider != null)
                {
                    DestroyImmediate(x.gameObject.collider);
                }
            }
        );
        // Reading renderer.material gives each renderer its own material instance, so this pass
        // also creates per-object materials for every renderer it checks.
        mapObject.transform.DoRecursively(delegate(Transform x) 
            {
                if (null != this.m_CustomOutlineShader && null != x && null != x.renderer && null != x.renderer.material && null != x.renderer.material.shader && x.renderer.material.shader.name == "Toon/Lighted Outline")
                {
                    x.renderer.material.shader = this.m_CustomOutlineShader;
                }
            }
        );

        // The name must match the map name, because Clear finds the object with GameObject.Find
        // and Release builds bundle names from it.
        mapObject.name = mapName;
        mapObject.transform.position = mapInfo.position;
        mapObject.transform.localEulerAngles = mapInfo.rotation;

        Map map = mapObject.AddComponent<Map>();

        if (null == map)
        {
            DebugFileLogger.LogError("null == map");
            yield break;
        }

        // Objects named like uv_0.1_-0.2 get a UV scroll speed of (0.1, -0.2). Names starting with
        // uv_ that lack two numeric parts make float.Parse or the array index throw.
        mapObject.transform.DoRecursively(delegate(Transform x) // uv 애니매이션
        {
            if (x.name.StartsWith("uv_"))
            {
                string[] splitStr = new string[3];
                splitStr = x.name.Split('_');
                ApplyMapUvAnimation(x.gameObject, new Vector2() { x = float.Parse(splitStr[1]), y = float.Parse(splitStr[2]) });
            }
        }
        );

        // A map still present here is destroyed only after the new one is instantiated, and its
        // three bundles are unloaded by name.
        if (null != m_CurrentMap)
        {
            string prevMapName = m_CurrentMap.name;

            DestroyImmediate(m_CurrentMap.gameObject);
            AssetBundleMgr.instance.UnLoad("map_asd_" + prevMapName);
            AssetBundleMgr.instance.UnLoad("map_" + prevMapName);
            AssetBundleMgr.instance.UnLoad("map_lim_" + prevMapName);
            m_CurrentMap = null;
        }

        // From here on Clear, Release and CreateMap treat the new map as current.
        m_CurrentMap = map;

        // lightmap을 쓰지 않는 맵은 에셋 번들을 생성X
        if (AssetBundleMgr.instance.HasAssetbundle("map_lim_" + mapName))
        {
            // Only maps that have a map_lim_ bundle get a lightmap, and loading waits for that
            // coroutine before reading pathfinding data.
            yield return CoroutineEx.StartCoroutineEx(this, "LightMapSetting", new object[] { mapName }, null, null);
        }

        // Adds and fills the AstarPath component from bundle map_asd_<name>; decals follow once
        // this finishes.
        yield return CoroutineEx.StartCoroutineEx(this, "LoadMapASD", new object[] { mapObject, "map_asd_" + mapName }, null, null);
        yield return CoroutineEx.StartCoroutineEx(this, "LoadDecal", new object[] { mapObject, info }, null, null);

        // Runs only after the lightmap, pathfinding and decal steps have read their assets.
        AssetBundleMgr.instance.UnLoad(AssetBundleTypes.Map, AssetBundleSubTypes.All, false);// 바로 전멥의 에셋 번들 언로드     

        // Not reached when an earlier step used yield break, so callers that poll this flag keep
        // waiting in that case.
        completeLoad = true;
    }

    /// <summary>
    /// Loads a texture named after the map from bundle map_lim_&lt;name&gt; and installs it as the
    /// single far lightmap in Single mode. If the texture is missing, the lightmap settings stay
    /// unchanged; Release later sets them to null.
    /// </summary>
    private IEnumerator LightMapSetting(string lightMapTextureName)
    {
        string assetBundleName = "map_lim_" + lightMapTextureName;
        yield return new Ev.WaitForLoadAssetBundle(assetBundleName, lightMapTextureName, typeof(Texture2D));
        Texture2D texture2D = AssetBundleMgr.instance.GetAsset(assetBundleName, lightMapTextureName, typeof(Texture2D)) as Texture2D;

        if (null == texture2D)
        {
            DebugFileLogger.LogError("texture2D == null");
            yield break;
        }

        LightmapData lmData = new LightmapData();
        lmData.lightmapFar = texture2D;

        LightmapData[] lmDataSet = new LightmapData[1];
        lmDataSet[0] = lmData;

        LightmapSettings.lightmapsMode = LightmapsMode.Single;
        LightmapSettings.lightmaps = lmDataSet;
    }
    // map stuff

    private IEnumerator LoadMapASD(GameObject Map, string loadASDAssetName)
    {
        // Reads four text assets from the bundle in order: graph0, meta, graph0_nodes and
        // graph0_conns. It stops at the first one that is missing, before any AstarPath component
        // is added.
        yield return new Ev.WaitForLoadAssetBundle(loadASDAssetName, "graph0", typeof(TextAsset));
        TextAsset loadGraphASD = AssetBundleMgr.instance.GetAsset(loadASDAssetName, "graph0", typeof(TextAsset)) as TextAsset;

        if (null == loadGraphASD)
        {
            DebugFileLogger.LogError("null == loadGraphASD");
            yield break;
        }

        yield return new Ev.WaitForLoadAssetBundle(loadASDAssetName, "meta", typeof(TextAsset));
        TextAsset loadmetaASD = AssetBundleMgr.instance.GetAsset(loadASDAssetName, "meta", typeof(TextAsset)) as TextAsset;

        if (null == loadmetaASD)
        {
            DebugFileLogger.LogError("null == loadmetaASD");
            yield break;
        }

        yield return new Ev.WaitForLoadAssetBundle(loadASDAssetName, "graph0_nodes", typeof(TextAsset));
        TextAsset loadNodesASD = AssetBundleMgr.instance.GetAsset(loadASDAssetName, "graph0_nodes", typeof(TextAsset)) as TextAsset;

        if (null == loadNodesASD)
        {
            DebugFileLogger.LogError("null == loadNodesASD");
            yield break;
        }

        yield return new Ev.WaitForLoadAssetBundle(loadASDAssetName, "graph0_conns", typeof(TextAsset));
        TextAsset loadConnsASD = AssetBundleMgr.instance.GetAsset(loadASDAssetName, "graph0_conns", typeof(TextAsset)) as TextAsset;

        if (null == loadConnsASD)
        {
            DebugFileLogger.LogError("null == loadConnsASD");
            yield break;
        }

        // Added only after all four assets are present, so a map with incomplete data gets no
        // AstarPath at all.
        AstarPath astar = Map.AddComponent<AstarPath>();
        if (null == astar)
        {
            DebugFileLogger.LogError("null == astar");
            yield break;
        }

        astar.logPathResults = PathLog.None;
        astar.astarData = new Pathfinding.AstarData();
        // The graph and meta assets are passed as text and the node and connection assets as raw
        // bytes, using serializationSettings (All unless changed in the inspector).
        astar.astarData.DeserializeEx(serializationSettings, loadGraphASD.ToString(), loadmetaASD.ToString(), loadNodesASD.bytes, loadConnsASD.bytes);
        // Turning off scanOnStartup keeps the deserialized graph as stored instead of rebuilding
        // it with a scan.
        astar.scanOnStartup = false;
        astar.DataUpdate();

        // This pass removes only BoxCollider components from objects whose names contain
        // disableplace.
        Map.transform.DoRecursively(delegate(Transform x)
          {
              if (x.name.Contains("disableplace") && x.collider != null && x.collider is BoxCollider)
              {
                  BoxCollider bc = (BoxCollider)x.collider;
                  DestroyImmediate(bc);
              }
          });
    }


    private IEnumerator LoadDecal(GameObject Map, MapInfo.Info info)
    {

        yield break;
    }
 
 
    /// <summary>
    /// Builds scene objects from m_MapInfo in three passes: points first, then groups (which look
    /// up points by id), then patterns (which store ids only). Logs and does nothing when no
    /// MapInfo has been accepted by CreateMap.
    /// </summary>
    public void LoadMapObjects()
    {
        if (null == m_MapInfo)
        {
            DebugFileLogger.LogError("null == m_MapInfo ");
            return;
        }

        MapInfo.Info info = m_MapInfo.info;

        // Only the dictionary is emptied here; CreateMap's call to Release is what destroys
        // earlier point objects.
        m_MapPoints.Clear();


        info.points.Each(x =>
            {
                // Each point is a prefab clone at the stored position with no rotation.
                GameObject sp = Instantiate(m_MapPointPrefab, x.Value.position, Quaternion.identity) as GameObject;

                if (!isDraw)
                {
                    MeshRenderer mr = sp.GetComponent<MeshRenderer>();
                    if (null != mr)
                    {
                        mr.enabled = false;
                    }
                }

                if(!DebugMessage)
                {
                    sp.hideFlags = HideFlags.HideInHierarchy;
                }

                // Only the x component of the stored scale is used, so (2, 1, 3) becomes a uniform
                // (2, 2, 2).
                float value = x.Value.scale.x;
                sp.transform.localScale = new Vector3(value, value, value);

                sp.name = x.Value.name;

                MapPoint newMapPointComponent = sp.AddComponent<MapPoint>();
                // Init gets the id, camera, materials and draw flag; the rest of the point data is
                // copied field by field below.
                newMapPointComponent.Init(new MapPointInfo()
                {
                    id = x.Value.id,
                    camera = this.m_Camera,
                    materials = this.m_PointsMaterials,
                    isDraw = this.isDraw
                });

                if (null == newMapPointComponent)
                {
                    DebugFileLogger.LogError("null == newMapPointComponent");
                    return;
                }

                newMapPointComponent.groupId = x.Value.groupID;
                newMapPointComponent.mapPointType = x.Value.mapPointType;

                newMapPointComponent.pointMaterialType = x.Value.pointMaterialTypes;
                newMapPointComponent.mapSpawnInfo.characterType = x.Value.spawnInfo.characterType;
                newMapPointComponent.mapSpawnInfo.prefabName = x.Value.spawnInfo.prefabName;
                newMapPointComponent.mapSpawnInfo.level = x.Value.spawnInfo.level;
                newMapPointComponent.mapSpawnInfo.respawnObjectTagName = x.Value.spawnInfo.respawnObjectTagName;
                newMapPointComponent.mapSpawnInfo.teamType = x.Value.spawnInfo.teamType;
                newMapPointComponent.mapSpawnInfo.lookType = x.Value.spawnInfo.lookType;
                newMapPointComponent.mapSpawnInfo.aiKey = x.Value.spawnInfo.aiKey;
                newMapPointComponent.mapSpawnInfo.areaName = x.Value.spawnInfo.areaName;
                newMapPointComponent.mapSpawnInfo.npcType = x.Value.spawnInfo.npcType;
                newMapPointComponent.mapSpawnInfo.delayTime = x.Value.spawnInfo.delayTime;
                newMapPointComponent.mapSpawnInfo.resenTime = x.Value.spawnInfo.resenTime;
                // The respawn position is taken from the point's own position, not from spawnInfo.
                newMapPointComponent.mapSpawnInfo.respawnPoint = x.Value.position;
                newMapPointComponent.mapSpawnInfo.maxSpawnCount = x.Value.spawnInfo.maxSpawnCount;
                newMapPointComponent.mapSpawnInfo.keepSpawnCount = x.Value.spawnInfo.keepSpawnCount;
                newMapPointComponent.mapSpawnInfo.presetName = x.Value.spawnInfo.presetName;
                newMapPointComponent.mapSpawnInfo.lerpDelayTime = x.Value.spawnInfo.lerpDelayTime;
                newMapPointComponent.mapSpawnInfo.lerpMoveTime = x.Value.spawnInfo.lerpMoveTime;

                newMapPointComponent.mapDecalInfo.path = x.Value.decalInfo.path;
                newMapPointComponent.mapDecalInfo.name = x.Value.decalInfo.name;
                newMapPointComponent.mapDecalInfo.lookType = x.Value.decalInfo.lookType;
                newMapPointComponent.mapDecalInfo.textureScale = x.Value.decalInfo.textureScale;
                newMapPointComponent.mapDecalInfo.enabled = x.Value.decalInfo.enabled;
                newMapPointComponent.mapDecalInfo.offset = x.Value.decalInfo.offset;
                // Offsets are kept both as a vector and as strings made with ToString, which
                // follows the current culture.
                newMapPointComponent.mapDecalInfo.offsetX = x.Value.decalInfo.offset.x.ToString();
                newMapPointComponent.mapDecalInfo.offsetY = x.Value.decalInfo.offset.y.ToString();
                newMapPointComponent.mapDecalInfo.offsetZ = x.Value.decalInfo.offset.z.ToString();

                newMapPointComponent.mapEffectInfo.path = x.Value.effectInfo.path;
                newMapPointComponent.mapEffectInfo.name = x.Value.effectInfo.name;
                newMapPointComponent.mapEffectInfo.lookType = x.Value.effectInfo.lookType;
                newMapPointComponent.mapEffectInfo.enabled = x.Value.effectInfo.enabled;
                newMapPointComponent.mapEffectInfo.offset = x.Value.effectInfo.offset;

                // 이펙트 정보 추가
                newMapPointComponent.mapEffectInfo.offsetX = x.Value.effectInfo.offset.x.ToString();
                newMapPointComponent.mapEffectInfo.offsetY = x.Value.effectInfo.offset.y.ToString();
                newMapPointComponent.mapEffectInfo.offsetZ = x.Value.effectInfo.offset.z.ToString();

                newMapPointComponent.mapEffectInfo.scaleX = x.Value.effectInfo.scale.x.ToString();
                newMapPointComponent.mapEffectInfo.scaleY = x.Value.effectInfo.scale.y.ToString();
                newMapPointComponent.mapEffectInfo.scaleZ = x.Value.effectInfo.scale.z.ToString();
                // object
                newMapPointComponent.mapObjectInfo.path = x.Value.objectInfo.path;
                newMapPointComponent.mapObjectInfo.name = x.Value.objectInfo.name;
                newMapPointComponent.mapObjectInfo.lookType = x.Value.objectInfo.lookType;
                newMapPointComponent.mapObjectInfo.enabled = x.Value.objectInfo.enabled;

                newMapPointComponent.mapObjectInfo.offset = x.Value.objectInfo.offset;
                newMapPointComponent.mapObjectInfo.offsetX = x.Value.objectInfo.offset.x.ToString();
                newMapPointComponent.mapObjectInfo.offsetY = x.Value.objectInfo.offset.y.ToString();
                newMapPointComponent.mapObjectInfo.offsetZ = x.Value.objectInfo.offset.z.ToString();

                newMapPointComponent.mapObjectInfo.scaleX = x.Value.objectInfo.scale.x.ToString();
                newMapPointComponent.mapObjectInfo.scaleY = x.Value.objectInfo.scale.y.ToString();
                newMapPointComponent.mapObjectInfo.scaleZ = x.Value.objectInfo.scale.z.ToString();

                // event
                newMapPointComponent.mapEventInfo.eventType = x.Value.eventInfo.eventType;
                newMapPointComponent.mapEventInfo.mapEventEventProperty.eventName = x.Value.eventInfo.eventEventProperty.eventName;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.conditionType = x.Value.eventInfo.eventExcuteProperty.conditionType;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.excuteType = x.Value.eventInfo.eventExcuteProperty.excuteType;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.isPositive = x.Value.eventInfo.eventExcuteProperty.isPositive;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.message = x.Value.eventInfo.eventExcuteProperty.message; ;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.arriveCharacterType = x.Value.eventInfo.eventExcuteProperty.arriveCharacterType;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.arriveNPCType = x.Value.eventInfo.eventExcuteProperty.arriveNPCType;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.arriveTeamType = x.Value.eventInfo.eventExcuteProperty.arriveTeamType;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.arriveAreaName = x.Value.eventInfo.eventExcuteProperty.arriveAreaName;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.arrivePrefabName = x.Value.eventInfo.eventExcuteProperty.arrivePrefabName;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.arriveUnit = x.Value.eventInfo.eventExcuteProperty.arriveUnit;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.presetName = x.Value.eventInfo.eventExcuteProperty.presetName;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.lerpDelayTime = x.Value.eventInfo.eventExcuteProperty.lerpDelayTime;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.lerpMoveTime = x.Value.eventInfo.eventExcuteProperty.lerpMoveTime;

                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.duration = x.Value.eventInfo.eventExcuteProperty.eventSoundProperty.duration;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.globalSound = x.Value.eventInfo.eventExcuteProperty.eventSoundProperty.globalSound;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.maxDistance = x.Value.eventInfo.eventExcuteProperty.eventSoundProperty.maxDistance;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.source = x.Value.eventInfo.eventExcuteProperty.eventSoundProperty.source;
                newMapPointComponent.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.volume = x.Value.eventInfo.eventExcuteProperty.eventSoundProperty.volume;

                newMapPointComponent.mapEventInfo.mapEventTimeProperty.delayTime = x.Value.eventInfo.eventTimeProperty.delayTime;
                newMapPointComponent.mapEventInfo.mapEventTimeProperty.loop = x.Value.eventInfo.eventTimeProperty.loop;
                newMapPointComponent.mapEventInfo.mapEventTimeProperty.playTime = x.Value.eventInfo.eventTimeProperty.playTime;

                // Registered under the info's point id, and every branch below still uses this
                // original object as the lookup entry.
                m_MapPoints.Add(x.Value.id, newMapPointComponent);

                // A groupId of 0 marks an ungrouped point, which is parented under this manager;
                // grouped points are handed to their group later through AttachChild.
                if (newMapPointComponent.groupId == 0)
                {
                    newMapPointComponent.transform.parent = this.transform;
                }

                // Spawn, decal, effect and object points each get a clone of the point object. The
                // clone loses its collider, is parented under this manager, has its point type and
                // info block set again, and is stored in the matching list that Release later
                // destroys.
                if (newMapPointComponent.mapPointType == MapPointTypes.SapwnPoint)
                {
                    GameObject spnObj = (GameObject)Instantiate(sp);
                    spnObj.name = newMapPointComponent.name;
                    if (spnObj.collider != null)
                    {
                        spnObj.RemoveComponent(typeof(Collider));
                    }
                    spnObj.transform.parent = this.transform;
                    MapPoint mp = spnObj.GetComponent<MapPoint>();
                    spnObj.transform.position = sp.transform.position;
                    mp.mapPointType = newMapPointComponent.mapPointType;
                    mp.mapSpawnInfo = newMapPointComponent.mapSpawnInfo;
                    // 스폰 오브젝트로 등록
                    SetSpawnObject(spnObj);
                }
                else if (newMapPointComponent.mapPointType == MapPointTypes.DecalPoint)
                {
                    GameObject decalObj = (GameObject)Instantiate(sp);
                    decalObj.name = newMapPointComponent.name;
                    if (decalObj.collider != null)
                    {
                        decalObj.RemoveComponent(typeof(Collider));
                    }
                    decalObj.transform.parent = this.transform;
                    MapPoint mp = decalObj.GetComponent<MapPoint>();
                    decalObj.transform.position = sp.transform.position;

                    mp.mapPointType = newMapPointComponent.mapPointType;
                    mp.mapDecalInfo = newMapPointComponent.mapDecalInfo;
                    // The decal info must be assigned before UpdateDecalObject is called on the
                    // clone.
                    mp.UpdateDecalObject();
                    // 데칼 오브젝트로 등록
                    SetDecalObject(decalObj);
                }
                else if (newMapPointComponent.mapPointType == MapPointTypes.EffectPoint)
                {
                    GameObject effectObj = (GameObject)Instantiate(sp);
                    effectObj.name = newMapPointComponent.name;
                    if (effectObj.collider != null)
                    {
                        effectObj.RemoveComponent(typeof(Collider));
                    }
                    effectObj.transform.parent = this.transform;
                    MapPoint mp = effectObj.GetComponent<MapPoint>();
                    effectObj.transform.position = sp.transform.position;
                    mp.mapPointType = newMapPointComponent.mapPointType;
                    mp.mapEffectInfo = newMapPointComponent.mapEffectInfo;
                    // The effect info must be assigned before UpdateEffectObject is called on the
                    // clone.
                    mp.UpdateEffectObject();
                    // 이펙트 오브젝트로 등록
                    SetEffectObject(effectObj);
                }
                else if (newMapPointComponent.mapPointType == MapPointTypes.ObjectPoint)
                {
                    GameObject worldObj = (GameObject)Instantiate(sp);
                    worldObj.name = newMapPointComponent.name;
                    if (worldObj.collider != null)
                    {
                        worldObj.RemoveComponent(typeof(Collider));
                    }
                    worldObj.transform.parent = this.transform;
                    MapPoint mp = worldObj.GetComponent<MapPoint>();
                    worldObj.transform.position = sp.transform.position;
                    mp.mapPointType = newMapPointComponent.mapPointType;
                    mp.mapObjectInfo = newMapPointComponent.mapObjectInfo;
                    // The object info must be assigned before UpdateObject is called on the clone.
                    mp.UpdateObject();
                    // 오브젝트로 등록
                    SetWorldObject(worldObj);
                }
                else if (newMapPointComponent.mapPointType == MapPointTypes.EventPoint)
                {
                    // Event points get no clone: the MapEvent sits on the point object itself,
                    // which is how StartEvents finds it through GetComponent.
                    MapEvent mapEvent = sp.AddComponent<MapEvent>();
                    mapEvent.mapEventInfo = newMapPointComponent.mapEventInfo;
                    m_MapEvent.Add(x.Value.id, mapEvent);
                }
                else if (newMapPointComponent.mapPointType == MapPointTypes.WorldMapSizePoint)
                {
                }
                
            }
        );

        // Groups are built after every point exists, because each child is resolved through
        // m_MapPoints by id.
        m_MapGroups.Clear();


        info.groups.Each(x =>
            {
                // One hidden GameObject per group, named from the info and parented under this
                // manager.
                GameObject groupObject = new GameObject(x.Value.name);

                groupObject.transform.parent = this.transform;

                if(!DebugMessage)
                {
                    groupObject.hideFlags = HideFlags.HideInHierarchy;
                }

                MapGroup newMapGroup = groupObject.AddComponent<MapGroup>();

                newMapGroup.groupId = x.Value.id;
                newMapGroup.isDraw = isDraw;
                newMapGroup.mapGroupType = x.Value.mapGroupType;
                newMapGroup.property.lineType = x.Value.property.lineType;
                newMapGroup.areaProperty.type = x.Value.areaProperty.areaType;
                newMapGroup.areaProperty.name = x.Value.areaProperty.areaName;

                m_MapGroups.Add(newMapGroup.groupId, newMapGroup);

                // Child ids with no matching point are skipped without a log.
                x.Value.childs.Each(c =>
                    {
                        if (m_MapPoints.ContainsKey(c.Value.id))
                        {
                            MapPoint mapPoint = m_MapPoints[c.Value.id];
                            if (null != mapPoint)
                            {
                                newMapGroup.AttachChild(mapPoint);
                            }
                        }
                    }
                );

                // Runs after all children are attached, because CreateArea measures the positions
                // of those children.
                SetGroupByGroupType(newMapGroup);
            }
        );

        // Patterns keep only ids of points and groups, not references, so lookups go through
        // GetPoint and GetGroup.
        m_MapPattern.Clear();

        info.patterns.Each(x =>
            {
                GameObject groupObject = new GameObject(x.Value.name);
                groupObject.transform.parent = this.transform;

                if(!DebugMessage)
                {
                    groupObject.hideFlags = HideFlags.HideInHierarchy;
                }
                MapPattern newMapPattern = groupObject.AddComponent<MapPattern>();
                newMapPattern.patternInfo.id = x.Value.id;
                newMapPattern.patternInfo.name = x.Value.name;
                newMapPattern.patternInfo.startCameraPoint = x.Value.startCameraPoint;

			    x.Value.startPoints.Each(p => {
				    newMapPattern.patternInfo.startPoints.Add(p.Value.id);
			    });

			    x.Value.npcSpawns.Each(p => {
				    newMapPattern.patternInfo.npcSpawns.Add(p.Value.id);
			    });

			    x.Value.effectPoints.Each(p => {
				    newMapPattern.patternInfo.effectPoints.Add(p.Value.id);
			    });

			    x.Value.events.Each(p => {
				    newMapPattern.patternInfo.events.Add(p.Value.id);
			    });

			    x.Value.areas.Each(p => {
				    // Areas are recorded by group id, not by area name.
				    newMapPattern.patternInfo.areas.Add(p.Value.groupID);
			    });


                // Keyed by pattern name; a repeated name throws here, while SetPattern checks for
                // repeats first.
                m_MapPattern.Add(x.Value.name, newMapPattern);

            }
        );
    }

    /// <summary>
    /// Only Area groups produce extra objects; Line groups and any other type get nothing here.
    /// </summary>
    private void SetGroupByGroupType(MapGroup mapGroup)
    {
        if(mapGroup.mapGroupType == MapGroupTypes.Line)
        {
        }
        else if(mapGroup.mapGroupType == MapGroupTypes.Area)
        {
                CreateArea(mapGroup);
        }
    }

    /// <summary>
    /// Its only member, y, is used as the fixed height (5) of every area trigger box.
    /// </summary>
    public enum AreaBoxColliderSize
    { 
        y = 5,
    }

    /// <summary>
    /// Builds an axis-aligned box from exactly four child points; any other count returns without a
    /// log. For children at x 0, 10, 0, 10 and z 0, 0, 6, 6, the center is (5, y of the first
    /// child, 3) and the scale is (10, 5, 6). With the default collider size of 1, that scale is
    /// the box's world size.
    /// </summary>
    private void CreateArea(MapGroup mapGroup)
    {
        if(mapGroup.areaProperty.name.Length == 0)
        {
            DebugFileLogger.LogError("mapGroup.areaProperty.name.Length == 0");
            return;
        }

        List<TreeNode> nodeList = mapGroup.children;                           // 그룹을 가져온다

        int nodeListCount = nodeList.Count;                                     // 그룹의 OBJECT 갯수를 가져온다

        if(nodeListCount != 4) { return; }

        Vector3 playPoint1 = Vector3.zero;
        playPoint1.x = nodeList.Average(x => x.gameObject.transform.position.x);
        playPoint1.z = nodeList.Average(x => x.gameObject.transform.position.z);
        // Height comes from the first child only, not from an average, so the box centers
        // vertically on that point.
        playPoint1.y = nodeList[0].gameObject.transform.position.y;

        float maxNodeX = nodeList.Max(x => x.gameObject.transform.position.x);
        float minNodeX = nodeList.Min(x => x.gameObject.transform.position.x);
        float maxNodeZ = nodeList.Max(x => x.gameObject.transform.position.z);
        float minNodeZ = nodeList.Min(x => x.gameObject.transform.position.z);

        Vector3 boxSize = Vector3.zero;                                         // 콜라이더 크기
        boxSize.x = maxNodeX - minNodeX;
        boxSize.z = maxNodeZ - minNodeZ;
        boxSize.y = (float)AreaBoxColliderSize.y;


        // The object is created at the scene root, not under this manager; it is reached later
        // only through m_Areas.
        GameObject areaObject = new GameObject(mapGroup.areaProperty.name);                         // 이름을 그룹의 이름으로 생성
        areaObject.layer = LayerMask.NameToLayer("Event");                                          // 레이어 이벤트로 설정

        BoxCollider areaCollider = areaObject.AddComponent<BoxCollider>();                          // 박스 콜라이더 추가
        if (areaCollider == null)
        {
            DebugFileLogger.LogError("null == boxCollider");
            return;
        }

        MapArea area = areaObject.AddComponent<MapArea>();                                          // 맵 에어리어 추가
        if (area == null)
        {
            DebugFileLogger.LogError("null == mapArea");
            return;
        }

        area.Initialize(mapGroup.areaProperty);                                                     // 에어리어 데이타를 넘긴다

        areaObject.transform.position = playPoint1;                                                 // 에어리어 포지션 설정
        areaObject.transform.localScale = new Vector3(boxSize.x, boxSize.y, boxSize.z);             // 에어리어 크기 설정

        // Area names must be unique across groups, because Add throws on a repeated name after the
        // object has already been created.
        m_Areas.Add(mapGroup.areaProperty.name, area);                                              // 에어리어를 에어리어 딕셔너리에 추가
    }

    /// <summary>
    /// Returns the MapEvent registered for an EventPoint id, or null with a log for negative or
    /// unknown ids.
    /// </summary>
    public MapEvent GetEvent(int id)
    {
        if (id < 0) { DebugFileLogger.LogError("id < 0"); return null; }
        if (m_MapEvent.ContainsKey(id) == false)
        {
            DebugFileLogger.LogError("false == m_MapPoints.ContainsKey(id)");
            return null;
        }
        return m_MapEvent[id];
    }
    
    /// <summary>
    /// Looks up an area trigger by its name; a null, empty or unknown name logs and gives null.
    /// </summary>
    public MapArea GetArea(string areaName)
    {
        if (areaName == null)
        {
            DebugFileLogger.LogError("null == areaName");
            return null;
        }

        if (areaName.Length == 0)
        {
            DebugFileLogger.LogError("0 == areaName.Length");
            return null;
        }

        if (m_Areas.ContainsKey(areaName) == false)
        {
            DebugFileLogger.LogError("false == m_Areas.ContainsKey(areaName) " + areaName);
            return null;
        }
        return m_Areas[areaName];
    }
    
    /// <summary>
    /// Removes the MapPoint layer bit from Camera.main when points are not drawn. For example, if
    /// MapPoint were layer 8, the mask would be ANDed with ~256.
    /// </summary>
    private void SetCameraLayerMask()
    {
        Camera mainCamera = Camera.main;

        if (null == mainCamera)
        {
            DebugFileLogger.LogError("null == mainCamera");
            return;
        }
        if (!isDraw)
        {
            // 포인트 레이어 출력 안하고 싶으면 레이어에서 추가... 아이디가 아니고 레이어랑 같이 써서
            int cullingMask = mainCamera.cullingMask;
            mainCamera.cullingMask = cullingMask & ~(1 << LayerMask.NameToLayer("MapPoint"));
        }
    }

    /// <summary>
    /// Searches all points linearly for a GameObject with this exact name, and returns null unless
    /// exactly one point matches. The query is evaluated again on each Count and on Single.
    /// </summary>
    public MapPoint GetPoint(string pointName)
    {
        if (pointName == null) { DebugFileLogger.LogError("null == pointName"); return null; }
        if (pointName.Length == 0) { DebugFileLogger.LogError("pointName.Length == 0"); return null; }
        if (m_MapPoints == null) { DebugFileLogger.LogError("m_MapPoints == null"); return null; }
        if (m_MapPoints.Count == 0) { DebugFileLogger.LogError("m_MapPoints.Count == 0"); return null; }
        var queried = from x in m_MapPoints where x.Value.gameObject.name == pointName select x;

        if (queried.Count() == 0) { DebugFileLogger.LogError("queried.Count() == 0"); return null; }
        if (queried.Count() > 1) { DebugFileLogger.LogError("queried.Count() > 1"); return null; }

        var single = queried.Single();

        return single.Value;
    }


    /// <summary>
    /// Direct lookup by point id; unlike the other getters, an unknown id returns null without a
    /// log.
    /// </summary>
    public MapPoint GetPoint(int index)
    {
        if (index < 0) { DebugFileLogger.LogError("index < 0"); return null; }


        MapPoint point;

        if (m_MapPoints.TryGetValue(index, out point))
        {
            return point;
        }

        return null;
    }

    /// <summary>
    /// Returns the group for an id, or null with a log for negative or unknown ids.
    /// </summary>
    public MapGroup GetGroup(int groupId)
    {
        if (groupId < 0) { DebugFileLogger.LogError("groupId < 0"); return null; }

        if(m_MapGroups.ContainsKey(groupId) == false) 
        {
            DebugFileLogger.LogError("false == m_MapGroups.ContainsKey(groupId) " + groupId);
            return null;
        }

        return m_MapGroups[groupId];

    }

    /// <summary>
    /// Walks every point and passes its stored event info to any MapEvent found on it, which are
    /// the EventPoint objects from LoadMapObjects. It should be called after LoadMapObjects, since
    /// it reads m_MapPoints.
    /// </summary>
    public void StartEvents()
    {
        MapEvent ev = null;
        m_MapPoints.Each(x => { 
            ev = x.Value.gameObject.GetComponent<MapEvent>();
            if(null != ev)
            {
                ev.SetEventInfo(x.Value.mapEventInfo);
            }
            ev = null;
                });
    }

    /// <summary>
    /// Patterns keyed by name, filled by LoadMapObjects and SetPattern, and emptied by Clear and
    /// Release.
    /// </summary>
    Dictionary<string, MapPattern> m_MapPattern = new Dictionary<string, MapPattern>();
    /// <summary>
    /// Returns null for an unknown name; a null name makes TryGetValue throw ArgumentNullException.
    /// </summary>
    public MapPattern GetPattern(string patternName)
    {
        MapPattern p = null;

        if (!m_MapPattern.TryGetValue(patternName, out p))
        {
            return null;
        }
        return p;
    }

    public bool IsPattern(string patternName)
    {
        return m_MapPattern.ContainsKey(patternName);
    }

    /// <summary>
    /// Adds a pattern only for a non-empty name, a non-null pattern and a name not yet used; each
    /// rejection logs and changes nothing.
    /// </summary>
    public void SetPattern(string patternName, MapPattern pattern)
    {
        if(string.IsNullOrEmpty(patternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(patternName)");
            return;
        }
        if(null == pattern)
        {
            DebugFileLogger.LogError("null == pattern " + patternName);
            return;
        }
        if(m_MapPattern.ContainsKey(patternName))
        {
            DebugFileLogger.LogError("m_MapPattern.ContainsKey(m_MapPattern) " + patternName);
            return;
        }
        m_MapPattern.Add(patternName, pattern);
    }

    /// <summary>
    /// Removes only the dictionary entry; Release destroys only patterns that are still registered.
    /// </summary>
    public void ErasePattern(string patternName)
    {
        if (string.IsNullOrEmpty(patternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(patternName)");
            return;
        }
        if (false == IsPattern(patternName))
        {
            DebugFileLogger.LogError("false == IsPattern(patternName) " + patternName);
            return;
        }
        m_MapPattern.Remove(patternName);
    }

    /// <summary>
    /// Decal point clones made by LoadMapObjects; Release destroys and clears them, and Clear
    /// leaves them alone.
    /// </summary>
    List<GameObject> m_Decals = new List<GameObject>();
    public void SetDecalObject(GameObject decalObject)
    {
        if(null == decalObject)
        {
            DebugFileLogger.LogError("null == decalObject");
            return;
        }
        m_Decals.Add(decalObject);
    }

    /// <summary>
    /// Effect point clones made by LoadMapObjects; Release destroys and clears them.
    /// </summary>
    List<GameObject> m_Effects = new List<GameObject>();
    public void SetEffectObject(GameObject effectObject)
    {
        if (null == effectObject)
        {
            DebugFileLogger.LogError("null == effectObject");
            return;
        }
        m_Effects.Add(effectObject);
    }

    /// <summary>
    /// Object point clones made by LoadMapObjects; Release destroys and clears them.
    /// </summary>
    List<GameObject> m_Objects = new List<GameObject>();
    public void SetWorldObject(GameObject worldObject)
    {
        if (null == worldObject)
        {
            DebugFileLogger.LogError("null == worldObject");
            return;
        }
        m_Objects.Add(worldObject);
    }

    /// <summary>
    /// Spawn point clones made by LoadMapObjects; Release destroys and clears them.
    /// </summary>
    List<GameObject> m_Spawns = new List<GameObject>();
    public void SetSpawnObject(GameObject spawnObject)
    {
        if (null == spawnObject)
        {
            DebugFileLogger.LogError("null == spawnObject");
            return;
        }
        m_Spawns.Add(spawnObject);
    }

    /// <summary>
    /// AsEnumerable returns the list itself, so callers see later additions, and enumerating while
    /// LoadMapObjects adds to the list throws.
    /// </summary>
    public IEnumerable<GameObject> GetDecalObjects()
    {
        return m_Decals.AsEnumerable();
    }
    public IEnumerable<GameObject> GetEffectObjects()
    {
        return m_Effects.AsEnumerable();
    }
    public IEnumerable<GameObject> GetWorldObjects()
    {
        return m_Objects.AsEnumerable();
    }
    public IEnumerable<GameObject> GetSpawnObjects()
    {
        return m_Spawns.AsEnumerable();
    }

    /// <summary>
    /// Destroys every object built by LoadMapObjects and CreateMapNow: points, groups, areas,
    /// patterns, the four clone lists, the lightmap and the current map with its bundles. Each
    /// collection is emptied after its objects are destroyed.
    /// </summary>
    public void Release()
    {
        m_MapPoints.Each(x =>
        {
            if (null != x.Value)
            {
                x.Value.Release();
            }
            DestroyImmediate(x.Value.gameObject);
        });
        m_MapPoints.Clear();


        m_MapGroups.Each(x => 
        { 
            x.Value.Release();
            DestroyImmediate(x.Value.gameObject);
        });
        m_MapGroups.Clear();

        m_Areas.Each(x =>
        {
            x.Value.Clear();
            DestroyImmediate(x.Value.gameObject);
        });
        m_Areas.Clear();

        // Only cleared, because each MapEvent sits on a point object already destroyed above.
        m_MapEvent.Clear();
        m_MapPattern.Each(x => { x.Value.Clear(); DestroyImmediate(x.Value.gameObject); });
        m_MapPattern.Clear();

        m_Decals.Each(x => { DestroyImmediate(x.gameObject); });
        m_Decals.Clear();

        m_Effects.Each(x => { DestroyImmediate(x.gameObject); });
        m_Effects.Clear();

        m_Objects.Each(x => { DestroyImmediate(x.gameObject); });
        m_Objects.Clear();

        m_Spawns.Each(x => { DestroyImmediate(x.gameObject); });
        m_Spawns.Clear();

        // Drops the lightmap that LightMapSetting installed, so the next map starts without one
        // unless it has its own.
        LightmapSettings.lightmaps = null;
        
		// Destroys the current map, unloads its three bundles when the bundle manager still
		// exists, and nulls the reference so later calls skip this block.
		if(null != m_CurrentMap)
		{
		    string name = m_CurrentMap.name;
			DestroyImmediate(m_CurrentMap.gameObject);
            if (null != AssetBundleMgr.instance)
            {
                AssetBundleMgr.instance.UnLoad("map_asd_" + name);
                AssetBundleMgr.instance.UnLoad("map_" + name);
                AssetBundleMgr.instance.UnLoad("map_lim_" + name);
            }
            m_CurrentMap = null;
        }
    }

    /// <summary>
    /// Makes a map part scroll its UV coordinates: UVAnimationData gets the offset as its speed,
    /// and UVAnimation is added after it. CreateMapNow passes the two numbers parsed from a uv_
    /// object name.
    /// </summary>
    public void ApplyMapUvAnimation(GameObject mapObj, Vector2 offset)
    {
        if (mapObj == null)
        {
            DebugFileLogger.LogError("mapObj == null");
            return;
        }
        UVAnimationData data = mapObj.AddComponent<UVAnimationData>();
        data.speed = offset;
        mapObj.AddComponent<UVAnimation>();
    }

    /// <summary>
    /// Set in Awake and cleared in OnApplicationQuit; CreateMapNow skips the shader pass while it
    /// is null.
    /// </summary>
    private Shader m_CustomOutlineShader = null;
    /// <summary>
    /// Passed to DeserializeEx when the pathfinding graph is loaded from the map_asd_ bundle.
    /// </summary>
    public Pathfinding.Serialization.SerializeSettings serializationSettings = Pathfinding.Serialization.SerializeSettings.All;
}
