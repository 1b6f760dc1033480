/*
 * Takes the game from its current screen into a raid lobby and then triggers the lobby's fast
 * button handler. Loop switches to battle play and the BattleReady state, waits for that state's
 * UI root, and sends a raid server request whose callback sets completeGetServer. It then waits,
 * in turn, for the RaidLobby state, that flag and the lobby's UI root. Finally it sends
 * OnButton_btn_fast to the GUIraid_lobby root and stops the tutorial.
 */
using UnityEngine;
using System.Collections;

public class TUSFlowGotoOpenTimeRaid : TutorialState
{
	/// <summary>
	/// Set only by OnCompleteGetRaidServer, and never reset, so it stays true if Loop runs again on
	/// the same instance.
	/// </summary>
	private bool completeGetServer = false;

    public TUSFlowGotoOpenTimeRaid()
        : base()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
         GameMain.instance.gamePlayType = GamePlayTypes.Battle;
        GameStateMgr.instance.SetState(GameStateTypes.BattleReady, true);

        // gamestate is captured right after SetState, so the two waits below read this object, not
        // whatever state is current later.
        GameState gamestate = GameStateMgr.instance.currentGameState;

        yield return new Ev.WaitForCondition(
                                        () =>
                                        {
                                            return gamestate.gameStateType == GameStateTypes.BattleReady;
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

    
        // The request goes out only after the BattleReady UI root exists. This class never sets
        // RaidLobby itself, so the next wait holds until the current state becomes it.
        Client.Send(new lego.QgetRaidServer()
        {
            req = 1
        }, OnCompleteGetRaidServer);

		yield return new Ev.WaitForCondition(
													() =>
													{
														return (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidLobby);
													}
													);

		yield return new Ev.WaitForCondition(
														() =>
														{
															bool condition = true;
															return completeGetServer == condition;
														}
													);
		
		yield return new Ev.WaitForCondition(
													() =>
													{
														return GameStateMgr.instance.currentGameState.uiRoot != null;
													}
													);
        
		GUIraid_lobby guiRaidLobby = GameStateMgr.instance.currentGameState.uiRoot as GUIraid_lobby;
		
		
		yield return new Ev.WaitForCondition(
													() =>
													{
														return guiRaidLobby != null;
													}
													);
		
		// SendMessage calls OnButton_btn_fast by name on the lobby's GameObject, passing a newly
		// created GameObject as the argument.
		guiRaidLobby.SendMessage("OnButton_btn_fast", new GameObject());

        TutorialMgr.instance.StopTutorial();
    }

	/// <summary>
	/// Passed to Client.Send as the reply callback. It logs and raises the flag that Loop polls.
	/// </summary>
	private void OnCompleteGetRaidServer()
	{
		DebugFileLogger.Log("OnCompleteGetRaidServer");
		completeGetServer = true;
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
