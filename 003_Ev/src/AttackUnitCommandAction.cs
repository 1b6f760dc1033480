/*
 * Handles an attack command by pointing the addressed unit at the command's target object and then
 * switching its state machine to the battle attack action. A missing action command, typed
 * command, unit or state machine logs an error and stops; the target is already set if only the
 * state machine is missing.
 */
using UnityEngine;

public class AttackUnitCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
		if (null == actionCommand)
		{
			DebugFileLogger.LogError("null == actionCommand");
			return;
		}

		AttackUnitCommand attackUnitCommand = actionCommand.command as AttackUnitCommand;
		if (null == attackUnitCommand)
		{
			DebugFileLogger.LogError("null == attackUnitCommand");
			return;
		}

		if (null == actionCommand.unit)
		{
			DebugFileLogger.LogError("null == actionCommand.unit");
			return;
		}

		actionCommand.unit.targetMode = TargetModes.ToObject;
		actionCommand.unit.targetObj = attackUnitCommand.obj;
		FSM fsm = actionCommand.unit.fsm;
		if (null == fsm)
		{
			DebugFileLogger.LogError("null == fsm");
			return;
		}

		fsm.SetAction(FSMStateActionTypes.BattleAttackAction, false, false, false);
	}
}
