/*
 * Runs an in-game map editor: a user loads a map prefab, places points on it, selects them by
 * click or box, then groups, moves, copies and mirrors them. Points can be put into named
 * patterns, and the whole layout is saved to XML or loaded back. Key and mouse events read in
 * OnGUI either set modes or call OnCommand, which finds a handler in the table BindingCommand
 * fills. The handlers share the point, group, selection, copy and pattern collections and the
 * TreeNode root that the tree window draws. Initialize must run from Awake before any command, and
 * OnLoad raises the three id counters past the loaded ids.
 */
using UnityEngine;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml;
using LineTypes = Pathfinding.LineTypes;

/// <summary>
/// Scene component that owns the editing session. Awake stores it in the static instance so other
/// components can reach it, and OnApplicationQuit clears that reference again.
/// </summary>
public class MapTool : MonoBehaviour
{
    [SerializeField]
    Camera m_Camera;

    [SerializeField]
    GameObject m_MapPointPrefab;

    [SerializeField]
    string m_MapPositionDefaultname = "Node";

    /// <summary>
    /// Handed to every MapPoint through MapPointInfo.materials in OnCreatePoint, OnPastPoints and
    /// OnLoad. Eleven slots are allocated here, but the inspector can replace the array with one of
    /// another length.
    /// </summary>
    [SerializeField]
    Material[] m_PointsMaterials = new Material[11];

    public bool DebugMessage = false;

    public float[] defaultScreen = new float[] { 1280.0f, 1024.0f };

    [SerializeField]
    GameObject m_MapRespawnPoint;

    /// <summary>
    /// Initialize turns this into m_NodeSizeString, and nodeSize parses it back whenever
    /// OnCreatePoint scales a new point.
    /// </summary>
    public float m_DefaultNodeSize = 1.0f;
    string m_NodeSizeString = string.Empty;
    string m_NodeReseSizeString = string.Empty;

    /// <summary>
    /// Cleared at the start of OnLoadMap and OnLoad and set only when they reach their last line,
    /// so any early return leaves it false.
    /// </summary>
    public bool m_LoadComplete = false;

    /// <summary>
    /// Enum names used as toolbar labels. OnPropertyDialog casts the toolbar index straight back to
    /// the enum, which matches only while the enum values run 0, 1, 2 and so on in declaration
    /// order.
    /// </summary>
    string[] m_MapGroupTypesStr = Enum.GetNames(typeof(MapGroupTypes));
    string[] m_MapPointTypesStr = Enum.GetNames(typeof(MapPointTypes));
    string[] m_LineTypesStr = Enum.GetNames(typeof(LineTypes));
    /// <summary>
    /// Awake replaces this array with eight compass names in a fixed clockwise order starting at N,
    /// so its labels do not follow the enum's declaration order.
    /// </summary>
    string[] m_LookStr = Enum.GetNames(typeof(LookTypes));
    string[] m_TeamTypesStr = Enum.GetNames(typeof(TeamTypes));
    string[] m_CharacterTypesStr = Enum.GetNames(typeof(CharacterTypes));
    string[] m_AreaTypesStr = Enum.GetNames(typeof(MapAreaTypes));
    string[] m_NPCTypesStr = Enum.GetNames(typeof(NPCTypes));
    string[] m_MapEventTypesStr = Enum.GetNames(typeof(MapEventTypes));
    string[] m_MapEventConditionTypesStr = Enum.GetNames(typeof(MapEventConditionTypes));
    string[] m_MapEventExcuteTypesStr = Enum.GetNames(typeof(MapEventExcuteTypes));
    
    /// <summary>
    /// Wanted visibility of every window. OnVisibleDialogs sets it, and Update broadcasts it once
    /// and then clears m_ChangeVisibleDialogFlag.
    /// </summary>
    public bool m_VisibleDialog = true;

    /// <summary>
    /// The tree root object plus the five windows made in Initialize. These are the objects that
    /// receive the OnRenderState broadcast when the H key toggles visibility.
    /// </summary>
    List<GameObject> m_Dialogs = new List<GameObject>();

    GameObject m_LoadMapDialog;
    GameObject m_NodeDialog;
    GameObject m_LineListDialog;
    GameObject m_ViewDialog;
    GameObject m_SystemMessageDialog;
    GameObject m_PropertyDialog;
    GameObject m_HelpDialog;
    GameObject m_PatternDialog;
    GameObject m_PatternEditDialog;

    public bool m_ChangeVisibleDialogFlag = false;
    public GUISkin m_TreeGUISkin;
    /// <summary>
    /// Static, so every MapTool instance shares it. The S key steps it through the GUIDisplayModes
    /// values and wraps back to Default.
    /// </summary>
    public static GUIDisplayModes guiDisplayMode = GUIDisplayModes.Default;
    SelectionEvent m_SelectionEvent;
    public Material m_SelectionMaterial;
    /// <summary>
    /// Copied from every GUI event in OnGUI. SelectPoint reads these flags later, when a selection
    /// callback arrives, to choose between adding to the selection and replacing it.
    /// </summary>
    public bool isControl = false;
    public bool isShift = false;
    /// <summary>
    /// Add keeps the current selection and toggles points against it. ClearAndAdd replaces the
    /// selection. OnGUI rewrites this field on every event from the shift key.
    /// </summary>
    public NodeAddMode m_NodeAddMode = NodeAddMode.Add;
    /// <summary>
    /// Next point id, starting at 1. New and pasted points take it with a post-increment, and
    /// OnLoad raises it to one past the largest loaded id.
    /// </summary>
    public int m_NodeIDCount = 1;
    /// <summary>
    /// In Add mode the PickingEvent component is enabled so clicks create points through NewPoint,
    /// and SelectObjects ignores selections. Escape and the M key leave this mode.
    /// </summary>
    public NodeModifyMode m_NodeModifyMode;
    /// <summary>
    /// Every registered point, keyed by its id. Clones waiting in m_CopyNPasteList are not in here
    /// until OnPastPoints registers them.
    /// </summary>
    Dictionary<int, MapPoint> m_MapPoints = new Dictionary<int, MapPoint>();
    /// <summary>
    /// Each entry carries a SelectionPoint component added by AddSelectionPoint. Always go through
    /// AddSelectionPoint, RemoveSelectionPoint and ClearSelectionPoint so the list and the
    /// components stay in step.
    /// </summary>
    List<MapPoint> m_SelectedPoints = new List<MapPoint>();
        
    [SerializeField]
    string m_GroupDefaultName = "Convex";
    /// <summary>
    /// Next group id, starting at 1, because a point with groupId 0 counts as ungrouped throughout
    /// this class.
    /// </summary>
    int m_GroupCount = 1;
    /// <summary>
    /// Every group keyed by its group id. Handlers that look a group up by indexer expect the key
    /// to be present.
    /// </summary>
    Dictionary<int, MapGroup> m_MapGroups = new Dictionary<int, MapGroup>();

    PickingEvent m_PickingEvent;
    KeyEventChecker m_KeyEventChecker;

    [SerializeField]
    string m_CheckPointLayerName = "MapPoint";

    TreeNode root;
    TreeGUI m_TreeGUI;

    /// <summary>
    /// Filled once by BindingCommand. OnCommand looks commands up here.
    /// </summary>
    Dictionary<MapToolCommandTypes, Action<object>> m_Commands = new Dictionary<MapToolCommandTypes, Action<object>>();

    /// <summary>
    /// Set on mouse down when the MapPoint layer ray hits a point. While it is true, a drag moves
    /// points instead of drawing a selection box, and SelectObjects ignores the box.
    /// </summary>
    public bool m_IsSelectAnyPoint = false;
    public bool m_IsMouseDragging = false;
    /// <summary>
    /// Z offset, in world units, given to clones made with the C key. Ctrl-drag copies use a margin
    /// of 0 so the clones start on top of the originals.
    /// </summary>
    public int m_CopyNPasteMargin = 2;
    public float m_CopyNPasteSencivity = 0.5f;
    /// <summary>
    /// True from the first Ctrl-drag step that clones the selection until the mouse-up that pastes
    /// the clones.
    /// </summary>
    public bool m_CopyNPaste = false;
    /// <summary>
    /// Mouse position at drag start in GUI coordinates. MovePoints compares the current position
    /// against it to decide whether a shift-drag is horizontal or vertical.
    /// </summary>
    public Vector2 m_StartMousePosition = Vector3.zero;
    /// <summary>
    /// Mouse position at the previous drag step. MovePoints turns the gap between it and the
    /// current position into a world offset and then overwrites it.
    /// </summary>
    public Vector2 m_LastMousePosition = Vector3.zero;
    public Vector2 m_UpMouse = Vector3.zero;
    /// <summary>
    /// Clones made by OnCopyPoints. They are not in m_MapPoints or the tree until OnPastPoints, and
    /// a new copy or OnDestroy destroys any that are still waiting.
    /// </summary>
    List<MapPoint> m_CopyNPasteList = new List<MapPoint>();

    [SerializeField]
    float m_SystemMessageDisplayTime = 3.0f;
    /// <summary>
    /// Messages shown in the system message window. Update drops any whose time is more than
    /// m_SystemMessageDisplayTime seconds old.
    /// </summary>
    List<Message> m_SystemMessage = new List<Message>();
    Vector2 m_SystemMessageScrollPosition = Vector2.zero;

    /// <summary>
    /// The instance of the prefab named in m_LoadMapPrefabName. OnLoadMap destroys the old instance
    /// before loading a new one, and CheckVertex and GetMinMaxOnMap walk it.
    /// </summary>
    GameObject m_Map;

    MapToolCamera m_MapToolCamera;
    /// <summary>
    /// Two world corners indexed by MinMax. OnSave sets them from the map meshes, OnLoad sets them
    /// from the file, and OnDrawGizmos draws them.
    /// </summary>
    Vector3[] m_minMax;

    Vector2 m_PatternScrollPosition = Vector2.zero;
    Vector2 m_EditPatternScrollPosition = Vector2.zero;

    /// <summary>
    /// When true, box selection keeps only points the current pattern contains, the Ctrl-drag
    /// branch is skipped, and copy and paste return at once.
    /// </summary>
    bool m_FilterPattern = false;
    /// <summary>
    /// Set when a pattern is picked in the pattern window. The add, erase and delete pattern
    /// handlers act on the pattern with this name.
    /// </summary>
    string m_CurrentPatternName = string.Empty;
    /// <summary>
    /// Next pattern id and the number in default pattern names. OnLoad raises it past the loaded
    /// pattern ids.
    /// </summary>
    int m_PatternCount = 1;
    [SerializeField]
    string m_PatternDefaultName = "Pattern";
    /// <summary>
    /// Patterns keyed by name. OnNewPattern and OnLoad also register each one with MapMgr, and the
    /// add and erase handlers fetch patterns from MapMgr rather than from here.
    /// </summary>
    Dictionary<string, MapPattern> m_MapPattern = new Dictionary<string, MapPattern>();

    int m_PatternPoupIndex = 0;

    /// <summary>
    /// Name passed to Resources.Load, so it is a path relative to a Resources folder, without
    /// extension.
    /// </summary>
    string m_LoadMapPrefabName = string.Empty;
    /// <summary>
    /// Full path of the XML file OnLoad reads. The Load button builds it from m_Name.
    /// </summary>
    string m_LoadXMLName = string.Empty;
    /// <summary>
    /// Base name of the saved XML file and the value written to Infos/Name. OnLoad replaces it with
    /// the name read from the file.
    /// </summary>
    string m_Name = string.Empty;

    private static MapTool s_instance = null;
    public static MapTool instance
    {
        get { return s_instance; }
    }

    void OnApplicationQuit()
    {
        s_instance = null;
    }

    /// <summary>
    /// Parses the text on each read. float.Parse uses the current culture and throws a
    /// FormatException on text that is not a number.
    /// </summary>
    float nodeSize
    {
        get
        {
            return float.Parse(m_NodeSizeString);
        }
    }

    /// <summary>
    /// Fills the singleton first, so the static instance is set even when a later check fails. A
    /// missing camera destroys this component. Any other missing reference logs and returns before
    /// Initialize, which leaves the command table empty, so every OnCommand call only logs.
    /// </summary>
    void Awake()
    {
        s_instance = this;

        if (null == m_Camera)
        {
            DebugFileLogger.LogError("null == m_Camera");
            Destroy(this);
            return;
        }

        if (null == m_MapRespawnPoint)
        {
            // Falls back to the first object tagged MapRespawn when the inspector left this field
            // empty.
            m_MapRespawnPoint = GameObject.FindGameObjectWithTag("MapRespawn");

            if (null == m_MapRespawnPoint)
            {
                DebugFileLogger.LogError("null == m_MapRespawnPoint");
                return;
            }
        }

        if (null == m_MapPointPrefab)
        {
            DebugFileLogger.LogError("null == m_MapPointPrefab");
            return;
        }

        m_PickingEvent = gameObject.GetComponent<PickingEvent>();

        if (null == m_PickingEvent)
        {
            DebugFileLogger.LogError("null == m_PickingEvent");
            return;
        }

        m_KeyEventChecker = gameObject.GetComponent<KeyEventChecker>();

        if (null == m_KeyEventChecker)
        {
            DebugFileLogger.LogError("null == m_KeyEventChecker");
            return;
        }

        if (null == m_TreeGUISkin)
        {
            DebugFileLogger.LogError("null == m_TreeGUISkin");
            return;
        }

        m_SelectionEvent = gameObject.GetComponent<SelectionEvent>();
      
        // Turns on the drag rectangle. OnGUI switches it off while points are being dragged or
        // copied and back on at mouse up.
        m_SelectionEvent.drawSelectionBox = true;

        if (null == m_SelectionMaterial)
        {
            DebugFileLogger.LogError("null == m_SelectionMaterial");
            return;
        }

        m_LookStr = new List<string>
        {
            LookTypes.N.ToString(),
            LookTypes.NE.ToString(),
            LookTypes.E.ToString(),
            LookTypes.SE.ToString(),
            LookTypes.S.ToString(),
            LookTypes.SW.ToString(),
            LookTypes.W.ToString(),
            LookTypes.NW.ToString(),
        }.ToArray();

        var mainCamera = Camera.main;

        if (null == mainCamera)
        {
            DebugFileLogger.LogError("null == mainCamera");
            return;
        }

        // The main camera's MapToolCamera is the view OnFocus moves onto the selection.
        m_MapToolCamera = mainCamera.GetComponent<MapToolCamera>();

        if (null == m_MapToolCamera)
        {
            DebugFileLogger.LogError("null == m_MapToolCamera");
            return;
        }

        Initialize();
    }

    void Start()
    {
        // Tells MapMgr it runs inside the editor. This happens in Start, after every Awake, so
        // MapMgr.instance has had its own Awake first.
        MapMgr.instance.isMapTool = true;
    }

    /// <summary>
    /// Destroys the window objects and empties the collections. Pending clones are destroyed too,
    /// because no other owner would remove them. Registered points and groups are only dropped from
    /// the dictionaries, not destroyed here.
    /// </summary>
    void OnDestroy()
    {
        m_KeyEventChecker = null;
        m_MapToolCamera = null;

        if (null != m_LoadMapDialog)
        {
            Destroy(m_LoadMapDialog);
            m_LoadMapDialog = null;
        }

        if (null != m_NodeDialog)
        {
            Destroy(m_NodeDialog);
            m_NodeDialog = null;
        }

        if (null != m_LineListDialog)
        {
            Destroy(m_LineListDialog);
            m_LineListDialog = null;
        }

        if (null != m_ViewDialog)
        {
            Destroy(m_ViewDialog);
            m_ViewDialog = null;
        }

        if (null != m_SystemMessageDialog)
        {
            Destroy(m_SystemMessageDialog);
            m_SystemMessageDialog = null;
        }

        if (null != m_PropertyDialog)
        {
            Destroy(m_PropertyDialog);
            m_PropertyDialog = null;
        }

        if (null != m_HelpDialog)
        {
            Destroy(m_HelpDialog);
            m_HelpDialog = null;
        }

        if (null != m_PatternDialog)
        {
            Destroy(m_PatternDialog);
            m_PatternDialog = null;
        }

        if(null != m_PatternEditDialog)
        {
            Destroy(m_PatternEditDialog);
            m_PatternEditDialog = null;
        }

        if (null != m_MapPoints)
        {
            m_MapPoints.Clear();
            m_MapPoints = null;
        }

        if (null != m_MapGroups)
        {
            m_MapGroups.Clear();
            m_MapGroups = null;
        }

        if (null != m_SelectedPoints)
        {
            m_SelectedPoints.Clear();
            m_SelectedPoints = null;
        }

        if (null != m_CopyNPasteList)
        {
            // The null test skips clones Unity has already destroyed, since a destroyed object
            // compares equal to null.
            m_CopyNPasteList.Each(x => {
                if (x != null)
                    DestroyImmediate(x.gameObject);
            });

            m_CopyNPasteList.Clear();
            m_CopyNPasteList = null;
        }

        if (null != m_SystemMessage)
        {
            m_SystemMessage.Clear();
            m_SystemMessage = null;
        }
    }

