/*
 * Heals units by a percentage of each unit's own max HP, with the recipients chosen by
 * targetAbleType. Initialize copies the type and percentage from AI or skill behaviour data.
 * RunBehaviour then picks recipients from the container's lists, the owner's party ids or UnitMgr
 * queries, and calls ApplyHeal on each living one, always crediting the owner's unit id as healer.
 */
using Ev;
using UnityEngine;
using System.Linq;

public class RunHeal : ExBehaviour
{
	/// <summary>
	/// Percentage of the recipient's maxHP: with 50 and maxHP 101, 101*50*0.01 gives about 50.5,
	/// which the int cast truncates to 50. Zero yields a heal amount of 0.
	/// </summary>
	public int healValue = 0;
	public TargetAbleTypes targetAbleType = TargetAbleTypes.Me;

	/// <summary>
	/// Both overloads copy the same two fields; null behaviour data logs an error and leaves the
	/// current values (defaults Me and 0) unchanged.
	/// </summary>
	public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
	{
		if(null == behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		targetAbleType = behave.targetAbleType;
		healValue = behave.healValue;
	}

	public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if(null == behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}
		
		targetAbleType = behave.targetAbleType;
		healValue = behave.healValue;
	}
	
	public override void RunBehaviour(ExContainer container)
	{
		// Every case needs an owner that exists and is alive, since each heal credits
		// container.owner.Target.id as healer.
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

		switch(targetAbleType)
		{
		// Me heals the owner's own unit, setting the amount through healValue.Set rather than an
		// initializer.
		case TargetAbleTypes.Me:
			if(container.owner.Target.isAlive)
			{
				HealInfo hInfo = new HealInfo();
				hInfo.healer = container.owner.Target.id;
				hInfo.healValue.Set((int)((float)container.owner.Target.maxHP * healValue * 0.01f));
				container.owner.Target.ApplyHeal(hInfo);
			}
			break;

		// An empty targetList ends the run quietly, unlike the Target, Victim and Attacker cases,
		// which log an error.
		case TargetAbleTypes.TargetList:
			if(container.targetList.Count == 0)
			{
				return;
			}

			container
			.targetList
			.Each(x =>
			      {
					if(x.Target.isAlive)
					{
						x.Target.ApplyHeal(new HealInfo() { healValue = (int)((float)x.Target.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		case TargetAbleTypes.Target:

			// The Target case requires a non-null, alive container.target whose unit is also
			// alive; failures before the unit check are logged.
			if(container.target == null)
			{
				DebugFileLogger.LogError("container.target == null");
				return;
			}
			
			if(false == container.target.IsAlive)
			{
				DebugFileLogger.LogError("container.target.IsAlive == false");
				return;
			}

			if(container.target.Target.isAlive)
			{
				DebugFileLogger.Log("Runheal Target : " + container.target.Target.name);
				HealInfo hInfo = new HealInfo();
				hInfo.healer = container.owner.Target.id;
				hInfo.healValue.Set((int)((float)container.target.Target.maxHP * healValue * 0.01f));
				container.target.Target.ApplyHeal(hInfo);
			}
			break;
		
		// GetAlly given the owner's unit returns units directly, so isAlive is checked on each
		// one.
		case TargetAbleTypes.Ally:
			UnitMgr
			.instance
			.GetAlly(container.owner.Target)
			.Each(x => 
			{
				if(x != null && x.isAlive)
				{
					x.ApplyHeal(new HealInfo() { healValue = (int)((float)x.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
				}
			});
			break;

		// This GetAlly overload takes the owner wrapper and yields wrappers, so both the wrapper's
		// IsAlive and its unit's isAlive must hold.
		case TargetAbleTypes.DeactiveAlly:
			UnitMgr
			.instance
			.GetAlly(container.owner, UnitActiveTypes.Deactive)
			.Each	(x => 
			 {
				if(x != null && x.IsAlive  && x.Target.isAlive)
				{
					x.Target.ApplyHeal(new HealInfo() { healValue = (int)((float)x.Target.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
				}
			});
			break;

		case TargetAbleTypes.ActiveAlly:
			UnitMgr
			.instance
			.GetAlly(container.owner, UnitActiveTypes.Active)
			.Each(x => 
			      {
					if(x != null && x.IsAlive  && x.Target.isAlive)
					{
						x.Target.ApplyHeal(new HealInfo() { healValue = (int)((float)x.Target.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		case TargetAbleTypes.Enemy:
			UnitMgr
			.instance
			.GetEnemy(container.owner.Target)
			.Each(x =>
			      {
					if(x != null)
					{
						x.ApplyHeal(new HealInfo() { healValue = (int)((float)x.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		// The party cases look up each party id in UnitMgr with an activity filter (All, Active or
		// Deactive); ids whose lookup yields null are skipped.
		case TargetAbleTypes.Party:
			container
			.owner
			.Target
			.partyIds
			.Each(x =>
			      {
					var unit =  UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
					if(unit != null && unit.isAlive)
					{
						unit.ApplyHeal(new HealInfo() { healValue = (int)((float)unit.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
			});
			break;

		case TargetAbleTypes.ActiveParty:
			container
				.owner
				.Target
				.partyIds
				.Each(x =>
				      {
					var unit =  UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
					if(unit != null  && unit.isAlive)
					{
						unit.ApplyHeal(new HealInfo() { healValue = (int)((float)unit.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		case TargetAbleTypes.DeactiveParty:
			container
				.owner
				.Target
				.partyIds
				.Each(x =>
				      {
					var unit =  UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
					if(unit != null  && unit.isAlive)
					{
						unit.ApplyHeal(new HealInfo() { healValue = (int)((float)unit.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;
		
		case TargetAbleTypes.Leader:
			// The first party id is treated as the leader, who is healed only when found among
			// active units and alive.
			var leaderId = container.owner.Target.partyIds[0];
			var leader =  UnitMgr.instance.GetUnit(leaderId, UnitActiveTypes.Active);
			if(leader != null  && leader.isAlive)
			{
				leader.ApplyHeal(new HealInfo() { healValue = (int)((float)leader.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
			}
			break;

		case TargetAbleTypes.All:
			// All, ActiveAll and DeactiveAll heal every non-null living unit that UnitMgr returns
			// for that activity filter.
			UnitMgr
				.instance
				.GetUnits(UnitActiveTypes.All)
				.Each(x =>
				      {
					if(x != null  && x.isAlive)
					{
						x.ApplyHeal(new HealInfo() { healValue = (int)((float)x.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		case TargetAbleTypes.ActiveAll:
			UnitMgr
				.instance
				.GetUnits(UnitActiveTypes.Active)
				.Each(x =>
				      {
					if(x != null  && x.isAlive)
					{
						x.ApplyHeal(new HealInfo() { healValue = (int)((float)x.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		case TargetAbleTypes.DeactiveAll:
			UnitMgr
				.instance
				.GetUnits(UnitActiveTypes.Deactive)
				.Each(x =>
				      {
					if(x != null  && x.isAlive)
					{
						x.ApplyHeal(new HealInfo() { healValue = (int)((float)x.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;

		case TargetAbleTypes.Victim:

			// Victim entries are wrappers checked like the DeactiveAlly case; an empty list logs
			// an error and stops.
			if(container.victimList.Count == 0)
			{
				DebugFileLogger.LogError("container.victimList.Count == 0");
				return;
			}
			
			container
				.victimList
				.Each(x =>
				      {
					if(x != null && x.IsAlive  && x.Target.isAlive)
					{
						x.Target.ApplyHeal(new HealInfo() { healValue = (int)((float)x.Target.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;
		
		case TargetAbleTypes.Attacker:

			if(container.attackerList.Count == 0)
			{
				DebugFileLogger.LogError("container.attackerList.Count == 0");
				return;
			}
			
			container
				.attackerList
				.Each(x =>
				      {
					// Attacker entries hold the unit wrapper in x.attacker, so the entry and its
					// attacker are both null-checked before the liveness checks.
					if(x != null && x.attacker != null && x.attacker.IsAlive  && x.attacker.Target.isAlive)
					{
						x.attacker.Target.ApplyHeal(new HealInfo() { healValue = (int)((float)x.attacker.Target.maxHP * healValue * 0.01f), healer = container.owner.Target.id });
					}
				});
			break;
		}
	}
}
