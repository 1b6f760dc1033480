using UnityEngine;

/// <summary>
/// Adds buffValue as a flat amount to the target's HP regeneration. It is not a percentage.
/// </summary>
public class BuffHpRecovery : Buff
{
    public BuffHpRecovery()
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

        if (bufftype != BuffTypes.BuffHPRecovery)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffAttackPower");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // Reverse subtracts the same buffValue. Play and Reverse must stay paired, or the
        // regeneration bonus drifts.
        owner.Target.buffHPRecovery += buffValue;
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

        if (bufftype != BuffTypes.BuffHPRecovery)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffHPRecovery");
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

        // Skipped when the owner or the target is dead, so in that case the bonus is never
        // removed.
        owner.Target.buffHPRecovery -= buffValue;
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
