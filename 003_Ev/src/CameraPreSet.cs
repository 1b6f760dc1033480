/*
 * Moves one camera around a target object in one of three modes set by ChangeCamera: a fixed
 * offset (static), an orbit at an absolute yaw (dynamic), or an orbit relative to the target's
 * facing (stay). LateUpdate picks the mode each frame. While the input mode is Lerp, every mode
 * runs LerpCamera instead, which blends from the pose captured at the request (slot 0) to the
 * preset pose (slot 1) and then switches input to Free. SetDynamicInfo turns the slot-1 pose into
 * the distance, height and yaw in m_DynamicMoveInfo. Drag and pinch gestures then change those
 * values, and the orbit modes read them.
 */
using UnityEngine;
using System;  

using System.Collections.Generic;

/// <summary>
/// Live orbit values used by the dynamic and stay modes. height, rotation and distance are
/// rewritten by SetDynamicInfo, InitStayPosition and the gestures. The Min and Max fields bound
/// pinch and vertical drag. The damping fields are multiplied by Time.deltaTime to get per-frame
/// blend factors.
/// </summary>
[System.Serializable]
public class DynamicMoveInfoPreSet
{
	public float height = 0f;
	public float rotation = 0f;
	public float heightMin = 0f;
	public float distance = 1f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	public float vectorDamping = 1.0f;
	public float roundSpeedX = 5.0f;
	public float roundBreak = 10.0f;
	public float heightMax = 10.0f;
	public float distanceMin = 1.0f;
	public float distanceMax = 10.0f;
}

/// <summary>
/// Saved orbit for stay mode. It is copied into the live values when stay mode starts, and copied
/// back from them on every stay frame, so a later return to stay resumes where the last one ended.
/// </summary>
[System.Serializable]
public class StayMoveInfoPreSet
{
	public float height = 0f;
	public float rotation = 0f;
	public float distance = 1f;
	public float vectorDamping = 1.0f;
}

/// <summary>
/// Request passed to ChangeCamera. lerpTime divides deltaTime in LerpCamera, so with a positive
/// frame time a value of 0 gives infinity, which Clamp01 turns into 1, and the camera jumps to the
/// preset in one frame.
/// </summary>
[System.Serializable]
public class RequestPresetCameraInfo
{
	public float lerpTime = 0f;
	public CameraInputMode cameraInputMode;
	public string cameraPresetName = string.Empty;
	public CameraMode cameraMode = CameraMode.Static;
}

public class CameraPreSet : MonoBehaviour
{
	public GameObject m_Target = null;
	/// <summary>
	/// Added to the target's y in static mode to get the point the camera looks at.
	/// </summary>
	[SerializeField]
	private float m_Height = 2.4f; 
	/// <summary>
	/// Added to the target position in GetDynamicLook before the height-based lift.
	/// </summary>
	public Vector3 m_LookOffset = new Vector3( 0, 0.8f, 0 );

	CameraInputMode m_CameraInputMode = CameraInputMode.None;
	CameraMode m_CameraMode = CameraMode.Static;

	[Serializable]
	public class CameraLerpInfo
	{
		public Vector3 pos = Vector3.zero;
		public Vector3 rot = Vector3.zero;
	};

	/// <summary>
	/// Index 0 is the start pose of a blend and index 1 the end pose. Both entries are created in
	/// Start, so ChangeCamera and the modes need Start to have run first.
	/// </summary>
	CameraLerpInfo[] m_CameraLerpInfo = new CameraLerpInfo[2];

	/// <summary>
	/// Blend progress from 0 to 1. ChangeCamera resets it, and LerpCamera advances and clamps it.
	/// </summary>
	float m_CameraLerpValue = 0f;
	public bool cameraFreeMode = false;
	public bool m_StopCamera = false;

	private Vector3 originPosition;
	private Quaternion originRotation;
	public float shake_decay;
	public float shake_intensity;

	/// <summary>
	/// Chooses how ChangeCamera reads a preset point. When false, the point's position and rotation
	/// are used as world values. When true, they are taken relative to the target's transform and
	/// yaw.
	/// </summary>
	[SerializeField]
	private bool m_LorpStayMode = false;

	[SerializeField]
	private DynamicMoveInfoPreSet m_DynamicMoveInfo = new DynamicMoveInfoPreSet();
	[SerializeField]
	private StayMoveInfoPreSet m_StayMoveInfo = new StayMoveInfoPreSet();
	[SerializeField]
	public float sensitivity = 0.3f;		//카메라 회전시 감도

