/*
 * Routes commands to static handler functions kept in a map from command type to delegate. The
 * first instance to wake becomes the singleton, survives scene loads and fills the map; OnCommand
 * takes a command, resolves its target unit through UnitMgr when to is not -1, wraps both in an
 * ActionCommand and calls the handler for its type. Failed lookups log an error and stop, and
 * after application quit the map is gone, so dispatch fails from then on.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class CommandMgr : MonoBehaviour {
    static CommandMgr m_CommandMgr = null;
    /// <summary>
    /// Returns null until the first instance's Awake has run.
    /// </summary>
    public static CommandMgr instance{get{if(null == m_CommandMgr){}return m_CommandMgr;}}

	public delegate void OnCommandFunction(ActionCommand actionCommand);
	/// <summary>
	/// Filled by SetCommandFunction; a type with no entry is logged and not dispatched.
	/// </summary>
	public Dictionary<CommandTypes, OnCommandFunction> m_CommandFunction = new Dictionary<CommandTypes, OnCommandFunction>();
	public bool DebugMessage;

	void Awake() {
		// Later instances do not replace the singleton, do not fill their own map and are not
		// destroyed.
		if (null == m_CommandMgr) {
			DontDestroyOnLoad (gameObject);
			m_CommandMgr = this;
			SetCommandFunction();
		}
	}

    void OnApplicationQuit() {
        // The map is nulled rather than just cleared, so OnCommand(Command, Unit) reports a null
        // map afterwards.
        m_CommandMgr = null;
        ClearCommandFunction();
    }

    /// <summary>
    /// 리플레이 데이터 버전관리가 필요하게 되었을 경우 수정한다.
    /// </summary>
	public void SetCommandFunction()
	{
		// Clearing first lets this be called again, since Dictionary.Add throws on a key that is
		// already present.
		m_CommandFunction.Clear();
        m_CommandFunction.Add(CommandTypes.StartRound, new OnCommandFunction(StartRoundCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.NextRound, new OnCommandFunction(NextRoundCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.CancelRound, new OnCommandFunction(CancelRoundCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.EndRound, new OnCommandFunction(EndRoundCommandAction.OnCommand));
		m_CommandFunction.Add(CommandTypes.MovingCamera, new OnCommandFunction(MovingCameraCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.ShakingCamera, new OnCommandFunction(ShakingCameraCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.AttackUnit, new OnCommandFunction(AttackUnitCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.ChangeUnitPosition, new OnCommandFunction(ChangeUnitPositionCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.DamagedUnit, new OnCommandFunction(DamagedUnitCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.GameState, new OnCommandFunction(GameStateCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.CreateUnit, new OnCommandFunction(CreateUnitCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.Move, new OnCommandFunction(MoveCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.Skill, new OnCommandFunction(SkillCommandAction.OnCommand));
        m_CommandFunction.Add(CommandTypes.MoveEnd, new OnCommandFunction(MoveEndCommandAction.OnCommand));
	}

    public void ClearCommandFunction() {
        if(null != m_CommandFunction) {
            m_CommandFunction.Clear();
            m_CommandFunction = null;
        }
    }

    public void OnCommand(Command command) {
        if (null == command) {
            DebugFileLogger.LogError("null == command");
            return;
        }

        OnReceivedCommand(command);
    }
    public void OnReceivedCommand(Command command)
    {
        // Untargeted commands skip the unit lookup and reach the handler with a null unit.
        if ( -1 == command.to )
        {
            OnCommand(command, null);
                return;
        }

		// Checked before GetUnit so an unknown id is logged with its value.
		if (false == UnitMgr.instance.Contains (command.to)) {
			DebugFileLogger.LogError ("command.to is not valid " + command.to);
			return;
		}

        // UnitActiveTypes.All is passed to GetUnit, so the lookup is not limited to units in one
        // activity state.
        Unit unit = UnitMgr.instance.GetUnit(command.to, UnitActiveTypes.All);
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit " + command.to);
            return;
        }

        OnCommand(command, unit);

        // Logged only after a targeted dispatch; untargeted commands return before this.
        if( DebugMessage )
        {
            DebugFileLogger.Log("Start SendCommand " + command.commandType);
        }
    }

    public bool OnCommand(Command command, Unit unit) {
        if (null == command) {
            DebugFileLogger.LogError("null == command");
            return false;
        }

        // Null after ClearCommandFunction or OnApplicationQuit.
        if( null == m_CommandFunction )
        {
            DebugFileLogger.LogError("null == m_CommandFunction");
            return false;
        }

        if (0 == m_CommandFunction.Count) {
            DebugFileLogger.LogError("0 == m_CommandFunction.Count");
            return false;
        }

        if( false == m_CommandFunction.ContainsKey(command.commandType) )
        {
            DebugFileLogger.LogError("false == m_CommandFunction.ContainsKey(command.commandType) " + command.commandType);
            return false;
        }

        // A fresh ActionCommand is built for every dispatch; true means a handler was found and
        // called.
        m_CommandFunction[command.commandType](new ActionCommand(command, unit));
        return true;
    }
}
