// Stand-in for FingerGestures (only what the game calls: the drag, pinch and long-press recognizers,
// their gestures and ScreenRaycaster). The recognizers are components that keep their settings and read the fingers
// of the Input stand-in (Input.touches, set by the host): a pinch (two fingers) and a long press (one finger) send
// their gesture message to the recognizer's object; a drag is not recognized.
// GestureResetMode is the game's own copy (Constants.cs).
using UnityEngine;

public abstract class GestureRecognizer : MonoBehaviour
{
	/// <summary>Which object the gesture message also goes to: the one under the finger, or none.</summary>
	public enum SelectionType
	{
		Default = 0,
		StartSelection,
		CurrentSelection,
		None,
	}

	public int RequiredFingerCount = 1;
	public bool IsExclusive;
	public int MaxSimultaneousGestures = 1;
	public SelectionType SendMessageToSelection = SelectionType.Default;
	public ScreenRaycaster Raycaster;
	public GestureResetMode ResetMode = GestureResetMode.Default;

	private string eventMessageName;

	/// <summary>The name of the message sent when a gesture is recognized.</summary>
	public string EventMessageName
	{
		get { return eventMessageName ?? DefaultEventMessageName; }
		set { eventMessageName = value; }
	}

	protected abstract string DefaultEventMessageName { get; }
}

public class DragRecognizer : GestureRecognizer
{
	protected override string DefaultEventMessageName
	{
		get { return "OnDrag"; }
	}
}

public class PinchRecognizer : GestureRecognizer
{
	private float m_Gap = -1f;

	public PinchRecognizer()
	{
		RequiredFingerCount = 2;
	}

	/// <summary>While two fingers are down: OnPinch with the change of the distance between them since the last frame.</summary>
	private void Update()
	{
		if (Input.touchCount < RequiredFingerCount) { m_Gap = -1f; return; }
		float gap = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
		if (m_Gap >= 0f && gap != m_Gap) gameObject.SendMessage(EventMessageName, new PinchGesture { Delta = gap - m_Gap }, SendMessageOptions.DontRequireReceiver);
		m_Gap = gap;
	}

	protected override string DefaultEventMessageName
	{
		get { return "OnPinch"; }
	}
}

public class LongPressRecognizer : GestureRecognizer
{
	/// <summary>Seconds the finger must stay down.</summary>
	public float Duration = 1f;
	/// <summary>Pixels the finger may move before the press is dropped.</summary>
	public float MoveTolerance = 5f;

	private float m_Held = -1f;
	private Vector2 m_From;
	private bool m_Done;

	/// <summary>One finger held Duration seconds within MoveTolerance: OnLongPress once, its Selection the object the
	/// Raycaster finds under the finger.</summary>
	private void Update()
	{
		if (Input.touchCount != 1) { m_Held = -1f; m_Done = false; return; }
		Vector2 at = Input.GetTouch(0).position;
		if (m_Held < 0f) { m_Held = 0f; m_From = at; return; }
		m_Held += Time.deltaTime;
		if (Vector2.Distance(at, m_From) > MoveTolerance) m_Done = true;
		if (m_Done || m_Held < Duration) return;
		m_Done = true;
		gameObject.SendMessage(EventMessageName, new LongPressGesture { Selection = Raycaster == null ? null : Raycaster.Pick(m_From) }, SendMessageOptions.DontRequireReceiver);
	}

	protected override string DefaultEventMessageName
	{
		get { return "OnLongPress"; }
	}
}

/// <summary>Finds the object under a screen point through these cameras.</summary>
public class ScreenRaycaster : MonoBehaviour
{
	public Camera[] Cameras;

	/// <summary>The nearest collider on a camera's culling layers under the screen point, through each camera in turn.</summary>
	public GameObject Pick(Vector2 point)
	{
		RaycastHit hit;
		foreach (Camera camera in Cameras ?? new Camera[0])
			if (camera != null && Physics.Raycast(camera.ScreenPointToRay(point), out hit, float.PositiveInfinity, camera.cullingMask)) return hit.collider.gameObject;
		return null;
	}
}

public abstract class Gesture
{
	/// <summary>The object under the finger, or null.</summary>
	public GameObject Selection;
}

public class DragGesture : Gesture
{
	/// <summary>Screen movement since the last drag message.</summary>
	public Vector2 DeltaMove;
}

public class PinchGesture : Gesture
{
	/// <summary>Change of the distance between the two fingers since the last pinch message.</summary>
	public float Delta;
}

public class LongPressGesture : Gesture
{
}
