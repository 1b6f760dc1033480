/*
 * Waits for the current game state's uiRoot, then walks the tu_step_6 panel through grp_1 and
 * grp_2. grp_1 is swapped for grp_2 when step reaches 1, and grp_2 is hidden at step 2 before
 * NextState.
 */
using System.Collections;
using Ev;

public class TUSAdventureReadyInForceTutoSix : TutorialState
{
	public TUSAdventureReadyInForceTutoSix()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState.uiRoot);
		m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_1", true);

		yield return new WaitForCondition(() => 1 <= step);

		m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_1", false);
		m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_2", true);

		yield return new WaitForCondition(() => 2 <= step);

		m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_2", false);
		m_Tutorial.NextState();
	}

}
