// Stand-in for NGUI 2.x UIRoot: the top of a UI tree, sized so that manualHeight UI units fill the
// screen's height. Nothing is drawn, so the root's own transform is left as it is.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;

	/// <summary>
	/// UI units per screen pixel.
	/// </summary>
	public float pixelSizeAdjustment
	{
		get
		{
			int height = Screen.height;
			return (height > 0 && manualHeight > 0) ? (float)manualHeight / height : 1f;
		}
	}

	/// <summary>
	/// Fits the root to the screen after manualHeight changed. There is no screen to fit.
	/// </summary>
	public void Update()
	{
	}
}