	public Vector3 InitCameraposition = new Vector3(2f, 3f, 2f);
	public Vector3 InitCamerarotation = new Vector3(0f, 0f, 0f);
	float m_CameraLerpTime = 1.0f;
	string m_CameraPresetName = string.Empty;

    PreSetInfo m_PreSetInfo = new PreSetInfo();

    public float smoothOrbitSpeed = 4f;
    private float m_yaw = 0f;
    private float m_Pitch = 0f;

	Vector3 m_TargetPos = Vector3.zero;

    private static CameraPreSet s_instance = null;
	public static CameraPreSet instance
	{
		get
		{
			return s_instance;
		}
	}

	void Awake()
	{
		s_instance = this;
	}

	void OnDestroy()
	{
		s_instance = null;
	}

	void OnApplicationQuit()
	{
		s_instance = null;
	}

	/// <summary>
	/// Creates both lerp slots and seeds m_yaw and m_Pitch from the camera's current angles, so
	/// free orbit eases from the current view. m_Target must already be assigned here.
	/// </summary>
	void Start()
	{
		m_CameraLerpValue = 0f;
		InstallGestureRecognizers();

		for(int i = 0; i < 2; ++i)
		{
			m_CameraLerpInfo[i] = new CameraLerpInfo();
		}

        var euler = transform.eulerAngles;
        m_yaw = euler.y;
        m_Pitch = euler.x;

        m_TargetRotate = m_Target.transform.eulerAngles.y;
    }

	/// <summary>
	/// Reuses recognizers on this object whose event message names match the OnDrag and OnPinch
	/// handlers below. It adds a new recognizer only when no match is found.
	/// </summary>
	void InstallGestureRecognizers()
	{
        var recognizers = new List<GestureRecognizer>( GetComponents<GestureRecognizer>() );
        DragRecognizer dragRecognizer = recognizers.Find( r => r.EventMessageName == "OnDrag" ) as DragRecognizer;
        PinchRecognizer pinchRecognizer = recognizers.Find( r => r.EventMessageName == "OnPinch" ) as PinchRecognizer;

		if(!dragRecognizer)
		{
			dragRecognizer = gameObject.AddComponent<DragRecognizer>();
			dragRecognizer.RequiredFingerCount = 1;
			dragRecognizer.IsExclusive = true;
			dragRecognizer.MaxSimultaneousGestures = 1;
			dragRecognizer.SendMessageToSelection = GestureRecognizer.SelectionType.None;
		}

        if (!pinchRecognizer)
		{
			pinchRecognizer = gameObject.AddComponent<PinchRecognizer>();
        }
	}

	public void Clear()
	{
	}

	/// <summary>
	/// After the null check, this only recomputes the orbit values from the current end slot. The
	/// point's own data is not read.
	/// </summary>
	public void SetCameraPosition(MapInfo.Info.Point cameraPoint)
	{
		if (null == cameraPoint)
		{
			DebugFileLogger.LogError("null == cameraPoint");
			return;
		}

		SetDynamicInfo();
	}

	void LateUpdate()
	{
		// Leaving stay mode clears the flag, so the next entry into stay reloads the saved stay
		// orbit.
		if (m_CameraMode != CameraMode.Stay)
			m_InitStay = false;
		bool result = m_CameraMode == CameraMode.Dynamic ? OnDynamicMode() :
			m_CameraMode == CameraMode.Stay ? OnStayMode() : OnStaticMode();
	}

