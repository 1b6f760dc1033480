/// <summary>
/// Removes any LockPosition component from the player's unit with DestroyImmediate, so it is gone
/// at once, then forces the unit's FSM into BattleIdleAction.
/// </summary>
public class RunUnLockPosition : Ev.ExBehaviour
{
    LockPosition m_TempLockPosition = null;

    public RunUnLockPosition()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        Unit me = (Unit)UnitMgr.instance.me;
        if (null == me) { DebugFileLogger.LogError("null == me"); return; }

        m_TempLockPosition = me.GetComponent<LockPosition>();
        if (null != m_TempLockPosition) { UnityEngine.Object.DestroyImmediate(m_TempLockPosition); }

        me.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true);
    }
}
