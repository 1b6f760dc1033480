/*
 * Activation-code panel: on OK it stores the typed code in a shared static, asks the game to log
 * in, then hides itself.
 */
using UnityEngine;
using System;
using BrivoRix.Unity3d;

public class PlatformActivation : UIRootEx
{
	void Awake()
	{
		base.Initialize ();
	}

	void OnButton_btn_ok(GameObject btnObejct)
	{
		UILabel labelCode = transform.FindChild("AnchorCenter/pnl_Center/grp_view/input_code/lbl_code").GetComponent<UILabel>();
		String codeString = labelCode.text;
		
		DalrivikContainer.activateCode = codeString;

		GameMain.instance.RequestLogin();

        gameObject.SetActive(false);
	}
}
