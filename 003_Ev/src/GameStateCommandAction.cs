/*
 * Forwards a game state command to GameStateMgr, setting the state it names with true as the
 * second argument; a null action command logs and stops.
 */
using UnityEngine;

public class GameStateCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
		if (null == actionCommand)
		{
			DebugFileLogger.LogError("null == actionCommand");
			return;
		}

		GameStateCommand command = (GameStateCommand)actionCommand.command;
		if (null == command)
		{
			DebugFileLogger.LogError("null == cmd");
			return;
		}

		GameStateMgr.instance.SetState(command.gameStateType, true);
	}
}
