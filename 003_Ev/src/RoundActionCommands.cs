/*
 * Holds the handlers that CommandMgr registers for start, next, cancel and end round commands;
 * every OnCommand body is empty, so these commands are dispatched but change nothing.
 */
using UnityEngine;

public class CancelRoundCommandAction : ICommandAction
{
	public static void OnCommand(ActionCommand actionCommand)
	{

	}
}
public class EndRoundCommandAction : ICommandAction
{
	public static void OnCommand(ActionCommand actionCommand)
	{
	}
}
public class NextRoundCommandAction : ICommandAction
{
	public static void OnCommand(ActionCommand actionCommand)
	{
	}
}
public class StartRoundCommandAction : ICommandAction
{
	public static void OnCommand(ActionCommand actionCommand)
	{
	}
}
