using UnityEngine;

/// <summary>
/// Restore state target.
/// </summary>
public class RestoreState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            // Identifies this state as the one that brings a vanished unit back.
            return FSMStateTypes.RestoreState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Placed on the Restore layer.
            return (int)StateLayerTypes.Restore;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {        
        get
        {
            // With no current action, the unit takes no damage while restoring.
            return (null != currentAction) ? currentAction.applyDamage : false;
        }
    }

    /// <summary>
    /// Gets the type of the apply damage.
    /// </summary>
    public override DamagedProcessingTypes damageProcessingType
    {
		get
        {
            return (null != currentAction) ? currentAction.damageProcessingType : DamagedProcessingTypes.Ignore;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is ready battle.
    /// </summary>
    public override bool readyBattle
    {
        get
        {
            // A restoring unit does not count as ready for battle.
            return false;
        }
    }

    #endregion

    #region function

    /// <summary>
    /// Call when on enter.
    /// </summary>
    public override void OnEnter()
    {
        // Base enter runs before the checks, so base setup happens even if the restore below is
        // skipped.
        base.OnEnter();

        // Each missing link or a dead owner is logged and leaves the unit unrestored.
        if (null == fsm)
        {
            DebugFileLogger.LogError("null == fsm");
            return;
        }

        if (null == fsm.owenrUnit)
        {
            DebugFileLogger.LogError("null == fsm.owenrUnit");
            return;
        }

        if (false == fsm.owenrUnit.IsAlive)
        {
            DebugFileLogger.LogError("false == fsm.owenrUnit.IsAlive");
            return;
        }

        // Re-enables the unit hidden by DisappearAction, which had set Target.isAlive to false.
        fsm.owenrUnit.Target.Restore(true);
    }

    /// <summary>
    /// Update state.
    /// </summary>
    public override void Update()
    {        
    }
    
    /// <summary>
    /// Call when on leave.
    /// </summary>
    public override void OnLeave()
    {
        base.OnLeave();        
    }

    #endregion
}
