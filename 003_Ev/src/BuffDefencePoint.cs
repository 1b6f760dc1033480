/*
 * Raises a target's bonus defence by a percentage of its current defence while the buff runs, and
 * removes the same stored amount when it ends. BuffController calls Play after the delay, Reverse
 * at the end, and Release to return the object to BuffMgr's pool.
 */
using UnityEngine;

public class BuffDefencePoint : Buff
{
    #region Variable

    /// <summary>
    /// Amount added by Play, kept so Reverse removes the same amount even if curDefencePoint
    /// changes meanwhile; it is held as a float, though Play always stores a whole number.
    /// </summary>
    private float m_UpSize = 0;
    #endregion
    //---------------------------------------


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

            if (BuffTypes.BuffDefencePoint != bufftype)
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
            // Truncated toward zero: curDefencePoint 48 with buffValue 30 gives 14.4, so 14 is
            // added.
            int upSize = (int)(owner.Target.curDefencePoint * buffValue / 100f);
            owner.Target.buffDefencePoint += upSize;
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

            if (BuffTypes.BuffDefencePoint != bufftype)
            {
                DebugFileLogger.LogError("bufftype != BuffTypes.BuffDefencePoint");
                return;
            }

            // Both owner and target must be alive for the bonus to be removed; otherwise it stays
            // on the target.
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
            owner.Target.buffDefencePoint -= m_UpSize;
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
