/*
 * Once the current game state has a UI root, shows grp_1 and then grp_2 of the tu_step_4 overlay,
 * one at a time. It switches groups at step 1 and finishes at step 2, after which the tutorial
 * moves to its next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSDungeonInForceTutoFour : TutorialState
{
    public TUSDungeonInForceTutoFour()
        : base()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        // The overlay is touched only after uiRoot exists, matching the other forced-step states.
        yield return new Ev.WaitForCondition(
            () =>
            {
                return GameStateMgr.instance.currentGameState.uiRoot != null;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_1", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        // grp_1 is turned off before grp_2 is turned on, so this code never has both groups on at
        // once.
        m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_1", false, false, false);

        m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_2", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_2", false, false, false);

        m_Tutorial.NextState();
    }
}
