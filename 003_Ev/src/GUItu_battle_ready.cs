/*
 * Tutorial overlay for battle ready whose next button advances the current tutorial one step.
 */
using UnityEngine;

public class GUItu_battle_ready : UITutorial
{
	public GUItu_battle_ready()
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
