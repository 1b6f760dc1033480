/*
 * Update or maintenance panel whose close button quits the application.
 */
using UnityEngine;
using DranoRix;

public class WebViewUpdate : UIRootEx
{
	void Awake()
	{
		base.Initialize ();
	}

	// 닫기 버튼
	void OnButton_btn_close(GameObject btnObject)
	{
		DorlevioSDK.ApplicationQuit ();
	}
}
