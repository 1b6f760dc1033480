/*
 * Takes the tu_main layout through six steps using grp_notice, the speak label and two parallel
 * sets of groups, grp_t/grp_13_1 to grp_13_5 and grp_13/grp_13_2 to grp_13_6. At each of steps 1
 * to 4 the current grp_t child is swapped for the next and the speak label gets a new locale
 * string; through step 3 the matching grp_13 child also advances. At step 5 the notice gives way
 * to a tip label, whose text goes into noticeText. At step 6 everything is switched off, the
 * notice's black background is restored and the tutorial moves to its next state.
 */
using System.Collections;
using Ev;

public class TUSWorldMapInMainTutorial : TutorialState
{
    public TUSWorldMapInMainTutorial()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice", true, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_1", true, false, false);
		// The notice's black background child is switched off right after the notice itself is
		// switched on, and it stays off until the final step.
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", false, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200042);

		yield return new WaitForCondition(() => {return step >= 1;});

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_2", true, false, false);
		// The grp_13 parent is switched on before its first child and stays on until step 6.
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13", true, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_2", true, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200043);

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_3", true, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_2", false, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200044);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_3", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_4", true, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_3", false, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200045);

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_4", true, false, false);

		yield return new WaitForCondition(() => {return step >= 4;});

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_5", true, false, false);
		// At step 4 only the grp_t side advances. No grp_13 child is on again until grp_13_6 at
		// step 5, and grp_13_5 is never switched on.
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_4", false, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200046);

		yield return new WaitForCondition(() => {return step >= 5;});

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_13_5", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice", false, false, false);

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/lbl_tip", true, false, false);

		// From step 5 the text goes to noticeText; speakText was last set at step 4.
		m_Tutorial.root.noticeText.text = GameMain.instance.GetLocaleString(6200047);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_6", true, false, false);

		yield return new WaitForCondition(() => {return step >= 6;});
		
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13/grp_13_6", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_13", false, false, false);
		// The black background is switched back on even though grp_notice itself was switched off
		// at step 5.
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", true, false, false);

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
