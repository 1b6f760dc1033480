/*
 * Skill behaviour that pushes units away. Initialize copies the direction, distance, travel time
 * and target selector from a skill expression. RunBehaviour later collects the units named by that
 * selector. Every candidate must pass two gates before SetKnockback runs: the anti-knockback flag
 * for its character type must be off, and its knockBackCount must be below 10. SetKnockback
 * records the owner's position as the point pushed from and the target's position as the start of
 * the move. It then stores that info on the target and switches the target's state machine to the
 * knockback action.
 */
using UnityEngine;
using Ev;

public class RunKnockBack : ExBehaviour
{
	/// <summary>
	/// Both type fields and vecDirection are copied unchanged into each KnockBackInfo; how they are
	/// applied is left to the knockback action.
	/// </summary>
	public KnockBackTypes	KnockBackDirectionType;
	public KnockBackTypes	KnockBackDistanceType;
	/// <summary>
	/// Horizontal (XZ) vector from SetNews; diagonals are not normalised, so NE is (1,0,1) with a
	/// length of about 1.41.
	/// </summary>
	public Vector3			vecDirection		= Vector3.zero;
	public float			distance;
	public float			moveTime;
	
	/// <summary>
	/// Chooses which units RunBehaviour collects; a value with no matching case pushes nothing.
	/// </summary>
	public TargetAbleTypes	targetAbleType;

	public RunKnockBack()
	{
		
	}
	
	/// <summary>
	/// On a null expression it logs and leaves every field at its previous value.
	/// </summary>
	public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if(null == behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}
		
		KnockBackDirectionType	= behave.knockDirectionType;
		vecDirection			= SetNews(behave.look);
		
		KnockBackDistanceType	= behave.knockDistanceType;
		distance				= behave.distance;
		// Negative distances are clamped, e.g. -2 becomes 0, so no KnockBackInfo carries a
		// negative distance.
		if(distance < 0) distance	= 0;
		
