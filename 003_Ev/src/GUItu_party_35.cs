/*
 * Advances the current tutorial one step from either of its two buttons, btn_next and btn_35_5.
 */
using UnityEngine;

public class GUItu_party_35 : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_35_5(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
