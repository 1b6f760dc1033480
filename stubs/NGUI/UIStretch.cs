// Stand-in for NGUI 2.x UIStretch: stretches its object's scale to cover the screen, in the UI units of
// the UIRoot above it (screen pixels when there is none).
using UnityEngine;

public class UIStretch : MonoBehaviour
{
	public enum Style
	{
		None,
		Both,
	}

	public Style style = Style.None;

	void Update()
	{
		if (style != Style.Both) return;

		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		float adjustment = (root != null) ? root.pixelSizeAdjustment : 1f;
		Vector3 scale = transform.localScale;
		transform.localScale = new Vector3(Screen.width * adjustment, Screen.height * adjustment, scale.z);
	}
}
