/*
 * Forwards each click, under its own name, to the screen underneath and then advances the current
 * tutorial; btn_next only advances. Unlike GUItu_main, these handlers expect the current root or
 * state to be present and of the right type whenever their button is shown.
 */
using UnityEngine;


public class GUItu_step_1 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_party(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_party", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_normal_party(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_normal_party", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Needs a PartyState whose m_PartyCharacterList has at least two entries, since the click goes
	/// to index 1, the second character. This runs between the network loading start and end calls.
	/// </summary>
	public void OnButton_btn_leader(GameObject btnObject) {
		GameState currentState = GameStateMgr.instance.currentGameState;
		PartyState partyState = currentState as PartyState;

		GameStateMgr.instance.OnStartNetworkLoading ();
		partyState.m_PartyCharacterList[1].SendMessage ("OnButton_btn_leader", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
		GameStateMgr.instance.OnEndNetworkdLoading ();
	}

	public void OnButton_btn_team_in(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_team_in", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_empty_ch3(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_empty_ch3", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
