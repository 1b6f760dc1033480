/*
 * Drives a three-page notice on the tu_main overlay, setting the speak text from locale string ids
 * and showing a matching grp_t group for each page. OnEnter redirects the root's speak text target
 * to the label inside grp_14's notice, Loop writes speakText after that, and OnLeave hands the
 * target back, so the redirect lasts only for this state. Pages advance when the step counter
 * reaches 1 and 2. At step 3 every page group is turned off, the next button is turned back on,
 * and the tutorial moves to its next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSDungeonInMainTutorial : TutorialState
{
	public TUSDungeonInMainTutorial() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );

        // When the target cannot be changed, the failure is only logged. Loop still runs and
        // writes speakText.
        bool isChange = m_Tutorial.root.ChangeSpeakTextTarget("tu_main/AnchorCenter/pnl_Center/grp_14/grp_notice/lbl_tu");

        if (isChange == false)
        {
            DebugFileLogger.LogError("Speak Text Target Change Fail");
            return;
        }
        
	}

	public override IEnumerator Loop ()
	{
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200048);

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_notice", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_14_1", true, false, false);
        
        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200049);

        // grp_14_2 is added inside grp_14 while grp_14 stays on, and the grp_t group moves from
        // grp_14_1 to grp_14_2.
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_14_2", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_14_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_14_2", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
        );

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_14_2", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_14_3", true, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_14_2", false, false, false);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200050);

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_14_3", true, false, false);
        // The next button is turned off for the last page and turned back on at step 3, before
        // NextState runs.
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_notice/btn_next", false, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 3;
            }
        );

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_t/grp_14_3", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_14_3", false, false, false);
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14", false, false, false);
        // The button is turned on after its parent grp_14 has been turned off, so its own flag is
        // set for the next time grp_14 is shown.
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_14/grp_notice/btn_next", true, false, false);
				
        m_Tutorial.NextState();
	}

	public override void OnLeave ()
	{
        // Restoring the speak text target before the base OnLeave keeps the redirect made in
        // OnEnter out of later states.
        m_Tutorial.root.ThrowBackSpeakTextTarget();
		base.OnLeave();
	}

	public override void Release ()
	{
		base.Release();
	}

    /// <summary>
    /// Turns the btn_next group at pnl_Center/grp_notice on or off according to the passed flag.
    /// </summary>
    public void OnOffSetFingerPoint(bool onoff)
    {
        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_notice/btn_next", onoff, false, false);
    }
}
