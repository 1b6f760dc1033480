/*
 * Handler for create-unit commands; its body is empty, so nothing happens.
 */
using UnityEngine;

public class CreateUnitCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
	}
}
