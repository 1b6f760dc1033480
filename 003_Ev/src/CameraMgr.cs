/*
 * Drives a Unity camera that follows one unit through several modes and keeps the player's framing
 * choices between sessions. Awake and Start begin two loads side by side: LoadXML brings in the
 * map's named preset points, and LoadFile reads the saved per-mode user framing. The first
 * SetCameraPosition call then starts BuildCameraInfo, which waits for the user file, fills in
 * defaults from the preset points and picks the starting mode. Nothing moves until OnApearMe
 * supplies the target; from then on LateUpdate dispatches each frame on m_CameraMode to a per-mode
 * routine, and each routine hands the frame to LerpCamera while a ChangeCamera request is in Lerp
 * input mode. Pinch and drag gestures edit the shared m_DynamicMoveInfo that the follow modes
 * read, and UserCameraPresetData saves it to the user file or resets it from the map defaults.
 */
using UnityEngine;
using System.Xml;
using Ev;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 카메라를 움직여준다.
/// </summary>
public class CameraMgr : MonoBehaviour {
	#region Variables.
	/// <summary>
	/// Vertical part of m_PositionOffset when the target appears; the x and z parts come from the
	/// gap between camera and target.
	/// </summary>
	[SerializeField] private float m_Height = 2.4f;
	/// <summary>
	/// Shared follow parameters (distance, rotation, height, damping) read every frame by the Stay,
	/// Dynamic and manual-stay routines. Gestures, the Init*Position methods and SetDynamicInfo all
	/// write into it, so whichever of them ran last decides the framing.
	/// </summary>
	[SerializeField] private DynamicMoveInfo m_DynamicMoveInfo = new DynamicMoveInfo(); // 다이나믹 모드에서 쓰이는 카메라 이동 정보.
	
	/// <summary>
	/// Added to the target position to get the look point when m_CameraType is Auto; GetDynamicLook
	/// chooses between this and the manual offset.
	/// </summary>
	public Vector3 m_LookOffset = new Vector3(0, 0.3f, 0); // 바라보는 위치에서 Offset값.
	/// <summary>
	/// Look offset for the Manual camera type. OnStaticMode and OnOtherStaticMode also add it to
	/// the target position before the preset offset, so there it shifts the whole camera, not only
	/// the aim.
	/// </summary>
	public Vector3 m_ManualLookOffset = new Vector3(0, -1.1f, 0); // 본진에서 바라보는 위치에서 Offset값.
	[SerializeField]
	public float sensitivity = 0.3f; // 줌 및 회전 민감도.
	public Vector3 InitCameraposition = new Vector3(2, 3, 2);
	public Vector3 InitCamerarotation = new Vector3(0, 0, 0);
	
	/// <summary>
	/// Slot 0 holds the pose captured when a lerp starts, slot 1 the destination; LerpCamera treats
	/// slot 1's position as an offset added to the target position. Start creates both elements, so
	/// any write to them before Start meets null entries.
	/// </summary>
	private CameraMgr.CameraLerpInfo[] m_CameraLerpInfo = new CameraMgr.CameraLerpInfo[2]; // 카메라 선형보간에서 쓰이는 카메라 정보들.
	
	[SerializeField]
	private CameraMode m_CameraMode = CameraMode.Static; // 현재 카메라 모드.
	/// <summary>
	/// Seconds for a full lerp. LerpCamera and LerpFOV divide the frame delta by it, and
	/// InitStaticCamera sets it to 0.
	/// </summary>
	private float m_CameraLerpTime = 1.0f; // 카메라 선형보간 시간.
	/// <summary>
	/// Name of the preset point that ChangeCamera looks up for Dynamic and Stay lerps.
	/// </summary>
	private string m_CameraPresetName = string.Empty; // 다이나믹, 스테이 모드에서 카메라 움직임을 정하기 위한 이름.

	[SerializeField]
	private PreSetInfo m_PresetInfo = new PreSetInfo(); // 카메라 프리셋 정보.
	
	private List<CameraShaking> m_CameraShakings = new List<CameraShaking>();
	/// <summary>
	/// Stays null until the first SetCameraPosition. That first call is what starts
	/// BuildCameraInfo, and the static, other-static and background routines refuse to run while it
	/// is null.
	/// </summary>
	private MapInfo.Info.Point m_CameraPoint = null; // 카메라 정보들.
	/// <summary>
	/// Reused accumulator for the cameraShakingAmount getter, so the lambda there can add into it.
	/// </summary>
	private Vector3 m_TempVector3 = Vector3.zero;
	
	private Vector3 m_PositionOffset = Vector3.zero;
	
	/// <summary>
	/// Weak reference, so the camera does not keep a unit alive; the mode routines check IsAlive
	/// before dereferencing Target.
	/// </summary>
	private Ev.WeakReferenceEx<Unit> m_Target = new WeakReferenceEx<Unit>(); // 추적할 캐릭터.
	
	private Vector3 m_MyPos = Vector3.zero;
	private Vector3 m_TargetPos = Vector3.zero;
	/// <summary>
	/// Starts true and is set true again by the first SetCameraPosition; LateUpdate and LerpCamera
	/// do nothing until OnApearMe clears it.
	/// </summary>
	private bool m_WaitingMe = true;
	
	private bool DebugMessage = false; // 디버그 모드를 위한 변수.
	
	/// <summary>
	/// Lerp hands the frame to LerpCamera, while Free and None let the mode routines move the
	/// camera. LerpCamera sets it back to Free once the move and any stay time are over.
	/// </summary>
	private CameraInputMode m_CameraInputMode = CameraInputMode.Free; // 카메라 보간인지 아닌지를 정하는 변수.
	/// <summary>
	/// Progress of the current lerp, kept in 0..1 by Clamp01 and reset to 0 by ChangeCamera.
	/// </summary>
	private float m_CameraLerpValue = 0.0f; // 선형보간값. (Time.delta)
	
	private CameraMode m_PrevCameraMode = CameraMode.Static; // 이전 카메라 모드.
	
	/// <summary>
	/// Each Init*Position call sets its own flag and clears the other, so switching between Stay
	/// and Dynamic reloads that mode's saved values once.
	/// </summary>
	private bool m_InitStay = false; // 스테이 모드 초기화 체크.
	private bool m_InitDynamic = false; // 다이나믹 모드 초기화 체크.
	
	/// <summary>
	/// Filled by SetTempDynamicInfo before a lerp and written back into m_DynamicMoveInfo by
	/// GetTempDynamicInfo when the lerp or its stay time ends.
	/// </summary>
	private DynamicMoveInfo m_TempDynamicInfo = null; // 다이나믹 카메라 기본 정보(선형보간 할때 빠질때 저장 해둠.)
	
	/// <summary>
	/// Per-mode values derived from the map's default preset points, keyed by
	/// (int)UserPresetInfoTypes. They are used to reset user presets and by InitManualStayPosition.
	/// BuildCameraInfo builds it, so it is null before that.
	/// </summary>
	private Dictionary<int, UserCameraPresetInfo.UserPreset> m_DefaultDynamicInfo = null;
	/// <summary>
	/// Same key scheme as the defaults. LoadFile loads it, BuildCameraInfo completes missing
	/// entries, and SaveFile writes it back.
	/// </summary>
	private UserCameraPresetInfo m_UserCameraPresetInfo = null; // 유저가 설정하고 저장했던 기본전투씬 카메라 위치 정보.
	
	/// <summary>
	/// Gate for BuildCameraInfo. LoadFile sets it on the missing-file path, the error paths and the
	/// success path.
	/// </summary>
	private bool m_UserCameraLoadComplete = false; // XML 파일로드를 다했는지 안했는지 체크.
	
	/// <summary>
	/// Instantiated preset prefab, parented under this camera and destroyed in OnDestroy.
	/// </summary>
	private GameObject m_PresetInfoObject = null;

	[SerializeField]
	private CameraTypes m_CameraType;
	/// <summary>
	/// Set by InitManualStayPosition; while it is false, OnManualStayMode reloads the map's default
	/// stay values.
	/// </summary>
	private bool m_InitManualStay = false;
	/// <summary>
	/// Seconds to hold the end pose after a lerp before control returns. It comes from the preset
	/// point chosen in ChangeCamera and is reset by WaitStayTime.
	/// </summary>
	private float m_StayTime = 0.0f;
	/// <summary>
	/// Value FOVReset goes back to; it stays 0 if no Camera component existed at Awake.
	/// </summary>
	private float m_DefaultFieldOfView = 0.0f; // Awake 시점의 카메라 시야각.
	#endregion

	#region Singleton.
	/// <summary>
	/// The last instance to wake becomes the singleton; OnDestroy and OnApplicationQuit clear it.
	/// </summary>
	private static CameraMgr s_instance = null;
	
	public static CameraMgr instance { get { return s_instance; } }
	#endregion
	
	#region MonoBehaviour.
	/// <summary>
	/// Registers the singleton, remembers the starting field of view for FOVReset and begins
	/// waiting for the preset asset bundle.
	/// </summary>
	private void Awake ()
	{
		s_instance = this;

		if (null != camera)
		{
			m_DefaultFieldOfView = camera.fieldOfView;
		}

		this.StartCoroutineEx ("LoadXML");
	}
	
