/*
 * A tutorial state that leads the player through seven panels of the adventure-ready screen,
 * grp_28_0 to grp_28_6, in order. Loop shows one panel and waits until step reaches the next
 * count, then hides that panel and shows the following one. Something outside must call NextStep
 * to advance it. Once step reaches 7, the last panel is hidden and control passes to the
 * tutorial's next state.
 */
using System.Collections;

public class TUSAdventureReady : TutorialState
{
    public override void OnEnter( Tutorial tutorial )
    {
        base.OnEnter( tutorial );
    }

    public override IEnumerator Loop()
    {
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_0", true, false );
        // Only the first panel gets its label text set here; the other panels show whatever their
        // labels already hold.
        m_Tutorial.root.SetLabel( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_0/lbl_tu", GameMain.instance.GetLocaleString( 6200093 ) );
        // Each wait uses >=, so if step jumps ahead by several counts at once, the waits that
        // follow pass on the next check and their panels flash by.
        yield return new Ev.WaitForCondition( () => step >= 1 );

        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_0", false, false );
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_1", true, false );
        yield return new Ev.WaitForCondition( () => step >= 2 );

        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_1", false, false );
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_2", true, false );
        yield return new Ev.WaitForCondition( () => step >= 3 );

        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_2", false, false );
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_3", true, false );
        yield return new Ev.WaitForCondition( () => step >= 4 );

        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_3", false, false );
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_4", true, false );
        yield return new Ev.WaitForCondition( () => step >= 5 );

        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_4", false, false );
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_5", true, false );
        yield return new Ev.WaitForCondition( () => step >= 6 );

        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_5", false, false );
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_6", true, false );
        yield return new Ev.WaitForCondition( () => step >= 7 );

        // The last panel is hidden before NextState, so nothing from this state stays on screen
        // when the next state takes over.
        m_Tutorial.root.OnOffSet( "tu_adv_adventureready/AnchorCenter/pnl_Center/grp_28_6", false, false );

        m_Tutorial.NextState();
    }

    public override void OnLeave()
    {
        base.OnLeave();
    }

    public override void Release()
    {
        base.Release();
    }
}