		moveTime				= behave.knocktime;

		
		targetAbleType			= behave.targetAbleType;
	}
	
	
	/// <summary>
	/// Runs only once the owner is known to be alive. In the per-unit cases, a return inside an
	/// Each lambda skips just that unit, while a return in the Me, Target or Leader cases ends the
	/// whole call.
	/// </summary>
	public override void RunBehaviour(ExContainer container)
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
		
		switch(targetAbleType)
		{
		// Me pushes the owner's own unit, so the same unit is both the source position and the
		// mover.
		case TargetAbleTypes.Me:

			if(null == container.owner)
			{
				DebugFileLogger.LogError("UnitMgr.instance.me == null");
				return;
			}

			if(false == container.owner.IsAlive)
			{
				DebugFileLogger.LogError("UnitMgr.instance.me.IsAlive == false");
				return;
			}

			if(CheckAntiKnockBack(container.owner)) return;
			// A unit whose knockBackCount has reached 10 is left alone; every case below repeats
			// this cap.
			if(container.owner.Target.knockBackCount >= 10) return;
			SetKnockback(container.owner.Target, container.owner.Target);

			break;
			
		case TargetAbleTypes.Target:
			if(null == container.target)
			{
				DebugFileLogger.LogError(string.Empty);
				return;
			}
			
			if(false == container.target.IsAlive)
			{
				DebugFileLogger.LogError("container.target.IsAlive == false");
				return;
			}
			
			if(CheckAntiKnockBack(container.target)) return;
			if(container.target.Target.knockBackCount >= 10) return;
			// The owner stays the source of the push in every case; only the mover changes.
			SetKnockback(container.owner.Target, container.target.Target);
			
			break;
			
		case TargetAbleTypes.TargetList:
			
			// An empty list returns at once without logging.
			if(container.targetList.Count == 0) return;
			
			container.targetList.Each(x =>
			{
				if(CheckAntiKnockBack(x)) return;
				if(x.Target.knockBackCount >= 10) return;
				SetKnockback(container.owner.Target, x.Target);
			});
			
			break;
			
		case TargetAbleTypes.Ally:
			
			// GetAlly results may contain nulls, which are skipped before the immunity check reads
			// them.
			UnitMgr.instance.GetAlly(container.owner.Target).Each(x =>
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
			
			break;
			
		case TargetAbleTypes.DeactiveAlly:

			UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive).Each(x =>
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
		
			break;
			
		case TargetAbleTypes.ActiveAlly:

			UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active).Each(x =>
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
		
			break;
			
		case TargetAbleTypes.Enemy:
			UnitMgr.instance.GetEnemy(container.owner.Target).Each(x =>
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
			break;

		case TargetAbleTypes.Party:
			// Party ids are resolved to units through UnitMgr with the case's activity filter, and
			// ids that resolve to null are skipped.
			container.owner.Target.partyIds.Each(x => 
			{
				Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
				if(unit != null)
				{
					if(CheckAntiKnockBack(unit)) return;
					if(unit.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, unit);
				}
			});

			break;
		
		case TargetAbleTypes.ActiveParty:
			container.owner.Target.partyIds.Each(x => 
			{
				Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
				if(unit != null)
				{
					if(CheckAntiKnockBack(unit)) return;
					if(unit.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, unit);
				}
			});
			break;

		case TargetAbleTypes.DeactiveParty:
			container.owner.Target.partyIds.Each(x => 
			{
				Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
				if(unit != null)
				{
					if(CheckAntiKnockBack(unit)) return;
					if(unit.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, unit);
				}
			});
			break;

		case TargetAbleTypes.Leader:
			// The first party id is taken as the leader, and only an active unit with that id is
			// pushed.
			int unitUid = container.owner.Target.partyIds[0];
			Unit leader = UnitMgr.instance.GetUnit(unitUid, UnitActiveTypes.Active);
			if(leader != null)
			{
				if(CheckAntiKnockBack(leader)) return;
				if(leader.knockBackCount >= 10) return;
				SetKnockback(container.owner.Target, leader);
			}
			break;

		case TargetAbleTypes.All:
			UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => 
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
			break;
		
		case TargetAbleTypes.ActiveAll:
			UnitMgr.instance.GetUnits(UnitActiveTypes.Active).Each(x => 
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
			break;

		case TargetAbleTypes.DeactiveAll:
			UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive).Each(x => 
			{
				if(x != null)
				{
					if(CheckAntiKnockBack(x)) return;
					if(x.knockBackCount >= 10) return;
					SetKnockback(container.owner.Target, x);
				}
			});
			break;

		case TargetAbleTypes.Victim:
			if(container.victimList.Count == 0) 
			{
				DebugFileLogger.LogError("container.targetList.Count == 0");
				return;
			}
			
			// Entries that are null or not alive are skipped; the immunity check and the push go
			// through the entry's Target.
			container.victimList.Each(x =>
			                         {
				if(null == x) return;
				if(false == x.IsAlive) return;

				if(CheckAntiKnockBack(x.Target)) return;
				if(x.Target.knockBackCount >= 10) return;
				SetKnockback(container.owner.Target, x.Target);
			});
		
			break;
		case TargetAbleTypes.Attacker:
			if(container.attackerList.Count == 0) 
			{
				DebugFileLogger.LogError("container.attackerList.Count == 0");
				return;
			}
			
			// Both the entry and its attacker reference must be non-null, and the attacker must be
			// alive, before the usual gates run.
			container.attackerList.Each(x =>
			                           {
				if(null == x) return;
				if(null == x.attacker) return;
				if(false == x.attacker.IsAlive) return;

				if(CheckAntiKnockBack(x.attacker.Target)) return;
				if(x.attacker.Target.knockBackCount >= 10) return;
				SetKnockback(container.owner.Target, x.attacker.Target);
			});
			break;
		}
	}
	
	/// <summary>
	/// Maps an eight-way compass look to a step on the XZ plane, with +Z as north and +X as east;
	/// any other value falls back to east (1,0,0).
	/// </summary>
	private Vector3 SetNews(LookTypes news)
	{
		switch(news)
		{
		case LookTypes.E:
			return new Vector3(1, 0, 0);
			
		case LookTypes.NE:
			return new Vector3(1, 0, 1);
			
		case LookTypes.N:
			return new Vector3(0, 0, 1);
			
		case LookTypes.NW:
			return new Vector3(-1, 0, 1);
			
		case LookTypes.W:
			return new Vector3(-1, 0, 0);
			
		case LookTypes.SW:
			return new Vector3(-1, 0, -1);
			
		case LookTypes.S:
			return new Vector3(0, 0, -1);
			
		case LookTypes.SE:
			return new Vector3(1, 0, -1);
		}
		
		return new Vector3(1, 0, 0);
	}
	
	/// <summary>
	/// Overload for weak references, reading the unit through Target. NPCs and players each have
	/// their own immunity flag in unitInfo, and any other character type is never immune.
	/// </summary>
	private bool CheckAntiKnockBack(WeakReferenceEx<Unit> unit)
	{
		if(unit.Target.characterType == CharacterTypes.NPC)
		{
			return unit.Target.unitInfo.antiKnockBackNPC;
		}
		else if(unit.Target.characterType == CharacterTypes.Player)
		{
			return unit.Target.unitInfo.antiKnockBackPlayer;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Same immunity rule for a plain Unit reference.
	/// </summary>
	private bool CheckAntiKnockBack(Unit unit)
	{
		if(unit.characterType == CharacterTypes.NPC)
		{
			return unit.unitInfo.antiKnockBackNPC;
		}
		else if(unit.characterType == CharacterTypes.Player)
		{
			return unit.unitInfo.antiKnockBackPlayer;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Builds a fresh KnockBackInfo for each target, so units pushed in one run do not share an
	/// object; a null source or target is ignored.
	/// </summary>
	private void SetKnockback(Unit unit, Unit target)
	{
		if(null == target) return;
		if(null == unit) return;
		
		KnockBackInfo info				= new KnockBackInfo();
		info.KnockBackDirectionType		= KnockBackDirectionType;
		info.vecDirection				= vecDirection;
		info.KnockBackDistanceType		= KnockBackDistanceType;
		info.distance					= distance;
		info.moveTime					= moveTime;
		// Positions are sampled at this moment, e.g. source at (0,0,0) and target at (2,0,0), so
		// the push uses where both stand when the behaviour runs.
		info.standUnitVec				= unit.transform.position;
		info.moveUnitVec				= target.transform.position;
		info.target						= target;

		// Stored on the target before the state change, so the info is already in place when the
		// knockback action is set.
		target.knockbackInfo			= info;
		target.fsm.SetAction(FSMStateActionTypes.BattleKnockBackAction, false, false, false);
	}


}
