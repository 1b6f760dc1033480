/*
 * Chooses one target for the owner from container.targetList. The criterion is distance, level,
 * HP, defence point, or distance limited to sight range. Accending order takes the smallest value
 * and any other order takes the largest. A candidate must resolve, be alive, be battle-ready and
 * have an active GameObject. In raid battles a QTarget message goes to the server when the choice
 * differs from the previous target, but each criterion has its own conditions for sending it.
 * Initialize copies the three settings from either AI or skill behaviour data.
 */
using System.Linq;
using UnityEngine;

using lego;

public class RunSelectTarget : Ev.ExBehaviour
{
    /// <summary>
    /// None makes RunBehaviour log an error and return without choosing anything.
    /// </summary>
    public SelectTargetTypes selectTargetType;
    public OrderTypes orderType;
    /// <summary>
    /// When set, the current target is left out of the candidates, but only while that target is
    /// itself valid.
    /// </summary>
    public bool exceptTarget;

    /// <summary>
    /// The owner's position is captured once per run, and every distance lambda measures from it.
    /// </summary>
    private Vector3 m_TempPosition = Vector3.zero;
    /// <summary>
    /// Holds the chosen candidate. Only the SightRange case clears it before choosing.
    /// </summary>
    private Ev.WeakReferenceEx<Unit> m_TempResult;

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        selectTargetType = behave.selectTargetType;
        orderType = behave.orderType;
        exceptTarget = behave.exceptTarget;
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        selectTargetType = behave.selectTargetType;
        orderType = behave.orderType;
        exceptTarget = behave.exceptTarget;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (container.owner.IsAlive == false)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        if (selectTargetType == SelectTargetTypes.None)
        {
            DebugFileLogger.LogError("targetAbleType == TargetAbleType.None");
            return;
        }

        if (container == null)
        {
            DebugFileLogger.LogError("container == null");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (container.owner.IsAlive == false)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        m_TempPosition = container.owner.Target.transform.position;

        // An empty list keeps the current target.
        if (container.targetList.Count == 0)
        {
            return;
        }

        // Where is lazy, so this filter runs again on each Count, MinBy or MaxBy below. For
        // example, with exceptTarget set and a valid current target of id 7, candidates 5, 7 and 9
        // shrink to 5 and 9. If the current target is dead or inactive, nothing is excluded.
        var validTargetList =
                                  (exceptTarget &&
                                   container.target != null && container.target.IsAlive && container.target.Target.isAlive &&
                                   container.target.Target.readyBattle && container.target.Target.gameObject.activeSelf)
                                      ? container.targetList.Where(
                                          x =>
                                          x != null && x.IsAlive && x.Target.isAlive &&
                                          x.Target.readyBattle && x.Target.gameObject.activeSelf &&
                                          x.Target.id != container.target.Target.id)
                                      : container.targetList.Where(
                                          x => x != null && x.IsAlive && x.Target.isAlive && x.Target.readyBattle && x.Target.gameObject.activeSelf == true);

        // If every candidate is filtered out, the current target stays.
        if (validTargetList.Count() == 0)
        {
            return;
        }

        // The previous target is captured before the switch, so the send checks below can tell
        // whether the choice changed. It is null when there was no target or its reference no
        // longer resolves.
        Unit oldTarget = (container.target == null || container.target.IsAlive == false) ? null : container.target.Target;

        switch (selectTargetType)
        {
            // In a raid on the master client, the nearest or farthest unit is accepted only if it
            // lies strictly inside sightRange. Otherwise the old target stays. Outside that case
            // the result is taken without a range check.
            case SelectTargetTypes.Distance:
                if (orderType == OrderTypes.Accending)
                    m_TempResult = validTargetList.MinBy(x => (x.Target.transform.position - m_TempPosition).magnitude);
                else
                    m_TempResult = validTargetList.MaxBy(x => (x.Target.transform.position - m_TempPosition).magnitude);

                if (m_TempResult != null)
                {
                    if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid && GameMain.instance.isMaster)
                    {
                        if ((m_TempResult.Target.gameObject.transform.position - m_TempPosition).magnitude < container.owner.Target.unitInfo.sightRange)
                        {
                            container.target = m_TempResult;

                            // The server hears only about a change. If the old target has id 3 and
                            // the result also has id 3, nothing is sent.
                            if (null == oldTarget || oldTarget.id != container.target.Target.id)
                            {
                                // This case sends for any owner on the master client, without the
                                // local-player or NPC test that the HP, DefencePoint and
                                // SightRange cases use.
                                SendData(container.owner.Target, m_TempResult.Target);
                            }
                        }
                    }
                    else
                    {
                        container.target = m_TempResult;
                    }
                }
                break;

            // The chosen unit always becomes the target. A raid master client reports it only when
            // it differs from the old one.
            case SelectTargetTypes.Level:
                if (orderType == OrderTypes.Accending)
                    m_TempResult = validTargetList.MinBy(x => x.Target.curLevel);
                else
                    m_TempResult = validTargetList.MaxBy(x => x.Target.curLevel);

                if (m_TempResult != null)
                {
                    container.target = m_TempResult;

                    if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid && GameMain.instance.isMaster)
                    {
                        if (null == oldTarget || oldTarget.id != container.target.Target.id)
                        {
                            SendData(container.owner.Target, m_TempResult.Target);
                        }
                    }
                }
                break;
            // Here the report needs a raid battle, plus either the owner being the local player's
            // unit or an NPC on the master client.
            case SelectTargetTypes.HP:
                if (orderType == OrderTypes.Accending)
                    m_TempResult = validTargetList.MinBy(x => x.Target.curHP);
                else
                    m_TempResult = validTargetList.MaxBy(x => x.Target.curHP);

