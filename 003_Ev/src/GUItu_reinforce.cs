/*
 * Advances the current tutorial one step from its only button, btn_next.
 */
using UnityEngine;

public class GUItu_reinforce : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
