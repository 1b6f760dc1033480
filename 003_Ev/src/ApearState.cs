using UnityEngine;

/// <summary>
/// Apear state target.
/// </summary>
public class ApearState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            // The enum value is spelled ApearState, and this type must match it.
            return FSMStateTypes.ApearState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Placed on the Appear layer of the state machine.
            return (int)StateLayerTypes.Apear;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {        
        get
        {
            // Damage behaviour comes from the current action. With no action, the state takes no
            // damage.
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

    #endregion

    #region function

    /// <summary>
    /// Call when on enter.
    /// </summary>
    public override void OnEnter()
    {
        // Entering only runs the base logic; the current action drives all behaviour.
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
