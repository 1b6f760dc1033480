/*
 * Drives a unit's battle move as one action in its state machine. OnStartAction copies
 * m_PrevMoveMode into the unit's movingMode, then plays the first configured animation, sound and
 * effect. OnCancelAction and OnEndAction do their work only for the unit flagged isMe: they set
 * the moving mode for a following return or dash and hide GameMain's picking effect. The action
 * blends incoming damage, accepts move requests and lets any action follow it, and its animation
 * is scaled by the unit's moving animation speed.
 */
using UnityEngine;
using System;
using Ev;

public class BattleMovingAction : FSMStateAction
{
    /// <summary>
    /// Copied into the unit's movingMode in OnStartAction and OnEndAction.
    /// </summary>
    private MovingModes m_PrevMoveMode;

    public override FSMStateActionTypes actionType { get { return FSMStateActionTypes.BattleMovingAction; } }
    public override ActionLayerTypes layerType { get { return ActionLayerTypes.BattleMoving; } }
    public override bool applyDamage { get { return true; } }
	public override DamagedProcessingTypes damageProcessingType { get { return DamagedProcessingTypes.Blending; } }

    public override float animationSpeed
    {
        get
        {
            // Falls back to unscaled speed 1.0 when the state, machine or owner is missing or the
            // owner is dead, so a detached or dead unit plays its animation at normal speed.
            if (null == state) return 1.0f;
            if (null == state.fsm) return 1.0f;
            if (state.fsm.owenrUnit == null) return 1.0f;
            if (!state.fsm.owenrUnit.IsAlive) return 1.0f;

            return state.fsm.owenrUnit.Target.movingAnimationSpeed;
        }
    }

    public override bool canAcceptRequestMove { get { return true; } }

    public override void OnStartAction()
    {
        base.OnStartAction();
		// Each guard logs and leaves OnStartAction before the moving mode is written, so a partly
		// set-up machine stops here rather than throwing further down.
		if (state.fsm == null) { DebugFileLogger.LogError("state.fsm == null"); return; }
        if (state.fsm.owenrUnit == null) { DebugFileLogger.LogError("state.fsm.owenrUnit == null"); return; }
        if (state.fsm.owenrUnit.Target == null) { DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null"); return; }
        state.fsm.owenrUnit.Target.movingMode = m_PrevMoveMode;

		if (actionInfo == null) { DebugFileLogger.LogError("actionInfo == null"); return; }
		// With no info entries the start ends silently: there is no animation, sound or effect,
		// but movingMode has already been written above.
		if (actionInfo.infos.Count <= 0) { return; }

		// Only the first info entry is used. Animation and effect are started by name through
		// StartCoroutineEx with that info as their single argument, while the sound plays at once.
		FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos[0];
		if (info == null) { DebugFileLogger.LogError("info == null"); return; }

        if (string.IsNullOrEmpty(info.animationInfo.name) == false)
            this.StartCoroutineEx("PlayAnimation", new object[] { info });
        if (string.IsNullOrEmpty(info.soundInfo.source) == false)
            PlaySound(info);
        if (string.IsNullOrEmpty(info.effectInfo.name) == false)
            this.StartCoroutineEx("PlayEffect", new object[] { info });
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);
		if (state.fsm == null) { DebugFileLogger.LogError("state.fsm == null"); return; }
        if (state.fsm.owenrUnit == null) { DebugFileLogger.LogError("state.fsm.owenrUnit == null"); return; }
        if (state.fsm.owenrUnit.Target == null) { DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null"); return; }
        // Everything below applies only to the unit flagged isMe; for other units, cancelling runs
        // only the base handling.
        if (state.fsm.owenrUnit.Target.isMe == false) return;

		// The next action picks the mode: Return for a return action, Dash for a dash action, and
		// any other next action leaves movingMode as it was.
		if (nextActionType == FSMStateActionTypes.BattleReturnAction)
            state.fsm.owenrUnit.Target.movingMode = MovingModes.Return;
        if (nextActionType == FSMStateActionTypes.BattleDashAction)
            state.fsm.owenrUnit.Target.movingMode = MovingModes.Dash;
        
        if (GameMain.instance.pickingEffect)
        {
            if (null != GameMain.instance.pickingEffect)
                GameMain.instance.pickingEffect.gameObject.SetActive(false);
        }

		// With autoBattle on, the rest is skipped, so moveStateType is not updated for automatic
		// play.
		if (state.fsm.owenrUnit.Target.autoBattle == true) return;

		// A move that replaces a move, while the unit's current action is still a moving action,
		// keeps moveStateType at Moving; every other case hides the picking effect.
		if (nextActionType == FSMStateActionTypes.BattleMovingAction &&
			state.fsm.owenrUnit.Target.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleMovingAction)
		{
			state.fsm.owenrUnit.Target.moveStateType = MoveStateTypes.Moving;
		}
		else
		{
			if (null != GameMain.instance.pickingEffect)
				GameMain.instance.pickingEffect.gameObject.SetActive(false);
		}
    }

    public override void OnEndAction()
    {
        base.OnEndAction();
        if (state.fsm == null) { DebugFileLogger.LogError("state.fsm == null"); return; }
        if (state.fsm.owenrUnit == null) { DebugFileLogger.LogError("state.fsm.owenrUnit == null"); return; }
        if (state.fsm.owenrUnit.Target == null) { DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null"); return; }
        if (state.fsm.owenrUnit.Target.isMe == false) return;

		// Unlike cancel, ending always writes m_PrevMoveMode back. The picking effect is hidden
		// only when both the pick target effect and the picking effect exist.
		state.fsm.owenrUnit.Target.movingMode = m_PrevMoveMode;
		if (GameMain.instance.pickTargetEffect != null && GameMain.instance.pickingEffect != null)
			GameMain.instance.pickingEffect.gameObject.SetActive(false);
    }

    /// <summary>
    /// Returning true lets any action type interrupt a move at any moment.
    /// </summary>
    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        return true;
    }
}
