/*
 * Advances the current tutorial from every button, btn_next and the seven grp_30 buttons alike,
 * without forwarding anything to the screen beneath.
 */
using UnityEngine;

public class GUItu_party_30 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// grp_30_1 to grp_30_7 share one body, so pressing any of them moves the tutorial forward
	/// exactly one step.
	/// </summary>
	public void OnButton_btn_grp_30_1(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_30_2(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_30_3(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_30_4(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_30_5(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_30_6(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_30_7(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
