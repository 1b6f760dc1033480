/*
 * Shows the grp_15 walk-through on the tu_main panel and writes locale strings into the tutorial's
 * speak text. OnEnter points the speak text at the lbl_tu label inside grp_15's notice. Loop then
 * advances the sub-groups grp_15_1 to grp_15_3 as step reaches 1 and 2, and closes grp_15 and
 * calls NextState at step 3. OnLeave hands the speak text target back.
 */
using System.Collections;
using Ev;

public class TUSAdventureReadyInMainTutorial : TutorialState
{
	public TUSAdventureReadyInMainTutorial()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
		bool bChanged = m_Tutorial.root.ChangeSpeakTextTarget("tu_main/AnchorCenter/pnl_Center/grp_15/grp_notice/lbl_tu");
		// If the retarget fails, only an error is logged; Loop still runs and writes to whatever
		// speakText refers to.
		if (false == bChanged)
		{
			DebugFileLogger.LogError("Speak Text Target Change Fail");
			return;
		}
	}

	public override IEnumerator Loop()
	{
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200051);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15", true);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_notice", true);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_15_1", true);

		yield return new WaitForCondition(() => 1 <= step);

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_15_1", false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_15_2", true);
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200052);

		yield return new WaitForCondition(() => 2 <= step);

		// The notice, which holds the retargeted label, is hidden from step 2 onward, and no new
		// text is set after this point.
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_notice", false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_15_2", false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_15_3", true);

		yield return new WaitForCondition(() => 3 <= step);

		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15/grp_15_3", false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_15", false);
		m_Tutorial.NextState();
	}

	public override void OnLeave()
	{
		// Undoes OnEnter's ChangeSpeakTextTarget before the base teardown runs. It is called even
		// when that change failed.
		m_Tutorial.root.ThrowBackSpeakTextTarget();
		base.OnLeave();
	}

	public override void Release()
	{
		base.Release();
	}

}
