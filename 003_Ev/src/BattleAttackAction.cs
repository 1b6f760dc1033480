/*
 * Runs the owner unit's current attack skill as an FSM action. On start it resets its flags and
 * fetches the skill for the attack material's skill index. It then starts the animation, skill,
 * sound and effect, turns toward a live target and loads the skill's cancel info. Three coroutines
 * walk the animation clip frame by frame, opening and closing the input, cancel and move-cancel
 * windows through shared boolean flags. CanAcceptAction reads those flags, and
 * OnProcessingCanceling polls them to switch to movement or to the next attack. Cancel and end
 * stop and restore a sync-action skill and drop it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public class BattleAttackAction : FSMStateAction {
    public BattleAttackAction() : base() {
    }

    public override ActionLayerTypes layerType {
        get {
            return ActionLayerTypes.BattleAttack;
        }
    }

    public override FSMStateActionTypes actionType {
        get {
            return FSMStateActionTypes.BattleAttackAction;
        }
    }

    public override bool applyDamage {
        get {
            return true;
        }
    }

    public override DamagedProcessingTypes damageProcessingType {
        get {
            // Picks BlendingWithoutClip when the owner's unit is a Player character and plain
            // Blending for every other character type.
            return (state.fsm.owenrUnit.Target.characterType == CharacterTypes.Player) ? DamagedProcessingTypes.BlendingWithoutClip : DamagedProcessingTypes.Blending;
        }
    }

    public override float animationSpeed {
        get {
            // Any missing link in the state chain, or a dead owner, falls back to normal speed
            // 1.0, so the unit's attack animation speed applies only while it is alive.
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

            return state.fsm.owenrUnit.Target.curAttackAnimationSpeed;
        }
    }


    public override ActionCancelAnimationTypes actionCancelAnimationType {
        get {
            return ActionCancelAnimationTypes.Stop;
        }
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType) {
        // In a raid battle, a unit that is not the local one (isMe false) accepts every action and
        // ignores the cancel windows entirely.
        if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid && false == state.fsm.owenrUnit.Target.isMe) {
            return true;
        }

        if (null == m_CancelInfo) {
            return false;
        }

        if (false == m_CancelInfo.useCancel) {
            return false;
        }

        // A skill action may interrupt only while the cancel window opened by
        // OnProcessingCancelAble is open.
        if (actionType == FSMStateActionTypes.BattleSkillAction) {
            return m_CanCancelAction;
        } else if (actionType == FSMStateActionTypes.BattleMovingAction || actionType == FSMStateActionTypes.BattleChasingAction) {
            // The first move or chase asked for inside the input window latches m_RequestAction,
            // and after that the answer follows only the move-cancel window. A false return still
            // records the request, and OnProcessingCanceling acts on it later: with input open at
            // frame 5 and move-cancel opening at frame 10, a request at frame 6 returns false but
            // latches, and at frame 10 the unit switches to BattleMovingAction.
            if (m_RequestAction) {
                return m_CanAcceptMoveAction;
            }

            if (false == m_CanAcceptAction) {
                return false;
            }

            m_RequestAction = true;
            return m_CanAcceptMoveAction;
        }

        return false;
    }

    public override void Load(FSMState state, FSMData.FSMInfo.State.StateAction actionInfo) {
        base.Load(state, actionInfo);
    }

    public override void OnStartAction() {
        base.OnStartAction();

        if (null == actionInfo) {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        if (actionInfo.infos.Count <= 0) {
            DebugFileLogger.LogError("actionInfo.infos.Count <= 0");
            return;
        }

        // The fields keep their values across calls on the same instance, so every window flag and
        // the latch are cleared before a new attack starts.
        m_CanAcceptAction = false;
        m_CanCancelAction = false;
        m_RequestAction = false;
        m_CanAcceptMoveAction = false;

        state.fsm.owenrUnit.Target.ClearMovement();

        // Negative indices are clamped to 0, so skill 0 is used in their place.
        int skillIndex = state.fsm.owenrUnit.Target.attackMaterial.skillIndex;
        if (skillIndex <= 0) {
            skillIndex = 0;
        }

        m_Skill = SkillMgr.instance.GetSkill(skillIndex);
        if (null == m_Skill) {
            DebugFileLogger.LogError("m_Skill == null");
            return;
        }
        
        m_Skill.transform.parent = transform;

        // Looks the info up by key. If no entry has this key, the default pair's Value is null and
        // the start stops here.
        var info = actionInfo.infos.FirstOrDefault((x) => x.Key == skillIndex).Value;
        if (null == info) {
            DebugFileLogger.LogError("info == null " + skillIndex);
            return;
        }

        if (string.IsNullOrEmpty(info.animationInfo.name)) {
            DebugFileLogger.LogError("false == string.IsNullOrEmpty(info.animationInfo.name)");
            return;
        }

        this.StartCoroutineEx("PlayAnimation", new object[] { info }, null, null);
        m_Skill.Initialize(state.fsm.owenrUnit.Target);

        var skillState = string.Empty;
        // The skill state is the text after the first '@' in the animation name, so "Hero@Slash"
        // gives "Slash". A name without '@' passes an empty string to Play.
        if (info.animationInfo.name.Contains("@")) {
            int index = info.animationInfo.name.IndexOf("@") + 1;
            skillState = info.animationInfo.name.Substring(index, info.animationInfo.name.Length - index);
        }

        m_Skill.Play(skillState);
        // Schedules the move to the info's next action, with None mapped to BattleIdleAction.
        this.StartCoroutineEx("Next", new object[] { info, (info.nextActionType == FSMStateActionTypes.None ? FSMStateActionTypes.BattleIdleAction : info.nextActionType) }, null, null);

        if (false == string.IsNullOrEmpty(info.soundInfo.source)) {
            PlaySound(info);
        }

        if (false == string.IsNullOrEmpty(info.effectInfo.name)) {
            this.StartCoroutineEx("PlayEffect", new object[] { info }, null, null);
        }

        var me = state.fsm.owenrUnit.Target;
        Unit target = null;
        // The unit turns only when the container holds a target that is still alive; otherwise it
        // keeps its current facing.
        if (null != me.container.target) {
            if (me.container.target.IsAlive) {
                target = me.container.target.Target;
                this.UpdateDirection(me.transform, target.transform.position - me.transform.position);
            }
        }
        
        MovingUnit();
        // Must run before the window coroutines start, because each of them checks m_CancelInfo as
        // soon as it is started.
        OnSetCancelInfo(me);

        var clipName = state.fsm.owenrUnit.Target.animationController.GetClipName(info.animationInfo.name);
        // With no clip name, none of the window coroutines start. The flags then stay false, so
        // outside the raid case only the Next transition ends the attack.
        if (clipName.Length == 0) {
            DebugFileLogger.LogError("clipName.Length == 0");
            return;
        }

        this.StartCoroutineEx("OnProcessingInputAble", new object[] { clipName }, null, null);
        this.StartCoroutineEx("OnProcessingCancelAble", new object[] { clipName }, null, null);
        this.StartCoroutineEx("OnProcessingCanceling", new object[] { clipName }, null, null);
        this.StartCoroutineEx("OnProcessingMoving", new object[] { clipName }, null, null);
    }

    /// <summary>
    /// Animation-type skill movement hands the unit's positioning to the animation guide and starts
    /// the guider when one exists. Force-type movement does nothing here.
    /// </summary>
    public void MovingUnit() {
        if (null == m_Skill) {
            DebugFileLogger.LogError("null == m_Skill");
            return;
        }

        if (m_Skill.skillInfo.move.skillMoveType == SkillMoveTypes.Animation) {
            state.fsm.owenrUnit.Target.targetMode = TargetModes.ByGuide;

            if (null != state.fsm.owenrUnit.Target.animationGuider) {
                state.fsm.owenrUnit.Target.animationGuider.isRunning = true;
            }
        } else if (m_Skill.skillInfo.move.skillMoveType == SkillMoveTypes.Force) {
        }
    }

    void UpdateDirection(Transform tr, Vector3 diff) {
        if (null == tr) {
            DebugFileLogger.LogError("UpdateDirection");
            return;
        }

        // Zeroing the x and z components leaves only the y and w parts, which is a turn about the
        // vertical axis, so the unit does not tilt toward a target that stands higher or lower.
        Quaternion quater = Quaternion.LookRotation(diff, Vector3.up);
        quater.z = 0.0f;
        quater.x = 0.0f;
        tr.rotation = quater;
    }

    public void OnSetCancelInfo(Unit me) {
        if (null == me) {
            DebugFileLogger.LogError("null == me");
            return;
        }

        // Uses the raw skill index without the clamp applied in OnStartAction. If the lookup
        // fails, m_CancelInfo keeps whatever value it held before.
        var skillIndex = me.attackMaterial.skillIndex;
        var skillInfo = SkillMgr.instance.GetSkillInfo(skillIndex);
        if (null == skillInfo) {
            DebugFileLogger.LogError("null == skillInfo " + skillIndex);
            return;
        }

        m_CancelInfo = skillInfo.cancelInfo;
        if (null == m_CancelInfo) {
            DebugFileLogger.LogError("null == m_CancelInfo");
            return;
        }
    }

    /// <summary>
    /// A start frame of 0 or less opens the window immediately. Otherwise m_CanAcceptAction is true
    /// from inputAbleStart to inputAbleEnd, for example frames 5 to 12.
    /// </summary>
    public IEnumerator OnProcessingInputAble(string animationName) {
        if (null == m_CancelInfo) {
            yield break;
        }

        if (m_CancelInfo.inputAbleStart > 0) {
            yield return new Ev.WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.inputAbleStart);
        }

        m_CanAcceptAction = true;
        yield return new Ev.WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.inputAbleEnd);

        m_CanAcceptAction = false;
    }

    /// <summary>
    /// Same pattern as the input window, driving m_CanCancelAction between cancelFrameStart and
    /// cancelFrameEnd.
    /// </summary>
    public IEnumerator OnProcessingCancelAble(string animationName) {
        if (null == m_CancelInfo) {
            yield break;
        }

        if (m_CancelInfo.cancelFrameStart > 0) {
            yield return new Ev.WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.cancelFrameStart);
        }

        m_CanCancelAction = true;
        yield return new Ev.WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.cancelFrameEnd);

        m_CanCancelAction = false;
    }

    /// <summary>
    /// Polls every frame until the cancel window opens or a latched move request meets an open move
    /// window. The move wins, clearing nextMovePos before switching to BattleMovingAction.
    /// </summary>
    public IEnumerator OnProcessingCanceling(string animationName) {
        if (null == m_CancelInfo) {
            yield break;
        }

        while (true) {
            if (m_CanCancelAction || (m_CanAcceptMoveAction && m_RequestAction)) {
                break;
            }

            yield return null;
        }

        if (m_CanAcceptMoveAction && m_RequestAction) {
            state.fsm.owenrUnit.Target.nextMovePos = null;
            state.fsm.SetAction(FSMStateActionTypes.BattleMovingAction, true, true, false);
            yield break;
        }

        if (null == m_Skill) {
            yield break;
        }

        var attackMaterial = state.fsm.owenrUnit.Target.attackMaterial;
        if (null == attackMaterial) {
            yield break;
        }

        // Waits until the attack material's skill index no longer matches the running skill, or
        // until m_Skill is cleared by cancel or end, and then switches to the action type the
        // material reports.
        while (null != m_Skill) {
            if (m_Skill.id == attackMaterial.skillIndex) {
                yield return null;
            }
            else {
                break;
            }
        }

        var fsmStateType = attackMaterial.GetActionType();
        if (fsmStateType == FSMStateActionTypes.None) {
            yield break;
        }

        state.fsm.SetAction(fsmStateType, true, true, false);
    }

    /// <summary>
    /// Same pattern again, driving m_CanAcceptMoveAction between moveCancelFrameStart and
    /// moveCancelFrameEnd.
    /// </summary>
    public IEnumerator OnProcessingMoving(string animationName) {
        if (null == m_CancelInfo) {
            yield break;
        }

        if (m_CancelInfo.moveCancelFrameStart > 0) {
            yield return new Ev.WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.moveCancelFrameStart);
        }

        m_CanAcceptMoveAction = true;
        yield return new Ev.WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.moveCancelFrameEnd);

        m_CanAcceptMoveAction = false;
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType) {
        base.OnCancelAction(nextActionType);

        // Only skills flagged syncAction are stopped and restored; any other skill is simply
        // released.
        if (null != m_Skill) {
            if (m_Skill.skillInfo.syncAction) {
                m_Skill.Stop();
                m_Skill.Restore();
            }
        }
        m_Skill = null;

        // When a skill action interrupts the attack, the unit gets a short outline shader pulse
        // with colour (96,96,41)/255, intensity 5 and time 0.2.
        if (nextActionType == FSMStateActionTypes.BattleSkillAction) {
            var shaderInfo = new ShaderDataInfo();

            shaderInfo.color = new Color(96 / 255f, 96 / 255f, 41 / 255f);
            shaderInfo.shaderName = "Custom/OutlineToonShader_Color";
            shaderInfo.intensity = 5.0f;
            shaderInfo.time = 0.2f;

            state.fsm.owenrUnit.Target.ApplyShader(shaderInfo);
        }
    }

    public override void OnEndAction() {
        base.OnEndAction();

        if (null != m_Skill) {
            if (m_Skill.skillInfo.syncAction) {
                m_Skill.Stop();
                m_Skill.Restore();
            }
        }

        m_Skill = null;
    }

    private Skill m_Skill;
    private bool m_CanAcceptAction = false;
    private bool m_CanCancelAction = false;
    private bool m_RequestAction = false;
    private bool m_CanAcceptMoveAction = false;
    
    /// <summary>
    /// Starts as a fresh object rather than null, so a CanAcceptAction call made before
    /// OnSetCancelInfo runs reads this default instance's useCancel.
    /// </summary>
    private SkillInfo.Skill.CancelInfo m_CancelInfo = new SkillInfo.Skill.CancelInfo();
}
