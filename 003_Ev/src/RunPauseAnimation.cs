/*
 * Pauses animation on units picked by a stored target kind. Either Initialize overload copies that
 * kind from its behaviour data. RunBehaviour later turns it into units taken from the container,
 * the owner's party ids or UnitMgr, and hands each one to SetPauseUnit. That helper skips a null
 * unit or a unit with no animation controller, so lookups that return nothing cause no call.
 */
using UnityEngine;

public class RunPauseAnimation : Ev.ExBehaviour {
    public TargetAbleTypes targetAbleType;

    public RunPauseAnimation()
    {
    }

    /// <summary>
    /// Reads targetAbleTypes from AI behaviour data; a null behave is logged and leaves
    /// targetAbleType as it was.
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
    /// Skill data carries the kind in targetAbleType, singular, unlike the AI overload.
    /// </summary>
    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave) {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        
        this.targetAbleType = behave.targetAbleType;
    }

    /// <summary>
    /// Every branch routes through here, so this is the single place where missing units or
    /// controllers are dropped, and GetUnit results can be passed in directly.
    /// </summary>
    private void SetPauseUnit(Unit target) {
        if (null == target) {
            return;
        }
        
        if (null == target.animationController) {
            return;
        }

        target.animationController.Pause();
    }
    
    /// <summary>
    /// Nothing is paused unless the container and a living owner exist; the owner is checked first
    /// because most branches start from container.owner.Target.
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

        // Only the Target branch requires its unit to be alive; the other branches pause whatever
        // their source yields. A kind with no case here pauses nothing.
        switch (targetAbleType) {
        case TargetAbleTypes.Me:
            SetPauseUnit(container.owner.Target);
            break;
        case TargetAbleTypes.TargetList:
            container.targetList.Each(x => this.SetPauseUnit(x.Target));
            break;
        case TargetAbleTypes.Target:
            if (container.target != null
                && container.target.IsAlive) {
                SetPauseUnit(container.target.Target);
            }
            break;
        case TargetAbleTypes.Ally:
            UnitMgr.instance.GetAlly(container.owner.Target).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.DeactiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.ActiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.Enemy:
            UnitMgr.instance.GetEnemy(container.owner.Target).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.Party:
            container.owner.Target.partyIds.Each(x => SetPauseUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.All)));
            break;
        case TargetAbleTypes.ActiveParty:
            container.owner.Target.partyIds.Each(x => SetPauseUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active)));
            break;
        case TargetAbleTypes.DeactiveParty:
            container.owner.Target.partyIds.Each(x => SetPauseUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive)));
            break;
        // partyIds[0] is taken as the leader, so partyIds must hold at least one id. With party
        // ids [7, 3], unit 7 is looked up with UnitActiveTypes.Active and is paused only if that
        // lookup returns it.
        case TargetAbleTypes.Leader:
            var leader = container.owner.Target.partyIds[0];
            SetPauseUnit(UnitMgr.instance.GetUnit(leader, UnitActiveTypes.Active));
            break;
        case TargetAbleTypes.All:
            UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.ActiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.DeactiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => SetPauseUnit(x));
            break;
        case TargetAbleTypes.Victim:
            container.victimList.Each(x => this.SetPauseUnit(x.Target));
            break;
        // Attacker entries hold the unit one level deeper, under attacker.
        case TargetAbleTypes.Attacker:
            container.attackerList.Each(x => SetPauseUnit(x.attacker.Target));
            break;
        }
    }
}
