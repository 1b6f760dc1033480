/*
 * Tutorial overlay whose next button and six numbered group buttons all do the same thing: advance
 * the current tutorial by one step. Every handler ignores the pressed button object.
 */
using UnityEngine;

public class GUItu_adv_adventureready : UITutorial
{
	public GUItu_adv_adventureready()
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

	/// <summary>
	/// None of the group handlers checks which button was pressed, so any of the six moves the
	/// tutorial on equally.
	/// </summary>
	public void OnButton_btn_grp_28_1(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_28_2(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_28_3(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_28_4(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_28_5(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_28_6(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
