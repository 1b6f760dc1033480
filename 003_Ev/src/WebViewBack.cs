/*
 * Back-key panel with three choices: close the web view and hide, quit the app, or close the web
 * view, open the homepage and hide.
 */
using UnityEngine;
using DranoRix;

public class WebViewBack : UIRootEx
{
	void Awake()
	{
		base.Initialize ();
	}

	// 닫기 버튼
	void OnButton_btn_close(GameObject btnObject)
	{
		Dalrivik.WebViewClose ();
        gameObject.SetActive(false);
	}
	
	// 종료하기
	void OnButton_btn_exit(GameObject btnObject)
	{
		DorlevioSDK.ApplicationQuit ();
	}
	
	// 홈페이지
	void OnButton_btn_homepage(GameObject btnObject)
	{
		Dalrivik.WebViewClose ();
		Dalrivik.OpenHomePage ();
        gameObject.SetActive(false);
	}
}
