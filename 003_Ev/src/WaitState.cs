using UnityEngine;

/// <summary>
/// Wait state target.
/// </summary>
public class WaitState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            return FSMStateTypes.WaitState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Uses the Wait layer, while WaitAction reports BattleIdle.
            return (int)StateLayerTypes.Wait;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {        
        get
        {
            // With no current action, the unit takes no damage while waiting.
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
            // A waiting unit does not count as ready for battle.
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
