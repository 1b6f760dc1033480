/*
 * Shows a two-page message on the tu_combine_33 overlay, setting the speak text from locale string
 * ids. When the step counter reaches 1 it swaps grp_33_1 for grp_33_2, and at step 2 it hands
 * control to the tutorial's next state. Unlike the combine states, it does not wait for a UI root
 * before writing to the overlay.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSCombineSuccess : TutorialState
{
	public TUSCombineSuccess() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
        // The speak text is set before the group is turned on, so the first page has its line as
        // soon as it appears.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200117);

        m_Tutorial.root.OnOffSet("tu_combine_33/AnchorCenter/pnl_Center/grp_33_1", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 1;
            }
        );

        // Text and group change together with no yield between them, so the second line and
        // grp_33_2 arrive in the same step.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200118);
        
        m_Tutorial.root.OnOffSet("tu_combine_33/AnchorCenter/pnl_Center/grp_33_1", false, false, false);
        m_Tutorial.root.OnOffSet("tu_combine_33/AnchorCenter/pnl_Center/grp_33_2", true, false, false);
        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
        );
        m_Tutorial.root.OnOffSet("tu_combine_33/AnchorCenter/pnl_Center/grp_33_2", false, false, false);
        m_Tutorial.NextState();
	}

	public override void OnLeave ()
	{
		base.OnLeave();
	}

	public override void Release ()
	{
		base.Release();
	}

}
