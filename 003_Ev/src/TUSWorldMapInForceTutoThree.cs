/*
 * Runs six steps on the tu_step_3 layout. After waiting for the current game state's uiRoot to
 * exist, it shows grp_3, and each time the inherited step counter reaches n from 1 to 5 it swaps
 * grp_(n+2) for grp_(n+3). At step 6 grp_8 is switched off and the tutorial moves to its next
 * state.
 */
using System.Collections;
using Ev;

public class TUSWorldMapInForceTutoThree : TutorialState
{
	public TUSWorldMapInForceTutoThree()
	{
    }

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		// No group is switched on until a UI root exists in the current game state, so nothing is
		// shown before then.
		yield return new WaitForCondition(() => {return GameStateMgr.instance.currentGameState.uiRoot != null;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_3", true, false, false);

		yield return new WaitForCondition(() => {return step >= 1;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_4", true, false, false);

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_5", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_5", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_6", true, false, false);

		yield return new WaitForCondition(() => {return step >= 4;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_6", false, false, false);
		// For example, at step 4 grp_6 goes off and grp_7 comes on.
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_7", true, false, false);

		yield return new WaitForCondition(() => {return step >= 5;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_7", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_8", true, false, false);

		yield return new WaitForCondition(() => {return step >= 6;});

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_8", false, false, false);

		m_Tutorial.NextState();
	}
}
