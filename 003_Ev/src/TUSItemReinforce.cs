/*
 * Presents four item-reinforce hints, grp_36_1 to grp_36_4. The first writes its text straight
 * into that group's own label with SetLabel. Steps 2 to 4 use the shared speech text, with the
 * notice shown but without its black background. After step 4 the last group and the notice are
 * hidden, and the state hands over with NextState.
 */
using UnityEngine;
using System.Collections;

public class TUSItemReinforce : TutorialState
{
    public TUSItemReinforce()
    {
        
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_1", true, false, false);
        // SetLabel targets the label inside grp_36_1 by path, so the shared speakText is not used
        // for the first hint.
        m_Tutorial.root.SetLabel("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_1/grp_notice/lbl_tu", GameMain.instance.GetLocaleString(6200127));
        yield return new Ev.WaitForCondition( () => this.step >= 1 );

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200128);
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_2", true, false, false);
        // The notice is turned on here and stays on through grp_36_3 and grp_36_4.
        m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_notice", true, false, false);
        m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", false, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 2 );

        // Each later step swaps only the speech text and the visible group; the notice is not
        // touched again until the end.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200129);
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_3", true, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 3 );

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200130);

		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_4", true, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 4 );

        // 튜토리얼을 완료 하고 마무리 한다.
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_36_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_item_reinforce/AnchorCenter/pnl_Center/grp_notice", false, false, false);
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
