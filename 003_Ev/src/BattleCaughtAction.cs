/*
 * Plays the unit's caught reaction from the first info entry, starting the animation, sound and
 * effect only for those that have a name, and returns quietly when the list is empty. Damage
 * applies with Blending processing. Unlike the damaged action, it schedules no Next transition,
 * and CanAcceptAction returns false for every action type, so no requested action can interrupt
 * it.
 */
using System;

using UnityEngine;

public class BattleCaughtAction : FSMStateAction {
    public BattleCaughtAction() : base() {
    }

    public override FSMStateActionTypes actionType {
        get {
            return FSMStateActionTypes.BattleCaughtAction;
        }
    }

    public override ActionLayerTypes layerType {
        get {
            return ActionLayerTypes.BattleCaught;
        }
    }

    public override bool applyDamage {
        get {
            return true;
        }
    }

    public override DamagedProcessingTypes damageProcessingType {
        get {
            return DamagedProcessingTypes.Blending;
        }
    }

    public override void OnStartAction() {
        base.OnStartAction();

        if (null == actionInfo) {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        if (actionInfo.infos.Count <= 0) {
            return;
        }

        var info = actionInfo.infos[0];
        if (null == info) {
            DebugFileLogger.LogError("info == null");
            return;
        }

        if (false == string.IsNullOrEmpty(info.animationInfo.name)) {
            this.StartCoroutineEx("PlayAnimation", new object[] { info }, null, null);
        }

        if (false == string.IsNullOrEmpty(info.soundInfo.source)) {
            PlaySound(info);
        }

        if (false == string.IsNullOrEmpty(info.effectInfo.name)) {
            this.StartCoroutineEx("PlayEffect", new object[] { info }, null, null);
        }
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType) {
        base.OnCancelAction(nextActionType);
    }

    public override void OnEndAction() {
        base.OnEndAction();
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType) {
        return false;
    }
}
