/*
 * Applies a named buff to units picked by a stored target kind. The skill overload of Initialize
 * supplies both the kind and the buff name. RunBehaviour checks the container and its owner, looks
 * the buff up in BuffMgr and stamps it with the owner's id. It then hands that one buff object to
 * ApplyBuff on each chosen unit. Any failed guard is logged and ends the run before a buff is
 * applied.
 */
using UnityEngine;

public class RunPlayBuff : Ev.ExBehaviour
{
    public TargetAbleTypes targetAbleType;
    /// <summary>
    /// Empty until the skill overload sets it; RunBehaviour refuses to run while it is null or
    /// empty.
    /// </summary>
    public string buffName = string.Empty;

    public RunPlayBuff()
    {
    }

    /// <summary>
    /// Only the target kind is copied, and buffName keeps its empty default, so a behaviour set up
    /// only through this overload stops at RunBehaviour's buffName check.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (null == behave) {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.targetAbleType = behave.targetAbleTypes;
    }

    /// <summary>
    /// Reads targetAbleTypes, the same field name as the AI overload, plus buffName.
    /// </summary>
    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave) {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.targetAbleType = behave.targetAbleTypes;
        this.buffName = behave.buffName;
    }
    
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container) {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null) {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (false == container.owner.IsAlive) {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        // Checked before the lookup so that GetBuffInfo is never asked for an empty name.
        if (string.IsNullOrEmpty(buffName)) {
            DebugFileLogger.LogError("string.IsNullOrEmpty(buffName)");
            return;
        }

        var buffInfo = BuffMgr.instance.GetBuffInfo(buffName);

        if (null == buffInfo) {
            DebugFileLogger.LogError("buffInfo == null");
            return;
        }

        // Set once before the switch, on the object GetBuffInfo returned, so every target in the
        // chosen branch receives the buff carrying the owner's id as bufferer.
        buffInfo.bufferer = container.owner.Target.id;

        // The container lists (TargetList, Victim, Attacker) log and return when empty, and
        // otherwise apply to every entry with no liveness check. Units taken from UnitMgr or the
        // party ids are skipped when null or not alive. A kind with no case applies nothing.
        switch (targetAbleType) {
        case TargetAbleTypes.Me:
            container.owner.Target.ApplyBuff(buffInfo);
            break;
        case TargetAbleTypes.TargetList:
            if (container.targetList.Count == 0) {
                DebugFileLogger.LogError("container.targetList.Count == 0");
                return;
            }
            
            container.targetList.Each(x => x.Target.ApplyBuff(buffInfo));
            break;
        case TargetAbleTypes.Target:
            // A missing target is logged with an empty message.
            if (container.target == null) {
                DebugFileLogger.LogError(string.Empty);
                return;
            }
            
            if (container.target.IsAlive == false) {
                DebugFileLogger.LogError("container.target.IsAlive == false");
                return;
            }

            container.target.Target.ApplyBuff(buffInfo);
            break;
        case TargetAbleTypes.Ally:
            UnitMgr.instance.GetAlly(container.owner.Target).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.ActiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.DeactiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.Enemy:
            UnitMgr.instance.GetEnemy(container.owner.Target).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.Party:
            container.owner.Target.partyIds.Each(x => {
                var unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
                if (null != unit && unit.isAlive) {
                    unit.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.ActiveParty:
            container.owner.Target.partyIds.Each(x => {
                var unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
                if (null != unit && unit.isAlive) {
                    unit.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.DeactiveParty:
            container.owner.Target.partyIds.Each(x => {
                var unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
                if (null != unit && unit.isAlive) {
                    unit.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.Leader:
            // The first party id is treated as the leader and looked up among active units, so
            // partyIds must not be empty. With ids [5, 9], only unit 5 can receive the buff, and
            // only if the lookup returns a living unit.
            var leader = container.owner.Target.partyIds[0];
            var leaderUnit = UnitMgr.instance.GetUnit(leader, UnitActiveTypes.Active);
            if (null != leaderUnit && leaderUnit.isAlive) {
                leaderUnit.ApplyBuff(buffInfo);
            }
            break;
        case TargetAbleTypes.All:
            UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.ActiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.DeactiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => {
                if (null != x && x.isAlive) {
                    x.ApplyBuff(buffInfo);
                }
            });
            break;
        case TargetAbleTypes.Victim:
            if (container.victimList.Count == 0) {
                DebugFileLogger.LogError("container.targetList.Count == 0");
                return;
            }
            
            container.victimList.Each(x => x.Target.ApplyBuff(buffInfo));
            break;
        case TargetAbleTypes.Attacker:
            if (container.attackerList.Count == 0) {
                DebugFileLogger.LogError("container.attackerList.Count == 0");
                return;
            }
            
            // The buffed unit is attacker.Target on each entry, not the entry's own Target.
            container.attackerList.Each(x => x.attacker.Target.ApplyBuff(buffInfo));
            break;
        }

    }
}
