/*
 * Runs the second forced party tutorial over the tu_step_2 overlay. Once the game state's UI root
 * exists, it shows grp_1 and ends the network loading. It then swaps centre groups grp_1 through
 * grp_12 on step thresholds 1 to 12. It finishes with grp_13 under the top anchor, hidden at
 * threshold 13. Between thresholds 10 and 11 it also waits for ChnForceTutoTwo to stop being
 * playable. At the end it stops the whole tutorial through TutorialMgr instead of calling
 * NextState.
 */
using UnityEngine;
using System.Collections;

public class TUSPartyInForceTutoTwo : TutorialState
{
	public TUSPartyInForceTutoTwo()
	{
	}
	public override void OnEnter (Tutorial tutorial)
	{
		base.OnEnter (tutorial);
	}

    public override IEnumerator Loop()
    {
		yield return new Ev.WaitForCondition(
		  () =>
		  {
			  return GameStateMgr.instance.currentGameState.uiRoot != null;
		  }
		);
			m_Tutorial.root.OnOffSet ("tu_step_2/AnchorCenter/pnl_Center/grp_1", true, false, false);
		
		     // OnEndNetworkdLoading is called only after the UI root exists and grp_1 has been
		     // switched on, so loading ends with a hint already in place.
		     GameStateMgr.instance.OnEndNetworkdLoading ();

            // Each block below hides the group shown by the block before it and shows the next
            // one. For example, at step 4 the coroutine has passed four waits: grp_4 has been
            // hidden and grp_5 is on.
            yield return new Ev.WaitForCondition
            (
              () =>
              {
                  return step >= 1;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_1", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_2", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 2;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_2", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_3", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 3;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_3", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_4", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 4;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_4", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_5", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 5;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_5", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_6", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 6;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_6", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_7", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 7;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_7", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_8", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 8;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_8", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_9", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 9;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_9", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_10", true, false, false);

            // grp_10 stays on through two waits: step must reach 10, and then ChnForceTutoTwo must
            // stop being playable. If step is already past 10, the first wait is met at once and
            // only the tutorial check holds the group.
            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 10;
              }
            );

            yield return new Ev.WaitForCondition(
                  () =>
                  {
                      return !TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoTwo.ToString());
                  }
            );

            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_10", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_11", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 11;
              }
            );

            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_11", false, false, false);
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_12", true, false, false);

            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 12;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorCenter/pnl_Center/grp_12", false, false, false);
            // The last hint sits under the top anchor rather than the centre one.
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorTop/pnl_Top/grp_13", true, false, false);


            yield return new Ev.WaitForCondition(
              () =>
              {
                  return step >= 13;
              }
            );
            m_Tutorial.root.OnOffSet("tu_step_2/AnchorTop/pnl_Top/grp_13", false, false, false);

            // The tutorial is stopped outright instead of advancing with NextState, and only after
            // grp_13 has been hidden at step 13.
            TutorialMgr.instance.StopTutorial();
        
    }
}
