// Stand-in for FingerGestures (only what the game calls: the drag, pinch and long-press recognizers,
// their gestures and ScreenRaycaster). The recognizers are components that keep their settings; there
// is no touch device here, so no gesture is recognized and no gesture message is sent by itself.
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
	public PinchRecognizer()
	{
		RequiredFingerCount = 2;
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

	protected override string DefaultEventMessageName
	{
		get { return "OnLongPress"; }
	}
}

/// <summary>Finds the object under a screen point through these cameras.</summary>
public class ScreenRaycaster : MonoBehaviour
{
	public Camera[] Cameras;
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
