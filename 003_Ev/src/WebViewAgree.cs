/*
 * Agreement panel: agreeing closes the web view, opens the nickname dialog, sets the shared agree
 * flag and hides; disagreeing quits the app.
 */
using UnityEngine;
using BrivoRix.Unity3d;
using DranoRix;

public class WebViewAgree : UIRootEx {
	void Awake()
	{
		base.Initialize ();
	}

	void OnButton_btn_agree(GameObject btnObejct)
	{
		Dalrivik.WebViewClose();

		GameMain.instance.ShowNickNameDialog();
		DalrivikContainer.agreeFlag = true;

        gameObject.SetActive(false);
	}

	void OnButton_btn_disagree(GameObject btnObejct)
	{
		DorlevioSDK.ApplicationQuit ();
	}
}
