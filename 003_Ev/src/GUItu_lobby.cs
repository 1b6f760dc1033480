/*
 * Touch-to-close tutorial screen: a tap stores the lobby flag and unloads it.
 */
using UnityEngine;

public class GUItu_lobby : UIRootEx
{
	public GUItu_lobby()
	{
	}

	public void OnButton_btn_touch_screen(GameObject btnobject)
	{
		PlayerPrefs.SetInt("tu_lobby",1);
	
		GUIMgr.instance.UnLoad(this);
	}
}
