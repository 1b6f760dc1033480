/*
 * A Unity tool for placing camera preset points, selecting them, previewing camera moves through
 * them, and saving or loading them as XML. Awake records the singleton and, if a main camera
 * exists, Initialize builds a root tree node, the tree view and the preset dialog, and binds each
 * command type to a handler. The dialog's buttons go through OnCommand, which looks up the handler
 * and passes it an untyped argument. Each point is held twice: in m_PresetPoints by id, and as a
 * child of the root tree node. Selection is kept both in m_SelectedPoints and as a SelectionPoint
 * component on each selected object. All camera requests reuse one RequestPresetCameraInfo, so
 * fields set by one handler carry into the next request.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using System.Linq;

public class PreSetTool : MonoBehaviour
{
	public bool DebugMessage = false;
	public bool m_LoadComplete = false;
	
	public static GUIDisplayModes guiDisplayMode;
	
	public DirectionTypes directionTypes;
	public float stayTime = 0.0f;
	public CameraPresetDefaultTypes cameraPresetDefaultTypes;
	public bool cameraModeFree = false;
	public bool lerpViewBinding = false;
	
	public bool m_ChangeVisibleDialogFlag = false;
	
	/// <summary>
	/// Every new point prefab is spawned here. Its real pose reaches the point through the
	/// PresetPointInfo passed to Init.
	/// </summary>
	private Vector3 m_DefaultPosition = new Vector3(1000.0f, 1000.0f, 1000.0f);
	public float[] defaultScreen = new float[] {1280, 1024};
	
	public GUISkin m_TreeGUISkin = null;
	
	private string m_LoadXMLName = string.Empty;
	
	[SerializeField]
	private Camera		m_Camera = null;
	[SerializeField]
	private CameraPreSet m_CameraPreSet = null;
	[SerializeField]
	private GameObject	m_PresetPointPrefab = null;
	
	private string m_Name = string.Empty;
	
	/// <summary>
	/// Parsed with int.Parse on every camera request, so it must stay a whole-number string. A
	/// value such as "1.5" throws FormatException.
	/// </summary>
	private string m_LerpTime = "0";
	private string m_StayTime = "0";
	private string m_Damping = "2";
	
	[SerializeField]
	private string m_PersetPositionDefaultname = "Node";
	
	private GameObject m_LoadMapDialog = null;
	
	public bool isControl = false;
	public bool isShift = false;
	
	public NodeModifyMode m_NodeModifyMode;
	
	public float damping = 2;
	
	/// <summary>
	/// The dialog toolbar's selected index is cast straight back to the enum. That only works while
	/// the enum's values run 0, 1, 2 and so on in declaration order.
	/// </summary>
	private string[] m_DirectionTypesStr = System.Enum.GetNames(typeof(DirectionTypes));
	private string[] CameraPresetDefaultTypesStr = System.Enum.GetNames(typeof(CameraPresetDefaultTypes));
	
	private List<Message> m_SystemMessage = new List<Message>();
	
	public struct Message
	{
		public Message(string msg, float start, int index = -1)
		{
			this.msg = msg;
			this.time = start;
			this.index = index;
		}
		
		public int index;
		public string msg;
		public float time;
	}
	
	
	
	public bool m_VisibleDialog = true;
	
	private List<GameObject> m_Dialogs = new List<GameObject>();
	
	private TreeNode root = null;
	public NodeAddMode m_NodeAddMode = NodeAddMode.Add;
	
	/// <summary>
	/// The id the next OnAdd will use. It starts at 1, goes up after each add, and after a load it
	/// is set one past the highest loaded id.
	/// </summary>
	public int m_NodeIDCount = 1;
	/// <summary>
	/// Both OnAdd and OnLoad insert with Dictionary.Add, so a repeated id throws ArgumentException.
	/// </summary>
	private Dictionary<int, PresetPoint> m_PresetPoints = new Dictionary<int, PresetPoint>();
	private List<PresetPoint> m_SelectedPoints = new List<PresetPoint>();
	
	private TreeGUI m_TreeGUI = null;
	
	/// <summary>
	/// Filled once by BindingCommand. Because it uses Dictionary.Add, binding a second time would
	/// throw.
	/// </summary>
	private Dictionary<PreSetCommandTypes, System.Action<object>> m_Commands = new Dictionary<PreSetCommandTypes, System.Action<object>>();
	
	public static PreSetTool instance
	{
		get
		{
			return s_instance;
		}
	}
	
	void OnApplicationQuit()
	{
		s_instance = null;
	}
	
	private static PreSetTool s_instance = null;

	/// <summary>
	/// The singleton is set even when there is no main camera. In that case Initialize is skipped,
	/// m_Commands stays empty, and every OnCommand only logs an error.
	/// </summary>
	private void Awake()
	{
		s_instance = this;
		
		Camera mainCamera = Camera.main;
		if (null == mainCamera)
		{
		    DebugFileLogger.LogError("null == mainCamera");
		    return;
		}
		
		Initialize();
	}

	/// <summary>
	/// Needs m_Camera assigned in the inspector and a CameraPreSet on that camera. If either is
	/// missing it stops before root, the tree view or the dialog exist.
	/// </summary>
	private void Initialize()
	{
		if (	null == m_Camera)
		{
			DebugFileLogger.LogError("Camera Set First Please!!!!!");
			return;
		}		  
		
		// Replaces any serialized m_CameraPreSet with the component found on the camera.
		m_CameraPreSet = m_Camera.GetComponent<CameraPreSet>();
		if (	null == m_CameraPreSet)
		{
			DebugFileLogger.LogError("null == m_CameraPreSet");
			return;
		}
		
		gameObject.AddComponent<GUIAreaChecker>();
			
		GameObject rootTree = new GameObject("RootTree");
		
		rootTree.transform.parent = transform;
		
		root = rootTree.AddComponent<TreeNode>();
		 
		m_Dialogs.Add(rootTree);
		
		BindingCommand();

		// The point tree, and the preset file's dialog: its name, the kind of the next point, Add (a point at the
		// camera's pose), Save (Design/XML/Camera/name.xml under the data path) and Load.
		m_TreeGUI = rootTree.AddComponent<TreeGUI>();
		m_TreeGUI.mTree = root;
		m_TreeGUI.theSkin = m_TreeGUISkin;
		m_TreeGUI.position = new Rect(0f, 200f, 300f, 300f);
		m_TreeGUI.isVisible = true;
		m_LoadMapDialog = Dialog.CreateDialog(new CreateDialogInfo(true, "LoadPresetDialog", new Rect(0f, 0f, 300f, 200f), OnLoadPresetDialog));
		m_Dialogs.Add(m_LoadMapDialog);
	}

	/// <summary>
	/// Runs on every GUI pass, so m_Name and the toolbar choice are edited live. The toolbar value
	/// becomes the type given to the next added point.
	/// </summary>
	private void OnLoadPresetDialog(int id)
	{
		GUI.SetNextControlName("Name");
		m_Name = GUILayout.TextField(m_Name);
		cameraPresetDefaultTypes = (CameraPresetDefaultTypes)GUILayout.Toolbar((int)cameraPresetDefaultTypes, CameraPresetDefaultTypesStr);

		if (GUILayout.Button("Add"))
			OnCommand(PreSetCommandTypes.OnAdd, null);

		if (GUILayout.Button("Save"))
			OnCommand(PreSetCommandTypes.OnSave, null);

		if (GUILayout.Button("Load"))
		{
			// For the name "Intro" this gives dataPath + "/Design/XML/Camera/Intro.xml". OnLoad
			// reads only m_LoadXMLName, so the path must be set before the command runs. OnSave
			// builds the same path from m_Name on its own.
			m_LoadXMLName = Application.dataPath + "/Design/XML/Camera/" + m_Name + ".xml";
			OnCommand(PreSetCommandTypes.OnLoad, null);
		}
	}

	/// <summary>
	/// Resets the loader, the tree and the camera preset state, then destroys every point.
	/// DestroyImmediate removes the objects within this call, before OnLoad creates their
	/// replacements.
	/// </summary>
	private void ClearObjects()
	{
		XmlLoader.Clear();
		root.Clear();
		
		CameraPreSet.instance.Clear();
		
		if (null != m_PresetPoints)
		{
			m_PresetPoints.Each(x=>{ DestroyImmediate(x.Value.gameObject); });

			m_PresetPoints.Clear();
		}
		
		if (null != m_PresetPoints)
		{
			m_PresetPoints.Each(x=>{ DestroyImmediate(x.Value.gameObject); });

			m_PresetPoints.Clear();
		}
		
		// Here the selection list is only emptied. The selected objects were already destroyed
		// with their SelectionPoint components.
		if (null != m_SelectedPoints)
		{
			m_SelectedPoints.Clear();
		}
	}
	
	private void BindingCommand()
	{
		m_Commands.Add(PreSetCommandTypes.OnSave, OnSave);
		m_Commands.Add(PreSetCommandTypes.OnLoad, OnLoad);
		
		m_Commands.Add(PreSetCommandTypes.OnAdd, OnAdd);
		m_Commands.Add(PreSetCommandTypes.OnDelete, OnDelete);
		
		m_Commands.Add(PreSetCommandTypes.OnFocus, OnFocus);
		
		m_Commands.Add(PreSetCommandTypes.OnStatic, OnStatic);
		m_Commands.Add(PreSetCommandTypes.OnAuto, OnAuto);
		
		m_Commands.Add(PreSetCommandTypes.OnLerp, OnLerp);
		
		m_Commands.Add(PreSetCommandTypes.OnStay, OnStay);
	}
	
	/// <summary>
	/// An unbound type logs the enum name and returns. The argument is passed on unchanged, and of
	/// the bound handlers only OnFocus reads it.
	/// </summary>
	public void OnCommand(PreSetCommandTypes t, System.Object arg)
	{
		if (false == m_Commands.ContainsKey(t))
		{
		    DebugFileLogger.LogError("false == m_Commands.ContainsKey(t) " + t.ToString());
			return;
		}
		m_Commands[t](arg);
	}
	
	/// <summary>
	/// Builds a point from the camera's world position and local Euler angles plus the tool's
	/// current direction, stay time, type, damping and view binding. For example, with a counter of
	/// 1 the point gets id and key 1 and the name "Node1", and the counter becomes 2.
	/// </summary>
	public void OnAdd(object arg)
	{
		GameObject newPresetPoint = Instantiate(m_PresetPointPrefab, m_DefaultPosition , Quaternion.identity) as GameObject;
		newPresetPoint.name = m_PersetPositionDefaultname + m_NodeIDCount.ToString();
		
		PresetPoint newPresetPointComponent = newPresetPoint.AddComponent<PresetPoint>();
		
		
		PresetPointInfo presetPointInfo;
		presetPointInfo = new PresetPointInfo();
		
		presetPointInfo.id = m_NodeIDCount;
		presetPointInfo.position = m_Camera.transform.position;
		presetPointInfo.rotation = m_Camera.transform.localEulerAngles;
		presetPointInfo.directionTypes = directionTypes;
		presetPointInfo.stayTime = stayTime;
		presetPointInfo.cameraPresetDefaultTypes = cameraPresetDefaultTypes;
		presetPointInfo.damping = damping;
		presetPointInfo.lerpViewBinding = lerpViewBinding;
		
		newPresetPointComponent.Init(presetPointInfo);
		
		if (null == newPresetPointComponent)
		{
			DebugFileLogger.LogError("null == newPresetPointComponent");
			return;
		}

		newPresetPointComponent.parentNode = root;
		m_PresetPoints.Add(m_NodeIDCount++, newPresetPointComponent);

		root.AddChild(newPresetPointComponent);
	}
	
	/// <summary>
	/// Each selected point leaves the dictionary and the tree, and its object is destroyed. Destroy
	/// is deferred to the end of the frame, so the name can still be read for the log. Deleted ids
	/// are not handed out again, because m_NodeIDCount is left alone.
	/// </summary>
	private void OnDelete(object arg)
	{
		if (0 == m_SelectedPoints.Count)
		{
			return;
		}
		
		m_SelectedPoints.Each(
			x => {
				m_PresetPoints.Remove(x.id);
				
				root.RemoveChild(x);
				
				Destroy(x.gameObject);
				
				if (DebugMessage)
				{
					DebugFileLogger.Log("Remove Point " + x.gameObject.name);					
				}
			}
		);
		
		ClearSelectionPoint();
	}
	
	/// <summary>
	/// Asks for the preset named by the name of PresetCameraInfo.StaticPoint, in Static mode with
	/// no input.
	/// </summary>
	public void OnStatic(object arg)
	{
		if (null == m_CameraPreSet)
		{
			DebugFileLogger.LogError("null == m_CameraPreSet");
			return;
		}
		
		m_RequestPresetCameraInfo.cameraPresetName = PresetCameraInfo.StaticPoint.ToString();
		m_RequestPresetCameraInfo.lerpTime = int.Parse(m_LerpTime);
		m_RequestPresetCameraInfo.cameraMode = CameraMode.Static;
		m_RequestPresetCameraInfo.cameraInputMode = CameraInputMode.None;
		
        m_CameraPreSet.ChangeCamera(m_RequestPresetCameraInfo);
	}
	
	/// <summary>
	/// Sends an empty preset name with Dynamic mode and Free input.
	/// </summary>
	public void OnAuto(object arg)
	{
		if (null == m_CameraPreSet)
		{
			DebugFileLogger.LogError("null == m_CameraPreSet");
			return;
		}
		
		m_RequestPresetCameraInfo.cameraPresetName = string.Empty;
		m_RequestPresetCameraInfo.lerpTime = int.Parse(m_LerpTime);
		m_RequestPresetCameraInfo.cameraMode = CameraMode.Dynamic;
		m_RequestPresetCameraInfo.cameraInputMode = CameraInputMode.Free;
		
        m_CameraPreSet.ChangeCamera(m_RequestPresetCameraInfo);
	}
	
	/// <summary>
	/// Sends no camera request. It only switches the shared request to Lerp input, which
	/// UpdateLerpCamera needs before it will act on a later focus.
	/// </summary>
	public void OnLerp(object arg)
	{
		if (null == m_CameraPreSet)
		{
			DebugFileLogger.LogError("null == m_CameraPreSet");
			return;
		}
		
		m_RequestPresetCameraInfo.cameraInputMode = CameraInputMode.Lerp;
	}
	
	/// <summary>
	/// Only the mode changes, and the other fields are resent from the last request. After OnAuto,
	/// for example, this sends an empty name with Free input in Stay mode.
	/// </summary>
	public void OnStay(object arg)
	{
		if (null == m_CameraPreSet)
		{
			DebugFileLogger.LogError("null == m_CameraPreSet");
			return;
		}
		
		m_RequestPresetCameraInfo.cameraMode = CameraMode.Stay;
		
        m_CameraPreSet.ChangeCamera(m_RequestPresetCameraInfo);
	}
	
	/// <summary>
	/// The argument must be a TreeNode or null; any other type makes the cast throw
	/// InvalidCastException. A PresetPoint becomes the only selection. A MapGroup selects its first
	/// child through SelectPoint, and that does nothing when the first child is not a PresetPoint.
	/// </summary>
	public void OnFocus(object arg)
	{
		TreeNode point = (TreeNode)arg;
		
		if (null == point)
		{
			return;
		}

		// The selection is cleared before both branches. So even with Ctrl or Shift held, focusing
		// a group cannot keep points that were selected before.
		ClearSelectionPoint();
		
		PresetPoint presetPoint = null;

		if (point is PresetPoint)
		{
			presetPoint = point as PresetPoint;
			
			AddSelectionPoint(presetPoint);
				
			if (DebugMessage)
			{
				m_SelectedPoints.Each(
					x=>{ DebugFileLogger.Log("Select Point " + x.name); }
				);
			}				
		}
		else if (point is MapGroup)
		{
			var mapGroup = point as MapGroup;
			
			var list = mapGroup.children;
			if (0 < list.Count)
			{
				presetPoint = list[0] as PresetPoint;
				SelectPoint(presetPoint);
			}
		}
		
		if (null != presetPoint)
		{
			UpdateLerpCamera(presetPoint);
		}
	}
	
	/// <summary>
	/// Acts only while the shared request is in Lerp input mode, which OnLerp sets and this method
	/// keeps. It names the target by the point's GameObject name.
	/// </summary>
	public void UpdateLerpCamera(PresetPoint presetPoint)
	{
		
		if (null == m_CameraPreSet)
		{
			DebugFileLogger.LogError("null == m_CameraPreSet");
			return;
		}
		
		if (CameraInputMode.Lerp != m_RequestPresetCameraInfo.cameraInputMode)
		{
			return;
		}
		m_RequestPresetCameraInfo.cameraPresetName = presetPoint.gameObject.name;
		m_RequestPresetCameraInfo.lerpTime = int.Parse(m_LerpTime);
		m_RequestPresetCameraInfo.cameraMode = CameraMode.Dynamic;
		m_RequestPresetCameraInfo.cameraInputMode = CameraInputMode.Lerp;
		
        m_CameraPreSet.ChangeCamera(m_RequestPresetCameraInfo);
		
	}
	
	/// <summary>
	/// The checks run in order: a non-empty name, then the CheckSaveOption rules. A failed rule
	/// queues that rule's message and then this one. Each point is written as an element "_" + id,
	/// such as "_3", because XML element names cannot start with a digit.
	/// </summary>
	public void OnSave(object arg)
	{
		if (m_Name.Length == 0)
		{
			DebugFileLogger.LogError("m_Name.Length == 0");
			return;
		}
		
		if (false == CheckSaveOption())
		{
			AddSystemMessage("You must set PreSetPoint.");
			return;
		}
		
		// XmlWriter.Create replaces any file already at this path.
		XmlWriter writer = XmlWriter.Create(Application.dataPath + "/Design/XML/Camera/" + m_Name + ".xml");
				
		if (DebugMessage)
		{
			DebugFileLogger.Log("Start Save");
		}

        if (null == m_Camera)
		{
            DebugFileLogger.LogError("null == m_Camera");
			return;
		}

        writer.WriteStartDocument();
        writer.WriteStartElement("Root");
        writer.WriteStartElement("Infos");
		
    	writer.WriteStartElement("Name", "");
    	writer.WriteAttributeString("Value", m_Name);
    	writer.WriteEndElement();
		
		//Start Presets
        writer.WriteStartElement("Points");

        m_PresetPoints.Each(
                x => {
                    writer.WriteStartElement("_" + x.Key);
                    
                    PresetPoint info = x.Value;
                    
                    if (DebugMessage)
                    {
                        DebugFileLogger.Log(info.id.ToString());
                        DebugFileLogger.Log(info.gameObject.name);
                        DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", info.transform.position.x, info.transform.position.y, info.transform.position.z)); 
                        DebugFileLogger.Log(string.Format("{0:f},{1:f},{2:f}", info.transform.localEulerAngles.x, info.transform.localEulerAngles.y, info.transform.localEulerAngles.z)); 
                    }
                    
                    writer.WriteStartElement("ID", "");
                    writer.WriteAttributeString("Value", info.id.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Name", "");
                    writer.WriteAttributeString("Value", info.gameObject.name);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Position", "");
                    // "{0:f}" writes two decimals in the invariant culture, so (1.2345, 0, -3) is
                    // stored as "1.23,0.00,-3.00". The precision beyond that is lost on save.
                    writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", info.position.x, info.position.y, info.position.z));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Rotation", "");
                    writer.WriteAttributeString("Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f},{1:f},{2:f}", info.rotation.x, info.rotation.y, info.rotation.z));
                    writer.WriteEndElement();
                    writer.WriteStartElement("Direction", "");
                    writer.WriteAttributeString("Value", info.directionTypes.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("StayTime", "");
                    writer.WriteAttributeString("Value", info.stayTime.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("Damping", "");
                    writer.WriteAttributeString("Value", info.damping.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("CameraPresetDefaultTypes", "");
                    writer.WriteAttributeString("Value", info.cameraPresetDefaultTypes.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("LerpViewBinding", "");
                    writer.WriteAttributeString("Value", info.lerpViewBinding.ToString());
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }
        );
		
        // These three closes end Points, Infos and Root, in that order.
        writer.WriteEndElement();
        writer.WriteEndElement();

        writer.WriteEndElement();
        writer.WriteEndDocument();

        // Flush writes out any buffered XML, and Close releases the file.
        writer.Flush();
        
        writer.Close();
		
		DebugFileLogger.Log("End Save");
	}
	


	/// <summary>
	/// m_LoadComplete stays false until every point is built. An empty path returns with nothing
	/// cleared. Otherwise the existing points are cleared before parsing, so a file that fails to
	/// load leaves the tool empty.
	/// </summary>
	public void OnLoad(object arg)
	{
		m_LoadComplete = false;
		
		if (0 == m_LoadXMLName.Length)
		{
			return;
		}
		
		ClearObjects();
		
		PreSetInfo presetInfo = new PreSetInfo();
		if (false == XmlOperationMgr.Instance.LoadXmlFile(presetInfo, m_LoadXMLName))
			presetInfo = null;
		
		if (null == presetInfo)
		{
			DebugFileLogger.LogError("null == presetInfo");
			return;
		}
		
		// The name read from the file replaces the typed one. A later Save therefore writes to the
		// file named inside the XML, which can differ from the file that was loaded.
		m_Name = presetInfo.info.name;
		
		presetInfo.info.points.Each(
			x=>{
				GameObject newPresetPoint = Instantiate(m_PresetPointPrefab, m_DefaultPosition , Quaternion.identity) as GameObject;
				
				newPresetPoint.name = x.Value.name;
				
				PresetPoint newPresetPointComponent = newPresetPoint.AddComponent<PresetPoint>();
				
				PresetPointInfo presetPointInfo;
				presetPointInfo = new PresetPointInfo();
				
				presetPointInfo.id = x.Value.id;
				presetPointInfo.position = x.Value.position;
				presetPointInfo.rotation = x.Value.rotation;
				presetPointInfo.directionTypes = (DirectionTypes)x.Value.direction;
				presetPointInfo.cameraPresetDefaultTypes = x.Value.cameraPresetDefaultTypes;
				presetPointInfo.stayTime = x.Value.stayTime;
				presetPointInfo.damping = x.Value.damping;
				presetPointInfo.lerpViewBinding = x.Value.lerpViewBinding;
				
				newPresetPointComponent.Init(presetPointInfo);
				
				if (null == newPresetPointComponent)
				{
					DebugFileLogger.LogError("null == newPresetPointComponent");
					return;
				}
				
				// Points keep the ids stored in the file, so two entries with the same id make Add
				// throw.
				m_PresetPoints.Add(x.Value.id, newPresetPointComponent);
				
				newPresetPointComponent.parentNode = root;
				
				root.AddChild(newPresetPointComponent);
				
				// For example, with a counter of 1 and loaded ids 2 and 5, the max is 5 and the
				// increment after the loop makes it 6. The next OnAdd then uses 6.
				m_NodeIDCount = Mathf.Max(m_NodeIDCount, presetPointInfo.id);
			}
		);
		
		m_NodeIDCount++;
		
		m_LoadComplete = true;
	}
	
	/// <summary>
	/// Three cases. A selected point in ClearAndAdd mode stays selected and all others are dropped.
	/// A selected point in Add mode is toggled off. An unselected point is added, after the
	/// selection is cleared in ClearAndAdd mode.
	/// </summary>
	private void UpdateSelectList(PresetPoint presetPoint)
	{
		
		if (m_SelectedPoints.Contains(presetPoint))
		{
			if (NodeAddMode.Add != m_NodeAddMode)
			{
				// Copied to an array because RemoveSelectionPoint changes m_SelectedPoints while
				// the loop runs.
				var selectPoints = new PresetPoint[m_SelectedPoints.Count];
				
				m_SelectedPoints.CopyTo(selectPoints);
				
				selectPoints.Each(x=>{
					if (x != presetPoint)
					{
						RemoveSelectionPoint(x);
					}
					}
				);
			}
			else
			{
				RemoveSelectionPoint(presetPoint);	
			}
			return;
		}
			
		
		if (NodeAddMode.Add != m_NodeAddMode)
		{
			ClearSelectionPoint();
		}
		
		AddSelectionPoint(presetPoint);		
	}

	/// <summary>
	/// Each selected point carries one SelectionPoint component, and the list and the components
	/// are added and removed together.
	/// </summary>
	private void AddSelectionPoint(PresetPoint point)
	{
		if (null == point)
		{
			return;
		}

		var selectionPoint = point.gameObject.AddComponent<SelectionPoint>();
		
		if (null == selectionPoint)
		{
			DebugFileLogger.LogError("null == selectionPoint");
			return;
		}
		
		m_SelectedPoints.Add(point);
	}
	
	/// <summary>
	/// Removes every SelectionPoint on the object. DestroyImmediate makes sure an old one is gone
	/// before a new one can be added in the same frame.
	/// </summary>
	private void DestroySelectionScript(PresetPoint point)
	{
		SelectionPoint[] selectionPoints = point.gameObject.GetComponents<SelectionPoint>();
		
		if (null == selectionPoints)
		{
			DebugFileLogger.LogError("null == selectionPoints");
			return;
		}
		
		selectionPoints.Each(x=>DestroyImmediate(x) );
	}
	
	private void RemoveSelectionPoint(PresetPoint point)
	{
		if (null == point)
		{
			return;
		}
		
		DestroySelectionScript(point);	
		
		m_SelectedPoints.Remove(point);
	}
	
	private void ClearSelectionPoint()
	{
		m_SelectedPoints.Each(x=>DestroySelectionScript(x) );
		m_SelectedPoints.Clear();
	}
	
	/// <summary>
	/// When either public modifier flag is set, a click toggles the point in or out of the
	/// selection. Otherwise the click replaces the selection.
	/// </summary>
	private void SelectPoint(PresetPoint select)
	{
		if (null == select)
		{
			DebugFileLogger.LogError("null == select");
			return;
		}
		
		if (isControl || isShift)
		{
			m_NodeAddMode = NodeAddMode.Add;
		}else
		{
			m_NodeAddMode = NodeAddMode.ClearAndAdd;	
		}
		
		UpdateSelectList(select);
			
		if (DebugMessage)
		{
			m_SelectedPoints.Each(
			x=>{ DebugFileLogger.Log("Select Point " + x.name); }
			);
		}
	}
	
	/// <summary>
	/// A saveable set needs at least one point, exactly one Dynamic point and exactly one Stay
	/// point. For example, the types Dynamic, Dynamic, Stay pass the first three checks and fail
	/// the fourth. Each failure queues a message and logs an error.
	/// </summary>
	public bool CheckSaveOption()
	{
		if (0 == m_PresetPoints.Count())
		{
			AddSystemMessage("You Must Set PresetPoints");
			DebugFileLogger.LogError("You Must Set PresetPoints");
			return false;
		}
		
		if (0 == m_PresetPoints.Select(x=>x.Value).Where(x=>CameraPresetDefaultTypes.Dynamic == (x).cameraPresetDefaultTypes).Count())
		{
			AddSystemMessage("You Must Set Dynamic Camera.");
			DebugFileLogger.LogError("You Must Set Dynamic Camera.");
	
			return false;			
		}
		
		if (0 == m_PresetPoints.Select(x=>x.Value).Where(x=>CameraPresetDefaultTypes.Stay == (x).cameraPresetDefaultTypes).Count())
		{
			AddSystemMessage("You Must Set Stay Camera.");
			DebugFileLogger.LogError("You Must Set Stay Camera.");
	
			return false;			
		}
		
		if (1 < m_PresetPoints.Select(x=>x.Value).Where(x=>CameraPresetDefaultTypes.Dynamic == (x).cameraPresetDefaultTypes).Count())
		{
			AddSystemMessage("You Must Set One Dynamic Default Camera.");
			DebugFileLogger.LogError("You Must Set One Dynamic Default Camera.");
			return false;			
		}
		
		if (1 < m_PresetPoints.Select(x=>x.Value).Where(x=>CameraPresetDefaultTypes.Stay == (x).cameraPresetDefaultTypes).Count())
		{
			AddSystemMessage("You Must Set One Stay Camera.");
			DebugFileLogger.LogError("You Must Set One Stay Camera.");
			return false;
		}		
		
		return true;
	}
	
	/// <summary>
	/// Null and empty messages are dropped. Each kept message is stamped with Time.time when it is
	/// added.
	/// </summary>
	private void AddSystemMessage(string messsage)
	{
		if (null == messsage) 
		{
			return;
		}
	
		if (messsage.Length == 0) 
		{
			return;
		}
		
		Message msg = new Message(messsage, Time.time, -1);
		m_SystemMessage.Add(msg);
		msg.index = m_SystemMessage.Count - 1;
	}
	
	
	/// <summary>
	/// Created when the field is initialised, so the handlers never see null. Each handler
	/// overwrites only some of its fields.
	/// </summary>
	private RequestPresetCameraInfo m_RequestPresetCameraInfo = new RequestPresetCameraInfo();
}
