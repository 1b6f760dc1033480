/*
 * Shows the closing notice of the main tutorial. OnEnter points the speech text at the grp_19_1
 * label. Loop fills it with a locale string, waits for step 1, then completes the tutorial and
 * reports the action to TnkMgr. OnLeave hands the speech target back.
 */
using UnityEngine;
using System.Collections;

public class TUSGameSuccessInMainTutorial : TutorialState
{
	public TUSGameSuccessInMainTutorial()
	{
		
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter( tutorial );

        bool isSucceeded = m_Tutorial.root.ChangeSpeakTextTarget("tu_main/AnchorCenter/pnl_Center/grp_19_1/grp_notice/lbl_tu");
        // On failure only an error is logged; Loop still runs and writes into whatever speakText
        // currently refers to.
        if (false == isSucceeded)
        {
            DebugFileLogger.LogError("Speak Text Target Change Fail");
            return;
        }
	}
	
	public override IEnumerator Loop()
	{
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200070);

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_19_1", true, false, false );
		yield return new Ev.WaitForCondition( () => this.step >= 1 );

        m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_19_1", false, false, false);

        TutorialMgr.instance.CompleteTutorial(true);

		TnkMgr.instance.ActionCompleted();
    } 

    public override void OnLeave()
    {
        // Restores the speech target before the base leave logic runs, so the redirect ends with
        // this state.
        m_Tutorial.root.ThrowBackSpeakTextTarget();

        base.OnLeave();
    }

    public override void Release()
    {
        base.Release();
    }

}
