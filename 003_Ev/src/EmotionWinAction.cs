using UnityEngine;

/// <summary>
/// Emotion win action target.
/// </summary>
public class EmotionWinAction : FSMStateAction
{
    #region property

    /// <summary>
    /// Gets the type of the action.
    /// </summary>
    public override FSMStateActionTypes actionType
    {
        get
        {
            // Identifies this action to the state machine as the win emote.
            return FSMStateActionTypes.EmotionWinAction;
        }
    }

    /// <summary>
    /// Gets the type of the layer.
    /// </summary>
    public override ActionLayerTypes layerType
    {
        get
        {
            // Shares the Idle layer with the other idle-type actions.
            return ActionLayerTypes.Idle;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {
        get
        {
            // The unit takes no damage while it plays the win emote.
            return false;
        }
    }

    /// <summary>
    /// Gets the type of the apply damage.
    /// </summary>
    public override DamagedProcessingTypes damageProcessingType
    {
        get
        {
            return DamagedProcessingTypes.Ignore;
        }
    }

    #endregion

    #region function

    /// <summary>
    /// Call when on start action.
    /// </summary>
    public override void OnStartAction()
    {        
        base.OnStartAction();


        // With missing or empty data the unit stays on this action, because Next is never queued.
        if (null == actionInfo)
        {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        if (actionInfo.infos.Count <= 0)
        {
            return;
        }

        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos[0];
        if (null == info)
        {
            DebugFileLogger.LogError("info == null");
            return;
        }
        
        // Movement stops before the emote plays.
        state.fsm.owenrUnit.Target.ClearMovement();

        if (!string.IsNullOrEmpty(info.animationInfo.name))
        {
            CoroutineEx.StartCoroutineEx(this, "PlayAnimation", info);
        }

        // Unlike the lose emote, a nextActionType of 0 falls back to BattleIdleAction, not
        // IdleAction.
        CoroutineEx.StartCoroutineEx(this, "Next", info, info.nextActionType != FSMStateActionTypes.None ? info.nextActionType : FSMStateActionTypes.BattleIdleAction);

        if (!string.IsNullOrEmpty(info.soundInfo.source))
        {
            PlaySound(info);
        }

        if (!string.IsNullOrEmpty(info.effectInfo.name))
        {
            CoroutineEx.StartCoroutineEx(this, "PlayEffect", info);
        }
    }

    /// <summary>
    /// Call when on cancel action.
    /// </summary>
    /// <param name="nextActionType">Next action type.</param>
    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);
    }

    /// <summary>
    /// Call when on end action.
    /// </summary>
    public override void OnEndAction()
    {
        base.OnEndAction();
    }

    /// <summary>
    /// Determines whether this instance can accept the specified action.
    /// </summary>
    /// <returns><c>true</c> if this instance can accept the specified action; otherwise, <c>false</c>.</returns>
    /// <param name="actionType">Action type.</param>
    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        // The win emote cannot be interrupted by other actions.
        return false;
    }

    #endregion
}
