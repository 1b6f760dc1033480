/*
 * Waits for the current game state's UI root, then turns on grp_1 of the tu_step_7 overlay until
 * the step counter reaches 1. It then turns the group off and moves to the next tutorial state. It
 * shares the tu_step_7 overlay with the combine sequence, which starts at grp_5.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSDungeonInForceTutoSeven : TutorialState
{
	public TUSDungeonInForceTutoSeven() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
		yield return new Ev.WaitForCondition(
										()=>
										{
											return GameStateMgr.instance.currentGameState.uiRoot != null;
										}
									);

		m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_1", true ,false, false);

		yield return new Ev.WaitForCondition(
										()=>
										{
											return step >= 1;
										}
									);
		
		m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_1", false ,false, false);
		
		m_Tutorial.NextState();

	}
}
