/*
 * Shows one localized notice in grp_19_2 and marks the tutorial complete once step reaches 1. On
 * entry, the speak text is redirected into that panel's own label.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class TUSGameFailInMainTutorial : TutorialState
{
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);

        // A false result is only logged, and entry carries on with whatever speak text target was
        // already set.
        bool isChangeTarget = this.m_Tutorial.root.ChangeSpeakTextTarget("tu_main/AnchorCenter/pnl_Center/grp_19_2/grp_notice/lbl_tu");
        if (isChangeTarget == false)
        {
            DebugFileLogger.LogError("Speak Text Target Change Fail");
            return;
        }
    }

    public override IEnumerator Loop()
    {
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200071);

        this.m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_19_2", true);

        yield return new WaitForCondition(() => this.step >= 1);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_19_2", false);

        // Completes the tutorial instead of advancing to a further state.
        TutorialMgr.instance.CompleteTutorial(true);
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
