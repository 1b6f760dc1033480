/*
 * Resumes animation on units picked by a stored target kind, using the same selection as the pause
 * behaviour. Initialize stores the kind. RunBehaviour resolves it into units from the container
 * lists, the owner's party ids or UnitMgr, and sends each through SetResumeUnit. That helper drops
 * null units and units without an animation controller before calling Resume.
 */
using UnityEngine;

public class RunResumeAnimation : Ev.ExBehaviour {
    public TargetAbleTypes targetAbleType;

    public RunResumeAnimation()
    {
    }

    /// <summary>
    /// AI data supplies the kind through targetAbleTypes; a null behave is logged and changes
    /// nothing.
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
    /// Skill data names the field targetAbleType instead.
    /// </summary>
    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave) {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        
        this.targetAbleType = behave.targetAbleType;
    }

    private void SetResumeUnit(Unit target) {
        if (null == target) {
            return;
        }
        
        if (null == target.animationController) {
            return;
        }

        // Every resumed unit gets the same argument, 1f.
        target.animationController.Resume(1f);
    }
    
    /// <summary>
    /// A missing container, a missing owner or a dead owner is logged and stops the run before any
    /// unit is touched.
    /// </summary>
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

        // Only the Target branch requires a living unit. Every other branch resumes whatever its
        // source returns and relies on SetResumeUnit to skip null units from lookups. A kind with
        // no case falls through silently.
        switch (targetAbleType) {
        case TargetAbleTypes.Me:
            SetResumeUnit(container.owner.Target);
            break;
        case TargetAbleTypes.TargetList:
            container.targetList.Each(x => this.SetResumeUnit(x.Target));
            break;
        case TargetAbleTypes.Target:
            if (container.target != null
                && container.target.IsAlive) {
                SetResumeUnit(container.target.Target);
            }
            break;
        case TargetAbleTypes.Ally:
            UnitMgr.instance.GetAlly(container.owner.Target).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.DeactiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.ActiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.Enemy:
            UnitMgr.instance.GetEnemy(container.owner.Target).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.Party:
            container.owner.Target.partyIds.Each(x => SetResumeUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.All)));
            break;
        case TargetAbleTypes.ActiveParty:
            container.owner.Target.partyIds.Each(x => SetResumeUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active)));
            break;
        case TargetAbleTypes.DeactiveParty:
            container.owner.Target.partyIds.Each(x => SetResumeUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive)));
            break;
        // The leader is partyIds[0], resolved among active units only, so partyIds must not be
        // empty here; if that lookup gives null, nothing resumes.
        case TargetAbleTypes.Leader:
            var leader = container.owner.Target.partyIds[0];
            SetResumeUnit(UnitMgr.instance.GetUnit(leader, UnitActiveTypes.Active));
            break;
        case TargetAbleTypes.All:
            UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.ActiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.DeactiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => SetResumeUnit(x));
            break;
        case TargetAbleTypes.Victim:
            container.victimList.Each(x => this.SetResumeUnit(x.Target));
            break;
        case TargetAbleTypes.Attacker:
            // Each attacker entry is unwrapped through attacker.Target.
            container.attackerList.Each(x => SetResumeUnit(x.attacker.Target));
            break;
        }
    }
}
