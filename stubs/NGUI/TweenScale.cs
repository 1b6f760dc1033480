// Stand-in for NGUI 2.x TweenScale: scales its object from one local scale to another (see UITweener).
using UnityEngine;

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void OnStart() { transform.localScale = from; }

	protected override void OnFinish() { transform.localScale = to; }
}
