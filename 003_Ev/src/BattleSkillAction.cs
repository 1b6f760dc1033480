/*
 * Runs one skill as an attack action in a unit's state machine. OnStartAction looks up the Skill
 * for the unit's attackMaterial.skillIndex, plays the matching animation, and turns the unit
 * toward its target when that target is alive. It then starts coroutines that open timed windows
 * from the skill's cancel info: input allowed, skill cancel allowed and move cancel allowed.
 * CanAcceptAction reads these window flags and records a move request. OnProcessingCanceling waits
 * on the same flags, then switches the machine to a move or to the next action that attackMaterial
 * chooses. Cancel and end stop synchronised skills, reset attackMaterial and clear movement.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class BattleSkillAction : FSMStateAction
{
    /// <summary>
    /// Skill being played. It is set in OnStartAction and cleared on cancel or end, and clearing it
    /// also stops the wait loop in OnProcessingCanceling.
    /// </summary>
    private Skill m_Skill;
    /// <summary>
    /// These four flags are reset at each start and raised and lowered by the window coroutines;
    /// CanAcceptAction and OnProcessingCanceling read them.
    /// </summary>
    private bool m_CanAcceptAction;
    private bool m_CanCancelAction;
    /// <summary>
    /// Set by CanAcceptAction when a move or chase is requested during the input window, and it
    /// stays set until the next start.
    /// </summary>
    private bool m_RequestAction;
    private bool m_CanAcceptMoveAction;

    /// <summary>
    /// Replaced in OnSetCancelInfo by the cancel info of the current skill.
    /// </summary>
    private SkillInfo.Skill.CancelInfo m_CancelInfo = new SkillInfo.Skill.CancelInfo();

    public override ActionLayerTypes layerType { get { return ActionLayerTypes.BattleAttack; } }
    public override FSMStateActionTypes actionType { get { return FSMStateActionTypes.BattleSkillAction; } }
    public override bool applyDamage { get { return true; } }
    public override DamagedProcessingTypes damageProcessingType { get { return DamagedProcessingTypes.Ignore; } }

    public override float animationSpeed
    {
        get
        {
            if (null == state) return 1.0f;
            if (null == state.fsm) return 1.0f;
            if (state.fsm.owenrUnit == null) return 1.0f;
            if (!state.fsm.owenrUnit.IsAlive) return 1.0f;

            // Scales the skill animation by the unit's current attack speed.
            return state.fsm.owenrUnit.Target.curAttackSpeed;
        }
    }

    public override ActionCancelAnimationTypes actionCancelAnimationType { get { return ActionCancelAnimationTypes.Stop; } }

    public override void OnStartAction()
    {
        base.OnStartAction();
		if (actionInfo == null) { DebugFileLogger.LogError("actionInfo == null"); return; }
		if (actionInfo.infos.Count <= 0) { DebugFileLogger.LogError("actionInfo.infos.Count <= 0"); return; }

        m_CanAcceptAction = false;
        m_CanCancelAction = false;
        m_RequestAction = false;
        m_CanAcceptMoveAction = false;

        // Movement is cleared before the skill runs, so a queued move does not carry into the
        // attack.
        state.fsm.owenrUnit.Target.ClearMovement();

        int skillID = state.fsm.owenrUnit.Target.attackMaterial.skillIndex;
        // A skill index of 0 or less stops the start before any animation or coroutine begins.
        if (skillID <= 0) { DebugFileLogger.LogError("skillIndex <= 0"); return; }
        m_Skill = SkillMgr.instance.GetSkill(skillID);
        if (m_Skill == null) { DebugFileLogger.LogError("m_Skill == null"); return; }

        m_Skill.transform.parent = this.transform;
        // Unlike the other actions, this one picks the info entry whose key equals the skill ID
        // rather than the first entry. When there is no match, Value is null and the start stops.
        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos.FirstOrDefault(x => x.Key == skillID).Value;
		if (info == null) { DebugFileLogger.LogError("info == null  " + state.fsm.owenrUnit.Target.name + " " + skillID); return; }
		if (string.IsNullOrEmpty(info.animationInfo.name)) { DebugFileLogger.LogError("false == string.IsNullOrEmpty(info.animationInfo.name)"); return; }
        this.StartCoroutineEx("PlayAnimation", new object[] { info });
        m_Skill.Initialize(state.fsm.owenrUnit.Target);
        
		string subAnimationName = string.Empty;
		// The skill receives only the part of the animation name after the first '@', so
		// "Attack@Slash" passes "Slash". A name without '@' passes an empty string.
		if (info.animationInfo.name.Contains("@"))
		{
			int pos = info.animationInfo.name.IndexOf("@") + 1;
			subAnimationName = info.animationInfo.name.Substring(pos, info.animationInfo.name.Length - pos);
		}
		m_Skill.Play(subAnimationName);
		
        // Next receives the info's nextActionType, or BattleIdleAction when that is None.
        this.StartCoroutineEx("Next", new object[] { info, (info.nextActionType != FSMStateActionTypes.None) ? info.nextActionType : FSMStateActionTypes.BattleIdleAction });
        
		if (string.IsNullOrEmpty(info.soundInfo.source) == false)
            PlaySound(info);
		if (string.IsNullOrEmpty(info.effectInfo.name) == false)
			this.StartCoroutineEx("PlayEffect", new object[] { info });

        Unit owner = state.fsm.owenrUnit.Target;
        Unit targetUnit = null;
        // The unit turns to face its target only when the container holds a target that is alive;
        // otherwise it keeps its current rotation.
        if (owner.container.target != null && owner.container.target.IsAlive)
        {
            targetUnit = owner.container.target.Target;
            UpdateDirection(owner.transform, targetUnit.transform.position - owner.transform.position);
        }

        MovingUnit();
        OnSetCancelInfo(owner);
        
		// The window coroutines measure against this resolved clip. An empty clip name stops the
		// start here, and all four flags stay false.
		var clipName = state.fsm.owenrUnit.Target.animationController.GetClipName(info.animationInfo.name);
        if (clipName.Length == 0) { DebugFileLogger.LogError("clipName.Length == 0"); return; }

        // These four coroutines run concurrently and share m_CancelInfo and the window flags.
        this.StartCoroutineEx("OnProcessingInputAble", new object[] { clipName });
        this.StartCoroutineEx("OnProcessingCancelAble", new object[] { clipName });
        this.StartCoroutineEx("OnProcessingCanceling", new object[] { clipName });
		this.StartCoroutineEx("OnProcessingMoving", new object[] { clipName });
    }

    /// <summary>
    /// For Animation-type movement the unit follows its animation guide, which is started here and
    /// stopped on cancel and end. Force-type movement does nothing here.
    /// </summary>
    public void MovingUnit()
    {
        if (null == m_Skill) { DebugFileLogger.LogError("null == m_Skill"); return; }
        if (m_Skill.skillInfo.move.skillMoveType == SkillMoveTypes.Animation)
        {
            state.fsm.owenrUnit.Target.targetMode = TargetModes.ByGuide;
            if (state.fsm.owenrUnit.Target.animationGuider != null)
                state.fsm.owenrUnit.Target.animationGuider.isRunning = true;
        }
        else if (m_Skill.skillInfo.move.skillMoveType == SkillMoveTypes.Force)
        {
        }
    }

    private void UpdateDirection(Transform tr, Vector3 diff)
    {
        if (null == tr) { DebugFileLogger.LogError("UpdateDirection"); return; }
        // Zeroing the x and z components keeps only the rotation around the up axis, so the unit
        // turns on the ground plane without tilting.
        Quaternion lookRotation = Quaternion.LookRotation(diff, Vector3.up);
        lookRotation.z = 0;
        lookRotation.x = 0;
        tr.rotation = lookRotation;
    }

    public void OnSetCancelInfo(Unit me)
    {
        if (null == me) { DebugFileLogger.LogError("null == me"); return; }
        int skillIndex = me.attackMaterial.skillIndex;
        // Cancel info is looked up again through SkillMgr from the current skill index rather than
        // read from m_Skill. A missing skill info leaves the previous m_CancelInfo in place.
        SkillInfo.Skill skillInfo = SkillMgr.instance.GetSkillInfo(skillIndex);
        if (skillInfo == null) { DebugFileLogger.LogError("null == skillInfo " + skillIndex); return; }

        m_CancelInfo = skillInfo.cancelInfo;
        if (m_CancelInfo == null) { DebugFileLogger.LogError("null == m_CancelInfo"); return; }
    }

    /// <summary>
    /// Window pattern shared by the three window coroutines: wait for the start point unless it is
    /// 0 or less, raise the flag, wait for the end point, then lower the flag. A start of 0 opens
    /// the window at once.
    /// </summary>
    public IEnumerator OnProcessingInputAble(string animationName)
    {
        if (m_CancelInfo == null) yield break;
        if (m_CancelInfo.inputAbleStart > 0.0f)
        {
            yield return new WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.inputAbleStart);
        }

        m_CanAcceptAction = true;
        yield return new WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.inputAbleEnd);
        m_CanAcceptAction = false;
    }

    /// <summary>
    /// Opens the window in which CanAcceptAction lets another skill cancel this one and in which
    /// OnProcessingCanceling moves on to the next action.
    /// </summary>
    public IEnumerator OnProcessingCancelAble(string animationName)
    {
        if (m_CancelInfo == null) yield break;
        if (m_CancelInfo.cancelFrameStart > 0.0f)
        {
            yield return new WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.cancelFrameStart);
        }

        m_CanCancelAction = true;
        yield return new WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.cancelFrameEnd);
        m_CanCancelAction = false;
    }

    public IEnumerator OnProcessingCanceling(string animationName)
    {
        if (m_CancelInfo == null) yield break;
		// Polls once per frame until the skill-cancel window opens, or until a move has been
		// requested while the move-cancel window is open.
		while (true)
        {
            if (m_CanCancelAction) break;
            if (true == m_CanAcceptMoveAction)
            {
                if (m_RequestAction)
                    break;
            }
            yield return null;
        }
        // A pending move request inside the move window takes priority: nextMovePos is cleared and
        // the machine switches to BattleMovingAction.
        if (true == m_CanAcceptMoveAction)
        {
            if (m_RequestAction)
            {
                state.fsm.owenrUnit.Target.nextMovePos = null;
                state.fsm.SetAction(FSMStateActionTypes.BattleMovingAction);
                yield break;
            }
        }

		if (null == m_Skill) yield break;
        AttackMaterial attackMaterial = state.fsm.owenrUnit.Target.attackMaterial;
        if (attackMaterial == null) yield break;
		// Otherwise it waits until attackMaterial's skill index differs from the running skill's
		// id, or until cancel or end clears m_Skill. It then switches to the action that
		// attackMaterial reports, and a result of None leaves the machine where it is.
		while (null != m_Skill)
        {
            if (m_Skill.id != attackMaterial.skillIndex)
                break;
            yield return null;
        }
		
		FSMStateActionTypes fsmStateType = attackMaterial.GetActionType();
        if (fsmStateType == FSMStateActionTypes.None) yield break;
        state.fsm.SetAction(fsmStateType);
    }

    /// <summary>
    /// Opens the window in which a requested move may cancel the skill.
    /// </summary>
    public IEnumerator OnProcessingMoving(string animationName)
    {
        if (m_CancelInfo == null) yield break;
        if (m_CancelInfo.moveCancelFrameStart > 0.0f)
        {
            yield return new WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.moveCancelFrameStart);
        }

        m_CanAcceptMoveAction = true;
        yield return new WaitForAnimationFrame(state.fsm.owenrUnit.Target.gameObject, animationName, m_CancelInfo.moveCancelFrameEnd);
        m_CanAcceptMoveAction = false;
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);

        // Only skills with syncAction set are stopped and restored when this action is cancelled.
        if (null != m_Skill)
        {
            if (m_Skill.skillInfo.syncAction == true)
            {
                m_Skill.Stop();
                m_Skill.Restore();
            }
        }
        m_Skill = null;

        // Chaining into another skill keeps the attackMaterial already prepared for it; any other
        // next action gets a fresh one built from unitInfo.
        if (nextActionType != FSMStateActionTypes.BattleSkillAction)
            state.fsm.owenrUnit.Target.attackMaterial = AttackMaterial.Create(state.fsm.owenrUnit.Target.unitInfo);
        state.fsm.owenrUnit.Target.ClearMovement();
        if (state.fsm.owenrUnit.Target.animationGuider != null)
            state.fsm.owenrUnit.Target.animationGuider.isRunning = false;

        // Skill-to-skill chaining flashes an outline shader with colour components such as 96/255
        // ≈ 0.376, intensity 5 and time 0.2.
        if (nextActionType == FSMStateActionTypes.BattleSkillAction)
        {
            ShaderDataInfo shaderDataInfo = new ShaderDataInfo();
            shaderDataInfo.color = new Color((float)96 / (float)255, (float)96 / (float)255, (float)41 / (float)255);
            shaderDataInfo.shaderName = "Custom/OutlineToonShader_Color";
            shaderDataInfo.intensity = 5.0f;
            shaderDataInfo.time = 0.2f;
            state.fsm.owenrUnit.Target.ApplyShader(shaderDataInfo);
        }
    }

    public override void OnEndAction()
    {
        base.OnEndAction();
        if (null != m_Skill)
        {
            if (m_Skill.skillInfo.syncAction == true)
            {
                m_Skill.Stop();
                m_Skill.Restore();
            }
        }
        m_Skill = null;
        // Unlike cancel, ending always rebuilds attackMaterial, whatever comes next.
        state.fsm.owenrUnit.Target.attackMaterial = AttackMaterial.Create(state.fsm.owenrUnit.Target.unitInfo);
        state.fsm.owenrUnit.Target.ClearMovement();
        if (state.fsm.owenrUnit.Target.animationGuider != null)
            state.fsm.owenrUnit.Target.animationGuider.isRunning = false;
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        // In raid battles, units not flagged isMe accept any action immediately and ignore the
        // cancel windows.
        if ((GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
            GameMain.instance.gameSubType == GameSubTypes.Raid)
            && false == state.fsm.owenrUnit.Target.isMe)
        {
            return true;
        }

        if (m_CancelInfo == null) return false;
        // When useCancel is off, this check lets nothing interrupt the skill.
        if (m_CancelInfo.useCancel == false) return false;

        // Another skill may cut in only while the skill-cancel window is open.
        if (actionType == FSMStateActionTypes.BattleSkillAction)
        {
			return m_CanCancelAction;
        }
        if (actionType == FSMStateActionTypes.BattleMovingAction ||
            actionType == FSMStateActionTypes.BattleChasingAction)
        {
            // The first move or chase request inside the input window sets m_RequestAction. From
            // then on, the request is granted only while the move-cancel window is open. Outside
            // the input window, an unrequested move is refused.
            if (true == m_RequestAction)
            {
                return m_CanAcceptMoveAction;
            }
			
            if (m_CanAcceptAction == false) 
                return false;
            
            m_RequestAction = true;
            return m_CanAcceptMoveAction;
        }
        // All other action types are refused.
        return false;
    }
}
