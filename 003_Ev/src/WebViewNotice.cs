/*
 * Notice panel whose close button shuts the web view and hides the panel.
 */
using UnityEngine;
using DranoRix;

public class WebViewNotice : UIRootEx
{
	public Dalrivik.WebViewType m_type;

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
}
