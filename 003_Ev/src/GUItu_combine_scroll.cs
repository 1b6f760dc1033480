/*
 * Tutorial overlay for combine scroll whose next button advances the current tutorial one step.
 */
using UnityEngine;

public class GUItu_combine_scroll : UITutorial
{
	public GUItu_combine_scroll()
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
