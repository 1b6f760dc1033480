// Stand-in for the NGUI sprite base that holds the fill amount (a filled sprite shows this part of itself).
using UnityEngine;

public class UIBasicSprite : UIWidget
{
	float mFillAmount = 1f;

	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = Mathf.Clamp01(value); }
	}
}
