/*
 * Shows the waiting screen with its grade group hidden and passes a screen touch to the current
 * WaitingState. NortatorLaunchUI_CallBack activates the object again and tells GameStateMgr that
 * loading has ended.
 */
#define __DEBUG__FD__

using UnityEngine;
using lego;

// UnityPlatform : #define, using, class안에 #if문 사용 금지
public partial class GUIwaiting : UIRootEx
{
	public override void Initialize()
	{
		// Do not delete this line!
		base.Initialize();

		OnOffSet("waiting/AnchorCenter/pnl_Center/grp_grade", false, false, false);
		// Initialize your self variable		
	}

	void NortatorLaunchUI_CallBack()
	{
		this.gameObject.SetActive( true );
		GameStateMgr.instance.OnEndLoadingScreen();
	}

	public void OnButton_btn_touch_screen(GameObject buttonObject)
	{
		if ( null == GameStateMgr.instance )
		{
			return;
		}
		GameState anyGameState = GameStateMgr.instance.currentGameState;
		if ( null == anyGameState )
		{
			DebugFileLogger.LogError("null == anyGameState");
			return;
		}
		// The touch reaches OnTouchScreen only when both the state type check and the cast
		// succeed.
		if ( anyGameState.gameStateType != GameStateTypes.Waiting )
		{
			DebugFileLogger.LogError("anyGameState.gameStateType != GameStateTypes.Waiting");
			return;
		}
		WaitingState waitingState = anyGameState as WaitingState;
		if ( null == waitingState )
		{
			return;
		}
		waitingState.OnTouchScreen();
	}
}
