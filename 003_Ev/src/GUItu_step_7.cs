/*
 * Tutorial screen for hero formation that catches each highlighted button press and forwards it to
 * the real game UI that owns the button, found through the current game state or the current UI
 * root. After forwarding, each handler calls NextStep on the current tutorial, so the real action
 * runs before the tutorial moves on. The next button instead only advances, and it forces a return
 * to the lobby from the last group.
 */
using Ev;
using UnityEngine;

/// <summary>
/// 튜토리얼 - 영웅 편성
/// </summary>
public class GUItu_step_7 : UITutorial
{
	///////////////////////////////////////////////////////////////////////////////////////////////
	// 함수 
	///////////////////////////////////////////////////////////////////////////////////////////////
	#region 함수
	public GUItu_step_7()
	{
	}
	public override void Initialize()
	{
		base.Initialize();
	}
	public void OnButton_btn_next(GameObject btnObject)
	{
		// The step advances first, so the lobby switch below happens after the final step has been
		// recorded.
		TutorialMgr.instance.currentTutorial.NextStep();

		// The button sits two levels under its group object, so a button inside grp_16 ends the
		// tutorial by setting the state to Lobby.
		if (btnObject.transform.parent.parent.name == "grp_16")
		{
			DebugFileLogger.Log("Force Tutorial Complete");
			GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
		}
	}
	public void OnButton_btn_enter(GameObject btnObject)
	{
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		// The enter button belongs to the dungeon screen, so the press is routed to that state's
		// item UI root at index 2.
		DungeonState dungeonState = currentGameState as DungeonState;
		dungeonState.m_ItemUIRoots[2].SendMessage("OnButton_btn_enter", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_party(GameObject btnObject)
	{
		UIRootEx uiRoot = GetCurrentUIRoot();
		uiRoot.SendMessage("OnButton_btn_party", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_leader(GameObject btnObject)
	{
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		PartyState partyState = currentGameState as PartyState;
		// The network loading screen is shown while the party state's first character handles the
		// leader press, and it is hidden only after the tutorial step has advanced.
		GameStateMgr.instance.OnStartNetworkLoading();
		partyState.firstPartyCharacter.SendMessage("OnButton_btn_leader", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
		GameStateMgr.instance.OnEndNetworkdLoading();
	}
	public void OnButton_btn_combine(GameObject btnObject)
	{
		UIRootEx uiRoot = GetCurrentUIRoot();
		uiRoot.SendMessage("OnButton_btn_combine", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_leader_1(GameObject btnObject)
	{
		UIRootEx uiRoot = GetCurrentUIRoot();
		GUIcombine uiCombine = uiRoot as GUIcombine;
		// The character grid is found by its full path under the combine UI, and the press goes to
		// the list item named itm_combine_ch_list$1 rather than to the UI root.
		GameObject grp_ch_list = uiCombine.GetObject("combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");
		GameObject itm_combine_ch_list = grp_ch_list.transform.FindChild("itm_combine_ch_list$1").gameObject;
		itm_combine_ch_list.SendMessage("OnButton_btn_leader", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_combine_1(GameObject btnObject)
	{
		UIRootEx uiRoot = GetCurrentUIRoot();
		uiRoot.SendMessage("OnButton_btn_combine", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_ok(GameObject btnObject)
	{
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		ReinforceState reinforceState = currentGameState as ReinforceState;
		// The open popup's OK is triggered directly through PopupMgr instead of through a UI root.
		PopupMgr.instance.OnClickOK();
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_ok_combine(GameObject btnObject)
	{
		UIRootEx uiRoot = GetCurrentUIRoot();
		uiRoot.SendMessage("OnButton_btn_ok_combine", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	public void OnButton_btn_back(GameObject btnObject)
	{
		UIRootEx uiRoot = GetCurrentUIRoot();
		uiRoot.SendMessage("OnButton_btn_back", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	#endregion
}
