/*
 * Forwards the start, adv_normal and success-confirm clicks, by name, to the current UI root and
 * then advances the current tutorial; btn_next only advances. Each handler expects a UI root to be
 * open when its button is pressed.
 */
using UnityEngine;

public class GUItu_step_6 : UITutorial {
	public override void Initialize() {
		base.Initialize();
	}
	
	//전투 성공 다음 스텝으로 넘어가기
	public void OnButton_btn_next(GameObject btnObject) {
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
