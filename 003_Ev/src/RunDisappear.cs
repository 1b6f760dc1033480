/*
 * Removes the units selected by targetAbleType by switching each one's state machine to
 * DeathAction, with all three flags false. The target type comes from either Initialize overload.
 * RunBehaviour needs a container and a UnitMgr instance, then resolves the selection from the
 * container's owner, target or lists, from the owner's partyIds, or from UnitMgr queries for
 * allies, enemies and all units. Target types without a case fall out of the switch with no
 * effect.
 */
using UnityEngine;

public class RunDisappear : Ev.ExBehaviour
{
    public TargetAbleTypes targetAbleType;

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        
        // The AI data's field is targetAbleType while the skill data's is targetAbleTypes; both
        // land in the same field.
        this.targetAbleType = behave.targetAbleType;
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.targetAbleType = behave.targetAbleTypes;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (UnitMgr.instance == null)
        {
            DebugFileLogger.LogError("UnitMgr.instance == null");
            return;
        }

        // Each case that reads a container list or a single target returns early on empty or
        // missing input, so no unit is touched. The UnitMgr-based cases proceed even when their
        // query returns nothing.
        switch (targetAbleType)
        {
            // Me acts on the owner itself, which must exist and be alive.
            case TargetAbleTypes.Me:
                if (container.owner == null)
                {
                    DebugFileLogger.LogError("UnitMgr.instance.me == null");
                    return;
                }

                if (!container.owner.IsAlive)
                {
                    DebugFileLogger.LogError("container.owner.IsAlive == false");
                    return;
                }
                container.owner.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                break;

            // Container list entries expose IsAlive on the entry and isAlive on its Target; both
            // must be true, and null entries are skipped. An empty list logs and returns.
            case TargetAbleTypes.TargetList:
                if (container.targetList.Count == 0)
                {
                    DebugFileLogger.LogError("container.targetList.Count == 0");
                    return;
                }

                container.targetList.Each(x =>
                {
                    if (x != null && x.IsAlive && x.Target.isAlive)
                        x.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            // A single target must exist and be alive; unlike the list cases, only the entry's
            // IsAlive is checked.
            case TargetAbleTypes.Target:
                if (container.target == null)
                {
                    DebugFileLogger.LogError(string.Empty);
                    return;
                }

                if (!container.target.IsAlive)
                {
                    DebugFileLogger.LogError("container.target.IsAlive == false");
                    return;
                }

                container.target.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                break;

            // The three ally cases differ only in the activity filter passed to GetAlly: none,
            // Deactive or Active. Each returned unit gets the same null check and double alive
            // check as the target list.
            case TargetAbleTypes.Ally:
                UnitMgr.instance.GetAlly(container.owner).Each(x =>
                {
                    if (x != null && x.IsAlive && x.Target.isAlive)
                        x.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            case TargetAbleTypes.DeactiveAlly:
                UnitMgr.instance.GetAlly(container.owner, UnitActiveTypes.Deactive).Each(x =>
                {
                    if (x != null && x.IsAlive && x.Target.isAlive)
                        x.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            case TargetAbleTypes.ActiveAlly:
                UnitMgr.instance.GetAlly(container.owner, UnitActiveTypes.Active).Each(x =>
                {
                    if (x != null && x.IsAlive && x.Target.isAlive)
                        x.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            // Enemies come from GetEnemy relative to the owner and are filtered like the ally
            // lists.
            case TargetAbleTypes.Enemy:
                UnitMgr.instance.GetEnemy(container.owner).Each(x =>
                {
                    if (x != null && x.IsAlive && x.Target.isAlive)
                        x.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            // The party cases look up every id in the owner's partyIds through GetUnit with All,
            // Active or Deactive. Ids with no matching unit are skipped, and the units found get
            // DeathAction without any alive check.
            case TargetAbleTypes.Party:
                container.owner.Target.partyIds.Each(x =>
                {
                    var unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
                    if (unit != null)
                    {
                        unit.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                    }
                });
                break;

            case TargetAbleTypes.ActiveParty:
                container.owner.Target.partyIds.Each(x =>
                {
                    var unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
                    if (unit != null)
                    {
                        unit.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                    }
                });
                break;

            case TargetAbleTypes.DeactiveParty:
                container.owner.Target.partyIds.Each(x =>
                {
                    var unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
                    if (unit != null)
                    {
                        unit.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                    }
                });
                break;

            // The leader is taken to be the first entry of partyIds and is looked up among Active
            // units only, so an inactive leader is left untouched.
            case TargetAbleTypes.Leader:
                var leaderUnitId = container.owner.Target.partyIds[0];
                var leaderTarget = UnitMgr.instance.GetUnit(leaderUnitId, UnitActiveTypes.Active);
                if (leaderTarget != null)
                {
                    leaderTarget.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                }
                break;

            // The all-unit cases act on every unit UnitMgr returns for the filter, skipping only
            // nulls, with no alive check.
            case TargetAbleTypes.All:
                UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x =>
                {
                    if (x != null)
                        x.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            case TargetAbleTypes.ActiveAll:
                UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x =>
                {
                    if (x != null)
                        x.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            case TargetAbleTypes.DeactiveAll:
                UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x =>
                {
                    if (x != null)
                        x.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;

            // Victims need only IsAlive on the entry; unlike the target list, the Target's isAlive
            // is not consulted.
            case TargetAbleTypes.Victim:
                if (container.victimList.Count == 0)
                {
                    DebugFileLogger.LogError("container.targetList.Count == 0");
                    return;
                }

                container.victimList.Each(x =>
                {
                    if (x != null && x.IsAlive)
                        x.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });

                break;

            // Attacker entries wrap the unit in an attacker field, which must be non-null and
            // alive before its Target gets DeathAction.
            case TargetAbleTypes.Attacker:
                if (container.attackerList.Count == 0)
                {
                    DebugFileLogger.LogError("container.attackerList.Count == 0");
                    return;
                }

                container.attackerList.Each(x =>
                {
                    if (x != null && x.attacker != null && x.attacker.IsAlive)
                        x.attacker.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
                });
                break;
        }        
    }
}
