/*
 * Handler for buff commands; its body is empty, so it takes no action.
 */
using UnityEngine;

public class BuffCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
	}
}
