// Stand-in for NGUI 2.x SpringPanel: springs a clipped panel to a target position. Nothing moves on
// screen: on its next Update the panel is put at the target (its clip area shifted back by the same
// amount, so the clip stays where it was), the spring turns itself off and onFinished is called.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	/// <summary>
	/// Starts (or restarts) the spring on the panel object toward pos, a local position.
	/// </summary>
	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Transform t = transform;
		Vector3 offset = target - t.localPosition;
		t.localPosition = target;

		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
		{
			Vector4 cr = panel.clipRange;
			cr.x -= offset.x;
			cr.y -= offset.y;
			panel.clipRange = cr;
		}

		enabled = false;
		if (onFinished != null) onFinished();
	}
}
