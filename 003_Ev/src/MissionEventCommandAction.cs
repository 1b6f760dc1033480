/*
 * Command action class with no members, deriving from ICommandAction.
 */
using UnityEngine;

public class MissionEventCommandAction : ICommandAction {
}
