/*
 * Tutorial overlay for the in-game auto toggle. Initialize caches the current tutorial as an
 * adventure sequence. The button handlers forward each press to the current UI root by
 * SendMessage, and some of them also advance the tutorial step.
 */
using UnityEngine;

public class GUIauto_ingame : UITutorial
{
	private TUSequenceAdventure m_Tutorial;
	
	public GUIauto_ingame()
	{
	}

	public override void Initialize()
	{
		base.Initialize();

		// The cast yields null when the current tutorial is not an adventure sequence; Initialize
		// then only logs and leaves the field null.
		m_Tutorial = TutorialMgr.instance.currentTutorial as TUSequenceAdventure;
		if (null == m_Tutorial)
		{
			DebugFileLogger.LogError("null == m_Tutorial");
			return;
		}    
	}
	
	public void OnCheckBox_chb_auto_ingame(bool isCheck)
	{
		OnOffSet("auto_ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_ingame/ani_glow", isCheck, false);
		OnOffSet("auto_ingame/AnchorTopRight/pnl_TopRight/grp_auto_ingame_notice", isCheck, false);

		// Checking and unchecking set both values together: checked clears the reserved stop and
		// turns continue on, unchecked reserves the stop and turns continue off.
		m_Tutorial.isReservedStopSequenceAdvneture = !isCheck;
		GameMain.instance.m_continueflag = isCheck ? lego.ContinueFlag.ContinueON : lego.ContinueFlag.ContinueOFF;
	}

	public void OnButton_btn_ingame_sueeess_again()
	{
		UIRootEx currentRoot = GetCurrentUIRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		// SendMessage runs the real screen's handler synchronously, so its action finishes before
		// NextStep advances the tutorial.
		currentRoot.SendMessage("OnButton_btn_ingame_sueeess_again");
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_start()
	{
		UIRootEx currentRoot = GetCurrentUIRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_start");
	}  
	
	public void OnButton_btn_help_friend_alone()
	{
		UIRootEx currentRoot = GetCurrentUIRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_help_friend_alone");
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
