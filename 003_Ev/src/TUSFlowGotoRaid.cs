/*
 * Moves the game to the lobby, then to BattleReady, then requests a raid server and waits until
 * the current state becomes RaidLobby before stopping the tutorial. Each transition is followed by
 * waits on the captured state's type and UI root. The lobby stage also waits for its atlases to
 * report loaded. raidInviteCondition on GameMain is set to true before any of this.
 */
using UnityEngine;
using System.Collections;

public class TUSFlowGotoRaid : TutorialState
{
    public TUSFlowGotoRaid()
        : base()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {

        GameMain.instance.raidInviteCondition = true;

        // SetState is skipped when the current state is already Lobby, so that state is kept as it
        // is.
        if (GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.Lobby)
        {
            GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
        }

        GameState gamestate = GameStateMgr.instance.currentGameState;

        // With no current state, the coroutine ends here without stopping the tutorial.
        if (null == gamestate)
        {
            DebugFileLogger.LogError(" null == currentState");
            yield break;
        }

        yield return new Ev.WaitForCondition(
                                        () =>
                                        {
                                            return gamestate.gameStateType == GameStateTypes.Lobby;
                                        }
                                        );

        yield return new Ev.WaitForCondition(
                                        () =>
                                        {
                                            return gamestate.uiRoot != null;
                                        }
                                        );

        if (gamestate.uiRoot == null)
        {
            DebugFileLogger.LogError("uiRoot == null");
            yield break;
        }

        // BattleReady is requested only after this wait passes, so the lobby is not left before
        // its atlases report loaded.
        yield return new Ev.WaitForCondition(
            () =>
            {
                bool condition = true;
                return gamestate.uiRoot.CheckCompleteLoadAtlas() == condition;
            }
        );

		GameMain.instance.gamePlayType = GamePlayTypes.Battle;
		GameStateMgr.instance.SetState(GameStateTypes.BattleReady, true);

		// gamestate is reassigned to the new current state, so the following waits check
		// BattleReady's object, not the lobby's.
		gamestate = GameStateMgr.instance.currentGameState;

		yield return new Ev.WaitForCondition(
			() =>
			{
				return gamestate.gameStateType == GameStateTypes.BattleReady;
			}
			);

		// Holds until GUIMgr reports that it is loading, before checking for the new UI root.
		yield return new Ev.WaitForCondition(
			() =>
			{
				bool condition = true;
				return condition == GUIMgr.instance.IsLoading();
			}
			);

		yield return new Ev.WaitForCondition(
			() =>
			{
				return gamestate.uiRoot != null;
			}
			);

		if (gamestate.uiRoot == null)
		{
			DebugFileLogger.LogError("uiRoot == null");
			yield break;
		}

        // The request is sent with no callback. Unlike TUSFlowGotoOpenTimeRaid, nothing here waits
        // on the reply; only the change to RaidLobby ends the next wait.
        Client.Send(new lego.QgetRaidServer()
        {
            req = 1
        }, null);

        yield return new Ev.WaitForCondition(
                                                 () =>
                                                 {
                                                     return GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidLobby;
                                                 }
                                             );

        TutorialMgr.instance.StopTutorial();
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
