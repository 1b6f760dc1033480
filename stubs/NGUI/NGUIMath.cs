// Stand-in for NGUI 2.x NGUIMath: the bounds of the widgets under a transform. A widget covers its
// transform's unit square (-0.5 .. 0.5 on x and y, scaled by the transform: a widget's scale is its size).
using UnityEngine;

public static class NGUIMath
{
	/// <summary>
	/// Bounds of every active widget under child (child included), in root's local space. Empty bounds
	/// at the origin when there is none.
	/// </summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform root, Transform child)
	{
		UIWidget[] widgets = child.GetComponentsInChildren<UIWidget>();
		bool any = false;
		Vector3 min = Vector3.zero;
		Vector3 max = Vector3.zero;

		for (int i = 0; i < widgets.Length; ++i)
		{
			Transform t = widgets[i].transform;

			for (int corner = 0; corner < 4; ++corner)
			{
				Vector3 local = new Vector3((corner & 1) == 0 ? -0.5f : 0.5f, (corner & 2) == 0 ? -0.5f : 0.5f, 0f);
				Vector3 p = root.InverseTransformPoint(t.TransformPoint(local));

				if (!any)
				{
					min = p;
					max = p;
					any = true;
				}
				else
				{
					min = Vector3.Min(min, p);
					max = Vector3.Max(max, p);
				}
			}
		}

		Bounds b = new Bounds(min, Vector3.zero);
		b.Encapsulate(max);
		return b;
	}
}
