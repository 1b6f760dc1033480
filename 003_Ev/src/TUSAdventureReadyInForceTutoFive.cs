/*
 * Waits until the current game state has a uiRoot and shows grp_2 of the tu_step_5 panel. When the
 * inherited step counter reaches 1 it hides grp_2 and moves on with NextState.
 */
using System.Collections;
using Ev;

public class TUSAdventureReadyInForceTutoFive : TutorialState
{
	public TUSAdventureReadyInForceTutoFive()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState.uiRoot);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_2", true);

		yield return new WaitForCondition(() => 1 <= step);

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_2", false);

		m_Tutorial.NextState();
	}

}
