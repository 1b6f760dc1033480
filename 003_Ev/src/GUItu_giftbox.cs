/*
 * Touch-to-close tutorial screen: a tap stores the gift box flag and unloads it.
 */
using UnityEngine;

public class GUItu_giftbox : UIRootEx
{
	public GUItu_giftbox()
	{
	}

	public void OnButton_btn_touch_screen(GameObject btnobject)
	{
		PlayerPrefs.SetInt("tu_giftbox",1);
	
		GUIMgr.instance.UnLoad(this);
	}
}
