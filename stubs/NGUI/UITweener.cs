// Stand-in for NGUI 2.x UITweener: the base of the Tween* components. Nothing is animated on screen:
// Reset puts the start value in place, and once duration seconds (unscaled time, as UI tweens ignore the
// time scale) have passed while enabled, the end value is set, the tween turns itself off, onFinished
// is called and callWhenFinished is sent to eventReceiver.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public delegate void OnFinished(UITweener tween);

	public float duration = 1f;
	public OnFinished onFinished;
	public GameObject eventReceiver;
	public string callWhenFinished;

	float mElapsed = 0f;

	void Update()
	{
		mElapsed += Time.unscaledDeltaTime;

		if (mElapsed < duration)
		{
			return;
		}

		OnFinish();
		enabled = false;

		if (onFinished != null) onFinished(this);

		if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
		{
			eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// Rewinds the tween to its start value; enabling it plays it again from there.
	/// </summary>
	public void Reset()
	{
		mElapsed = 0f;
		OnStart();
	}

	/// <summary>Puts the start value in place.</summary>
	protected abstract void OnStart();

	/// <summary>Puts the end value in place.</summary>
	protected abstract void OnFinish();
}
