/*
 * Loads skill templates from XML asset bundles, hands out per-use skill objects from a pool, and
 * decides when and how units fire their private skill slots. LoadXML waits for AssetBundleMgr,
 * parses each skill bundle into a SkillInfo and keeps one template Skill child per id in m_Skills.
 * GetSkill either revives a pooled object from m_RestoredSkill or clones a template, and
 * RestoreSkill parks objects back in the pool. UseSkill and UseAutoSkill pick and validate a slot,
 * retarget the caster, and then either set its FSM action or prepare a Striker on the party
 * leader. OnStartSkill reacts to the action-start event by running cooldown coroutines and
 * updating the in-game GUI, and the team-skill methods write one id per three-member party into
 * each UnitInfo.skillTeam.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static SkillInfo;

/// <summary>
/// Scene-persistent singleton. Only the first instance to run Awake registers itself; the shared
/// state below is used by every caller through SkillMgr.instance.
/// </summary>
public class SkillMgr : MonoBehaviour
{
#region Instance
	/// <summary>
	/// Backing field for the singleton. It is null until the first Awake and is set back to null in
	/// OnApplicationQuit.
	/// </summary>
	private static SkillMgr m_SkillMgr  = null;
	/// <summary>
	/// Returns null before the first Awake and after quit, so callers that run early must tolerate
	/// a missing manager.
	/// </summary>
	public static SkillMgr instance
	{
		get
		{
			return m_SkillMgr;
		}
	}
#endregion
#region MonoBehavior
	/// <summary>
	/// A second SkillMgr skips all setup and is never registered; this code does not destroy it.
	/// The registered one survives scene loads, starts with completeLoad false, and gets a
	/// "RestoredList" child that becomes the parent of every pooled skill.
	/// </summary>
	void Awake()
	{
		if( null == m_SkillMgr )
		{
			DontDestroyOnLoad( this.gameObject );
			m_SkillMgr = this;
			completeLoad = false;

			m_RestoredRoot = new GameObject( "RestoredList" );
			m_RestoredRoot.transform.parent = this.transform;
		}
	}

	/// <summary>
	/// Clearing the static reference makes instance return null during shutdown. Clear only empties
	/// the pool list and does not destroy the pooled objects.
	/// </summary>
	void OnApplicationQuit()
	{
		m_SkillMgr = null;
		m_TempSkill = null;
		this.Clear();
	}
#endregion
#region Method
	/// <summary>
	/// Destroys every pooled skill object, empties the pool, and then stops the coroutines run by
	/// StopAllCoroutineEx. Templates in m_Skills are kept.
	/// </summary>
	public void Release()
	{
		if( null != m_RestoredSkill )
		{
			// DestroyImmediate removes each object within this call rather than at the end of the
			// frame, so the list can be cleared right after.
			m_RestoredSkill.Each( x => DestroyImmediate( x.gameObject ) );
			m_RestoredSkill.Clear();
		}
		this.StopAllCoroutineEx();
	}

	/// <summary>
	/// The skill bundles: each holds one XML asset (named as the bundle without "xml_") whose
	/// "/Skills" node lists skills by id.
	/// </summary>
	private static readonly string[] s_SkillBundleNames = new string[]
	{
		"xml_Skill_Boss",
		"xml_Skill_Buff",
		"xml_Skill_Heal",
		"xml_Skill_Normal",
		"xml_Skill_PassiveSkill",
		"xml_Skill_Projectile",
		"xml_Skill_RaidBoss",
		"xml_Skill_Striker",
		"xml_Skill_TeamSkill",
	};

	/// <summary>
	/// Builds one template Skill object per skill of the skill XMLs, keyed by id, then sets
	/// completeLoad. LoadingState starts it after FSMMgr.LoadXML and waits for completeLoad.
	/// </summary>
	private IEnumerator LoadXML()
	{
		// The order of the two waits matters: the second loop dereferences
		// AssetBundleMgr.instance, so it can only start once the singleton exists. Each loop polls
		// once per frame.
		while( null == AssetBundleMgr.instance )
		{
			yield return null;
		}

		while( false == AssetBundleMgr.instance.completeLoad )
		{
			yield return null;
		}

		// The XmlLoader debug flag is raised only for the duration of this load and lowered again
		// once all bundles are done.
		if( DebugMessage )
		{
			XmlLoader.DebugMessage = true;
		}

		// LoadingState may be absent. In that case the load still runs and only the progress
		// updates are skipped.
		LoadingState loadingState = FindObjectOfType<LoadingState>();

		for( int index = 0; index < s_SkillBundleNames.Length; ++index )
		{
			string bundleName = s_SkillBundleNames[ index ];
			// Strips the prefix to get the asset name, e.g. "xml_Skill_Boss" becomes "Skill_Boss".
			string assetName = bundleName.Substring( "xml_".Length );

			// Suspends the coroutine on Ev.WaitForLoadAssetBundle with the bundle, the asset name
			// and TextAsset as the type, before the XML is read.
			yield return new Ev.WaitForLoadAssetBundle( bundleName, assetName, typeof( TextAsset ) );

			SkillInfo skillInfo = new SkillInfo();
			// When parsing fails, continue jumps to the next bundle and skips the UnLoad call and
			// the progress update for this bundle as well.
			if( false == XmlOperationMgr.Instance.LoadXmlData( skillInfo, bundleName, assetName ) )
			{
				continue;
			}

			foreach( var pair in skillInfo.skills )
			{
				// A duplicate id keeps the first template loaded, in s_SkillBundleNames order, and
				// only logs the later one.
				if( m_Skills.ContainsKey( pair.Key ) )
				{
					DebugFileLogger.LogError( "duplicated skill id " + pair.Key.ToString() );
					continue;
				}

				// Each template is a named child of the manager, so it lives as long as the
				// manager and shares its DontDestroyOnLoad status.
				GameObject skillObject = new GameObject( string.Format( "Skill_{0}", pair.Key ) );
				skillObject.transform.parent = this.transform;

				Skill skill = skillObject.AddComponent<Skill>();
				skill.id = pair.Key;
				// The template's Skill is filled from its parsed XML entry. GetSkill later copies
				// from this template with Skill.Copy.
				skill.Load( pair.Value );

				m_Skills.Add( pair.Key, skill );
			}

			// The parsed XML is kept by XmlLoader; the bundle itself is no longer needed.
			AssetBundleMgr.instance.UnLoad( bundleName, false );

			if( null != loadingState )
			{
				// SkillMgr fills the last 30% of the loading bar. With nine bundles, after the
				// first one progress is 0.7 + 0.3 * 1 / 9 ≈ 0.733, and after the ninth it is 0.7 +
				// 0.3 = 1.0.
				loadingState.UpdateProgress( 0.7f + 0.3f * (float)( index + 1 ) / (float)s_SkillBundleNames.Length );
			}

			// Yields one frame between bundles.
			yield return null;
		}

		// Set once all bundles have been tried, even if some failed to parse. LoadingState waits
		// on this flag.
		completeLoad = true;

		if( DebugMessage )
		{
			DebugFileLogger.Log( "SkillMgr Load OK" );
			XmlLoader.DebugMessage = false;
		}
	}

	/// <summary>
	/// Destroys and forgets the pooled skill objects like Release does, but leaves running
	/// coroutines (such as cooldown timers) alone.
	/// </summary>
	public void DeleteRestored()
	{
		if( null != m_RestoredSkill )
		{
			m_RestoredSkill.Each( x => DestroyImmediate( x.gameObject ) );
			m_RestoredSkill.Clear();
		}
	}
#endregion

    /// <summary>
    /// Also controls whether GetSkill hides new clones from the hierarchy, besides the load
    /// logging.
    /// </summary>
    public bool DebugMessage = false;

	/// <summary>
	/// Pool of deactivated skill instances added by RestoreSkill. GetSkill searches it by id and
	/// removes an entry when it reuses it.
	/// </summary>
	private List<Skill> m_RestoredSkill = new List<Skill>();
	/// <summary>
	/// Template skills by id. Only LoadXML adds to this dictionary, and GetSkill and GetSkillInfo
	/// read it.
	/// </summary>
	private Dictionary<int, Skill> m_Skills = new Dictionary<int, Skill>();
	/// <summary>
	/// Public flag polled by LoadingState. It is false from Awake until LoadXML has walked every
	/// bundle.
	/// </summary>
	public bool completeLoad = false;
	/// <summary>
	/// Parent object for pooled skills, created in Awake. RestoreSkill dereferences it, so it must
	/// not run before Awake.
	/// </summary>
	private GameObject m_RestoredRoot;
	/// <summary>
	/// Holds the clone most recently made by GetSkill. It only has meaning inside that call.
	/// </summary>
	private Skill m_TempSkill;
	
	/// <summary>
	/// UseReservedSkill sets this back to false after replaying a skill. This code never sets it to
	/// true.
	/// </summary>
	public bool reservedLastSkill = false;
	/// <summary>
	/// Set together with lastSkillIndex only when the local player's unit (or, for strikers, the
	/// local player's leader) uses a skill. UseReservedSkill replays the pair and
	/// ClearReservedSkill resets it.
	/// </summary>
	private Unit lastUnit;
	
	
	//다음스킬
	private SkillGroupIndex m_SkillGroupIndex = SkillGroupIndex.Max;

	//이전스킬
	private SkillGroupIndex m_PrevSkillGroupIndex = SkillGroupIndex.Max;

	/// <summary>
	/// 스킬 그룹 인덱스
	/// </summary>
	public SkillGroupIndex skillGroupIndex
	{
		set { m_SkillGroupIndex = value; }
		get { return m_SkillGroupIndex; }
	}

	/// <summary>
	/// 스킬 그룹 인덱스
	/// </summary>
	public SkillGroupIndex prevSkillGroupIndex
	{
		set { m_PrevSkillGroupIndex = value; }
		get { return m_PrevSkillGroupIndex; }
	}

	/// <summary>
	/// 마지막스킬인덱스
	/// </summary>
	public PrivateSkillIndex lastSkillIndex = PrivateSkillIndex.Max;

	/// <summary>
	/// Only empties the pool list. The pooled objects themselves are neither destroyed nor
	/// reactivated.
	/// </summary>
	public void Clear()
	{
		if (null != m_RestoredSkill)
		{
			m_RestoredSkill.Clear();
		}
	}

	/// <summary>
	/// Negative keys are refused without a lookup. Any other key is true only if LoadXML made a
	/// template for it.
	/// </summary>
	public bool IsSkill( int key )
	{
		if( 0 > key )
		{
			return false;
		}
		return m_Skills.ContainsKey( key );
	}

	/// <summary>
	/// Returns null for unknown ids or a null template entry. Otherwise it returns the skillInfo of
	/// the loaded template.
	/// </summary>
	public SkillInfo.Skill GetSkillInfo( int key )
	{
		if( false == IsSkill(key))
		{
			return null;
		}
		var skill = m_Skills[ key ];
		if( null == skill )
		{
			return null;
		}
		
		return skill.skillInfo;
	}

	/// <summary>
	/// Id 0 always yields null. The pool is searched first: the first pooled skill with this id is
	/// reactivated, removed from the pool, and refreshed from its template. Otherwise the template
	/// object is cloned.
	/// </summary>
	public Skill GetSkill( int key )
	{
		if( 0 == key )
		{
			return null;
		}

		var index = m_RestoredSkill.FindIndex( x=> { return x.id == key; } );
		if( 0 <= index )
		{
			var skill = m_RestoredSkill[ index ];
			if( null != skill )
			{
				skill.gameObject.SetActive( true );
				skill.id = key;
				m_RestoredSkill.RemoveAt( index );
				// The pooled path indexes m_Skills directly, so it relies on the id still having a
				// template.
				skill.Copy( m_Skills[key] );
				return skill;
			}
		}

		if( false == m_Skills.ContainsKey( key ))
		{
			DebugFileLogger.LogError( "true == m_Skills.ContainsKey(key) " + key.ToString() );
			return null;
		}

		// Instantiate clones the whole template GameObject, including its Skill component. With no
		// parent given, the clone is placed at the scene root rather than under the manager.
		var newSkill = Instantiate( m_Skills[key].gameObject ) as GameObject;
		if( null == newSkill )
		{
			DebugFileLogger.LogError( "null == newSkill" );
			return null;
		}

		m_TempSkill = newSkill.GetComponent<Skill>();
		if( null == m_TempSkill )
		{
			DebugFileLogger.LogError( "null == m_TempSkill" );
			return null;
		}
		m_TempSkill.Copy( m_Skills[key] );
		// hideFlags 0 clears any flags carried over from the template, so the clone shows in the
		// hierarchy unless DebugMessage hides it on the next line.
		m_TempSkill.gameObject.hideFlags = 0;

		if( DebugMessage )
		{
		    m_TempSkill.gameObject.hideFlags = HideFlags.HideInHierarchy;
		}

		return m_TempSkill;
	}


	/// <summary>
	/// Deactivates the skill, moves it under RestoredList and appends it to the pool so GetSkill
	/// can reuse it. Nothing checks for duplicates, so restoring the same object twice lists it
	/// twice.
	/// </summary>
	public void RestoreSkill( Skill skill )
	{
		if( null == skill )
		{
			DebugFileLogger.LogError( "null == skill" );
			return;
		}
		skill.gameObject.SetActive( false );
		skill.transform.parent = m_RestoredRoot.transform;
		m_RestoredSkill.Add( skill );
	}



    /// <summary> 유닛이 있는지 체크 </summary>
    public bool CheckAnyBody(Unit unit)
    {
          // 피아식별이 필요없고 살아있는 모든 몬스터 갱신
        var units = UnitMgr.instance.GetUnits(UnitActiveTypes.All);
        // Ignores teams: any non-null unit other than the caster counts if it is alive, battle
        // ready and active. For example, one living ally is enough to return true.
        var activeUnits = from x in units
                            where x != null && x.isAlive && x.readyBattle && x.gameObject.activeSelf == true && x != unit
                            select x;

        if( activeUnits.Count() <= 0 )
        {
            return false;
        }

        return true;
    }

	/// <summary>
	/// 스킬 실행 PrivateSkillInfo
	/// </summary>
	/// <param name="unit"> 유닛</param>
	/// <param name="skillIndex"> 스킬인덱스트</param>
	public void UseSkill(Unit unit, PrivateSkillIndex skillIndex)
	{
		// Three early exits leave all state untouched: a null unit, the Max sentinel, or no other
		// active living unit in the scene.
		if(null == unit)
		{
			return;
		}
		
		if(PrivateSkillIndex.Max == skillIndex)
		{
			return;
		}

        if (!CheckAnyBody(unit))
        {
            return;
        }

		//Skill그룹 인덱스
		m_PrevSkillGroupIndex = m_SkillGroupIndex;
		// The previous group index has just been saved. The first test matches the slot whose
		// numeric value is 0. A slot that matches none of these tests keeps the group index from
		// the last call.
		if (0 == (int)skillIndex)
		{
			m_SkillGroupIndex = SkillGroupIndex.Skill1;
		}
		if (PrivateSkillIndex.Skill2 == skillIndex)
		{
			m_SkillGroupIndex = SkillGroupIndex.Skill2;
		}
		if (PrivateSkillIndex.Skill3 == skillIndex)
		{
			m_SkillGroupIndex = SkillGroupIndex.Skill3;
		}
		if (PrivateSkillIndex.SpecialSkill1 == skillIndex)
		{
			m_SkillGroupIndex = SkillGroupIndex.SpecialSkill1;
		}
		if (PrivateSkillIndex.SpecialSkill2 == skillIndex)
		{
			m_SkillGroupIndex = SkillGroupIndex.SpecialSkill2;
		}

		if (PrivateSkillIndex.StrikerSkill == skillIndex)
		{
			// Gives StrikerSkill1 when the caster's unitInfoId equals that of the current party's
			// Bench1 unit with a non-null unitInfo. Otherwise, including when Bench1 is empty, it
			// gives StrikerSkill2.
			m_SkillGroupIndex = ((GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null && GameMain.instance.currentParty[(int)PartyIndex.Bench1].unitInfo != null) && unit.unitInfo.unitInfoId == GameMain.instance.currentParty[(int)PartyIndex.Bench1].unitInfo.unitInfoId) == true ?
				SkillGroupIndex.StrikerSkill1 : SkillGroupIndex.StrikerSkill2;
		}
		if (PrivateSkillIndex.TeamSkill == skillIndex)
		{
			m_SkillGroupIndex = SkillGroupIndex.TeamSkill;
		}

		var privateSkillInfo = unit.privateSkillIinfo;
		if (null == privateSkillInfo)
		{
			DebugFileLogger.LogError( "null == privateSkillInfo" );
			return;
		}

		// The group index above is updated before these checks. A missing cooldown or skill entry
		// still logs and aborts, with m_SkillGroupIndex already changed.
		var skillcooltimeInfo = privateSkillInfo.coolTimeInfo[(int)skillIndex];
		if (null == skillcooltimeInfo)
		{
			DebugFileLogger.LogError( "null == skillcooltimeInfo" );
			return;
		}
		
		var skillInfo = privateSkillInfo.skillInfo[(int)skillIndex];
		if (null == skillInfo)
		{
			DebugFileLogger.LogError( "null == skillInfo" );
			return;
		}

		// A slot whose cooldown is still running returns silently. This is the normal case for a
		// skill pressed again too soon.
		if (false == skillcooltimeInfo.canUse)
		{
			return;
		}

		if (unit.isMe)
		{
			// The local unit's skill counter rises as soon as the cooldown allows, before the
			// target, striker and CanUseSkill checks that may still abort.
			MissionMgr.instance.currentskillCount++;
		}


		//논타겟 스킬이 아닌경우
		if (SkillTargetTypes.NoneTargetSkill != skillInfo.skillTargetType)
		{
			// Only targeted skills retarget. Non-target skills instead drop the container target
			// in the else branch.
			Unit nearest = null;
			// For units that are neither auto-battling nor local, the target is cleared, so the
			// block below always picks a fresh one. The local unit keeps a target that is still
			// valid.
			if( false == unit.autoBattle &&
				false == unit.isMe &&
				null != unit.container )
			{
				unit.container.target = null;
			}
			//오토싸움이 아니고 스킬을 강제로 사용하는경우엔 스킬타겟을 재정의해준다.
			if (false == unit.autoBattle &&
				null != unit.container)
			{
				//고른타겟이 없거나 고른타겟의 타겟이 없거나 죽었거나
				if (null == unit.container.target ||
				    false == unit.container.target.IsAlive ||
					false == unit.container.target.Target.isAlive)
				{
					// The new target is the enemy of the leader that is nearest to the leader's
					// position, by straight-line distance. If no enemy is alive, battle ready and
					// active, UseSkill returns without casting.
					var unitID = unit.partyIds[(int)PartyIndex.Leader];
					var leader = UnitMgr.instance.GetUnit(unitID, UnitActiveTypes.All);
					if (null == leader)
					{
						DebugFileLogger.LogError("null == leader");
						return;
					}

					//리더에게 가장 가까운 적유닛을 찾는다.
					var myPos = leader.transform.position;
					var activeUnits = UnitMgr.instance.GetEnemy(leader);
					var nearUnits = from x in activeUnits
						where x != null && x.isAlive && x.readyBattle &&
						      x.gameObject.activeSelf == true
						select x;
					if (nearUnits.Count() == 0)
					{
						return;
					}
					// MinBy keeps the smallest distance. For example, enemies 3 and 5 units from
					// the leader give the one at 3.
					nearest = nearUnits.MinBy(
						                      (Unit x) => { return (x.transform.position - myPos).magnitude; }
					                      );
					if (null == nearest)
					{
						DebugFileLogger.LogError("null == nearest");
						return;
					}

					// A new WeakReferenceEx wraps the chosen unit and replaces whatever reference
					// the container held.
					unit.container.target = new Ev.WeakReferenceEx<Unit>()
					{
						Target = nearest
					};


					//리더가 서포터에게 타겟을 받음
					if (skillIndex == PrivateSkillIndex.StrikerSkill)
					{
						// For striker skills the leader gets the same WeakReferenceEx object, so
						// both units point at one shared target.
						leader.container.target = unit.container.target;
					}

				}
			}
		}
		else
		{
			// Every non-target skill clears the caster's target, whether or not the caster is
			// auto-battling.
			unit.container.target = null;
		}

		//어시스턴트스킬인 경우에대한 처리(지금은 제한로직없이 서포터스킬사용)
		if (PrivateSkillIndex.StrikerSkill == skillIndex)
		{
			//OnStartSkill에 서포트스킬에대한 정보를 알기위해 변수 셋팅
			StrikerInfo strikerInfo = new StrikerInfo();
            // Builds a fresh StrikerInfo owned by the caster from the skill's striker settings.
            // Its skillIndex holds the cooldown id, not the slot number.
            strikerInfo.owner = unit;
			strikerInfo.dashMoveSpeed = skillInfo.strikerInfo.dashMoveSpeed;
			strikerInfo.moveType = skillInfo.strikerInfo.moveType;
			strikerInfo.offsetEndPosition = skillInfo.strikerInfo.offsetEndPosition;
			strikerInfo.offsetStartPosition = skillInfo.strikerInfo.offsetStartPosition;
			strikerInfo.skillIndex = skillcooltimeInfo.id;
			strikerInfo.animationSpeed = skillInfo.strikerInfo.animationSpeed;
            strikerInfo.appearEffectInfo.playType = skillInfo.strikerInfo.appearEffectPlayType;
            strikerInfo.appearEffectInfo.delay = skillInfo.strikerInfo.appearEffectDelay;
            strikerInfo.appearEffectInfo.duration = skillInfo.strikerInfo.appearEffectDuration;
            strikerInfo.appearEffectInfo.source = skillInfo.strikerInfo.appearEffectSource;
            strikerInfo.appearEffectInfo.scale = skillInfo.strikerInfo.appearEffectScale;
            strikerInfo.appearEffectInfo.attachType = skillInfo.strikerInfo.appearEffectAttachTypes;
            strikerInfo.appearEffectInfo.offset = skillInfo.strikerInfo.appearEffectOffset;
            strikerInfo.appearEffectInfo.color = skillInfo.strikerInfo.appearEffectColor;
			strikerInfo.appearEffectInfo.effectRotationTypes = skillInfo.strikerInfo.appearEffectRotationTypes;
			strikerInfo.appearEffectInfo.effectRotationDirection = skillInfo.strikerInfo.appearEffectRotationDirection;
			strikerInfo.appearEffectInfo.projectileName = skillInfo.strikerInfo.appearEffectProjectileName;
            strikerInfo.disappearEffectInfo.playType = skillInfo.strikerInfo.disappearEffectPlayType;
            strikerInfo.disappearEffectInfo.delay = skillInfo.strikerInfo.disappearEffectDelay;
            strikerInfo.disappearEffectInfo.duration = skillInfo.strikerInfo.disappearEffectDuration;
            strikerInfo.disappearEffectInfo.source = skillInfo.strikerInfo.disappearEffectSource;
            strikerInfo.disappearEffectInfo.scale = skillInfo.strikerInfo.disappearEffectScale;
            strikerInfo.disappearEffectInfo.attachType = skillInfo.strikerInfo.disappearEffectAttachTypes;
            strikerInfo.disappearEffectInfo.offset = skillInfo.strikerInfo.disappearEffectOffset;
            strikerInfo.disappearEffectInfo.color = skillInfo.strikerInfo.disappearEffectColor;
			strikerInfo.disappearEffectInfo.effectRotationTypes = skillInfo.strikerInfo.disappearEffectRotationTypes;
			strikerInfo.disappearEffectInfo.effectRotationDirection = skillInfo.strikerInfo.disappearEffectRotationDirection;
			strikerInfo.disappearEffectInfo.projectileName = skillInfo.strikerInfo.disappearEffectProjectileName;
			strikerInfo.skillTargetType = skillInfo.skillTargetType;
			// Reuses an existing Striker component on the caster or adds one. The same component
			// is handed to the leader below.
			var striker = unit.gameObject.GetComponent<Striker>();
			if (striker == null)
			{
				striker = unit.gameObject.AddComponent<Striker>();
			}
			

			if (null == striker)
			{
				DebugFileLogger.LogError("null == striker");
                return;
			}

			if (null == unit.partyIds)
			{
				DebugFileLogger.LogError("unit.partyIds == null");
				return;
			}

			// The striker path needs a leader that already has a live target, for example the one
			// shared by the retarget step above. Otherwise it logs and aborts.
			var leaderID = unit.partyIds[(int)PartyIndex.Leader];
			var leader = UnitMgr.instance.GetUnit(leaderID, UnitActiveTypes.All);
			if (leader == null)
			{
				DebugFileLogger.LogError("leader == null");
				return;
			}

			strikerInfo.leader = leader;
			if (null == leader.container.target)
			{
				DebugFileLogger.LogError("leader.container.target == null");
				return;
			}

			if (false == leader.container.target.IsAlive)
			{
				DebugFileLogger.LogError("leader.container.target.IsAlive == false");
				return;
			}


			//리더안에 서포터타겟을 던짐
			if (leader.autoBattle)
			{
				// When the leader auto-battles, a targeted striker skill adopts the leader's
				// target reference for the caster.
				if (null == unit)
				{
					return;
				}

				if (null == unit.container)
				{
					return;
				}

				if (SkillTargetTypes.NoneTargetSkill != skillInfo.skillTargetType)
				{
					unit.container.target = leader.container.target;
				}
			}

			

			// The leader's current attack material must exist, because its attackDistance and
			// attackRange decide below whether the leader is in range.
			if (null == leader.attackMaterial)
			{
				DebugFileLogger.LogError("leader.attackMaterial == null");
				return;
			}


			// CanUseSkill checks the caster's own target and cooldown, not the leader's.
			if (false == CanUseSkill(unit, skillIndex))
			{
				return;
			}


			// A new attack material built from the leader's unitInfo and the striker is prepared
			// only when the leader is not already in BattleSkillAction. It is installed only in
			// the branches below.
			AttackMaterial attackMaterial = null;

			if (leader.fsm.currentState.currentAction.actionType != FSMStateActionTypes.BattleSkillAction)
			{
				attackMaterial = AttackMaterial.Create(leader.unitInfo, striker);
			}

			// The leader keeps the striker and its info. PlayStriker reads them here for
			// non-target skills.
			leader.striker = striker;
			leader.strikerInfo = strikerInfo;

			// The mission system records the group index before the range check, so it counts even
			// when the leader only starts chasing.
			MissionMgr.instance.CheckUseSkill(m_SkillGroupIndex);


			//논타겟스킬 또는 근처에 적이 있는경우
			if (SkillTargetTypes.NoneTargetSkill == skillInfo.skillTargetType ||
				UnitMgr.instance.AnyEnemy(leader, leader.attackMaterial.attackDistance, leader.attackMaterial.attackRange))
			{
				// The range test uses the leader's attack material as it was before the swap just
				// below.
				if (attackMaterial != null)
				{
					leader.attackMaterial = attackMaterial;
				}

				// 필드 이벤트
				if ((GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
				    GameMain.instance.gameSubType == GameSubTypes.Raid && leader.isMe) ||
				    (leader.characterType == CharacterTypes.NPC && GameMain.instance.isMaster))
				{
					// A QSkill is sent for a raid battle with a local leader, or for an NPC leader
					// on the master client in any mode. The slot is sent one-based, so slot 3 goes
					// out as 4.
					Client.SendTCP(new lego.QSkill() { unit_id = unit.id, privateSkillidx = (int)skillIndex + 1, useruid = GameMain.instance.clientInfo.useruId });
				}


				//논타켓스킬만 이렇게 사용
				if (SkillTargetTypes.NoneTargetSkill == skillInfo.skillTargetType)
				{
					// Only non-target striker skills are played here. Targeted ones just leave
					// leader.striker and leader.strikerInfo set.
					leader.container.target = null;
					SkillMgr.instance.PlayStriker(leader.striker, leader.strikerInfo, leader);	
				}				
			}
			else if (leader.fsm.currentState.currentAction.actionType != FSMStateActionTypes.BattleChasingAction)
			{
				// When out of range, the leader switches to chasing unless it is already chasing.
				// If it is already chasing, even the prepared attack material is dropped.
				if (attackMaterial != null)
				{
					leader.attackMaterial = attackMaterial;
				}

				leader.fsm.SetAction(FSMStateActionTypes.BattleChasingAction, false, false, false);

				if( GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
				    GameMain.instance.gameSubType == GameSubTypes.Raid &&
				    leader.characterType == CharacterTypes.NPC && GameMain.instance.isMaster )
				{
					// In master-run raid battles with an NPC leader, the chase is sent to the
					// server with the caster's target id.
					Client.SendTCP(new lego.QChasing() { unit_id = leader.id, target_id = unit.container.target.Target.id, useruid = GameMain.instance.clientInfo.useruId });
				}
			}


			//리더에서 스킬을 사용하므로 인덱스를 리더에세팅
			if (leader.isMe && leader.characterType == CharacterTypes.Player)
			{
				// The reservation is recorded when the leader is the local player, because the
				// striker acts through the leader.
				lastUnit = unit;
				lastSkillIndex = skillIndex;
			}
		}
		else //일반 스킬인경우
		{
			// The ordinary path requires a valid target (for targeted skills) and a ready cooldown
			// via CanUseSkill.
			if (false == CanUseSkill(unit, skillIndex))
			{
				return;
			}

			//스킬 데이터 설정
			unit.attackMaterial = AttackMaterial.Create(skillInfo, skillcooltimeInfo.id);
			// actionType only decides which action CanAcceptAction is asked about. The action
			// actually set below is BattleSkillAction in both cases.
			var actionType = skillInfo.attackMaterialInfo.attackMaterialType == AttackMaterialTypes.Attack ?
				FSMStateActionTypes.BattleAttackAction : FSMStateActionTypes.BattleSkillAction;

			// When the FSM refuses, no action or network message follows. Only the reservation
			// bookkeeping at the end still runs.
			var accept = unit.fsm.CanAcceptAction(actionType);
			if (true == accept)
			{
				//논타겟이거나 타겟 근처에 도착했을때
				if (SkillTargetTypes.NoneTargetSkill == skillInfo.skillTargetType ||
					UnitMgr.instance.AnyEnemy(unit, unit.attackMaterial.attackDistance, unit.attackMaterial.attackRange))
				{
					//유닛이 나이고 강제스킬을 쓸때만
					if( null != unit &&
						unit.isMe &&
						null!= UnitMgr.instance.me &&
						UnitMgr.instance.me.IsAlive &&
						null != unit.attackMaterial &&
						null != unit.privateSkillIinfo)
					{
						// The team-skill test compares the attack material's skill id with the
						// cooldown id in the slot just below Max. The length check keeps that
						// index inside the array.
						MissionMgr.instance.CheckUseSkill(m_SkillGroupIndex);
						
						//팀스킬 또는 강제 사용스킬인 경우
						if( unit.privateSkillIinfo.coolTimeInfo.Length >= (int)PrivateSkillIndex.Max &&
							null != unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.Max - 1] &&
							unit.attackMaterial.skillIndex == unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.Max - 1].id)
						{
							// A team skill locks the GUI with the TeamSkill type and shows its
							// emotion text. Other skills show the Skill text only when their
							// material type is Skill.
							GameMain.instance.LockGUI(IngameGUILockTypes.TeamSkill);
							GameMain.instance.EmotionText(unit, EmotionTextTypes.TeamSkill);
						}
						else if(unit.attackMaterial.attackMaterialType == AttackMaterialTypes.Skill)
						{
							GameMain.instance.EmotionText(unit, EmotionTextTypes.Skill);
						}

					}
				
					unit.fsm.SetAction(FSMStateActionTypes.BattleSkillAction, false, false, false); //!< 근처에 타겟이 있고 공격이 가능하다면 바로 공격

					// 필드 이벤트 
					if (GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
					    GameMain.instance.gameSubType == GameSubTypes.Raid )
					{
						// In raid battles, the local unit or an NPC on the master client reports
						// the skill. The slot is again sent one-based.
						if( unit.isMe ||
							(unit.characterType == CharacterTypes.NPC && GameMain.instance.isMaster))
						{
							Client.SendTCP(new lego.QSkill() { unit_id = unit.id, privateSkillidx = (int)skillIndex + 1, useruid = GameMain.instance.clientInfo.useruId });
						}				
					}
				}
				else
				{
					//타겟이 없을경우

					MissionMgr.instance.CheckUseSkill(m_SkillGroupIndex);
					// With no enemy in range, the unit starts chasing unless it is already
					// chasing. The mission counter is updated either way.
					if (unit.fsm.currentState.currentAction.actionType != FSMStateActionTypes.BattleChasingAction)
					{
						unit.fsm.SetAction(FSMStateActionTypes.BattleChasingAction, false, false, false);
						if( GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
							GameMain.instance.gameSubType == GameSubTypes.Raid &&
							unit.characterType == CharacterTypes.NPC && GameMain.instance.isMaster )
						{
							Client.SendTCP(new lego.QChasing() { unit_id = unit.id, target_id = unit.container.target.Target.id, useruid = GameMain.instance.clientInfo.useruId });
						}
					}
				}
			}

			//강제 스킬인 경우 이렇게 사용
			if (unit.isMe && unit.characterType == CharacterTypes.Player)
			{
                // The reservation is recorded for the local player's unit even when the FSM
                // refused the action.
                lastUnit = unit;
				lastSkillIndex = skillIndex;
			}

		}				
	}

	/// <summary>
	/// 특정 PrivateSkillInfo가 사용가능한지 확인한다.
	/// </summary>
	/// <param name="unit"> 유닛</param>
	/// <param name="skillIndex"> 스킬인덱스 </param>
	/// <returns></returns>
	public bool CanUseSkill(Unit unit, PrivateSkillIndex skillIndex)
	{
		// Returns true only when the caster has a container, valid slot data and a ready cooldown.
		// A targeted skill also needs a live target whose FSM is in BattleState or ApearState.
		if (null == unit)
		{
			return false;
		}

		if (null == unit.container)
		{
			return false;
		}

		if (skillIndex == PrivateSkillIndex.Max)
		{
			return false;
		}

		//프라이빗 스킬인포에 대한 검정
		var privateSkillInfo = unit.privateSkillIinfo;
		if (null == privateSkillInfo)
		{
			DebugFileLogger.LogError( "null == privateSkillInfo" );
			return false;
		}

		// The slot index is used directly on the arrays. Max is already refused above.
		var skillcooltimeInfo = privateSkillInfo.coolTimeInfo[(int)skillIndex];
		if (null == skillcooltimeInfo)
		{
			DebugFileLogger.LogError( "null == skillcooltimeInfo" );
			return false;
		}

		var skillInfo = privateSkillInfo.skillInfo[(int)skillIndex];
		if (null == skillInfo)
		{
			DebugFileLogger.LogError( "null == skillInfo" );
			return false;
		}

		//논타겟 스킬인경우
		if (SkillTargetTypes.NoneTargetSkill != skillInfo.skillTargetType)
		{
			//타겟이 없는경우
			if (null == unit.container.target)
			{
				return false;
			}

			//타겟의 컴포넌트가 없는경우
			if (null == unit.container.target.Target)
			{
				return false;
			}

			//해당 타겟이 살아잇지 않은경우
			if (false == unit.container.target.IsAlive)
			{
				return false;
			}

			//타겟의 타겟이 살아있지 않은경우
			if (false == unit.container.target.Target.isAlive)
			{
				return false;
			}

			//타겟이 어피어나 베틀의 스테이트에 있지 않은경우 false를 리턴
			if (unit.container.target.Target.fsm.currentState.stateType != FSMStateTypes.BattleState &&
			    unit.container.target.Target.fsm.currentState.stateType != FSMStateTypes.ApearState)
			{
				return false;
			}
		}

		//스킬이 가능하지 않은경우 false를 리턴한다.
		return skillcooltimeInfo.canUse;
	}

    /// <summary>
    /// 서포터스킬사용이 가능한지 체크
    /// </summary>
    /// <param name="unit"></param>
    /// <returns></returns>
    public bool CheckUseStrikerSkill(Unit unit)
    {
        // Only living Player units may bring striker skills into the choice. NPCs never do.
        if (null == unit ||
            false == unit.isAlive ||
            unit.characterType != CharacterTypes.Player)
        {
            return false;
        }

        return true;
    }

	/// <summary>
	/// 자동스킬선택하여 사용하려는 경우 사용한다.
	/// </summary>
	/// <param name="unit"> 해당유닛</param>
	public void UseAutoSkill(Unit unit)
	{
		// Chooses at random among the ready slots. The unit's angryPoint is reset only when some
		// slot was chosen.
		if (null == unit)
		{
			return;
		}

		var privateSkillInfo = unit.privateSkillIinfo;
		if (null == privateSkillInfo)
		{
			DebugFileLogger.LogError("null == privateSkillInfo");
			return;
		}
		
		// StrikerSkill can be added twice, once per ready bench unit. With Skill1 and Skill2 ready
		// and both benches ready, the list is [Skill1, Skill2, Striker, Striker], so the striker
		// has 2 chances in 4.
		List<int> skillIndexList = new List<int>();
		Unit strikerCaster = null;

		// CheckCanUseSkill also applies the PVP heal and buff rule, so such a slot may be skipped
		// while the leader's HP is high.
		if (CheckCanUseSkill(unit, PrivateSkillIndex.Skill1))
		{
			skillIndexList.Add((int)PrivateSkillIndex.Skill1);
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.Skill2))
		{
			skillIndexList.Add((int)PrivateSkillIndex.Skill2);
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.Skill3))
		{
			skillIndexList.Add((int)PrivateSkillIndex.Skill3);
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.SpecialSkill1))
		{
		    skillIndexList.Add((int)PrivateSkillIndex.SpecialSkill1);
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.SpecialSkill2))
		{
		    skillIndexList.Add((int)PrivateSkillIndex.SpecialSkill2);
		}

        //레이드, 레이드 자동사냥인 경우
        if (GameMain.instance.gameSubType == GameSubTypes.Raid ||
            GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
        {
            // In raid modes the caster's party is found by matching UnitInfo references in
            // raidUserParty.
            if (CheckUseStrikerSkill(unit))
            {
                Unit[] userParty = null;
                //유저가 레이드를 하던 유저가 아니던 자신이 누구인지 찾는다.
                for (int i = 0; i < GameMain.instance.raidUserParty.Length; i++)
                {
                    // The search stops at the first null party, or at the first null unit inside a
                    // party, so entries after a gap are never looked at.
                    if (null == GameMain.instance.raidUserParty[i])
                    {
                        break;
                    }

                    // Stops after the party containing the caster has been found.
                    if (null != userParty)
                    {
                        break;
                    }

                    var party =GameMain.instance.raidUserParty[i];
                    for (int j = 0; j < party.units.Length; j++)
                    {
                        if (null == party.units[j])
                        {
                            break;
                        }

                        if (party.units[j].unitInfo == unit.unitInfo)
                        {
                            userParty = GameMain.instance.raidUserParty[i].units;
                            break;
                        }
                    }
                }
                
                //설정된 레이드유저가 없을 경우 자기편을 찾는다.
                if (null == userParty)
                {
                    // When no raid party holds the unit, enemyPlayerParty is used as its side.
                    userParty = GameMain.instance.enemyPlayerParty;
                }

                //팀의 허수아비에대한 검정로직
                if (CheckCanUseSkill(userParty[(int)PartyIndex.Bench1], PrivateSkillIndex.StrikerSkill))
                {
                    skillIndexList.Add((int)PrivateSkillIndex.StrikerSkill);
                    strikerCaster = userParty[(int)PartyIndex.Bench1];
                }

                if (CheckCanUseSkill(userParty[(int)PartyIndex.Bench2], PrivateSkillIndex.StrikerSkill))
                {
                    skillIndexList.Add((int)PrivateSkillIndex.StrikerSkill);
                    strikerCaster = null == strikerCaster ? userParty[(int)PartyIndex.Bench2] : strikerCaster;
                }
            }
        }//레이드가 아닌 길드대전이 아닌경우
        else if(GameMain.instance.gameSubType != GameSubTypes.Legion &&
                CheckUseStrikerSkill(unit))
        {
           // Outside raid and Legion modes, allies draw strikers from currentParty and every other
           // team from enemyPlayerParty. Legion never adds strikers here.
           Unit[] userParty = unit.teamType == TeamTypes.Ally ? 
		   	GameMain.instance.currentParty :
			GameMain.instance.enemyPlayerParty;
            
            

			//팀의 타입이 어시스턤트인 경우 서포터에 대한검정로직
			if (CheckCanUseSkill(userParty[(int)PartyIndex.Bench1],
				PrivateSkillIndex.StrikerSkill))
			{
				skillIndexList.Add((int)PrivateSkillIndex.StrikerSkill);
				strikerCaster = userParty[(int)PartyIndex.Bench1];
			}

			if (CheckCanUseSkill(userParty[(int)PartyIndex.Bench2],
				PrivateSkillIndex.StrikerSkill))
			{

				skillIndexList.Add((int)PrivateSkillIndex.StrikerSkill);
				strikerCaster = null == strikerCaster ? userParty[(int)PartyIndex.Bench2] : strikerCaster;
			}
        }

		// With no ready slot nothing happens, and angryPoint keeps its value.
		if (0 == skillIndexList.Count)
		{
			return;
		}

		// RandomElement picks a value from the list. FindIndex then finds its first occurrence,
		// which exists because the value came from the list.
		var skillIndex = skillIndexList.RandomElement();

		var index = skillIndexList.FindIndex(
			delegate(int x) 
			{ 
				return x == skillIndex; 
			}
		);

		if (-1 == index)
		{
			return;
		}


        // angryPoint is reset before UseSkill runs, even if UseSkill then declines to cast.
        unit.angryPoint = 0;


		//서포터 스킬인 경우
		if (3 == skillIndexList[index])
		{
			if (null == strikerCaster)
			{
				DebugFileLogger.LogError("striker == null");
				return;
			}

			UseSkill(strikerCaster, (PrivateSkillIndex)skillIndexList[index]);
		}
		else
		{
			UseSkill(unit, (PrivateSkillIndex)skillIndexList[index]);
		}
	}

	/// <summary>
	/// 오토모드일때 사용가능한 스킬인덱스를 리턴
	/// </summary>
	/// <param name="unit">유닛</param>
	public SkillCooltimeInfo GetCanAutoSkillIndex(Unit unit)
	{
		// Unlike UseAutoSkill, this is deterministic. It returns the cooldown info of the first
		// ready slot in the order Skill1, Skill2, Skill3, SpecialSkill1, SpecialSkill2, then the
		// Bench1 and Bench2 strikers, or null if none is ready.
		if (null == unit)
		{
			return null;
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.Skill1))
		{
            return unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.Skill1];
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.Skill2))
		{
            return unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.Skill2];
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.Skill3))
		{
            return unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.Skill3];
		}

		if (CheckCanUseSkill(unit, PrivateSkillIndex.SpecialSkill1))
		{
            return unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.SpecialSkill1];
		}

        if (CheckCanUseSkill(unit, PrivateSkillIndex.SpecialSkill2))
        {
            return unit.privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.SpecialSkill2];
        }

		//길드대전인 경우 서포터는 수동으로만 작동
		if (GameMain.instance.gameSubType == GameSubTypes.Legion)
		{
			return null;
		}

        if (CheckUseStrikerSkill(unit))
        {
            // Raid parties are not searched here. Allies use currentParty and every other team
            // uses enemyPlayerParty.
            Unit[] userParty = unit.teamType == TeamTypes.Ally ?
                GameMain.instance.currentParty:
				GameMain.instance.enemyPlayerParty;

            if (CheckCanUseSkill(userParty[(int)PartyIndex.Bench1], PrivateSkillIndex.StrikerSkill))
            {
                return userParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.StrikerSkill];
            }

            if (CheckCanUseSkill(userParty[(int)PartyIndex.Bench2], PrivateSkillIndex.StrikerSkill))
            {
                return userParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[(int)PrivateSkillIndex.StrikerSkill];
            }
        }

		return null;
	}

    /// <summary>
    /// 서포터 스킬 실행
    /// </summary>
    /// <param name="striker"></param>
    /// <param name="strikerInfo"></param>
    /// <param name="leader"></param>
    public bool PlayStriker(Striker striker, StrikerInfo strikerInfo, Unit leader)
    {
        // All three arguments are required. Each null logs and returns false before the leader is
        // touched.
        if (null == striker)
        {
            DebugFileLogger.LogError("striker == null");
            return false;
        }

        if (null == strikerInfo)
        {
            DebugFileLogger.LogError("strikerInfo == null");
            return false;
        }

        if (null == leader)
        {
            DebugFileLogger.LogError("leader == null");
            return false;
        }

        // Resets the leader to its unit attack material unless it is already mid-skill, before the
        // striker sets the leader idle (whose AI would otherwise play this striker again).
        if (leader.fsm.currentState.currentAction.actionType != FSMStateActionTypes.BattleSkillAction)
        {
            leader.attackMaterial = AttackMaterial.Create(leader.unitInfo);
        }

		// Initialize runs before the owner check, so a false return for a missing owner happens
		// after the striker was already set up.
		striker.Initialize(strikerInfo);

        if (null == strikerInfo.owner)
        {
        	DebugFileLogger.LogError("m_StrikerInfo.owner == null");
            return false;
        }

        return true;
    }

    /// <summary>
    /// 조작이 가능한 서포터 유닛에대한 예외처리
    /// </summary>
    /// <param name="unit">유닛</param>
    /// <param name="check">활성화될 상태</param>
    public void SettingStrikerSkillBtnBoxCollider(Unit unit, bool check = false)
    {
        //유닛이 파티에 있는지에대한 체크
        var unitId = unit.unitInfo.partyIndex;
        // In raid battles the button is only changed when this unit occupies its partyIndex slot
        // in currentParty, compared by id.
        if (GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
            GameMain.instance.gameSubType == GameSubTypes.Raid)
        {
            if (null == GameMain.instance.currentParty[unitId])
            {
                return;
            }

            if (GameMain.instance.currentParty[unitId].id != unit.id)
            {
                return;
            }
        }
        
        //게임룸 스테이트 객체
        var room = GameStateMgr.instance.currentGameState as GameRoomState;
        // The button lives in the GameRoom state's in-game UI. Any other current state logs and
        // returns.
        if (null == room)
        {
            DebugFileLogger.LogError("gameRoomState == null");
            return;
        }

        if( null == room.uiRoot )
        {
            DebugFileLogger.Log("gameRoomState.uiRoot7 == null");
            return;
        }

        //인게임gui를 불러온다.
        var uiRoot = (GUIingame)room.uiRoot;
        if (null == uiRoot)
        {
            DebugFileLogger.LogError("guiIngame == null");
            return;
        }

        GameObject skillBtnObject = null;
        UIButtonScale skillBtnScale = null;
        UIButtonMessage skillBtnMsg = null;

        //상태에 따릐 속성값 변경
        //1번서포터
        if (unitId == (int)PartyIndex.Bench1)
        {
            // Bench1 maps to the btn_StrikerSkill1 button and Bench2 to btn_StrikerSkill2. Any
            // other party index changes nothing.
            skillBtnObject = uiRoot.GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill1");
            if (null == skillBtnObject)
            {
                DebugFileLogger.LogError("skillBtnObject == null");
                return;
            }

            skillBtnScale = skillBtnObject.gameObject.GetComponent<UIButtonScale>();
            skillBtnMsg = skillBtnObject.gameObject.GetComponent<UIButtonMessage>();


            if (null == skillBtnScale)
            {
                DebugFileLogger.LogError("skillBtnScale == null");
                return;
            }

            if (null == skillBtnMsg)
            {
                DebugFileLogger.LogError("skillBtnMsg == null");
                return;
            }

            // With check false, both the scale effect and the message component are disabled, so
            // the button neither animates nor sends its click.
            skillBtnScale.enabled = check;
            skillBtnMsg.enabled = check;
        }
        //2번서포터
        if (unitId == (int)PartyIndex.Bench2)
        {
            skillBtnObject = uiRoot.GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill2");
            if (null == skillBtnObject)
            {
                DebugFileLogger.LogError("skillBtnObject == null");
                return;
            }

            skillBtnScale = skillBtnObject.gameObject.GetComponent<UIButtonScale>();
            skillBtnMsg = skillBtnObject.gameObject.GetComponent<UIButtonMessage>();

            if (null == skillBtnScale)
            {
                DebugFileLogger.LogError("skillBtnScale == null");
                return;
            }

            if (null == skillBtnMsg)
            {
                DebugFileLogger.LogError("skillBtnMsg == null");
                return;
            }

            skillBtnScale.enabled = check;
            skillBtnMsg.enabled = check;
        }
    }

	/// <summary>
	/// Handles the action-start event. It first starts the cooldown for the slot whose cooldown id
	/// matches the unit's attack material, then, for allied non-NPC units, updates the GUI and
	/// clears the reservation.
	/// </summary>
	public void OnStartSkill(Ev.Event e)
	{
		if (null == e)
		{
			DebugFileLogger.LogError("e == null");
			return;
		}

		// A direct cast, so the event must be an Ev.StartActionEvent.
		var skillEvent = (Ev.StartActionEvent)e;

		if (null == skillEvent.target)
		{
			DebugFileLogger.LogError("null == skillEvent.target");
			return;
		}

		if (false == skillEvent.target.IsAlive)
		{
			DebugFileLogger.LogError("false == skillEvent.target.IsAlive");
			return;
		}
	
		var unit = skillEvent.target.Target;
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}

		// The attack material holds a cooldown id, not a slot. The loop below turns it back into a
		// slot by matching coolTimeInfo ids.
		var skillIndex = unit.attackMaterial.skillIndex;

		var privateSkillInfo = unit.privateSkillIinfo;

		//스킬의 쿨다운 체크
		var coolTimeIndex = -1;
		// The first slot whose cooldown id matches wins. Null slots are skipped.
		for (int i = 0; i < (int)PrivateSkillIndex.Max; i++)
		{
			if (null == privateSkillInfo.coolTimeInfo[i])
			{
				continue;
			}

			if (privateSkillInfo.coolTimeInfo[i].id != skillIndex)
			{
				continue;
			}

			//몇번째 스킬인지 찾는다.
			coolTimeIndex = i;
			break;
		}

		//몇번째 스킬을 사용했는지 찾지 못했을경우(스킬이 다른 파티원일 경우이다.)
		if (coolTimeIndex == -1)
		{
			// No match means the action came from a skill this unit has no slot for, so no
			// cooldown starts.
			return;
		}

		// For the striker case below, the unit that started the action is compared with the bench
		// units.
		var leader = unit;
		//자신이 팀스킬을 사용했는지 확인
		if (coolTimeIndex == (int)PrivateSkillIndex.TeamSkill)
		{
			//스킬을 사용한 모든 파티원에 대한 쿨타임 체크
			(unit.teamType == TeamTypes.Ally ? GameMain.instance.currentParty : GameMain.instance.enemyPlayerParty).Each(x =>
				{
                    DebugFileLogger.Log("teamskill : " + x.prefabName);
					// The coroutine is started by name, so the string must keep matching
					// OnCooltimeSkillNow.
					this.StartCoroutineEx("OnCooltimeSkillNow", new object[] { x, coolTimeIndex }, null, null);
				});
		}
		else //팀스킬이 아닐경우
		{
			//연속해서 스킬이 발동되지않도록 쿨타임 체크후 처리
			this.StartCoroutineEx("OnCooltimeSkillNow", new object[] { unit, coolTimeIndex }, null, null);
		}

		//적군 또는 NPC는 GUI표시를 하지 않는다.
		if (unit.characterType == CharacterTypes.NPC)
		{
			// NPCs and non-ally units stop here, after their cooldown has started but before any
			// GUI work.
			return;
		}

		if (unit.teamType != TeamTypes.Ally)
		{
			return;
		}

		//유닛의 킬때만 GUI를 표시한다.
		var currenetState = GameStateMgr.instance.currentGameState;
		if (null == currenetState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		// GUI updates happen only while the current state is GameRoom.
		if (currenetState.gameStateType != GameStateTypes.GameRoom)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
			return;
		}

		var gameRoomState = currenetState as GameRoomState;
		if (null == gameRoomState)
		{
			DebugFileLogger.LogError("gameRoomState == null");
			return;
		}
		
		//스킬인덱스에 대한 값을 셋팅
		var skillGroupIndex = SkillGroupIndex.Max;

		var sillindex = (PrivateSkillIndex)coolTimeIndex;
		// For StrikerSkill: if Bench1 is present and Bench2 empty, the result is StrikerSkill1. If
		// both are present, it is StrikerSkill1 when Bench1's id equals the caster's and
		// StrikerSkill2 otherwise. If only Bench2 is present, it is StrikerSkill2. If both are
		// empty, the method logs and returns with the cooldown already running.
		switch (sillindex)
		{
			// 스킬에 대한 처리
			case PrivateSkillIndex.Skill1:
				skillGroupIndex = SkillGroupIndex.Skill1;
				break;
			case PrivateSkillIndex.Skill2:
				skillGroupIndex = SkillGroupIndex.Skill2;
				break;
			case PrivateSkillIndex.Skill3:
				skillGroupIndex = SkillGroupIndex.Skill3;
				break;
			case PrivateSkillIndex.SpecialSkill1:
				skillGroupIndex = SkillGroupIndex.SpecialSkill1;
				break;
			case PrivateSkillIndex.SpecialSkill2:
				skillGroupIndex = SkillGroupIndex.SpecialSkill2;
				break;
			case PrivateSkillIndex.StrikerSkill:
				
				skillGroupIndex = SkillGroupIndex.StrikerSkill2;

				if (GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null)
				{
					skillGroupIndex = GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null ?
						SkillGroupIndex.StrikerSkill1 :
						GameMain.instance.currentParty[(int)PartyIndex.Bench1].id == leader.id ?
							SkillGroupIndex.StrikerSkill1 : SkillGroupIndex.StrikerSkill2;
				}
				else if (GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null)
				{
					DebugFileLogger.LogError("Striker is Nothing");
					return;
				}
				
				break;
			case PrivateSkillIndex.TeamSkill:
				skillGroupIndex = SkillGroupIndex.TeamSkill;
				break;

		}

		// A slot outside the switch leaves Max. The method then returns without touching the GUI
		// or the reservation.
		if (skillGroupIndex == SkillGroupIndex.Max)
		{
			DebugFileLogger.LogError("skillGroupIndex == SkillGroupIndex.Max");
			return;
		}

		//스킬시작할때 게임상의 현재룸 GUI에 값을 설정해준다.
		gameRoomState.OnStartSkill(unit.unitInfo.characteruid, skillGroupIndex);

		// The caster's leader decides whether a striker skill counts as the local player's own.
		var leaderId = unit.partyIds[(int)PartyIndex.Leader];
		var leaderUnit = UnitMgr.instance.GetUnit(leaderId, UnitActiveTypes.All);

		if (GameStateMgr.instance.currentGameState.uiRoot is GUIingame)
		{
			var uiRoot = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
			
			if (uiRoot != null)
			{
				// The reservation highlight is turned off and the shared group index set back to
				// Max only for the local player's own skill, or for a striker whose leader is the
				// local player.
				if ((sillindex == PrivateSkillIndex.StrikerSkill && leaderUnit.isMe && leaderUnit.characterType == CharacterTypes.Player) || 
					(unit.isMe && unit.characterType == CharacterTypes.Player))
				{
					uiRoot.OnOffSkillReservation(skillGroupIndex, false);
					instance.skillGroupIndex = SkillGroupIndex.Max;
				}
			}
		}
		
		// Every event that reaches this point clears the stored reservation, whichever allied unit
		// started the skill.
		ClearReservedSkill();
	}


	//쿨타인계산
	IEnumerator OnCooltimeSkillNow(Unit unit, PrivateSkillIndex skillIndex)
	{
		// Marks the slot unusable and counts elapsed GameTime.playTime each frame, truncated to
		// whole seconds, into lastTime. The slot becomes usable again once coolTime minus lastTime
		// drops to epsilon or below.
		if (null == unit)
		{
			yield break;
		}

		if (skillIndex == PrivateSkillIndex.Max)
		{
			yield break;
		}

		unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex].canUse = false;
		unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex].lastTime = 0.0f;

		var coolFlowTime = GameTime.playTime;
		for (;;)
		{
			// Example with coolTime 5: at 4.9 s, lastTime is 4 and 1 remains, so the loop waits.
			// At 5.0 s, lastTime is 5 and the slot is released.
			unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex].lastTime = (int)(GameTime.playTime - coolFlowTime);

			// The first check runs before any yield, so a coolTime of 0 or less releases the slot
			// in the same frame it was locked.
			if ((unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex].coolTime - unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex].lastTime) <= Mathf.Epsilon)
			{
				unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex].canUse = true;
				yield break;
			}

			yield return null;
		}
	}

	//팀스킬인덱스얻어오기
	public int GetTeamSkillIndex(Unit target)
	{
		// Finds the first PartyInfo whose unitInfo collection contains the target's UnitInfo, then
		// asks the UnitInfo[] overload for that party's id. Returns -1 if there is none.
		if (null == target)
		{
			DebugFileLogger.LogError("null == target");
			return -1;
		}

		if (null == target.partyIds)
		{
			DebugFileLogger.LogError("null == target.partyIds");
			return -1;
		}

		var partyinfo = GameMain.instance.partyInfos.FirstOrDefault(x => { return x.unitInfo.Contains(target.unitInfo) == true; });

		if (null == partyinfo)
		{
			DebugFileLogger.LogError("null == partyinfo");
			return -1;
		}

		return GetTeamSkillIndex(partyinfo.unitInfo);
	}


	public int GetTeamSkillIndex(Unit[] party)
	{
		if (null == party)
		{
			DebugFileLogger.LogError("null == party");
			return -1;
		}

		// Only a party array of exactly PartyIndex.Max entries is accepted.
		if (party.Count() != (int)PartyIndex.Max)
		{
			return -1;
		}

		var unitInfo = new UnitInfo[party.Count()];

		if (null == party[(int)PartyIndex.Leader])
		{
			DebugFileLogger.LogError("null = party[(int)PartyIndex.Leader]");
			return -1;
		}
		else
		{
			// Only the Leader, Bench1 and Bench2 entries are copied. Any other position stays null
			// and makes the UnitInfo[] overload return -1.
			unitInfo[(int)PartyIndex.Leader] = party[(int)PartyIndex.Leader].unitInfo;
		}

		if (null == party[(int)PartyIndex.Bench1])
		{
			DebugFileLogger.LogError("null = party[(int)PartyIndex.Bench1]");
			return -1;
		}
		else
		{
			unitInfo[(int)PartyIndex.Bench1] = party[(int)PartyIndex.Bench1].unitInfo;
		}

		if (null == party[(int)PartyIndex.Bench2])
		{
			DebugFileLogger.LogError("null = party[(int)PartyIndex.Bench2]");
			return -1;
		}
		else
		{
			unitInfo[(int)PartyIndex.Bench2] = party[(int)PartyIndex.Bench2].unitInfo;
		}

		return GetTeamSkillIndex(unitInfo);
	}

	/// <summary>
	/// Builds a three-entry array in the order x, y, z. A null argument returns 5001 instead of -1.
	/// </summary>
	public int GetTeamSkillIndex(Unit x, Unit y, Unit z)
	{
		if (null == x)
		{
			DebugFileLogger.LogError("null = x");
			return 5001;
		}

		if (null == y)
		{
			DebugFileLogger.LogError("null = y");
			return 5001;
		}

		if (null == z)
		{
			DebugFileLogger.LogError("null = z");
			return 5001;
		}

		var unitInfo = new UnitInfo[3];
		unitInfo[0] = x.unitInfo;
		unitInfo[1] = y.unitInfo;
		unitInfo[2] = z.unitInfo;

		return GetTeamSkillIndex(unitInfo);
	}

	/// <summary>
	/// 팀스킬인덱스얻어오기
	/// </summary>
	/// <param name="partyInfo">팀정보</param>
	/// <returns>팀스킬인덱스</returns>
	public int GetTeamSkillIndex(UnitInfo[] partyInfo)
	{
		// Returns -1 for a null array, a length other than PartyIndex.Max, or any null member or
		// member with characterId 0. Otherwise it returns the teamskill_id of the template UnitMgr
		// finds for the party, or -1 when there is none.
		if (null == partyInfo)
		{
			DebugFileLogger.LogError("null == partyInfo");
			return -1;
		}

		if (partyInfo.Count() != (int)PartyIndex.Max)
		{
			DebugFileLogger.LogError("(int)PartyIndex.Max != partyInfo.Count()");
			return -1;
		}

		if (partyInfo.Any(x => x == null || x.characterId == 0))
		{
			return -1;
		}

		var xml = UnitMgr.instance.GetTempler(partyInfo);
		if (xml != null)
		{
			return xml.teamskill_id;
		}

		return -1;
	}

	/// <summary>
	/// Every member's unitInfo.skillTeam receives the party's team-skill id, or -1 when the party
	/// has none.
	/// </summary>
	public void SetTeamSkillIndex(Unit[] party)
	{
		if (null == party)
		{
			DebugFileLogger.LogError("null == party");
			return;
		}

		if (party.Count() != (int)PartyIndex.Max)
		{
			DebugFileLogger.LogError("party.Count() == (int)PartyIndex.Max");
			return;
		}

		var skillIndex = GetTeamSkillIndex(party);

		if (skillIndex == -1)
		{
			party.Each(x => SetTeamSkillIndex(x, -1));
		}
		else
		{
			party.Each(x => SetTeamSkillIndex(x, skillIndex));
		}
	}

	/// <summary>
	/// Same as the Unit[] overload but writes straight into the UnitInfo entries.
	/// </summary>
	public void SetTeamSkillIndex(UnitInfo[] partyInfo)
	{
		if (null == partyInfo)
		{
			DebugFileLogger.LogError("null == partyInfo");
			return;
		}

		if (partyInfo.Count() != (int)PartyIndex.Max)
		{
			DebugFileLogger.LogError("partyInfo.Count() == (int)PartyIndex.Max");
			return;
		}

		var skillIndex = GetTeamSkillIndex(partyInfo);

		if (skillIndex == -1)
		{
			partyInfo.Each(x => SetTeamSkillIndex(x, -1));
		}
		else
		{
			partyInfo.Each(x => SetTeamSkillIndex(x, skillIndex));
		}

	}

	/// <summary>
	/// Applies the UnitInfo[] overload to each party. The null check covers only the outer array.
	/// </summary>
	public void SetTeamSkillIndex(PartyInfo[] partyInfos)
	{
		if (null == partyInfos)
		{
			DebugFileLogger.LogError("null == partyInfos");
			return;
		}

		partyInfos.Each(x => SetTeamSkillIndex(x.unitInfo));
	}

	/// <summary>
	/// Both branches store the given value in the target's unitInfo.skillTeam.
	/// </summary>
	public void SetTeamSkillIndex(Unit target, int skillIndex)
	{
		if (null == target)
		{
			DebugFileLogger.LogError("null == target");
			return;
		}

		if (skillIndex == -1)
		{
			target.unitInfo.skillTeam = skillIndex;
		}
		else
		{
			target.unitInfo.skillTeam = skillIndex;
		}
	}

	/// <summary>
	/// Both branches store the given value in target.skillTeam.
	/// </summary>
	public void SetTeamSkillIndex(UnitInfo target, int skillIndex)
	{
		if (target == null)
		{
			DebugFileLogger.LogError("null == target");
			return;
		}

		if (skillIndex == -1)
		{
			target.skillTeam = skillIndex;
		}
		else
		{
			target.skillTeam = skillIndex;
		}
	}



	/// <summary>
	/// Ids below the numeric value of SkillTypes.Normal give None. Below 20000 they give Normal,
	/// and from there on HealNBuff. For example, 15000 gives Normal and 20000 gives HealNBuff.
	/// </summary>
	private SkillTypes GetSkillType(int skillindex)
	{
		if (skillindex < (int)SkillTypes.Normal)
		{
			DebugFileLogger.LogError("skillindex < SkillTypes.Normal");
			return SkillTypes.None;
		}

		return (SkillTypes)((skillindex < 20000) ? SkillTypes.Normal : SkillTypes.HealNBuff);
	}

	/// <summary>
	/// Classifies the unit's current attack material by its skill id. Missing inputs give None.
	/// </summary>
	private SkillTypes GetSkillType(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return SkillTypes.None;
		}

		if (null == unit.attackMaterial)
		{
			DebugFileLogger.LogError("null == unit.attackMaterial");
			return SkillTypes.None;
		}
		var skillindex = unit.attackMaterial.skillIndex;

		return GetSkillType(skillindex);
	}

	/// <summary>
	/// Returns true when the caster's leader is at or below 85 percent HP. The percentage is
	/// truncated, so 859 of 1000 (85.9) counts as 85 and passes, while 860 gives 86 and fails.
	/// </summary>
	private bool CheckLeaderHp(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return false;
		}

		var leader = UnitMgr.instance.GetUnit(unit.partyIds[(int)PartyIndex.Leader], UnitActiveTypes.All);
		if (null == leader)
		{
			DebugFileLogger.LogError("null == leader");
			return false;
		}

		var hp = (int)((float)leader.curHP / (float)leader.curMaxHP * 100);

		if (hp > 85)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Heal and buff skills are allowed only while the leader's HP check passes.
	/// </summary>
	private bool CanUseHealNBuffSkill(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return false;
		}

		if (false == CheckLeaderHp(unit))
		{
			return false;
		}

		return true;
	}



	/// <summary>
	/// 스킬 인덱스가 사용가능한지 여부확인  
	/// </summary>
	/// <param name="unit"></param>
	/// <param name="skillIndex"></param>
	/// <returns></returns>
	private bool CheckCanUseSkill(Unit unit, PrivateSkillIndex skillIndex)
	{


		// Used by the automatic choosers. An empty bench slot passed here logs an error and
		// returns false.
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return false;
		}

		if (false == unit.isAlive)
		{
			DebugFileLogger.LogError("false == unit.isAlive");
			return false;
		}

		if (null == unit.privateSkillIinfo)
		{
			DebugFileLogger.LogError("null == unit.privateSkillIinfo");
			return false;
		}

		// Uses >= so an index equal to the count is refused before the array access below.
		if ((int)skillIndex >= unit.privateSkillIinfo.coolTimeInfo.Count())
		{
			DebugFileLogger.LogError("(int)skillIndex >= unit.privateSkillIinfo.coolTimeInfo.Count()");
			return false;
		}



		var skillcooltimeInfo = unit.privateSkillIinfo.coolTimeInfo[(int)skillIndex];

		if (null == skillcooltimeInfo )
		{
			return false;
		}

		// A negative cooldown id marks a slot as unusable.
		if (0 > skillcooltimeInfo.id)
		{
			DebugFileLogger.LogError("0 > skillInfo.id");
			return false;
		}

		if( false == skillcooltimeInfo.canUse )
		{
			return false;
		}

		// Outside PVP every ready slot passes. In PVP, heal and buff ids also need the leader at
		// 85 percent HP or less.
		if (GameMain.instance.gameSubType != GameSubTypes.PVP)
		{
			return true;
		}

		if (GetSkillType(skillcooltimeInfo.id) != SkillTypes.HealNBuff)
		{
			return true;
		}

		if (CanUseHealNBuffSkill(unit))
		{
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// Replays the stored unit and slot through UseSkill, which returns at once for a null unit or
	/// Max. The flag is cleared either way, while lastUnit stays until OnStartSkill clears it.
	/// </summary>
	public void UseReservedSkill()
	{
		UseSkill(lastUnit, lastSkillIndex);
		reservedLastSkill = false;
	}

	/// <summary>
	/// Resets the stored unit and slot to the values UseSkill ignores.
	/// </summary>
	private void ClearReservedSkill()
	{
		lastUnit = null;
		lastSkillIndex = PrivateSkillIndex.Max;
	}
}
