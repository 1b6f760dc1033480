using UnityEngine;

/// <summary>
/// Disappear state target.
/// </summary>
public class DisappearState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            // Identifies this state as the disappear state, which hosts DisappearAction.
            return FSMStateTypes.DisappearState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Placed on the Disappear layer.
            return (int)StateLayerTypes.Disappear;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {        
        get
        {
            // With no current action, a vanished unit takes no damage.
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
            // A vanished unit never counts as ready for battle, so it drops out of battle
            // readiness until it is restored.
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
        // Nothing beyond the base enter runs; the vanish is done by DisappearAction.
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
