/*
 * Walks the tu_combine_scroll overlay through groups grp_1 to grp_6 once the current game state
 * has a UI root. It turns one group on at a time and advances when the inherited step counter
 * reaches 1 through 6. When step reaches 6 the last group is turned off and the tutorial is
 * completed through TutorialMgr with true.
 */
using UnityEngine;
using System.Collections;

public class TUSCombineScroll : TutorialState
{
	public TUSCombineScroll() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
        // Waiting for uiRoot first keeps grp_1 from being set before the screen this overlay sits
        // on exists.
        yield return new Ev.WaitForCondition(
            ()=>
            {
                return GameStateMgr.instance.currentGameState.uiRoot != null;
            }
        );
        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_1", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        // Each block turns off the previous group before turning on the next, so this code leaves
        // at most one of grp_1 to grp_6 on. For example, when step goes from 0 to 1, grp_1 goes
        // off and grp_2 comes on.
        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_2", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
        );

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_2", false, false, false);

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_3", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 3;
            }
        );

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_3", false, false, false);

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_4", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 4;
            }
        );

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_4", false, false, false);
        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_5", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 5;
            }
        );

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_5", false, false, false);
        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_6", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 6;
            }
        );

        m_Tutorial.root.OnOffSet("tu_combine_scroll/AnchorCenter/pnl_Center/grp_6", false, false, false);

        // CompleteTutorial is called with true, where other states in this set call StopTutorial
        // or NextState. What the flag does is decided inside TutorialMgr.
        TutorialMgr.instance.CompleteTutorial(true);
    }

}
