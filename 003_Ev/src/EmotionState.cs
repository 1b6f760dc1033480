using UnityEngine;

/// <summary>
/// Emotion state target.
/// </summary>
public class EmotionState : FSMState
{
    #region property

    /// <summary>
    /// Gets the type of the state.
    /// </summary>
    public override FSMStateTypes stateType
    { 
        get
        {
            // Identifies this state as the one that hosts the win and lose emotes.
            return FSMStateTypes.EmotionState;
        }
    }

    /// <summary>
    /// Gets the layer.
    /// </summary>
    public override int layer
    { 
        get
        {
            // Shares the Idle layer with IdleState.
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
            // With no current action it defaults to taking damage directly, like IdleState. The
            // emote actions override this to false and Ignore.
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
        // Nothing beyond the base enter runs.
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
