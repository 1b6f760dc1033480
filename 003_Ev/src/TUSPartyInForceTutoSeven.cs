/*
 * Waits for the current game state's UI root, then shows tu_step_7 grp_3 until step reaches 1 and
 * grp_4 until it reaches 2. It hides each group in turn and then calls NextState. There is no
 * OnLeave or Release override, so those come straight from TutorialState.
 */
using UnityEngine;
using System.Collections;

public class TUSPartyInForceTutoSeven : TutorialState
{
	public TUSPartyInForceTutoSeven()
	{
	}
	public override void OnEnter (Tutorial tutorial)
	{
		base.OnEnter (tutorial);
	}

	public override IEnumerator Loop()
	{
		yield return new Ev.WaitForCondition(
		  () =>
		  {
			  return GameStateMgr.instance.currentGameState.uiRoot != null;
		  }
		);

		m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_3", true, false, false);
		yield return new Ev.WaitForCondition
		(
		  () =>
		  {
			  return step >= 1;
		  }
		);
		m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_4", true, false, false);

		yield return new Ev.WaitForCondition(
		  () =>
		  {
			  return step >= 2;
		  }
		);

		m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_4", false, false, false);
        m_Tutorial.NextState();
    }
}
