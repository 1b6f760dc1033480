/*
 * On a screen touch, stores tu_party = 1 in PlayerPrefs and unloads itself.
 */
using UnityEngine;

public class GUItu_party : UIRootEx {

	public void OnButton_btn_touch_screen(GameObject btnobject)
	{
		PlayerPrefs.SetInt("tu_party", 1);
		GUIMgr.instance.UnLoad(this);
	}
}
