using System.Collections;
using UnityEngine;

/// <summary>
/// Disappear action target.
/// </summary>
public class DisappearAction : FSMStateAction
{
	/// <summary>
	/// The waiting time.
	/// </summary>
    private float m_WaitingTime = 0.4f;

    #region property

    /// <summary>
    /// Gets the type of the action.
    /// </summary>
    public override FSMStateActionTypes actionType
    {
        // Identifies this action to the state machine so
        // SetAction(FSMStateActionTypes.DisappearAction) resolves to this class.
        get
        {
            return FSMStateActionTypes.DisappearAction;
        }
    }

    /// <summary>
    /// Gets the type of the layer.
    /// </summary>
    public override ActionLayerTypes layerType
    {
        // Runs on the Disappear layer, matching DisappearState's layer.
        get
        {
            return ActionLayerTypes.Disappear;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {
        // A vanishing unit never takes damage while this action runs.
        get
        {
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
        // Base start runs first so state and actionInfo are set before the checks below.
        base.OnStartAction();

        // Each link of state, fsm and owner unit is checked in turn, because the calls below go
        // through all of them.
        if (null == state)
        {            
            return;
        }

        if (null == state.fsm)
        {
            return;
        }

        if (null == state.fsm.owenrUnit)
        {
            return;
        }

        // A dead unit does not vanish; it stays on its current action.
        if (false == state.fsm.owenrUnit.IsAlive)
        {
            return;
        }

        if (null == actionInfo)
        {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        // RestoreAction is the fallback follow-up, so a unit with no usable data still comes back
        // instead of staying hidden.
        FSMStateActionTypes nextAction = FSMStateActionTypes.RestoreAction;

        // With no info entries, the unit skips vanishing and goes straight to the follow-up
        // action.
        if (actionInfo.infos.Count <= 0)
        {
            state.fsm.SetAction(nextAction);
            return;
        }

        // Movement is cleared and Target.isAlive set to false before the delay. The unit stops
        // moving and reads as not alive for the whole vanish.
        state.fsm.owenrUnit.Target.ClearMovement();
		state.fsm.owenrUnit.Target.isAlive = false;

        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos[0];
        if (null == info)
        {
            state.fsm.SetAction(nextAction);
            return;
        }

        // The coroutine is started by name through CoroutineEx, so the string must match the
        // method name exactly.
        CoroutineEx.StartCoroutineEx(this, "WaitingDisappearAction", info);
    }

    /// <summary>
    /// Waitings the disappear action.
    /// </summary>
    /// <returns>The disappear action.</returns>
    /// <param name="info">Info.</param>
    private IEnumerator WaitingDisappearAction(FSMData.FSMInfo.State.StateAction.Info info)
    {
        // The data is applied only after m_WaitingTime (0.4 seconds).
        yield return new Ev.WaitForSeccond(m_WaitingTime);

        // A nextActionType of 0 means unset and falls back to RestoreAction.
        FSMStateActionTypes nextAction = info.nextActionType != FSMStateActionTypes.None ? info.nextActionType : FSMStateActionTypes.RestoreAction;

        // With no animation, the action switches to the next one at once. Otherwise Next makes the
        // switch once the animation has been played.
        if (string.IsNullOrEmpty(info.animationInfo.name))
        {
            state.fsm.SetAction(nextAction);
        }
        else
        {
            CoroutineEx.StartCoroutineEx(this, "PlayAnimation", info);
            CoroutineEx.StartCoroutineEx(this, "Next", info, nextAction);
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
        // Rejects every other action, so nothing can interrupt the vanish until it hands off on
        // its own.
        return false;
    }

    #endregion
}
