/*
 * Applies a configured shader look to a chosen set of units. Either Initialize overload copies the
 * same seven settings from an AI state action or a skill expression record into the fields.
 * RunBehaviour then checks the owner and picks units according to targetAbleType. It passes each
 * unit to SetShader, which builds a ShaderDataInfo from the fields and hands it to
 * Unit.ApplyShader. Fields keep their declared defaults if Initialize is never called or receives
 * null.
 */
using UnityEngine;

public class RunShader : Ev.ExBehaviour
{
    /// <summary>
    /// Selects which units RunBehaviour shades; None is rejected with a log entry, and a value with
    /// no case in the switch shades nothing.
    /// </summary>
    public TargetAbleTypes targetAbleType = default(TargetAbleTypes);
    /// <summary>
    /// Settings copied by Initialize and read by SetShader on every call, so a change to these
    /// fields affects every later run.
    /// </summary>
    public string shaderName = string.Empty;
    public float outline = 0.0f;
    public Color outlineColor = Color.black;
    public Color color = Color.black;
    public float intensity = 0.0f;
    public float time = 0.0f;

    public RunShader()
    {

    }

    /// <summary>
    /// Copies the settings from an AI state action; a null record is logged and leaves every field
    /// as it was.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if(null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        targetAbleType = behave.targetAbleType;
        shaderName = behave.shaderName;
        outline = behave.outline;
        outlineColor = behave.outlineColor;
        color = behave.color;
        intensity = behave.intensity;
        time = behave.time;
    }
    /// <summary>
    /// Same copy as the AI overload but from a skill expression record, so both sources configure
    /// the behaviour identically.
    /// </summary>
    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        targetAbleType = behave.targetAbleType;
        shaderName = behave.shaderName;
        outline = behave.outline;
        outlineColor = behave.outlineColor;
        color = behave.color;
        intensity = behave.intensity;
        time = behave.time;
    }

    /// <summary>
    /// Null units are skipped quietly; each call builds a new ShaderDataInfo, so every shaded unit
    /// is handed a separate settings object.
    /// </summary>
    void SetShader(Unit unit)
    {
        if (null == unit) { return; }
        unit.ApplyShader(new ShaderDataInfo() { shaderName = this.shaderName, outline = this.outline, color = color, intensity = this.intensity, time = this.time });
    }

    /// <summary>
    /// Guards run in order: container, then owner, then owner alive, then a non-None target type;
    /// each failure logs its reason and stops before any unit is touched.
    /// </summary>
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }
        if (null == container.owner)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }
        if (false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }
        if (targetAbleType == TargetAbleTypes.None)
        {
            DebugFileLogger.LogError("targetAbleType == TargetAbleTypes.None");
            return;
        }

        // Holder-based cases (Me, Target, TargetList, the Ally lists, Enemy, Victim, Attacker)
        // need both the holder's IsAlive and its unit's isAlive before shading; the Party and All
        // cases skip those checks and only drop null units.
        switch (targetAbleType)
        {
            case TargetAbleTypes.Me:
                // The guards have already proven the owner non-null and alive, so the unit's own
                // isAlive is the check this case adds.
                if(null != container.owner && true == container.owner.IsAlive && true == container.owner.Target.isAlive)
                {
                    SetShader(container.owner.Target);
                }
                break;
            case TargetAbleTypes.Target:
                // container.target may be null here, which simply skips shading rather than
                // logging.
                if(null != container.target && true == container.target.IsAlive && true == container.target.Target.isAlive)
                {
                    SetShader(container.target.Target);
                }
                break;
            case TargetAbleTypes.TargetList:
                // Each entry is tested on its own, so dead or null entries are skipped without
                // stopping the rest of the list.
                container.targetList.Each(x => {
                                                if(null != x && true == x.IsAlive && true == x.Target.isAlive)
                                                {
                                                    SetShader(x.Target);                                                    
                                                }
                    });
                break;
            case TargetAbleTypes.Ally:
                // GetAlly receives the owner holder; the Deactive and Active variants below narrow
                // the same query by UnitActiveTypes.
                UnitMgr.instance.GetAlly(container.owner).Each(x => {
                                                                    if(null != x && true == x.IsAlive && true == x.Target.isAlive)
                                                                    {
                                                                        SetShader(x.Target);
                                                                    }
                                                                });
                break;
            case TargetAbleTypes.DeactiveAlly:
                UnitMgr.instance.GetAlly(container.owner, UnitActiveTypes.Deactive).Each(x => {
                                                                                                    if(null != x && true == x.IsAlive && true == x.Target.isAlive)
                                                                                                    {
                                                                                                        SetShader(x.Target);
                                                                                                    }
                                                                                                });
                break;
            case TargetAbleTypes.ActiveAlly:
                UnitMgr.instance.GetAlly(container.owner, UnitActiveTypes.Active).Each(x => {
                                                                                                if(null != x && true == x.IsAlive && true == x.Target.isAlive)
                                                                                                {
                                                                                                    SetShader(x.Target);
                                                                                                }
                                                                                            });
                break;
            case TargetAbleTypes.Enemy:
                // Enemies of the owner, filtered by the same per-entry alive checks as the allies.
                UnitMgr.instance.GetEnemy(container.owner).Each(x => {
                                                                        if(null != x && true == x.IsAlive && true == x.Target.isAlive)
                                                                        {
                                                                            SetShader(x.Target);
                                                                        }
                                                                    });
                break;
            case TargetAbleTypes.Party:
                // partyIds holds unit ids; each is looked up under UnitActiveTypes.All, and ids
                // with no matching unit come back null and are skipped.
                container.owner.Target.partyIds.Each(x =>
                {
                    Unit temp = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
                    if (null != temp) 
                    {
                        SetShader(temp);
                    }
                });
                break;
            case TargetAbleTypes.ActiveParty:
                // Same party walk, but only units that GetUnit finds under Active are shaded.
                container.owner.Target.partyIds.Each(x =>
                {
                    Unit temp = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
                    if (null != temp)
                    {
                        SetShader(temp);
                    }
                });
                break;
            case TargetAbleTypes.DeactiveParty:
                // Same party walk, but only units that GetUnit finds under Deactive are shaded.
                container.owner.Target.partyIds.Each(x =>
                {
                    Unit temp = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
                    if (null != temp)
                    {
                        SetShader(temp);
                    }
                });
                break;
            case TargetAbleTypes.Leader:
                // The first party id is treated as the leader, so partyIds must hold at least one
                // id; the leader is shaded only if found as active.
                int unitId = container.owner.Target.partyIds[0];
                Unit unit = UnitMgr.instance.GetUnit(unitId, UnitActiveTypes.Active);
                if (null != unit) 
                { 
                    SetShader(unit);
                }
                break;
            case TargetAbleTypes.All:
                // Every unit UnitMgr returns for the group is shaded with no alive check;
                // SetShader still skips nulls.
                UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => {
                                                                                SetShader(x);
                                                                            });
                break;
            case TargetAbleTypes.ActiveAll:
                UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => {
                                                                                SetShader(x);
                                                                            });
                break;
            case TargetAbleTypes.DeactiveAll:
                UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => {
                                                                                    SetShader(x);
                                                                                });
                break;
            case TargetAbleTypes.Victim:
                // victimList holds holders like targetList and goes through the same per-entry
                // checks.
                container.victimList.Each(x => {
                                                    if(null != x && true == x.IsAlive && true == x.Target.isAlive)
                                                    {
                                                        SetShader(x.Target);
                                                    }
                                                });
                break;
            case TargetAbleTypes.Attacker:
                // attackerList entries wrap the holder in their attacker field, so both the checks
                // and the shaded unit go through x.attacker.
                container.attackerList.Each(x => {
                                                    if(null != x && true == x.attacker.IsAlive && true == x.attacker.Target.isAlive)
                                                    {
                                                        SetShader(x.attacker.Target);
                                                    }
                                                    });
                break;
        }
    }
}
