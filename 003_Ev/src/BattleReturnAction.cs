/*
 * Sends a unit back to its spawn position as a return action in its state machine. OnStartAction
 * saves the current moving mode and switches it to Return. It then plays the first configured
 * animation, sound and effect, requests a move to bornPosition and, when the unit's info allows
 * it, applies a heal buff that lasts the estimated travel time. Cancelling or ending puts the
 * saved moving mode back and, when allowed, releases the unit's buffs and applies an arrival buff.
 * The action sits on the damaged layer, blends incoming damage, accepts move requests and lets any
 * action follow it.
 */
using UnityEngine;
using System;
using Ev;

public class BattleReturnAction : FSMStateAction
{
    /// <summary>
    /// Moving mode the unit had before the return. It is saved in OnStartAction and written back on
    /// cancel or end.
    /// </summary>
    private MovingModes m_PrevMoveMode;

    public override FSMStateActionTypes actionType { get { return FSMStateActionTypes.BattleReturnAction; } }
    public override ActionLayerTypes layerType { get { return ActionLayerTypes.BattleDamaged; } }
    public override bool applyDamage { get { return true; } }
    public override DamagedProcessingTypes damageProcessingType { get { return DamagedProcessingTypes.Blending; } }

    public override float animationSpeed
    {
        get
        {
            if (null == state) return 1.0f;
            if (null == state.fsm) return 1.0f;
            if (state.fsm.owenrUnit == null) return 1.0f;
            if (!state.fsm.owenrUnit.IsAlive) return 1.0f;

            // Uses the unit's current return animation speed rather than the generic moving speed,
            // and falls back to 1.0 when the owner is missing or dead.
            return state.fsm.owenrUnit.Target.curReturnAnimationSpeed;
        }
    }

    public override bool canAcceptRequestMove { get { return true; } }

    public override void OnStartAction()
    {
        base.OnStartAction();
        if (actionInfo == null) { DebugFileLogger.LogError("actionInfo == null"); return; }
        // With no info entries the start ends before the mode is saved, so no move is requested
        // and no buff is applied.
        if (actionInfo.infos.Count <= 0) { return; }
        if (state.fsm == null) { DebugFileLogger.LogError("state.fsm == null"); return; }
        if (state.fsm.owenrUnit == null) { DebugFileLogger.LogError("state.fsm.owenrUnit == null"); return; }
        if (state.fsm.owenrUnit.Target == null) { DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null"); return; }
        // The save must come before the Return assignment on the next line, because cancel and end
        // restore whatever is stored here.
        m_PrevMoveMode = state.fsm.owenrUnit.Target.movingMode;
        state.fsm.owenrUnit.Target.movingMode = MovingModes.Return;
        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos[0];
        if (info == null) { DebugFileLogger.LogError("info == null"); return; }
        if (string.IsNullOrEmpty(info.animationInfo.name) == false)
            this.StartCoroutineEx("PlayAnimation", new object[] { info });
        if (string.IsNullOrEmpty(info.soundInfo.source) == false)
            PlaySound(info);
        if (string.IsNullOrEmpty(info.effectInfo.name) == false)
            this.StartCoroutineEx("PlayEffect", new object[] { info });

        // A null container logs and stops here, skipping both the move request and the heal buff,
        // although the animation has already started.
        Ev.ExContainer container = state.fsm.owenrUnit.Target.container;
        if (null == container) { DebugFileLogger.LogError("null == container"); return; }
        
        // The move starts from the unit's current position, and that same position is the starting
        // point for the distance estimate below.
        state.fsm.owenrUnit.Target.RequestMove(state.fsm.owenrUnit.Target.bornPosition);
        // This is the distance to the spawn point, so the estimated time is distance over speed.
        // For example, a distance of 2 at speed 4 gives a duration of 2 / 4 = 0.5.
        float len = Vector3.Distance(state.fsm.owenrUnit.Target.transform.position, state.fsm.owenrUnit.Target.bornPosition);
        // The estimate assumes a straight path at a constant movingSpeed. With a movingSpeed of 0,
        // float division gives infinity, or NaN when the unit is already at its spawn point.
        float duration = len / state.fsm.owenrUnit.Target.movingSpeed;
        if (state.fsm.owenrUnit.Target.unitInfo.canUseReturnBuff)
        {
            // The buff's duration is overwritten before ApplyBuff, so the heal lasts the estimated
            // trip time, for example 0.5 for a distance of 2 at speed 4.
            BuffInfo.Buff buff = BuffMgr.instance.GetBuffInfo("returnHealBuff");
            if (buff == null) { DebugFileLogger.LogError("returnHealBuff == null"); return; }
            buff.duration = duration;
            state.fsm.owenrUnit.Target.ApplyBuff(buff);
        }
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);
        // Cancel checks only Target and whether it is alive; a dead unit gets neither the arrival
        // buff nor its saved moving mode back.
        if (null == state.fsm.owenrUnit.Target) return;
        if (state.fsm.owenrUnit.Target.isAlive == false) return;
        if (state.fsm.owenrUnit.Target.unitInfo.canUseReturnArriveBuff)
        {
            BuffInfo.Buff buff = BuffMgr.instance.GetBuffInfo("returnMaxHealBuff");
            if (buff == null) { DebugFileLogger.LogError("returnHealHealBuff == null"); return; }
            // The existing buffs are released first and the arrival buff is applied afterwards, so
            // the clear does not remove the new buff.
            state.fsm.owenrUnit.Target.buffCtrl.Release();
            state.fsm.owenrUnit.Target.ApplyBuff(buff);
        }

        state.fsm.owenrUnit.Target.movingMode = m_PrevMoveMode;
    }

    public override void OnEndAction()
    {
        base.OnEndAction();
        if (state.fsm == null) { DebugFileLogger.LogError("state.fsm == null"); return; }
        if (state.fsm.owenrUnit == null) { DebugFileLogger.LogError("state.fsm.owenrUnit == null"); return; }
        if (state.fsm.owenrUnit.Target == null) { DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null"); return; }
        // Ending restores the moving mode before any buff handling, so the mode is restored even
        // when the arrival buff lookup fails.
        state.fsm.owenrUnit.Target.movingMode = m_PrevMoveMode;

        if (state.fsm.owenrUnit.Target.unitInfo.canUseReturnArriveBuff)
        {
            BuffInfo.Buff buff = BuffMgr.instance.GetBuffInfo("returnMaxHealBuff");
            if (buff == null) { DebugFileLogger.LogError("returnHealHealBuff == null"); return; }
            state.fsm.owenrUnit.Target.buffCtrl.Release();
            state.fsm.owenrUnit.Target.ApplyBuff(buff);
        }
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        return true;
    }
}
