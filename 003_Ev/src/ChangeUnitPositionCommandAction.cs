/*
 * Handler for change-position commands; its body is empty, so nothing happens.
 */
using UnityEngine;

public class ChangeUnitPositionCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
	}
}
