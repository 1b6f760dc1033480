/*
 * Forwards each click to the matching screen object and then advances the current tutorial;
 * btn_next only advances. Depending on the handler, the click goes to the current UI root, to the
 * world map's firstMapItmeRoot or to the dungeon's firstStageRoot. Each handler expects its target
 * state and root to be present when its button is shown.
 */
using UnityEngine;

public class GUItu_step_3 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	//전투 성공 다음 스텝으로 넘어가기
	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_adventure(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_adventure", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Ignores the incoming btnObject and instead sends the object found at
	/// itm_worldmap_1/grp_1/btn_ep_1 under the first map item root. The receiver therefore gets its
	/// own button rather than the overlay's, and the current state must be a WorldMapState.
	/// </summary>
	public void OnButton_btn_ep_1(GameObject btnObject) {
		GameState currentState = GameStateMgr.instance.currentGameState;
		WorldMapState worldState = currentState as WorldMapState;

		GameObject obj = worldState.firstMapItmeRoot.GetObject ("itm_worldmap_1/grp_1/btn_ep_1");
		worldState.firstMapItmeRoot.SendMessage ("OnButton_btn_ep_1", obj);
  	
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_enter(GameObject btnObject) {
		GameState currentState = GameStateMgr.instance.currentGameState;
		DungeonState dungeonState = currentState as DungeonState;
		dungeonState.firstStageRoot.SendMessage ("OnButton_btn_enter", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_start(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_start", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_adv_normal(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_adv_normal", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_ingame_sueeess_confirm(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_ingame_sueeess_confirm", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
