/*
 * Tutorial overlay for item reinforce whose next button advances the current tutorial one step.
 */
using UnityEngine;

public class GUItu_item_reinforce : UITutorial
{
	public GUItu_item_reinforce()
	{
	}

	public override void Initialize()
	{
		base.Initialize();
	}

	public void OnButton_btn_next(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