	private void Start ()
	{
		m_CameraLerpValue = 0;
		
		// Subscribes to the spawner's appear event, which is what supplies the target and clears
		// m_WaitingMe.
		SpawnerMgr.instance.OnApearMe += OnApearMe;
		
		InstallGestureRecognizers ();
		
		// The two lerp slots must exist before SetCameraPosition or BuildCameraInfo write slot 1.
		for (int i = 0 ; i < 2 ; i++)
		{
			m_CameraLerpInfo[i] = new CameraMgr.CameraLerpInfo ();
		}
		
		// Starts in Static with stay not yet initialised; BuildCameraInfo chooses the real mode
		// later.
		m_CameraMode = CameraMode.Static;
		m_InitStay = false;

		// Reads the saved user preset file by its enum name. This runs alongside LoadXML, and
		// BuildCameraInfo waits on the flag it sets.
		this.StartCoroutineEx ("LoadFile", new object[] { UserPresetFileName.UserCameraPreset.ToString () });
	}

	private void OnDestroy ()
	{
		// The spawner is unhooked only if it still exists, because the order in which objects are
		// destroyed at teardown is not fixed.
		if (null != SpawnerMgr.instance)
		{
			SpawnerMgr.instance.OnApearMe -= OnApearMe;
		}

		if (null != m_CameraShakings)
		{
			m_CameraShakings.Clear ();
			m_CameraShakings = null;
		}

		if (null != m_DefaultDynamicInfo)
		{
			m_DefaultDynamicInfo.Clear ();
			m_DefaultDynamicInfo = null;
		}

		if (null != m_UserCameraPresetInfo && null != m_UserCameraPresetInfo.userPreset)
		{
			m_UserCameraPresetInfo.userPreset.Clear ();
			m_UserCameraPresetInfo.userPreset = null;
		}

		s_instance = null;
		m_Target = null;
		m_UserCameraPresetInfo = null;
		m_CameraMode = CameraMode.Static;
		
		if (null != m_PresetInfoObject)
		{
			// DestroyImmediate removes the preset instance within this call rather than at the end
			// of the frame.
			DestroyImmediate (m_PresetInfoObject);
			m_PresetInfoObject = null;
		}
	}
	
	private void OnApplicationQuit ()
	{
		s_instance = null;
	}
	#endregion
	
	#region Coroutine.
	/// <summary>
	/// 프리셋 정보 로드.
	/// </summary>
	/// <returns>The xml.</returns>
	private IEnumerator LoadXML ()
	{
		#region Wait.
		// Polls once per frame until the asset bundle manager singleton exists, then until it
		// reports its load complete; both must be true before the preset bundle is requested.
		while (true)
		{
			if (null == AssetBundleMgr.instance)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}

		while (true)
		{
			if (AssetBundleMgr.instance.completeLoad == false)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}
		#endregion

		if (DebugMessage)
		{
			XmlLoader.DebugMessage = true; // 에셋번들에서 로드되었는지 로컬에서 로드되었는지 알 수 있다.
		}

		// Yields until the bundle asset has loaded; GetAsset then fetches the same bundle, asset
		// name and type.
		yield return new WaitForLoadAssetBundle ("xml_camera_presetpoint", "presetpoint", typeof(GameObject));

		GameObject presetInfoObjectPrefab = AssetBundleMgr.instance.GetAsset ("xml_camera_presetpoint", "presetpoint", typeof(GameObject)) as GameObject;

		if (null == presetInfoObjectPrefab)
		{
			DebugFileLogger.LogError ("null == presetInfoObjectPrefab");

			yield break;
		}

		m_PresetInfoObject = Instantiate (presetInfoObjectPrefab) as GameObject;

		if (null == m_PresetInfoObject)
		{
			DebugFileLogger.LogError ("null == m_PresetInfoObject");

			yield break;
		}

		// Parenting under the camera keeps the preset object together with the camera.
		m_PresetInfoObject.transform.parent = this.transform;

		PresetRoot presetRoot = m_PresetInfoObject.GetComponent<PresetRoot> ();

		if (null == presetRoot)
		{
			DebugFileLogger.LogError ("null == presetRoot");

			yield break;
		}

		presetRoot.Initialize ();

		// From here the preset points are available to BuildCameraInfo and the mode routines. If
		// any earlier step fails, m_PresetInfo keeps its serialized default.
		m_PresetInfo = presetRoot.presetInfo;

		// The bundle is released once the presets have been copied into m_PresetInfo.
		AssetBundleMgr.instance.UnLoad ("xml_camera_presetpoint", false);
		
		if (DebugMessage)
		{
			DebugFileLogger.Log ("PreSetInfo Load OK");
			XmlLoader.DebugMessage = false;
		}
	}
	
	/// <summary>
	/// 카메라 기본 위치 세팅.
	/// </summary>
	/// <returns></returns>
	private IEnumerator BuildCameraInfo ()
	{
		#region Wait.
		// Waits for LoadFile to finish, whether or not a user file existed.
		yield return new WaitForCondition (() =>
		{
			return m_UserCameraLoadComplete == true;
		});
		#endregion

		#region UI 표시.
		// Only a GameRoomState continues; any other state ends the build without choosing a mode.
		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;

		if (null == gameRoomState)
		{
			DebugFileLogger.Log ("null == gameRoomState ");

			yield break;
		}

		yield return new WaitForCondition (() =>
		{
			return gameRoomState.uiRoot != null;
		});

		if (null == gameRoomState.uiRoot)
		{
			DebugFileLogger.LogError ("gameRoomState.uiRoot == null");

			yield break;
		}

		// Shows the sliders for entries loaded from the file. The label flag is true when the
		// stored preset holds user values rather than defaults.
		if (null != m_UserCameraPresetInfo)
		{
			if (m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Stay))
			{
				SettingCameraSLabel (UserPresetInfoTypes.Stay, !m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].isDefault, true); // 카메라 슬라이더 표시.
			}

