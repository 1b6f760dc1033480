/*
 * Touch-to-close tutorial screen: a tap stores the combine tutorial flag in PlayerPrefs and
 * unloads it.
 */
using UnityEngine;

public class GUItu_combine : UIRootEx
{
	public GUItu_combine()
	{
	}

	public void OnButton_btn_touch_screen(GameObject btnobject)
	{
		PlayerPrefs.SetInt("tu_combine", 1);
	
		GUIMgr.instance.UnLoad(this);
	}
}
