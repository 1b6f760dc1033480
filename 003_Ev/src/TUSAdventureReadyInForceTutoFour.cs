/*
 * Waits for the current game state's uiRoot, then walks the tu_step_4 panel through grp_3 and
 * grp_4. grp_3 is swapped for grp_4 when step reaches 1, and grp_4 is hidden at step 2 before
 * NextState.
 */
using System.Collections;
using Ev;

public class TUSAdventureReadyInForceTutoFour : TutorialState
{
	public TUSAdventureReadyInForceTutoFour()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState.uiRoot);
		m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_3", true);

		yield return new WaitForCondition(() => 1 <= step);

		m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_3", false);
		m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_4", true);

		yield return new WaitForCondition(() => 2 <= step);

		m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_4", false);
		m_Tutorial.NextState();
	}

}
