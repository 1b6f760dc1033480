/*
 * Drives a battle unit's dash toward its current target. On start it plays the first configured
 * animation, sound and effect when their names are set, switches the unit to Dash moving mode,
 * stamps dashLastTime and requests a move to the target's position. The CheckAttackableObject
 * coroutine then polls every frame until the distance falls inside the attack material's band. It
 * then hands the state machine to that material's action, plays a striker, or drops to
 * BattleIdleAction when the target, material or skill is missing. The moving mode saved on start
 * is written back on both cancel and end.
 */
#region

using System.Collections;
using System.Collections.Generic;
using Ev;
using UnityEngine;

#endregion

public class BattleDashAction : FSMStateAction
{
    #region

    /// <summary>
    /// Poll interval in seconds, read only by CheckClossetObjects between scans of the target list.
    /// </summary>
    private float m_CheckigAttackMaterialTime = 1f;

    /// <summary>
    /// Moving mode the unit had before the dash, captured in OnStartAction and restored on cancel
    /// and end. If OnStartAction returns before capturing it (no container), the restore writes
    /// back Dash or whatever an earlier run stored.
    /// </summary>
    private MovingModes m_PrevMovingMode = MovingModes.Dash;

    #endregion

    #region

    public override FSMStateActionTypes actionType
    {
        get { return FSMStateActionTypes.BattleDashAction; }
    }

    public override ActionLayerTypes layerType
    {
        get { return ActionLayerTypes.BattleAttack; }
    }

    public override bool applyDamage
    {
        get { return true; }
    }

    public override DamagedProcessingTypes damageProcessingType
    {
        get { return DamagedProcessingTypes.Blending; }
    }

    /// <summary>
    /// Falls back to normal speed 1 whenever the state, its machine or its owner unit is missing or
    /// dead. Otherwise it takes the unit's current dash animation speed, read fresh on every call.
    /// </summary>
    public override float animationSpeed
    {
        get
        {
            if(null == state)
            {
                return 1.0f;
            }

            if(null == state.fsm)
            {
                return 1.0f;
            }

            if(null == state.fsm.owenrUnit)
            {
                return 1.0f;
            }

            if(false == state.fsm.owenrUnit.IsAlive)
            {
                return 1.0f;
            }

            return state.fsm.owenrUnit.Target.curDashAnimationSpeed;
        }
    }

    public override bool canAcceptRequestMove
    {
        get { return true; }
    }

    #endregion

    #region

