/*
 * Waits for the current game state's uiRoot, then steps the tu_step_3 panel through grp_12 to
 * grp_18, one group at a time. Each time the inherited step counter reaches the next value from 1
 * to 7, the group on screen is hidden and the next is shown. While step equals n, grp_(12+n) is
 * the group left on; for example, step 3 leaves grp_15 showing. At step 7 grp_18 goes off and
 * NextState runs.
 */
using System.Collections;
using Ev;

public class TUSAdventureReadyInForceTutoThree : TutorialState
{
	public TUSAdventureReadyInForceTutoThree()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		// No node is toggled until the current game state exposes a uiRoot.
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState.uiRoot);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_12", true);

		yield return new WaitForCondition(() => 1 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_12", false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_13", true);

		yield return new WaitForCondition(() => 2 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_13", false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_14", true);

		yield return new WaitForCondition(() => 3 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_14", false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_15", true);

		yield return new WaitForCondition(() => 4 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_15", false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_16", true);

		yield return new WaitForCondition(() => 5 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_16", false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_17", true);

		yield return new WaitForCondition(() => 6 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_17", false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_18", true);

		// This is the last wait: step 7 ends the state, and no higher value is waited on.
		yield return new WaitForCondition(() => 7 <= step);

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_18", false);
		m_Tutorial.NextState();
	}

}
