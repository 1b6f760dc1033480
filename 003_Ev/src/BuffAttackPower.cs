/*
 * Raises a unit target's bonus attack power by a percentage of its current attack power while the
 * buff runs, and takes the same amount back when it ends. Play computes and stores the amount, and
 * Reverse subtracts that stored amount. Release hands the object back to BuffMgr's pool.
 * BuffController calls these three in that order.
 */
using UnityEngine;

public class BuffAttackPower : Buff
{
    #region Variable

    /// <summary>
    /// Amount added by Play, kept so Reverse removes exactly that much even if curAttackPower has
    /// changed since.
    /// </summary>
    private int m_UpSize = 0;
    #endregion


    #region Function

    public override void Play()
    {
        //------------------------------------
        {
            if (null == owner)
            {
                DebugFileLogger.LogError("owner == null");
                return;
            }

            if (BuffTypes.BuffAttackPower != bufftype)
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
            // Percent of the current value, truncated toward zero: curAttackPower 255 with
            // buffValue 10 gives 25.5, so 25 is added and stored.
            int upSize = (int)( owner.Target.curAttackPower * buffValue / 100f );
            owner.Target.buffAttackPower += upSize;
            m_UpSize = upSize;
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

            if (BuffTypes.BuffAttackPower != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
                return;
            }

            // Unlike Play, Reverse also requires the owner itself to be alive; if either check
            // fails, the bonus stays on the target.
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
            owner.Target.buffAttackPower -= m_UpSize;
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
    #endregion
}