    public override void OnStartAction()
    {
        base.OnStartAction();

        // An empty list plays no animation, sound or effect; the dash below still starts.
        FSMData.FSMInfo.State.StateAction.Info info = actionInfo.infos.Count > 0 ? actionInfo.infos[0] : new FSMData.FSMInfo.State.StateAction.Info();
        if(info == null)
        {
            DebugFileLogger.LogError("info == null");
            return;
        }

        if(!string.IsNullOrEmpty(info.animationInfo.name))
        {
            this.StartCoroutineEx("PlayAnimation", info);
        }

        if(!string.IsNullOrEmpty(info.soundInfo.source))
        {
            PlaySound(info);
        }

        if(!string.IsNullOrEmpty(info.effectInfo.name))
        {
            this.StartCoroutineEx("PlayEffect", info);
        }

        // The container holds the unit's current target; without it the dash has no destination,
        // so the action stops before the moving mode is touched.
        ExContainer container = state.fsm.owenrUnit.Target.container;
        if(null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        // Saved before the switch so OnCancelAction and OnEndAction can put the earlier mode back.
        m_PrevMovingMode = state.fsm.owenrUnit.Target.movingMode;
        state.fsm.owenrUnit.Target.movingMode = MovingModes.Dash;

        state.fsm.owenrUnit.Target.dashLastTime = Time.time;

        // With no target unit to run at, the machine is sent straight to BattleIdleAction and no
        // move is requested.
        if(container.target == null || container.target.Target == null)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            return;
        }

        // Moves toward where the target is at this moment; later target movement is seen only by
        // the distance check in CheckAttackableObject, not by another move request here.
        state.fsm.owenrUnit.Target.RequestMove(container.target.Target.gameObject.transform.position);

        this.StartCoroutineEx("CheckAttackableObject");
    }


    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);

        state.fsm.owenrUnit.Target.movingMode = m_PrevMovingMode;
    }

    public override void OnEndAction()
    {
        base.OnEndAction();

        state.fsm.owenrUnit.Target.movingMode = m_PrevMovingMode;
    }

    /// <summary>
    /// In a raid battle, units that are not the local player accept any action. Otherwise only
    /// BattleMovingAction is refused, so the dash can't be swapped for the plain moving action;
    /// every other action may interrupt it.
    /// </summary>
    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        if((GameMain.instance.gamePlayType == GamePlayTypes.Battle) &&
            (GameMain.instance.gameSubType == GameSubTypes.Raid) &&
            (state.fsm.owenrUnit.Target.isMe == false))
        {
            return true;
        }

        if(actionType == FSMStateActionTypes.BattleMovingAction)
        {
            return false;
        }

        return true;
	}

    #endregion

    #region

    /// <summary>
    /// Checks run once before the loop; each missing piece sends the machine to idle. Two
    /// exceptions: a null target unit goes idle with different flags, and a null own controller
    /// only logs and ends the coroutine without a state change.
    /// </summary>
    private IEnumerator CheckAttackableObject()
    {
        Unit me = state.fsm.owenrUnit.Target;
        if(null == me)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        if(null == me.container)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        if(me.container.target == null)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        if(me.container.target.IsAlive == false)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        Unit enemyUnit = me.container.target.Target;
        if(null == enemyUnit)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, false, false, false);
            yield break;
        }

        CharacterController other = enemyUnit.characterController;
        if(null == other)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        CharacterController mine = state.fsm.owenrUnit.Target.characterController;
        if(null == mine)
        {
            DebugFileLogger.LogError("null == mine");
            yield break;
        }

        // Re-evaluated every frame: if the owner is lost or dead the coroutine just ends, while a
        // lost or dead target is cleared from the container before going idle.
        while(true)
        {
            if(me == null)
            {
                yield break;
            }

            if(me.isAlive == false)
            {
                yield break;
            }

            if(enemyUnit == null)
            {
                me.container.target = null;
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
                yield break;
            }

            if(enemyUnit.isAlive == false)
            {
                me.container.target = null;
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
                yield break;
            }

            // Full 3D distance between the two transforms, height included.
            Vector3 diff = enemyUnit.transform.position - state.fsm.owenrUnit.Target.transform.position;
            float distance = diff.magnitude;

            if(state.fsm.owenrUnit.Target.attackMaterial == null)
            {
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
                yield break;
            }

            // Attack band runs from attackDistance out to attackDistance + attackRange. Example:
            // distance 2 and range 1.5 accept 2.0 to 3.5; at 3.6 and also at 1.9, too close, the
            // loop waits another frame.
            float minimum = state.fsm.owenrUnit.Target.attackMaterial.attackDistance;
            float maximum = minimum + state.fsm.owenrUnit.Target.attackMaterial.attackRange;

            // A skillIndex of -1 ends the dash in idle instead of attacking.
            if(state.fsm.owenrUnit.Target.attackMaterial.skillIndex == -1)
            {
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
                yield break;
            }

			// A band whose far edge is zero or below could never be reached, so the dash ends in
			// idle instead of polling forever.
			if(maximum < float.Epsilon)
            {
                state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
                yield break;             
            }            

			if(distance >= minimum && distance <= maximum)
            {
                // For strikers this action type is not used: that branch leaves the loop before
                // SetAction.
                FSMStateActionTypes fsmStateType = state.fsm.owenrUnit.Target.attackMaterial.GetActionType();

                // Striker
                if(state.fsm.owenrUnit.Target.attackMaterial.attackMaterialType == AttackMaterialTypes.Striker)
                {
                    if(null == SkillMgr.instance)
                    {
                        DebugFileLogger.LogError("SkillMgr.instance == null");
                        yield break;
                    }

                    // A striker is played through SkillMgr instead of switching state, and break
                    // ends the coroutine with the unit still in this action.
                    SkillMgr.instance.PlayStriker(state.fsm.owenrUnit.Target.striker,
                                                  state.fsm.owenrUnit.Target.strikerInfo,
                                                  state.fsm.owenrUnit.Target);
                    break;
                }
                else
				{
            		// Presentation only, and only when the local player unit is alive and this
            		// unit has a material and private skill info. A skill whose index equals the
            		// id at coolTimeInfo[7] locks the GUI for TeamSkill and shows the team-skill
            		// emotion text. Any other Skill-type material shows the skill emotion text.
            		// Neither changes which action follows.
            		if(me != null && UnitMgr.instance.me != null &&  UnitMgr.instance.me.IsAlive &&
					   me.attackMaterial != null && me.privateSkillIinfo != null)
					{
						if(me.privateSkillIinfo.coolTimeInfo.Length > 7 && me.privateSkillIinfo.coolTimeInfo[7] != null &&
						   me.attackMaterial.skillIndex == me.privateSkillIinfo.coolTimeInfo[7].id)
						{
							// 팀 스킬 등장 연출
							GameMain.instance.LockGUI(IngameGUILockTypes.TeamSkill);
							GameMain.instance.EmotionText(me, EmotionTextTypes.TeamSkill);
						}
						else if(me.attackMaterial.attackMaterialType == AttackMaterialTypes.Skill)
						{
							GameMain.instance.EmotionText(me, EmotionTextTypes.Skill);
						}						
					}
				}

                // Hands over to the material's action; the break then ends the coroutine.
                state.fsm.SetAction(fsmStateType, true, true, false);
                break;
            }

            // Not in range yet: check again next frame.
            yield return null;
        }
    }

    /// <summary>
    /// After the same target checks as CheckAttackableObject, waits dashChangingTime seconds and
    /// then stamps dashLastTime again on the unit.
    /// </summary>
    private IEnumerator waitingForDash()
    {
        Unit me = state.fsm.owenrUnit.Target;
        if(null == me)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        if(null == me.container)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        if(me.container.target == null)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        if(me.container.target.IsAlive == false)
        {
            state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
            yield break;
        }

        yield return new WaitForSeccond(me.dashChangingTime);

        me.dashLastTime = Time.time;
    }

    /// <summary>
    /// Scans the container's target list every m_CheckigAttackMaterialTime seconds and switches to
    /// the attack material's action as soon as the attack bounds intersect a live target's
    /// controller bounds. The bounds are built once before the loop from the transform at that
    /// moment, so they don't follow the unit while it moves.
    /// </summary>
    private IEnumerator CheckClossetObjects()
    {
        Unit me = state.fsm.owenrUnit.Target;
        if(null == me)
        {
            DebugFileLogger.LogError("null == me");
            yield break;
        }

        if(null == me.container)
        {
            yield break;
        }

        CharacterController mine = state.fsm.owenrUnit.Target.characterController;
        if(null == mine)
        {
            yield break;
        }

        Bounds attackBound = MathEx.CreateBounds(state.fsm.owenrUnit.Target.transform,
                                                 state.fsm.owenrUnit.Target.attackMaterial);
        while(true)
        {
            foreach(WeakReferenceEx<Unit> unit in me.container.targetList)
            {
                // Dead or empty references are skipped, but a target without a CharacterController
                // ends the whole scan.
                if(unit == null || unit.IsAlive == false)
                {
                    continue;
                }

                Unit target = unit.Target;
                if(target == null)
                {
                    continue;
                }

                CharacterController other = target.characterController;
                if(null == other)
                {
                    yield break;
                }

                if(attackBound.Intersects(other.bounds))
                {
                    state.fsm.SetAction(state.fsm.owenrUnit.Target.attackMaterial.GetActionType(), true, true, false);

                    yield break;
                }
            }
            yield return new WaitForSeccond(m_CheckigAttackMaterialTime);
        }
    }

    #endregion
}
