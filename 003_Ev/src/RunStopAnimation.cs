/*
 * Stops animation on the units a stored target kind selects. The kind comes from whichever
 * Initialize overload ran. RunBehaviour turns it into units drawn from the container's target,
 * victim and attacker lists, the owner's party ids, or UnitMgr queries, and calls SetStopUnit on
 * each. That helper returns quietly for a null unit or a missing animation controller, so only
 * units that have a controller are stopped.
 */
using UnityEngine;

public class RunStopAnimation : Ev.ExBehaviour
{
    public TargetAbleTypes targetAbleType;

    public RunStopAnimation()
    {
    }
   
    /// <summary>
    /// Copies targetAbleTypes from AI data; with a null behave the earlier value stays.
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
    /// The skill-data field is targetAbleType, without the trailing s.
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
    /// Returns silently on null input because the party and leader branches hand it GetUnit results
    /// directly.
    /// </summary>
    private void SetStopUnit(Unit target) {
        if (null == target) {
            return;
        }
        
        if (null == target.animationController) {
            return;
        }

        target.animationController.Stop();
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

        // Target is the one branch that checks liveness, through the container entry's IsAlive;
        // the rest stop units regardless of state. A kind without a case stops nothing.
        switch (targetAbleType) {
        case TargetAbleTypes.Me:
            SetStopUnit(container.owner.Target);
            break;
        case TargetAbleTypes.TargetList:
            container.targetList.Each(x => this.SetStopUnit(x.Target));
            break;
        case TargetAbleTypes.Target:
            if (container.target != null
                && container.target.IsAlive) {
                SetStopUnit(container.target.Target);
            }
            break;
        case TargetAbleTypes.Ally:
            UnitMgr.instance.GetAlly(container.owner.Target).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.DeactiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.ActiveAlly:
            UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.Enemy:
            UnitMgr.instance.GetEnemy(container.owner.Target).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.Party:
            container.owner.Target.partyIds.Each(x => SetStopUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.All)));
            break;
        case TargetAbleTypes.ActiveParty:
            container.owner.Target.partyIds.Each(x => SetStopUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active)));
            break;
        case TargetAbleTypes.DeactiveParty:
            container.owner.Target.partyIds.Each(x => SetStopUnit(UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive)));
            break;
        // Example: with partyIds [12, 4], unit 12 is treated as the leader and looked up as an
        // active unit. partyIds needs at least one id.
        case TargetAbleTypes.Leader:
            var leader = container.owner.Target.partyIds[0];
            SetStopUnit(UnitMgr.instance.GetUnit(leader, UnitActiveTypes.Active));
            break;
        case TargetAbleTypes.All:
            UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.ActiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.DeactiveAll:
            UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => SetStopUnit(x));
            break;
        case TargetAbleTypes.Victim:
            // Victim entries are unwrapped the same way as TargetList entries, through Target.
            container.victimList.Each(x => this.SetStopUnit(x.Target));
            break;
        case TargetAbleTypes.Attacker:
            container.attackerList.Each(x => SetStopUnit(x.attacker.Target));
            break;
        }
    }
}
