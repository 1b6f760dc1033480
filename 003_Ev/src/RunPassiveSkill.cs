/*
 * Behaviour that applies a fixed set of stat bonuses as a passive to one or more units. The
 * skill-side Initialize copies the bonus values and the target selection from skill data. The
 * AI-side Initialize only checks for null, so the fields keep their defaults there (zeros and Me).
 * RunBehaviour resolves the set of target units from targetAbleType and calls ApplyAddStatus on
 * each, which builds a fresh PassiveInfo per unit from the stored fields.
 */
using UnityEngine;
using System;
using Ev;

public class RunPassiveSkill : ExBehaviour
{
    /// <summary>
    /// Bonus amounts copied from skill data by Initialize and handed unchanged to each unit's
    /// PassiveInfo.
    /// </summary>
    public int addHp;
    public int addAp;
    public float addWalkingSpeed;
    public float addRunningSpeed;
    public int addDp;
    public float addDashSpeed;
    public float addAttackSpeed;
    public int addHpRecovery;
    public int addCriticalRate;
    public bool isRandom;
    public TargetAbleTypes targetAbleType = TargetAbleTypes.Me;       // 타겟타입.

    /// <summary>
    /// RunPassiveSkill.
    /// </summary>
    public RunPassiveSkill()
    {
    }

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        // Only the null check runs; no field is read from the AI data, so the defaults stay in
        // place.
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        // targetAbleType is taken from the data and replaces the Me default, which decides which
        // case of the switch in RunBehaviour runs.
        this.targetAbleType = behave.targetAbleType;
        this.addHp = behave.addHp;
        this.addAp = behave.addAp;
        this.addWalkingSpeed = behave.addWalkingSpeed;
        this.addRunningSpeed = behave.addRunningSpeed;
        this.addDp = behave.addDp;
        this.addDashSpeed = behave.addDashSpeed;
        this.addAttackSpeed = behave.addAttackSpeed;
        this.addHpRecovery = behave.addHpRecovery;
        this.addCriticalRate = behave.addCriticalRate;
        this.isRandom = behave.isRandom;
    }

    public override void RunBehaviour(ExContainer container)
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

        // Each case builds its own target set, and a value with no case does nothing. If the owner
        // checks above fail, the method returns before any unit is touched.
        switch (this.targetAbleType)
        {
            // 본인.
            case TargetAbleTypes.Me: this.ApplyAddStatus(container.owner.Target); break;
            // 타겟.
            case TargetAbleTypes.Target:
                {
                    // Target mode requires a live target and logs an error when it is missing,
                    // unlike TargetList, which returns silently on an empty list.
                    if (null == container.target)
                    {
                        DebugFileLogger.LogError("container.target == null");
                        return;
                    }

                    if (false == container.target.IsAlive)
                    {
                        DebugFileLogger.LogError("container.target.IsAlive == false");
                        return;
                    }

                    this.ApplyAddStatus(container.target.Target);
                    break;
                }
            // 어그로리스트.
            case TargetAbleTypes.TargetList:
                {
                    // 리스트에 없을 때는 RunDamage처럼 에러가 나오면 안된다.
                    if (0 == container.targetList.Count)
                        return;

                    // Dead entries are skipped rather than reported, so a list holding only dead
                    // units applies nothing.
                    container.targetList.Each(x =>
                    {
                            // 캐릭터중에 null인 경우가 발생했다.
                            if (x.IsAlive)
                            this.ApplyAddStatus(x.Target);
                    });
                    break;
                }
            // 아군 전체.
			case TargetAbleTypes.Ally:
				// The Ally and Enemy sets come from UnitMgr relative to the owner unit;
				// ApplyAddStatus logs and skips any null entry.
				UnitMgr.instance.GetAlly(container.owner.Target).Each(x => this.ApplyAddStatus(x)); break;
            // 아군 비활성.
            case TargetAbleTypes.DeactiveAlly: UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x => this.ApplyAddStatus(x)); break;
            // 아군 활성.
            case TargetAbleTypes.ActiveAlly: UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x => this.ApplyAddStatus(x)); break;
            // 적 전체.
			case TargetAbleTypes.Enemy:
				UnitMgr.instance.GetEnemy(container.owner.Target).Each(x => this.ApplyAddStatus(x)); break;
            // 파티 전체.
            case TargetAbleTypes.Party: container.owner.Target.partyIds.Each(x => { Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All); if (null != unit) this.ApplyAddStatus(unit); }); break;
            // 파티 중 활성화된 유닛들.
            case TargetAbleTypes.ActiveParty: container.owner.Target.partyIds.Each(x => { Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active); if (null != unit) this.ApplyAddStatus(unit); }); break;
            // 파티 중 비활성화된 유닛들.
            case TargetAbleTypes.DeactiveParty: container.owner.Target.partyIds.Each(x => { Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive); if (null != unit) this.ApplyAddStatus(unit); }); break;
            // 리더.
            case TargetAbleTypes.Leader:
                {
                    // The first id in partyIds is treated as the leader and looked up among active
                    // units only; if no active unit has that id, nothing is applied.
                    int partyId = container.owner.Target.partyIds[0];
                    Unit leaderUnit = UnitMgr.instance.GetUnit(partyId, UnitActiveTypes.Active);
                    if (null != leaderUnit)
                        this.ApplyAddStatus(leaderUnit);

                    break;
                }
            // 전체.
            case TargetAbleTypes.All: UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => this.ApplyAddStatus(x)); break;
            // 전체 활성.
            case TargetAbleTypes.ActiveAll: UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => this.ApplyAddStatus(x)); break;
            // 전체 비활성.
            case TargetAbleTypes.DeactiveAll: UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => this.ApplyAddStatus(x)); break;
            // 공격 받은 피격 리스트.
            case TargetAbleTypes.Victim:
                {
                    // Unlike TargetList, an empty victimList is logged as an error before
                    // returning.
                    if (0 == container.victimList.Count)
                    {
                        DebugFileLogger.LogError("container.victimList.Count == 0");
                        return;
                    }

                    container.victimList.Each(x => 
                    {
                            // 캐릭터중에 null인 경우가 발생했다.
                            if (x.IsAlive)
                            this.ApplyAddStatus(x.Target);
                    });

                    break;
                }
        }
    }

    /// <summary>
    /// Applies the stored bonuses to a single unit; a null unit logs an error and is skipped.
    /// </summary>
    private void ApplyAddStatus(Unit unit)
    {
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        // Logs each affected unit's name as a warning, once per application.
        DebugFileLogger.LogWarning(unit.name);

        // A new PassiveInfo is made for every unit, so no two units receive the same instance.
        unit.ApplyPassive(new PassiveInfo()
        {
            addHp = this.addHp,
            addAp = this.addAp,
            addWalkingSpeed = this.addWalkingSpeed,
            addRunningSpeed = this.addRunningSpeed,
            addDp = this.addDp,
            addDashSpeed = this.addDashSpeed,
            addAttackSpeed = this.addAttackSpeed,
            addHpRecovery = this.addHpRecovery,
            addCriticalRate = this.addCriticalRate,
        });
    }
}
