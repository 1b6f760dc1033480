/*
 * Raises a target's dash speed and dash animation speed by a percentage of their base values while
 * the buff runs. When the target is moving or chasing, it also updates the clip already playing.
 * Play adds both amounts, and Reverse subtracts amounts computed again with the same formulas.
 * BuffController calls Play after the delay, Reverse at the end, then Release, which returns the
 * object to BuffMgr's pool.
 */
using UnityEngine;

public class BuffDashSpeed : Buff
{
    public override void Play()
    {
        //------------------------------------
        {
            if (null == owner)
            {
                DebugFileLogger.LogError("owner == null");
                return;
            }

            if (BuffTypes.BuffDashSpeed != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
                return;
            }

            if (false == owner.Target.isAlive)
            {
                DebugFileLogger.LogError("owner.Target.isAlive == false");
                return;
            }
        }
        //------------------------------------
        {
            // Two stats change: dash speed by a truncated whole amount, and dash animation speed
            // by an exact fraction. Example: dashSpeed 7 with buffValue 20 gives 1.4, so
            // buffDashSpeed gains 1.
            owner.Target.buffDashSpeed += (int)(owner.Target.dashSpeed * buffValue / 100f);
            owner.Target.buffDashAnimationSpeed += owner.Target.dashAnimationSpeed * buffValue / 100f;

            // Both stats have already changed before this check, so a missing current action only
            // skips the animation refresh.
            var state = owner.Target.fsm.currentState.currentAction;
            {
                if (null == state)
                {
                    DebugFileLogger.LogError("currentAction == null");
                    return;
                }
            }

            // Only moving and chasing actions are refreshed, with curDashAnimationSpeed applied to
            // the clip they are playing.
            if (state is BattleMovingAction ||
                state is BattleChasingAction   )
            {   
                // 이동중 애니메이션의 속도 변경됨.
                DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
                owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName,
                                                                 owner.Target.curDashAnimationSpeed);
            }
        }
    }


    public override void Reverse()
    {
        //------------------------------------
        {
            if (null == owner)
            {
                DebugFileLogger.LogError("owner == null");
                return;
            }

            if (BuffTypes.BuffDashSpeed != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffDashSpeed");
                return;
            }

            if (false == owner.IsAlive)
            {
                DebugFileLogger.LogError("owner.IsAlive == false");
                return;
            }

            if (false == owner.Target.isAlive)
            {
                DebugFileLogger.LogError("owner.Target.isAlive == false");
                return;
            }
        }
        //------------------------------------
        {
            // Recomputed with the same formulas rather than stored, so this removes what Play
            // added only while dashSpeed, dashAnimationSpeed and buffValue are unchanged; 7 at 20
            // again removes 1.
            owner.Target.buffDashSpeed -= (int)(owner.Target.dashSpeed * buffValue / 100f);
            owner.Target.buffDashAnimationSpeed -= owner.Target.dashAnimationSpeed * buffValue / 100f;


            var state = owner.Target.fsm.currentState.currentAction;
            {
                if (null == state)
                {
                    DebugFileLogger.LogError("currentAction == null");
                    return;
                }
            }

            if (state is BattleMovingAction ||
                state is BattleChasingAction   )
            {   
                // 이동중 애니메이션의 속도 변경됨.
                DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
                // Puts the running move or chase clip back to the lowered dash animation speed.
                owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName,
                                                                 owner.Target.curDashAnimationSpeed);
            }
        }
    }


    /// <summary>
    /// Pause, Resume and Stop do nothing for this buff, although BuffMgr forwards those calls to
    /// every active buff.
    /// </summary>
    public override void Pause()
    {

    }


    public override void Resume()
    {

    }


    public override void Stop()
    {

    }


    public override void Release()
    {
        // 버프 회수.
        BuffMgr.instance.RestoreBuff(this);
    }
}
