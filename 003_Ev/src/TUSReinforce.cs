/*
 * Takes the tu_reinforce layout through four steps. Each time the inherited step counter reaches
 * the next value, Loop swaps the current grp_34 group for the next and, at steps 1 to 3, gives the
 * speak label a new locale string. The first group shows its text through its own label, filled by
 * SetLabel. After step 4 the notice and the last group are switched off and the tutorial moves to
 * its next state.
 */
using System.Collections;
using Ev;

public class TUSReinforce : TutorialState
{
	public TUSReinforce()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_1", true, false, false);
		// The label sits under grp_34_1, so this text can only be seen while that group is on,
		// which lasts until step 1.
		m_Tutorial.root.SetLabel("tu_reinforce/AnchorCenter/pnl_Center/grp_34_1/grp_notice/lbl_tu", GameMain.instance.GetLocaleString(6200119));

		yield return new WaitForCondition(() => {return step >= 1;});

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200120);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_notice", true, false, false);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_2", true, false, false);
		// The black background child is switched off after its parent grp_notice is switched on,
		// so the notice appears without it for the rest of this state.
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", false, false, false);

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200121);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_3", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200122);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_4", true, false, false);

		yield return new WaitForCondition(() => {return step >= 4;});

		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		m_Tutorial.root.OnOffSet("tu_reinforce/AnchorCenter/pnl_Center/grp_34_4", false, false, false);
		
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
