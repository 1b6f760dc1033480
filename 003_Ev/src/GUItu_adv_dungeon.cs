/*
 * Touch-to-close tutorial screen: a tap stores the dungeon tutorial flag as 1 in PlayerPrefs and
 * unloads this screen.
 */
using UnityEngine;

public class GUItu_adv_dungeon : UIRootEx
{
	public GUItu_adv_dungeon()
	{
	}
	
	public void OnButton_btn_touch_screen(GameObject btnobject)
	{
		PlayerPrefs.SetInt("tu_adv_dungeon",1);
		
		GUIMgr.instance.UnLoad(this);
	}
}
