/*
 * Plays the unit's hit reaction from the first info entry, starting the animation, sound and
 * effect only for those that have a name. It always schedules Next toward the info's next action,
 * or toward idle when that is None. Damage processing is Directly, and CanAcceptAction accepts
 * every action type, so anything may interrupt the reaction.
 */
using System;

using UnityEngine;

public class BattleDamagedAction : FSMStateAction {
    public BattleDamagedAction() : base() {
    }

    public override FSMStateActionTypes actionType {
        get {
            return FSMStateActionTypes.BattleDamagedAction;
        }
    }

    public override ActionLayerTypes layerType {
        get {
            return ActionLayerTypes.BattleDamaged;
        }
    }

    public override bool applyDamage {
        get {
            return true;
        }
    }

    public override DamagedProcessingTypes damageProcessingType {
        get {
            return DamagedProcessingTypes.Directly;
        }
    }

    public override void OnStartAction() {
        base.OnStartAction();

        if (null == actionInfo) {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        // An empty info list returns before Next is scheduled, so no transition is queued from
        // this action.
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

        this.StartCoroutineEx("Next", new object[] { info, (info.nextActionType == FSMStateActionTypes.None ? FSMStateActionTypes.BattleIdleAction : info.nextActionType) }, null, null);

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
        return true;
    }
}
