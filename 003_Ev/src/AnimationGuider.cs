/*
 * Measures how far its own transform moves in local space each frame while running, and exposes
 * that change as deltaMovement. Setting isRunning zeroes all tracking and the local position, and
 * turns the GameObject on or off. ClearGuideInfo resets the change and the stored previous
 * position.
 */
using UnityEngine;

public class AnimationGuider : MonoBehaviour
{
	public bool DebugMessage = false;

	private bool		m_IsRunning = false;
	private Vector3		m_LocalPosition = Vector3.zero;
	private Vector3		m_DeltaMovement = Vector3.zero;
	private Vector3		m_Current = Vector3.zero;

	public Vector3 currentPosition
	{
		get
		{
			return transform.localPosition;
		}
	}

	public Vector3 deltaMovement
	{
		get
		{
			return m_DeltaMovement;
		}
	}

	public bool	isRunning
	{ 
		get
		{
			return m_IsRunning;
		}

		// The object is deactivated together with the flag, so Update does not run while it is
		// off.
		set
		{
			m_Current = Vector3.zero;
			m_LocalPosition = Vector3.zero;
			m_DeltaMovement = Vector3.zero;
			transform.localPosition = Vector3.zero;

			m_IsRunning = value;
			gameObject.SetActive(value);
		}
	}

	void Start()
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("[Awake] AnimationGuider");
		}

		m_LocalPosition = currentPosition;

		if (DebugMessage)
		{
			DebugFileLogger.Log("]Awake[ AnimationGuider");
		}
	}
	public void Update () 
	{
		if (false == m_IsRunning)
		{
			return;
		}

		m_Current = transform.localPosition;
		// For example, going from (0,0,1) to (0,0,1.2) gives a delta of (0,0,0.2).
		m_DeltaMovement = m_Current - m_LocalPosition;
		m_LocalPosition = m_Current;
	}

	public void ClearGuideInfo()
	{
		m_DeltaMovement = Vector3.zero;
		// The previous position becomes zero, not the current one. If the object stays at
		// (0,0,1.2), the next Update reports a delta of (0,0,1.2).
		m_LocalPosition = Vector3.zero;
	}

	void OnDrawGizmos()
	{
		Gizmos.DrawIcon(transform.position, "Root");
		// The ray is ten times the delta so that small per-frame moves are visible.
		Gizmos.DrawRay(transform.position, m_DeltaMovement * 10);
		Gizmos.DrawCube(transform.position + m_DeltaMovement, Vector3.one);
	}
}
