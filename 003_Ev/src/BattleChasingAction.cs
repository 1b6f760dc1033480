/*
 * Moves the owner unit toward its container target and hands off to an attack once it is in range.
 * On start it stamps chasingTime, restores m_PrevMoveMode, plays any presentation, asks for a path
 * to the target and launches three coroutines. CheckAttackableObject polls the distance every
 * frame, WaitingForDash switches a player to dash after dashChangingTime, and CheckClossetObjects
 * asks for a new path when the target has moved. Cancel stamps chasingTime again and sets
 * movingMode for a return or a dash; end restores m_PrevMoveMode.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class BattleChasingAction : FSMStateAction {
    public BattleChasingAction() : base() {
    }

    public override FSMStateActionTypes actionType {
        get {
            return FSMStateActionTypes.BattleChasingAction;
        }
    }

    public override ActionLayerTypes layerType {
        get {
            return ActionLayerTypes.BattleMoving;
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

    public override float animationSpeed {
        get {
            if (null == state) {
                return 1.0f;
            }

            if (null == state.fsm) {
                return 1.0f;
            }

            if (null == state.fsm.owenrUnit) {
                return 1.0f;
            }

            if (false == state.fsm.owenrUnit.IsAlive) {
                return 1.0f;
            }

            // Speed follows the unit's moving animation speed while it is alive, and 1.0
            // otherwise.
            return state.fsm.owenrUnit.Target.movingAnimationSpeed;
        }
    }

    public override bool canAcceptRequestMove {
        get {
            return true;
        }
    }

    public override void OnStartAction() {
        base.OnStartAction();

        if (null == state.fsm) {
            DebugFileLogger.LogError("state.fsm == null");
            return;
        }

        if (null == state.fsm.owenrUnit) {
            DebugFileLogger.LogError("state.fsm.owenrUnit == null");
            return;
        }

        if (null == state.fsm.owenrUnit.Target) {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
            return;
        }

        state.fsm.owenrUnit.Target.chasingTime = GameTime.playTime;
        state.fsm.owenrUnit.Target.movingMode = m_PrevMoveMode;

        // An empty list plays no animation, sound or effect; the chase below still starts.
        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos.Count > 0 ? actionInfo.infos[0] : new FSMData.FSMInfo.State.StateAction.Info();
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

        // 타겟을 향해 경로를 찾아구 있다
        var container = state.fsm.owenrUnit.Target.container;
        if (null == container) {
            DebugFileLogger.LogError("null == container");
            return;
        }

        var target = container.target;
        // Without a target, the unit goes idle at once and none of the chase coroutines start.
        if (null == target) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            return;
        }

        state.fsm.owenrUnit.Target.RequestMove(target.Target.transform.position);

        this.StartCoroutineEx("CheckAttackableObject", null, null);
        this.StartCoroutineEx("WaitingForDash", null, null);
        this.StartCoroutineEx("CheckClossetObjects", null, null);
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType) {
        base.OnCancelAction(nextActionType);

        if (null == state.fsm) {
            DebugFileLogger.LogError("state.fsm == null");
            return;
        }

        if (null == state.fsm.owenrUnit) {
            DebugFileLogger.LogError("state.fsm.owenrUnit == null");
            return;
        }

        if (null == state.fsm.owenrUnit.Target) {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
            return;
        }

        state.fsm.owenrUnit.Target.chasingTime = GameTime.playTime;

        // Only Return and Dash change movingMode here. Any other next action leaves it for
        // OnEndAction to restore.
        if (nextActionType == FSMStateActionTypes.BattleReturnAction) {
            state.fsm.owenrUnit.Target.movingMode = MovingModes.Return;
        }

        if (nextActionType == FSMStateActionTypes.BattleDashAction) {
            state.fsm.owenrUnit.Target.movingMode = MovingModes.Dash;
        }
    }

    public override void OnEndAction() {
        base.OnEndAction();

        if (null == state.fsm) {
            DebugFileLogger.LogError("state.fsm == null");
            return;
        }

        if (null == state.fsm.owenrUnit) {
            DebugFileLogger.LogError("state.fsm.owenrUnit == null");
            return;
        }

        if (null == state.fsm.owenrUnit.Target) {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
            return;
        }

        state.fsm.owenrUnit.Target.movingMode = m_PrevMoveMode;
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType) {
        if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid && false == state.fsm.owenrUnit.Target.isMe) {
            return true;
        }

        // Outside the raid case, every action is accepted except BattleMovingAction.
        return actionType == FSMStateActionTypes.BattleMovingAction ? false : true;
    }

    private IEnumerator CheckAttackableObject() {
        var me = state.fsm.owenrUnit.Target;
        if (null == me) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (null == me.container) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (null == me.container.target) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (false == me.container.target.IsAlive) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        // The enemy reference is captured once, so the loop keeps tracking this unit even if
        // container.target changes later.
        var enemyUnit = (Unit)me.container.target;
        if (null == enemyUnit) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, false, false, false);
            yield break;
        }

        var other = enemyUnit.characterController;
        if (null == other) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        CharacterController mine = state.fsm.owenrUnit.Target.characterController;
        if (null == mine) {
            DebugFileLogger.LogError("null == mine");
            yield break;
        }

        while (true) {
            if (null == me) {
                yield break;
            }

            if (false == me.isAlive) {
                yield break;
            }

            if (null == enemyUnit) {
                me.container.target = null;
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
                yield break;
            }

            if (false == enemyUnit.isAlive) {
                me.container.target = null;
                me.ClearMovement();
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
                yield break;
            }

            Vector3 diff = enemyUnit.transform.position - state.fsm.owenrUnit.Target.transform.position;
            float distance = diff.magnitude;

            if (null == state.fsm.owenrUnit.Target.attackMaterial) {
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
                yield break;
            }

            // The attack band runs from attackDistance to attackDistance plus attackRange. With 2
            // and 1.5, a distance of 4 keeps chasing and a distance of 3 attacks.
            float minimum = state.fsm.owenrUnit.Target.attackMaterial.attackDistance;
            float maximum = minimum + state.fsm.owenrUnit.Target.attackMaterial.attackRange;

            // A skill index of -1 means there is nothing to attack with, so the unit goes idle.
            if (-1 == state.fsm.owenrUnit.Target.attackMaterial.skillIndex) {
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
                yield break;
            }

            // A band whose upper end is below epsilon, such as zero distance with zero range,
            // could never be reached, so the unit goes idle instead of chasing forever.
            if (maximum < float.Epsilon) {
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
                yield break;
            }

            if (distance >= minimum && distance <= maximum) {
                var fsmStateType = state.fsm.owenrUnit.Target.attackMaterial.GetActionType();
                // A Striker material plays the striker through SkillMgr and leaves the loop
                // without setting an action.
                if (state.fsm.owenrUnit.Target.attackMaterial.attackMaterialType == AttackMaterialTypes.Striker) {
                    if (null == SkillMgr.instance) {
                        DebugFileLogger.LogError("SkillMgr.instance == null");
                        yield break;
                    }

                    SkillMgr.instance.PlayStriker(state.fsm.owenrUnit.Target.striker, state.fsm.owenrUnit.Target.strikerInfo, state.fsm.owenrUnit.Target);
                    break;
                }

                // This runs only while the local unit is alive. If the attack's skill index
                // matches the cool-time entry in the TeamSkill slot, the GUI locks and team-skill
                // text is shown; any other Skill-type material shows skill text.
                if (null != me && null != UnitMgr.instance.me && UnitMgr.instance.me.IsAlive && null != me.attackMaterial && null != me.privateSkillIinfo) {
                    if (me.privateSkillIinfo.coolTimeInfo.Length > (int)PrivateSkillIndex.TeamSkill && null != me.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.TeamSkill] && me.attackMaterial.skillIndex == me.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.TeamSkill].id) {
                        GameMain.instance.LockGUI(IngameGUILockTypes.TeamSkill);
                        GameMain.instance.EmotionText(me, EmotionTextTypes.TeamSkill);
                    }
                    else if (me.attackMaterial.attackMaterialType == AttackMaterialTypes.Skill) {
                        GameMain.instance.EmotionText(me, EmotionTextTypes.Skill);
                    }
                }

                state.fsm.SetAction(fsmStateType);
                break;
            }


            yield return null;
        }
    }

    private IEnumerator WaitingForDash() {
        var me = state.fsm.owenrUnit.Target;
        if (null == me) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (null == me.container) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (null == me.container.target) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (false == me.container.target.IsAlive) {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
            yield break;
        }

        if (me.characterType != CharacterTypes.Player) {
            yield break;
        }

        // Only players reach this wait. If targetMode has become None by the time it ends, the
        // dash is skipped.
        yield return new Ev.WaitForSeccond(me.dashChangingTime);

        if (me.targetMode == TargetModes.None) {
            yield break;
        }

        state.fsm.SetAction(FSMStateActionTypes.BattleDashAction);
    }

    private IEnumerator CheckClossetObjects() {
        var me = state.fsm.owenrUnit.Target;
        if (null == me) {
            DebugFileLogger.LogError("null == me");
            yield break;
        }

        if (null == me.container) {
            yield break;
        }

        var tgt = me.container.target;
        if (null == tgt) {
            yield break;
        }

        var target = tgt.Target;
        if (null == target) {
            yield break;
        }

        // tgtPos holds the position of the last path request. Once a second the target's current
        // position is compared with it: a move of 1.5 units triggers a new path, while 0.8 units
        // waits another second.
        Vector3 tgtPos = target.transform.position;
        while (true) {
            Vector3 diff = tgtPos - target.transform.position;
            if (diff.magnitude > 1.0f) {
                me.RequestMove(target.transform.position);
                tgtPos = target.transform.position;
                yield return new Ev.WaitForSeccond(1.0f);
            }
            else {
                yield return new Ev.WaitForSeccond(1.0f);
                yield return null;
            }
        }
    }

    private MovingModes m_PrevMoveMode;
}
