/*
 * Defines the serializable command messages that CommandMgr routes to handlers by commandType.
 * Each subclass sets its own type in its constructor and may carry a payload such as a target
 * object, an attacker, a destination point or a skill index, while ActionCommand pairs a command
 * with the unit it was resolved to.
 */
using System;
using UnityEngine;

[Serializable]
public class Command
{
	public CommandTypes commandType;
	/// <summary>
	/// Id of the unit the command addresses; -1 means no unit, and CommandMgr then dispatches with
	/// a null unit.
	/// </summary>
	public int to = -1;

	public Command()
	{
		commandType = CommandTypes.None;
        to = -1;
	}
}
[Serializable]
public class ActionCommand
{
    public Command command;
    public Unit unit;

    /// <summary>
    /// The unit is null for commands whose to is -1.
    /// </summary>
    public ActionCommand(Command c, Unit u)
    {
        command = c;
        unit = u;
    }
}
[Serializable]
public class GameStateCommand : Command
{
	public GameStateTypes gameStateType;

	public GameStateCommand()
	{
		commandType = CommandTypes.GameState;
	}
}
[Serializable]
public class AttackUnitCommand : Command
{
	/// <summary>
	/// Becomes the receiving unit's targetObj in AttackUnitCommandAction.
	/// </summary>
	public GameObject obj;
	public AttackUnitCommand()
	{
        commandType = CommandTypes.AttackUnit;
	}
}
[Serializable]
public class BuffCommand : Command
{
	public BuffCommand()
	{
	}
}

[Serializable]
public class ChangeUnitPositionCommand : Command
{
    public ChangeUnitPositionCommand()
    {
        commandType = CommandTypes.ChangeUnitPosition;
    }
}

[Serializable]
public class CreateUnitCommand : Command
{
	public CreateUnitCommand()
	{
		commandType = CommandTypes.CreateUnit;
	}
}

[Serializable]
public class DamagedUnitCommand : Command
{
	/// <summary>
	/// Supplies the id, attack power and team used to build the damage and decide the combo count.
	/// </summary>
	public Unit attacker;
	public DamagedUnitCommand()
	{
		commandType = CommandTypes.DamagedUnit;
	}
}
[Serializable]
public class MoveCommand : Command
{
	/// <summary>
	/// World point the unit is sent to; the local player's unit also shows a ground marker there.
	/// </summary>
	public Vector3 pick = Vector3.zero;
	public TargetModes targetMode = TargetModes.OnPath;
	public MoveCommand()
	{
        commandType = CommandTypes.Move;
	}
}
[Serializable]
public class MoveEndCommand : Command
{
	public MoveEndCommand()
	{
		commandType = CommandTypes.MoveEnd;
	}
}
[Serializable]
public class SkillCommand : Command
{
	/// <summary>
	/// Used by SkillCommandAction as an index into the unit's cooldown and skill arrays.
	/// </summary>
	public PrivateSkillIndex skillIndex = PrivateSkillIndex.Max;
	public SkillCommand()
	{
		commandType = CommandTypes.Skill;
	}
}
/// <summary>
/// The round commands below set their own commandType so they reach the round handlers.
/// </summary>
[Serializable]
public class StartRoundCommand : Command
{
	public StartRoundCommand()
	{
		commandType = CommandTypes.StartRound;
	}
}
[Serializable]
public class NextRoundCommand : Command
{
	public NextRoundCommand()
	{
		commandType = CommandTypes.NextRound;
	}
}
[Serializable]
public class CancelRoundCommand : Command
{
	public CancelRoundCommand()
	{
		commandType = CommandTypes.CancelRound;
	}
}
[Serializable]
public class EndRoundCommand : Command
{
	public EndRoundCommand()
	{
		commandType = CommandTypes.EndRound;
	}
}
