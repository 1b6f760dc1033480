/*
 * Tutorial overlay where both the next button and button 3 advance the current tutorial by one
 * step, ignoring which object was pressed.
 */
using UnityEngine;

public class GUItu_ingame : UITutorial
{
	public GUItu_ingame()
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
	
	public void OnButton_btn_3(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
