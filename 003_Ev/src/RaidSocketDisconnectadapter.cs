/*
 * Handles a lost raid server link by logging the current game state and, outside the listed
 * states, pushing a popup. The popup's OK action stops any running tutorial, releases round data
 * if the game is in a game room, and returns to the lobby.
 */
using UnityEngine;

public class RaidSocketDisconnectadapter : SocketDisconnectadapter
{
	public override void Run()
	{
		DebugFileLogger.Log((object)("RaidSocketDisconnectadapter run(), GameStateMgr.instance.currentGameState.gameStateType = " + GameStateMgr.instance.currentGameState.gameStateType.ToString()));
		// The popup is skipped in the lobby, team-battle lobby and ready states, so a
		// dropped link there passes silently.
		if (GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.RaidLobby && GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.Lobby && GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.RaidReady)
		{
			PopupMgr.instance.Push(new PopupInfo
			{
				message = GameMain.instance.GetLocaleString(8000414),
				okAction = (System.Action)delegate
				{
					// These checks run when OK is pressed, so they read the state at that moment,
					// which may differ from the state when the popup was pushed.
					if (GameMain.instance.isTutorial && (Object)null != (Object)TutorialMgr.instance.currentTutorial)
					{
						TutorialMgr.instance.StopTutorial();
					}
					if ((Object)null != (Object)GameStateMgr.instance.currentGameState)
					{
						if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
						{
							RoundMgr.instance.ReleaseCommon();
						}
						// When the game is already in the lobby, no transition is made.
						if (GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.Lobby)
						{
							GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
						}
					}
				}
			}, null);
		}
	}
}