    /// <summary>
    /// Empties the session before OnLoad builds a new one: cached XML data, the tree, MapMgr state,
    /// then the pattern, point, group and clone objects. DestroyImmediate removes them within this
    /// call, before OnLoad creates their replacements.
    /// </summary>
    void ClearObjects()
    {
        XmlLoader.Clear();

        root.Clear();

        MapMgr.instance.Clear();

        if (null != m_MapPattern)
        {
            m_MapPattern.Each(x => {
                DestroyImmediate(x.Value.gameObject);
            });
            m_MapPattern.Clear();
        }

        if (null != m_MapPoints)
        {
            m_MapPoints.Each(x =>
            {
                DestroyImmediate(x.Value.gameObject);
            });

            m_MapPoints.Clear();
        }

        if (null != m_MapGroups)
        {
            m_MapGroups.Each(x =>
            {
                DestroyImmediate(x.Value.gameObject);
            });

            m_MapGroups.Clear();
        }

        if (null != m_SelectedPoints)
        {
            m_SelectedPoints.Clear();
        }

        if (null != m_CopyNPasteList)
        {
            m_CopyNPasteList.Each(x => { DestroyImmediate(x.gameObject); });
            m_CopyNPasteList.Clear();
        }

        // The pattern editor is closed because the pattern it showed was just destroyed.
        if(m_PatternEditDialog.activeSelf)
        {
            m_PatternEditDialog.SendMessage("OnRenderState", false);
            m_PatternEditDialog.SetActive(false);
        }
    }

    /// <summary>
    /// Two independent steps. Message expiry runs first because the visibility step returns early
    /// on most frames.
    /// </summary>
    void Update()
    {
        {
            if (m_SystemMessage.Count != 0)
            {
                // The expired messages are copied to a list before any are removed, because
                // removing from m_SystemMessage while the lazy Where query still enumerates it
                // would throw.
                var willRemove = m_SystemMessage.Where(x => Time.time - x.time > m_SystemMessageDisplayTime).ToList();

                willRemove.Each(x => { m_SystemMessage.Remove(x); });
            }
        }
        
        {
            // Visibility is sent only once per change, not on every frame.
            if (m_ChangeVisibleDialogFlag == false)
                return;

            m_ChangeVisibleDialogFlag = false;

            m_Dialogs.Each(x =>
            {
                // DontRequireReceiver lets windows without an OnRenderState handler ignore the
                // message instead of logging an error.
                x.SendMessage("OnRenderState", m_VisibleDialog, SendMessageOptions.DontRequireReceiver);
            });
        }
    }

    void OnGUI()
    {
        Event e = Event.current;

        // Cached for SelectPoint, which runs from the selection callback rather than from this
        // method.
        isControl = e.control;
        isShift = e.shift;

        // if control focus is exist, return.
        if (GUI.GetNameOfFocusedControl().Length != 0)
        {
            return;
        }

        // Escape leaves point-creation mode and stops picking, so clicks go back to selecting.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.Escape)
        {
            m_NodeModifyMode = NodeModifyMode.Disable;
            m_NodeAddMode = NodeAddMode.Add;
            m_PickingEvent.enabled = false;
        }

        // Decided again on every event: with shift held new selections add to the current one,
        // otherwise they replace it.
        if (e.shift)
            m_NodeAddMode = NodeAddMode.Add;
        else
            m_NodeAddMode = NodeAddMode.ClearAndAdd;

        // Ctrl+A enters point-creation mode and turns picking on, so the next click places a point
        // through NewPoint.
        if (e.control && e.type == EventType.KeyUp && e.keyCode == KeyCode.A)
        {
            m_NodeModifyMode = NodeModifyMode.Add;
            m_PickingEvent.enabled = true;
        }

        // G acts on the selection by what GheckGroupCommand finds. Points from no group or from
        // two or more groups become a new group. One group plus ungrouped points merges the
        // ungrouped points into it. Points all from one group go to CheckGroup, which removes them
        // from the group or deletes the group when all of it is selected.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.G && 0 < m_SelectedPoints.Count)
        {
            int checkGroupId = 0;

            var result = GheckGroupCommand(out checkGroupId);
            DebugFileLogger.Log("result " + result.ToString());
            if (result == CheckGroupCommandTypes.eDifferentGroup)
            {
                CreateGroup();
            }
            else if (result == CheckGroupCommandTypes.eMergeGroup)
            {
                MergeGroup(checkGroupId);
            }
            else if (result == CheckGroupCommandTypes.eSameGroup)
            {
                CheckGroup(checkGroupId);
            }
        }

        // L toggles the group's type when every selected point is in one group. A None group
        // becomes Line, and any other type, Area included, goes through OnReleaseLine and becomes
        // None.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.L && 0 < m_SelectedPoints.Count)
        {
            int checkGroupId = 0;

            var result = GheckGroupCommand(out checkGroupId);

            if (result == CheckGroupCommandTypes.eSameGroup)
            {
                if (!m_MapGroups.ContainsKey(checkGroupId))
                {
                    DebugFileLogger.LogError("false == m_MapGroups.ContainsKey(groupId) " + checkGroupId);
                    return;
                }

                MapGroup mapGroup = m_MapGroups[checkGroupId];

                if (null == mapGroup)
                {
                    DebugFileLogger.LogError("null == mapGroup " + checkGroupId);
                    return;
                }

                if (mapGroup.mapGroupType == MapGroupTypes.None)
                    OnCommand(MapToolCommandTypes.OnSetLine, checkGroupId);
                else
                    OnCommand(MapToolCommandTypes.OnReleaseLine, checkGroupId);
            }
        }

        // S without control steps to the next enum value. If that value is not defined it wraps to
        // Default: with values 0, 1 and 2, the step from 2 tests 3, finds nothing, and goes back
        // to Default.
        if (e.type == EventType.KeyUp && e.control == false && e.keyCode == KeyCode.S)
        {
            if (false == Enum.IsDefined(typeof(GUIDisplayModes), (int)guiDisplayMode + 1))
            {
                guiDisplayMode = GUIDisplayModes.Default;
            }
            else
            {
                guiDisplayMode = (GUIDisplayModes)((int)guiDisplayMode + 1);
            }
        }

        if (e.type == EventType.KeyUp)
        {
            if (e.keyCode == KeyCode.D || e.keyCode == KeyCode.Delete)
            {
                // D or Delete removes the selected points. The argument is ignored by
                // OnDeletePoint.
                OnCommand(MapToolCommandTypes.OnDeletePoint, new object());
            }
        }
        
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.M)
        {
            // M toggles point-creation mode and keeps PickingEvent enabled exactly when that mode
            // is Add.
            m_NodeModifyMode = (m_NodeModifyMode == NodeModifyMode.Add) ? NodeModifyMode.Disable : NodeModifyMode.Add;
            m_PickingEvent.enabled = (m_NodeModifyMode == NodeModifyMode.Add) ? true : false;
        }

        // C clones the selection shifted m_CopyNPasteMargin units in z and hides the clones until
        // V pastes them.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.C)
        {
            float margin = m_CopyNPasteMargin;
            // Boxed as a float on purpose, because OnCopyPoints unboxes its argument as float and
            // an int-typed margin would throw an InvalidCastException.
            OnCommand(MapToolCommandTypes.OnCopyPoints, margin);
            m_CopyNPasteList.Each(x =>
            {
                x.gameObject.transform.SetVisibility(false);
            });
        }
        // V shows the waiting clones again before OnPastPoints registers and selects them.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.V)
        {
            m_CopyNPasteList.Each(x =>
            {
                x.gameObject.transform.SetVisibility(true);
            });
            OnCommand(MapToolCommandTypes.OnPastPoints, new object());
        }

