/*
 * Teaches the in-game controls through five panels once the match is ready. Loop polls
 * CheckStartTutorial, which passes only when the current state is a GameRoomState with a GUIingame
 * root. Loop then disarms the auto-run checkbox, freezes game time and shows grp_5 through grp_9
 * one by one as step climbs from 1 to 5. It restores normal time after the last panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class TUSGameRoomInForceTutoFour : TutorialState
{
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        yield return new WaitForCondition(() => CheckStartTutorial());

        // The cast result is used without a null test because CheckStartTutorial only returns true
        // when uiRoot is a GUIingame.
        GUIingame _GUIingame = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
        GameObject _CheckObject = _GUIingame.GetObject("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run");
        UICheckbox _UICheckBox = _CheckObject.GetComponent<UICheckbox>();
        // With no check sprite and no function name, the auto-run checkbox has nothing to draw or
        // call when it is toggled during the lesson.
        _UICheckBox.checkSprite = null;
        _UICheckBox.functionName = string.Empty;

        // Scaled game time stays frozen from here until the last line of Loop sets it back to 1.
        Time.timeScale = 0.0f;

        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_5", true);

        yield return new WaitForCondition(() => step >= 1);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_5", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottomRight/pnl_BottomRight/grp_6", true);

        // A step that jumps from 1 to 3 passes this wait and the next together, hiding grp_6 and
        // grp_7 in turn and leaving grp_8 showing.
        yield return new WaitForCondition(() => step >= 2);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottomRight/pnl_BottomRight/grp_6", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottomRight/pnl_BottomRight/grp_7", true);

        yield return new WaitForCondition(() => step >= 3);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottomRight/pnl_BottomRight/grp_7", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottomRight/pnl_BottomRight/grp_8", true);

        yield return new WaitForCondition(() => step >= 4);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottomRight/pnl_BottomRight/grp_8", false);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_9", true);

        yield return new WaitForCondition(() => step >= 5);
        this.m_Tutorial.root.OnOffSet("tu_step_4/AnchorBottom/pnl_Bottom/grp_9", false);

        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// Evaluated each time the first wait in Loop polls. The checks run in order and stop at the
    /// first failure, logging which one failed. Each object is null-tested before its members are
    /// read.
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

        // A current state of another type gives null here and is logged as an error rather than as
        // a plain wait message.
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
