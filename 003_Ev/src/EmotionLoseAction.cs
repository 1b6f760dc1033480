using UnityEngine;

/// <summary>
/// Emotion lose action target.
/// </summary>
public class EmotionLoseAction : FSMStateAction
{
    #region property

    /// <summary>
    /// Gets the type of the action.
    /// </summary>
    public override FSMStateActionTypes actionType
    {
        // Identifies this action to the state machine as the lose emote.
        get
        {
            return FSMStateActionTypes.EmotionLoseAction;
        }
    }

    /// <summary>
    /// Gets the type of the layer.
    /// </summary>
    public override ActionLayerTypes layerType
    {
        get
        {
            // Shares the Idle layer with IdleAction and EmotionState.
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
            // The unit takes no damage while it plays the lose emote.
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

        // With no data the emote does nothing and never moves on, so the unit stays on this
        // action.
        if (null == actionInfo)
        {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        // An empty info list also leaves the unit here without a follow-up action.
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
        
        // Movement stops before the animation, so the unit emotes in place.
        state.fsm.owenrUnit.Target.ClearMovement();

        if (!string.IsNullOrEmpty(info.animationInfo.name))
        {
            CoroutineEx.StartCoroutineEx(this, "PlayAnimation", info);
        }

        // Next is queued even without an animation. A nextActionType of 0 falls back to
        // IdleAction.
        CoroutineEx.StartCoroutineEx(this, "Next", info, info.nextActionType != FSMStateActionTypes.None ? info.nextActionType : FSMStateActionTypes.IdleAction);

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
        // The emote cannot be interrupted; only its own Next call ends it.
        return false;
    }

    #endregion
}
