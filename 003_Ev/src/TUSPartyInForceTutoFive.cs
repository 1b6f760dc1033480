/*
 * Points the player at one party member and then at a dialog. Loop first waits for the current
 * game state's UI root and for the party character list. It then places the tu_step_5 grp_3 marker
 * over the character whose index GetPartyIndex returns for 26. After that it steps through grp_3,
 * grp_4 and grp_5 on step thresholds 1 to 3. grp_5 is shown only once PopupMgr has a custom
 * dialog, and NextState follows it.
 */
using UnityEngine;
using System.Collections;

public class TUSPartyInForceTutoFive : TutorialState
{
    public TUSPartyInForceTutoFive()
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

        GameState currentState = GameStateMgr.instance.currentGameState;
        // The current state is taken as a PartyState, and the waits below read its character list
        // through this reference.
        PartyState partyState = currentState as PartyState;

        yield return new Ev.WaitForCondition(
        () =>
        {
            return partyState.m_PartyCharacterList != null;
        }
        );

        // The list and its first entry are checked in separate waits, so element 0 is indexed only
        // after the list itself is non-null.
        yield return new Ev.WaitForCondition(
        () =>
        {
            return partyState.m_PartyCharacterList[0] != null;
        }
        );

        int index = partyState.GetPartyIndex(26);

        GameObject grp_3 = m_Tutorial.root.GetObject("tu_step_5/AnchorCenter/pnl_Center/grp_3");
        // The marker first takes the character's world position. The fixed offset of -109, -76 is
        // then added to localPosition, so the shift is measured in the marker parent's space, not
        // in world units.
        grp_3.transform.position = partyState.m_PartyCharacterList[index].transform.position;
        Vector3 offSet = new Vector3(-109, -76, 0);
        grp_3.transform.localPosition += offSet;

        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_3", true, false, false);

        yield return new Ev.WaitForCondition
        (
        () =>
        {
            return step >= 1;
        }
        );

        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_3", false, false, false);
        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_4", true, false, false);


        
        yield return new Ev.WaitForCondition
        (
        () =>
        {
            return step >= 2;
        }
        );
        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_4", false, false, false);

        // After grp_4 is hidden, nothing is shown until a custom dialog exists, so grp_5 appears
        // only while that dialog is up.
        yield return new Ev.WaitForCondition(
          () =>
          {
              return PopupMgr.instance.customDialog != null;
          }
        );

        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_5", true, false, false);

        yield return new Ev.WaitForCondition
        (
        () =>
        {
            return step >= 3;
        }
        );
        m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_5", false, false, false);

        m_Tutorial.NextState();
    }
}
