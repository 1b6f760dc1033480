using UnityEngine;

/// <summary>
/// Grants immunity to freezing while the buff is active.
/// </summary>
public class BuffImmuneFreezing : Buff
{
    public BuffImmuneFreezing()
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

        if (bufftype != BuffTypes.BuffImmuneFreezing)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffImmuneFreezing");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // Sets a single on/off flag. If two of these buffs overlap, the first one to expire clears
        // the immunity for both.
        owner.Target.SetAntiMes(MesTypes.MesFreezing, true);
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

        if (bufftype != BuffTypes.BuffImmuneFreezing)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffImmuneFreezing");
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

        // Turns the immunity off only when the owner and the target are both alive.
        owner.Target.SetAntiMes(MesTypes.MesFreezing, false);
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
