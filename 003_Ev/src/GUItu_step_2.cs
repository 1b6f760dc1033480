/*
 * Forwards each click, under its own name, to the current UI root or to an entry of the current
 * PartyState, then calls NextStep; btn_next only advances. Handlers that reach into PartyState run
 * between OnStartNetworkLoading and OnEndNetworkdLoading. All of them expect the root or state
 * they use to be present and of the right type.
 */
using UnityEngine;

public class GUItu_step_2 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Targets m_PartyCharacterList[1], the second character, so the list needs at least two
	/// entries.
	/// </summary>
	public void OnButton_btn_leader(GameObject btnObject) {
		GameState currentState = GameStateMgr.instance.currentGameState;
		PartyState partyState = currentState as PartyState;
	

		GameStateMgr.instance.OnStartNetworkLoading ();
		partyState.m_PartyCharacterList[1].SendMessage ("OnButton_btn_leader", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
		GameStateMgr.instance.OnEndNetworkdLoading ();
	}

	public void OnButton_btn_go_weapon_info(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_go_weapon_info", btnObject);
			
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// An unchecked box is ignored and does not advance. A checked one forwards a literal true to
	/// m_EquipmentList[0], so the current state must be a PartyState with at least one equipment
	/// entry.
	/// </summary>
	public void OnCheckBox_chb_select(bool isCheck)
	{
		if (!isCheck)
			return;
		
		GameState currentState = GameStateMgr.instance.currentGameState;
		PartyState partyState = currentState as PartyState;
		
		GameStateMgr.instance.OnStartNetworkLoading ();
		partyState.m_EquipmentList[0].SendMessage("OnCheckBox_chb_select", true);
		TutorialMgr.instance.currentTutorial.NextStep();
		GameStateMgr.instance.OnEndNetworkdLoading ();
	}

	public void OnButton_btn_ch_put(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_ch_put", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_item_back(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_item_back", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_close(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_close", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_back(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_back", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
