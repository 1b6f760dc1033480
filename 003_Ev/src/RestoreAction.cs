using UnityEngine;

/// <summary>
/// Restore action target.
/// </summary>
public class RestoreAction : FSMStateAction
{
    #region property

    /// <summary>
    /// Gets the type of the action.
    /// </summary>
    public override FSMStateActionTypes actionType
    {
        get
        {
            // Identifies this action to the state machine; DisappearAction falls back to it.
            return FSMStateActionTypes.RestoreAction;
        }
    }

    /// <summary>
    /// Gets the type of the layer.
    /// </summary>
    public override ActionLayerTypes layerType
    {
        get
        {
            // Runs on the Restore layer, matching RestoreState.
            return ActionLayerTypes.Restore;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {
        get
        {
            // No damage is taken while the unit is being restored.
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

        // This action only plays presentation. Re-enabling the unit happens in
        // RestoreState.OnEnter, not here.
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
        // Unlike the emotes, no Next is queued here, so moving on is left to the state machine.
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
        // Restoring cannot be interrupted by another action.
        return false;
    }

    #endregion
}
