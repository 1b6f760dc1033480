/*
 * Speeds up a target's running by buffValue percent. Play adds to its buffRunningSpeed and
 * buffRunningAnimationSpeed, and Reverse subtracts the same formula. After either change, if the
 * target's state machine is in a BattleMovingAction or BattleChasingAction, the active animation
 * is updated with curRunningAnimationSpeed so the new rate takes effect. Release returns the
 * instance to BuffMgr through RestoreBuff.
 */
using UnityEngine;

public class BuffRunningSpeed : Buff
{
    public BuffRunningSpeed()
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

        if (bufftype != BuffTypes.BuffRunningSpeed)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // The movement bonus is truncated to int while the animation bonus stays a float. For
        // example, runningSpeed 5 with buffValue 30 adds 1 (from 1.5) here, and an animation speed
        // of 1.0 adds 0.3 on the next line.
        owner.Target.buffRunningSpeed += (int)((owner.Target.runningSpeed * buffValue) / 100.0f);
        owner.Target.buffRunningAnimationSpeed += (owner.Target.runningAnimationSpeed * buffValue) / 100.0f;

        // The speed totals are already changed by now, so a null action below only skips the
        // animation refresh.
        FSMStateAction currentAction = owner.Target.fsm.currentState.currentAction;

        if (currentAction == null)
        {
            DebugFileLogger.LogError("currentAction == null");
            return;
        }

        // Only moving and chasing actions get the refresh; any other action keeps its animation as
        // it is.
        if (currentAction is BattleMovingAction || currentAction is BattleChasingAction )
        {
            DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
            owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName, owner.Target.curRunningAnimationSpeed);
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

        if (bufftype != BuffTypes.BuffRunningSpeed)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffRunningSpeed");
            return;
        }

        // Unlike Play, Reverse also requires the owner itself to be alive. If any of these guards
        // fails, the running bonus stays on the target.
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

        // Nothing from Play is stored, so this removes the amount Play added only while
        // runningSpeed, runningAnimationSpeed and buffValue are unchanged since then.
        owner.Target.buffRunningSpeed -= (int)((owner.Target.runningSpeed * buffValue) / 100.0f);
        owner.Target.buffRunningAnimationSpeed -= (owner.Target.runningAnimationSpeed * buffValue) / 100.0f;

        FSMStateAction currentAction = owner.Target.fsm.currentState.currentAction;

        if (currentAction == null)
        {
            DebugFileLogger.LogError("currentAction == null");
            return;
        }

        if (currentAction is BattleMovingAction || currentAction is BattleChasingAction )
        {
            DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
            owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName, owner.Target.curRunningAnimationSpeed);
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
