// Stand-in for NGUI 2.x UIDraggablePanel: a clipped panel the player scrolls by dragging. Nothing is
// dragged here; ResetPosition scrolls back to where the panel started. LateUpdateSpringEnable is this
// game's own switch for the panel's constraining spring (which springs nothing here).
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
	public bool LateUpdateSpringEnable = true;

	bool mStartKept = false;
	Vector3 mStartPosition;
	Vector2 mStartClip;

	void Start()
	{
		KeepStart();
	}

	void KeepStart()
	{
		if (mStartKept) return;
		mStartKept = true;
		mStartPosition = transform.localPosition;
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null) mStartClip = new Vector2(panel.clipRange.x, panel.clipRange.y);
	}

	/// <summary>
	/// Stops any spring and puts the panel (and its clip area) back at its starting scroll position.
	/// </summary>
	public void ResetPosition()
	{
		KeepStart();

		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;

		transform.localPosition = mStartPosition;
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
		{
			Vector4 cr = panel.clipRange;
			cr.x = mStartClip.x;
			cr.y = mStartClip.y;
			panel.clipRange = cr;
		}
	}
}
