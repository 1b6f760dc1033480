/*
 * Runs the first forced party tutorial. Once the current game state has a UI root, it shows
 * tu_step_1 groups grp_4 to grp_8 one after another on step thresholds 1 to 5. It then turns off
 * UI input and shows the network loading screen. Next it waits for ChnForceTutoOne to stop being
 * playable, then starts the equip tutorial on the party state. It does not call NextState;
 * StartEquipTutorial is its last action.
 */
using UnityEngine;
using System.Collections;

public class TUSPartyInForceTutoOne : TutorialState
{
	public TUSPartyInForceTutoOne()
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

        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_4", true, false, false);
        yield return new Ev.WaitForCondition
        (
          () =>
          {
              return step >= 1;
          }
        );
        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_4", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_5", true, false, false);
        yield return new Ev.WaitForCondition(
          () =>
          {
              return step >= 2;
          }
        );

        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_5", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_6", true, false, false);

        yield return new Ev.WaitForCondition
        (
          () =>
          {
              return step >= 3;
          }
        );

        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_6", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_7", true, false, false);

        yield return new Ev.WaitForCondition
        (
          () =>
          {
              return step >= 4;
          }
        );
        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_7", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_8", true, false, false);

        yield return new Ev.WaitForCondition
        (
        () =>
        {
            return step >= 5;
        }
        );

        m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_8", false, false, false);
		// Input is switched off as grp_8 goes away and is not switched back on anywhere in this
		// class.
		UICamera.enableInput = false;

        // The loading screen is raised here and is not closed by this state.
        GameMain.instance.ShowNetWorkLoadingScreen();

        yield return new Ev.WaitForCondition(
                () =>
                {
                    // Waits until ChnForceTutoOne is no longer playable, that is complete; the
                    // equip tutorial is then started on the party screen.
                    return !TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoOne.ToString());
                }
         );

        // The current state is read and cast only after the wait, so it refers to whichever game
        // state is current when ChnForceTutoOne stops being playable.
        GameState currentState = GameStateMgr.instance.currentGameState;
        PartyState partyState = currentState as PartyState;
        partyState.StartEquipTutorial();
    }
}
