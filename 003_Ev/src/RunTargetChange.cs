/// <summary>
/// Points the chosen units' containers at the owner, so each selected unit's container.target
/// becomes this behaviour's owner holder. Only the skill Initialize overload sets targetAbleType.
/// After the container, owner and alive guards, the switch picks units by targetAbleType, and
/// values with no case, such as Me, change nothing. Unlike RunShader, most cases do not check
/// whether each chosen unit is alive.
/// </summary>
public class RunTargetChange : Ev.ExBehaviour
{
    /// <summary>
    /// Stays at default(TargetAbleTypes) until a skill record sets it.
    /// </summary>
    public TargetAbleTypes targetAbleType = default(TargetAbleTypes);

    public RunTargetChange()
    {

    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("behave == null");
            return;
        }

        targetAbleType = behave.targetAbleType;
    }

    /// <summary>
    /// Every assignment writes the owner holder, not its unit, into the selected units'
    /// container.target.
    /// </summary>
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if(null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }
        if(null == container.owner)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }
        if(false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }
        switch (targetAbleType)
        {
            case TargetAbleTypes.Target:
                // A missing or dead target stops the run before anything is changed.
                if (null == container.target)
                {
                    DebugFileLogger.LogError(string.Empty);
                    return;
                }

                if (false == container.target.IsAlive)
                {
                    DebugFileLogger.LogError("container.target.IsAlive == false");
                    return;
                }
       
                // The targeted unit's own container now names the owner as its target.
                container.target.Target.container.target = container.owner;
                break;
            case TargetAbleTypes.TargetList:
                // An empty target list returns without a log, unlike the empty Victim and Attacker
                // lists below.
                if(container.targetList.Count == 0)
                {
                    return;
                }
                // Entries are used without null or alive checks, so each entry must have a Target
                // with a container.
                container.targetList.Each(x => x.Target.container.target = container.owner);
                break;
            case TargetAbleTypes.Ally:
                // Here GetAlly and GetEnemy receive the owner's unit and yield units directly,
                // whose containers are written as they are.
                UnitMgr.instance.GetAlly(container.owner.Target).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.DeactiveAlly:
                UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.ActiveAlly:
                UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.Enemy:
                UnitMgr.instance.GetEnemy(container.owner.Target).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.Party:
                // Each party id is resolved under UnitActiveTypes.All, and ids with no unit are
                // skipped.
                container.owner.Target.partyIds.Each(x => {
                    Unit temp = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
                    if (null != temp) {temp.container.target = container.owner;}
                    }
                );
                break;
            case TargetAbleTypes.ActiveParty:
                // Only party members found as Active are redirected.
                container.owner.Target.partyIds.Each(x => 
                {
                    Unit temp = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
                    if(null != temp) { temp.container.target = container.owner;}
                }
                );
                break;
            case TargetAbleTypes.DeactiveParty:
                // Only party members found as Deactive are redirected.
                container.owner.Target.partyIds.Each(x =>
                {
                    Unit temp = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
                    if (null != temp) { temp.container.target = container.owner; }
                }
                );
                break;
            case TargetAbleTypes.Leader:
                // The first party id is taken as the leader, so partyIds must be non-empty; the
                // leader is changed only if found as active.
                int unitId = container.owner.Target.partyIds[0];
                Unit unit = UnitMgr.instance.GetUnit(unitId, UnitActiveTypes.Active);
                if(null != unit){ unit.container.target = container.owner;}
                break;
            case TargetAbleTypes.All:
                // Every unit in the chosen activity group is redirected, the owner's unit included
                // if UnitMgr returns it.
                UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.ActiveAll:
                UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.DeactiveAll:
                UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => x.container.target = container.owner);
                break;
            case TargetAbleTypes.Victim:
                // Empty victim or attacker lists are logged before returning.
                if (container.victimList.Count == 0)
                {
                    DebugFileLogger.LogError("container.victimList.Count == 0");
                    return;
                }
                container.victimList.Each(x => x.Target.container.target = container.owner);
                break;
            case TargetAbleTypes.Attacker:
                if(container.attackerList.Count == 0)
                {
                    DebugFileLogger.LogError("container.attackerList.Count == 0");
                    return;
                }
                // Attacker entries reach the unit through their attacker holder.
                container.attackerList.Each(x => x.attacker.Target.container.target = container.owner);
                break;
        }
    }
}
