/*
 * Tutorial overlay whose next button advances the current tutorial by one step.
 */
using UnityEngine;

public class GUItu_awaken : UITutorial
{
	public GUItu_awaken()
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
