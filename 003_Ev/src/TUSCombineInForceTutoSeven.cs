/*
 * Runs a step-driven overlay sequence over a combine screen. It waits for the current game state's
 * UI root, then walks groups grp_5 through grp_16 of the tu_step_7 overlay. Each group is turned
 * on, held until the inherited step counter reaches the next value, then turned off as the
 * following group is turned on. Between steps 7 and 8 it turns off UI camera input and waits for
 * the GUIcombine root's combineEnd flag, then turns input back on. The sequence ends by stopping
 * the tutorial through TutorialMgr rather than calling NextState.
 */
using UnityEngine;
using System.Collections;

public class TUSCombineInForceTutoSeven : TutorialState
{
	public TUSCombineInForceTutoSeven() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	/// <summary>
	/// Each yielded WaitForCondition holds the coroutine until its lambda returns true. The step
	/// thresholds rise by one per group, so a step value that jumps ahead (for example from 2 to 5)
	/// satisfies each of the following waits up to that value.
	/// </summary>
	public override IEnumerator Loop ()
	{
        // Overlay paths are set only after the game state has a UI root, so grp_5 is not turned on
        // before the screen under it exists.
        yield return new Ev.WaitForCondition(
            ()=>
            {
                return GameStateMgr.instance.currentGameState.uiRoot != null;
            }
        );
        
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_5", true ,false, false);
       
        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_5", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_6", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_6", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_7", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 3;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_7", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_8", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 4;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_8", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_9", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 5;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_9", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_10", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 6;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_10", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_11", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 7;
            }
        );
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_11", false, false, false);
        // Input is turned off once grp_11 is turned off and stays off until combineEnd reads true,
        // so no touches reach the screen while the combine runs.
        UICamera.enableInput = false;

        // The as-cast gives null when the current root is not a GUIcombine. The wait below reads
        // combineEnd through this reference, which is captured once here.
        GUIcombine guiCombine = GameStateMgr.instance.currentGameState.uiRoot as GUIcombine;

        yield return new Ev.WaitForCondition(
            () =>
            {
                bool condition = true;
                // Comparing against a local true is the same as testing combineEnd directly.
                return guiCombine.combineEnd == condition;
            }
             );

        UICamera.enableInput = true;
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_12", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 8;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_12", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_13", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 9;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_13", false, false, false);
        // grp_14 sits under the top anchor and panel rather than the center panel, so its path
        // differs from the other groups.
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorTop/pnl_Top/grp_14", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 10;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorTop/pnl_Top/grp_14", false, false, false);

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_15", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 11;
            }
            );
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_15", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_16", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 12;
            }
        );

        m_Tutorial.root.OnOffSet("tu_step_7/AnchorCenter/pnl_Center/grp_16", false, false, false);

        // This state ends with StopTutorial, unlike the states that hand over with NextState.
        TutorialMgr.instance.StopTutorial();

    }
}
