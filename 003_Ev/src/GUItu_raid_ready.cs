/*
 * Advances the current tutorial from overlay buttons. btn_next and btn_37_2 to btn_37_7 only
 * advance. btn_make and btn_back first pass the click, under the same name, to the current UI
 * root. Those two log and return without advancing when GetCurrentUIRoot gives null.
 */
using UnityEngine;

public class GUItu_raid_ready : UITutorial {

	public override void Initialize() {
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// The six btn_37 handlers are identical, each moving the tutorial forward one step.
	/// </summary>
	public void OnButton_btn_37_2(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_37_3(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_37_4(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_37_5(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_37_6(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_37_7(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_make(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		// The root handles the click before NextStep moves the tutorial on.
		currentRoot.SendMessage("OnButton_btn_make", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_back(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_back", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
