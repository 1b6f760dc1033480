/*
 * Waits for the current game state's UI root, then turns on grp_1 of the tu_step_5 overlay until
 * the step counter reaches 1. It then turns the group off and moves the tutorial to its next
 * state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSDungeonInForceTutoFive : TutorialState
{
    public TUSDungeonInForceTutoFive()
        : base()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        // Without this wait, grp_1 could be set before the current state has a UI root.
        yield return new Ev.WaitForCondition(
            () =>
            {
                return GameStateMgr.instance.currentGameState.uiRoot != null;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_1", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_1", false, false, false);

        m_Tutorial.NextState();
    }
}
