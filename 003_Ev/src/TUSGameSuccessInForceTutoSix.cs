/*
 * Shows the four result-screen hints of this forced tutorial in turn, grp_3 to grp_6, hiding each
 * one when the next step is reached, and stops the tutorial after step 4. Before any hint appears,
 * Loop waits for the current state's UI root and for the tutorial to stop being playable.
 */
using UnityEngine;
using System.Collections;

public class TUSGameSuccessInForceTutoSix : TutorialState
{
    public TUSGameSuccessInForceTutoSix()
    {
        
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        // Assumes a current game state already exists; only its UI root is waited for.
        yield return new Ev.WaitForCondition(() => GameStateMgr.instance.currentGameState.uiRoot != null);
        // Hints are held back until the stage result has recorded this tutorial as complete.
        yield return new Ev.WaitForCondition(() => !TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSix.ToString()));

        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_3", true, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 1 );

        // Each step hides the previous group before showing the next, so one hint is visible at a
        // time: grp_3 for step 0, grp_4 for step 1, grp_5 for step 2, grp_6 for step 3.
        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_3", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_4", true, false, false);
        yield return new Ev.WaitForCondition(() => this.step >= 2);

        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_4", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_5", true, false, false);
        yield return new Ev.WaitForCondition(() => this.step >= 3);

        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_5", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_6", true, false, false);
        yield return new Ev.WaitForCondition(() => this.step >= 4);

        m_Tutorial.root.OnOffSet("tu_step_6/AnchorCenter/pnl_Center/grp_6", false, false, false);

        // Ends the whole tutorial instead of calling NextState.
        TutorialMgr.instance.StopTutorial();
    }
}
