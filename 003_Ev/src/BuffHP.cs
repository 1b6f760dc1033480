/*
 * Gives a target a bonus of buffValue percent of its maxHP. Play raises both buffHP and buffMaxHP,
 * and Reverse takes them back. Play keeps the granted amount in prevBuffHp so that Reverse can
 * remove exactly that much from buffMaxHP. Both methods then ask the active GameRoomState to
 * refresh the target's HP, and Release hands the instance back to BuffMgr through RestoreBuff.
 */
using UnityEngine;

public class BuffHP : Buff
{
    /// <summary>
    /// Integer amount the latest Play added to buffMaxHP; Reverse subtracts exactly this from
    /// buffMaxHP.
    /// </summary>
    private int prevBuffHp;

    public BuffHP()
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

        if (bufftype != BuffTypes.BuffHP)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffHP");
            return;
        }

        if (owner.Target.isAlive == false)
        {
            DebugFileLogger.LogError("owner.Target.isAlive == false");
            return;
        }

        // The bonus is maxHP times buffValue over 100, truncated to int. For example, maxHP 333
        // with buffValue 10 gives 33.3, so 33 is added here and to buffMaxHP below.
        owner.Target.buffHP += (int)((owner.Target.maxHP * buffValue) / 100.0f);
        prevBuffHp = (int)((owner.Target.maxHP * buffValue) / 100.0f);
        owner.Target.buffMaxHP += (int)((owner.Target.maxHP * buffValue) / 100.0f);

        // The totals are already changed at this point. If the current state is not a
        // GameRoomState, the bonus stays applied and only the HP refresh is skipped.
        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;

        if (gameRoomState == null)
        {
            DebugFileLogger.LogError("gameRoomState == null");
            return;
        }

        // The target's current HP is passed as both the second and third argument.
        gameRoomState.UpdateHp(owner.Target, owner.Target.curHP, owner.Target.curHP);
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

        if (bufftype != BuffTypes.BuffHP)
        {
            DebugFileLogger.LogError("bufftype != BuffTypes.BuffHP");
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

        // Removes a freshly computed amount from buffHP and clamps the result between 0 and the
        // current buffHP. For example, if buffHP is 20 and the amount is 25, buffHP becomes 0
        // rather than -5.
        owner.Target.buffHP = Mathf.Clamp((int)(owner.Target.buffHP - ((owner.Target.maxHP * buffValue) / 100.0f)),
             0, owner.Target.buffHP);
        owner.Target.buffMaxHP -= prevBuffHp;

        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;

        if (gameRoomState == null)
        {
            DebugFileLogger.LogError("gameRoomState == null");
            return;
        }

        gameRoomState.UpdateHp(owner.Target, owner.Target.curHP, owner.Target.curHP);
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
