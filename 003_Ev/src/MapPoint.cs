/*
 * Marks one editable point on a map and manages what hangs off it: a colour material picked by
 * pointMaterialType, a flat textured decal quad, a particle effect and an object prefab, each kept
 * as a child of the point. Init copies settings from MapPointInfo and applies the material. The
 * Update methods destroy the current child and rebuild it: the decal through a coroutine that
 * loads its texture from an asset bundle, the effect and object through coroutines that load a
 * prefab and instantiate a clone. The effect and object fields first hold the loaded prefab and
 * then the clone, and the info fields supply names, offsets, scales, look direction and enabled
 * flags. The view methods switch the marker and children on or off for a display mode and return a
 * position label for points of the shown type.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using System.IO;
using Ev;


/// <summary>
/// tool시에 사용하는 포인트, 출력에 사용하진 않는다.
/// </summary>
public class MapPoint : TreeNode 
{
	/// <summary>
	/// Camera copied by Init; a null camera makes Init stop after storing the id, and Reset and
	/// OnDestroy set it back to null.
	/// </summary>
	[SerializeField]                        ///< @brief Serialize
	private UnityEngine.Camera m_Camera;    ///< Editor동안 사용하는 카메라
	
	/// <summary>
	/// Stays -1 until Init copies the id from MapPointInfo; Reset sets it to 0, not -1.
	/// </summary>
	[SerializeField]                        ///< @brief Serialize
	private int m_ID = -1;                  ///< 번호
	
	/// <summary>
	/// Overwritten by Init from MapPointInfo only when that info carries a camera.
	/// </summary>
	public bool isDraw = true;              ///< 선택 가능 여부
	
	/// <summary>
	/// Decides which of DecalView, EffectView and ObjectView shows this point and its label; the
	/// other two hide it.
	/// </summary>
	private MapPointTypes m_MapPointType;   ///< 포인트 타입

	/// <summary>
	/// Child built by CreateDecalObject; UpdateDecalObject destroys it before building a new one.
	/// </summary>
	private GameObject m_DecalObject;       ///< 데칼 오브젝트
	/// <summary>
	/// Between LoadEffect and CreateCloneEffect this holds the loaded prefab, afterwards the
	/// instantiated clone parented to this point.
	/// </summary>
	private GameObject m_EffectObject;      ///< 이펙트 오브젝트
	/// <summary>
	/// Same two-stage use as the effect field: the loaded prefab first, then the clone made in
	/// LoadObject.
	/// </summary>
	private GameObject m_Object;            ///< 오브젝트
	
	/// <summary>
	/// Filled by LoadTexture; UpdateDecalObjectNow stops if it is still null after loading.
	/// </summary>
	private Texture m_DecalTexture;         ///< 장판에 사용하는 텍스쳐
	
	/// <summary>
	/// Clear sets this and the four info fields below to null, so they must be reassigned before
	/// the Update and view methods read them again.
	/// </summary>
	public MapSpawnInfo mapSpawnInfo = new MapSpawnInfo();      ///< 툴 관리용 변수
	public MapEventInfo mapEventInfo = new MapEventInfo();      ///< 툴 관리용 변수
	public MapDecalInfo mapDecalInfo = new MapDecalInfo();      ///< 툴 관리용 변수
	public MapEffectInfo mapEffectInfo = new MapEffectInfo();   ///< 툴 관리용 변수
	public MapObjectInfo mapObjectInfo = new MapObjectInfo();   ///< 툴 관리용 변수

    /// <summary>
    /// Zero means no group: GetGroupInfo then returns an empty string without looking the id up.
    /// </summary>
    public int groupId;                                         ///< 그룹id
	
	/// <summary>
	/// Indexed by the integer value of pointMaterialType; Init requires at least 11 entries before
	/// applying one.
	/// </summary>
	private Material[] materials;                             ///< 색상별 머터리얼
	[SerializeField]
	private PointMaterialTypes m_PointMaterialType = PointMaterialTypes.None; ///< 포인트 머터리얼 타입
	
	/// <summary>
	/// Start assigns the red-background state to onNormal; Reset replaces the style with a fresh
	/// one and nulls both states.
	/// </summary>
	private GUIStyle m_TextStyle = new GUIStyle();
	private GUIStyleState m_SelectStyleState;
	private GUIStyleState m_NormalStyleState;
	

	/// @brief 길이 수치 정의 enum
	public enum TextRange
	{
		eWidth = 150,
		eHeight = 20
	}
	
	public int id
	{
		get
		{
			return m_ID;
		}
	}
	
	public MapPointTypes mapPointType
	{
		get
		{
			return m_MapPointType;
		}
		set
		{
			m_MapPointType = value;
		}
	}

    public GameObject decalObject
    {
        get
        {
            return m_DecalObject;
        }
        set
        {
            m_DecalObject = value;
        }
    }
    
    public GameObject effectObject
    {
        get
        {
            return m_EffectObject;
        }
        set
        {
            m_EffectObject = value;
        }
    }
    
    public GameObject prbObject
    {
        get
        {
            return m_Object;
        }
        set
        {
            m_Object = value;
        }
    }

    public PointMaterialTypes pointMaterialType
    {
        get
        {
            return m_PointMaterialType;
        }
        set
        {
            m_PointMaterialType = value;
        }
	}
	

	/// <summary>
	/// Builds two 2x2 single-colour textures, red and blue, as label backgrounds, and logs a
	/// missing collider only when running in the map tool.
	/// </summary>
	void Start()
	{
        Collider collider = gameObject.collider;
        if ((null == collider) && MapMgr.instance.isMapTool)
        {
            DebugFileLogger.LogError("null == collider");
        }

        Texture2D redTex = new Texture2D(2, 2);
        Color[] ps = new Color[4];
        for (int i = 0; i != 4; ++i)
            ps[i] = Color.red;
        redTex.SetPixels(ps);
        redTex.Apply();

        Texture2D blueTex = new Texture2D(2, 2);
        Color[] bs = new Color[4];
        for (int i = 0; i != 4; ++i)
            bs[i] = Color.blue;
        blueTex.SetPixels(bs);
        blueTex.Apply();

        m_SelectStyleState = new GUIStyleState();
        m_SelectStyleState.textColor = new Color(255.0F, 255.0F, 255.0F);
        m_SelectStyleState.background = redTex as Texture2D;

        m_NormalStyleState = new GUIStyleState();
        m_NormalStyleState.textColor = new Color(255.0F, 255.0F, 255.0F);
        m_NormalStyleState.background = blueTex as Texture2D;

        m_TextStyle.onNormal = m_SelectStyleState;
	}

	/// <summary>
	/// The id is copied first so it is set even when the info has no camera; without a camera
	/// nothing else is copied and no material is applied.
	/// </summary>
	public void Init(MapPointInfo mapPointInfo)
	{
		this.m_ID = mapPointInfo.id;
			
		if (null == mapPointInfo.camera)
		{
			return;
		}

		this.m_Camera = mapPointInfo.camera;
		this.materials = mapPointInfo.materials;
		this.pointMaterialType = mapPointInfo.pointMaterialType;
        this.isDraw = mapPointInfo.isDraw;
		
		// Returns before UpdateMaterial when fewer than 11 materials are given, but the array is
		// already stored, so a later UpdateMaterial call still uses it under its own bounds check.
		if (mapPointInfo.materials.Length < 11)
		{
			DebugFileLogger.LogError("mapPointInfo.materials.Length < PointMaterialTypes.Max");
			return;
		}
		
		UpdateMaterial();
	}

	/// @brief 오브젝트 해제
	public void Release()
	{
		// Only an effect with a non-empty path is torn down; ReleaseEffect destroys its clone and
		// unloads its asset bundle.
		if (!string.IsNullOrEmpty(mapEffectInfo.path))
		{
			ReleaseEffect(mapEffectInfo.path);
		}
	}

	/// @brief 일련의 for문을 돌린다.
	public override void Clear()
	{
		// Runs the base TreeNode clearing first, then drops this point's own references; the child
		// objects are only forgotten here, not destroyed.
		base.Clear();
		
		this.mapSpawnInfo = null;
		this.mapEventInfo = null;
		this.mapDecalInfo = null;
		this.mapEffectInfo = null;
		this.mapObjectInfo = null;
		
		this.m_DecalObject = null;
		this.m_EffectObject = null;
		this.m_Object = null;
		
		this.m_DecalTexture = null;
	}

	/// @brief  맵을 다시 로드 시키는 기능, 현재 맵위의 포인트들 모두 삭제
	public override void Reset ()
	{
		// Resets the id to 0 and the material type to None and drops camera, materials and label
		// styles, so Init has to run again before the material can be reapplied.
		base.Reset ();
		
		this.m_Camera = null;
		
		this.m_ID = 0;
		this.m_PointMaterialType = PointMaterialTypes.None;
		this.materials = null;
		
		this.m_TextStyle = new GUIStyle();
		this.m_SelectStyleState = null;
		this.m_NormalStyleState = null;
		groupId = 0;
	}

	/// @brief 포인트에 머터리얼 타입안에 있는 머터리얼 변경, 색상만 바뀜
	public void UpdateMaterial()
	{
		// Does nothing until Init has stored a material array. Example: a type whose integer value
		// is 3 with 11 materials uses materials[3]; a value of 11 or more is logged and skipped.
		if (null == materials)
		{
			return;
		}
		
		if (materials.Length <= pointMaterialType.ToInt())
		{
			DebugFileLogger.LogError("pointMaterialType " + pointMaterialType.ToString());
			return;
		}

        // None is sent to slot 0 explicitly, so it always gets the first material whatever its
        // integer value.
        if (pointMaterialType == PointMaterialTypes.None)
        {
            this.gameObject.renderer.material = materials[0];
        }
        else
        {
            this.gameObject.renderer.material = materials[pointMaterialType.ToInt()];
        }
    }
    
	/// @brief 해제
    private void OnDestroy()
    {
		// Drops camera and materials, then runs Clear, which also runs the base clearing.
		this.m_Camera = null;
		this.materials = null;
		
		Clear();
	}
	
	private string GetPositionInfo()
	{
		// Builds a two-line label: the name, then the type with x and z truncated toward zero.
		// Example: a point P1 at (12.7, 0, -3.4) gives P1, a newline, then the type followed by
		// (12, -3 ); height is left out.
		StringBuilder positionInfo = new StringBuilder(gameObject.name);
		positionInfo.Append("\n");
		positionInfo.Append(m_MapPointType);
		positionInfo.Append(" (");
		Vector3 pos = gameObject.transform.position;
		positionInfo.Append(((int)pos.x).ToString());
		positionInfo.Append(", ");
		positionInfo.Append(((int)pos.z).ToString());
		positionInfo.Append(" )");
		
		return positionInfo.ToString();
	}

	private string GetGroupInfo()
	{
		if (0 == groupId)
		{
			return string.Empty;
		}

		// Looks the group up in MapTool; a missing group also gives an empty string.
		MapGroup group = MapTool.instance.GetGroup(groupId);
        if (null == group)
        {
            return string.Empty;
        }

		return group.text;
	}
	
	/// @brief 장판 보기일때
	private string DecalView()
	{
		// Decal view mode: a point of any other type has its marker renderer hidden and its effect
		// emission or object renderer switched off, and gets no label (null).
		MeshRenderer pointRenderer = gameObject.GetComponent<MeshRenderer>();
		if (null == pointRenderer)
		{
			DebugFileLogger.LogError ("null == pointRenderer");
			return null;
		}

		//타입이 장판 보기가 아닐 경우
		if (m_MapPointType != MapPointTypes.DecalPoint)
		{
			//이벤트 포인트를 비활성화 한다
			pointRenderer.enabled = false;

			//장판 포인트를 제외한 다른 것들 검사
			if (m_MapPointType == MapPointTypes.EffectPoint && gameObject.transform.childCount != 0)
			{
				// A non-zero childCount is taken to mean the effect clone is present under this
				// point.
				ParticleSystem effectParticle = effectObject.GetComponent<ParticleSystem>();
				if (null == effectParticle)
				{
					DebugFileLogger.LogError("null == effectParticle");
					return null;
				}
				
				effectParticle.enableEmission = false;
			}
			
			if (m_MapPointType == MapPointTypes.ObjectPoint && gameObject.transform.childCount != 0)
			{
				MeshRenderer objRenderer = prbObject.GetComponent<MeshRenderer>();
				if (null == objRenderer)
				{
					DebugFileLogger.LogError("null == objRenderer");
					return null;
				}
				
				objRenderer.enabled = false;
			}

			return null;
		}

		//장판 포인트의 경우!
		if (m_MapPointType == MapPointTypes.DecalPoint && gameObject.transform.childCount != 0)
		{
			// For a decal point with a child, the decal renderer is only changed when it is off,
			// and then set to mapDecalInfo.enabled; the marker renderer is left as it is and the
			// label carries the decal object's name instead of the type.
			MeshRenderer decalRenderer = decalObject.GetComponent<MeshRenderer>();
			if (null == decalRenderer)
			{
				DebugFileLogger.LogError("null == decalRenderer");
				return null;
			}

			if (decalRenderer.enabled != true)
			{
				decalRenderer.enabled = mapDecalInfo.enabled;
			}
			
			Vector3 pos = gameObject.transform.position;
			StringBuilder decal = new StringBuilder();
						
			decal.Append(gameObject.name);
			decal.Append("\n");
			decal.Append(decalObject.name);
			decal.Append(" (");
			decal.Append(((int)pos.x).ToString());
			decal.Append(", ");
			decal.Append(((int)pos.z).ToString());
			decal.Append(" )");
			
			return decal.ToString();
		}
		
		// A decal point without children gets no label.
		return null;
	}
		
	/// @brief 이펙트 보기일때
	private string EffectView()
	{
		// Effect view mode follows the DecalView pattern: other types are hidden along with their
		// decal or object child, while an effect point with a child gets its marker shown,
		// emission restored from mapEffectInfo.enabled and a label with the effect's name.
		MeshRenderer pointRenderer = gameObject.GetComponent<MeshRenderer>();
		if (null == pointRenderer)
		{
			DebugFileLogger.LogError ("null == pointRenderer");
			return null;
		}

		//타입이 이펙트 보기가 아닐 경우
		if (m_MapPointType != MapPointTypes.EffectPoint)
		{
			//이벤트 포인트를 비활성화 한다
			pointRenderer.enabled = false;

			//이펙트 포인트를 제외한 다른 것들 검사
			if (m_MapPointType == MapPointTypes.DecalPoint && gameObject.transform.childCount != 0)
			{
				MeshRenderer decalREnderer = decalObject.GetComponent<MeshRenderer>();
				if (null == decalREnderer)
				{
					DebugFileLogger.LogError("null == decalREnderer");
					return null;
				}
				
				decalREnderer.enabled = false;
			}
			
			if (m_MapPointType == MapPointTypes.ObjectPoint && gameObject.transform.childCount != 0)
			{
				MeshRenderer objRenderer = prbObject.GetComponent<MeshRenderer>();
				if (null == objRenderer)
				{
					DebugFileLogger.LogError("null == objRenderer");
					return null;
				}
				
				objRenderer.enabled = false;
			}

			return null;
		}

		//이펙트 포인트보기 일 경우
		if (m_MapPointType == MapPointTypes.EffectPoint && gameObject.transform.childCount != 0)
		{
			ParticleSystem effectParticle = effectObject.GetComponent<ParticleSystem>();
			if (null == effectParticle)
			{
				DebugFileLogger.LogError("null == effectParticle");
				return null;
			}

			if (pointRenderer.enabled != true)
			{
				pointRenderer.enabled = true;
			}

			if (effectParticle.enableEmission != true)
			{
				effectParticle.enableEmission = mapEffectInfo.enabled;
			}


			Vector3 pos = gameObject.transform.position;
			StringBuilder effect = new StringBuilder();
			
			effect.Append(gameObject.name);
			effect.Append("\n");
			effect.Append(effectObject.name);
			effect.Append(" (");
			effect.Append(((int)pos.x).ToString());
			effect.Append(", ");
			effect.Append(((int)pos.z).ToString());
			effect.Append(" )");
			
			return effect.ToString();
		}
		
		return null;
	}

	/// @brief npc 보기일때
	private string ObjectView()
	{
		// Object view mode, same pattern: an object point with a child gets its marker shown, the
		// clone's renderer restored from mapObjectInfo.enabled, and a label with the clone's name,
		// which LoadObject set to mapObjectInfo.name.
		MeshRenderer pointRenderer = gameObject.GetComponent<MeshRenderer>();
		if (null == pointRenderer)
		{
			DebugFileLogger.LogError ("null == pointRenderer");
			return null;
		}

		//타입이 npc 보기가 아닐 경우
		if (m_MapPointType != MapPointTypes.ObjectPoint)
		{
			//이벤트 포인트를 비활성화 한다
			pointRenderer.enabled = false;

			//npc 포인트를 제외한 다른 것들 검사
			if (m_MapPointType == MapPointTypes.DecalPoint && gameObject.transform.childCount != 0)
			{
				MeshRenderer decalREnderer = decalObject.GetComponent<MeshRenderer>();
				if (null == decalREnderer)
				{
					DebugFileLogger.LogError("null == decalREnderer");
					return null;
				}
				
				decalREnderer.enabled = false;
			}
			
			if (m_MapPointType == MapPointTypes.EffectPoint && gameObject.transform.childCount != 0)
			{
				ParticleSystem effectParticle = effectObject.GetComponent<ParticleSystem>();
				if (null == effectParticle)
				{
					DebugFileLogger.LogError("null == effectParticle");
					return null;
				}
				
				effectParticle.enableEmission = false;
			}
			return null;
		}

		//npc 포인트보기 일 경우
		if (m_MapPointType == MapPointTypes.ObjectPoint && gameObject.transform.childCount != 0)
		{
			if (pointRenderer.enabled != true)
			{
				pointRenderer.enabled = true;
			}
			
			MeshRenderer objRenderer = prbObject.GetComponent<MeshRenderer>();
			if (null == objRenderer)
			{
				DebugFileLogger.LogError("null == objRenderer");
				return null;
			}

			if (objRenderer.enabled != true)
			{
				objRenderer.enabled = mapObjectInfo.enabled;
			}
			
			Vector3 pos = gameObject.transform.position;
			StringBuilder obj = new StringBuilder();
			
			obj.Append(gameObject.name);
			obj.Append("\n");
			obj.Append(prbObject.name);
			obj.Append(" (");
			obj.Append(((int)pos.x).ToString());
			obj.Append(", ");
			obj.Append(((int)pos.z).ToString());
			obj.Append(" )");
			
			return obj.ToString();
		}
		
		return null;
	}
	
	/// <summary>
	/// Shows everything: the marker renderer is enabled for every type except decal points, then
	/// the one child matching the type is restored from its info's enabled flag. No label is
	/// returned.
	/// </summary>
	private void AllView()
	{
		MeshRenderer pointRenderer = gameObject.GetComponent<MeshRenderer>();
		if (null == pointRenderer)
		{
			DebugFileLogger.LogError ("null == pointRenderer");
			return;
		}
		
		//장판 보기 만 rederer를 띄우지 않아도 된다
		if (m_MapPointType != MapPointTypes.DecalPoint)
		{
			if (pointRenderer.enabled != true)
			{
				pointRenderer.enabled = true;
			}
		}
		
		if (m_MapPointType == MapPointTypes.EffectPoint && null != effectObject)
		{
			ParticleSystem effectParticle = null;
			// Emission is restored only when the effect clone has no children; with children the
			// particle systems are collected but left unchanged.
			if (effectObject.transform.childCount == 0)
			{
				effectParticle = effectObject.GetComponent<ParticleSystem>();
				if (null == effectParticle)
				{
					DebugFileLogger.LogError("null == effectParticle");
					return;
				}
				
				if (effectParticle.enableEmission != true)
				{
					if (null != effectObject)
					{
						effectParticle.enableEmission = mapEffectInfo.enabled;
					}
				}
			}
			else
			{
				ParticleSystem[] effectParticles = new ParticleSystem[effectObject.transform.childCount];
				effectParticles = effectObject.GetComponentsInChildren<ParticleSystem>();
				if (null == effectParticles)
				{
					DebugFileLogger.LogError("effectParticles == null");
					return;
				}
			}
			
			return;
		}
		
		if (m_MapPointType == MapPointTypes.DecalPoint && null != decalObject)
		{
			MeshRenderer decalRenderer = decalObject.GetComponent<MeshRenderer>();
			if (null == decalRenderer)
			{
				DebugFileLogger.LogError("null == decalREnderer");
				return;
			}
			
			if (decalRenderer.enabled != true)
			{
				decalRenderer.enabled = mapDecalInfo.enabled;
			}

			return;
		}
		
		if (m_MapPointType == MapPointTypes.ObjectPoint && null != prbObject)
		{
			MeshRenderer objRenderer = prbObject.GetComponent<MeshRenderer>();
			if (null == objRenderer)
			{
				DebugFileLogger.LogError("null == objRenderer");
				return;
			}
			
			if (objRenderer.enabled != true)
			{
				objRenderer.enabled = mapObjectInfo.enabled;
			}

			return;
		}
	}

	/// @brief 장판
	public void UpdateDecalObject()
	{
		// textureScale is a string read with float.Parse, which throws on text that is not a
		// number; a zero or negative scale is logged and nothing is rebuilt, so the old decal
		// stays.
		if (float.Parse(mapDecalInfo.textureScale) < Mathf.Epsilon)
		{
			DebugFileLogger.LogError ("float.Parse(mapDecalInfo.textureScale) < Mathf.Epsilon");
			return;
		}
		
		// The old decal is unparented and destroyed immediately before the new one is built.
		if (null != m_DecalObject)
		{
			m_DecalObject.transform.parent = null;
			DestroyImmediate(m_DecalObject);
			m_DecalObject = null;
		}
		
		// The rebuild runs as a coroutine because the texture comes from an asset bundle load.
		this.StartCoroutineEx("UpdateDecalObjectNow");
	}
	
	IEnumerator UpdateDecalObjectNow()
	{
		// Builds the quad first, then turns it about Y by the angle Map.GetRotation gives for
		// lookType, keeping its other angles.
		m_DecalObject = CreateDecalObject(mapDecalInfo.name);
		if (null == m_DecalObject)
		{
			DebugFileLogger.LogError("Maybe memory error");
			yield break;
		}

		Vector3 rotation = Map.GetRotation(mapDecalInfo.lookType);
		Vector3 decalRotation = m_DecalObject.transform.localEulerAngles;
		decalRotation.y = rotation.y; 
		decalObject.transform.localEulerAngles = decalRotation;
		
		m_DecalObject = decalObject;
		
		// With an empty path the quad stays active but gets no material of its own.
		if (mapDecalInfo.path.Length == 0)
		{
			DebugFileLogger.LogError("mapDecalInfo.path.Length == 0");
			yield break;
		}
		
		// Waits for LoadTexture to finish so m_DecalTexture is filled before it is checked.
		yield return this.StartCoroutineEx("LoadTexture", new object[] { mapDecalInfo.path });
		
		if (null == m_DecalTexture)
		{
			DebugFileLogger.LogError("null == m_DecalTexture");
			yield break;
		}
		
		Material newMaterial = GetDecalMaterial(m_DecalTexture);
		if (null == newMaterial)
		{
			DebugFileLogger.LogError("null == newMaterial");
			yield break;
		}
		
		// The active state follows mapDecalInfo.enabled only once a material is set; the early
		// exits above leave the quad active.
		m_DecalObject.renderer.material = newMaterial;
		m_DecalObject.SetActive(mapDecalInfo.enabled);
	}
	
	private Material GetDecalMaterial(Texture mainTexture)
	{
		// Wraps the texture in a new material using the Unlit/Transparent shader, so the decal
		// ignores lighting and can use the texture's alpha.
		Material newMaterial = new Material(Shader.Find("Unlit/Transparent"));
		if (null == newMaterial)
		{
			DebugFileLogger.Log("null == newMaterial2");
			return null;
		}
		
		newMaterial.mainTexture = mainTexture;
		
		return newMaterial;
	}

	private GameObject CreateDecalObject(string decalObjectName)
	{
		// An empty name aborts with null; the caller passes mapDecalInfo.name, which also names
		// the new object.
		if (decalObjectName.Length == 0)
		{
			DebugFileLogger.LogError ("name nothing. - " + mapDecalInfo.name + " " + name);
			return null;
		}

		GameObject newObject = new GameObject(mapDecalInfo.name);
		// Kept inactive while the mesh is built and activated at the end.
		newObject.SetActive(false);
			
		if (null == newObject)
		{
			DebugFileLogger.LogError("Maybe memory error");
			return null;
		}

		// Placed first at the point's world position with no rotation and unit scale, then
		// reparented below.
		newObject.layer = LayerMask.NameToLayer("Decal");
		newObject.transform.parent = null;
		newObject.transform.position = transform.position;
		newObject.transform.rotation = Quaternion.identity;
		newObject.transform.localScale = Vector3.one;
		
		
		newObject.AddComponent(typeof(MeshFilter));		
		Mesh decalObjectMesh = new Mesh();
		decalObjectMesh.name = "DecalObjectMesh";
		
		// Two points along X, each split into two vertices along Z, make one square of side
		// textureScale on the XZ plane. Example with scale 2: points (1,0,0) and (-1,0,0) give
		// vertices (1,0,1), (1,0,-1), (-1,0,1), (-1,0,-1).
		int nVertNum = 2;
		Vector3 worldPoint = Vector3.zero;//말 그대로 decal 데이터가 가지는 시점의 지점.. 만들어지는 기준점이래는데..
		float offset = float.Parse(mapDecalInfo.textureScale);
		Vector3[] points = new Vector3[] {
			new Vector3(worldPoint.x + (offset * 0.5f), 0f, 0f),//첫 꼭지점을 기준으로 좌우로 offset의 크기만가지게 한다
			new Vector3(worldPoint.x - (offset * 0.5f), 0f, 0f),
		};
		
		Vector3[] vertices = new Vector3[nVertNum * 2];
		Vector2[] uv = new Vector2[nVertNum * 2];
		// (nVertNum - 1) * 6 gives six indices, two triangles, for the single quad.
		int[] triangles = new int[(nVertNum - 1) * 6];
		Color[] colors = new Color[nVertNum * 2];
		
		Color white = new Color(1, 1, 1, 1);
		
		for (int i = 0; i < nVertNum; i++)
		{
			Vector3 p = points[i];
			vertices[i * 2] = p + Vector3.forward * (offset * 0.5f);//앞뒤로 좌우로, 장판의 좌우 한 줄 길이가 offset인셈이다.
			vertices[i * 2 + 1] = p - Vector3.forward * (offset * 0.5f);
			colors[i * 2] = colors[i * 2 + 1] = white;
			// Integer division gives uvI 0 for i = 0 and 1 for i = 1, so the UVs are (0,0), (0,1),
			// (1,0), (1,1) and the texture spans the quad once.
			int uvI = (i + 1) / 2;
			uv[i * 2] = new Vector2(uvI , 0);//위치에 따라 유비에스를 맞춰주는데 참 잘도 맞춰주누굴 좌우로만 크기넓히는 스윙은 없을까?
			uv[i * 2 + 1] = new Vector2(uvI, 1);
			
			// Only i = 1 writes indices, giving triangles 0,1,2 and 3,2,1.
			if (i > 0)
			{	
				//왼쪽위 오른쪽 위 왼쪽 아래로 순서대로 첫번째 트라이앵글 도형을 구성하게끔 하는것
				triangles[(i - 1) * 6		] = i * 2 - 2;
				triangles[(i - 1) * 6 + 1	] = i * 2 - 1;
				triangles[(i - 1) * 6 + 2	] = i * 2;
				//오 른쪽 아래로 순서대로 두번째 트라이앵글 도형
				triangles[(i - 1) * 6 + 3	] = i * 2 + 1;
				triangles[(i - 1) * 6 + 4	] = i * 2;
				triangles[(i - 1) * 6 + 5	] = i * 2 - 1;
			}
		}
		
		// Vertices are assigned before triangles because Unity checks triangle indices against the
		// current vertex count.
		decalObjectMesh.Clear();
		decalObjectMesh.vertices = vertices;
		decalObjectMesh.colors = colors;
		decalObjectMesh.uv = uv;
		decalObjectMesh.triangles = triangles;
		decalObjectMesh.RecalculateNormals();
		
		MeshFilter decalObjectMeshFilter = newObject.GetComponent<MeshFilter>();
		if (decalObjectMeshFilter == null)
		{
			DebugFileLogger.LogError("decalObjectMeshFilter == null");
			return null;
		}
		
		decalObjectMeshFilter.mesh = decalObjectMesh; //데이터 만들어진 오브젝트에 메시 필터..에 대한 데이터를 넣어준다.....
		
		// Once parented, localPosition places the quad at mapDecalInfo.offset relative to the
		// point, replacing the world position set earlier.
		newObject.transform.parent = this.gameObject.transform;
		newObject.transform.localPosition = mapDecalInfo.offset;
		newObject.SetActive(true);
		
		return newObject;
	}
	
	private IEnumerator LoadTexture(string path)
	{
		// Bundle and asset names come from the file name without extension. Example: path
		// textures/floor01.png loads asset floor01 from bundle map_dct_floor01.
		string onlyFileName = Path.GetFileNameWithoutExtension(path);
		string assetBundleName = "map_dct_" + onlyFileName;
		
		yield return new WaitForLoadAssetBundle(assetBundleName, onlyFileName, typeof(Texture));
		
		// The as cast leaves the field null when the asset is not a Texture, which the caller
		// checks.
		m_DecalTexture = AssetBundleMgr.instance.GetAsset(assetBundleName, onlyFileName, typeof(Texture)) as Texture;
	}

	/// @brief 이펙트
	public void UpdateEffectObject()
	{
		//이펙트가 갱신될 때마다 오브젝트를 제거한다.
		if (null != m_EffectObject)
		{
			// The old clone is destroyed at once rather than at frame end, so the new load starts
			// with no old effect under the point.
			m_EffectObject.transform.parent = null;
			// Only the instantiated clone is destroyed; the loaded prefab asset is never destroyed.
			DestroyImmediate(m_EffectObject);
			m_EffectObject = null;
		}
		
		//오브젝트를 갱신한다
		UpdateEffectObjetNow();
	}

	private void UpdateEffectObjetNow()
	{
		// Effects are loaded only outside the map tool; inside it UpdateEffectObject just removes
		// the old effect.
		if (false == MapMgr.instance.isMapTool)
		{
			this.StartCoroutineEx("LoadEffect", new object[] { mapEffectInfo.path });
		}
	}

	/// @brief 이펙트 복제품 생성
	private void CreateCloneEffect()
	{
        //오브젝트의 클론을 생성, 프리팹으로부터 이펙트 생성
        GameObject newEffect = (GameObject)Object.Instantiate(m_EffectObject);
		// Runs after LoadEffect, while m_EffectObject still holds the loaded prefab.
		if (null == newEffect)
		{
			DebugFileLogger.LogError("effectObject == null");
			return;
		}
		
		// A prefab with no children carries its particle system on the root, which
		// GetComponentsInChildren below also returns.
		
		ParticleSystem[] newEffectParticles = new ParticleSystem[newEffect.transform.childCount];
		newEffectParticles = newEffect.GetComponentsInChildren<ParticleSystem>();		
		// Iterates over every particle system found on the clone and its nested children.
		for (int i = 0; i < newEffectParticles.Length; i++)
		{
			// Each particle system takes the loop flag from mapEffectInfo.loop.
			newEffectParticles[i].loop = mapEffectInfo.loop;
			newEffectParticles[i].gameObject.layer = LayerMask.NameToLayer("Effect");
		}

		newEffect.name = mapEffectInfo.name;
		newEffect.layer = LayerMask.NameToLayer("Effect");
		
		// Scale is set before parenting; assigning transform.parent keeps world scale, so on a
		// scaled point the resulting local scale differs from mapEffectInfo.scale.
		newEffect.transform.parent = null;
		newEffect.transform.position = transform.position;
		newEffect.transform.rotation = Quaternion.identity;
		newEffect.transform.localScale = mapEffectInfo.scale;

		// 부모자식 관계 형성(새로 만든 이펙트 오브젝트가 포인트의 자식이 된다.)
		newEffect.transform.parent = this.gameObject.transform;

        // 생성된 이펙트 오브젝트의 위치를 포인트의 로컬 좌표계에서 오프셋 값만큼 상대적으로 이동시킨다.
		newEffect.transform.localPosition = mapEffectInfo.offset;
		
		// 오브젝트의 좌우회전을 맞춰준다.
        Vector3 rotation = Map.GetRotation(mapEffectInfo.lookType);
		// Only the Y angle is replaced, taken from Map.GetRotation for lookType.
		Vector3 effectRotation = newEffect.transform.localEulerAngles;
		effectRotation.y = rotation.y;
		newEffect.transform.localEulerAngles = effectRotation;
		
		// 새로 만든 이펙트 오브젝트를 멤버 변수에 대입.
		this.m_EffectObject = newEffect;
        
		// From here on m_EffectObject is the clone, which ReleaseEffect and UpdateEffectObject
		// destroy.
		if (null != m_EffectObject)
		{
			m_EffectObject.SetActive(mapEffectInfo.enabled);
		}
	}
	
	private IEnumerator LoadEffect(string path)
	{
		// Loads a GameObject prefab from bundle eff_ plus the file name without extension, e.g.
		// fx/fire.prefab gives bundle eff_fire and asset fire, then clones it.
		string onlyFileName = Path.GetFileNameWithoutExtension(path);
		string assetBundleName = "eff_" + onlyFileName;
		
		yield return new WaitForLoadAssetBundle(assetBundleName, onlyFileName, typeof(GameObject));		
		m_EffectObject = AssetBundleMgr.instance.GetAsset(assetBundleName, onlyFileName, typeof(GameObject)) as GameObject; 
		
		CreateCloneEffect();
	}
	
	private void ReleaseEffect(string path)
	{
		// An empty path or file name returns without destroying anything.
		if (string.IsNullOrEmpty(path))
		{
			return;
		}

		string onlyFileName = Path.GetFileNameWithoutExtension(path);
		if (string.IsNullOrEmpty(onlyFileName))
		{
			return;
		}

		// The clone is destroyed before the bundle is unloaded; the bundle name is built the same
		// way as in LoadEffect.
		if (null != m_EffectObject)
		{
			DestroyImmediate(m_EffectObject);
			m_EffectObject = null;
		}

		//에셋풀링
		AssetBundleMgr.instance.UnLoad(string.Format("eff_{0}", onlyFileName));
		
	}
	
	/// @brief npc오브젝트
	public void UpdateObject()
	{
		//오브젝트가 갱신될 때마다 오브젝트를 제거한다.
		if (null != m_Object)
		{
			// DestroyImmediate with true also permits destroying asset objects, unlike the effect
			// path, which uses the default.
			m_Object.transform.parent = null;
			DestroyImmediate(m_Object, true);
			m_Object = null;
		}
		
		UpdateObjetNow();
	}
	
	private void UpdateObjetNow()
	{
		// Like effects, objects are loaded only outside the map tool.
		if (false == MapMgr.instance.isMapTool)
		{
			this.StartCoroutineEx("LoadObject", new object[] { mapObjectInfo.path });
		}
	}

	/// <summary>
	/// Clones m_Object under the point with name, offset, scale and Y rotation from mapObjectInfo,
	/// then keeps the clone in m_Object; LoadObject repeats these steps inline.
	/// </summary>
	private void CreateCloneObject()
	{
        //오브젝트의 클론을 생성, 프리팹으로부터 오브젝트 생성
        GameObject newObject = (GameObject)Object.Instantiate(m_Object);
		newObject.transform.parent = this.gameObject.transform;
		// Only the clone's root gets the WorldMap layer; its children keep their own.
		newObject.layer = LayerMask.NameToLayer("WorldMap");
		
		newObject.name = mapObjectInfo.name;
		newObject.transform.localPosition = mapObjectInfo.offset;
		newObject.transform.localScale = mapObjectInfo.scale;
		
		//오브젝트의 좌우회전을 맞춰준다.
		Vector3 rotation = Map.GetRotation(mapObjectInfo.lookType);
		Vector3 objRotation = newObject.transform.localEulerAngles;
		objRotation.y = rotation.y;
		newObject.transform.localEulerAngles = objRotation;
	
		this.m_Object = newObject;
		
		if (null != m_Object)
		{
			m_Object.SetActive(mapObjectInfo.enabled);
		}
	}
	
	private IEnumerator LoadObject(string path)
	{
		string onlyFileName = Path.GetFileNameWithoutExtension(path);
		string assetBundleName = "map_obj_" + onlyFileName;
		
		yield return new WaitForLoadAssetBundle(assetBundleName, onlyFileName, typeof(GameObject));
		m_Object = AssetBundleMgr.instance.GetAsset(assetBundleName, onlyFileName, typeof(GameObject)) as GameObject; 

        //오브젝트의 클론을 생성, 프리팹으로부터 오브젝트 생성
        GameObject newObject = (GameObject)Object.Instantiate(m_Object);
		// Parented before offset and scale are set, so both are relative to the point.
		newObject.transform.parent = this.gameObject.transform;
		newObject.layer = LayerMask.NameToLayer("WorldMap");
		
		newObject.name = mapObjectInfo.name;
		newObject.transform.localPosition = mapObjectInfo.offset;
		newObject.transform.localScale = mapObjectInfo.scale;
		
		//오브젝트의 좌우회전을 맞춰준다.
		Vector3 rotation = Map.GetRotation(mapObjectInfo.lookType);
		Vector3 objRotation = newObject.transform.localEulerAngles;
		objRotation.y = rotation.y;
		newObject.transform.localEulerAngles = objRotation;
	
		// m_Object switches from the loaded prefab to the clone, which UpdateObject later
		// destroys.
		this.m_Object = newObject;
		
		if (null != m_Object)
		{
			m_Object.SetActive(mapObjectInfo.enabled);
		}
	}
}
