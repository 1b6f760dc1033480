/*
 * A tutorial state that steps through four panels, grp_17_0 to grp_17_3, inside the grp_17 group
 * of the main tutorial screen. It opens the parent group and the first panel, then swaps panels
 * each time step rises by one through NextStep. After step reaches 4 it closes both the last panel
 * and the parent group, then asks the tutorial for its next state.
 */
using System.Collections;

public class TUSAdventureReadyAtferPartyInMainTutorial : TutorialState
{
    public override void OnEnter( Tutorial tutorial )
    {
        base.OnEnter( tutorial );
    }

    public override IEnumerator Loop()
    {
        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17", true, false );
        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_0", true, false );
        m_Tutorial.root.SetLabel( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_0/grp_notice/lbl_tu", GameMain.instance.GetLocaleString( 6200058 ) );
        yield return new Ev.WaitForCondition( () => step >= 1 );

        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_0", false, false );
        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_1", true, false );
        yield return new Ev.WaitForCondition( () => step >= 2 );

        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_1", false, false );
        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_2", true, false );
        yield return new Ev.WaitForCondition( () => step >= 3 );

        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_2", false, false );
        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_3", true, false );
        yield return new Ev.WaitForCondition( () => step >= 4 );

        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17/grp_17_3", false, false );
        m_Tutorial.root.OnOffSet( "tu_main/AnchorCenter/pnl_Center/grp_17", false, false );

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
