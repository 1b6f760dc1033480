/*
 * Coupon-entry panel: cancel hides it, while OK sends the typed code as a coupon request and then
 * hides it.
 */
using UnityEngine;
using System;
using DranoRix;
using lego;

public class PlatformCoupon : UIRootEx 
{
	void Awake()
	{
		base.Initialize ();
	}
	
	void OnButton_btn_cancel(GameObject btnObejct)
	{        
		gameObject.SetActive (false);
	}

	void OnButton_btn_ok(GameObject btnObejct)
	{
		UIInput input = transform.FindChild("AnchorCenter/pnl_Center/grp_view/input_code").GetComponent<UIInput>();
		
		UILabel labelCode = transform.FindChild("AnchorCenter/pnl_Center/grp_view/input_code/lbl_code").GetComponent<UILabel>();
		String codeString = labelCode.text;

		DebugFileLogger.Log("coupon msg : " + codeString);

		// If the label still equals the input's default text, nothing is sent and the panel stays
		// open.
		if (codeString == input.defaultText)
			return;

		Client.Send(new lego.QCoupon() {key = codeString}, null);
        gameObject.SetActive(false);
	}
};
