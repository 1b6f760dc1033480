/*
 * Validates a move-end command, its unit and the local player's unit, then returns without
 * changing any state.
 */
using UnityEngine;

public class MoveEndCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
		if (null == actionCommand)
		{
			DebugFileLogger.LogError("null == actionCommand");
			return;
		}

		MoveEndCommand moveEndCmd = actionCommand.command as MoveEndCommand;
		if (null == moveEndCmd)
		{
			DebugFileLogger.LogError("null == moveEndCmd");
			return;
		}

		if (null == actionCommand.unit)
		{
			DebugFileLogger.LogError("null == actionCommand.unit");
			return;
		}

        if (null == UnitMgr.instance.me)
            return;


        if (false == UnitMgr.instance.me.IsAlive)
            return;
	}
}
