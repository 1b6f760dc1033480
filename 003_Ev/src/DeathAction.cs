/*
 * Plays a unit's death in its state machine and then hands off to the next action. OnStartAction
 * clears movement, plays the first configured animation, stops the pick target effect, and starts
 * Next toward the info's next action or DisappearAction, along with sound and effect. When there
 * is no animation name, it switches to that next action immediately. Damage is not applied, and
 * CanAcceptAction refuses every request.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class DeathAction : FSMStateAction
{
    public override FSMStateActionTypes actionType { get { return FSMStateActionTypes.DeathAction; } }
    public override ActionLayerTypes layerType { get { return ActionLayerTypes.Death; } }
    public override bool applyDamage { get { return false; } }
    public override DamagedProcessingTypes damageProcessingType { get { return DamagedProcessingTypes.Ignore; } }

    public override void OnStartAction()
    {
        base.OnStartAction();
		if (actionInfo == null) { DebugFileLogger.LogError("actionInfo == null"); return; }
		if (actionInfo.infos.Count <= 0) { return; }
        // Movement is cleared only when at least one info entry exists.
        state.fsm.owenrUnit.Target.ClearMovement();

        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos[0];
		if (info == null) { DebugFileLogger.LogError("info == null"); return; }

        if (string.IsNullOrEmpty(info.animationInfo.name) == false)
            this.StartCoroutineEx("PlayAnimation", new object[] { info });
        else
        {
            // With no animation to wait for, the switch happens immediately, and no sound, effect
            // or pick target stop follows.
            state.fsm.SetAction((info.nextActionType != FSMStateActionTypes.None) ? info.nextActionType : FSMStateActionTypes.DisappearAction);
            return;
        }

        if (null != GameMain.instance.pickTargetEffect)
            GameMain.instance.pickTargetEffect.Stop();

        this.StartCoroutineEx("Next", new object[] { info, (info.nextActionType != FSMStateActionTypes.None) ? info.nextActionType : FSMStateActionTypes.DisappearAction });
        if (string.IsNullOrEmpty(info.soundInfo.source) == false)
            PlaySound(info);
        if (string.IsNullOrEmpty(info.effectInfo.name) == false)
            this.StartCoroutineEx("PlayEffect", new object[] { info });
    }

    /// <summary>
    /// Collects every SkinnedMeshRenderer under the unit, then turns their objects on and off every
    /// 0.15 seconds with no end condition, so the unit blinks until the coroutine is stopped.
    /// </summary>
    IEnumerator DeadAnimations()
    {
        List<SkinnedMeshRenderer> mSmrs = new List<SkinnedMeshRenderer>();
        TransformEx.DoRecursively(state.fsm.owenrUnit.Target.transform, x =>
        {
            SkinnedMeshRenderer smr = x.gameObject.GetComponent<SkinnedMeshRenderer>();
            if (smr != null)
                mSmrs.Add(smr);
        });
        while (true)
        {
            mSmrs.Each(x => x.gameObject.SetActive(true));
            yield return new WaitForSeccond(0.15f);
            mSmrs.Each(x => x.gameObject.SetActive(false));
            yield return new WaitForSeccond(0.15f);
        }
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);
    }

    public override void OnEndAction()
    {
        base.OnEndAction();
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        // Returning false means no requested action can replace death through this check.
        return false;
    }
}
