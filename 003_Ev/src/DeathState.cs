using UnityEngine;

/// <summary>
/// Death state target.
/// </summary>
public class DeathState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            // Identifies this state as the death state.
            return FSMStateTypes.DeathState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Uses the Death layer.
            return (int)StateLayerTypes.Death;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {        
        get
        {
            // With no current action, a dead unit takes no damage and ignores hits.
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
            // A unit in this state never counts as ready for battle.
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
        // Nothing beyond the base enter runs; death presentation comes from the current action.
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
