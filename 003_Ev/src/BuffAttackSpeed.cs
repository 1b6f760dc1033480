/*
 * Speeds up a target's attack animations by a percentage of its base attack animation speed. When
 * the target is attacking or using a skill, it also refreshes the clip already playing so the
 * change shows at once. Play adds the amount to buffAttackAnimationSpeed, and Reverse subtracts an
 * amount computed again from the same formula. BuffController calls Play after the delay, Reverse
 * at the end, then Release, which returns the object to BuffMgr.
 */
using UnityEngine;

public class BuffAttackSpeed : Buff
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

            if (BuffTypes.BuffAttackSpeed != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
                return;
            }

            // A dead target makes Play return without a log and without any change.
            if (false == owner.Target.isAlive)
            {
                return;
            }
        }
        //------------------------------------
        {
            // Percent of the base speed: attackAnimationSpeed 1.2 with buffValue 25 adds 0.3.
            float tempInfo = owner.Target.attackAnimationSpeed * buffValue / 100f;
            float buffAttackAnimationSpeed = owner.Target.buffAttackAnimationSpeed;
            owner.Target.buffAttackAnimationSpeed = buffAttackAnimationSpeed + tempInfo;

            // The stat has already changed before this check, so a missing current action only
            // skips the animation refresh.
            var state = owner.Target.fsm.currentState.currentAction;
            {
                if (null == state)
                {
                    DebugFileLogger.LogError("currentAction == null");
                    return;
                }
            }

            // Only attack and skill actions get their running clip updated to
            // curAttackAnimationSpeed here; other actions are not touched.
            if (state is BattleAttackAction ||
                state is BattleSkillAction   )
            {
                owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName,
                                                                 owner.Target.curAttackAnimationSpeed);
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

            if (BuffTypes.BuffAttackSpeed != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackSpeed");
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
            // Recomputed, not stored: if attackAnimationSpeed or buffValue changed after Play, the
            // amount removed differs from the amount added.
            float tempInfo = owner.Target.attackAnimationSpeed * buffValue / 100f;
            float buffAttackAnimationSpeed = owner.Target.buffAttackAnimationSpeed;
            owner.Target.buffAttackAnimationSpeed = buffAttackAnimationSpeed - tempInfo;

            var state = owner.Target.fsm.currentState.currentAction;
            {
                if (null == state)
                {
                    DebugFileLogger.LogError("currentAction == null");
                    return;
                }
            }

            if (state is BattleAttackAction ||
                state is BattleSkillAction   )
            {
                // Pushes the lowered speed to the attack or skill clip that is running.
                owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName,
                                                                 owner.Target.curAttackAnimationSpeed);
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
