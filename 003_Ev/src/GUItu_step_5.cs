/*
 * Forwards clicks to the dungeon, party and reinforce screens and to a popup, advancing the
 * current tutorial after each one. Handlers with a _1 or _2 suffix send the unsuffixed message
 * name, such as OnButton_btn_reinforce or OnButton_btn_back, so the screen underneath receives its
 * usual handler call. Every handler expects its root, state or popup to be present and of the cast
 * type when its button is shown.
 */
using UnityEngine;

public class GUItu_step_5 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Targets the second dungeon item root, m_ItemUIRoots[1].
	/// </summary>
	public void OnButton_btn_enter(GameObject btnObject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		DungeonState dungeonState = currentState as DungeonState;
		(dungeonState.m_ItemUIRoots [1]).SendMessage ("OnButton_btn_enter", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_party(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_party", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	/// <summary>
	/// Looks up the party index for 26 with GetPartyIndex and forwards the click to that character,
	/// so the returned index must fall inside m_PartyCharacterList. The lookup itself already runs
	/// inside the loading span.
	/// </summary>
	public void OnButton_btn_leader(GameObject btnObject) {
		GameState currentState = GameStateMgr.instance.currentGameState;
		PartyState partyState = currentState as PartyState;

		GameStateMgr.instance.OnStartNetworkLoading ();
		int idx = partyState.GetPartyIndex (26);

		partyState.m_PartyCharacterList[idx].SendMessage ("OnButton_btn_leader", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
		GameStateMgr.instance.OnEndNetworkdLoading ();
	}
	
	public void OnButton_btn_reinforce(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_reinforce", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	/// <summary>
	/// Sends OnButton_btn_reinforce to PopupMgr.instance.customDialog rather than to the UI root.
	/// </summary>
	public void OnButton_btn_reinforce_1(GameObject btnObject) {
		PopupMgr.instance.customDialog.SendMessage ("OnButton_btn_reinforce", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	/// <summary>
	/// Gets the offer index for 11 from the ReinforceState, then finds the child under grp_ch_grid
	/// named itm_reinforce_ch_list$ followed by that index plus one. An index of 0, for example,
	/// picks itm_reinforce_ch_list$1. The current root must be a GUIreinforce and the state a
	/// ReinforceState.
	/// </summary>
	public void OnButton_btn_leader_1(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();

		GUIreinforce guiReinforce = currentRoot as GUIreinforce;
		GameState currentState = GameStateMgr.instance.currentGameState;
		ReinforceState reinforceState = currentState as ReinforceState;
		int idx = reinforceState.GetOfferIndex (11);

		GameObject grp_chlist = guiReinforce.GetObject ("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");
		GameObject itm = grp_chlist.transform.FindChild ("itm_reinforce_ch_list$" + (idx + 1).ToString()).gameObject;
		itm.SendMessage ("OnButton_btn_leader", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	public void OnButton_btn_reinforce_2(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_reinforce", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	/// <summary>
	/// Confirms the open popup through PopupMgr.OnClickOK instead of messaging a root, then
	/// advances.
	/// </summary>
	public void OnButton_btn_ok(GameObject btnObject) {
		ReinforceState currentState = GameStateMgr.instance.currentGameState as ReinforceState;
		PopupMgr.instance.OnClickOK();
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	public void OnButton_btn_ok_combine(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_ok_combine", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_back(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_back", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	public void OnButton_btn_close(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_close", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_back_1(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_back", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