	/// <summary>
	/// Stores the request, then fills the end slot from the named preset. The mode fields change
	/// before either early return. A Free request returns without touching the slots or the blend
	/// progress. An empty name logs an error and leaves the old blend data in place.
	/// </summary>
	public void ChangeCamera(RequestPresetCameraInfo requestCameraInfo)
	{
		if (null == requestCameraInfo)
		{
			DebugFileLogger.LogError("null == requestCameraInfo");
			return;
		}

		m_CameraInputMode = requestCameraInfo.cameraInputMode;
		m_CameraMode = requestCameraInfo.cameraMode;
		m_CameraLerpTime = requestCameraInfo.lerpTime;
		m_CameraPresetName = requestCameraInfo.cameraPresetName;

		if(requestCameraInfo.cameraInputMode == CameraInputMode.Free)
		{
			return;
		}

		if (0 == m_CameraPresetName.Length)
		{
			DebugFileLogger.LogError("m_CameraPresetName.Length == 0");
			return;
		}

		m_CameraLerpValue = 0f;

        if( false == m_LorpStayMode )
        {
            if (false == string.IsNullOrEmpty(m_CameraPresetName))
            {
                // Copies the position and rotation of any preset point whose name matches into the
                // end slot.
                m_PreSetInfo.info.points.Each(x =>
                {
                    if (x.Value.name == m_CameraPresetName)
                    {
                        m_CameraLerpInfo[1].pos = x.Value.position;
                        m_CameraLerpInfo[1].rot = x.Value.rotation;
                    }
                });
            }

            // For the StaticPoint preset name, the point with key 1 is used and overrides any name
            // match found above.
            if (m_CameraPresetName == PresetCameraInfo.StaticPoint.ToString())
            {
                m_PreSetInfo.info.points.Each(x =>
                {
                    if (x.Key == 1)
                    {
                        m_CameraLerpInfo[1].pos = x.Value.position;
                        m_CameraLerpInfo[1].rot = x.Value.rotation;
                    }
                });
            }
        }
        else
        {
            if( false == string.IsNullOrEmpty(m_CameraPresetName) )
            {
                m_PreSetInfo.info.points.Each( x =>
                {
                    if( x.Value.name == m_CameraPresetName )
                    {
                        // TransformPoint turns the stored offset from target-local space into
                        // world space. The yaw is added to the target's yaw, so a stored 30° with
                        // the target facing 90° gives 120°.
                        var targetPos = m_Target.transform.TransformPoint( x.Value.position);
                        var targetRot = new Vector3( x.Value.rotation.x,x.Value.rotation.y + m_Target.transform.eulerAngles.y, x.Value.rotation.z);

                        DebugFileLogger.Log("_Target.transform.rotation.y " + m_Target.transform.eulerAngles.y);
                        DebugFileLogger.Log(targetRot);

                        m_CameraLerpInfo[1].pos = targetPos;
                        m_CameraLerpInfo[1].rot = targetRot;
                    }
                } );
            }
        }

		// The start slot is taken from the camera's current pose after the end slot is chosen.
		// SetDynamicInfo then aims the orbit at the end pose, so the orbit continues from it once
		// the blend ends.
		m_CameraLerpInfo[0].pos = transform.position;
		m_CameraLerpInfo[0].rot = transform.localEulerAngles;

		SetDynamicInfo();
	}

	bool OnStaticMode()
	{
		//	Lerp모드일때는 패스
		if(m_CameraInputMode == CameraInputMode.Lerp)
			return 	LerpCamera();

		//Lerp 모드 아닐때는 라인 캠모드에서 initialize한 position으로 
		m_TargetPos = m_Target.transform.position;
		// Example: target at the origin with the default height and offset gives a look point of
		// (0, 2.4, 0) and a camera at (2, 5.4, 2).
		m_TargetPos.y += m_Height;
		transform.position = m_TargetPos + InitCameraposition;
		transform.LookAt(m_TargetPos);

		// Writing the pose back every frame keeps the end slot and the orbit values matched to the
		// static view. With the example above, the distance becomes √8 ≈ 2.83 and the height 5.4.
		m_CameraLerpInfo[1].pos = transform.position;
		m_CameraLerpInfo[1].rot = transform.localEulerAngles;
		SetDynamicInfo();

		return true;
	}

	bool OnDynamicMode()
	{
		if(m_CameraInputMode == CameraInputMode.Lerp)
			return LerpCamera();

        var wantedRotationAngle = transform.eulerAngles.y;

			// The drag-controlled yaw replaces the camera's own yaw read just above.
			wantedRotationAngle = m_DynamicMoveInfo.rotation;

        // GetDynamicPosition eases toward this yaw and height instead of jumping to them.
        transform.position = GetDynamicPosition(m_Target, wantedRotationAngle);


        // Free mode eases yaw and pitch toward the drag-controlled rotation and height instead of
        // aiming at the target. It feeds the height value in as a pitch angle in degrees.
        if (cameraFreeMode)
        {
            m_yaw = Mathf.Lerp(m_yaw, m_DynamicMoveInfo.rotation, Time.deltaTime * smoothOrbitSpeed);
            m_Pitch = Mathf.LerpAngle(m_Pitch, m_DynamicMoveInfo.height, Time.deltaTime * smoothOrbitSpeed);
            transform.rotation = Quaternion.Euler(m_Pitch, m_yaw, 0);
        }
        else
        {
            transform.LookAt(GetDynamicLook(m_Target));
        }

		return true;
	}

