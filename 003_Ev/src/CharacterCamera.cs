using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The camera that shows one character up close (party, album, reinforce, awaken, combine and shop
/// screens; the scene object is named "CharacterCamera" or "PartyCharacterCamera").
/// ResetPostion keeps the offset the camera has from its target at that moment; while canCameraApply
/// is set, a one-finger drag turns the camera around the target.
/// </summary>
public class CharacterCamera : MonoBehaviour
{
	public Transform target;
	public bool canCameraApply = true;
	public float rotateSpeed = 0.2f;

	private Vector3 m_Pivot;
	private Vector3 m_Offset;
	private Quaternion m_BaseRotation = Quaternion.identity;
	private float m_Rotation;

	void Start()
	{
		InstallGestureRecognizers();
	}

	void InstallGestureRecognizers()
	{
		var recognizers = new List<GestureRecognizer>(GetComponents<GestureRecognizer>());
		DragRecognizer dragRecognizer = recognizers.Find(r => r.EventMessageName == "OnDrag") as DragRecognizer;

		if (!dragRecognizer)
		{
			dragRecognizer = gameObject.AddComponent<DragRecognizer>();
			dragRecognizer.RequiredFingerCount = 1;
			dragRecognizer.IsExclusive = true;
			dragRecognizer.MaxSimultaneousGestures = 1;
			dragRecognizer.SendMessageToSelection = GestureRecognizer.SelectionType.None;
		}
	}

	/// <summary>
	/// Undoes the drag turn and takes the camera's present placement as the view of the target.
	/// </summary>
	public void ResetPostion()
	{
		if (m_Rotation != 0f)
		{
			transform.position = m_Pivot + m_Offset;
			transform.rotation = m_BaseRotation;
			m_Rotation = 0f;
		}

		if (null == target)
			return;

		m_Pivot = target.position;
		m_Offset = transform.position - m_Pivot;
		m_BaseRotation = transform.rotation;
	}

	void LateUpdate()
	{
		// Without a target the caller places the camera itself; the turn is forgotten so the next
		// ResetPostion starts from that placement.
		if (null == target)
		{
			m_Rotation = 0f;
			return;
		}

		m_Pivot = target.position;
		var turn = Quaternion.Euler(0f, m_Rotation, 0f);
		transform.position = m_Pivot + turn * m_Offset;
		transform.rotation = turn * m_BaseRotation;
	}

	void OnDrag(DragGesture gesture)
	{
		if (!canCameraApply || null == target)
			return;

		m_Rotation += gesture.DeltaMove.x * rotateSpeed;
	}
}
