using UnityEngine;

/// <summary>
/// Raises critical power by a percent of the current critical power.
/// </summary>
public class BuffCriticalPower : Buff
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
            // The bonus is not stored, so Reverse works it out again from the value the stat has
            // then.
            owner.Target.buffCriticalPower += (int)(owner.Target.curCriticalPower * buffValue / 100f);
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
            // Because curCriticalPower may already include this bonus, the amount taken off here
            // can differ from the amount added in Play.
            owner.Target.buffCriticalPower -= (int)(owner.Target.curCriticalPower * buffValue / 100f);
        }
    }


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
