/*
 * Adds buffValue as a flat amount to a target's bonus critical rate while the buff runs and
 * subtracts it again when the buff ends; Release returns the object to BuffMgr's pool.
 */
using UnityEngine;

public class BuffCriticalRate : Buff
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

            if (BuffTypes.BuffCriticalRate != bufftype)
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
            // Flat, not a percentage of another stat: buffValue 5 raises buffCriticalRate by
            // exactly 5.
            owner.Target.buffCriticalRate += buffValue;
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

            if (BuffTypes.BuffCriticalRate != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffCriticalRate");
                return;
            }

            // Reverse subtracts buffValue as it is now, and only when both owner and target are
            // alive; otherwise the rate stays raised.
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
            owner.Target.buffCriticalRate -= buffValue;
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
