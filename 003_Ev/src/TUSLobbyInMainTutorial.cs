/*
 * Runs the lobby part of the main tutorial as a coroutine that switches on one hint group of the
 * tu_main overlay at a time. Loop moves on only when the inherited step counter reaches the next
 * threshold, from 1 to 16 in order. The hints start in the centre panel, move to a grp_11 under
 * the top anchor and then to a grp_11 under the bottom anchor, and end back in the centre. Loop
 * reads m_Tutorial but never assigns it; OnEnter hands the Tutorial instance to the base class.
 * After the last threshold the state calls NextState.
 */
using UnityEngine;
using System.Collections;

public class TUSLobbyInMainTutorial : TutorialState
{
    public TUSLobbyInMainTutorial()
    {

    }

    public override void OnEnter (Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }


    /// <summary>
    /// Each hide-and-show pair runs only after the wait above it succeeds, so the numbered groups
    /// replace one another in a fixed order. The thresholds compare with &gt;=, so a jump does not
    /// skip any group. For example, if step goes from 3 to 5 while the wait for 4 is pending,
    /// grp_11_2 is hidden and grp_11_3 shown. The wait for 5 is then already met, so grp_11_3 is
    /// hidden again at once and grp_11_4 comes up.
    /// </summary>
    public override System.Collections.IEnumerator Loop ()
    {
        // The opening layout turns off the tip label and turns on the grp_t container, its first
        // child grp_10_1 and the notice panel. The speech text comes from locale id 6200026.
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_10_1", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice", true, false, false);
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200026);

        yield return new Ev.WaitForCondition(()=> step >= 1 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_10_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_10_2", true, false, false);
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200027);

        // From the second step on, the centre notice is dropped and the hints move to the top
        // anchor's grp_11, whose parent is switched on before its first child.
        yield return new Ev.WaitForCondition(()=> step >= 2 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_10_2", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_1", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 3 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_2", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 4 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_2", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_3", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 5 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_3", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_4", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 6 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_4", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_5", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 7 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11/grp_11_5", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_11", false, false, false);
        // The top grp_11 is closed and a different grp_11 under the bottom anchor takes over for
        // hints 6 to 12. The two share a name but not a path, so each is addressed by its full
        // path.
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_6", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 8 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_6", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_7", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 9 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_7", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_8", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 10 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_8", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_9", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 11 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_9", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_10", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 12 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_10", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_11", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 13 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_11", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_12", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 14 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11/grp_11_12", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_11", false, false, false);
        // After step 14 the notice panel returns with new speech text. grp_t was switched on at
        // the start and never off, so it still holds grp_12_1.
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice", true, false, false);

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_12_1", true, false, false);
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200040);

        yield return new Ev.WaitForCondition(()=> step >= 15 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_12_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_12", true, false, false);

        yield return new Ev.WaitForCondition(()=> step >= 16 );
        m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_12", false, false, false);
        // Control passes to the next tutorial state only after step 16, once the bottom grp_12 has
        // been hidden.
        m_Tutorial.NextState();
    }

    public override void OnLeave ()
    {
        base.OnLeave ();
    }

    public override void Release ()
    {
        base.Release();
    }
}
