/*
 * After the current game state has a UI root, steps through grp_9, grp_10 and grp_11 on the
 * tu_step_3 overlay's bottom-right panel. It advances at steps 1 and 2 and finishes at step 3,
 * then moves to the next tutorial state. The last stage also turns on grp_11_1 in the center
 * panel, so two anchors are on at once.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSDungeonInForceTutoThree : TutorialState
{
    public TUSDungeonInForceTutoThree()
        : base()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        yield return new Ev.WaitForCondition(
            () =>
            {
                return GameStateMgr.instance.currentGameState.uiRoot != null;
            }
        );

        // Group numbering here begins at grp_9 under the bottom-right anchor, not at grp_1.
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_9", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_9", false, false, false);

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_10", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_10", false, false, false);

        // grp_11 and grp_11_1 are turned on together here and off together at step 3. Changing one
        // path without the other leaves a group on after this state or never shows it.
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_11", true, false, false);
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_11_1", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 3;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_11", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_11_1", false, false, false);

        m_Tutorial.NextState();
    }
}
