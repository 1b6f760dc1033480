/*
 * Raises a target's walking speed by buffValue percent. Play adds to buffWalkingSpeed and
 * buffWalkingAnimationSpeed, and Reverse subtracts the same formula recomputed from the current
 * base values. After each change, a target whose current FSM action is BattleMovingAction or
 * BattleChasingAction has its active animation updated with curWalkingAnimationSpeed. Release
 * gives the instance back to BuffMgr via RestoreBuff.
 */
using UnityEngine;

public class BuffWalkingSpeed : Buff
{
    public BuffWalkingSpeed()
    {

    }

    /// <summary>
    /// 버프를 처음 받았을 때 호출됩니다.
    /// </summary>
    public override void Play()
    {
        if (owner == null)
        {
            DebugFileLogger.LogError("owner == null");
            return;
        }

        if (bufftype != BuffTypes.BuffWalkingSpeed)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // The movement gain is cast to int and the animation gain is not. For example,
        // walkingSpeed 3 with buffValue 50 adds 1 (from 1.5), while an animation speed of 0.8 adds
        // 0.4.
        owner.Target.buffWalkingSpeed += (int)((owner.Target.walkingSpeed * buffValue) / 100.0f);
        owner.Target.buffWalkingAnimationSpeed += (owner.Target.walkingAnimationSpeed * buffValue) / 100.0f;

        // The walking totals are already updated here, so returning on a null action leaves the
        // buff applied and skips only the animation update.
        FSMStateAction currentAction = owner.Target.fsm.currentState.currentAction;

        if (currentAction == null)
        {
            DebugFileLogger.LogError("currentAction == null");
            return;
        }

        if (currentAction is BattleMovingAction || currentAction is BattleChasingAction )
        {
            DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
            // The animation name comes from the current action, and the rate comes from
            // curWalkingAnimationSpeed, read after the totals above have changed.
            owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName, owner.Target.curWalkingAnimationSpeed);
        }
    }

    /// <summary>
    /// 버프의 지속시간이 끝나 사라지기 직전에 호출됩니다.
    /// 버프에 적용된 값을 원래대로 되돌려주어야 합니다.
    /// </summary>
    public override void Reverse()
    {
        if (owner == null)
        {
            DebugFileLogger.LogError("owner == null");
            return;
        }

        if (bufftype != BuffTypes.BuffWalkingSpeed)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffWalkingSpeed");
            return;
        }

        // Reverse also checks the owner's own liveness, which Play does not. An early return here
        // leaves the walking bonus in place.
        if (owner.IsAlive == false)
        {
            DebugFileLogger.LogError("owner.IsAlive == false");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // No amount is kept from Play, so this subtraction matches it only if walkingSpeed,
        // walkingAnimationSpeed and buffValue have not changed in between.
        owner.Target.buffWalkingSpeed -= (int)((owner.Target.walkingSpeed * buffValue) / 100.0f);
        owner.Target.buffWalkingAnimationSpeed -= (owner.Target.walkingAnimationSpeed * buffValue) / 100.0f;

        FSMStateAction currentAction = owner.Target.fsm.currentState.currentAction;

        if (currentAction == null)
        {
            DebugFileLogger.LogError("currentAction == null");
            return;
        }

        if (currentAction is BattleMovingAction || currentAction is BattleChasingAction )
        {
            DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
            owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName, owner.Target.curWalkingAnimationSpeed);
        }
    }

    /// <summary>
    /// 버프 실행 due가 일시정지상태일 때 호출됩니다.
    /// </summary>
    public override void Pause()
    {

    }

    /// <summary>
    /// 버프 실행 due가 재개할때 호출됩니다.
    /// </summary>
    public override void Resume()
    {

    }

    /// <summary>
    /// 버프 실행 due가 끝났을 때 호출됩니다.
    /// </summary>
    public override void Stop()
    {

    }

    /// <summary>
    /// 버프 객체가 릴리즈될대호출됩니다.
    /// </summary>
    public override void Release()
    {
        BuffMgr.instance.RestoreBuff(this);
    }
}