	void InitStayPosition()
	{
		// Restores the orbit saved by the last stay frame into the live values.
		m_DynamicMoveInfo.distance = m_StayMoveInfo.distance;
		m_DynamicMoveInfo.rotation = m_StayMoveInfo.rotation;
		m_DynamicMoveInfo.height = m_StayMoveInfo.height;
		m_InitStay = true;
	}

	bool m_InitStay = false;

	bool OnStayMode()
	{
		if(m_CameraInputMode == CameraInputMode.Lerp)
			return LerpCamera();
		if(!m_InitStay)
		{
			InitStayPosition();
		}
		
		var wantedRotationAngle = m_DynamicMoveInfo.rotation;

		transform.position = GetStayPosition(m_Target, wantedRotationAngle);

        transform.LookAt(GetDynamicLook(m_Target));
        SetStayInfo();
		return true;
	}

	/// <summary>
	/// Places the camera behind the target along the target's own forward, turned by the given yaw,
	/// at the live height above the target. Example: target at the origin facing +z, yaw 0,
	/// distance 3, height 2 gives a goal of (0, 2, −3). The camera then slerps from its current
	/// position with factor vectorDamping × deltaTime.
	/// </summary>
	Vector3 GetStayPosition( GameObject target, float wantedRotationAngle )
	{
		if( null == target )
		{
			return Vector3.zero;
		}

		var wantedHeight	= target.transform.position.y + m_DynamicMoveInfo.height;		// calculate wanted height
		var currentPosition = transform.position;

		Quaternion rotationQuaternion = Quaternion.Euler(0, wantedRotationAngle, 0);
		Vector3 newPos = target.transform.position;
		newPos -= rotationQuaternion * target.transform.forward * Mathf.Abs(m_DynamicMoveInfo.distance);
		newPos = new Vector3(newPos.x, wantedHeight, newPos.z);
        newPos = Vector3.Slerp(currentPosition, newPos, m_DynamicMoveInfo.vectorDamping * Time.deltaTime);

        return newPos;
    }

    void SetStayInfo()
    {
        m_StayMoveInfo.distance = m_DynamicMoveInfo.distance;
        m_StayMoveInfo.rotation = m_DynamicMoveInfo.rotation;
        m_StayMoveInfo.height = m_DynamicMoveInfo.height;
    }

    /// <summary>
    /// Each call adds deltaTime / lerpTime, so a 2-second blend at 60 fps takes about 120 frames.
    /// Position blends linearly. Each Euler component uses LerpAngle, which takes the short way
    /// round, so 350° to 10° passes through 0°.
    /// </summary>
    bool LerpCamera()
	{
		if(m_CameraLerpValue < 2f)
		{
			m_CameraLerpValue += Time.deltaTime / m_CameraLerpTime;
		}
		m_CameraLerpValue = Mathf.Clamp01(m_CameraLerpValue);

		var firstAngle = m_CameraLerpInfo[0].rot;
		var endAngle = m_CameraLerpInfo[1].rot;
		firstAngle.y = endAngle.y = 0;
		var nextPos = Vector3.Lerp(m_CameraLerpInfo[0].pos, m_CameraLerpInfo[1].pos, m_CameraLerpValue);
		float x;
		float y;
		float z;
		x = Mathf.LerpAngle(m_CameraLerpInfo[0].rot.x, m_CameraLerpInfo[1].rot.x, m_CameraLerpValue);
		y = Mathf.LerpAngle(m_CameraLerpInfo[0].rot.y, m_CameraLerpInfo[1].rot.y, m_CameraLerpValue);
		z = Mathf.LerpAngle(m_CameraLerpInfo[0].rot.z, m_CameraLerpInfo[1].rot.z, m_CameraLerpValue);
		var nextRot = new Vector3(x, y, z);
		transform.position = nextPos;
		transform.localEulerAngles = nextRot;
		// After Clamp01 the value is at most 1, so the blend ends once 1 - value drops below
		// float.Epsilon, that is when the value has reached 1.
		if(1.0f - m_CameraLerpValue < float.Epsilon)
		{
			// Switching to Free ends the blend. From the next frame the current mode's normal
			// behaviour runs, starting from the orbit values set here.
			m_CameraInputMode = CameraInputMode.Free;
			SetDynamicInfo();
		}

		return true;
	}

