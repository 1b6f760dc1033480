/*
 * Shows three result-screen hints of this forced tutorial: grp_25 and grp_26 at the bottom, then
 * grp_27 in the centre. They switch at steps 1 and 2, and the tutorial stops after step 3. As in
 * the other result states, nothing is shown until a UI root exists and the tutorial is no longer
 * playable.
 */
using UnityEngine;
using System.Collections;

public class TUSGameSuccessInForceTutoThree : TutorialState
{
    public TUSGameSuccessInForceTutoThree()
    {
        
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        yield return new Ev.WaitForCondition(() => GameStateMgr.instance.currentGameState.uiRoot != null);
        // Hints are held back until the stage result has recorded this tutorial as complete.
        yield return new Ev.WaitForCondition(() => !TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoThree.ToString()));

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_25", true, false, false);
        yield return new Ev.WaitForCondition(() => this.step >= 1);
        
        // The old group is hidden before the new one is shown, so only one hint is on screen at a
        // time.
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_25", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_26", true, false, false);
        yield return new Ev.WaitForCondition(() => this.step >= 2);

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_26", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_27", true, false, false);
        yield return new Ev.WaitForCondition(() => this.step >= 3);

        m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_27", false, false, false);

        // Hides the last hint first, then ends the whole tutorial rather than moving to a next
        // state.
        TutorialMgr.instance.StopTutorial();
    }
}
