/*
 * Runs one game-room step of a sequence adventure tutorial. OnEnter casts the owning tutorial to
 * TUSequenceAdventure. Loop waits until the room, the player's live unit, the round and in-game
 * loading are all ready, counts a play, and shows the auto-play checkbox and notice. After step 1
 * it presses the repeat button on the adventure's auto GUI and hides those widgets. After step 2
 * it either stops the whole tutorial, if a stop was reserved, or shows loading and moves to the
 * next state; OnLeave and Release drop the cached references.
 */
using UnityEngine;
using System.Collections;

public class TUSGameRoomInSequenceAdventure : TutorialState
{
    /// <summary>
    /// Set in OnEnter only when the tutorial is a TUSequenceAdventure; Loop uses it without a null
    /// check after step 1 and again after step 2.
    /// </summary>
    private TUSequenceAdventure m_SequenceAdventure;
    /// <summary>
    /// Filled by CheckStartTutorial as a side effect of the readiness check, and cleared again on
    /// leave or release.
    /// </summary>
    private GameRoomState m_GameRoomState;
    private GUIingame m_GUIingame;

    public TUSGameRoomInSequenceAdventure()
    {
        
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);

        if (null == m_Tutorial)
        {
            DebugFileLogger.LogError("null == m_Tutorial");
            return;
        }

        if (false == m_Tutorial is TUSequenceAdventure)
        {
            DebugFileLogger.LogError("false == m_Tutorial is TUSequenceAdventure");
            return;
        }

        m_SequenceAdventure = m_Tutorial as TUSequenceAdventure;
    }

    public override IEnumerator Loop()
    {
        // Polled until every readiness check passes; the play count goes up only once that
        // happens, so it is counted once per run of Loop.
        yield return new Ev.WaitForCondition( () => CheckStartTutorial() );
        PlusPlayCount();

        m_Tutorial.root.OnOffSet("auto_ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_ingame", true, false, false);
        m_Tutorial.root.OnOffSet("auto_ingame/AnchorTopRight/pnl_TopRight/grp_auto_ingame_notice", true, false, false);
        
        yield return new Ev.WaitForCondition( () => this.step >= 1 );
        m_SequenceAdventure.guiAuto.OnButton_btn_ingame_sueeess_again();

        m_Tutorial.root.OnOffSet("auto_ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_ingame", false, false, false);
        m_Tutorial.root.OnOffSet("auto_ingame/AnchorTopRight/pnl_TopRight/grp_auto_ingame_notice", false, false, false);

        yield return new Ev.WaitForCondition( () => this.step >= 2 );

        // A reserved stop ends the tutorial here, so the loading window is not shown and NextState
        // is not called.
        if (m_SequenceAdventure.isReservedStopSequenceAdvneture == true)
        {
            TutorialMgr.instance.StopTutorial();
        }
        else
        {
            // 로딩 창을 띄우고 다음 상태로 넘어간다.
            m_SequenceAdventure.ShowLoadingForSequenceAdventure();
            m_Tutorial.NextState();
        }

    }
    
    public override void OnLeave()
    {
        base.OnLeave();

        m_SequenceAdventure = null;
        m_GameRoomState = null;
        m_GUIingame = null;
    }

    public override void Release()
    {
        base.Release();

        m_SequenceAdventure = null;
        m_GameRoomState = null;
        m_GUIingame = null;
    }

    /// <summary>
    /// Returns true only when every check passes, in this order: state manager, current state, its
    /// UI root, a live own unit, a ready round, finished in-game loading, then the state cast to
    /// GameRoomState and its root cast to GUIingame. The null checks come first, so the casts never
    /// see a null state or root.
    /// </summary>
    private bool CheckStartTutorial()
    {
        if ( null == GameStateMgr.instance )
        {
            return false;
        }

        if ( null == GameStateMgr.instance.currentGameState )
        {
            return false;
        }

        if ( null == GameStateMgr.instance.currentGameState.uiRoot )
        {
            return false;
        }

        if ( null == UnitMgr.instance.me )
        {
            return false;
        }

        if ( false == UnitMgr.instance.me.IsAlive )
        {
            return false;
        }

        if ( false == RoundMgr.instance.readyRound )
        {
            return false;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return false;
        }

        m_GameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if ( null == m_GameRoomState )
        {
            DebugFileLogger.LogError("null == m_GameRoomstate" );
            return false;
        }

        m_GUIingame = m_GameRoomState.uiRoot as GUIingame;
        if ( null == m_GUIingame )
        {
            DebugFileLogger.LogError( "null == m_GUIingame" );
            return false;
        }

        return true;
    }

    private void PlusPlayCount()
    {
        if (null == GameMain.instance.sequenceRewardWindowInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.sequenceRewardWindowInfo");
            return;
        }

        GameMain.instance.sequenceRewardWindowInfo.playCount++;
    }
}
