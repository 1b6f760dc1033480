/*
 * Advances the current tutorial from overlay buttons. btn_next and btn_3 only advance. The Skill1,
 * StrikerSkill1, TeamSkill and st_2 handlers first pass the click, under the same name, to the
 * current UI root and then call NextStep; when no root is open they log and leave the step
 * unchanged. Initialize also switches on four grp_block objects, one under each screen corner
 * anchor, through OnOffBlack.
 */
using UnityEngine;

public class GUItu_pre_ingame : UITutorial {

	public override void Initialize() {
		base.Initialize();
		// Runs after base.Initialize, so the four corner blocks are switched on once the base
		// setup has finished.
		OnOffBlack (true);
	}

	public void OnButton_btn_next(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_3(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_Skill1(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_Skill1", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_StrikerSkill1(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_StrikerSkill1", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_TeamSkill(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_TeamSkill", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_st_2(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_st_2", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Applies one onOff value to the grp_block under each of the four corner anchors, with the
	/// other two OnOffSet arguments false for all four; calling it with false turns all four off.
	/// </summary>
	public void OnOffBlack (bool onOff) {
		OnOffSet ("tu_pre_ingame/AnchorBottomLeft/pnl_BottomLeft/grp_block", onOff, false, false);
		OnOffSet ("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_block", onOff, false, false);
		OnOffSet ("tu_pre_ingame/AnchorTopLeft/pnl_TopLeft/grp_block", onOff, false, false);
		OnOffSet ("tu_pre_ingame/AnchorTopRight/pnl_TopRight/grp_block", onOff, false, false);
	}
}
