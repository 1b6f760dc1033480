/*
 * Shows a notice on the tu_fake_first layout with its tip label and adventure button switched off.
 * At step 2 it swaps the notice for grp_1 and the tip; at step 3 it switches those off and moves
 * to the next tutorial state.
 */
using System.Collections;
using Ev;

public class TUSWorldMapInFirstTutorial : TutorialState
{
	public TUSWorldMapInFirstTutorial()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_adventure", false, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		// Nothing changes at step 1; the two waits together keep the notice up until step reaches
		// 2.
		yield return new WaitForCondition(() => {return step >= 1;});

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_1", true, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
		
		// btn_adventure, switched off on entry, is not switched back on by this state.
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
