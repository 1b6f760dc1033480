/*
 * Shows a notice group on the tu_fake_first overlay and keeps it on until the step counter reaches
 * 2. It then swaps the notice for a tip label and an enter button, which stay on until step
 * reaches 3. Both are then turned off and the tutorial moves to its next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSDungeonInFirstTutorial : TutorialState
{
	public TUSDungeonInFirstTutorial() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
        m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", true, false, false);
        // Two waits run back to back with nothing between them. The notice therefore stays on
        // through step 1 and only goes at step 2, and the first wait alone changes nothing on
        // screen.
        yield return new Ev.WaitForCondition(
                    () =>
                    {
                        return step >= 1;
                    }
            );
        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 2;
            }
         );
        m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", false, false, false);
        // The tip label and the enter button are turned on together here and off together at step
        // 3, so they always appear as a pair.
        m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", true, false, false);
        m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_enter", true, false, false);

        yield return new Ev.WaitForCondition(
            () =>
            {
                return step >= 3;
            }
        );

        m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
        m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_enter", false, false, false);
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
