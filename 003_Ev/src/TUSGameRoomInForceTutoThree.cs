/*
 * Runs a six-panel in-game lesson after the match becomes ready. Loop waits on CheckStartTutorial,
 * which also checks the player, round and loading readiness and requires a GameRoomState with a
 * GUIingame root. It then switches auto-run off through the UI handler, hides the checkmark and
 * clears the handler name. After pausing scaled time, it shows grp_19 through grp_24 across
 * several screen anchors as step goes from 1 to 6, and resumes normal time at the end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class TUSGameRoomInForceTutoThree : TutorialState
{
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        yield return new WaitForCondition(() => CheckStartTutorial());

        // Used without a null test because the wait above only ends once CheckStartTutorial has
        // confirmed uiRoot is a GUIingame.
        GUIingame _GUIingame = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
        // Auto-run is turned off through the UI's own handler before the handler name is cleared.
        // Clearing it first would skip this call's effect.
        _GUIingame.OnCheckBox_chb_auto_run(false);
        // The handler call alone is not relied on to update the visual, so the checkmark object is
        // hidden explicitly.
        _GUIingame.OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run/Checkmark", false);

        UICheckbox checkBox = _GUIingame.GetObject("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run").GetComponent<UICheckbox>();
        // With an empty function name, toggling the checkbox during the lesson calls no handler,
        // so auto-run stays off.
        checkBox.functionName = string.Empty;


        // Scaled time stays at 0 until the last line of Loop, after step 6.
        Time.timeScale = 0.0f;

        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_19", true);

        yield return new WaitForCondition(() => step >= 1);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_19", false);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorTopLeft/pnl_TopLeft/grp_20", true);

        // Waits use >=, so if step leaps from 1 to 4, grp_20, grp_21 and grp_22 are passed in
        // order and grp_23 is left showing.
        yield return new WaitForCondition(() => step >= 2);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorTopLeft/pnl_TopLeft/grp_20", false);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_21", true);

        yield return new WaitForCondition(() => step >= 3);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomRight/pnl_BottomRight/grp_21", false);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomLeft/pnl_BottomLeft/grp_22", true);

        yield return new WaitForCondition(() => step >= 4);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomLeft/pnl_BottomLeft/grp_22", false);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomLeft/pnl_BottomLeft/grp_23", true);

        yield return new WaitForCondition(() => step >= 5);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottomLeft/pnl_BottomLeft/grp_23", false);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_24", true);

        yield return new WaitForCondition(() => step >= 6);
        this.m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_24", false);

        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// Polled by the first wait in Loop. Each check returns false at once with a log naming the
    /// unmet requirement, so repeated polls during loading repeat the log. Null tests run from the
    /// manager down before any member is read.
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

        // A current state that is not a GameRoomState yields null and is logged as an error.
        GameRoomState _GameRoomstate = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == _GameRoomstate)
        {
            DebugFileLogger.LogError("null == m_GameRoomstate");
            return false;
        }

        GUIingame _GUIingame = _GameRoomstate.uiRoot as GUIingame;
        if (null == _GUIingame)
        {
            DebugFileLogger.LogError("null == m_GUIingame");
            return false;
        }

        return true;
    }
}
