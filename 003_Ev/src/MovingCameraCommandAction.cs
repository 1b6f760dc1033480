/*
 * Handler for moving-camera commands; its body is empty, so nothing happens.
 */
using UnityEngine;

public class MovingCameraCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
	}
}