	/// <summary>
	/// Distance is measured on the horizontal plane only. Height takes the end slot's y unchanged,
	/// and yaw takes the end slot's y rotation. Example: target at the origin and end position (3,
	/// 2, 4) give distance 5 and height 2.
	/// </summary>
	void SetDynamicInfo()
	{
        // y축은 0으로 만들어서 거리만큼에 값만 남기
        var firstPos = m_Target.transform.position;
        var secondPos = m_CameraLerpInfo[1].pos;
        firstPos.y = secondPos.y = 0;
        m_DynamicMoveInfo.distance = Vector3.Distance(firstPos, secondPos);
		m_DynamicMoveInfo.height = m_CameraLerpInfo[1].pos.y;
		m_DynamicMoveInfo.rotation = m_CameraLerpInfo[1].rot.y;
	}

	/// <summary>
	/// Unlike the stay position, this uses world forward, so the yaw is absolute. Yaw and height
	/// are eased by their damping factors. Example: from yaw 0 toward 90 with rotationDamping 3 at
	/// deltaTime 0.02, one frame moves 6% of the way, about 5.4°.
	/// </summary>
	Vector3 GetDynamicPosition(GameObject target, float wantedRotationAngle)
	{
		if( null == target )
		{
			return Vector3.zero;
		}

		var wantedHeight	= target.transform.position.y + m_DynamicMoveInfo.height;		// calculate wanted height
		var currentRotationAngle	= transform.eulerAngles.y;
		var currentPosition	= transform.position.y;

		// damp values
		currentRotationAngle	= Mathf.LerpAngle( currentRotationAngle, wantedRotationAngle,
			m_DynamicMoveInfo.rotationDamping * Time.deltaTime );
		currentPosition			= Mathf.Lerp( currentPosition, wantedHeight,
			m_DynamicMoveInfo.heightDamping * Time.deltaTime );

		Quaternion rotationQuaternion = Quaternion.Euler(0, currentRotationAngle, 0);
		Vector3 newPos = target.transform.position;
		newPos -= rotationQuaternion * Vector3.forward * Mathf.Abs(m_DynamicMoveInfo.distance);
		newPos = new Vector3(newPos.x, currentPosition, newPos.z);

		return newPos;
	}

    /// <summary>
    /// Lifts the look point by a tenth of the gap between heightMax and the current height.
    /// Example: heightMax 10 and height 2 add 0.8 on top of the look offset, so a lower camera
    /// looks higher.
    /// </summary>
    Vector3 GetDynamicLook( GameObject target )
    {
		var dynamicLook = target.transform.position + m_LookOffset;
		return new Vector3( dynamicLook.x, dynamicLook.y +  (m_DynamicMoveInfo.heightMax - m_DynamicMoveInfo.height) * 0.1f, dynamicLook.z );
    }

    /// <summary>
    /// A positive pinch delta moves the camera closer. Example: delta 50 at sensitivity 0.3 cuts
    /// the distance by 0.3, then the result is clamped to distanceMin and distanceMax.
    /// </summary>
    void OnPinch( PinchGesture gesture )
	{
		var distance = m_DynamicMoveInfo.distance;
		distance -= gesture.Delta * 0.02f * sensitivity;
		distance = Mathf.Clamp(distance, m_DynamicMoveInfo.distanceMin, m_DynamicMoveInfo.distanceMax);
		m_DynamicMoveInfo.distance = distance;
	}

	float m_TargetRotate;

	/// <summary>
	/// Horizontal drag adds 0.2° of yaw per unit with no limit. Vertical drag changes the height by
	/// 0.02 × sensitivity per unit, so 100 units at 0.3 lower it by 0.6, clamped to heightMin and
	/// heightMax.
	/// </summary>
	void OnDrag( DragGesture gesture )
	{
		var rotation = m_DynamicMoveInfo.rotation;
		rotation += gesture.DeltaMove.x * 0.2f;
		m_DynamicMoveInfo.rotation = rotation;

		var height = m_DynamicMoveInfo.height;
		height -= gesture.DeltaMove.y * 0.02f * sensitivity;
		height = Mathf.Clamp(height, m_DynamicMoveInfo.heightMin, m_DynamicMoveInfo.heightMax);
		m_DynamicMoveInfo.height = height;
	}
}
