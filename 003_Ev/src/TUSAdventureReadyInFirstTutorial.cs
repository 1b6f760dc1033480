/*
 * Runs a step-driven walk-through on the tu_fake_first panel. Loop switches nodes on and off as
 * the inherited step counter passes 2, 3 and 4, then calls NextState. OnEnter, OnLeave and Release
 * only call the base.
 */
using System.Collections;
using Ev;

public class TUSAdventureReadyInFirstTutorial : TutorialState
{
	public TUSAdventureReadyInFirstTutorial()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", true);

		// These two waits have nothing between them and each tests n <= step, so a jump from 0 to
		// 2 clears both at once.
		yield return new WaitForCondition(() => 1 <= step);
		yield return new WaitForCondition(() => 2 <= step);

		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", true);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_start", true);

		yield return new WaitForCondition(() => 3 <= step);

		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_start", false);

		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_help_friend_alone", true);

		yield return new WaitForCondition(() => 4 <= step);

		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_help_friend_alone", false);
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
