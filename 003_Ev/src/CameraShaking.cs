/*
 * Drives a three-leg camera shake offset: from zero to the info's start vector, then from start to
 * end, then from end back to zero, each leg interpolated over cameraShakingInfo.time of GameTime.
 * Initialize stores the info, finds a CameraMgr on the same GameObject and sets up the first leg.
 * Update advances the interpolation, switches to the next leg when it reaches 1, and publishes the
 * offset through currentAmount. After the last leg it asks CameraMgr.instance to drop it, clears
 * its references and destroys the component. A missing info or CameraMgr in either method logs an
 * error and destroys the component.
 */
using UnityEngine;

/// <summary>
/// Script Name   : CameraShaking.cs
/// Made Project  : 이제 도망갈 수없다-Project 820
/// Description   : 월드맵용 카메라 쉐이킹을 담당한다.
/// </summary>
public class CameraShaking : MonoBehaviour
{
	private enum CameraShakingModes
	{
		MoveToStart = 0,
		MoveToEnd,
		MoveBack,
		/// <summary>
		/// Max is the finished state; NextCameraShakingMode leaves it unchanged once reached.
		/// </summary>
		Max,
	};
	private enum CameraShakingPositionTypes
	{
		Start = 0,
		End,

		Max,
	};

	public CameraShakingInfo	cameraShakingInfo;

	public Vector3 currentAmount { get { return m_CurrentAmount; } }

	private CameraShakingModes	m_CameraShakingModes = CameraShakingModes.MoveToStart;
	[SerializeField]
	private float	m_LerpTime = 0.0f;
	[SerializeField]
	private Vector3 m_CurrentAmount = Vector3.zero;

	private CameraMgr			m_CameraMgr = null;

	/// <summary>
	/// Endpoints of the current leg, indexed by CameraShakingPositionTypes, so Start is slot 0 and
	/// End is slot 1.
	/// </summary>
	private Vector3[] m_CameraLerpPosition = new Vector3[2];
	public void Initialize(CameraShakingInfo shakingInfo)
	{
		if (null == shakingInfo)
		{
			DebugFileLogger.LogError("null == shakingInfo");

			Release();
			DestroyImmediate(this);

			return;
		}

		cameraShakingInfo = shakingInfo;

		m_LerpTime = 0.0f;
		m_CameraMgr = gameObject.GetComponent<CameraMgr>();
		if (null == m_CameraMgr)
		{
			DebugFileLogger.LogError("null == m_CameraMgr");

			Release();
			DestroyImmediate(this);

			return;
		}

		// m_CameraShakingModes is not reset here, so a fresh component starts on the MoveToStart
		// leg.
		SetCameraShakingPositions();
	}

	private void NextCameraShakingMode()
	{
		switch (m_CameraShakingModes)
		{
			case CameraShakingModes.MoveToStart:
				m_CameraShakingModes = CameraShakingModes.MoveToEnd;
				break;
			case CameraShakingModes.MoveToEnd:
				m_CameraShakingModes = CameraShakingModes.MoveBack;
				break;
			case CameraShakingModes.MoveBack:
				m_CameraShakingModes = CameraShakingModes.Max;
				break;
		}
	}
	private void SetCameraShakingPositions()
	{
		switch (m_CameraShakingModes)
		{
			case CameraShakingModes.MoveToStart:
				{
					m_CameraLerpPosition[(int)CameraShakingPositionTypes.Start] = Vector3.zero;
					m_CameraLerpPosition[(int)CameraShakingPositionTypes.End] = cameraShakingInfo.start;
				}
				break;
			case CameraShakingModes.MoveToEnd:
				{
					m_CameraLerpPosition[(int)CameraShakingPositionTypes.Start] = cameraShakingInfo.start;
					m_CameraLerpPosition[(int)CameraShakingPositionTypes.End] = cameraShakingInfo.end;
				}
				break;
			case CameraShakingModes.MoveBack:
				{
					m_CameraLerpPosition[(int)CameraShakingPositionTypes.Start] = cameraShakingInfo.end;
					m_CameraLerpPosition[(int)CameraShakingPositionTypes.End] = Vector3.zero;
				}
				break;
		}
	}

	private void Update()
	{
		if (null == cameraShakingInfo)
		{
			DebugFileLogger.LogError("null == shakingInfo");

			Release();
			DestroyImmediate(this);

			return;
		}

		if (null == m_CameraMgr)
		{
			DebugFileLogger.LogError("null == m_CameraMgr");

			Release();
			DestroyImmediate(this);

			return;
		}

		// Both branches add delta divided by time; for example, time 0.5 with delta 0.1 adds 0.2,
		// so a leg ends after five such frames.
		m_LerpTime += (cameraShakingInfo.time < 1.0f) ? GameTime.delta * (1.0f / cameraShakingInfo.time) : GameTime.delta / cameraShakingInfo.time;
		m_LerpTime = Mathf.Clamp01(m_LerpTime);

		// On the frame a leg completes, the value is reset to 0, so the new leg starts at its
		// Start point, which equals the previous leg's End, and the offset stays continuous.
		if (1.0f - m_LerpTime < float.Epsilon)
		{
			m_LerpTime = 0.0f;

			NextCameraShakingMode();
			if (CameraShakingModes.Max == m_CameraShakingModes)
			{
				if (CameraMgr.instance != null)
				{
					CameraMgr.instance.RemoveShaking(this);
				}

				Release();
				DestroyImmediate(this);

				return;
			}

			SetCameraShakingPositions();
		}

		m_CurrentAmount = Vector3.Lerp(m_CameraLerpPosition[(int)CameraShakingPositionTypes.Start], m_CameraLerpPosition[(int)CameraShakingPositionTypes.End], m_LerpTime);
	}

	/// <summary>
	/// Update treats these cleared references as fatal, so a released component that is still alive
	/// destroys itself on its next frame.
	/// </summary>
	public void Release()
	{
		cameraShakingInfo = null;
		m_CameraMgr = null;
	}
}