			if (m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Dynamic))
			{
				SettingCameraSLabel (UserPresetInfoTypes.Dynamic, !m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].isDefault, true); // 카메라 슬라이더 표시.
			}
		}
		#endregion

		#region Check.
		// Rebuilt on every run, so the defaults follow the current preset set.
		m_DefaultDynamicInfo = new Dictionary<int, UserCameraPresetInfo.UserPreset> ();

		if (m_UserCameraPresetInfo == null)
		{
			m_UserCameraPresetInfo = new UserCameraPresetInfo ();	
		}

		// Both a Stay and a Dynamic default point are required; if either is missing, the build
		// ends and the mode stays as it was.
		if (m_PresetInfo.info.points.Select (x => x.Value).Any (x => x.cameraPresetDefaultTypes == CameraPresetDefaultTypes.Stay) == false)
		{
			DebugFileLogger.LogError ("m_PresetInfo.info.points.Select(x => x.Value).Any(x => x.cameraPresetDefaultTypes == CameraPresetDefaultTypes.Stay ) == false");

			yield break;
		}

		if (m_PresetInfo.info.points.Select (x => x.Value).Any (x => x.cameraPresetDefaultTypes == CameraPresetDefaultTypes.Dynamic) == false)
		{
			DebugFileLogger.LogError ("m_PresetInfo.info.points.Select(x => x.Value).Any(x => x.cameraPresetDefaultTypes == CameraPresetDefaultTypes.Dynamic ) == false");

			yield break;
		}
		#endregion

		#region 카메라 기본 정보를 세팅한다.
		// For each default point the camera is placed at its pose and slot 1 takes that pose.
		// SetDynamicInfo then turns slot 1 into distance, height and yaw, which become the map
		// default for that mode, and also the user preset when the file had no entry for it. The
		// transform ends at whichever default point is visited last.
		m_PresetInfo.info.points.Each (x =>
		{
			if (x.Value.cameraPresetDefaultTypes == CameraPresetDefaultTypes.Stay)
			{
				transform.position = x.Value.position;
				transform.localEulerAngles = x.Value.rotation;

				m_CameraLerpInfo [1].pos = x.Value.position;
				m_CameraLerpInfo [1].rot = x.Value.rotation;

				m_DynamicMoveInfo.damping = x.Value.damping;

				SetDynamicInfo ();

				// If several points share a type, the first one visited sets the default.
				if (false == m_DefaultDynamicInfo.ContainsKey ((int)UserPresetInfoTypes.Stay))
				{
					m_DefaultDynamicInfo.Add ((int)UserPresetInfoTypes.Stay, new UserCameraPresetInfo.UserPreset () { 
						distance = m_DynamicMoveInfo.distance,
						rotation = m_DynamicMoveInfo.rotation,
						height = m_DynamicMoveInfo.height,
						damping = m_DynamicMoveInfo.damping
					});
				}

				if (false == m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Stay))
				{
					UserCameraPresetInfo.UserPreset userPreset = new UserCameraPresetInfo.UserPreset ();
					
					userPreset.distance = m_DynamicMoveInfo.distance;
					userPreset.rotation = m_DynamicMoveInfo.rotation;
					userPreset.height = m_DynamicMoveInfo.height;
					userPreset.damping = m_DynamicMoveInfo.damping;
					
					m_UserCameraPresetInfo.userPreset.Add ((int)UserPresetInfoTypes.Stay, userPreset);

					// The slider is shown as default (false) because the entry was just built from
					// the map.
					SettingCameraSLabel (UserPresetInfoTypes.Stay, false, true); // 카메라 슬라이더 표시.
				}
			}

			if (x.Value.cameraPresetDefaultTypes == CameraPresetDefaultTypes.Dynamic)
			{
				transform.position = x.Value.position;
				transform.localEulerAngles = x.Value.rotation;
				
				m_CameraLerpInfo[1].pos = x.Value.position;
				m_CameraLerpInfo[1].rot = x.Value.rotation;
				
				m_DynamicMoveInfo.damping = x.Value.damping;
				
				SetDynamicInfo ();
				
				if (false == m_DefaultDynamicInfo.ContainsKey ((int)UserPresetInfoTypes.Dynamic))
				{
					m_DefaultDynamicInfo.Add ((int)UserPresetInfoTypes.Dynamic, new UserCameraPresetInfo.UserPreset () { 
						distance = m_DynamicMoveInfo.distance,
						rotation = m_DynamicMoveInfo.rotation,
						height = m_DynamicMoveInfo.height,
						damping = m_DynamicMoveInfo.damping
					});
				}
				
				if (false == m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Dynamic))
				{
					UserCameraPresetInfo.UserPreset userPreset = new UserCameraPresetInfo.UserPreset ();
					
					userPreset.distance = m_DynamicMoveInfo.distance;
					userPreset.rotation = m_DynamicMoveInfo.rotation;
					userPreset.height = m_DynamicMoveInfo.height;
					userPreset.damping = m_DynamicMoveInfo.damping;
					
					m_UserCameraPresetInfo.userPreset.Add ((int)UserPresetInfoTypes.Dynamic, userPreset);

					SettingCameraSLabel (UserPresetInfoTypes.Dynamic, false, true); // 카메라 슬라이더 표시.
				}
			}
		});
		#endregion

		#region 렙업 레이드일 경우 카메라 모드 변경.
		// && binds tighter than ||, so this branch runs for Battle with Raid and for RaidAuto
		// under any play type. Both get the fixed manual framing of OtherStatic, with the stay
		// preset loaded as zoomed-out values.
		if (GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
		    GameMain.instance.gameSubType == GameSubTypes.Raid ||
		    GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
		{
			m_CameraMode = CameraMode.OtherStatic;
			m_CameraType = CameraTypes.Manual;
			
			InitStayPosition (); // 줌 아웃 상태에서 보여줌.
			
			yield break;
		}
		#endregion

		// Legion uses the background mode, which places the camera at the spawn point's named
		// preset and does not follow the unit; no stay values are loaded.
		if (GameMain.instance.gameSubType == GameSubTypes.Legion)
		{
			m_CameraMode = CameraMode.BackGround;

			yield break;
		}

		// The pre-ingame tutorial gets the same manual OtherStatic setup as raids.
		if (TutorialMgr.instance.currentTutorial != null &&
		    TutorialNames.PreIngameTutorial.ToString () == TutorialMgr.instance.currentTutorialName)
		{
			m_CameraMode = CameraMode.OtherStatic;
			m_CameraType = CameraTypes.Manual;
			
			InitStayPosition (); // 줌 아웃 상태에서 보여줌.
			
			yield break;
		}

		#region 로컬 or 유저 프리셋.
		// Every other case follows the target in Stay mode with gestures enabled. InitStayPosition
		// loads the user's stay values and marks Dynamic for reload.
		m_CameraMode = CameraMode.Stay;
		m_CameraType = CameraTypes.Auto;
		
		InitStayPosition (); // 줌 아웃 상태에서 보여줌.
		#endregion
	}
	
	/// <summary>
	/// Started when a lerp finishes with a stay time. It holds for m_StayTime, then frees input and
	/// restores the follow values saved before the lerp. While it waits, input mode is still Lerp,
	/// so LerpCamera keeps reapplying the end pose relative to the moving target.
	/// </summary>
	private IEnumerator WaitStayTime ()
	{
		yield return new WaitForSeccond (m_StayTime);

		m_StayTime = 0.0f;
		m_CameraInputMode = CameraInputMode.Free;
		
		GetTempDynamicInfo ();
	}

	public void InitCameraPosition (CameraMode cameraMode)
	{
		// Public entry point that loads a mode's saved values at once; modes other than Stay and
		// Dynamic are ignored.
		if (cameraMode == CameraMode.Stay)
		{
			InitStayPosition ();
			m_InitStay = true;
		}
		else if (cameraMode == CameraMode.Dynamic)
		{
			InitDynamicPosition ();
			m_InitDynamic = true;
		}
	}
	#endregion

	#region Properties.
	/// <summary>
	/// 카메라 포지션 정보.
	/// </summary>
	/// <value>The camera point.</value>
	public MapInfo.Info.Point cameraPoint { set { m_CameraPoint = value; } }

	/// <summary>
	/// 추적 중인 타겟 셋팅.
	/// </summary>
	/// <value>The target.</value>
	public WeakReferenceEx<Unit> target { get { return m_Target; } }

	/// <summary>
	/// 카메라 모드. (기본 = Static)
	/// </summary>
	/// <value>The camera mode.</value>
	public CameraMode cameraMode { get { return m_CameraMode; } set { m_CameraMode = value; } }

	/// <summary>
	/// 쉐킹 양.
	/// </summary>
	/// <value>The camera shaking amount.</value>
	public Vector3 cameraShakingAmount
	{
		get
		{
			// Zero when there are no shakes or after OnDestroy has nulled the list. Callers read
			// the sum per axis: x along the camera's right, y along its up, z along its forward.
			if (null == m_CameraShakings)
			{
				return Vector3.zero;
			}

			m_TempVector3 = Vector3.zero;
			
			m_CameraShakings.Select (x => x.currentAmount).Each (x =>
			{
				m_TempVector3 += x;
			});
			
			return m_TempVector3;
		}
	}

	/// <summary>
	/// 초기화 스테이.
	/// </summary>
	/// <value>The init stay.</value>
	public bool initStay { set { m_InitStay = value; } }

	/// <summary>
	/// 초기화 다이나믹.
	/// </summary>
	/// <value>The init dynamic.</value>
	public bool initDynamic { set { m_InitDynamic = value; } }

	/// <summary>
	/// Manual turns off pinch and drag, switches the look offset and sends Stay to the manual
	/// routine.
	/// </summary>
	public CameraTypes cameraType { set { m_CameraType = value; } }
	
	public bool initManualStay { set { m_InitManualStay = value; } }
	#endregion

	/// <summary>
	/// 제스처 인식기 설치.
	/// </summary>
	private void InstallGestureRecognizers ()
	{
		// Reuses recognizers already on the object, matched by event message name, and adds only
		// the missing ones; the names match the OnDrag and OnPinch handlers in this class.
		List<GestureRecognizer> recognizers = new List<GestureRecognizer> (GetComponents<GestureRecognizer> ());

		DragRecognizer dragRecognizer = recognizers.Find (r => r.EventMessageName == "OnDrag") as DragRecognizer;
		PinchRecognizer pinchRecognizer = recognizers.Find (r => r.EventMessageName == "OnPinch") as PinchRecognizer;

		if (null == dragRecognizer)
		{
			dragRecognizer = gameObject.AddComponent<DragRecognizer> ();
			// The added drag recognizer takes one finger, exclusively, and one gesture at a time.
			dragRecognizer.RequiredFingerCount = 1;
			dragRecognizer.IsExclusive = true;
			dragRecognizer.MaxSimultaneousGestures = 1;
			dragRecognizer.SendMessageToSelection = GestureRecognizer.SelectionType.None;
		}

		if (null == pinchRecognizer)
		{
			pinchRecognizer = gameObject.AddComponent<PinchRecognizer> ();
		}
	}

	/// <summary>
	/// 카메라 포지션 설정. 처음 설정될 때 카메라 기본 정보를 만든다.
	/// </summary>
	/// <param name="cameraPoint">Camera point.</param>
	public void SetCameraPosition (MapInfo.Info.Point cameraPoint)
	{
		// Every call replaces the stored point. Only the first call, made while none was set,
		// snaps the camera to the point's named preset, starts BuildCameraInfo and re-arms
		// m_WaitingMe; later calls only change which preset the static and background modes use.
		if (cameraPoint == null)
		{
			DebugFileLogger.LogError ("null == cameraPoint");

			return;
		}

		bool isFirst = m_CameraPoint == null;

		m_CameraPoint = cameraPoint;

		if (isFirst == false)
		{
			return;
		}

		m_PresetInfo.info.points.Each (x =>
		{
			if (x.Value.name == m_CameraPoint.spawnInfo.presetName)
			{
				transform.position = x.Value.position;
				transform.localEulerAngles = x.Value.rotation;

				m_CameraLerpInfo [1].pos = x.Value.position;
				m_CameraLerpInfo [1].rot = x.Value.rotation;
			}
		});

		this.StartCoroutineEx ("BuildCameraInfo");

		m_WaitingMe = true;
	}

	/// <summary>
	/// 추적 목표 해제.
	/// </summary>
	public void ReleaseTarget ()
	{
		// Clears the weak target, so LateUpdate skips every frame until a new target is set.
		if (m_Target != null)
		{
			m_Target.Target = null;
		}
	}

	/// <summary>
	/// Puts the field of view back to the one the camera had at Awake: at once, or with lerp over
	/// the camera lerp time.
	/// </summary>
	public void FOVReset (bool lerp)
	{
		if (null == camera)
		{
			DebugFileLogger.LogError("null == camera");
			return;
		}

		// Any running FOV lerp is stopped first so two coroutines do not fight over the field of
		// view.
		this.StopCoroutineEx ("LerpFOV");

		// With lerp off or no positive lerp time the reset happens at once, which also keeps
		// LerpFOV from dividing by zero.
		if (lerp == false || m_CameraLerpTime <= 0.0f)
		{
			camera.fieldOfView = m_DefaultFieldOfView;
			return;
		}

		this.StartCoroutineEx ("LerpFOV");
	}

	private IEnumerator LerpFOV ()
	{
		float startFieldOfView = camera.fieldOfView;
		float value = 0.0f;

		while (value < 1.0f)
		{
			// Progress grows by delta over lerp time and is clamped, so it reaches 1 and the loop
			// ends. Example: a lerp time of 0.5 and a delta of 0.2 give 0.4, 0.8 and then 1.0 on
			// the third frame. m_CameraLerpTime is read on every step, so changing it midway
			// changes the speed.
			value = Mathf.Clamp01 (value + GameTime.delta / m_CameraLerpTime);
			camera.fieldOfView = Mathf.Lerp (startFieldOfView, m_DefaultFieldOfView, value);
			yield return null;
		}
	}

	public void InitStaticCamera()
	{
		// Drops to Static with no input handling and no lerp time, and clears all three init flags
		// so Stay, Dynamic and manual stay each reload their preset when next entered.
		m_CameraInputMode = CameraInputMode.None;
		m_CameraMode = CameraMode.Static;
		m_CameraLerpTime = 0.0f;

		m_CameraPresetName = string.Empty;

		m_InitDynamic = false;
		m_InitStay = false;
		m_InitManualStay = false;
	}

	/// <summary>
	/// 카메라 무빙 요청.
	/// </summary>
	/// <param name="requestCameraInfo">Request camera info.</param>
	public void ChangeCamera (RequestCameraInfo requestCameraInfo)
	{
		if (requestCameraInfo == null)
		{
			DebugFileLogger.LogError ("null == requestCameraInfo");

			return;
		}

		// The request's values are stored before any check, so a Free request, or one made with no
		// living target, still switches mode and lerp settings but sets up no lerp.
		m_PrevCameraMode = m_CameraMode;

		m_CameraInputMode = requestCameraInfo.cameraInputMode;

		m_CameraLerpTime = requestCameraInfo.lerpTime;

		m_CameraPresetName = requestCameraInfo.cameraPresetName;
		m_CameraMode = requestCameraInfo.cameraMode;

		if (requestCameraInfo.cameraInputMode == CameraInputMode.Free)
		{
			return;
		}

		if (m_Target == null)
		{
			return;
		}

		if (m_Target.IsAlive == false)
		{
			return;
		}

		// A target that is not auto-battling and asks for Static goes through InitStaticCamera,
		// which sets input mode to None, so the Static lerp branch below no longer matches.
		if (m_Target.Target.autoBattle == false && m_CameraMode == CameraMode.Static)
		{
			InitStaticCamera ();
		}
		
		// Starts a new lerp: progress goes back to 0, the follow values are saved to be restored
		// at the end, and slot 0 captures the current pose.
		m_CameraLerpValue = 0.0f; // 카메라를 움직였으면 0으로 만들어준다.

		SetTempDynamicInfo ();
		
		m_CameraLerpInfo [0].pos = transform.position;
		m_CameraLerpInfo [0].rot = transform.localEulerAngles;

		if (m_CameraMode == CameraMode.Static && m_CameraInputMode == CameraInputMode.Lerp)
		{
			if (m_CameraPoint == null)
			{
				DebugFileLogger.LogError ("null == m_CameraPoint");

				return;
			}

			if (string.IsNullOrEmpty (m_CameraPoint.spawnInfo.presetName))
			{
				DebugFileLogger.LogError ("m_CameraPoint.spawnInfo.presetName.Length == 0");

				return;
			}

			// In this branch the lerp time comes from the spawn point, not from the request;
			// float.Parse throws on text it cannot read as a number.
			m_CameraLerpTime = float.Parse (m_CameraPoint.spawnInfo.lerpMoveTime);
			
			// Slot 1 becomes the spawn point's named preset, which LerpCamera uses as an offset
			// from the target; the preset's stay time comes with it.
			m_PresetInfo.info.points.Each (x =>
			{
				if (x.Value.name == m_CameraPoint.spawnInfo.presetName)
				{
					m_CameraLerpInfo [1].pos = x.Value.position;
					m_CameraLerpInfo [1].rot = x.Value.rotation;
					m_StayTime = x.Value.stayTime;
				}
			});
		}
		else if (m_CameraMode == CameraMode.Dynamic && m_CameraInputMode == CameraInputMode.Lerp)
		{
			if (string.IsNullOrEmpty (m_CameraPresetName))
			{
				DebugFileLogger.LogError ("m_CameraPresetName.Length == 0");

				return;
			}

			m_PresetInfo.info.points.Each (x =>
			{
				if (x.Value.name == m_CameraPresetName)
				{
					// With view binding, the preset offset is rotated into the target's frame and
					// the target's yaw is added, so the shot stays relative to where the unit
					// faces. Example: preset yaw 30 with the target at yaw 90 gives 120.
					if (x.Value.lerpViewBinding)
					{
						Vector3 positionInfo = m_Target.Target.transform.TransformDirection (x.Value.position);
						Vector3 rotationInfo = new Vector3 (x.Value.rotation.x, x.Value.rotation.y + m_Target.Target.transform.eulerAngles.y, x.Value.rotation.z);

						m_CameraLerpInfo [1].pos = positionInfo;
						m_CameraLerpInfo [1].rot = rotationInfo;
					}
					else
					{
						m_CameraLerpInfo [1].pos = x.Value.position;
						m_CameraLerpInfo [1].rot = x.Value.rotation;
					}

					m_StayTime = x.Value.stayTime;
				}

				// The return ends only this item's callback. For every point visited, matching or
				// not, the mode is set back to the one before the request unless that was None, so
				// the lerp runs inside the previous mode's routine.
				if (m_PrevCameraMode == CameraMode.None)
				{
					DebugFileLogger.LogError ("m_PrevCameraMode == CameraMode.None");
					
					return;
				}
				
				m_CameraMode = m_PrevCameraMode;
			});
		}
		else if (m_CameraMode == CameraMode.Stay && m_CameraInputMode == CameraInputMode.Lerp)
		{
			if (string.IsNullOrEmpty (m_CameraPresetName))
			{
				DebugFileLogger.LogError ("m_CameraPresetName.Length == 0");
				
				return;
			}
			
			m_PresetInfo.info.points.Each (x =>
			{
				if (x.Value.name == m_CameraPresetName)
				{
					if (x.Value.lerpViewBinding)
					{
						Vector3 positionInfo = m_Target.Target.transform.TransformDirection (x.Value.position);
						Vector3 rotationInfo = new Vector3 (x.Value.rotation.x, x.Value.rotation.y + m_Target.Target.transform.eulerAngles.y, x.Value.rotation.z);
						
						m_CameraLerpInfo [1].pos = positionInfo;
						m_CameraLerpInfo [1].rot = rotationInfo;
					}
					else
					{
						m_CameraLerpInfo [1].pos = x.Value.position;
						m_CameraLerpInfo [1].rot = x.Value.rotation;
					}
					
					m_StayTime = x.Value.stayTime;
				}
				
				// Same as the Dynamic branch: the return skips only this item, and the previous
				// mode is restored otherwise.
				if (m_PrevCameraMode == CameraMode.None)
				{
					DebugFileLogger.LogError ("m_PrevCameraMode == CameraMode.None");
					
					return;
				}
				
				m_CameraMode = m_PrevCameraMode;
			});
		}
	}
	
	public void SetTempDynamicInfo ()
	{
		// Called by ChangeCamera before a lerp; GetTempDynamicInfo writes the stored value back
		// only once something has been stored.
		m_TempDynamicInfo = m_DynamicMoveInfo;
	}

	public void GetTempDynamicInfo ()
	{
		if (m_TempDynamicInfo != null)
		{
			m_DynamicMoveInfo = m_TempDynamicInfo;
		}
	}
	
	/// <summary>
	/// 추적 목표 변경.
	/// </summary>
	/// <param name="target">Target.</param>
	public void ChangeTarget (Unit target)
	{
		// A null target is refused and the current one kept. After the target is set, the camera's
		// HideObject is told about it; without that component the target still changes, but an
		// error is logged.
		if (target == null)
		{
			DebugFileLogger.LogError ("target == null");

			return;
		}

		m_Target.Target = target;

		// 설정한 타겟에 따라 가릴 몹은 가림.
		HideObject hideObject = gameObject.GetComponent<HideObject> ();

		if (hideObject == null)
		{
			DebugFileLogger.LogError ("HideObject == null");

			return;
		}

		hideObject.ChangeTarget (target);
	}
		
	/// <summary>
	/// 대상이 나타났을 때
	/// </summary>
	/// <param name="e"></param>
	public void OnApearMe (Ev.Event e)
	{
		// Handler for the spawner's appear event, and the only method in this class that clears
		// m_WaitingMe, so the camera stays still until it runs with a living target.
		if (e == null)
		{
			DebugFileLogger.LogError ("null == e");

			return;
		}
		
		// A direct cast throws if the event is of another type.
		ApearMeEvent apearMeEvent = (ApearMeEvent)e;
		
		if (apearMeEvent == null)
		{
			DebugFileLogger.LogError ("null == apearMeEvent");

			return;
		}
		
		if (apearMeEvent.target == null)
		{
			DebugFileLogger.LogError ("apearMeEvent.target == null");

			return;
		}
		
		if (apearMeEvent.target.IsAlive == false)
		{
			DebugFileLogger.LogError ("apearMeEvent.target.IsAlive == false");

			return;
		}
		
		m_Target.Target = apearMeEvent.target.Target;

		m_TargetPos = m_Target.Target.transform.position;
		m_MyPos = transform.position;
		// Records the offset from target to camera with y replaced by m_Height. Example: camera at
		// (5, 3, 2) and target at (1, 0, 2) give (4, 2.4, 0) with the default height.
		m_PositionOffset = m_MyPos - m_TargetPos;
		// y좌표는 그대로 가져간다.
		m_PositionOffset.y = m_Height;
		
		m_WaitingMe = false;
		
		// 설정한 타겟에 따라 가릴 몹은 가림
		HideObject hideObject = gameObject.GetComponent<HideObject> ();
		
		if (hideObject == null)
		{
			DebugFileLogger.LogError ("HideObject == null");

			return;
		}
		
		hideObject.ChangeTarget (m_Target.Target);

		// Ends any lerp, so the active mode routine takes over from the next frame.
		m_CameraInputMode = CameraInputMode.Free;
	}
	
	#region Update.
	/// <summary>
	/// 카메라 업데이트.
	/// </summary>
	private void LateUpdate ()
	{
		// Runs after the frame's Update calls, and only once a living target has appeared.
		if (m_WaitingMe)
		{
			return;
		}
		
		if (m_Target.Target == null)
		{
			return;
		}
		
		if (m_Target.Target.isAlive == false)
		{
			return;
		}
		
		// Dynamic, Stay, BackGround and Static have their own routines; every other mode value
		// goes to OnOtherStaticMode.
		bool ret = m_CameraMode == CameraMode.Dynamic ? OnDynamicMode () :
		           m_CameraMode == CameraMode.Stay ? OnStayMode () :
				   m_CameraMode == CameraMode.BackGround ? OnBackGround () :
				   m_CameraMode == CameraMode.Static ? OnStaticMode () :
				   OnOtherStaticMode ();
	}
	
	/// <summary>
	/// 라이딩 모드 실행.
	/// </summary>
	/// <returns></returns>
	private bool OnManualStayMode ()
	{
		// Stay mode with the Manual camera type. It works like OnStayMode but starts from the
		// map's default stay values instead of the user's, loading them once per m_InitManualStay.
		if (m_Target == null)
		{
			return false;
		}
		
		if (m_Target.IsAlive == false)
		{
			return false;
		}
		
		if (m_CameraInputMode == CameraInputMode.Lerp)
		{
			return LerpCamera ();
		}
		
		if (m_InitManualStay == false)
		{
			InitManualStayPosition ();
		}
		
		// The yaw read from the transform is replaced at once by the stored rotation, so the
		// follow angle comes only from m_DynamicMoveInfo.
		float wantedRotationAngle = transform.eulerAngles.y;
		
		wantedRotationAngle = m_DynamicMoveInfo.rotation;

		transform.position = GetStayPosition (m_Target.Target.gameObject, wantedRotationAngle);

		// 주시대상 지정.
		transform.LookAt (GetDynamicLook (m_Target.Target.gameObject));
		
		return true;
	}
	
	private void InitManualStayPosition ()
	{
		// Does nothing until BuildCameraInfo has built the defaults. On success input mode goes to
		// None and the flag stops further reloads.
		if (m_DefaultDynamicInfo == null)
		{
			return;
		}
		
		if (false == m_DefaultDynamicInfo.ContainsKey ((int)UserPresetInfoTypes.Stay))
		{
			DebugFileLogger.LogError ("false == m_DefaultDynamicInfo.ContainsKey((int)UserPresetInfoTypes.Stay)");
			
			return;
		}

		m_CameraInputMode = CameraInputMode.None;
		
		UserCameraPresetInfo.UserPreset userPreset = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Stay];
		
		m_DynamicMoveInfo.distance = userPreset.distance;
		m_DynamicMoveInfo.rotation = userPreset.rotation;
		m_DynamicMoveInfo.height = userPreset.height;
		m_DynamicMoveInfo.damping = userPreset.damping;
		
		m_InitManualStay = true;
	}

	private bool OnOtherStaticMode ()
	{
		if (m_CameraPoint == null)
		{
			DebugFileLogger.LogError ("null == m_CameraPoint");

			return false;
		}

		if (m_Target == null)
		{
			return false;
		}
		
		if (m_Target.IsAlive == false)
		{
			return false;
		}
		
		if (m_CameraInputMode == CameraInputMode.Lerp)
		{
			return LerpCamera ();
		}
		
		// The shake offset stays zero, so shakes do not move the camera in this mode.
		Vector3 cameraShakingAmount = Vector3.zero;
		
		// Slot 1 takes the fixed manual preset every frame. The camera sits at target plus manual
		// look offset plus that offset, with the preset's rotation, so it moves with the unit
		// without turning. SetDynamicInfo keeps m_DynamicMoveInfo in step with the preset.
		m_PresetInfo.info.points.Each (x =>
		{
			if (x.Value.name == OtherStaticCameraName.Camera_Manual_1.ToString ())
			{
				m_CameraLerpInfo[1].pos = x.Value.position;
				m_CameraLerpInfo[1].rot = x.Value.rotation;
			}
		});

		m_TargetPos = m_Target.Target.transform.position + m_ManualLookOffset;
		
		transform.position = m_TargetPos + m_CameraLerpInfo[1].pos + cameraShakingAmount;
		transform.localEulerAngles = m_CameraLerpInfo[1].rot + cameraShakingAmount;
		
		SetDynamicInfo ();

		return true;
	}
	
	/// <summary>
	/// 정적 카메라 모드 실행.
	/// </summary>
	/// <returns></returns>
	private bool OnStaticMode ()
	{
		if (m_CameraPoint == null)
		{
			DebugFileLogger.LogError ("null == m_CameraPoint");

			return false;
		}
		
		if (m_Target == null)
		{
			return false;
		}
		
		if (m_Target.IsAlive == false)
		{
			return false;
		}
		
		if (m_CameraInputMode == CameraInputMode.Lerp)
		{
			return LerpCamera ();
		}
		
		// Same placement as OnOtherStaticMode, but with the preset named by the spawn point.
		// Example: target at (10, 0, 5), manual look offset (0, -1.1, 0) and preset offset (0, 6,
		// -4) put the camera at (10, 4.9, 1).
		Vector3 cameraShakingAmount = Vector3.zero;
		
		m_PresetInfo.info.points.Each (x =>
		{
			if (x.Value.name == m_CameraPoint.spawnInfo.presetName)
			{
				m_CameraLerpInfo[1].pos = x.Value.position;
				m_CameraLerpInfo[1].rot = x.Value.rotation;
			}
		});

		m_TargetPos = m_Target.Target.transform.position + m_ManualLookOffset;

		transform.position = m_TargetPos + m_CameraLerpInfo[1].pos + cameraShakingAmount;
		transform.localEulerAngles = m_CameraLerpInfo[1].rot + cameraShakingAmount;

		SetDynamicInfo ();
		
		return true;
	}
	
	/// <summary>
	/// 다이나믹 카메라 모드 실행.
	/// </summary>
	/// <returns></returns>
	private bool OnDynamicMode ()
	{
		if (m_Target == null)
		{
			return false;
		}

		if (m_Target.IsAlive == false)
		{
			return false;
		}

		if (m_CameraInputMode == CameraInputMode.Lerp)
		{
			return LerpCamera ();
		}
		
		// Loads the user's dynamic values once after each switch; InitStayPosition clears
		// m_InitDynamic, so coming back here reloads them.
		if (m_InitDynamic == false)
		{
			InitDynamicPosition ();
		}

		float wantedRotationAngle = transform.eulerAngles.y;

		wantedRotationAngle = m_DynamicMoveInfo.rotation;

		transform.position = GetDynamicPosition (m_Target.Target.gameObject, wantedRotationAngle);

		// 주시대상 지정.
		transform.LookAt (GetDynamicLook (m_Target.Target.gameObject));

		return true;
	}
	
	private bool OnBackGround ()
	{
		// Puts the camera straight at the spawn point's named preset in world space, not relative
		// to the unit, and mirrors that pose into slot 1. If no preset has the name, an error is
		// logged and the camera stays where it was.
		if (m_CameraPoint == null)
		{
			DebugFileLogger.LogError ("null == m_CameraPoint");
			
			return false;
		}
		
		if (m_CameraInputMode == CameraInputMode.Lerp)
		{
			return LerpCamera ();
		}
		
		PreSetInfo.Info.Point point = m_PresetInfo.info.points.Select (x => x.Value).FirstOrDefault (x => x.name == m_CameraPoint.spawnInfo.presetName);
		
		if (point == null)
		{
			DebugFileLogger.LogError ("null == point");
			
			return false;
		}
		
		transform.position = point.position;
		transform.localEulerAngles = point.rotation;

		m_CameraLerpInfo[1].pos = point.position;
		m_CameraLerpInfo[1].rot = point.rotation;

		return true;
	}
	#endregion
	
	#region Static.
	private bool OnStayMode ()
	{
		// The Manual camera type hands Stay to the manual routine before any other check.
		if (m_CameraType == CameraTypes.Manual)
		{
			return OnManualStayMode ();
		}

		if (m_Target == null)
		{
			return false;
		}
		
		if (m_Target.IsAlive == false)
		{
			return false;
		}

		if (m_CameraInputMode == CameraInputMode.Lerp)
		{
			return LerpCamera ();
		}

		if (m_InitStay == false)
		{
			InitStayPosition ();
		}

		float wantedRotationAngle = transform.eulerAngles.y;

		wantedRotationAngle = m_DynamicMoveInfo.rotation;

		transform.position = GetStayPosition (m_Target.Target.gameObject, wantedRotationAngle);

		// 주시대상 지정.
		transform.LookAt (GetDynamicLook (m_Target.Target.gameObject));

		return true;
	}

	private void InitStayPosition ()
	{
		// Without a loaded or built user preset this returns quietly and the flag stays false, so
		// OnStayMode retries every frame until BuildCameraInfo has filled the Stay entry.
		if (m_UserCameraPresetInfo == null)
		{
			return;
		}

		if (m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Stay) == false)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo.userPreset.ContainsKey((int)UserPresetInfoTypes.Stay) == false");

			return;
		}

		UserCameraPresetInfo.UserPreset userPreset = m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay];
		
		m_DynamicMoveInfo.distance = userPreset.distance;
		m_DynamicMoveInfo.rotation = userPreset.rotation;
		m_DynamicMoveInfo.height = userPreset.height;
		m_DynamicMoveInfo.damping = userPreset.damping;
		
		m_InitStay = true; // 초기화 완료 했음.
		m_InitDynamic = false; // 다이나믹은 다시 초기화 해줘야함.
	}

	/// <summary>
	/// 스테이 포지션 얻기.
	/// </summary>
	/// <returns>The stay position.</returns>
	/// <param name="target">Target.</param>
	/// <param name="wantedRotationAngle">Wanted rotation angle.</param>
	private Vector3 GetStayPosition (GameObject target, float wantedRotationAngle)
	{
		if (null == target)
		{
			// A null target yields the world origin.
			return Vector3.zero;
		}

		Vector3 cameraShakingAmount = Vector3.zero;

		// The summed shake becomes a world offset along the camera's own axes. It is taken off the
		// current position so smoothing starts from the unshaken spot, and added back on return,
		// so shakes never build up in the followed position.
		cameraShakingAmount += transform.forward * this.cameraShakingAmount.z;
		cameraShakingAmount += transform.right * this.cameraShakingAmount.x;
		cameraShakingAmount += transform.up * this.cameraShakingAmount.y;
		
		Vector3 cameraPosition = (transform.position) - cameraShakingAmount; // 카메라가 쉐이킹 중이라면 현재 카메라 위치는 쉐이킹 된 상태의 카메라 위치임으로, 다시 복귀.
		
		float wantedHeight = target.transform.position.y + m_DynamicMoveInfo.height;
		
		Quaternion rotation = Quaternion.Euler (0f, wantedRotationAngle, 0f); // 회전.
		Vector3 wantedPosition = target.transform.position; // 목표 플레이어 위치.
		// Places the camera behind the target relative to the target's facing, turned by the
		// stored yaw; the absolute value of the distance is used. Example: a target facing +z with
		// yaw 0 and distance 5 gives an aim point 5 units behind it, at the target's y plus
		// height.
		wantedPosition -= rotation * target.transform.forward * Mathf.Abs (m_DynamicMoveInfo.distance);
		
		wantedPosition = new Vector3 (wantedPosition.x, wantedHeight, wantedPosition.z);
		
		// Moves a fraction of damping times frame time each frame: damping 2 at 50 frames a second
		// is 4% of the way. Vector3.Slerp treats both points as vectors from the world origin and
		// blends their direction and length.
		wantedPosition = Vector3.Slerp (cameraPosition, wantedPosition, m_DynamicMoveInfo.damping * Time.deltaTime);

		return wantedPosition + cameraShakingAmount;
	}

	private void SetStayPosition (bool isDefault = true)
	{
		// isDefault true copies the map's default distance, rotation and height into the stored
		// Stay entry; false copies the current follow values. Damping is left unchanged either
		// way, and the flag records which source was used. Nothing is written to disk until
		// SaveFile runs.
		if (m_UserCameraPresetInfo == null)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo == null");

			return;
		}

		if (m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Stay) == false)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo.userPreset.ContainsKey((int)UserPresetInfoTypes.Stay) == false");

			return;
		}

		if (isDefault == true)
		{
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].distance = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Stay].distance;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].rotation = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Stay].rotation;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].height = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Stay].height;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].userPresetInfoTypes = UserPresetInfoTypes.Stay;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].isDefault = isDefault;

			return;
		}
			
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].distance = m_DynamicMoveInfo.distance;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].rotation = m_DynamicMoveInfo.rotation;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].height = m_DynamicMoveInfo.height;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].userPresetInfoTypes = UserPresetInfoTypes.Stay;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].isDefault = isDefault;
	}
	#endregion
	
	#region Dynamic.
	private Vector3 GetDynamicPosition (GameObject target, float wantedRotationAngle)
	{
		if (null == target)
		{
			return Vector3.zero;
		}

		Vector3 cameraShakingAmount = Vector3.zero;
		
		cameraShakingAmount += transform.forward * this.cameraShakingAmount.z;
		cameraShakingAmount += transform.right * this.cameraShakingAmount.x;
		cameraShakingAmount += transform.up * this.cameraShakingAmount.y;
		
		Vector3 cameraPosition = (transform.position) - cameraShakingAmount; // 카메라가 쉐이킹 중이라면 현재 카메라 위치는 쉐이킹 된 상태의 카메라 위치임으로, 다시 복귀.
		
		float wantedHeight = target.transform.position.y + m_DynamicMoveInfo.height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = cameraPosition.y;
		
		// Unlike the stay version, yaw and height are smoothed separately, and the back offset
		// uses world forward, so the orbit does not turn with the unit. LerpAngle takes the short
		// way round: from 350 toward 10 it passes through 0.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, m_DynamicMoveInfo.damping * Time.deltaTime);
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, m_DynamicMoveInfo.damping * Time.deltaTime);
		
		Quaternion rotation = Quaternion.Euler (0f, currentRotationAngle, 0f); // 회전.
		Vector3 wantedPosition = target.transform.position; // 목표 플레이어 위치.
		// Example: yaw 90 and distance 4 put the camera 4 units on the target's -x side, at the
		// smoothed height.
		wantedPosition -= rotation * Vector3.forward * Mathf.Abs (m_DynamicMoveInfo.distance);
		
		wantedPosition = new Vector3 (wantedPosition.x, currentHeight, wantedPosition.z);

		return wantedPosition + cameraShakingAmount;
	}
	
	/// <summary>
	/// [[사용하지 않음.]]
	/// </summary>
	/// <returns>The dynamic position.</returns>
	/// <param name="target">Target.</param>
	/// <param name="wantedRotationAngle">Wanted rotation angle.</param>
	private Vector3 GetDynamicPositionEx (GameObject target, float wantedRotationAngle)
	{
		// Same as GetDynamicPosition, except that the back offset is built from the target's
		// forward, as in GetStayPosition.
		if (null == target)
		{
			return Vector3.zero;
		}

		Vector3 cameraShakingAmount = Vector3.zero;
		
		cameraShakingAmount += transform.forward * this.cameraShakingAmount.z;
		cameraShakingAmount += transform.right * this.cameraShakingAmount.x;
		cameraShakingAmount += transform.up * this.cameraShakingAmount.y;
		
		Vector3 cameraPosition = (transform.position) - cameraShakingAmount; // 카메라가 쉐이킹 중이라면 현재 카메라 위치는 쉐이킹 된 상태의 카메라 위치임으로, 다시 복귀.
		
		float wantedHeight = target.transform.position.y + m_DynamicMoveInfo.height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = cameraPosition.y;
		
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, m_DynamicMoveInfo.damping * Time.deltaTime);
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, m_DynamicMoveInfo.damping * Time.deltaTime);
		
		Quaternion rotation = Quaternion.Euler (0f, currentRotationAngle, 0f); // 회전.
		Vector3 wantedPosition = target.transform.position; // 목표 플레이어 위치.
		wantedPosition -= rotation * target.transform.forward * Mathf.Abs (m_DynamicMoveInfo.distance);
		
		wantedPosition = new Vector3 (wantedPosition.x, currentHeight, wantedPosition.z);
		
		return wantedPosition + cameraShakingAmount;
	}

	private void InitDynamicPosition ()
	{
		// Dynamic counterpart of InitStayPosition; it sets m_InitDynamic and clears m_InitStay.
		if (m_UserCameraPresetInfo == null)
		{
			return;
		}
		
		if (m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Dynamic) == false)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo.userPreset.ContainsKey((int)UserPresetInfoTypes.Stay) == false");
			
			return;
		}
		
		UserCameraPresetInfo.UserPreset userPreset = m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic];
		
		m_DynamicMoveInfo.distance = userPreset.distance;
		m_DynamicMoveInfo.rotation = userPreset.rotation;
		m_DynamicMoveInfo.height = userPreset.height;
		m_DynamicMoveInfo.damping = userPreset.damping;
		
		m_InitDynamic = true; // 초기화 완료 했음.
		m_InitStay = false; // 스테이는 다시 초기화 해줘야함.
	}
	
	private void SetDynamicPosition (bool isDefault = false)
	{
		// Dynamic counterpart of SetStayPosition; its isDefault parameter defaults to false, where
		// SetStayPosition's defaults to true.
		if (m_UserCameraPresetInfo == null)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo == null");
			
			return;
		}
		
		if (m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Dynamic) == false)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo.userPreset.ContainsKey((int)UserPresetInfoTypes.Dynamic) == false");
			
			return;
		}
		
		if (isDefault == true)
		{
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].distance = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Dynamic].distance;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].rotation = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Dynamic].rotation;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].height = m_DefaultDynamicInfo [(int)UserPresetInfoTypes.Dynamic].height;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].userPresetInfoTypes = UserPresetInfoTypes.Dynamic;
			m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].isDefault = isDefault;
			
			return;
		}
		
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].distance = m_DynamicMoveInfo.distance;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].rotation = m_DynamicMoveInfo.rotation;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].height = m_DynamicMoveInfo.height;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].userPresetInfoTypes = UserPresetInfoTypes.Dynamic;
		m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].isDefault = isDefault;
	}
	#endregion

	#region Utility.
	/// <summary>
	/// 카메라 정보 초기화 하기.
	/// </summary>
	/// <param name="userPresetInfoTypes">User preset info types.</param>
	public void UserCameraPresetData (UserPresetInfoTypes userPresetInfoTypes)
	{
		// Toggles per mode. If the stored entry is marked default, the current follow values are
		// saved as the user's; otherwise the entry is reset to the map default. The file is then
		// written, the slider label gets the old flag (true meaning user values are now stored),
		// and the device vibrates.
		switch (userPresetInfoTypes)
		{
			case UserPresetInfoTypes.Stay:
			{
				if (m_UserCameraPresetInfo != null && m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Stay))
				{
					var isDefault = m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Stay].isDefault;
					
					SetStayPosition (!isDefault);
					SaveFile ();
					
					SettingCameraSLabel (UserPresetInfoTypes.Stay, isDefault, false); // 카메라 슬라이더 표시.
					
					Handheld.Vibrate ();

					return;
				}

				// With no stored entry, SetStayPosition only logs and returns, so the save, the
				// label update and the vibration run with nothing changed.
				SetStayPosition (false);
				SaveFile ();

				SettingCameraSLabel (UserPresetInfoTypes.Stay, true, false); // 카메라 슬라이더 표시.
				
				Handheld.Vibrate ();

				return;
			}
			
			case UserPresetInfoTypes.Dynamic:
			{
				if (m_UserCameraPresetInfo != null && m_UserCameraPresetInfo.userPreset.ContainsKey ((int)UserPresetInfoTypes.Dynamic))
				{
					var isDefault = m_UserCameraPresetInfo.userPreset [(int)UserPresetInfoTypes.Dynamic].isDefault;
					
					SetDynamicPosition (!isDefault);
					SaveFile ();
					
					SettingCameraSLabel (UserPresetInfoTypes.Dynamic, isDefault, false); // 카메라 슬라이더 표시.
					
					Handheld.Vibrate ();

					return;
				}
				
				// As in the Stay case, no entry means the Set call changes nothing before the save
				// and the label update.
				SetDynamicPosition (false);
				SaveFile ();
				
				SettingCameraSLabel (UserPresetInfoTypes.Dynamic, true, false); // 카메라 슬라이더 표시.
				
				Handheld.Vibrate ();
				
				return;
			}
		}
	}

	private void SettingCameraSLabel (UserPresetInfoTypes userPresetInfoTypes, bool check, bool isLoading = false)
	{
		// Needs the current game state's UI root to be a GUIingame; otherwise it logs and does
		// nothing. isLoading is true for calls made while building from the file or defaults, and
		// false for user toggles.
		if (userPresetInfoTypes == UserPresetInfoTypes.None)
		{
			DebugFileLogger.LogError ("userPresetInfoTypes == UserPresetInfoTypes.None");

			return;
		}

		if (null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError ("GameStateMgr.instance.currentGameState == null");

			return;
		}

		GameState gmaeState = GameStateMgr.instance.currentGameState;

		if (gmaeState.uiRoot == null)
		{
			DebugFileLogger.LogError ("gmaeState.uiRoot == null");
			
			return;
		}

		GUIingame ingame = gmaeState.uiRoot as GUIingame;

		if (null == ingame)
		{
			DebugFileLogger.LogError ("ingame == null");

			return;
		}

		ingame.SeetingSLabelAndMessage (userPresetInfoTypes, check, isLoading);
	}

	/// <summary>
	/// 주시 위치 얻기.
	/// </summary>
	/// <returns>The dynamic look.</returns>
	/// <param name="target">Target.</param>
	private Vector3 GetDynamicLook (GameObject target)
	{
		// The look point is the target plus the offset for the camera type, raised by a tenth of
		// the gap between maximum and current height, plus the shake. Example: heightMax 5 and
		// height 3 raise it by 0.2, so the camera aims higher as it drops.
		Vector3 cameraShakingAmount = Vector3.zero;

		cameraShakingAmount += transform.forward * this.cameraShakingAmount.z;
		cameraShakingAmount += transform.right * this.cameraShakingAmount.x;
		cameraShakingAmount += transform.up * this.cameraShakingAmount.y;

		Vector3 lookPosition = m_CameraType == CameraTypes.Auto ? target.transform.position + m_LookOffset : target.transform.position + m_ManualLookOffset;

		return new Vector3 (lookPosition.x, lookPosition.y + (m_DynamicMoveInfo.heightMax - m_DynamicMoveInfo.height) * 0.1f, lookPosition.z) + cameraShakingAmount;
	}
	#endregion
	
	#region Lerp.
	/// <summary>
	/// 카메라 선형보간.
	/// </summary>
	/// <returns></returns>
	private bool LerpCamera ()
	{
		if (m_WaitingMe)
		{
			return false;
		}
		
		if (m_Target == null)
		{
			return false;
		}
		
		if (m_Target.IsAlive == false)
		{
			return false;
		}

		// A lerp time of zero makes the step infinite for a positive delta, so the clamp ends the
		// lerp in one frame.
		m_CameraLerpValue += GameTime.delta / m_CameraLerpTime;
		m_CameraLerpValue = Mathf.Clamp01 (m_CameraLerpValue);

		Vector3 currentRotation = m_CameraLerpInfo [0].rot;
		Vector3 destinationRotation = m_CameraLerpInfo [1].rot;
		currentRotation.y = destinationRotation.y = 0f;

		// The start is the absolute pose captured in ChangeCamera. The end is recomputed every
		// frame from the target's current position, so the lerp follows a moving unit.
		Vector3 wantedPosition = Vector3.Lerp (m_CameraLerpInfo[0].pos, m_Target.Target.transform.position + m_CameraLerpInfo[1].pos, m_CameraLerpValue);

		// Each Euler angle is blended the short way round on its own.
		float wantedRotationAngleX = Mathf.LerpAngle (m_CameraLerpInfo[0].rot.x, m_CameraLerpInfo[1].rot.x, m_CameraLerpValue);
		float wantedRotationAngleY = Mathf.LerpAngle (m_CameraLerpInfo[0].rot.y, m_CameraLerpInfo[1].rot.y, m_CameraLerpValue);
		float wantedRotationAngleZ = Mathf.LerpAngle (m_CameraLerpInfo[0].rot.z, m_CameraLerpInfo[1].rot.z, m_CameraLerpValue);

		Vector3 wantedRotation = new Vector3 (wantedRotationAngleX, wantedRotationAngleY, wantedRotationAngleZ);

		transform.position = wantedPosition;
		transform.localEulerAngles = wantedRotation;

		// time.delta의 합이 m_CameraLerpTime와 같아지면 보간이 종료되었음으로 빠져나온다.
		if (1.0f - m_CameraLerpValue == 0.0f &&  1.0f - m_CameraLerpValue < float.Epsilon)
		{
			if (m_StayTime > 0.0f)
			{
				if (false == this.IsCoroutineEx ("WaitStayTime"))
				{
					this.StartCoroutineEx ("WaitStayTime");
				}
			}
			else
			{
				m_CameraInputMode = CameraInputMode.Free;
				
				GetTempDynamicInfo ();
			}
		}

		return true;
	}
	#endregion

	/// <summary>
	/// Camera lerp info.
	/// </summary>
	[System.Serializable]
	public class CameraLerpInfo
	{
		public Vector3 pos = Vector3.zero;
		public Vector3 rot = Vector3.zero;
	}
	
	#region Dynamic Info.
	public void SetDynamicInfo ()
	{
		// Turns slot 1 into follow values: distance is slot 1's length on the ground plane, height
		// is its y and rotation is its yaw. Example: position (3, 4, 4) with yaw 45 gives distance
		// 5, height 4 and rotation 45. Damping is left alone.
		Vector3 origin = Vector3.zero;
		Vector3 cameraPosition = m_CameraLerpInfo[1].pos;

		origin.y = cameraPosition.y = 0.0f;

		m_DynamicMoveInfo.distance = Vector3.Distance (origin, cameraPosition);
		m_DynamicMoveInfo.height = m_CameraLerpInfo [1].pos.y;
		m_DynamicMoveInfo.rotation = m_CameraLerpInfo [1].rot.y;
	}
	#endregion

	#region Input.
	private void OnPinch (PinchGesture gesture)
	{
		// Manual framing ignores gestures.
		if (m_CameraType == CameraTypes.Manual)
		{
			return;
		}

		// A positive delta shortens the distance. Example: a delta of 50 at sensitivity 0.3 takes
		// 0.3 off, and the result is then kept within the min/max range.
		m_DynamicMoveInfo.distance -= (gesture.Delta * 0.02f) * sensitivity;
		m_DynamicMoveInfo.distance = Mathf.Clamp (m_DynamicMoveInfo.distance, m_DynamicMoveInfo.distanceMin, m_DynamicMoveInfo.distanceMax);
	}

	private void OnDrag (DragGesture gesture)
	{
		if (m_CameraType == CameraTypes.Manual)
		{
			return;
		}

		// Horizontal drag turns the yaw by 0.2 degrees per unit with no clamp. Vertical drag
		// changes height by 0.02 times sensitivity per unit, within the height range. Example: a
		// drag of (10, 10) at 0.3 adds 2 to rotation and takes 0.06 off height.
		m_DynamicMoveInfo.rotation += gesture.DeltaMove.x * 0.2f;

		m_DynamicMoveInfo.height -= (gesture.DeltaMove.y * 0.02f) * sensitivity;
		m_DynamicMoveInfo.height = Mathf.Clamp (m_DynamicMoveInfo.height, m_DynamicMoveInfo.heightMin, m_DynamicMoveInfo.heightMax);
	}
	#endregion
	
	#region Shaking.
	/// <summary>
	/// 카메라 쉐이킹 생성.
	/// </summary>
	/// <param name="cameraShakingInfo">Camera shaking info.</param>
	public void Shaking (CameraShakingInfo cameraShakingInfo)
	{
		if (cameraShakingInfo == null)
		{
			DebugFileLogger.LogError ("null == cameraShakingInfo");

			return;
		}

		// Each shake is its own CameraShaking component on this object. It is initialised from the
		// info and tracked in the list whose current amounts cameraShakingAmount sums.
		CameraShaking cameraShaking = gameObject.AddComponent<CameraShaking> ();

		if (null == cameraShaking)
		{
			DebugFileLogger.LogError ("null == cameraShaking");

			return;
		}

		cameraShaking.Initialize (cameraShakingInfo);

		m_CameraShakings.Add (cameraShaking);
	}

	/// <summary>
	/// 카메라 쉐이킹 제거.
	/// </summary>
	/// <param name="cameraShaking">Camera shaking.</param>
	public void RemoveShaking (CameraShaking cameraShaking)
	{
		if (null == cameraShaking)
		{
			DebugFileLogger.LogError ("null == cameraShaking");

			return;
		}

		if (null == m_CameraShakings)
		{
			DebugFileLogger.LogError ("null = m_CameraShakings");

			return;
		}

		if (false == m_CameraShakings.Contains (cameraShaking))
		{
			DebugFileLogger.LogError ("false == m_CameraShakings.Contains(cameraShaking)");

			return;
		}

		// Only takes the shake out of the sum; the component is not destroyed here.
		m_CameraShakings.Remove (cameraShaking);
	}
	#endregion

	#region New.
	private IEnumerator LoadFile (string assetName)
	{
		// The existence check uses the path from GetAssetBundlePath(false), while the read goes
		// through WWW with GetAssetBundlePath(true).
		string filePath = PathMgr.instance.GetAssetBundlePath (false) + assetName + ".xml";

		System.IO.FileInfo xmlFileInfo = new System.IO.FileInfo (filePath);

		// A missing file is not an error: the flag is set with no user preset, and BuildCameraInfo
		// builds the entries from the map defaults.
		if (false == xmlFileInfo.Exists)
		{
			m_UserCameraLoadComplete = true;

			yield break;
		}

		WWW file = null;

		file = new WWW (PathMgr.instance.GetAssetBundlePath (true) + assetName + ".xml");

		// An error right after the request is created sets the flag and then throws out of the
		// coroutine.
		if (file.error != null)
		{
			m_UserCameraLoadComplete = true;

			throw new System.Exception ("WWW download had an error:" + file.error);
		}

		// Polls once per frame until the request is done.
		while (true)
		{
			if (file.isDone)
			{
				break;
			}
			
			yield return null;
		}

		if (file.error != null)
		{
			m_UserCameraLoadComplete = true;

			yield break;
		}

		if (file.bytes == null)
		{
			DebugFileLogger.LogError ("null == file.bytes");

			if (file.error != null)
			{
				m_UserCameraLoadComplete = true;
				yield break;
			}
			
			yield break;
		}

		XmlLoader xmlLoader = new XmlLoader ();

		xmlLoader.loadUnit = new FileLoadUnit (file);

		// A fresh object is filled by the XML loader under the preset file's type name. The flag
		// is set afterwards, so BuildCameraInfo sees the loaded entries.
		m_UserCameraPresetInfo = new UserCameraPresetInfo ();

		xmlLoader.Load (m_UserCameraPresetInfo, new XmlOperator.XmlValueSet (string.Empty) {
			xmlAssetName = string.Empty,
			xmlType = UserPresetFileName.UserCameraPreset.ToString ()
		});

		if (null == m_UserCameraPresetInfo)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo == null");

			yield break;
		}

		m_UserCameraLoadComplete = true;
		
		if (DebugMessage)
		{
			DebugFileLogger.Log ("UserPresetCamera Load OK");
			XmlLoader.DebugMessage = false;
		}
	}

	private void SaveFile ()
	{
		if (m_UserCameraPresetInfo == null)
		{
			DebugFileLogger.LogError ("m_UserCameraPresetInfo == null");

			return;
		}

		// Writes to the same path that LoadFile checks, replacing the file.
		string savePath = PathMgr.instance.GetAssetBundlePath (false) + UserPresetFileName.UserCameraPreset.ToString () + ".xml";

		DebugFileLogger.Log (savePath);

		XmlWriter writer = XmlWriter.Create (savePath);

		if (DebugMessage)
		{
			DebugFileLogger.Log ("Start Save");
		}

		writer.WriteStartDocument ();
		writer.WriteStartElement ("Root");
		writer.WriteStartElement ("UserPreset");

		m_UserCameraPresetInfo.userPreset.Each (x =>
		{
			// Each entry becomes an element named with an underscore plus its integer key, because
			// XML element names cannot start with a digit; key 2 gives an element named _2. Each
			// field is a child element carrying a Value attribute.
			writer.WriteStartElement ("_" + x.Key);

			writer.WriteStartElement ("IsDefault", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.isDefault.ToString ());
			writer.WriteEndElement ();

			writer.WriteStartElement ("Distance", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.distance.ToString ());
			writer.WriteEndElement ();

			writer.WriteStartElement ("Rotation", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.rotation.ToString ());
			writer.WriteEndElement ();

			writer.WriteStartElement ("Height", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.height.ToString ());
			writer.WriteEndElement ();

			writer.WriteStartElement ("Damping", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.damping.ToString ());
			writer.WriteEndElement ();

			writer.WriteStartElement ("LerpTime", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.LerpTime.ToString ());
			writer.WriteEndElement ();

			writer.WriteStartElement ("UserPresetInfoTypes", string.Empty);
			writer.WriteAttributeString ("Value", x.Value.userPresetInfoTypes.ToString ());
			writer.WriteEndElement ();

			writer.WriteEndElement ();
		});

		writer.WriteEndElement ();
		writer.WriteEndElement ();
		writer.WriteEndDocument ();

		writer.Flush ();
		writer.Close ();

		XmlLoader.UnLoad (UserPresetFileName.UserCameraPreset.ToString ());

		DebugFileLogger.Log ("End Save");
	}
	#endregion
}
