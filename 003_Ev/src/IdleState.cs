using UnityEngine;

/// <summary>
/// Idle state target.
/// </summary>
public class IdleState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            // Identifies this state as the idle state.
            return FSMStateTypes.IdleState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Placed on the Idle layer.
            return (int)StateLayerTypes.Idle;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {        
        get
        {
            // With no current action, an idle unit still takes damage, and applies it directly.
            return (null != currentAction) ? currentAction.applyDamage : true;
        }
    }

    /// <summary>
    /// Gets the type of the apply damage.
    /// </summary>
    public override DamagedProcessingTypes damageProcessingType
    {
		get
        {
            return (null != currentAction) ? currentAction.damageProcessingType : DamagedProcessingTypes.Directly;
        }
    }

    #endregion

    #region function

    /// <summary>
    /// Call when on enter.
    /// </summary>
    public override void OnEnter()
    {
        // Nothing beyond the base enter runs; IdleAction handles playback.
        base.OnEnter();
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
