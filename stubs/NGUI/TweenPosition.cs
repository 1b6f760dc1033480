// Stand-in for NGUI 2.x TweenPosition: moves its object from one local position to another (see UITweener).
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnStart() { transform.localPosition = from; }

	protected override void OnFinish() { transform.localPosition = to; }
}
