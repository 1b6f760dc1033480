/*
 * Walks the player through five in-game hint panels once the match is ready to play.
 * CheckStartTutorial gates Loop and succeeds only when the current state is a GameRoomState whose
 * UI root is a GUIingame. Loop then strips the auto-run checkbox of its sprite and handler name,
 * pauses scaled time and shows grp_7 to grp_11 in turn as step goes from 1 to 5. Time resumes once
 * grp_11 is hidden.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class TUSGameRoomInForceTutoSix : TutorialState
{
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        yield return new WaitForCondition(() => CheckStartTutorial());

        // Safe to cast and use directly because the preceding wait only finishes after
        // CheckStartTutorial confirmed a GUIingame root.
        GUIingame _GUIingame = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
        GameObject _CheckObject = _GUIingame.GetObject("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run");
        UICheckbox _UICheckBox = _CheckObject.GetComponent<UICheckbox>();
        // Clearing both fields leaves the auto-run checkbox with no check mark to show and no
        // function to call while the hints are up.
        _UICheckBox.checkSprite = null;
        _UICheckBox.functionName = string.Empty;

        // The time scale stays at 0 through every step and returns to 1 only at the end of Loop.
        Time.timeScale = 0.0f;

        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottom/pnl_Bottom/grp_7", true);

        yield return new WaitForCondition(() => step >= 1);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottom/pnl_Bottom/grp_7", false);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottomRight/pnl_BottomRight/grp_8", true);

        // Because of >=, a step jumping from 1 to 4 runs this block and the next one in turn,
        // ending with grp_10 shown and waiting for 5.
        yield return new WaitForCondition(() => step >= 2);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottomRight/pnl_BottomRight/grp_8", false);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottomRight/pnl_BottomRight/grp_9", true);

        yield return new WaitForCondition(() => step >= 3);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottomRight/pnl_BottomRight/grp_9", false);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottomRight/pnl_BottomRight/grp_10", true);

        yield return new WaitForCondition(() => step >= 4);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottomRight/pnl_BottomRight/grp_10", false);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottom/pnl_Bottom/grp_11", true);

        yield return new WaitForCondition(() => step >= 5);
        this.m_Tutorial.root.OnOffSet("tu_step_6/AnchorBottom/pnl_Bottom/grp_11", false);

        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// Condition for the first wait in Loop, re-run on each poll; it logs and returns false at the
    /// first unmet requirement. The player unit must exist and be alive, the round must be ready
    /// and in-game loading complete. The state and root type checks come last.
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

        GameRoomState _GameRoomstate = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == _GameRoomstate)
        {
            // Unlike the earlier readiness checks, a wrong state type is logged as an error.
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
