/*
 * Applies a damage command to the addressed unit: builds a DamageInfo from the attacker's id and
 * attack power, stamps it with the game time and passes it to the unit. A missing command, unit or
 * state machine logs and stops, even though the state machine is not used afterwards.
 */
using UnityEngine;

public class DamagedUnitCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
		if (null == actionCommand)
		{
			DebugFileLogger.LogError("null == actionCommand");
			return;
		}

		DamagedUnitCommand damagedUnitCommand = actionCommand.command as DamagedUnitCommand;
		if (null == damagedUnitCommand)
		{
			DebugFileLogger.LogError("null == damagedUnitCommand");
			return;
		}

		if (null == actionCommand.unit)
		{
			DebugFileLogger.LogError("null == actionCommand.unit");
			return;
		}

		FSM fsm = actionCommand.unit.fsm;
		if (null == fsm)
		{
			DebugFileLogger.LogError("null == fsm");
			return;
		}

		DamageInfo damageInfo = new DamageInfo();
		damageInfo.attacker = damagedUnitCommand.attacker.id;
		damageInfo.damage.Set(damagedUnitCommand.attacker.attackPower);
		damageInfo.time = GameTime.gameTime;
		actionCommand.unit.ApplyDamage(damageInfo);
        // Only ally attackers add to the combo counter, and never in PVP games.
        if( damagedUnitCommand.attacker.teamType == TeamTypes.Ally &&
            GameMain.instance.gameSubType != GameSubTypes.PVP)
        {
            GameMain.instance.ComboCountUp();
        }
	}

}
