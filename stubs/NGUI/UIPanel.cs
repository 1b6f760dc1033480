// Stand-in for NGUI 2.x UIPanel: the parent that clips its widgets to clipRange (x, y = center, z, w =
// size, in the panel's own space; a zero size clips nothing). Nothing is drawn. IsVisible's margin and
// HideAnchor are this game's own additions to the panel.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	[SerializeField] Vector4 mClipRange = Vector4.zero;

	List<GameObject> mHiddenAnchors = new List<GameObject>();

	public Vector4 clipRange
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	/// <summary>
	/// Width of the area the panel shows: the clip width, or the screen's when it clips nothing.
	/// </summary>
	public float width
	{
		get { return (mClipRange.z > 0f) ? mClipRange.z : Screen.width; }
	}

	public float height
	{
		get { return (mClipRange.w > 0f) ? mClipRange.w : Screen.height; }
	}

	/// <summary>
	/// Whether a world position lies inside the clip area widened by margin (in panel units) on each side.
	/// </summary>
	public bool IsVisible(Vector3 worldPos, float margin)
	{
		if (mClipRange.z <= 0f || mClipRange.w <= 0f)
		{
			return true;
		}

		Vector3 local = transform.InverseTransformPoint(worldPos);
		float halfW = mClipRange.z * 0.5f + margin;
		float halfH = mClipRange.w * 0.5f + margin;
		return local.x >= mClipRange.x - halfW && local.x <= mClipRange.x + halfW
			&& local.y >= mClipRange.y - halfH && local.y <= mClipRange.y + halfH;
	}

	/// <summary>
	/// Registers an object (such as a 3D model placed over the panel) that the panel keeps hidden
	/// with its clipped content. Nothing is drawn here, so the object is only remembered.
	/// </summary>
	public void HideAnchor(GameObject anchor)
	{
		if (anchor != null && !mHiddenAnchors.Contains(anchor))
		{
			mHiddenAnchors.Add(anchor);
		}
	}

	/// <summary>
	/// Rebuilds the panel's draw buffers after its widgets changed. There are none to rebuild.
	/// </summary>
	public void Refresh()
	{
	}
}
