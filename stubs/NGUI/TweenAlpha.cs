// Stand-in for NGUI 2.x TweenAlpha: fades the widget on its object from one alpha to another (see UITweener).
using UnityEngine;

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	void SetAlpha(float alpha)
	{
		UIWidget widget = GetComponent<UIWidget>();
		if (widget == null) return;
		Color c = widget.color;
		c.a = alpha;
		widget.color = c;
	}

	protected override void OnStart() { SetAlpha(from); }

	protected override void OnFinish() { SetAlpha(to); }
}