                if (m_TempResult != null)
                {
                    container.target = m_TempResult;

                    if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
                    {
                        if (container.owner.Target.isMe || (container.owner.Target.characterType == CharacterTypes.NPC && GameMain.instance.isMaster))
                        {
                            if (null == oldTarget || oldTarget.id != container.target.Target.id)
                            {
                                SendData(container.owner.Target, m_TempResult.Target);
                            }
                        }
                    }
                }
                break;

            // This case follows the same target and reporting rules as the HP case.
            case SelectTargetTypes.DefencePoint:
                if (orderType == OrderTypes.Accending)
                    m_TempResult = validTargetList.MinBy(x => x.Target.curDefencePoint);
                else
                    m_TempResult = validTargetList.MaxBy(x => x.Target.curDefencePoint);

                if (m_TempResult != null)
                {
                    container.target = m_TempResult;
                    if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
                    {
                        if (container.owner.Target.isMe || (container.owner.Target.characterType == CharacterTypes.NPC && GameMain.instance.isMaster))
                        {
                            if (null == oldTarget || oldTarget.id != container.target.Target.id)
                            {
                                SendData(container.owner.Target, m_TempResult.Target);
                            }
                        }
                    }
                }
                break;

            case SelectTargetTypes.SightRange:
                // Cleared so that an earlier run's result cannot be taken when no candidate is in
                // sight.
                m_TempResult = null;
                if (orderType == OrderTypes.Accending)
                {
                    // Only candidates within sightRange, inclusive, count. When none do, the
                    // current target stays.
                    var list = validTargetList.Where(x => (x.Target.transform.position - m_TempPosition).magnitude <= container.owner.Target.unitInfo.sightRange);

                    if (list.Count() != 0)
                        m_TempResult = list.MinBy(x => (x.Target.transform.position - m_TempPosition).magnitude);
                }
                else
                {
                    // The descending variant picks the farthest unit that is still within sight.
                    // With sightRange 10, a unit exactly 10 away qualifies here, while the
                    // Distance case's raid check rejects it.
                    var list = validTargetList.Where(x => (x.Target.transform.position - m_TempPosition).magnitude <= container.owner.Target.unitInfo.sightRange);

                    if (list.Count() != 0)
                        m_TempResult = list.MaxBy(x => (x.Target.transform.position - m_TempPosition).magnitude);
                }

                if (m_TempResult != null)
                {
                    container.target = m_TempResult;

                    if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
                    {
                        if (container.owner.Target.isMe || (container.owner.Target.characterType == CharacterTypes.NPC && GameMain.instance.isMaster))
                        {
                            if (null == oldTarget || oldTarget.id != container.target.Target.id)
                            {
                                SendData(container.owner.Target, m_TempResult.Target);
                            }
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Sends the owner's id, the target's id and the client's user uid in a QTarget message over
    /// TCP. Each missing reference logs an error and aborts the send.
    /// </summary>
    void SendData(Unit me, Unit target)
    {
        if (null == me)
        {
            DebugFileLogger.LogError("null == me");
            return;
        }

        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        QTarget msg = new QTarget();
        msg.unit_id = me.id;
        msg.target_id = target.id;
        msg.useruid = GameMain.instance.clientInfo.useruId;

        Client.SendTCP(msg);
    }
}
