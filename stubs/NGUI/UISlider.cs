// Stand-in for NGUI 2.x UISlider: a progress bar or slider holding a value from 0 to 1.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	[SerializeField] float rawValue = 1f;

	public float sliderValue
	{
		get { return rawValue; }
		set { rawValue = Mathf.Clamp01(value); }
	}

	/// <summary>
	/// Redraws the slider's foreground for its current value. Nothing is drawn: the value set is the
	/// one the slider already answers with.
	/// </summary>
	public void ForceUpdate()
	{
	}
}
