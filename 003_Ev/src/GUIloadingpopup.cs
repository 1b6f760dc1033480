/*
 * Shows a random loading tip each time the popup is enabled, but only when GameMain, its game and
 * locale data exist and the tip list is not empty.
 */
using System;
using lego;
using UnityEngine;

public class GUIloadingpopup : UIRootEx
{
	private void OnEnable()
	{
		if (GameMain.instance == null)
		{
			return;
		}
		if (GameMain.instance.gameData == null)
		{
			return;
		}
		if (GameMain.instance.localeData == null)
		{
			return;
		}
		if (GameMain.instance.gameData.loading_tip.Count == 0)
		{
			return;
		}
		// The int overload excludes the upper bound, so 4 tips give an index from 0 to 3.
		int index = UnityEngine.Random.Range(0, GameMain.instance.gameData.loading_tip.Count);
		string localeToId = GameMain.instance.getLocaleToId(GameMain.instance.gameData.loading_tip[index].loading_tip_locale);
		base.transform.FindChild("lbl_tip").GetComponent<UILabel>().text = localeToId;
	}

	private void OnDisable()
	{
		if (GameMain.instance == null)
		{
			return;
		}
		if (GameMain.instance.gameData == null)
		{
			return;
		}
	}
}
