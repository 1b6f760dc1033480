/*
 * Shows four hint panels in turn. It waits for the current game state to have a UI root, then for
 * this tutorial to stop being playable, then shows grp_10 through grp_13 one at a time as step
 * rises from 1 to 4, and finally stops the tutorial through TutorialMgr.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class TUSGameFailInForceTutoFour : TutorialState
{
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        // Nothing is shown until the current game state has created its UI root.
        yield return new WaitForCondition(() => GameStateMgr.instance.currentGameState.uiRoot != null);
        // Waits here, showing nothing, until this tutorial is recorded as complete.
        yield return new WaitForCondition(() => TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoFour.ToString()) == false);

        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_10", true);

        // Each wait uses >=, so a step that jumps, say from 0 to 3, passes the waits for 1, 2 and
        // 3 in turn and leaves grp_13 showing.
        yield return new WaitForCondition(() => this.step >= 1);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_10", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_11", true);

        yield return new WaitForCondition(() => this.step >= 2);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_11", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_12", true);        

        yield return new WaitForCondition(() => this.step >= 3);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_12", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_13", true);

        yield return new WaitForCondition(() => this.step >= 4);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorCenter/pnl_Center/grp_13", false);

        // Ends the tutorial here instead of moving to another state.
        TutorialMgr.instance.StopTutorial();
    }
}
