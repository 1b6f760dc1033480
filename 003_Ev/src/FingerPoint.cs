/*
 * Tutorial pointer UI whose finger button advances the current tutorial by one step; when no
 * tutorial is running, it only logs an error.
 */
using UnityEngine;

public class FingerPoint : UIRootEx
{
	public FingerPoint(){}

	public override void Initialize()
	{
		base.Initialize();
	}

	public override void ReInitialize()
	{
		base.ReInitialize();
	}

	public void OnButton_btn_finger( GameObject btnObject )
	{
		if(null == TutorialMgr.instance.currentTutorial)
		{
			DebugFileLogger.LogError("null == TutorialMgr.instance.currentTutorial");
			return;
		}
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
