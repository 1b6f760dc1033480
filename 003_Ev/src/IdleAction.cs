using UnityEngine;

/// <summary>
/// Idle action target.
/// </summary>
public class IdleAction : FSMStateAction
{
    #region property

    /// <summary>
    /// Gets the type of the action.
    /// </summary>
    public override FSMStateActionTypes actionType
    {
        get
        {
            // Identifies this action to the state machine as the idle action.
            return FSMStateActionTypes.IdleAction;
        }
    }

    /// <summary>
    /// Gets the type of the layer.
    /// </summary>
    public override ActionLayerTypes layerType
    {
        get
        {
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
            // Idle is the one action here that takes damage, and it applies that damage directly.
            return true;
        }
    }

    /// <summary>
    /// Gets the type of the apply damage.
    /// </summary>
    public override DamagedProcessingTypes damageProcessingType
    {
        get
        {
            return DamagedProcessingTypes.Directly;
        }
    }

    #endregion
    
    public void Load()
    {
    }

    #region function

    /// <summary>
    /// Call when on start action.
    /// </summary>
    public override void OnStartAction()
    {
        base.OnStartAction();

        // With missing data the unit stays idle without animation, sound or effect.
        if (null == actionInfo)
        {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        if (actionInfo.infos.Count <= 0)
        {
            return;
        }

		// The current animation is stopped only once there is at least one info entry, so an empty
		// list leaves the previous animation running.
		state.fsm.owenrUnit.Target.animationController.Stop ();

        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos[0];
        if (null == info)
        {
            DebugFileLogger.LogError("info == null");
            return;
        }

        // Animation, sound and effect each play only when their name or source is non-empty.
        if (!string.IsNullOrEmpty(info.animationInfo.name))
        {
            CoroutineEx.StartCoroutineEx(this, "PlayAnimation", info);
        }

        if (!string.IsNullOrEmpty(info.soundInfo.source))
        {
            PlaySound(info);
        }

        if (!string.IsNullOrEmpty(info.effectInfo.name))
        {
            CoroutineEx.StartCoroutineEx(this, "PlayEffect", info);
        }

        // Movement is cleared last, after playback has started.
        state.fsm.owenrUnit.Target.ClearMovement();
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
        // Idle accepts any action, so it can always be replaced.
        return true;
    }

    #endregion
}