        // A selects every registered point.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.A)
        {
            SelectAll();
        }

        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.I)
        {
            OnCommand(MapToolCommandTypes.OnInvertPoint, new object());
        }

        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.H)
        {
            // H flips window visibility. The change is applied by the next Update, not during this
            // event.
            OnCommand(MapToolCommandTypes.OnVisibleDialogs, !m_VisibleDialog);
        }

        // Slash toggles the help window. The message is sent while the object is active in both
        // directions: before hiding it and after showing it.
        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.Slash)
        {
            if (m_HelpDialog.activeSelf)
            {
                m_HelpDialog.SendMessage("OnRenderState", false);
                m_HelpDialog.SetActive(false);
            }
            else
            {
                m_HelpDialog.SetActive(true);
                m_HelpDialog.SendMessage("OnRenderState", true);
            }
        }

        if (e.type == EventType.KeyUp && e.keyCode == KeyCode.W)
        {
            // W flips the enabled state of every WireFrame in the scene, each one independently,
            // so mixed states stay mixed.
            WireFrame[] wireframes = FindObjectsOfType(typeof(WireFrame)) as WireFrame[];

            if (0 < wireframes.Length)
            {
                wireframes.Each(x => { x.enabled = !x.enabled; });
            }
        }

        {
            // Ctrl held with no pattern filter: dragging clones the selection and moves the
            // clones, and mouse up pastes them. With shift also held, each clone is moved through
            // a temporary parent along one axis only.
            if (e.control && m_FilterPattern == false)
            {
                if (Event.current.type == EventType.MouseDown && m_IsMouseDragging == false)
                {
                    m_LastMousePosition = Event.current.mousePosition;
                    m_StartMousePosition = m_LastMousePosition;

                    // Picking casts from Input.mousePosition against only the point layer, while
                    // the GUI position from the event is what gets stored for the drag.
                    TestPickingInfo testPickingInfo = new TestPickingInfo(m_PickingEvent.m_PickingCamera, Input.mousePosition, m_PickingEvent.m_PickingMaxDistance, null, new string[] { m_CheckPointLayerName });

                    var testPickingResult = new TestPickingResult();

                    if (TestPicking.Test(testPickingInfo, out testPickingResult))
                    {
                        // The hit only counts as grabbing a point if the collider's object has a
                        // MapPoint; hits on other objects in that layer leave m_IsSelectAnyPoint
                        // false.
                        var mapPoint = (testPickingResult.raycasthit.collider as Collider).gameObject.GetComponent<MapPoint>();
                        if (null != mapPoint)
                        {
                            m_IsSelectAnyPoint = true;
                        }
                    }
                }
                else if (Event.current.type == EventType.MouseUp)
                {
                    m_IsMouseDragging = false;
                    m_IsSelectAnyPoint = false;

                    if (m_CopyNPaste == true)
                    {
                        m_CopyNPasteList.Each(x =>
                        {
                            // Restores full opacity, because MovePoints set alpha to 0.3 on every
                            // moved point while dragging.
                            var color = x.gameObject.renderer.material.color;
                            x.gameObject.renderer.material.color = new Color(color.r, color.g, color.b, 1.0f);
                        });

                        OnCommand(MapToolCommandTypes.OnPastPoints, new object());
                        m_SelectionEvent.drawSelectionBox = true;
                        m_CopyNPaste = false;
                    }
                }
                else if (Event.current.type == EventType.MouseDrag)
                {
                    m_IsMouseDragging = true;

                    // The first drag step with a selection copies it at margin 0, so the clones
                    // start exactly on the originals. The selection box is hidden so it does not
                    // draw while moving.
                    if (m_SelectedPoints.Count > 0 && m_CopyNPaste == false)
                    {
                        float margin = 0.0f;
                        OnCommand(MapToolCommandTypes.OnCopyPoints, margin);
                        m_CopyNPaste = true;
                        m_SelectionEvent.drawSelectionBox = false;

                        if (e.shift)
                        {
                            m_CopyNPasteList.Each(x =>
                            {
                                // Shift-drag parents each clone under its own new object so
                                // MovePoints can move that parent along one axis. OnPastPoints
                                // later destroys every such parent that is not a MapGroup.
                                var gab = new GameObject("GabagePositioninng");
                                x.transform.parent = gab.transform;
                            });
                        }
                    }

                    // Clones move only when the drag began on a point; a drag that started on
                    // empty space moves nothing.
                    if (m_IsSelectAnyPoint && m_CopyNPasteList.Count > 0)
                    {
                        MovePoints(m_CopyNPasteList, e);
                    }
                }
            }
            else
            {
                // Without Ctrl, or while the pattern filter is on: a drag that starts on a point
                // moves any pending clones, or otherwise the selected points themselves.
                if (Event.current.type == EventType.MouseDown && m_IsMouseDragging == false)
                {
                    m_LastMousePosition = Event.current.mousePosition;
                    m_StartMousePosition = m_LastMousePosition;

                    TestPickingInfo testPickingInfo = new TestPickingInfo(m_PickingEvent.m_PickingCamera, Input.mousePosition, m_PickingEvent.m_PickingMaxDistance, null, new string[] { m_CheckPointLayerName });

                    var testPickingResult = new TestPickingResult();

                    if (TestPicking.Test(testPickingInfo, out testPickingResult))
                    {
                        var mapPoint = (testPickingResult.raycasthit.collider as Collider).gameObject.GetComponent<MapPoint>();
                        if (null != mapPoint)
                        {
                            m_IsSelectAnyPoint = true;
                        }
                    }
                }
                else if (Event.current.type == EventType.MouseUp)
                {
                    m_IsMouseDragging = false;
                    m_SelectionEvent.drawSelectionBox = true;
                    m_IsSelectAnyPoint = false;

                    if (m_CopyNPaste == true)
                    {
                        m_CopyNPasteList.Each(x =>
                        {
                            var color = x.gameObject.renderer.material.color;
                            x.gameObject.renderer.material.color = new Color(color.r, color.g, color.b, 1.0f);
                        });

                        OnCommand(MapToolCommandTypes.OnPastPoints, new object());
                        m_SelectionEvent.drawSelectionBox = true;
                        m_CopyNPaste = false;
                    }
                }
                else if (Event.current.type == EventType.MouseDrag)
                {
                    // Pending clones take priority over the selection, so points copied with C and
                    // pasted are not moved by a later plain drag until the clone list is empty.
                    if (m_IsSelectAnyPoint && m_CopyNPasteList.Count > 0)
                    {
                        MovePoints(m_CopyNPasteList, e);
                    }
                    else if (m_IsSelectAnyPoint && m_SelectedPoints.Count > 0)
                    {
                        m_SelectionEvent.drawSelectionBox = false;
                        m_IsMouseDragging = false;

                        MovePoints(m_SelectedPoints, e);
                    }
                }
            }
        }
    }

    void Initialize()
    {
        // GUIAreaChecker.instance is what NewPoint and SelectObjects ask to ignore clicks that
        // land on a window.
        gameObject.AddComponent<GUIAreaChecker>();

        m_PickingEvent.enabled = (m_NodeModifyMode == NodeModifyMode.Add) ? true : false;

        var rootObject = new GameObject("RootTree");
        // The tree root is parented under this object and listed in m_Dialogs, so the H key hides
        // the tree window along with the others.
        rootObject.transform.parent = transform;
        root = rootObject.AddComponent<TreeNode>();
        m_Dialogs.Add(rootObject);

        // Points start at the inspector default size, because nodeSize parses this string.
        m_NodeSizeString = m_DefaultNodeSize.ToString();

        // Commands are bound before any window exists, so a button can never call OnCommand on an
        // empty table.
        BindingCommand();

        // The tool's windows: the point tree, the map file, the selected point's properties, the patterns (the pattern
        // editor opens on a pick) and the system messages.
        m_TreeGUI = rootObject.AddComponent<TreeGUI>();
        m_TreeGUI.mTree = root;
        m_TreeGUI.theSkin = m_TreeGUISkin;
        m_TreeGUI.position = new Rect(0f, 420f, 300f, 300f);
        m_TreeGUI.isVisible = true;
        // Windows sit in a column at x 0 with tops at 0, 120, 220 and 320, and the tree at 420.
        // The message window is placed alone at x 980.
        m_LoadMapDialog = Dialog.CreateDialog(new CreateDialogInfo(true, "LoadMapDialog", new Rect(0f, 0f, 300f, 120f), OnLoadMapDialog));
        m_PropertyDialog = Dialog.CreateDialog(new CreateDialogInfo(true, "PropertyDialog", new Rect(0f, 120f, 300f, 100f), OnPropertyDialog));
        m_PatternDialog = Dialog.CreateDialog(new CreateDialogInfo(true, "PatternDialog", new Rect(0f, 220f, 300f, 100f), OnPatternDialog));
        m_PatternEditDialog = Dialog.CreateDialog(new CreateDialogInfo(true, "PatternEditDialog", new Rect(0f, 320f, 300f, 100f), OnPatternEditDialog));
        // The edit window stays hidden until a pattern is picked in the pattern window.
        m_PatternEditDialog.SetActive(false);
        m_SystemMessageDialog = Dialog.CreateDialog(new CreateDialogInfo(true, "SystemMessageDialog", new Rect(980f, 0f, 300f, 200f), id =>
        {
            m_SystemMessageScrollPosition = GUILayout.BeginScrollView(m_SystemMessageScrollPosition);
            m_SystemMessage.Each(x => GUILayout.Label(x.msg));
            GUILayout.EndScrollView();
        }));
        m_Dialogs.AddRange(new[] { m_LoadMapDialog, m_PropertyDialog, m_PatternDialog, m_PatternEditDialog, m_SystemMessageDialog });

        AddSystemMessage("Complete Initializing");
    }

    /// <summary>
    /// The map's name and prefab; Load Map puts the prefab in, Save writes Design/XML/Map/name.xml under the data path and
    /// Load reads it back.
    /// </summary>
    void OnLoadMapDialog(int id)
    {
        // The control names make GUI.GetNameOfFocusedControl non-empty while the user types, which
        // stops OnGUI from treating the typed letters as shortcuts.
        GUI.SetNextControlName("Name");
        m_Name = GUILayout.TextField(m_Name);
        GUI.SetNextControlName("Map");
        m_LoadMapPrefabName = GUILayout.TextField(m_LoadMapPrefabName);

        // A null argument makes OnLoadMap keep the prefab's own transform and leave the picking
        // plane alone.
        if (GUILayout.Button("Load Map"))
            OnCommand(MapToolCommandTypes.OnLoadMap, null);

        if (GUILayout.Button("Save"))
            OnCommand(MapToolCommandTypes.OnSave, null);

        if (GUILayout.Button("Load"))
        {
            // Built from the same folder and name as the path OnSave writes, so Save followed by
            // Load reads the file just written.
            m_LoadXMLName = Application.dataPath + "/Design/XML/Map/" + m_Name + ".xml";
            OnCommand(MapToolCommandTypes.OnLoad, null);
        }
    }

    /// <summary>
    /// The type of the one selected point, and for a spawn point the character it spawns.
    /// </summary>
    void OnPropertyDialog(int id)
    {
        // Edits only a single selected point; with none or several selected the window stays
        // empty.
        if (1 != m_SelectedPoints.Count)
            return;

        MapPoint point = m_SelectedPoints[0];
        GUILayout.Label(point.name);
        // GUILayout.Toolbar returns the clicked index, or the current one when nothing is clicked,
        // so the cast writes the type back on every GUI pass.
        point.mapPointType = (MapPointTypes)GUILayout.Toolbar((int)point.mapPointType, m_MapPointTypesStr);

        if (point.mapPointType == MapPointTypes.SapwnPoint)
            point.mapSpawnInfo.characterType = (CharacterTypes)GUILayout.Toolbar((int)point.mapSpawnInfo.characterType, m_CharacterTypesStr);
    }

    /// <summary>
    /// New Pattern adds a pattern; picking one makes it the current pattern and opens the pattern editor.
    /// </summary>
    void OnPatternDialog(int id)
    {
        if (GUILayout.Button("New Pattern"))
            OnCommand(MapToolCommandTypes.OnNewPattern, null);

        string[] names = m_MapPattern.Keys.ToArray();
        // Passing -1 highlights no button, so the call returns -1 except on the pass where a name
        // is clicked, which makes a pick a one-shot action. Button order follows the dictionary's
        // key order.
        int picked = GUILayout.Toolbar(-1, names);

        if (0 <= picked)
        {
            m_PatternPoupIndex = picked;
            m_CurrentPatternName = names[picked];
            m_PatternEditDialog.SetActive(true);
            m_PatternEditDialog.SendMessage("OnRenderState", true);
        }
    }

    /// <summary>
    /// The current pattern: its camera point (a point's name) and its start points (the selected Player spawn points).
    /// </summary>
    void OnPatternEditDialog(int id)
    {
        if (false == m_MapPattern.ContainsKey(m_CurrentPatternName))
            return;

        GUILayout.Label(m_CurrentPatternName);
        MapPattern mapPattern = m_MapPattern[m_CurrentPatternName];
        GUI.SetNextControlName("Camera Point");
        // CheckSaveOption later rejects the save unless this text equals the name of some
        // registered point.
        mapPattern.patternInfo.startCameraPoint = GUILayout.TextField(mapPattern.patternInfo.startCameraPoint);

        if (GUILayout.Button("Add Start Point"))
            OnCommand(MapToolCommandTypes.OnAddStartPoint, null);
    }

    /// <summary>
    /// Ignores null and empty text. Each message is stamped with Time.time so Update can expire it
    /// after m_SystemMessageDisplayTime seconds.
    /// </summary>
    void AddSystemMessage(string messsage)
    {
        if (null == messsage)
            return;

        if (0 == messsage.Length)
            return;

        var msg = new Message(messsage, Time.time);
        m_SystemMessage.Add(msg);
        msg.index = m_SystemMessage.Count - 1;
    }

    /// <summary>
    /// Applies one clicked point to the selection. On an already selected point, ClearAndAdd keeps
    /// only that point and Add deselects it. On an unselected grouped point, ClearAndAdd adds every
    /// point of its group to the selection. Otherwise the selection is cleared unless in Add mode,
    /// and the point is added.
    /// </summary>
    void UpdateSelectList(MapPoint mapPoint)
    {
        if (m_SelectedPoints.Contains(mapPoint))
        {
            if (m_NodeAddMode != NodeAddMode.Add)
            {
                // Works from a copy because RemoveSelectionPoint removes from m_SelectedPoints,
                // which would break an enumeration over the list itself.
                MapPoint[] intialContains = new MapPoint[m_SelectedPoints.Count];

                m_SelectedPoints.CopyTo(intialContains);

                intialContains.Each(x =>
                {
                    if (x != mapPoint)
                    {
                        RemoveSelectionPoint(x);
                    }
                });
            }
            else
            {
                RemoveSelectionPoint(mapPoint);
            }
        }
        else
        {
            if (mapPoint.groupId != 0 && m_NodeAddMode != NodeAddMode.Add)
            {
                if (m_MapGroups.ContainsKey(mapPoint.groupId))
                {
                    MapGroup mapGroup = m_MapGroups[mapPoint.groupId];

                    List<MapPoint> pointInMapGroup = mapGroup.GetPoints();

                    pointInMapGroup.Each(y =>
                    {
                        // The Contains test keeps points already selected from getting a second
                        // SelectionPoint component and a duplicate list entry.
                        if (false == m_SelectedPoints.Contains(y))
                        {
                            AddSelectionPoint(y);
                        }
                    });

                    return;
                }
            }

            if (m_NodeAddMode != NodeAddMode.Add)
            {
                ClearSelectionPoint();
            }

            AddSelectionPoint(mapPoint);
        }
    }

    /// <summary>
    /// Toggles one point for box selection: selected points are deselected, others are added.
    /// </summary>
    void UpdateMouseDrag(MapPoint mapPoint)
    {
        if (m_SelectedPoints.Contains(mapPoint))
        {
            RemoveSelectionPoint(mapPoint);
        }
        else
        {
            AddSelectionPoint(mapPoint);
        }
    }

    /// <summary>
    /// Callback for a finished selection gesture; selectionInfo.area is a screen rectangle with its
    /// origin at the top left. With a modifier mask it first tries a single-point pick and returns
    /// on a hit. Otherwise every registered point inside the rectangle is toggled, filtered by the
    /// current pattern when m_FilterPattern is set.
    /// </summary>
    void SelectObjects(SelectInfo selectionInfo)
    {
        if (m_NodeModifyMode == NodeModifyMode.Add)
            return;

        // A mouse down that grabbed a point means the gesture is a move, not a selection.
        if (m_IsSelectAnyPoint)
            return;

        if (null == m_KeyEventChecker)
        {
            DebugFileLogger.LogError("null == m_KeyEventChecker");
            return;
        }

        // Input.mousePosition counts y from the bottom and GUI rectangles count from the top, so y
        // is flipped: with Screen.height 1024, a mouse at y 100 is tested at y 924.
        if (GUIAreaChecker.instance.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
        {
            DebugFileLogger.Log("GUIAreaChecker.instance.Contains failed");
            return;
        }

        var mask = m_KeyEventChecker.GetKeyEventCheckingTypes();
        
        if (KeyEventCheckerTypes.eNone != mask)
        {
            var testPickingInfo = new TestPickingInfo(m_PickingEvent.m_PickingCamera, new Vector3(selectionInfo.area.x, selectionInfo.area.y, 0.0f), m_PickingEvent.m_PickingMaxDistance, null, new string[] { m_CheckPointLayerName });

            // The pick is built from the rectangle's corner, then its screen position is replaced
            // with the current mouse position before the ray is cast.
            testPickingInfo.screenPos = Input.mousePosition;

            var testPickingResult = new TestPickingResult();

            if (TestPicking.Test(testPickingInfo, out testPickingResult))
            {
                var mapPoint = (testPickingResult.raycasthit.collider as Collider).gameObject.GetComponent<MapPoint>();

                if (null == mapPoint)
                {
                    DebugFileLogger.LogError("null == mapPoint");
                    return;
                }

                SelectPoint(mapPoint);

                if (DebugMessage)
                {
                    m_SelectedPoints.Each(x =>
                    {
                        DebugFileLogger.Log("Select Point " + x.name);
                    });
                }

                return;
            }
        }

        if (m_NodeModifyMode == NodeModifyMode.Add)
        {
            DebugFileLogger.Log("m_NodeModifyMode == NodeModifyMode.Add");
            return;
        }

        // Modifier-free selection with ClearAndAdd clears the selection first. Add mode keeps it
        // and toggles against it.
        if (NodeAddMode.Add != m_NodeAddMode)
        {
            ClearSelectionPoint();
        }

        MapPattern mapPattern = null;

        if (m_FilterPattern && false == string.IsNullOrEmpty(m_CurrentPatternName) && m_MapPattern.ContainsKey(m_CurrentPatternName))
        {
            mapPattern = m_MapPattern[m_CurrentPatternName];
        }

        List<MapPoint> willAdd = new List<MapPoint>();

        m_MapPoints.Each(x =>
        {
            // WorldToScreenPoint also counts y from the bottom, so the projected y is flipped the
            // same way before the rectangle test.
            Vector3 mapPointPos = m_Camera.WorldToScreenPoint(x.Value.transform.position);

            if (selectionInfo.area.Contains(new Vector2(mapPointPos.x, Screen.height - mapPointPos.y)))
            {
                if (null != mapPattern)
                {
                    // With a pattern active, only points whose ids the pattern contains can be
                    // picked up by the box.
                    if (mapPattern.ContainPoint(x.Key))
                    {
                        willAdd.Add(x.Value);
                    }
                }
                else
                {
                    willAdd.Add(x.Value);
                }
            }
        });

        if (1 == willAdd.Count())
        {
            if (NodeAddMode.Add != m_NodeAddMode)
            {
                ClearSelectionPoint();
            }
        }

        // Each hit is toggled rather than simply added, so in Add mode a box over points that are
        // already selected deselects them.
        willAdd.Each(x =>
        {
            UpdateMouseDrag(x);
        });

        if (DebugMessage)
        {
            m_SelectedPoints.Each(x =>
            {
                DebugFileLogger.Log("Select Point " + x.name);
            });
        }
    }

    /// <summary>
    /// Adds a new SelectionPoint component on every call, so callers check
    /// m_SelectedPoints.Contains first to avoid stacking components and duplicate entries.
    /// </summary>
    void AddSelectionPoint(MapPoint point)
    {
        if (null == point)
            return;

        var selectionPoint = point.gameObject.AddComponent<SelectionPoint>();

        if (null == selectionPoint)
        {
            DebugFileLogger.LogError("null == selectionPoint");
            return;
        }

        selectionPoint.Init(m_SelectionMaterial);
        m_SelectedPoints.Add(point);
    }

    /// <summary>
    /// Removes every SelectionPoint on the object, so even stacked duplicates are cleared.
    /// </summary>
    void DestroySelectionScript(MapPoint point)
    {
        var selectionPoints = point.gameObject.GetComponents<SelectionPoint>();

        if (null == selectionPoints)
        {
            DebugFileLogger.LogError("null == selectionPoints");
            return;
        }

        selectionPoints.Each(x => { DestroyImmediate(x); });
    }

    void RemoveSelectionPoint(MapPoint point)
    {
        if (null == point)
            return;

        DestroySelectionScript(point);
        m_SelectedPoints.Remove(point);
    }

    void ClearSelectionPoint()
    {
        m_SelectedPoints.Each(x =>
        {
            DestroySelectionScript(x);
        });

        m_SelectedPoints.Clear();
    }

    /// <summary>
    /// Creation callback from PickingEvent. It does nothing unless point-creation mode is on and
    /// the mouse is outside every window, using the same y flip as SelectObjects.
    /// </summary>
    void NewPoint(PickingEventInfo pickingEventInfo)
    {
        if (m_NodeModifyMode == NodeModifyMode.Disable)
        {
            DebugFileLogger.Log("m_NodeModifyMode == NodeModifyMode.Disable");
            return;
        }

        if (GUIAreaChecker.instance.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
        {
            DebugFileLogger.Log("GUIAreaChecker.instance.Contains failed");
            return;
        }

        OnCommand(MapToolCommandTypes.OnCreatePoint, pickingEventInfo);
    }

    /// <summary>
    /// Control or shift adds to the selection, and neither replaces it. This mode is then used by
    /// UpdateSelectList.
    /// </summary>
    void SelectPoint(MapPoint select)
    {
        if (null == select)
        {
            DebugFileLogger.LogError("null == select");
            return;
        }

        if (isControl || isShift)
            m_NodeAddMode = NodeAddMode.Add;
        else
            m_NodeAddMode = NodeAddMode.ClearAndAdd;

        UpdateSelectList(select);

        if (DebugMessage)
        {
            m_SelectedPoints.Each(x => { DebugFileLogger.Log("Select Point " + x.name); });
        }
    }

    void SelectAll()
    {
        // Clears first so no point ends up with two SelectionPoint components.
        ClearSelectionPoint();
        m_MapPoints.Each(x =>
        {
            AddSelectionPoint(x.Value);
        });
    }

    /// <summary>
    /// Returns the given points followed by every other point that shares a group with any of them,
    /// each once. Every non-zero groupId must be a key in m_MapGroups, or the indexer throws.
    /// Example: with A selected and A's group holding A, B and C, the result is A, B, C.
    /// </summary>
    List<MapPoint> GetAllPointOfSelectedPoints(List<MapPoint> select)
    {
        List<MapPoint> resultPoint = new List<MapPoint>();
        resultPoint.AddRange(select);

        var containsMapGroupPoints = resultPoint.Where(x => 0 != x.groupId);

        List<MapPoint> additianalPoints = new List<MapPoint>();

        containsMapGroupPoints.Each(x =>
        {
            var mappoints = m_MapGroups[x.groupId].GetPoints();
            mappoints.Each(y =>
            {
                if (false == additianalPoints.Contains(y))
                {
                    additianalPoints.Add(y);
                }
            });
        });

        // Removing the given points from the extras keeps them from appearing twice in the result.
        resultPoint.Each(x => { additianalPoints.Remove(x); });

        resultPoint.AddRange(additianalPoints);

        return resultPoint;
    }

    /// <summary>
    /// Moves the given points during a drag. It casts the current and previous mouse positions onto
    /// the Event layer and uses the world gap between the hits; a ray that misses leaves its end at
    /// Vector3.zero. Points turn 30% opaque while moved.
    /// </summary>
    void MovePoints(List<MapPoint> moveLIst, Event e)
    {
        if (Event.current.type == EventType.MouseDown && m_IsMouseDragging == false)
        {
            m_LastMousePosition = e.mousePosition;
            m_StartMousePosition = m_LastMousePosition;
        }
        else if (Event.current.type == EventType.MouseUp)
        {
            m_IsMouseDragging = false;
        }
        else if (Event.current.type == EventType.MouseDrag)
        {
            var mousePos = Vector3.zero;
            var lastPos = Vector3.zero;

            TestPickingInfo testPickingInfo = new TestPickingInfo(m_PickingEvent.m_PickingCamera, e.mousePosition, m_PickingEvent.m_PickingMaxDistance, null, new string[] { "Event" });

            var testPickingResult = new TestPickingResult();

            if (TestPicking.Test(testPickingInfo, out testPickingResult))
            {
                mousePos = testPickingResult.raycasthit.point;
            }

            TestPickingInfo testPickingInfo2 = new TestPickingInfo(m_PickingEvent.m_PickingCamera, m_LastMousePosition, m_PickingEvent.m_PickingMaxDistance, null, new string[] { "Event" });

            var testPickingResult2 = new TestPickingResult();

            if (TestPicking.Test(testPickingInfo2, out testPickingResult2))
            {
                lastPos = testPickingResult2.raycasthit.point;
            }

            var diff = mousePos - lastPos;

            var position = Vector3.zero;
            Vector2 moveDiff = e.mousePosition - m_StartMousePosition;

            // The total movement since drag start picks the axis: from a start of (100, 100) to
            // (160, 110), 60 beats 10, so the shift-drag is horizontal.
            bool horizontalMove = Mathf.Abs(moveDiff.x) > Mathf.Abs(moveDiff.y);

            moveLIst.Each(x =>
            {
                var color = x.gameObject.renderer.material.color;
                x.gameObject.renderer.material.color = new Color(color.r, color.g, color.b, 0.3f);
                // With shift, the point's temporary parent is moved along one axis and the other
                // axis is set to 0. Without shift, the point itself moves in x and z.
                if (e.shift && null != x.gameObject.transform.parent)
                {
                    position = x.gameObject.transform.parent.position;
                    if (horizontalMove)
                    {
                        position.x += diff.x;
                        position.z = 0;
                    }
                    else
                    {
                        position.x = 0;
                        position.z -= diff.y;
                    }

                    x.gameObject.transform.parent.position = position;
                }
                else
                {
                    position = x.gameObject.transform.position;
                    position.x += diff.x;
                    position.z -= diff.z;
                    x.gameObject.transform.position = position;
                }
            });

            // Storing the current position makes the next drag step measure only the new movement,
            // so offsets do not add up twice.
            m_LastMousePosition = Event.current.mousePosition;
        }
    }

    void CreateGroup()
    {
        if (0 >= m_SelectedPoints.Count)
        {
            DebugFileLogger.LogError("0 >= m_SelectedPoints.Count");
            return;
        }

        OnCommand(MapToolCommandTypes.OnCreateGroup, null);
    }

    /// <summary>
    /// Acts on one group when all selected points belong to it. If the selected count equals the
    /// group's size the group is deleted and its points become ungrouped. Otherwise only the
    /// selected points leave it: with a group of 4 and 2 selected, those 2 are removed.
    /// </summary>
    void CheckGroup(int index)
    {
        if (0 >= index)
        {
            DebugFileLogger.LogError("index <= 0");
            return;
        }

        if (m_MapGroups.ContainsKey(index) == false)
        {
            DebugFileLogger.LogError("false == m_MapGroups.ContainsKey(index)");
            return;
        }

        int selectedPointCount = m_SelectedPoints.Count;

        MapGroup property = m_MapGroups[index];

        if (property.Count == selectedPointCount)
        {
            OnCommand(MapToolCommandTypes.OnDeleteGroup, index);
        }
        else
        {
            GroupPointInfo[] groupPointInfos = new GroupPointInfo[selectedPointCount];

            for (int i = 0; i < selectedPointCount; i++)
            {
                groupPointInfos[i].groupId = index;
                groupPointInfos[i].node = m_SelectedPoints[i];
                DebugFileLogger.Log("m_SelectedPoints[i].index " + m_SelectedPoints[i].gameObject.name + " " + m_SelectedPoints[i].index);
            }
                
            OnCommand(MapToolCommandTypes.OnRemovePointFromGroup, groupPointInfos);
        }
    }

    /// <summary>
    /// Distinct group ids of the selection in first-seen order, 0 included when any selected point
    /// is ungrouped.
    /// </summary>
    List<int> GetGroupIndexFromSelects()
    {
        if (0 >= m_SelectedPoints.Count)
        {
            return new List<int>();
        }

        List<int> idList = new List<int>();

        m_SelectedPoints.Each(x =>
        {
            if (false == idList.Contains(x.groupId))
            {
                idList.Add(x.groupId);
            }
        });

        return idList;
    }

    /// <summary>
    /// Same as GetGroupIndexFromSelects but for the pending clones, and it leaves out 0.
    /// </summary>
    List<int> GetGroupIndexCopyList()
    {
        if (0 >= m_CopyNPasteList.Count)
        {
            return new List<int>();
        }

        List<int> idList = new List<int>();

        m_CopyNPasteList.Each(x =>
        {
            if (0 != x.groupId && false == idList.Contains(x.groupId))
            {
                idList.Add(x.groupId);
            }
        });

        return idList;
    }

    /// <summary>
    /// Adds the selected ungrouped points to the given group; selected points from other groups are
    /// left where they are.
    /// </summary>
    void MergeGroup(int index)
    {
        int groupId = index;

        if (groupId <= 0)
            return;

        if (false == m_MapGroups.ContainsKey(groupId))
            return;

        MapGroup mapGroup = m_MapGroups[groupId];

        if (null == mapGroup)
            return;
        
        // add point...
        var noneGroupPoints = m_SelectedPoints.Where(x => x.groupId == 0);

        List<GroupPointInfo> groupPointInfos = new List<GroupPointInfo>();

        noneGroupPoints.Each(x =>
        {
            DebugFileLogger.Log("noneGroupPoints " + x.gameObject.name);
            GroupPointInfo groupPointInfo = new GroupPointInfo(groupId, x);
            groupPointInfos.Add(groupPointInfo);
        });

        OnCommand(MapToolCommandTypes.OnAddPointToGroup, groupPointInfos.ToArray());
    }

    /// <summary>
    /// Sorts the selection into a group action and reports the group id through the out parameter.
    /// Examples: groups {0, 3} give eMergeGroup with id 3, {3} gives eSameGroup, {3, 5} gives
    /// eDifferentGroup, and {0} alone also gives eDifferentGroup. An empty selection gives eNone
    /// and id 0.
    /// </summary>
    CheckGroupCommandTypes GheckGroupCommand(out int groupId)
    {
        groupId = 0;

        if (0 >= m_SelectedPoints.Count)
        {
            DebugFileLogger.LogError("0 >= m_SelectedPoints.Count");
            return CheckGroupCommandTypes.eNone;
        }
        
        List<int> groupIds = new List<int>();
        m_SelectedPoints.Each(x =>
        {
            if (false == groupIds.Contains(x.groupId))
            {
                groupIds.Add(x.groupId);
            }
        });

        bool containsNone = groupIds.Contains(0);
        
        if (containsNone)
        {
            // delete zero..
            groupIds.RemoveAll(x => 0 == x);
        }

        if (0 >= groupIds.Count)
            return CheckGroupCommandTypes.eDifferentGroup;

        var checkGroupId = groupIds[0];

        // The first group found is reported even when the result is eDifferentGroup; callers use
        // the id only for merge and same-group results.
        groupId = checkGroupId;

        DebugFileLogger.Log(groupId);

        if (groupIds.Any(x => x != checkGroupId))
        {
            return CheckGroupCommandTypes.eDifferentGroup;
        }
        else
        {
            return containsNone ? CheckGroupCommandTypes.eMergeGroup : CheckGroupCommandTypes.eSameGroup;
        }
    }

    /// <summary>
    /// Returns null for ids at or below 0 and for unknown ids, instead of throwing as the indexer
    /// would.
    /// </summary>
    public MapGroup GetGroup(int groupId)
    {
        if (groupId <= 0)
            return null;

        if (m_MapGroups.ContainsKey(groupId) == false)
            return null;

        return m_MapGroups[groupId];
    }

    /// <summary>
    /// Dictionary.Add throws on a repeated key, so this must run only once; Initialize is its
    /// single caller.
    /// </summary>
    void BindingCommand()
    {
        m_Commands.Add(MapToolCommandTypes.OnCreatePoint, OnCreatePoint);
        m_Commands.Add(MapToolCommandTypes.OnDeletePoint, OnDeletePoint);
        m_Commands.Add(MapToolCommandTypes.OnCreateGroup, OnCreateGroup);
        m_Commands.Add(MapToolCommandTypes.OnDeleteGroup, OnDeleteGroup);
        m_Commands.Add(MapToolCommandTypes.OnRemovePointFromGroup, OnRemovePointFromGroup);
        m_Commands.Add(MapToolCommandTypes.OnAddPointToGroup, OnAddPointToGroup);
        m_Commands.Add(MapToolCommandTypes.OnSetLine, OnSetLine);
        m_Commands.Add(MapToolCommandTypes.OnReleaseLine, OnReleaseLine);
        m_Commands.Add(MapToolCommandTypes.OnLoadMap, OnLoadMap);
        m_Commands.Add(MapToolCommandTypes.OnCopyPoints, OnCopyPoints);
        m_Commands.Add(MapToolCommandTypes.OnPastPoints, OnPastPoints);
        m_Commands.Add(MapToolCommandTypes.OnInvertPoint, OnInvertPoint);
        m_Commands.Add(MapToolCommandTypes.OnVisibleDialogs, OnVisibleDialogs);
        m_Commands.Add(MapToolCommandTypes.OnChangePointsSize, OnChangePointsSize);
        m_Commands.Add(MapToolCommandTypes.OnSave, OnSave);
        m_Commands.Add(MapToolCommandTypes.OnLoad, OnLoad);
        m_Commands.Add(MapToolCommandTypes.OnSetCameraEnvironment, OnSetCameraEnvironment);
        m_Commands.Add(MapToolCommandTypes.OnFocus, OnFocus);
        m_Commands.Add(MapToolCommandTypes.OnNewPattern, OnNewPattern);
        m_Commands.Add(MapToolCommandTypes.OnAddStartPoint, OnAddStartPoint);
        m_Commands.Add(MapToolCommandTypes.OnAddNPCSpawnPoint, OnAddNPCSpawnPoint);
        m_Commands.Add(MapToolCommandTypes.OnAddEffectPoint, OnAddEffectPoint);
        m_Commands.Add(MapToolCommandTypes.OnAddEventPoint, OnAddEventPoint);
        m_Commands.Add(MapToolCommandTypes.OnAddAreaGroup, OnAddAreaGroup);
        m_Commands.Add(MapToolCommandTypes.OnEraseStartPoint, OnEraseStartPoint);
        m_Commands.Add(MapToolCommandTypes.OnEraseNPCSpawnPoint, OnEraseNPCSpawnPoint);
        m_Commands.Add(MapToolCommandTypes.OnEraseEffectPoint, OnEraseEffectPoint);
        m_Commands.Add(MapToolCommandTypes.OnEraseEventPoint, OnEraseEventPoint);
        m_Commands.Add(MapToolCommandTypes.OnEraseAreaGroup, OnEraseAreaGroup);
        m_Commands.Add(MapToolCommandTypes.OnDelPattern, OnDelPattern);
    }

    /// <summary>
    /// Public entry point for the windows and for other components. An unbound command type is
    /// logged and ignored.
    /// </summary>
    public void OnCommand(MapToolCommandTypes t, object arg)
    {
        if (m_Commands.ContainsKey(t) == false)
        {
            DebugFileLogger.LogError("false == m_Commands.ContainsKey(t) " + t);
            return;
        }

        m_Commands[t](arg);
    }

    /// <summary>
    /// The argument must be a PickingEventInfo or the cast throws. The point is placed where the
    /// ray hit and gets the next id. Example: with m_NodeIDCount 7 it is named Node7, stored under
    /// key 7, and the counter becomes 8.
    /// </summary>
    void OnCreatePoint(object arg)
    {
        ClearSelectionPoint();

        PickingEventInfo pickingEventInfo = (PickingEventInfo)arg;

        GameObject mapPoint = Instantiate(m_MapPointPrefab, pickingEventInfo.raycastHit.point, Quaternion.identity) as GameObject;

        float size = nodeSize;

        mapPoint.transform.localScale = new Vector3(size, size, size);

        mapPoint.name = m_MapPositionDefaultname + m_NodeIDCount.ToString();

        var newMapPointComponent = mapPoint.AddComponent<MapPoint>();

        newMapPointComponent.Init(new MapPointInfo
        {
            id = m_NodeIDCount,
            camera = m_Camera,
            materials = m_PointsMaterials,
            isDraw = true
        });

        if (null == newMapPointComponent)
        {
            DebugFileLogger.LogError("null == newMapPointComponent");
            return;
        }

        newMapPointComponent.parentNode = root;
        m_MapPoints.Add(m_NodeIDCount++, newMapPointComponent);
        root.AddChild(newMapPointComponent);
        AddSystemMessage("Add Point " + newMapPointComponent.name);
    }

    void OnDeletePoint(object arg)
    {
        if (0 == m_SelectedPoints.Count)
        {
            return;
        }

        // Where is lazy, so each point's test runs while the loop below deletes, and it sees group
        // counts already lowered by earlier deletions. A grouped point is kept when deleting it
        // would leave fewer than requirePointNumber points. Example: a group of 4 with a minimum
        // of 3 and all 4 selected loses only one point.
        var willDelete = m_SelectedPoints.Where(x =>
        {
            if (x.groupId > 0)
            {
                if (m_MapGroups.ContainsKey(x.groupId) == true)
                {
                    MapGroup mapGroup = m_MapGroups[x.groupId];
                    if (null != mapGroup && mapGroup.requirePointNumber > (mapGroup.Count - 1))
                    {
                        return false;
                    }
                }

                return true;
            }

            return true;
        });

        willDelete.Each(x =>
        {
            AddSystemMessage("Delete Point " + x.name);

            if (m_MapPoints.ContainsKey(x.id))
            {
                m_MapPoints.Remove(x.id);
            }

            if (x.groupId != 0)
            {
                if (m_MapGroups.ContainsKey(x.groupId))
                {
                    MapGroup mapGroup = m_MapGroups[x.groupId];
                    mapGroup.RemoveChild(x);
                    // A group emptied by the deletion is dropped from the map, the tree and the
                    // scene right away.
                    if (mapGroup.Count == 0)
                    {
                        m_MapGroups.Remove(x.groupId);
                        root.RemoveChild(mapGroup);
                        Destroy(mapGroup.gameObject);
                    }
                }
            }

            root.RemoveChild(x);
            Destroy(x.gameObject);

            if (DebugMessage)
            {
                DebugFileLogger.Log("Remove Point " + x.gameObject.name);
            }
        });

        // Deselects everything, kept points included, then lets UpdateGroups remove any group that
        // ended with no children.
        ClearSelectionPoint();

        UpdateGroups();
    }

    /// <summary>
    /// Group ids are collected into a list first because OnDeleteGroup removes from m_MapGroups,
    /// and doing that during the enumeration would throw.
    /// </summary>
    void UpdateGroups()
    {
        List<int> deleted = new List<int>();

        m_MapGroups.Where(x => x.Value.children.Count == 0).Each(y =>
        {
            deleted.Add(y.Value.groupId);
        });

        deleted.Each(x =>
        {
            OnCommand(MapToolCommandTypes.OnDeleteGroup, x);
        });
    }

    /// <summary>
    /// Creates the group object, gives it the next group id and registers it. It is not put into
    /// the tree here; each caller does that once the group has its points.
    /// </summary>
    MapGroup NewGroup(string groupName)
    {
        DebugFileLogger.Log(groupName);
        if (0 == groupName.Length)
        {
            DebugFileLogger.LogError("0 == groupName.Length");
            return null;
        }

        GameObject go = new GameObject(groupName);
        MapGroup mapGroup = go.AddComponent<MapGroup>();
        mapGroup.groupId = m_GroupCount++;
        mapGroup.parentNode = root;
        m_MapGroups.Add(mapGroup.groupId, mapGroup);

        return mapGroup;
    }

    void OnCreateGroup(object arg)
    {
        StringBuilder sb = new StringBuilder(m_GroupDefaultName);

        // The name uses the counter before NewGroup increments it, so the number in the name
        // equals the group id: with m_GroupCount 5 the group is Convex5 with id 5.
        sb.Append(m_GroupCount.ToString());

        string groupName = sb.ToString();
        DebugFileLogger.Log(groupName);
        if (0 == groupName.Length)
        {
            DebugFileLogger.LogError("0 == groupName.Length");
            return;
        }

        MapGroup mapGroup = NewGroup(groupName);

        if (null == mapGroup)
        {
            DebugFileLogger.LogError("null == mapGroup");
            return;
        }

        if (DebugMessage)
        {
            DebugFileLogger.Log("New Group " + groupName);
        }

        // Any group a selected point is already in gives up that point first. A group left with
        // no points is destroyed.
        m_SelectedPoints.Each(x =>
        {
            if (0 != x.groupId)
            {
                if (m_MapGroups.ContainsKey(x.groupId))
                {
                    MapGroup originalMapGroup = m_MapGroups[x.groupId];
                    originalMapGroup.RemoveChild(x);
                    if (originalMapGroup.Count == 0)
                    {
                        m_MapGroups.Remove(originalMapGroup.groupId);
                        root.RemoveChild(originalMapGroup);
                        Destroy(originalMapGroup.gameObject);
                    }
                }
            }
        });

        // Points leave the root and go under the new group only after the earlier loop has
        // detached them from their old groups.
        m_SelectedPoints.Each(x =>
        {
            root.RemoveChild(x);
            mapGroup.AddChild(x);

            if (DebugMessage)
            {
                DebugFileLogger.Log("New Point " + x.gameObject.name);
            }
        });

        root.AddChild(mapGroup);

        AddSystemMessage("New Group " + mapGroup.name);
    }

    /// <summary>
    /// The argument is a group id. The group's points become ungrouped with the default material
    /// and go back under the root before the group object is destroyed.
    /// </summary>
    void OnDeleteGroup(object arg)
    {
        int index = (int)arg;

        if (0 >= index)
            return;

        if (false == m_MapGroups.ContainsKey(index))
            return;

        MapGroup target = m_MapGroups[index];

        if (null == target)
            return;

        root.RemoveChild(target);
        m_MapGroups.Remove(target.groupId);

        List<TreeNode> children = target.children;

        children.Each(x =>
        {
            MapPoint mapPoint = x.GetComponent<MapPoint>();

            if (null != mapPoint)
            {
                mapPoint.groupId = 0;
                mapPoint.pointMaterialType = PointMaterialTypes.DefaultNode;
            }

            root.AddChild(x);
        });

        AddSystemMessage("Delete Group " + target.name);

        DestroyImmediate(target.gameObject);
    }

    /// <summary>
    /// The argument is a GroupPointInfo array. Each valid point leaves its group and returns to the
    /// root. A group emptied this way is not removed here, and the whole selection is cleared at
    /// the end.
    /// </summary>
    void OnRemovePointFromGroup(object arg)
    {
        GroupPointInfo[] list = (GroupPointInfo[])arg;

        MapGroup mapGroup = null;

        list.Each(x =>
        {
            int groupId = x.groupId;
            if (groupId > 0)
            {
                if (m_MapGroups.ContainsKey(groupId))
                {
                    mapGroup = m_MapGroups[groupId];

                    if (null != mapGroup && null != x.node)
                    {
                        AddSystemMessage("Remove Point From Group " + x.node.name);
                        mapGroup.RemoveChild(x.node);

                        if (DebugMessage)
                        {
                            DebugFileLogger.Log("MapPoint Removed " + x.node.gameObject.name);
                        }

                        root.AddChild(x.node);
                    }
                }
            }
        });

        ClearSelectionPoint();
    }

    /// <summary>
    /// The argument is a GroupPointInfo array; each node moves from the root into the group named
    /// by its entry. Entries with a non-positive or unknown id are skipped.
    /// </summary>
    void OnAddPointToGroup(object arg)
    {
        GroupPointInfo[] list = (GroupPointInfo[])arg;

        list.Each(x =>
        {
            int groupId = x.groupId;
            if (groupId > 0)
            {
                if (m_MapGroups.ContainsKey(groupId))
                {
                    MapGroup mapGroup = m_MapGroups[groupId];

                    if (null != mapGroup)
                    {
                        TreeNode node = x.node;

                        if (null != node)
                        {
                            root.RemoveChild(node);
                            mapGroup.AddChild(node);

                            AddSystemMessage("Add Point to group " + node.gameObject.name);
                        }
                    }
                }
            }
        });

        DebugFileLogger.Log("Merge Group Ok ");
    }
    
    /// <summary>
    /// Takes the MapGroup itself rather than an id. Its points are selected, made ungrouped and
    /// returned to the root, then the group is removed from the map and the tree and destroyed.
    /// </summary>
    void OnRemoveGroup(object arg)
    {
        MapGroup mapGroup = (MapGroup)arg;

        List<MapPoint> mapPoints = mapGroup.GetPoints();

        mapPoints.Each(x =>
        {
            if (false == m_SelectedPoints.Contains(x))
                AddSelectionPoint(x);

            x.groupId = 0;
            root.AddChild(x);
        });

        m_MapGroups.Remove(mapGroup.index);

        root.RemoveChild(mapGroup);
        mapGroup.Clear();

        AddSystemMessage("Remove Group " + mapGroup.name);

        DestroyImmediate(mapGroup.gameObject);
    }

    /// <summary>
    /// The argument is a group id. The indexer throws for an unknown id; the L key checks
    /// ContainsKey before calling. UdpateProperties refreshes the group once its type has changed.
    /// </summary>
    void OnSetLine(object arg)
    {
        int groupID = (int)arg;

        MapGroup mapGroup = m_MapGroups[groupID];

        if (null == mapGroup)
        {
            DebugFileLogger.LogError("null == mapGroup " + groupID);
            return;
        }

        mapGroup.mapGroupType = MapGroupTypes.Line;
        mapGroup.UdpateProperties();

        AddSystemMessage("Set Line OK " + mapGroup.name);
    }

    void OnReleaseLine(object arg)
    {
        int groupID = (int)arg;

        MapGroup mapGroup = m_MapGroups[groupID];

        if (null == mapGroup)
        {
            DebugFileLogger.LogError("null == mapGroup " + groupID);
            return;
        }

        mapGroup.mapGroupType = MapGroupTypes.None;
        mapGroup.UdpateProperties();

        AddSystemMessage("Release Line OK " + mapGroup.name);
    }

    /// <summary>
    /// Replaces the loaded map with a new instance of the prefab named in m_LoadMapPrefabName. A
    /// MapInfo.Info.Map argument, passed by OnLoad, also sets the map's position, rotation and
    /// scale and moves the picking plane to the saved depth.
    /// </summary>
    void OnLoadMap(object arg)
    {
        m_LoadComplete = false;

        if (null != m_Map)
        {
            DestroyImmediate(m_Map);
            m_Map = null;
        }

        GameObject mapPrefab = Resources.Load(m_LoadMapPrefabName) as GameObject;

        if (null == mapPrefab)
        {
            DebugFileLogger.LogError("null == mapPrefab");
            return;
        }

        m_Map = Instantiate(mapPrefab, Vector3.zero, Quaternion.identity) as GameObject;

        if (null == m_Map)
        {
            DebugFileLogger.LogError("null == m_Map");
            return;
        }

        MapInfo.Info.Map info = arg == null ? null : (MapInfo.Info.Map)arg;

        if (null != info)
        {
            m_Map.transform.position = info.position;
            m_Map.transform.localEulerAngles = info.rotation;

            GameObject pickingPlane = GameObject.Find("PickingPlane");
            if (null == pickingPlane)
            {
                DebugFileLogger.LogError("null == pickingPlane");
                return;
            }

            var pickPlanePos = pickingPlane.transform.position;
            // The saved depth becomes the picking plane's z. If no PickingPlane object exists the
            // method returns before applying the scale, and m_LoadComplete stays false.
            pickPlanePos.z = info.depth;
            pickingPlane.transform.position = pickPlanePos;

            m_Map.transform.localScale = info.scale;
        }
        
        AddSystemMessage("Load Map OK " + m_Map.name);

        m_LoadComplete = true;
    }

    /// <summary>
    /// The argument must be a boxed float margin. Any earlier clones are destroyed first. Each
    /// group met in the selection gets a clone group named after the old id, for example
    /// Convex3[Clone], with the same type and line type. Each selected point is then instantiated
    /// margin units further along z, and its spawn and event data are copied across.
    /// </summary>
    void OnCopyPoints(object arg)
    {
        if (m_FilterPattern)
            return;

        float margin = (float)arg;

        if (m_SelectedPoints.Count == 0)
            return;

        if (m_CopyNPasteList.Count > 0)
        {
            m_CopyNPasteList.Each(x =>
            {
                DestroyImmediate(x.gameObject);
            });
        }

        m_CopyNPasteList.Clear();

        Vector3 position = Vector3.zero;
        Quaternion quarternion = Quaternion.identity;

        List<int> groupIdList = GetGroupIndexFromSelects();

        DebugFileLogger.Log(groupIdList.Count);

        Dictionary<int, MapGroup> convertGroupId = new Dictionary<int, MapGroup>();

        // Ids that are not keys in m_MapGroups, 0 among them, get no clone group, so their clones
        // end up ungrouped.
        groupIdList.Each(x =>
        {
            StringBuilder newGroupName = new StringBuilder(m_GroupDefaultName);
            newGroupName.Append(x.ToString() + "[Clone]");

            string copyGroupName = newGroupName.ToString();

            DebugFileLogger.Log(copyGroupName);
            if (0 == copyGroupName.Length)
            {
                DebugFileLogger.LogError("0 == groupName.Length");
                return;
            }

            if (m_MapGroups.ContainsKey(x))
            {
                MapGroup originalGroup = m_MapGroups[x];

                if (null == originalGroup)
                {
                    DebugFileLogger.LogError("null == originalGroup");
                    return;
                }

                MapGroup newGroup = NewGroup(copyGroupName);

                newGroup.mapGroupType = originalGroup.mapGroupType;
                newGroup.property.lineType = originalGroup.property.lineType;

                convertGroupId.Add(x, newGroup);
            }            
        });

        m_SelectedPoints.Each(x =>
        {
            position = x.gameObject.transform.position;
            position.z += margin;

            GameObject copiedPiont = Instantiate(x.gameObject, position, quarternion) as GameObject;
            MapPoint mapPoint = copiedPiont.GetComponent<MapPoint>();
            if (null == mapPoint)
            {
                DebugFileLogger.LogError("null == mapPoint");
                return;
            }

            // The group id is read from the clone before Reset runs on it, and it selects the
            // clone group the copy joins.
            int originGroup = mapPoint.groupId;

            if (convertGroupId.ContainsKey(originGroup))
            {
                MapGroup newGroup = convertGroupId[originGroup];

                mapPoint.Reset();

                newGroup.AddChild(mapPoint);

                m_CopyNPasteList.Add(mapPoint);
            }
            else
            {
                mapPoint.Reset();

                m_CopyNPasteList.Add(mapPoint);
            }

            mapPoint.mapPointType = x.mapPointType;
            mapPoint.pointMaterialType = x.pointMaterialType;

            mapPoint.mapSpawnInfo.characterType = x.mapSpawnInfo.characterType;
            mapPoint.mapSpawnInfo.prefabName = x.mapSpawnInfo.prefabName;
            mapPoint.mapSpawnInfo.respawnObjectTagName = x.mapSpawnInfo.respawnObjectTagName;
            mapPoint.mapSpawnInfo.teamType = x.mapSpawnInfo.teamType;
            mapPoint.mapSpawnInfo.characterType = x.mapSpawnInfo.characterType;
            mapPoint.mapSpawnInfo.aiKey = x.mapSpawnInfo.aiKey;
            mapPoint.mapSpawnInfo.areaName = x.mapSpawnInfo.areaName;
            mapPoint.mapSpawnInfo.npcType = x.mapSpawnInfo.npcType;
            mapPoint.mapSpawnInfo.maxSpawnCount = x.mapSpawnInfo.maxSpawnCount;
            mapPoint.mapSpawnInfo.keepSpawnCount = x.mapSpawnInfo.keepSpawnCount;
            mapPoint.mapSpawnInfo.delayTime = x.mapSpawnInfo.delayTime;
            mapPoint.mapSpawnInfo.resenTime = x.mapSpawnInfo.resenTime;
            mapPoint.mapSpawnInfo.level = x.mapSpawnInfo.level;
            mapPoint.mapSpawnInfo.lookType = x.mapSpawnInfo.lookType;
            mapPoint.mapSpawnInfo.presetName = x.mapSpawnInfo.presetName;
            mapPoint.mapSpawnInfo.lerpDelayTime = x.mapSpawnInfo.lerpDelayTime;
            mapPoint.mapSpawnInfo.lerpMoveTime = x.mapSpawnInfo.lerpMoveTime;

            mapPoint.mapEventInfo.eventType = x.mapEventInfo.eventType;
            mapPoint.mapEventInfo.mapEventEventProperty.eventName = x.mapEventInfo.mapEventEventProperty.eventName;
            mapPoint.mapEventInfo.mapEventExcuteProperty.conditionType = x.mapEventInfo.mapEventExcuteProperty.conditionType;
            mapPoint.mapEventInfo.mapEventExcuteProperty.excuteType = x.mapEventInfo.mapEventExcuteProperty.excuteType;
            mapPoint.mapEventInfo.mapEventExcuteProperty.isPositive = x.mapEventInfo.mapEventExcuteProperty.isPositive;
            mapPoint.mapEventInfo.mapEventExcuteProperty.message = x.mapEventInfo.mapEventExcuteProperty.message;
            mapPoint.mapEventInfo.mapEventExcuteProperty.arriveCharacterType = x.mapEventInfo.mapEventExcuteProperty.arriveCharacterType;
            mapPoint.mapEventInfo.mapEventExcuteProperty.arriveNPCType = x.mapEventInfo.mapEventExcuteProperty.arriveNPCType;
            mapPoint.mapEventInfo.mapEventExcuteProperty.arriveTeamType = x.mapEventInfo.mapEventExcuteProperty.arriveTeamType;
            mapPoint.mapEventInfo.mapEventExcuteProperty.arriveAreaName = x.mapEventInfo.mapEventExcuteProperty.arriveAreaName;
            mapPoint.mapEventInfo.mapEventExcuteProperty.arrivePrefabName = x.mapEventInfo.mapEventExcuteProperty.arrivePrefabName;
            mapPoint.mapEventInfo.mapEventExcuteProperty.arriveUnit = x.mapEventInfo.mapEventExcuteProperty.arriveUnit;
            mapPoint.mapEventInfo.mapEventExcuteProperty.presetName = x.mapEventInfo.mapEventExcuteProperty.presetName;
            mapPoint.mapEventInfo.mapEventExcuteProperty.lerpDelayTime = x.mapEventInfo.mapEventExcuteProperty.lerpDelayTime;
            mapPoint.mapEventInfo.mapEventExcuteProperty.lerpMoveTime = x.mapEventInfo.mapEventExcuteProperty.lerpMoveTime;
            mapPoint.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.duration = x.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.duration;
            mapPoint.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.globalSound = x.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.globalSound;
            mapPoint.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.maxDistance = x.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.maxDistance;
            mapPoint.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.source = x.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.source;
            mapPoint.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.volume = x.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.volume;
            mapPoint.mapEventInfo.mapEventTimeProperty.delayTime = x.mapEventInfo.mapEventTimeProperty.delayTime;
            mapPoint.mapEventInfo.mapEventTimeProperty.loop = x.mapEventInfo.mapEventTimeProperty.loop;
            mapPoint.mapEventInfo.mapEventTimeProperty.playTime = x.mapEventInfo.mapEventTimeProperty.playTime;
            
            if (x.mapPointType == MapPointTypes.DecalPoint)
            {
                // The clone's own child named DecalObject is looked up and attached so that the
                // clone updates its own decal object rather than the original's.
                Transform decalObject = mapPoint.transform.FindChild("DecalObject");

                if (null != decalObject)
                {
                    mapPoint.decalObject = decalObject.gameObject;
                    mapPoint.UpdateDecalObject();
                }
            }

            if (x.mapPointType == MapPointTypes.EffectPoint)
            {
                Transform effectObject = mapPoint.transform.FindChild("EffectObject");

                if (null != effectObject)
                {
                    mapPoint.effectObject = effectObject.gameObject;
                    mapPoint.UpdateEffectObject();
                }
            }
        });

        AddSystemMessage("Copy OK");
    }

    /// <summary>
    /// Registers the pending clones as real points and selects them. Temporary parents left by
    /// shift-drag are destroyed first. Then each clone gets the next id and name, and ungrouped
    /// clones go under the root while clone groups join the tree once each. Example: with the
    /// counter at 12, two clones become Node12 and Node13, and the counter ends at 14.
    /// </summary>
    void OnPastPoints(object arg)
    {
        if (m_FilterPattern)
            return;

        ClearSelectionPoint();

        m_CopyNPasteList.Each(x =>
        {
            if (null != x.transform.parent)
            {
                GameObject parentObject = x.transform.parent.gameObject;
                MapGroup mapGroup = parentObject.GetComponent<MapGroup>();

                if (null == mapGroup)
                {
                    x.transform.parent = null;
                    DestroyImmediate(parentObject);
                }
            }
        });

        List<int> groups = new List<int>();

        m_CopyNPasteList.Each(x =>
        {
            x.name = m_MapPositionDefaultname + m_NodeIDCount.ToString();

            var mapPointComponent = x.GetComponent<MapPoint>();

            // Re-initialised with the new id and camera. The material type already on the clone is
            // passed back in so it survives Init.
            mapPointComponent.Init(new MapPointInfo
            {
                id = m_NodeIDCount,
                camera = m_Camera,
                materials = m_PointsMaterials,
                pointMaterialType = mapPointComponent.pointMaterialType,
                isDraw = true
            });

            if (null == mapPointComponent)
            {
                DebugFileLogger.LogError("null == newMapPointComponent");
                return;
            }

            m_MapPoints.Add(m_NodeIDCount++, mapPointComponent);

            AddSelectionPoint(mapPointComponent);

            if (mapPointComponent.groupId == 0)
            {
                mapPointComponent.parentNode = root;
                root.AddChild(mapPointComponent);
            }
            else
            {
                if (false == groups.Contains(mapPointComponent.groupId))
                {
                    groups.Add(mapPointComponent.groupId);
                }
            }
        });

        // Emptying the list hands the clones over to m_MapPoints, so a later copy or OnDestroy
        // will not destroy them as pending clones.
        m_CopyNPasteList.Clear();

        groups.Each(x =>
        {
            if (m_MapGroups.ContainsKey(x))
            {
                MapGroup mapGroup = m_MapGroups[x];
                root.AddChild(mapGroup);
            }
        });

        AddSystemMessage("Paste OK");
    }

    /// <summary>
    /// Adds mirrored copies and leaves the originals in place. The leftmost selected x is taken
    /// first, then the selection is copied at margin 0 and pasted, which makes the copies the
    /// selection. Each copy then moves to 2 × min − x: with min 10, a point at 14 lands at 6, and
    /// the leftmost point stays where it is.
    /// </summary>
    void OnInvertPoint(object arg)
    {
        if (0 >= m_SelectedPoints.Count)
        {
            return;
        }

        var maxMin = m_SelectedPoints.Min(x => x.transform.position.x);

        OnCommand(MapToolCommandTypes.OnCopyPoints, 0.0f);

        List<int> groupIdList = GetGroupIndexCopyList();

        OnCommand(MapToolCommandTypes.OnPastPoints, new object());

        var vPosition = Vector3.zero;

        m_SelectedPoints.Each(x =>
        {
            vPosition = x.transform.position;
            float interval = vPosition.x - maxMin;
            vPosition.x -= (interval * 2.0f);

            x.transform.position = vPosition;
        });

        groupIdList.Clear();

        groupIdList = GetGroupIndexFromSelects();

        AddSystemMessage("Invert OK");
    }

    void OnVisibleDialogs(object arg)
    {
        // The change is stored with a flag and broadcast by the next Update.
        bool flag = (bool)arg;

        m_VisibleDialog = flag;

        m_ChangeVisibleDialogFlag = true;
    }

    /// <summary>
    /// The argument must be a boxed float. Each selected point gets that uniform local scale.
    /// </summary>
    void OnChangePointsSize(object arg)
    {
        float size = (float)arg;

        Vector3 position = new Vector3(size,size,size);

        m_SelectedPoints.Each(x =>
        {
           x.gameObject.transform.localScale = position;
        });

        AddSystemMessage("Resizing Points OK " + size);
    }

    /// <summary>
    /// The argument is a TreeNode from the tree window. A point becomes the only selection. A
    /// group's first child is selected through SelectPoint, which with no modifier held pulls in
    /// the whole group. The camera then moves to the average x and z of the selection and keeps its
    /// height.
    /// </summary>
    void OnFocus(object arg)
    {
        if (null == m_MapToolCamera)
        {
            DebugFileLogger.LogError("null == m_MapToolCamera");
            return;
        }

        TreeNode node = (TreeNode)arg;

        if (null == node)
            return;

        ClearSelectionPoint();
        
        if (node is MapPoint)
        {
            MapPoint mapPoint = (MapPoint)node;

            AddSelectionPoint(mapPoint);

            if (DebugMessage)
            {
                m_SelectedPoints.Each(x =>
                {
                    DebugFileLogger.Log("Select Point " + x.name);
                });
            }
        }
        else if (node is MapGroup)
        {
            MapGroup mapGroup = (MapGroup)node;

            List<TreeNode> children = mapGroup.children;

            if (0 < children.Count)
            {
                MapPoint mapPoint = children[0] as MapPoint;
                SelectPoint(mapPoint);
            }
        }

        var avgPos = m_SelectedPoints.Average(x => x.gameObject.transform.position.x);
        var avgZPos = m_SelectedPoints.Average(x => x.gameObject.transform.position.z);

        Vector3 before = m_MapToolCamera.transform.position;
        m_MapToolCamera.transform.position = new Vector3(avgPos, before.y, avgZPos);

        AddSystemMessage("Focus ON " + new Vector2(avgPos, avgZPos).ToString());
    }

    /// <summary>
    /// Componentwise minimum: (1, 5, 2) and (3, 0, 2) give (1, 0, 2).
    /// </summary>
    public Vector3 GetMin(Vector3 lhs, Vector3 rhs)
    {
        Vector3 min = lhs;

        if (lhs.x > rhs.x)
        {
            min.x = rhs.x;
        }

        if (lhs.y > rhs.y)
        {
            min.y = rhs.y;
        }

        if (lhs.z > rhs.z)
        {
            min.z = rhs.z;
        }

        return min;
    }

    /// <summary>
    /// Componentwise maximum: (1, 5, 2) and (3, 0, 2) give (3, 5, 2).
    /// </summary>
    public Vector3 GetMax(Vector3 lhs, Vector3 rhs)
    {
        Vector3 max = lhs;

        if (lhs.x < rhs.x)
        {
            max.x = rhs.x;
        }

        if (lhs.y < rhs.y)
        {
            max.y = rhs.y;
        }

        if (lhs.z < rhs.z)
        {
            max.z = rhs.z;
        }

        return max;
    }

    /// <summary>
    /// Indexes into the two-element arrays that hold a box's corners; Count equals 2 and sizes
    /// those arrays.
    /// </summary>
    public enum MinMax : int
    {
        Min = 0,
        Max = 1,
        Count = Max + 1
    }

    /// <summary>
    /// World-space bounds of one mesh. Each vertex is moved through the object's localToWorldMatrix
    /// and the minimum and maximum are taken per axis. The seeded values are overwritten
    /// completely, and Max and Min throw on an empty vertex list, which CheckVertex rejects before
    /// a save.
    /// </summary>
    public Vector3[] GetMinMaxOnMesh(MeshFilter meshFilter)
    {
        if (null == meshFilter)
        {
            DebugFileLogger.LogError("meshFilter == null");
            return null;
        }

        if (meshFilter.mesh == null)
        {
            DebugFileLogger.LogError("meshFilter.mesh == null");
            return null;
        }

        Vector3[] vertices = meshFilter.mesh.vertices;

        if (null == vertices)
        {
            DebugFileLogger.LogError("null == vertices");
            return null;
        }

        List<Vector3> newVertices = new List<Vector3>();

        vertices.Each(x=>{
            newVertices.Add(meshFilter.gameObject.transform.localToWorldMatrix.MultiplyPoint(x));
        });

        Vector3[] minMax = new Vector3[(int)MinMax.Count];

        minMax[(int)MinMax.Min].Set(100000.0f, 100000.0f, 0.0f);
     
        minMax[(int)MinMax.Max].Set(-100000.0f, -100000.0f, 0.0f);

        minMax[(int)MinMax.Max].x = newVertices.Max(x => x.x);
        minMax[(int)MinMax.Max].y = newVertices.Max(x => x.y);
        minMax[(int)MinMax.Max].z = newVertices.Max(x => x.z);

        minMax[(int)MinMax.Min].x = newVertices.Min(x => x.x);
        minMax[(int)MinMax.Min].y = newVertices.Min(x => x.y);
        minMax[(int)MinMax.Min].z = newVertices.Min(x => x.z);
        
        return minMax;
    }

    /// <summary>
    /// Requires a loaded map, then walks its whole hierarchy. Objects whose MeshFilter has no mesh,
    /// or a mesh with no vertices, are logged by name and make the result false, and missing meshes
    /// are reported first. OnSave calls this before GetMinMaxOnMap so every mesh it visits has
    /// vertices.
    /// </summary>
    public bool CheckVertex()
    {
        if (null == m_Map)
        {
            DebugFileLogger.LogError("맵 로딩을 먼저 해야합니다.");
            return false;
        }

        List<GameObject> nullMeshList = new List<GameObject>();
        List<GameObject> nullVerticehList = new List<GameObject>();

        m_Map.RunRecursively(x =>
        {
            var meshFilter =  x.GetComponent<MeshFilter>();
            if (null != meshFilter)
            {
                if (null == meshFilter.mesh)
                {
                    nullMeshList.Add(x);
                }
                else if (null == meshFilter.mesh.vertices || 0 == meshFilter.mesh.vertexCount)
                {
                    nullVerticehList.Add(x);
                }
            }
        });

        if (nullMeshList.Count() > 0)
        {
            DebugFileLogger.LogError("맵 리소스가 문제가 있습니다.");
            nullMeshList.Each(x=>{
                DebugFileLogger.LogError("맵 리소스의 " + x.name + "오브젝트가 메쉬가 없습니다.");
            });
            return false;
        }

        if (nullVerticehList.Count() > 0)
        {
            DebugFileLogger.LogError("맵 리소스가 문제가 있습니다.");
            nullVerticehList.Each(x => {
                DebugFileLogger.LogError("맵 리소스의 " + x.name + " 오브젝트가 메쉬는 있으나 버텍스가 없습니다.");
            });
            return false;
        }

        return true;
    }

    /// <summary>
    /// Folds every mesh's bounds into one box. The seed sets z to 0 at both ends, so the box always
    /// reaches z 0: if every mesh lies between z 5 and z 10, the result runs from z 0 to z 10.
    /// </summary>
    public Vector3[] GetMinMaxOnMap()
    {
        if (null == m_Map)
        {
            DebugFileLogger.LogError("null == m_Map");
            return null;
        }

        Vector3[] minMax = new Vector3[(int)MinMax.Count];

        minMax[(int)MinMax.Min].Set(100000.0f, 100000.0f, 0.0f);
        minMax[(int)MinMax.Max].Set(-100000.0f, -100000.0f, 0.0f);

        m_Map.RunRecursively(x =>
        {
            var meshFilter = x.GetComponent<MeshFilter>();
            if (null != meshFilter)
            {
                Vector3[] localMinMax = GetMinMaxOnMesh(meshFilter);
                if (null != localMinMax)
                {
                    minMax[(int)MinMax.Min] = GetMin(minMax[(int)MinMax.Min], localMinMax[(int)MinMax.Min]);
                    minMax[(int)MinMax.Max] = GetMax(minMax[(int)MinMax.Max], localMinMax[(int)MinMax.Max]);
                }
            }
        });

        return minMax;
    }

    /// <summary>
    /// Runs ordered checks and reports only the first failure as a message. There must be at least
    /// one pattern. Every pattern needs a start point and a camera point name equal to a registered
    /// point's name. Camera points need a preset name, and decal, effect and object points need a
    /// name.
    /// </summary>
    public bool CheckSaveOption()
    {
        if (false == m_MapPattern.Count() > 0)
        {
            AddSystemMessage("You Must Set Map Patterun");
            return false;
        }

        if (m_MapPattern.Select(x => x.Value).Any(x => x.Count(RequestPointTypes.StartPoint) == 0))
        {
            AddSystemMessage("You Must Set Start Point.");
            return false;
        }

        if (m_MapPattern.Select(x => x.Value).Any(x => x.patternInfo.startCameraPoint.Length == 0))
        {
            AddSystemMessage("You Must Set Camera Point Name.");
            return false;
        }

        if (m_MapPattern.Select(x => x.Value).Where(x => x.patternInfo.startCameraPoint.Length != 0).Any(x => m_MapPoints.Where(p => p.Value.name == x.patternInfo.startCameraPoint).Count() == 0))
        {
            AddSystemMessage("Camera Point Not Match Any Point.");
            return false;
        }

        if (m_MapPoints.Select(x => x.Value).Where(x => x.mapPointType == MapPointTypes.CameraPoint).Any(x => string.IsNullOrEmpty(x.mapSpawnInfo.presetName)))
        {
            AddSystemMessage("Camera PreSet name is not allow empty space.");
            return false;
        }

        if (m_MapPoints.Select(x => x.Value).Where(x => x.mapPointType == MapPointTypes.DecalPoint).Any(x => string.IsNullOrEmpty(x.mapDecalInfo.name)))
        {
            AddSystemMessage("Decal object name is not allow empty space.");
            return false;
        }

        if (m_MapPoints.Select(x => x.Value).Where(x => x.mapPointType == MapPointTypes.EffectPoint).Any(x => string.IsNullOrEmpty(x.mapEffectInfo.name)))
        {
            AddSystemMessage("Effect object name is not allow empty space.");
            return false;
        }

        if (m_MapPoints.Select(x => x.Value).Where(x => x.mapPointType == MapPointTypes.ObjectPoint).Any(x => string.IsNullOrEmpty(x.mapObjectInfo.name)))
        {
            AddSystemMessage("Map object name is not allow empty space.");
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Needs m_Name and a map that passes CheckSaveOption and CheckVertex. It then writes
    /// Design/XML/Map/&lt;m_Name&gt;.xml under the data path with one Value attribute per field.
    /// Camera, Points, Groups and Patterns are nested inside Infos, after its Name and Map entries,
    /// and all of it sits under Root.
    /// </summary>
    public void OnSave(object arg)
    {
        if (m_Name.Length == 0)
        {
            DebugFileLogger.LogError("m_Name.Length == 0");
            return;
        }

        { // validation...
            if (false == CheckSaveOption())
            {
                // Shown after the specific message CheckSaveOption already added, so a failed
                // check leaves two messages.
                AddSystemMessage("You must set player respawn point.");
                return;
            }

            var isOkay = CheckVertex();

            if (isOkay == false)
            {
                return;
            }
        }
        
        // Kept in m_minMax as well, so OnDrawGizmos shows the same box that is written to the
        // file.
        m_minMax = GetMinMaxOnMap();

        var mapSize = m_minMax;

        XmlWriter writer = XmlWriter.Create(Application.dataPath + "/Design/XML/Map/" + m_Name + ".xml");

        if (DebugMessage)
        {
            DebugFileLogger.Log("Start Save");
        }

        if (null == m_Camera)
        {
            DebugFileLogger.LogError("null == m_Camera");
            return;
        }

        GameObject pickingPlane = GameObject.Find("PickingPlane");
        if (null == pickingPlane)
        {
            DebugFileLogger.LogError("null == pickingPlane");
            return;
        }

        AddSystemMessage("Start Save");

        writer.WriteStartDocument();
        writer.WriteStartElement("Root");

        writer.WriteStartElement("Infos");

        writer.WriteStartElement("Name", string.Empty);
        writer.WriteAttributeString("Value", m_Name);
        writer.WriteEndElement();

        writer.WriteStartElement("Map");

        Transform mapValues = m_Map.transform;

        if (DebugMessage)
        {
            DebugFileLogger.Log("Map");
            DebugFileLogger.Log(m_Map.name);
            DebugFileLogger.Log(m_LoadMapPrefabName);
            DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", mapValues.position.x, mapValues.position.y, mapValues.position.z));
            DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", mapValues.localScale.x, mapValues.localScale.y, mapValues.localScale.z));
            DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", mapValues.rotation.x, mapValues.rotation.y, mapValues.rotation.z));
            DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", mapSize[(int)MinMax.Min].x, mapSize[(int)MinMax.Min].y, mapSize[(int)MinMax.Min].z));
            DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", mapSize[(int)MinMax.Max].x, mapSize[(int)MinMax.Max].y, mapSize[(int)MinMax.Max].z));
        }

        writer.WriteStartElement("Name", string.Empty);
        writer.WriteAttributeString("Value", m_Map.name);
        writer.WriteEndElement();

        writer.WriteStartElement("Path", string.Empty);
        writer.WriteAttributeString("Value", m_LoadMapPrefabName);
        writer.WriteEndElement();

        writer.WriteStartElement("Position", string.Empty);
        // "{0:f}" writes two decimals in the invariant culture, for example 1.234 becomes "1.23".
        // Precision past two places is lost on save and not restored on load.
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", mapValues.position.x, mapValues.position.y, mapValues.position.z));
        writer.WriteEndElement();

        writer.WriteStartElement("Scale", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", mapValues.localScale.x, mapValues.localScale.y, mapValues.localScale.z));
        writer.WriteEndElement();

        writer.WriteStartElement("Rotation", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", mapValues.localEulerAngles.x, mapValues.localEulerAngles.y, mapValues.localEulerAngles.z));
        writer.WriteEndElement();

        writer.WriteStartElement("Depth", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f}", pickingPlane.transform.position.z));
        writer.WriteEndElement();

        writer.WriteStartElement("Min", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", mapSize[(int)MinMax.Min].x, mapSize[(int)MinMax.Min].y, mapSize[(int)MinMax.Min].z));
        writer.WriteEndElement();

        writer.WriteStartElement("Max", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", mapSize[(int)MinMax.Max].x, mapSize[(int)MinMax.Max].y, mapSize[(int)MinMax.Max].z));
        writer.WriteEndElement();

        writer.WriteEndElement();

        AddSystemMessage("Write Map Infomation OK");

        writer.WriteStartElement("Camera");

        Transform value = m_Camera.transform;

        writer.WriteStartElement("Position", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", value.position.x, value.position.y, value.position.z));
        writer.WriteEndElement();

        writer.WriteStartElement("Rotation", string.Empty);
        writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", value.localEulerAngles.x, value.localEulerAngles.y, value.localEulerAngles.z));
        writer.WriteEndElement();

        writer.WriteEndElement();

        AddSystemMessage("Write Camera Infomation OK");

        writer.WriteStartElement("Points");

        m_MapPoints.Each(x =>
        {
            // XML element names may not start with a digit, so point keys are written with an
            // underscore prefix: id 12 becomes _12.
            writer.WriteStartElement("_" + x.Key);

            MapPoint value2 = x.Value;

            if (DebugMessage)
            {
                DebugFileLogger.Log(value2.id.ToString());
                DebugFileLogger.Log(value2.gameObject.name);
                DebugFileLogger.Log(value2.pointMaterialType.ToString());
                DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", value2.transform.position.x, value2.transform.position.y, value2.transform.position.z));
                DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", value2.transform.localScale.x, value2.transform.localScale.y, value2.transform.localScale.z));
            }
            
            writer.WriteStartElement("ID", string.Empty);
            writer.WriteAttributeString("Value", value2.id.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("GroupID", string.Empty);
            writer.WriteAttributeString("Value", value2.groupId.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Name", string.Empty);
            writer.WriteAttributeString("Value", value2.gameObject.name);
            writer.WriteEndElement();

            writer.WriteStartElement("PointMaterialTypes", string.Empty);
            writer.WriteAttributeString("Value", value2.pointMaterialType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Position", string.Empty);
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", value2.transform.position.x, value2.transform.position.y, value2.transform.position.z));
            writer.WriteEndElement();

            writer.WriteStartElement("Scale", string.Empty);
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", value2.transform.localScale.x, value2.transform.localScale.y, value2.transform.localScale.z));
            writer.WriteEndElement();

            writer.WriteStartElement("MapPointType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapPointType.ToString());
            writer.WriteEndElement();

            #region SpawnInfo
            writer.WriteStartElement("SpawnInfo");

            writer.WriteStartElement("TeamType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.teamType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("CharacterType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.characterType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("PrefabName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.prefabName);
            writer.WriteEndElement();

            writer.WriteStartElement("Level", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.level);
            writer.WriteEndElement();

            writer.WriteStartElement("RespawnObjectTagName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.respawnObjectTagName);
            writer.WriteEndElement();

            writer.WriteStartElement("LookType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.lookType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("AreaName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.areaName);
            writer.WriteEndElement();

            writer.WriteStartElement("AIKey", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.aiKey);
            writer.WriteEndElement();

            writer.WriteStartElement("PreSetName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.presetName);
            writer.WriteEndElement();

            writer.WriteStartElement("LerpDelayTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.lerpDelayTime);
            writer.WriteEndElement();

            writer.WriteStartElement("LerpMoveTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.lerpMoveTime);
            writer.WriteEndElement();

            writer.WriteStartElement("NPCType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.npcType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("MaxSpawnCount", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.maxSpawnCount.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("KeepSpawnCount", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.keepSpawnCount.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("DelayTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.delayTime.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ResenTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapSpawnInfo.resenTime.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            #region EventInfo

            writer.WriteStartElement("EventInfo");
            
            writer.WriteStartElement("EventType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.eventType.ToString());
            writer.WriteEndElement();

            #region EventEventInfo
            writer.WriteStartElement("EventEventProperty");
            writer.WriteStartElement("EventName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventEventProperty.eventName);
            writer.WriteEndElement();
            writer.WriteEndElement();
            #endregion

            #region EventTimeInfo
            writer.WriteStartElement("EventTimeProperty");

            writer.WriteStartElement("Loop", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventTimeProperty.loop.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("DelayTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventTimeProperty.delayTime.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("PlayTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventTimeProperty.playTime.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            #region EventExcuteInfo

            writer.WriteStartElement("EventExcuteProperty");

            writer.WriteStartElement("ConditionType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.conditionType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ExcuteType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.excuteType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("IsPositive", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.isPositive.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Message", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.message);
            writer.WriteEndElement();

            writer.WriteStartElement("CharacterType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.arriveCharacterType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("NPCType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.arriveNPCType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TeamType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.arriveTeamType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ArriveAreaName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.arriveAreaName.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ArrivePrefabName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.arrivePrefabName.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ArriveUnit", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.arriveUnit.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("PresetName", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.presetName.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("LerpDelayTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.lerpDelayTime.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("LerpMoveTime", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.lerpMoveTime.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("EventSoundProperty");
            
            writer.WriteStartElement("Source", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.source);
            writer.WriteEndElement();

            writer.WriteStartElement("Volume", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.volume);
            writer.WriteEndElement();

            writer.WriteStartElement("Duration", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.duration);
            writer.WriteEndElement();

            writer.WriteStartElement("MaxDistance", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.maxDistance);
            writer.WriteEndElement();

            writer.WriteStartElement("GlobalSound", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEventInfo.mapEventExcuteProperty.mapSoundProperty.globalSound.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            #endregion

            writer.WriteEndElement();
            #endregion

            #region Decoal
            writer.WriteStartElement("DecalInfo");

            writer.WriteStartElement("Path", string.Empty);
            writer.WriteAttributeString("Value", value2.mapDecalInfo.path);
            writer.WriteEndElement();

            writer.WriteStartElement("Name", string.Empty);
            writer.WriteAttributeString("Value", value2.mapDecalInfo.name);
            writer.WriteEndElement();

            writer.WriteStartElement("Enabled", string.Empty);
            writer.WriteAttributeString("Value", value2.mapDecalInfo.enabled.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TextureScale", string.Empty);
            writer.WriteAttributeString("Value", value2.mapDecalInfo.textureScale);
            writer.WriteEndElement();

            writer.WriteStartElement("Offset", string.Empty);
            // Offsets are joined with a comma and a space, unlike the position, scale and rotation
            // values above, which have no space.
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f}, {1:f}, {2:f}", value2.mapDecalInfo.offset.x, value2.mapDecalInfo.offset.y, value2.mapDecalInfo.offset.z));
            writer.WriteEndElement();

            writer.WriteStartElement("LookType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapDecalInfo.lookType.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            #region Effect
            writer.WriteStartElement("EffectInfo");

            writer.WriteStartElement("Path", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEffectInfo.path);
            writer.WriteEndElement();

            writer.WriteStartElement("Name", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEffectInfo.name);
            writer.WriteEndElement();

            writer.WriteStartElement("Enabled", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEffectInfo.enabled.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Offset", string.Empty);
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f}, {1:f}, {2:f}", value2.mapEffectInfo.offset.x, value2.mapEffectInfo.offset.y, value2.mapEffectInfo.offset.z));
            writer.WriteEndElement();

            writer.WriteStartElement("Scale", string.Empty);
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f}, {1:f}, {2:f}", value2.mapEffectInfo.scale.x, value2.mapEffectInfo.scale.y, value2.mapEffectInfo.scale.z));
            writer.WriteEndElement();

            writer.WriteStartElement("LookType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEffectInfo.lookType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Loop", string.Empty);
            writer.WriteAttributeString("Value", value2.mapEffectInfo.loop.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            #region Object
            writer.WriteStartElement("ObjectInfo");

            writer.WriteStartElement("Path", string.Empty);
            writer.WriteAttributeString("Value", value2.mapObjectInfo.path);
            writer.WriteEndElement();

            writer.WriteStartElement("Name", string.Empty);
            writer.WriteAttributeString("Value", value2.mapObjectInfo.name);
            writer.WriteEndElement();

            writer.WriteStartElement("Enabled", string.Empty);
            writer.WriteAttributeString("Value", value2.mapObjectInfo.enabled.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Offset", string.Empty);
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f}, {1:f}, {2:f}", value2.mapObjectInfo.offset.x, value2.mapObjectInfo.offset.y, value2.mapObjectInfo.offset.z));
            writer.WriteEndElement();

            writer.WriteStartElement("Scale", string.Empty);
            writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f}, {1:f}, {2:f}", value2.mapObjectInfo.scale.x, value2.mapObjectInfo.scale.y, value2.mapObjectInfo.scale.z));
            writer.WriteEndElement();

            writer.WriteStartElement("LookType", string.Empty);
            writer.WriteAttributeString("Value", value2.mapObjectInfo.lookType.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            writer.WriteEndElement();
        });
        writer.WriteEndElement();

        AddSystemMessage("Write Points Infomation OK");

        writer.WriteStartElement("Groups");

        m_MapGroups.Each(x =>
        {
            writer.WriteStartElement("_" + x.Key);
            MapGroup value3 = x.Value;

            if (DebugMessage)
            {
                DebugFileLogger.Log(value3.groupId.ToString());
                DebugFileLogger.Log(value3.gameObject.name);
                DebugFileLogger.Log(value3.mapGroupType.ToString());
            }

            writer.WriteStartElement("ID", string.Empty);
            writer.WriteAttributeString("Value", value3.groupId.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Name", string.Empty);
            writer.WriteAttributeString("Value", value3.gameObject.name);
            writer.WriteEndElement();
            
            writer.WriteStartElement("MapGroupType", string.Empty);
            writer.WriteAttributeString("Value", value3.mapGroupType.ToString());
            writer.WriteEndElement();

            #region Line Property
            writer.WriteStartElement("Property");
            if (DebugMessage)
            {
                DebugFileLogger.Log(value3.property.lineType.ToString());
            }

            writer.WriteStartElement("LineType", string.Empty);
            writer.WriteAttributeString("Value", value3.property.lineType.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            #region Area Property
            writer.WriteStartElement("AreaProperty");
            if (DebugMessage)
            {
                DebugFileLogger.Log(value3.areaProperty.type.ToString());
                DebugFileLogger.Log(value3.areaProperty.name);
            }

            writer.WriteStartElement("AreaType", string.Empty);
            writer.WriteAttributeString("Value", value3.areaProperty.type.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("AreaName", string.Empty);
            writer.WriteAttributeString("Value", value3.areaProperty.name);
            writer.WriteEndElement();

            writer.WriteStartElement("PreSetName", string.Empty);
            writer.WriteAttributeString("Value", value3.areaProperty.presetName);
            writer.WriteEndElement();

            writer.WriteStartElement("LerpDelayTime", string.Empty);
            writer.WriteAttributeString("Value", value3.areaProperty.lerpDelayTime);
            writer.WriteEndElement();

            writer.WriteStartElement("LerpMoveTime", string.Empty);
            writer.WriteAttributeString("Value", value3.areaProperty.lerpMoveTime);
            writer.WriteEndElement();

            writer.WriteEndElement();
            #endregion

            #region Area Childs
            writer.WriteStartElement("Childs");
            {
                if (DebugMessage)
                {
                    DebugFileLogger.Log("Childs");
                }

                List<TreeNode> children = value3.children;

                int count = 0;
                children.Each(y =>
                {
                    // Children are listed in tree order as _0, _1 and so on, each holding only the
                    // point id; the point's own data is already under Points.
                    writer.WriteStartElement("_" + count.ToString());

                    MapPoint mapPoint = y.gameObject.GetComponent<MapPoint>();

                    writer.WriteStartElement("ID", string.Empty);
                    writer.WriteAttributeString("Value", mapPoint.id.ToString());
                    writer.WriteEndElement();

                    if (DebugMessage)
                    {
                        DebugFileLogger.Log(mapPoint.id.ToString());
                    }

                    writer.WriteEndElement();

                    ++count;
                });
            }
            writer.WriteEndElement();
            #endregion

            writer.WriteEndElement();
        });

        writer.WriteEndElement();

        AddSystemMessage("Write Groups Infomation OK");

        #region Pattern
        writer.WriteStartElement("Patterns");
        {
            int patternCount = 0;
            m_MapPattern.Each(x => 
            {
                // Patterns are numbered from _1 because of the pre-increment, while the id lists
                // inside each pattern start at _0.
                writer.WriteStartElement("_" + ++patternCount);

                var pattern = x.Value.patternInfo;

                writer.WriteStartElement("ID", string.Empty);
                writer.WriteAttributeString("Value", pattern.id.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Name", string.Empty);
                writer.WriteAttributeString("Value", pattern.name);
                writer.WriteEndElement();
                
                writer.WriteStartElement("StartCameraPoint", string.Empty);
                writer.WriteAttributeString("Value", pattern.startCameraPoint);
                writer.WriteEndElement();

                writer.WriteStartElement("StartPoints");
                var startPoints = pattern.startPoints;
                var lenStartPoint = startPoints.Count;
                for(int i = 0; i < lenStartPoint; i++)
                {
                    writer.WriteStartElement("_" + i.ToString());
                    writer.WriteStartElement("ID", string.Empty);
                    writer.WriteAttributeString("Value", startPoints[i].ToString());
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteStartElement("NPCSpawns");
                var npcSpawns = pattern.npcSpawns;
                var lenNPCSpawns = npcSpawns.Count;
                for (int i = 0; i < lenNPCSpawns; i++)
                {
                    writer.WriteStartElement("_" + i.ToString());
                    writer.WriteStartElement("ID", string.Empty);
                    writer.WriteAttributeString("Value", npcSpawns[i].ToString());
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteStartElement("EffectPoints");
                var effectPoints = pattern.effectPoints;
                var lenEffetPoints = effectPoints.Count;
                for (int i = 0; i < lenEffetPoints; i++)
                {
                    writer.WriteStartElement("_" + i.ToString());
                    writer.WriteStartElement("ID", string.Empty);
                    writer.WriteAttributeString("Value", effectPoints[i].ToString());
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteStartElement("Events");
                var events = pattern.events;
                var lenEvents = events.Count;
                for (int i = 0; i < lenEvents; i++)
                {
                    writer.WriteStartElement("_" + i.ToString());
                    writer.WriteStartElement("ID", string.Empty);
                    writer.WriteAttributeString("Value", events[i].ToString());
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteStartElement("Areas");
                var areas = pattern.areas;
                var lenAreas = areas.Count;
                for (int i = 0; i < lenAreas; i++)
                {
                    writer.WriteStartElement("_" + i.ToString());
                    // Area entries hold group ids, not point ids, which is why this element is
                    // named GroupID.
                    writer.WriteStartElement("GroupID", string.Empty);
                    writer.WriteAttributeString("Value", areas[i].ToString());
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteEndElement();
            });
        }

        writer.WriteEndElement();

        AddSystemMessage("Write Pattern Infomation OK");
        #endregion

        writer.WriteEndElement();
        writer.WriteEndElement();

        writer.WriteEndDocument();
        writer.Flush();
        // Close flushes the writer and releases the file, so the XML on disk is complete only
        // after this call.
        writer.Close();

        if (DebugMessage)
        {
            DebugFileLogger.Log("End Save");
        }
    }

    /// <summary>
    /// Needs m_LoadXMLName, which the Load button sets. ClearObjects empties the session first,
    /// then MapMgr parses the file. The map and camera are restored, and points, groups and
    /// patterns are rebuilt in that order, because groups attach points by id and those points must
    /// already exist.
    /// </summary>
    public void OnLoad(object arg)
    {
        m_LoadComplete = false;

        if (0 == m_LoadXMLName.Length)
            return;

        ClearObjects();

        AddSystemMessage("Start Load");

        var mapColliderInfo = MapMgr.instance.GetMapInfo(m_LoadXMLName);

        if (null == mapColliderInfo)
        {
            DebugFileLogger.LogError("null == mapColliderInfo");
            return;
        }

        var mapInfo = mapColliderInfo.info;

        m_Name = mapInfo.name;
        m_LoadMapPrefabName = mapInfo.map.path;
        
        // Passing the saved map data makes OnLoadMap apply the saved transform and picking plane
        // depth.
        OnCommand(MapToolCommandTypes.OnLoadMap, mapInfo.map);
        OnCommand(MapToolCommandTypes.OnSetCameraEnvironment, mapInfo.camera);

        m_minMax = new Vector3[(int)MinMax.Count];
        m_minMax[(int)MinMax.Min] = mapInfo.map.min;
        m_minMax[(int)MinMax.Max] = mapInfo.map.max;
        

        mapInfo.points.Each(x =>
        {
            GameObject mapPoint = Instantiate(m_MapPointPrefab, x.Value.position, Quaternion.identity) as GameObject;

            // Scale is saved per axis but rebuilt as uniform from the x value alone.
            float size = x.Value.scale.x;

            mapPoint.transform.localScale = new Vector3(size, size, size);

            mapPoint.name = x.Value.name;

            var newMapPointComponent = mapPoint.AddComponent<MapPoint>();

            newMapPointComponent.Init(new MapPointInfo
            {
                id = x.Value.id,
                camera = m_Camera,
                materials = m_PointsMaterials,
                isDraw = true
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
            newMapPointComponent.mapSpawnInfo.presetName = x.Value.spawnInfo.presetName;
            newMapPointComponent.mapSpawnInfo.lerpDelayTime = x.Value.spawnInfo.lerpDelayTime;
            newMapPointComponent.mapSpawnInfo.lerpMoveTime = x.Value.spawnInfo.lerpMoveTime;
            newMapPointComponent.mapSpawnInfo.areaName = x.Value.spawnInfo.areaName;
            newMapPointComponent.mapSpawnInfo.aiKey = x.Value.spawnInfo.aiKey;
            newMapPointComponent.mapSpawnInfo.npcType = x.Value.spawnInfo.npcType;
            newMapPointComponent.mapSpawnInfo.maxSpawnCount = x.Value.spawnInfo.maxSpawnCount;
            newMapPointComponent.mapSpawnInfo.keepSpawnCount = x.Value.spawnInfo.keepSpawnCount;
            newMapPointComponent.mapSpawnInfo.delayTime = x.Value.spawnInfo.delayTime;
            newMapPointComponent.mapSpawnInfo.resenTime = x.Value.spawnInfo.resenTime;
            
            newMapPointComponent.mapEventInfo.eventType = x.Value.eventInfo.eventType;
            newMapPointComponent.mapEventInfo.mapEventEventProperty.eventName = x.Value.eventInfo.eventEventProperty.eventName;
            newMapPointComponent.mapEventInfo.mapEventExcuteProperty.conditionType = x.Value.eventInfo.eventExcuteProperty.conditionType;
            newMapPointComponent.mapEventInfo.mapEventExcuteProperty.excuteType = x.Value.eventInfo.eventExcuteProperty.excuteType;
            newMapPointComponent.mapEventInfo.mapEventExcuteProperty.isPositive = x.Value.eventInfo.eventExcuteProperty.isPositive;
            newMapPointComponent.mapEventInfo.mapEventExcuteProperty.message = x.Value.eventInfo.eventExcuteProperty.message;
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

            newMapPointComponent.mapDecalInfo.path = x.Value.decalInfo.path;
            newMapPointComponent.mapDecalInfo.name = x.Value.decalInfo.name;
            newMapPointComponent.mapDecalInfo.enabled = x.Value.decalInfo.enabled;
            newMapPointComponent.mapDecalInfo.lookType = x.Value.decalInfo.lookType;
            newMapPointComponent.mapDecalInfo.offset = x.Value.decalInfo.offset;
            newMapPointComponent.mapDecalInfo.textureScale = x.Value.decalInfo.textureScale;
            // String copies of the offset are filled next to the vector, and the same is done for
            // the effect and object offsets and scales below.
            newMapPointComponent.mapDecalInfo.offsetX = newMapPointComponent.mapDecalInfo.offset.x.ToString();
            newMapPointComponent.mapDecalInfo.offsetY = newMapPointComponent.mapDecalInfo.offset.y.ToString();
            newMapPointComponent.mapDecalInfo.offsetZ = newMapPointComponent.mapDecalInfo.offset.z.ToString();

            // The decal, effect and object children are built only when their saved path is not
            // empty.
            if (newMapPointComponent.mapDecalInfo.path.Length > 0)
            {
                newMapPointComponent.UpdateDecalObject();
            }
            
            newMapPointComponent.mapEffectInfo.path = x.Value.effectInfo.path;
            newMapPointComponent.mapEffectInfo.name = x.Value.effectInfo.name;
            newMapPointComponent.mapEffectInfo.enabled = x.Value.effectInfo.enabled;
            newMapPointComponent.mapEffectInfo.lookType = x.Value.effectInfo.lookType;
            newMapPointComponent.mapEffectInfo.offset = x.Value.effectInfo.offset;
            newMapPointComponent.mapEffectInfo.offsetX = x.Value.effectInfo.offset.x.ToString();
            newMapPointComponent.mapEffectInfo.offsetY = x.Value.effectInfo.offset.y.ToString();
            newMapPointComponent.mapEffectInfo.offsetZ = x.Value.effectInfo.offset.z.ToString();
            newMapPointComponent.mapEffectInfo.scale = x.Value.effectInfo.scale;
            newMapPointComponent.mapEffectInfo.scaleX = x.Value.effectInfo.scale.x.ToString();
            newMapPointComponent.mapEffectInfo.scaleY = x.Value.effectInfo.scale.y.ToString();
            newMapPointComponent.mapEffectInfo.scaleZ = x.Value.effectInfo.scale.z.ToString();
            newMapPointComponent.mapEffectInfo.loop = x.Value.effectInfo.loop;

            if (newMapPointComponent.mapEffectInfo.path.Length > 0)
            {
                newMapPointComponent.UpdateEffectObject();
            }

            newMapPointComponent.mapObjectInfo.path = x.Value.objectInfo.path;
            newMapPointComponent.mapObjectInfo.name = x.Value.objectInfo.name;
            newMapPointComponent.mapObjectInfo.enabled = x.Value.objectInfo.enabled;
            newMapPointComponent.mapObjectInfo.lookType = x.Value.objectInfo.lookType;
            newMapPointComponent.mapObjectInfo.offset = x.Value.objectInfo.offset;
            newMapPointComponent.mapObjectInfo.offsetX = x.Value.objectInfo.offset.x.ToString();
            newMapPointComponent.mapObjectInfo.offsetY = x.Value.objectInfo.offset.y.ToString();
            newMapPointComponent.mapObjectInfo.offsetZ = x.Value.objectInfo.offset.z.ToString();
            newMapPointComponent.mapObjectInfo.scale = x.Value.objectInfo.scale;
            newMapPointComponent.mapObjectInfo.scaleX = x.Value.objectInfo.scale.x.ToString();
            newMapPointComponent.mapObjectInfo.scaleY = x.Value.objectInfo.scale.y.ToString();
            newMapPointComponent.mapObjectInfo.scaleZ = x.Value.objectInfo.scale.z.ToString();

            if (newMapPointComponent.mapObjectInfo.path.Length > 0)
            {
                newMapPointComponent.UpdateObject();
            }

            // A repeated id in the file makes Dictionary.Add throw an ArgumentException.
            m_MapPoints.Add(x.Value.id, newMapPointComponent);

            // Grouped points are not put under the root here; the group loop attaches them to
            // their groups.
            if (newMapPointComponent.groupId == 0)
            {
                newMapPointComponent.parentNode = root;
                root.AddChild(newMapPointComponent);
            }

            // The counter is raised with Mathf.Max against its current value, which ClearObjects
            // does not reset. With loaded ids 1, 4 and 9 and the counter at 1, it ends at 9 and
            // the increment after the loop makes it 10.
            m_NodeIDCount = Mathf.Max(m_NodeIDCount, x.Value.id);
        });

        ++m_NodeIDCount;

        AddSystemMessage("Load Points Information OK");

        mapInfo.groups.Each(x =>
        {
            GameObject go = new GameObject(x.Value.name);
            MapGroup mapGroup = go.AddComponent<MapGroup>();
            mapGroup.groupId = x.Value.id;
            mapGroup.parentNode = root;
            mapGroup.mapGroupType = x.Value.mapGroupType;
            mapGroup.property.lineType = x.Value.property.lineType;
            mapGroup.areaProperty.type = x.Value.areaProperty.areaType;
            mapGroup.areaProperty.name = x.Value.areaProperty.areaName;
            mapGroup.areaProperty.presetName = x.Value.areaProperty.presetName;
            mapGroup.areaProperty.lerpDelayTime = x.Value.areaProperty.lerpDelayTime;
            mapGroup.areaProperty.lerpMoveTime = x.Value.areaProperty.lerpMoveTime;

            m_MapGroups.Add(mapGroup.groupId, mapGroup);

            root.AddChild(mapGroup);

            // Same rule as the point counter: the largest group id plus one becomes the next group
            // id.
            m_GroupCount = Mathf.Max(m_GroupCount, mapGroup.groupId);

            x.Value.childs.Each(c =>
            {
                if (m_MapPoints.ContainsKey(c.Value.id))
                {
                    var point = m_MapPoints[c.Value.id];

                    if (null != point)
                    {
                        // Only child ids that match a loaded point are attached; unknown ids are
                        // skipped.
                        mapGroup.AttachChild(point);
                    }
                }
            });
        });

        ++m_GroupCount;

        AddSystemMessage("Load Groups Information OK");

        #region Pattern
        mapInfo.patterns.Each(x => 
        {
            GameObject go = new GameObject(x.Value.name);
            MapPattern mapPattern = go.AddComponent<MapPattern>();
            mapPattern.patternInfo.id = x.Value.id;
            mapPattern.patternInfo.name = x.Value.name;
            mapPattern.patternInfo.startCameraPoint = x.Value.startCameraPoint;

            x.Value.startPoints.Each(p => 
            {
                mapPattern.patternInfo.startPoints.Add(p.Value.id);
            });

            x.Value.npcSpawns.Each(p =>
            {
                mapPattern.patternInfo.npcSpawns.Add(p.Value.id);
            });

            x.Value.effectPoints.Each(p =>
            {
                mapPattern.patternInfo.effectPoints.Add(p.Value.id);
            });

            x.Value.events.Each(p =>
            {
                mapPattern.patternInfo.events.Add(p.Value.id);
            });

            x.Value.areas.Each(p =>
            {
                mapPattern.patternInfo.areas.Add(p.Value.groupID);
            });

            // Each loaded pattern is registered both here and in MapMgr; a repeated name makes
            // Dictionary.Add throw.
            m_MapPattern.Add(x.Value.name, mapPattern);
            MapMgr.instance.SetPattern(x.Value.name, mapPattern);
            m_PatternCount = Mathf.Max(m_PatternCount, mapPattern.patternInfo.id);
        });

        m_PatternPoupIndex = 0;
        ++m_PatternCount;

        AddSystemMessage("Load Pattern Information OK");
        #endregion

        AddSystemMessage("Complete Load");

        m_LoadComplete = true;
    }

    /// <summary>
    /// The argument is null or a MapInfo.Info.Camera. Only the position is applied, although OnSave
    /// also writes the camera rotation.
    /// </summary>
    public void OnSetCameraEnvironment(object arg)
    {
        if (null == m_Camera)
        {
            DebugFileLogger.LogError("null == m_Camera");
            return;
        }

        MapInfo.Info.Camera info = arg == null ? null : (MapInfo.Info.Camera)arg;

        if (null == info)
        {
            DebugFileLogger.LogError("null == cameraInfo");
            return;
        }

        m_Camera.transform.position = info.position;

        AddSystemMessage("Set Camera Environment OK");
    }

    /// <summary>
    /// Refuses an empty name or one MapMgr already holds, and otherwise takes the next pattern id.
    /// The pattern is not registered here; OnNewPattern does that.
    /// </summary>
    MapPattern NewMapPattern(string patternName)
    {
        DebugFileLogger.Log(patternName);

        if (string.IsNullOrEmpty(patternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(patternName) ");
            return null;
        }

        if (MapMgr.instance.IsPattern(patternName))
        {
            DebugFileLogger.LogError("true == MapMgr.instance.IsPattern(patternName) " + patternName);
            return null;
        }

        GameObject go = new GameObject(patternName);
        MapPattern mapPattern = go.AddComponent<MapPattern>();
        mapPattern.patternName = patternName;
        mapPattern.patternInfo.id = m_PatternCount++;

        return mapPattern;
    }

    public void OnNewPattern(object arg)
    {
        StringBuilder sb = new StringBuilder(m_PatternDefaultName);

        // The name uses the counter before NewMapPattern increments it, so with m_PatternCount 3
        // the pattern is Pattern3 with id 3.
        sb.Append(m_PatternCount.ToString());

        string patternName = sb.ToString();
        DebugFileLogger.Log(patternName);
        if (0 == patternName.Length)
        {
            DebugFileLogger.LogError("0 == patternName.Length");
            return;
        }

        MapPattern mapPattern = NewMapPattern(patternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        MapMgr.instance.SetPattern(patternName, mapPattern);
        m_MapPattern.Add(patternName, mapPattern);
    }

    /// <summary>
    /// The add and erase handlers below all follow this shape: they need a current pattern name and
    /// a non-empty selection and fetch the pattern from MapMgr. They filter the selection by point
    /// type and pass the ids on. This one takes player spawn points as start points.
    /// </summary>
    public void OnAddStartPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        // Where and Select are lazy and AsEnumerable does not copy, so the filter runs when
        // AddPoints enumerates the ids.
        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.SapwnPoint && x.mapSpawnInfo.characterType == CharacterTypes.Player).Select(x => x.id).AsEnumerable<int>();

        mapPattern.AddPoints(RequestPointTypes.StartPoint, pointIds);
    }

    /// <summary>
    /// Adds selected spawn points whose character type is NPC to the pattern's NPC spawn list.
    /// </summary>
    public void OnAddNPCSpawnPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.SapwnPoint && x.mapSpawnInfo.characterType == CharacterTypes.NPC).Select(x => x.id).AsEnumerable<int>();

        mapPattern.AddPoints(RequestPointTypes.NPCSpawnPoint, pointIds);
    }

    /// <summary>
    /// Adds selected effect points to the pattern.
    /// </summary>
    public void OnAddEffectPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.EffectPoint).Select(x => x.id).AsEnumerable<int>();

        mapPattern.AddPoints(RequestPointTypes.EffectPoint, pointIds);
    }

    /// <summary>
    /// Adds selected event points to the pattern.
    /// </summary>
    public void OnAddEventPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.EventPoint).Select(x => x.id).AsEnumerable<int>();

        mapPattern.AddPoints(RequestPointTypes.EventPoint, pointIds);
    }

    /// <summary>
    /// Adds groups rather than points: every Area group that holds a selected point, each id once.
    /// </summary>
    public void OnAddAreaGroup(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        // The group indexer expects every non-zero groupId of a selected point to be a key in
        // m_MapGroups.
        var pointIds = m_SelectedPoints.Where(x => x.groupId != 0 && m_MapGroups[x.groupId].mapGroupType == MapGroupTypes.Area).Select(x => x.groupId).Distinct().AsEnumerable<int>();

        mapPattern.AddPoints(RequestPointTypes.AreaPoint, pointIds);
    }

    /// <summary>
    /// Removes selected player spawn points from the pattern's start points; the filter is the same
    /// as in OnAddStartPoint.
    /// </summary>
    public void OnEraseStartPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.SapwnPoint && x.mapSpawnInfo.characterType == CharacterTypes.Player).Select(x => x.id).AsEnumerable<int>();

        mapPattern.ErasePoints(RequestPointTypes.StartPoint, pointIds);
    }

    /// <summary>
    /// Removes selected NPC spawn points from the pattern.
    /// </summary>
    public void OnEraseNPCSpawnPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.SapwnPoint && x.mapSpawnInfo.characterType == CharacterTypes.NPC).Select(x => x.id).AsEnumerable<int>();

        mapPattern.ErasePoints(RequestPointTypes.NPCSpawnPoint, pointIds);
    }

    /// <summary>
    /// Removes selected effect points from the pattern.
    /// </summary>
    public void OnEraseEffectPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.EffectPoint).Select(x => x.id).AsEnumerable<int>();

        mapPattern.ErasePoints(RequestPointTypes.EffectPoint, pointIds);
    }

    /// <summary>
    /// Removes selected event points from the pattern.
    /// </summary>
    public void OnEraseEventPoint(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.mapPointType == MapPointTypes.EventPoint).Select(x => x.id).AsEnumerable<int>();

        mapPattern.ErasePoints(RequestPointTypes.EventPoint, pointIds);
    }

    /// <summary>
    /// Removes each Area group that holds a selected point from the pattern.
    /// </summary>
    public void OnEraseAreaGroup(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (m_SelectedPoints.Count() == 0)
            return;

        var mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        var pointIds = m_SelectedPoints.Where(x => x.groupId != 0 && m_MapGroups[x.groupId].mapGroupType == MapGroupTypes.Area).Select(x => x.groupId).Distinct().AsEnumerable<int>();

        mapPattern.ErasePoints(RequestPointTypes.AreaPoint, pointIds);
    }

    /// <summary>
    /// Removes the current pattern from MapMgr and from m_MapPattern and destroys its object. The
    /// current name stays set, so the edit window finds no pattern and draws nothing.
    /// </summary>
    public void OnDelPattern(object arg)
    {
        if (string.IsNullOrEmpty(m_CurrentPatternName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(m_CurrentPatternName)");
            return;
        }

        if (MapMgr.instance.IsPattern(m_CurrentPatternName) == false)
        {
            DebugFileLogger.LogError("false == MapMgr.instance.IsPattern(m_CurrentPatternName)");
            return;
        }

        MapPattern mapPattern = MapMgr.instance.GetPattern(m_CurrentPatternName);

        if (null == mapPattern)
        {
            DebugFileLogger.LogError("null == pattern");
            return;
        }

        MapMgr.instance.ErasePattern(m_CurrentPatternName);

        m_MapPattern.Remove(m_CurrentPatternName);

        DestroyImmediate(mapPattern.gameObject);
    }

    /// <summary>
    /// Draws the saved bounds in the scene view: a unit cube at each corner and a four-edge loop.
    /// The loop runs from min to (max.x, min.y, min.z), then to max, then to (min.x, max.y, min.z),
    /// and back to min.
    /// </summary>
    void OnDrawGizmos()
    {
        if (null == m_minMax)
            return;

        if (m_minMax.Length != 2)
            return;

        Vector3 max = m_minMax[(int)MinMax.Max];
        Vector3 min = m_minMax[(int)MinMax.Min];

        Gizmos.DrawCube(max, Vector3.one);
        Gizmos.DrawCube(min, Vector3.one);

        Vector3 c = new Vector3(max.x, min.y, min.z);
        Vector3 d = new Vector3(min.x, max.y, min.z);

        Gizmos.DrawLine(min, c);
        Gizmos.DrawLine(c, max);
        Gizmos.DrawLine(max, d);
        Gizmos.DrawLine(d, min);
    }

    /// <summary>
    /// One message for the system message window: its text, the Time.time it was added, used for
    /// expiry, and an index that defaults to -1.
    /// </summary>
    public struct Message
    {
        public int index;
        public string msg;
        public float time;
        public Message(string msg, float start, int index = -1)
        {
            this.msg = msg;
            time = start;
            this.index = index;
        }
    }
}
