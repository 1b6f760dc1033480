using UnityEngine;

/// <summary>
/// Raises max HP and current bonus HP by the same percentage of base maxHP.
/// </summary>
public class BuffMaxHP : Buff
{
    public BuffMaxHP()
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

        if (bufftype != BuffTypes.BuffMaxHP)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // Truncated integer percentage. With maxHP 1000 and buffValue 15 both bonuses rise by 150.
        owner.Target.buffMaxHP += (int)((owner.Target.maxHP * buffValue) / 100.0f);
        owner.Target.buffHP += (int)((owner.Target.maxHP * buffValue) / 100.0f);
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

        if (bufftype != BuffTypes.BuffMaxHP)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffMaxHP");
            return;
        }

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

        // Recomputes the amount from the current maxHP. If maxHP changed while the buff was
        // active, the amount taken off differs from what Play added, and buffHP is not clamped
        // here.
        owner.Target.buffHP -= (int)((owner.Target.maxHP * buffValue) / 100.0f);
        owner.Target.buffMaxHP -= (int)((owner.Target.maxHP * buffValue) / 100.0f);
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
