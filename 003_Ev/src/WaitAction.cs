using UnityEngine;

/// <summary>
/// Wait action target.
/// </summary>
public class WaitAction : FSMStateAction
{
    #region property

    /// <summary>
    /// Gets the type of the action.
    /// </summary>
    public override FSMStateActionTypes actionType
    {
        get
        {
            // Identifies this action to the state machine as the wait action.
            return FSMStateActionTypes.WaitAction;
        }
    }

    /// <summary>
    /// Gets the type of the layer.
    /// </summary>
    public override ActionLayerTypes layerType
    {
        get
        {
            // Runs on the BattleIdle layer, even though WaitState sits on the Wait layer.
            return ActionLayerTypes.BattleIdle;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is apply damage.
    /// </summary>
    public override bool applyDamage
    {
        get
        {
            // applyDamage is false, yet the processing type reads Directly. Callers may check
            // either one.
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
            return DamagedProcessingTypes.Directly;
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

        // With missing or empty data the unit waits with no animation, sound or effect.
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
        // Cancel and end both reactivate every SkinnedMeshRenderer under the unit. Leaving wait
        // either way makes the meshes visible again.
        base.OnCancelAction(nextActionType);

        // The walk covers the whole transform tree and touches only objects that carry a
        // SkinnedMeshRenderer.
        TransformEx.DoRecursively(state.fsm.owenrUnit.Target.transform, x => {
            SkinnedMeshRenderer temp = x.gameObject.GetComponent<SkinnedMeshRenderer>();
            if (null != temp)
            {
                temp.gameObject.SetActive(true);
            }
		
        });
	
    }

    /// <summary>
    /// Call when on end action.
    /// </summary>
    public override void OnEndAction()
    {
        base.OnEndAction();

        TransformEx.DoRecursively(state.fsm.owenrUnit.Target.transform, x => {
            SkinnedMeshRenderer temp = x.gameObject.GetComponent<SkinnedMeshRenderer>();
            if (null != temp)
            {
                temp.gameObject.SetActive(true);
            }
            
        });
    }

    /// <summary>
    /// Determines whether this instance can accept the specified action.
    /// </summary>
    /// <returns><c>true</c> if this instance can accept the specified action; otherwise, <c>false</c>.</returns>
    /// <param name="actionType">Action type.</param>
    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        // Wait accepts any action, so it can be replaced at any time.
        return true;
    }

    #endregion
}
