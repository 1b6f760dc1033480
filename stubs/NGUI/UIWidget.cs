// Stand-in for NGUI 2.x UIWidget: the base of every drawn UI element. Nothing is drawn here; a widget
// keeps its color and material, and its area is its transform's scale around its position.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	Color mColor = Color.white;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public virtual Material material { get; set; }

	public Texture mainTexture
	{
		get
		{
			Material mat = material;
			return (mat != null) ? mat.mainTexture : null;
		}
	}

	/// <summary>
	/// Snaps the widget to whole units: position and scale are rounded.
	/// </summary>
	public virtual void MakePixelPerfect()
	{
		Transform t = transform;
		Vector3 pos = t.localPosition;
		t.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z);
		Vector3 scale = t.localScale;
		t.localScale = new Vector3(Mathf.Max(1f, Mathf.Round(scale.x)), Mathf.Max(1f, Mathf.Round(scale.y)), scale.z);
	}
}
