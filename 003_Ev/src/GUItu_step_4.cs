/*
 * Forwards each click, by name, to the current UI root or to a dungeon item root and then advances
 * the current tutorial; btn_next only advances. The targets are expected to exist whenever their
 * button is shown.
 */
using UnityEngine;

public class GUItu_step_4 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	//전투 실패 다음 스텝으로 넘어가기
	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Sends the click to m_ItemUIRoots[1], the second item root, rather than to firstStageRoot, so
	/// the current state must be a DungeonState with at least two item roots.
	/// </summary>
	public void OnButton_btn_enter(GameObject btnObject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		DungeonState dungeonState = currentState as DungeonState;
		(dungeonState.m_ItemUIRoots [1]).SendMessage ("OnButton_btn_enter", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_start(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_start", btnObject);

		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_adv_normal(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_adv_normal", btnObject);
			
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_ingame_fail_confirm(GameObject btnObject) {
		UIRootEx currentRoot = GetCurrentUIRoot();
		currentRoot.SendMessage ("OnButton_btn_ingame_fail_confirm", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

}
