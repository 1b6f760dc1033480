/*
 * Runs a nine-step tutorial on the tu_raid_ready layout as a coroutine. Loop switches a group of
 * objects on, waits until the inherited step counter reaches the next value, then switches that
 * group off and the next one on. The shared speak label takes text from GameMain's locale lookup,
 * once at the start and again at step 7. When step reaches 9 the last group is switched off and
 * control passes to the tutorial's next state. The other overrides only forward to the base class.
 */
using System.Collections;
using Ev;

public class TUSRaidReady : TutorialState
{
	public TUSRaidReady()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		// The speak label is set before any group is switched on. It keeps this text through steps
		// 1 to 6, and only the step-7 branch replaces it.
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200133);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_1", true, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		// The lambda is true for step 1 or any higher value, so a counter that has jumped ahead
		// still satisfies this wait and each later one in turn.
		yield return new WaitForCondition(() => {return step >= 1;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_2", true, false, false);

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_3", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_4", true, false, false);

		yield return new WaitForCondition(() => {return step >= 4;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_5", true, false, false);

		yield return new WaitForCondition(() => {return step >= 5;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_5", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_6", true, false, false);

		yield return new WaitForCondition(() => {return step >= 6;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_6", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_7", true, false, false);

		yield return new WaitForCondition(() => {return step >= 7;});

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200140);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_7", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_8", true, false, false);
		// grp_notice was switched off at step 1 and is switched on again here, so it goes with
		// grp_37_8 as it went with grp_37_1; it is switched off once more at step 8.
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		yield return new WaitForCondition(() => {return step >= 8;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_8", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		// Unlike grp_37_1 to grp_37_8, which sit under pnl_Center, this last group sits under
		// AnchorTop/pnl_Top.
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorTop/pnl_Top/grp_37_9", true, false, false);

		yield return new WaitForCondition(() => {return step >= 9;});

		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorTop/pnl_Top/grp_37_9", false, false, false);
		
		// NextState is called only after grp_37_9 is off, so none of the groups this method
		// switched on is still on when the next state runs.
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
