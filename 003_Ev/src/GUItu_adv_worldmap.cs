/*
 * A tap stores the world map tutorial flag in PlayerPrefs, then hands this screen to
 * GUIMgr.Restore instead of unloading it.
 */
using UnityEngine;

public class GUItu_adv_worldmap : UIRootEx
{
	public GUItu_adv_worldmap()
	{
	}
	
	public void OnButton_btn_touch_screen(GameObject btnobject)
	{
		PlayerPrefs.SetInt("tu_adv_worldmap", 1);

		GUIMgr.instance.Restore(this);
	}
}
