/*
 * Plays a visual effect through EffectMgr on one or more units chosen by a target rule. The
 * settings come from a behaviour definition. One of the two Initialize overloads fills the fields.
 * RunBehaviour then checks the container and owner, resolves the unit set from targetAbleType and
 * calls SetEffect once per unit. SetEffect packs the same stored fields into a new
 * RequestEffectInfo on each call, so every unit in one run gets identical settings. Nothing plays
 * at the low quality level.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using System.Linq;
using UnityEngine;

public class RunPlayEffect : ExBehaviour
{
	/// <summary>
	/// A value of -1 stays here until an Initialize overload copies the behaviour's duration.
	/// </summary>
	public float				duration = -1f;
	public string				source = string.Empty;
	public EffectPlayTypes		playType;
	public float				scale = 1f;
	public Vector3				offset = Vector3.zero;
	public float				effectDelay;
	public EffectAttachTypes	attachType;
	public TargetAbleTypes		targetAbleType;
	public Color				color = Color.white;
	public DummyTypes			dummyType = DummyTypes.dummy_move;
	/// <summary>
	/// Only the skill overload fills the two rotation fields. The AI-list overload leaves them at
	/// their enum defaults.
	/// </summary>
	public EffectRotationTypes effectRotationTypes;
	public EffectRotationDirection effectRotationDirection;

	public RunPlayEffect()
	{
	}

	public override void			Initialize(AIList.StateAction.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		playType	= behave.playType;
		effectDelay	= behave.delay;
		duration	= behave.duration;
		source = behave.source;
		scale = behave.scale;
		offset = behave.offset;
		attachType = behave.attachType;
		color = behave.color;
		dummyType = behave.dummyType;
		targetAbleType = behave.targetAbleType;
	}

	public override void			Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		playType		= behave.playType;
		effectDelay		= behave.delay;
		duration		= behave.duration;
		source			= behave.source;
		scale			= behave.scale;
		offset			= behave.offset;
		attachType		= behave.attachType;
		color			= behave.color;
		dummyType		= behave.dummyType;
		targetAbleType	= behave.targetAbleType;
		effectRotationTypes = behave.effectRotationTypes;
		effectRotationDirection = behave.effectRotationDirection;
	}

	/// <summary>
	/// Plays one effect for target. When trFollow is set, the effect is attached to it and the
	/// target is also passed as report. When trFollow is null, report is null too. A null target
	/// plays nothing.
	/// </summary>
	public void						SetEffect(Transform trFollow, Unit target)
	{
		if (null == target)
			return ;

		EffectMgr.instance.PlayEffect(new RequestEffectInfo
		{
			playType	= playType,
			delay		= effectDelay,
			attach		= trFollow,
			duration	= duration,
			source		= source,
			scale		= scale,
			offset		= offset,
			attachType	= attachType,
			color		= color,
			effectRotationTypes = effectRotationTypes,
			effectRotationDirection = effectRotationDirection,
			report		= (trFollow != null) ? target : null,
		}, target, dummyType, null, null);
	}

	public override void			RunBehaviour(ExContainer container)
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

		if (container.owner.IsAlive == false)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return;
		}

		if (null == EffectMgr.instance)
		{
			DebugFileLogger.LogError("null == EffectMgr.instance");
			return;
		}

		// Returns without logging at the low quality level. When no setting options exist, the
		// check is passed and the effect still plays.
		if (null != GameMain.instance.currentSettingOptions && GameMain.instance.currentSettingOptions.qualityLevel == QualityLevels.low)
			return ;

		// Each case picks a unit set. The unit's transform is passed only when attachType is
		// Follow, so any other attach type yields an unattached effect with no report unit.
		switch (targetAbleType)
		{
		case TargetAbleTypes.Me:
			{
				// Repeats the owner checks made above. Note that the effect goes to the owner's
				// Target unit, not to the owner object itself.
				if (container.owner == null)
				{
					DebugFileLogger.LogError("UnitMgr.instance.me == null");
					break;
				}

				if (container.owner.IsAlive == false)
				{
					DebugFileLogger.LogError("container.owner.IsAlive == false");
					break;
				}

				SetEffect((attachType == EffectAttachTypes.Follow) ? container.owner.Target.transform : null, container.owner.Target);
			}
			break;

		case TargetAbleTypes.Target:
			{
				if (container.target == null)
				{
					DebugFileLogger.LogError("container.target == null");
					break;
				}

				if (container.target.IsAlive == false)
				{
					DebugFileLogger.LogError("container.target.IsAlive == false");
					break;
				}

				SetEffect((attachType == EffectAttachTypes.Follow) ? container.target.Target.transform : null, container.target.Target);
			}
			break;

		case TargetAbleTypes.TargetList:
			{
				// An empty list plays nothing. Each entry with a null Target or that is not alive
				// is skipped on its own.
				if (container.targetList.Count == 0)
					break;

				container.targetList.Each(x =>
				{
					if (x.Target != null && x.IsAlive)
					{
						SetEffect((attachType == EffectAttachTypes.Follow) ? x.Target.transform : null, x.Target);
					}
				});
			}
			break;

		case TargetAbleTypes.Ally:
			{
				// The ally, enemy and all-unit cases use whatever UnitMgr returns for the given
				// active type, with no alive check here.
				UnitMgr.instance.GetAlly(container.owner.Target)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.DeactiveAlly:
			{
				UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Deactive)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.ActiveAlly:
			{
				UnitMgr.instance.GetAlly(container.owner.Target, UnitActiveTypes.Active)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.Enemy:
			{
				UnitMgr.instance.GetEnemy(container.owner.Target)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.Party:
			{
				// Each party id is looked up among all units, active or not. Ids that resolve to
				// no unit are skipped.
				container.owner.Target.partyIds.Each(x =>
				{
					Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.All);
					if (null != unit)
					{
						SetEffect((attachType == EffectAttachTypes.Follow) ? unit.transform : null, unit);
					}
				});
			}
			break;

		case TargetAbleTypes.ActiveParty:
			{
				// Same as the party case, but only active units are found.
				container.owner.Target.partyIds.Each(x =>
				{
					Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Active);
					if (null != unit)
					{
						SetEffect((attachType == EffectAttachTypes.Follow) ? unit.transform : null, unit);
					}
				});
			}
			break;

		case TargetAbleTypes.DeactiveParty:
			{
				// Same as the party case, but only deactive units are found.
				container.owner.Target.partyIds.Each(x =>
				{
					Unit unit = UnitMgr.instance.GetUnit(x, UnitActiveTypes.Deactive);
					if (null != unit)
					{
						SetEffect((attachType == EffectAttachTypes.Follow) ? unit.transform : null, unit);
					}
				});
			}
			break;

		case TargetAbleTypes.Leader:
			{
				// The first party id is taken as the leader, so partyIds needs at least one entry.
				// The effect plays only if that unit is found among active units.
				int	id = container.owner.Target.partyIds[0];
				Unit leader = UnitMgr.instance.GetUnit(id, UnitActiveTypes.Active);
				if (null != leader)
				{
					SetEffect((attachType == EffectAttachTypes.Follow) ? leader.transform : null, leader);
				}
			}
			break;

		case TargetAbleTypes.All:
			{
				UnitMgr.instance.GetUnits(UnitActiveTypes.All)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.ActiveAll:
			{
				UnitMgr.instance.GetUnits(UnitActiveTypes.Active)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.DeactiveAll:
			{
				UnitMgr.instance.GetUnits(UnitActiveTypes.Deactive)
					.Each(x => SetEffect((attachType == EffectAttachTypes.Follow) ? x.transform : null, x));
			}
			break;

		case TargetAbleTypes.Victim:
			{
				if (container.victimList.Count == 0)
					break;

				container.victimList.Each(x =>
				{
					// Each victim is checked for null and for being alive before its Target gets
					// the effect.
					if (null != x && x.IsAlive)
					{
						SetEffect((attachType == EffectAttachTypes.Follow) ? x.Target.transform : null, x.Target);
					}
				});
			}
			break;

		case TargetAbleTypes.Attacker:
			{
				if (container.attackerList.Count == 0)
					break;

				container.attackerList.Each(x =>
				{
					// The alive check and the effect apply to each entry's attacker, not to the
					// entry itself.
					if (null != x.attacker && x.attacker.IsAlive)
					{
						SetEffect((attachType == EffectAttachTypes.Follow) ? x.attacker.Target.transform : null, x.attacker.Target);
					}
				});
			}
			break;
		}
	}
}
