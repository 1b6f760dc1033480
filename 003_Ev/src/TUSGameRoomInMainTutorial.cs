/*
 * Runs the main in-match walkthrough. Once CheckStartTutorial sees a ready GameRoomState with a
 * GUIingame root, Loop freezes game time and steps through hint panels for step values 1 to 9,
 * changing the speak text as it goes, then restores time. OnEnter points the speak text at
 * grp_18's label and OnLeave hands it back. CheckStartTutorial caches the room state and UI root
 * in fields that OnLeave and Release clear.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TUSGameRoomInMainTutorial : TutorialState
{
    /// <summary>
    /// Set by CheckStartTutorial as it passes its last checks; reset to null in OnLeave and
    /// Release.
    /// </summary>
    GameRoomState m_GameRoomState = null;
    GUIingame m_GUIingame = null;

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);

        // Later speakText writes land in this grp_18 label until OnLeave calls
        // ThrowBackSpeakTextTarget.
        bool isChangeTarget = this.m_Tutorial.root.ChangeSpeakTextTarget("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18/grp_notice/lbl_tu");
        if (isChangeTarget == false)
        {
            DebugFileLogger.LogError("Speak Text Target Change Fail");
            return;
        }
    }

    public override IEnumerator Loop()
    {
        // Polled until the match is ready; nothing is shown and time is left alone before then.
        yield return new Ev.WaitForCondition(() => CheckStartTutorial());

        // Scaled time stays at 0 through all nine steps and resumes only at the final line of
        // Loop.
        Time.timeScale = 0.0f;

        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_18_1", true);
        // grp_18_1 sits under pnl_Bottom, outside grp_18 where the speak text points, so its label
        // is set directly.
        this.m_Tutorial.root.SetLabel("tu_main/AnchorBottom/pnl_Bottom/grp_18_1/grp_notice/lbl_tu", GameMain.instance.GetLocaleString(6200144));

        yield return new Ev.WaitForCondition(() => this.step >= 1);
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200144);

        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_18_1", false);
        // Both grp_18 and its grp_notice child are switched on so that the redirected speak text
        // becomes visible.
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18", true);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18/grp_notice", true);
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200062);


        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_2", true);

        yield return new Ev.WaitForCondition(() => this.step >= 2);

        // Step 2 swaps the bottom-right hint from grp_18_12 to grp_18_34 while grp_18 stays up.
        // The speak text moves to a new string here and again after step 3.
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_12", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_34", true);

        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200063);
        yield return new Ev.WaitForCondition(() => step >= 3);
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200064);

        yield return new Ev.WaitForCondition(() => this.step >= 4);
        // The parent grp_18 is hidden together with its sibling panels at step 4; steps 5 to 7 show
        // it again for their hints.
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_2", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_34", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorTopLeft/pnl_TopLeft/grp_18_5", true);

        yield return new Ev.WaitForCondition(() => this.step >= 5);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorTopLeft/pnl_TopLeft/grp_18_5", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_6", true);
        // grp_18 is turned back on so the speak text set next shows beside grp_18_6.
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18", true);

        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200066);
        yield return new Ev.WaitForCondition(() => this.step >= 6);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_6", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_7_1", true);
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200067);

        yield return new Ev.WaitForCondition(() => this.step >= 7);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_7_1", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_7_2", true);

        // Step 7 clears the earlier hint panels, including the grp_18_5 button. Note that grp_18_8
        // appears at two paths: under pnl_BottomRight here and under pnl_Bottom at step 8.
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorTopLeft/pnl_TopLeft/grp_18_5/btn_grp_18_567", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorTopLeft/pnl_TopLeft/grp_18_5", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_6", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_7", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18_8", true);
        
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200069);
        yield return new Ev.WaitForCondition(() => this.step >= 8);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomLeft/pnl_BottomLeft/grp_18_7_2", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottomRight/pnl_BottomRight/grp_18", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_18_8", true);
        // The speak text target lives under grp_18, which was hidden two lines earlier, so the
        // same string is also written into grp_18_8's own label.
        this.m_Tutorial.root.SetLabel("tu_main/AnchorBottom/pnl_Bottom/grp_18_8/grp_notice/lbl_tu", GameMain.instance.GetLocaleString(6200069));
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200069);
        yield return new Ev.WaitForCondition(() => this.step >= 9);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorBottom/pnl_Bottom/grp_18_8", false);
        this.m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/null_bg", false);

        // Normal speed returns only after every step up to 9 has been passed.
        Time.timeScale = 1.0f;
    }

    public override void OnLeave()
    {
        // Undoes OnEnter's ChangeSpeakTextTarget before the base leave logic runs, then drops the
        // cached references.
        this.m_Tutorial.root.ThrowBackSpeakTextTarget();
        base.OnLeave();

        this.m_GameRoomState = null;
        this.m_GUIingame = null;
    }

    public override void Release()
    {
        base.Release();
        this.m_GameRoomState = null;
        this.m_GUIingame = null;
    }

    /// <summary>
    /// Runs on every poll of the first wait in Loop and returns at the first failed condition, with
    /// a log line naming it. Each manager and state is null-tested before its members are read. The
    /// room state and UI root are stored in fields only after all readiness checks pass.
    /// </summary>
    bool CheckStartTutorial()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.Log("null == GameStateMgr.instance");
            return false;
        }
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.Log("null == GameStateMgr.instance.currentGameState");
            return false;
        }
        if (null == GameStateMgr.instance.currentGameState.uiRoot)
        {
            DebugFileLogger.Log("null == GameStateMgr.instance.currentGameState.uiRoot");
            return false;
        }
        if (null == UnitMgr.instance.me)
        {
            DebugFileLogger.Log("null == UnitMgr.instance.me");
            return false;
        }
        if (false == UnitMgr.instance.me.IsAlive)
        {
            DebugFileLogger.Log("false == UnitMgr.instance.me.IsAlive");
            return false;
        }
        if (false == RoundMgr.instance.readyRound)
        {
            DebugFileLogger.Log("false ==  RoundMgr.instance.readyRound");
            return false;
        }
        if (false == GameMain.instance.completeIngameLoading)
        {
            DebugFileLogger.Log("false == GameMain.instance.completeIngameLoading");
            return false;
        }

        // A state that is not a GameRoomState yields null here and is logged as an error rather
        // than as a plain wait message.
        m_GameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == m_GameRoomState)
        {
            DebugFileLogger.LogError("null == m_GameRoomstate");
            return false;
        }

        m_GUIingame = m_GameRoomState.uiRoot as GUIingame;
        if (null == m_GUIingame)
        {
            DebugFileLogger.LogError("null == m_GUIingame");
            return false;
        }

        return true;
    }
}
