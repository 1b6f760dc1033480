using UnityEngine;

using System.Collections;

/// <summary>
/// Heals a percentage of the target's current max HP every buffTicktime seconds until duration has
/// passed.
/// </summary>
public class BuffHeal : Buff
{
    public BuffHeal()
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

        if (bufftype != BuffTypes.BuffHeal)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffHeal");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // Starts the healing loop by method name. Reverse stops it by the same name, so renaming
        // TickPerHealing means changing both.
        CoroutineEx.StartCoroutineEx(this, "TickPerHealing");
    }

    IEnumerator TickPerHealing()
    {
        float buffStartTime = GameTime.playTime;
        // Worked out once when the buff starts. With curMaxHP 1200 and buffValue 5 each tick heals
        // 60, even if max HP changes later.
        float healValue = owner.Target.curMaxHP * (buffValue * 0.01f);

        // Measures time with GameTime.playTime. The first tick heals at once, before any wait.
        while (GameTime.playTime - buffStartTime < duration)
        {
            // Also lets the heal through when curHP equals curMaxHP. How overflow is handled is
            // left to ApplyHeal.
            if (owner.Target.curHP <= owner.Target.curMaxHP)
            {
                HealInfo healInfo = new HealInfo();
                healInfo.healer = buffInfo.bufferer;
                healInfo.healValue.Set((int)healValue);
                owner.Target.ApplyHeal(healInfo);
            }

            yield return new Ev.WaitForSeccond(buffTicktime);
        }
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

        if (bufftype != BuffTypes.BuffHeal)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffHeal");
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

        // Stops further ticks if the buff ends early. The loop also ends by itself once duration
        // has passed.
        CoroutineEx.StopCoroutineEx(this, "TickPerHealing");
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
