/*
 * Raises a target's bonus critical power by a percentage of its current critical power while the
 * buff runs. Play computes the amount and keeps it in appliedBonus, and Reverse subtracts it and
 * zeroes it. Release returns the object to BuffMgr's pool. BuffController calls these three in
 * that order.
 */
using UnityEngine;

public class BuffCriticalPower : Buff
{
    /// <summary>
    /// Set by Play and zeroed by a completed Reverse, so a repeated Reverse subtracts nothing.
    /// </summary>
    private int appliedBonus;

    public override void Play()
    {
        //------------------------------------
        {
            if (null == owner)
            {
                DebugFileLogger.LogError("owner == null");
                return;
            }

            if (BuffTypes.BuffCriticalPower != bufftype)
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
            // The bonus is stored, so Reverse takes off exactly the amount added here.
            appliedBonus = (int)(owner.Target.curCriticalPower * buffValue / 100f);
            // Truncated toward zero: curCriticalPower 150 with buffValue 15 gives 22.5, so 22 is
            // added.
            owner.Target.buffCriticalPower += appliedBonus;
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

            if (BuffTypes.BuffCriticalPower != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffCriticalPower");
                return;
            }

            // Reverse also needs the owner alive; if the owner or the target is dead, the bonus
            // stays applied and appliedBonus keeps its value.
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
            // Takes off the same amount that was added in Play.
            owner.Target.buffCriticalPower -= appliedBonus;
            appliedBonus = 0;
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
