/*
 * Walks the player through four item hints, grp_35_1 to grp_35_4, each with its own locale speech
 * text, hiding one group as the next is shown. At step 1 the notice's black background is hidden.
 * After step 4 the whole notice goes away and the state advances with NextState.
 */
using UnityEngine;
using System.Collections;

public class TUSItem : TutorialState
{
    public TUSItem()
    {
        
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        // The speech text is set before each group is shown, so the bubble and the highlighted
        // group change together at every step.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200123);

        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_1", true, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 1 );

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200124);

        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_2", true, false, false);
        // Only the dark backdrop is removed; the notice itself stays up from step 1 until step 4.
        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", false, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 2 );

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200125);

        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_2", false, false, false);
        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_3", true, false, false );
        yield return new Ev.WaitForCondition( () => this.step >= 3 );

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200126);

        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_3", false, false, false );
        m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_4", true, false, false );
		yield return new Ev.WaitForCondition( () => this.step >= 4 );

		// The notice is hidden first, so no speech bubble is left once the groups are gone.
		m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_4", false, false, false );
		// grp_35_4 stays hidden, and the wait that follows repeats step 4, which
		// has already been reached, so the code moves straight on.
		m_Tutorial.root.OnOffSet("tu_party_35/AnchorCenter/pnl_Center/grp_35_4", false, false, false );
        yield return new Ev.WaitForCondition( () => this.step >= 4 );

        // Advances to the next state instead of stopping, so the tutorial continues.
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
