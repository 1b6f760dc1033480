/*
 * Tutorial overlay whose next button advances the current tutorial by one step.
 */
using UnityEngine;

public class GUItu_combine_32 : UITutorial
{
	public GUItu_combine_32()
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
