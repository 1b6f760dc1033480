/*
 * Models one combat character: each stat is a base value plus buff and additional parts, which the
 * cur* properties add up, and Initialize builds the FSM, AI, container, dummy map and child
 * controllers from a UnitInfo. Weapons arrive through an ItemMgr callback that parents them to a
 * hand dummy, while CoroutineEx coroutines wait for m_Weapon to be set. Damage, heals and Mes
 * effects enter through Apply* methods, which in raid battles send a TCP message and may stop
 * there; Accept* methods then change HP locally. Release and Restore take the unit apart, and
 * SimpleInitialize and SimpleRelease are a lighter pair that also unload asset bundles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ev;
using lego;

using UnityEngine;

public class Unit : MonoBehaviour
{
	public bool DebugMessage = false;
	/// <summary>
	/// When true, OnDrawGizmos draws the attack volume built from m_AttackMaterial and the
	/// CharacterController bounds.
	/// </summary>
	public bool DrawAttackBound = false;
	public bool useGravity = false;
	
	[SerializeField]	int m_UnitId = -1;
	[SerializeField]	string m_NickName = string.Empty;
	[SerializeField]	string m_UnitName = string.Empty;
	[SerializeField]	string m_PrefabName = string.Empty;
	/// <summary>
	/// ResetHpState clears this field together with hpObject and flowTime.
	/// </summary>
	GameObject pgbObj = null;
	HpObject hpObject = null;
	int	prevHp = 0;
	int curHp = 0;
	float flowTime = 0.0f;
	float HpUpTime = 0.5f;
	
	bool update_hp = false;
	public bool IsHpUpdate { get { return update_hp; } }

	/// <summary>
	/// Read-only alias for id; both read the same m_UnitId.
	/// </summary>
	public int raidUnitid
	{
		get { return m_UnitId; }
	}
	
	/// <summary>
	/// Raised by the hp, additionalHP and buffHP setters with (previous total HP, current total HP,
	/// current total max HP).
	/// </summary>
	public event EventHandler< ValueChangedEventArgs<int> > hpValueChanged;
	
	/// <summary>
	/// Raised by the targetObj setter before the field changes, carrying the old and new target and
	/// a null third value.
	/// </summary>
	public event EventHandler< ValueChangedEventArgs<GameObject> > targetValueObj;
	
	/// <summary>
	/// When true, raid networking treats this unit as the one this client reports for, and the
	/// attackMaterial setter drives the skill reservation GUI. Release and Restore clear it and
	/// UnitMgr's me target.
	/// </summary>
	public bool isMe = false;
	public int knockBackCount = 0;
	public Striker striker = null;
	public StrikerInfo strikerInfo = null;
	/// <summary>
	/// SimpleInitialize asks UnitMgr for a shadow only while this is null; SimpleRelease restores
	/// the ShadowObject found on it.
	/// </summary>
	public GameObject shadowObjet = null;
	/// <summary>
	/// When true, AcceptDamage skips the HP subtraction and death handling but still consumes buff
	/// HP and spawns the damage object.
	/// </summary>
	public bool unbeatable = false;
	
	/// <summary>
	/// Source data copied in by Initialize; SetAttackMaterial writes attack geometry back into it,
	/// and SetAntiMes changes its anti flags.
	/// </summary>
	[SerializeField]	UnitInfo m_UnitInfo = null;
	
	[SerializeField]	int m_Level = 1;
	[SerializeField]	int m_AdditionalLevel = 0;
	[SerializeField]	int m_BuffLevel = 0;
	/// <summary>
	/// Scratch holder for the old value of whichever HP part a setter is about to change, so the
	/// event can report the old total. It is only written while hpValueChanged has a listener.
	/// </summary>
	SafeInt m_TempHP = new SafeInt(0);
	/// <summary>
	/// Base HP. Damage and heal code writes it as the wanted total minus buff and additional HP, so
	/// that curHP lands on the clamped result.
	/// </summary>
	[SerializeField]	SafeInt m_HP = new SafeInt(0);
	[SerializeField]	SafeInt m_AdditionalHP = new SafeInt(0);
	[SerializeField]	SafeInt m_BuffHP = new SafeInt(0);
	/// <summary>
	/// Base max HP; curMaxHP adds the buff and additional parts and serves as the clamp ceiling for
	/// heals and damage.
	/// </summary>
	[SerializeField]	SafeInt m_MaxHP = new SafeInt(0);
	[SerializeField]	SafeInt m_AdditionalMaxHP = new SafeInt(0);
	[SerializeField]	SafeInt m_BuffMaxHP = new SafeInt(0);
	[SerializeField]	RaceTypes m_RaceType = RaceTypes.HUMAN;
	[SerializeField]	CharacterTypes m_CharacterType = CharacterTypes.NPC;
	[SerializeField]	JobTypes m_JobType = JobTypes.MELEE;
	[SerializeField]	JobSubTypes m_JobSubType = JobSubTypes.WARRIOR;
	[SerializeField]	int m_CharacterPropertyType = 0; // 캐릭터 속성 타입.
	[SerializeField]	NPCTypes m_NPCType = NPCTypes.Normal;
	/// <summary>
	/// BalanceAdjustment scales stats of Ally units only in Infinite and Normal modes, and
	/// AcceptDamage takes aggro only from Enemy attackers.
	/// </summary>
	[SerializeField]	TeamTypes m_TeamType = TeamTypes.Neutrality;
	[SerializeField]	Vector3 m_BornPosition = Vector3.zero;
	[SerializeField]	SafeInt m_AttackPower = new SafeInt(0);
	[SerializeField]	SafeInt m_AdditionalAttackPower = new SafeInt(0);
	[SerializeField]	SafeInt m_BuffAttackPower = new SafeInt(0);
	[SerializeField]	SafeSingle m_DefencePoint = new SafeSingle(0.0f);
	[SerializeField]	SafeSingle m_AdditionalDefencePoint = new SafeSingle(0.0f);
	[SerializeField]	SafeSingle m_BuffDefencePoint = new SafeSingle(0.0f);
	[SerializeField]	int m_CriticalPower = 0;
	[SerializeField]	int m_AdditionalCriticalPower = 0;
	[SerializeField]	int m_BuffCriticalPower = 0;
	/// <summary>
	/// Base walking speed; movingSpeed uses the walking total for Run mode as well as for unlisted
	/// modes.
	/// </summary>
	[SerializeField]	float m_WalkingSpeed = 1.0f;
	[SerializeField]	float m_BuffWalkingSpeed	= 0.0f;
	[SerializeField]	float m_AdditionalWalkingSpeed	= 0.0f;
	[SerializeField]	float m_RunningSpeed = 1.0f;
	[SerializeField]	float m_BuffRunningSpeed = 0.0f;
	[SerializeField]	float m_AdditionalRunningSpeed = 0.0f;
	[SerializeField]	float m_ReturnSpeed = 1.0f;
	[SerializeField]	float m_AdditionalReturnSpeed = 0.0f;
	[SerializeField]	float m_BuffSpeed = 0.0f;
	[SerializeField]	float m_DashSpeed = 1.0f;
	[SerializeField]	float m_BuffDashSpeed = 0.0f;
	[SerializeField]	float m_AdditionalDashSpeed = 0.0f;
	/// <summary>
	/// Used unchanged by movingSpeed in KnockBack mode, with no buff, additional or side-step
	/// factor.
	/// </summary>
	[SerializeField]	float m_KnockBackSpeed = 1.0f;
	[SerializeField]	KnockBackInfo m_KnockBackInfo = null;
	[SerializeField]	float m_WalkingAnimationSpeed = 1.0f;
	[SerializeField]	float m_BuffWalkingAnimationSpeed = 0.0f;
	[SerializeField]	float m_AdditionalWalkingAnimationSpeed = 0.0f;
	[SerializeField]	float m_RunningAnimationSpeed = 1.0f;
	[SerializeField]	float m_BuffRunningAnimationSpeed = 0.0f;
    [SerializeField]	float m_AdditionalRunningAnimationSpeed = 0.0f;
	[SerializeField]	float m_DashAnimationSpeed = 1.0f;
	[SerializeField]	float m_BuffDashAnimationSpeed = 0.0f;
	[SerializeField]	float m_AdditionalDashAnimationSpeed = 0.0f;
	[SerializeField]	float m_ReturnAnimationSpeed = 1.0f;
	[SerializeField]	float m_AdditionalReturnAnimationSpeed = 0.0f;
	[SerializeField]	float m_BuffReturnAnimationSpeed = 0.0f;
	[SerializeField]	float m_BuffAttackSpeed = 0.0f;
	[SerializeField]	float m_AdditionalAttackSpeed = 0.0f;
	[SerializeField]	float m_AttackSpeed = 1.0f;
	[SerializeField]	float m_BuffAttackAnimationSpeed = 0.0f;
	[SerializeField]	float m_AdditionalAttackAnimationSpeed = 0.0f;
	[SerializeField]	float m_AttackAnimationSpeed = 1.0f;
	/// <summary>
	/// Filled by SetAttackMaterial from the unit's attack skill; the attackMaterial setter also
	/// drives the skill reservation GUI before it replaces this value.
	/// </summary>
	[SerializeField]	AttackMaterial m_AttackMaterial = new AttackMaterial();
	[SerializeField]	float m_BuffHPRecovery = 0.0f;
	[SerializeField]	float m_AdditionalHPRecovery = 0.0f;
	[SerializeField]	float m_HPRecovery = 0.0f;
	[SerializeField]	int m_HpRecoverytime = 0;
	[SerializeField]	float m_RotationSpeed = 1.0f;
	[SerializeField]	float m_BuffCriticalRate = 0.0f;
	[SerializeField]	float m_AdditionalCriticalRate = 0.0f;
	[SerializeField]	float m_CriticalRate = 0.0f; // 치명타 확률.
	[SerializeField]	int m_Exp = 0;
	[SerializeField]	int m_AdditionalExp = 0;
	[SerializeField]	int m_BuffExp = 0;
	[SerializeField]	int m_MaxExp = 0;
	[SerializeField]	int m_AdditionalMaxExp = 0;
	[SerializeField]	int m_BuffMaxExp = 0;
	/// <summary>
	/// Enchant skill ids; SetEnchant plays only entries greater than zero, so the -1 defaults and
	/// the zeros left by CopyUnitInfoData's new int[3] are both skipped.
	/// </summary>
	public int[] enchantIds = { -1, -1, -1 };
	/// <summary>
	/// Set from unitInfo.blessId in CopyUnitInfoData and replaced with a looked-up skill id by
	/// ApplyBless.
	/// </summary>
	public int blessSkillId = -1;
	public bool canSwap = true;

	/// <summary>
	/// Multiplier applied in movingSpeed while isSideStep is true; the default 1 leaves speed
	/// unchanged.
	/// </summary>
	[SerializeField]	float m_SideStepReduce = 1.0f; // 수평으로 이동할때의 감속치.
	/// <summary>
	/// -1 means no pooled shadow; Release and Restore return the shadow to UnitMgr and reset it to
	/// -1.
	/// </summary>
	int m_ShadowId = -1;
	[SerializeField]	MovingModes m_MovingMode = MovingModes.Run;
	[SerializeField]	MoveStateTypes m_MoveStateType = MoveStateTypes.None;
	/// <summary>
	/// Marks a pending move that OnCompleteCalculatePath consumes: it switches to the moving action
	/// and sets this back to null.
	/// </summary>
	[SerializeField]	Vector3? m_NextMovePos = null;
	[SerializeField]	int m_ChangeCooltime = 0;
	[SerializeField]	TargetModes m_TargetMode = TargetModes.None;
	/// <summary>
	/// When null, moveDirection falls back to the unit's forward vector.
	/// </summary>
	[SerializeField]	Vector3? m_TargetPos = null;
	[SerializeField]	GameObject m_TargetObj = null;
	
	
	
	/// <summary>
	/// Added by SetDummeis to the dummy_move child and created with isRunning false.
	/// </summary>
	AnimationGuider		m_AnimationGuider = null;
	AnimationController	m_AnimationController = null;
	/// <summary>
	/// Map from DummyTypes to child objects, refilled by SetDummeis; the dummy_projectile entry is
	/// replaced by the weapon's child once the weapon loads.
	/// </summary>
	Dictionary< DummyTypes, GameObject > m_Dummeis = new Dictionary< DummyTypes, GameObject >();
	
	[SerializeField]	FSM m_FSM = null;
	[SerializeField]	AI	m_AI = null;
	[SerializeField]	Ev.ExContainer m_Container = null;
	[SerializeField]	UnitController m_UnitCtrl = null;
	[SerializeField]	ShaderController m_ShaderCtrl = null;
	/// <summary>
	/// Each controller lives on its own child GameObject; the Set*Controller methods destroy an
	/// earlier one before creating a new one.
	/// </summary>
	BuffController		m_BuffCtrl = null;
	MesController		m_MesCtrl = null;
	[SerializeField]	PauseController m_PauseCtrl = null;
	[SerializeField] CharacterController m_CharacterController = null;
	[SerializeField]    PrivateSkillIinfo m_PrivateSkillIinfo = new PrivateSkillIinfo();
	
	[SerializeField]	CollisionFlags m_CollisionFlag = CollisionFlags.Below;
	/// <summary>
	/// -1 means no HP bar object; Release and Restore return it to UnitMgr by this id.
	/// </summary>
	[SerializeField]	int	m_HpObjectId = -1;
	[SerializeField]	bool m_AutoBattle = false;
	[SerializeField]	bool m_AutoSkill = false;
	[SerializeField]	int m_BuffAngryPoint = 0;
	[SerializeField]	int m_AdditionalAngryPoint = 0;
	/// <summary>
	/// AcceptDamage adds one per accepted hit and clamps the base value to 0..3.
	/// </summary>
	[SerializeField]	int m_AngryPoint = 0;
#region Pool Member
	TrailObject			m_TrailObject = null;
	/// <summary>
	/// Scratch fields reused between calls: SetDummeis and both GetDummy overloads overwrite
	/// m_TempDummy, so its value only holds right after one of them.
	/// </summary>
	DummyTypes[] m_TempDummyTypes = null;
	GameObject m_TempDummy = null;
	/// <summary>
	/// Set only by AttachWeapon and returned to ItemMgr by AttachWeapon, DetchWeapon, Release and
	/// Restore; SetProjectileObject and WaitingForLoadWeapon wait until it is non-null.
	/// </summary>
	Weapon m_Weapon = null;
#endregion

	LookTypes m_LookTypes = LookTypes.AUTO;

	float m_DashLastTime = 0.0f;
	float m_DashChangingTime = 0.0f;
	float m_DashAbleTime = 0.0f;

	/// <summary>
	/// Weak reference, so the spawner can go away without this unit holding it.
	/// </summary>
	WeakReferenceEx<Spawner> m_MySpawner = null;
	float				m_ChasingTime = 0.0f;

	/// <summary>
	/// Duration of the solid white shader that AcceptDamage applies to NPCs on each hit.
	/// </summary>
	public static float whiteShaderTime = 0.02f;
	
	
	public int id
	{
		set { m_UnitId = value; }
		get { return m_UnitId; }
	}
	
	public UnitInfo unitInfo
	{
		get { return m_UnitInfo; }
	}
	
	/// <summary>
	/// A new Status wrapping this unit on every read.
	/// </summary>
	public Status status { get { return new Status(this); } }
	
	public string nickName
	{
		get { return m_NickName; }
		set { m_NickName = value; }
	}

	public string unitName
	{
		get { return m_UnitName; }
		set { m_UnitName = value; }
	}
	
	public string prefabName
	{
		get { return m_PrefabName; }
		set { m_PrefabName = value; }
	}
	
	public int level
	{
		get { return m_Level; }
		set { m_Level = value; }
	}
	
	/// <summary>
	/// Sum of base, buff and additional level; for example 10 + 2 + 1 gives 13.
	/// </summary>
	public int curLevel { get { return m_Level + m_BuffLevel + m_AdditionalLevel; } }
	
	public int additionalLevel
	{
		get { return m_AdditionalLevel; }
		set { m_AdditionalLevel = value; }
	}
	
	public int buffLevel
	{
		get { return m_BuffLevel; }
		set { m_BuffLevel = value; }
	}
	
	public int hp { 
		// Stores the base HP. With a listener, the old base is kept in m_TempHP first, so the old
		// total is old base + buff + additional. Example: base 100, buff 20, additional 30 and hp
		// = 80 reports old 150 and new 130.
		set {
			if( null != hpValueChanged ) {
				m_TempHP.Set( m_HP.Get() );
			}
			m_HP.Set( value ); 
			if( null != hpValueChanged ) {
				hpValueChanged(
				this,
				new ValueChangedEventArgs<int>(
				m_TempHP.Get() + m_BuffHP.Get() + m_AdditionalHP.Get(),
				curHP, curMaxHP)
				);
			}
		}
		get {
			return m_HP.Get();
		}
	}
	
	public int curHP
	{ 
		get { return m_HP.Get() + m_BuffHP.Get() + m_AdditionalHP.Get(); }
	}
	
	/// <summary>
	/// Same pattern as hp, but the old additional value replaces it in the reported old total;
	/// CopyUnitInfoData, ApplyPassive and ReleasePassive all raise the event through this setter.
	/// </summary>
	public int additionalHP
	{
		set {
			if( null != hpValueChanged ) {
				m_TempHP.Set( m_AdditionalHP.Get() );
			}
			m_AdditionalHP.Set( value ); 
			if( null != hpValueChanged ) {
				hpValueChanged(
				this,
				new ValueChangedEventArgs<int>(
				m_HP.Get() + m_BuffHP.Get() + m_TempHP.Get(),
				curHP, curMaxHP)
				);
			}
		}
		get { return m_AdditionalHP.Get(); }
	}
	
	public int buffHP
	{ 
		// Same pattern as hp for the buff part; AcceptDamage lowers it first when a hit lands, so
		// buff HP absorbs damage before base HP.
		set {
			if( null != hpValueChanged ) {
				m_TempHP.Set( m_BuffHP.Get() );
			}
			m_BuffHP.Set( value ); 
			if( null != hpValueChanged ) {
				hpValueChanged(
				this,
				new ValueChangedEventArgs<int>(
				m_HP.Get() + m_TempHP.Get() + m_AdditionalHP.Get(),
				curHP, curMaxHP)
				);
			}
		}
		get { return m_BuffHP.Get(); }
	}
	
	public int maxHP
	{
		set { m_MaxHP.Set(value); }
		get { return m_MaxHP.Get(); }
	}

	public int curMaxHP
	{
		get
		{
			DebugFileLogger.LogWarning("test==========================");
			DebugFileLogger.LogWarning(m_MaxHP.Get().ToString());
			DebugFileLogger.LogWarning(m_BuffMaxHP.Get().ToString());
			DebugFileLogger.LogWarning(m_AdditionalMaxHP.Get().ToString());
			DebugFileLogger.LogWarning("test==========================");

			// Total ceiling that ApplyHeal and AcceptDamage clamp HP against.
			return m_MaxHP.Get() + m_BuffMaxHP.Get() + m_AdditionalMaxHP.Get();
		}
	}
	
	public int additionalMaxHP
	{
		set { m_AdditionalMaxHP.Set(value); }
		get { return m_AdditionalMaxHP.Get(); }
	}
	
	public int buffMaxHP
	{
		set { m_BuffMaxHP.Set(value); }
		get { return m_BuffMaxHP.Get(); }
	}
	
	public RaceTypes raceType
	{
		set { m_RaceType = value; }
		get { return m_RaceType; }
	}
	
	public CharacterTypes characterType
	{
		set { m_CharacterType = value; }
		get { return m_CharacterType; }
	}
	
	public JobTypes jobType
	{
		get { return m_JobType; }
		set { m_JobType = value; }
	}
	
	public JobSubTypes jobSubType
	{
		get { return m_JobSubType; }
		set { m_JobSubType = value; }
	}
	
	public int characterPropertyType
	{
		get { return m_CharacterPropertyType; }
		set { m_CharacterPropertyType = value; }
	}
	
	public NPCTypes npcType
	{
		set { m_NPCType = value; }
		get { return m_NPCType; }
	}
	
	public TeamTypes teamType
	{
		set { m_TeamType = value; }
		get { return m_TeamType; }
	}
	
	public Vector3 bornPosition
	{
		set { m_BornPosition = value; }
		get { return m_BornPosition; }
	}
	
	public int attackPower
	{
		set { m_AttackPower.Set( value ); }
		get { return m_AttackPower.Get(); }
	}
	
	public int curAttackPower
	{
		get { return m_AttackPower.Get() + m_BuffAttackPower.Get() + m_AdditionalAttackPower.Get(); }
	}
	
	public int additionalAttackPower
	{
		set { m_AdditionalAttackPower.Set( value ); }
		get { return m_AdditionalAttackPower.Get(); }
	}
	
	public int buffAttackPower
	{
		set { m_BuffAttackPower.Set( value ); }
		get { return m_BuffAttackPower.Get(); }
	}
	
	public float defencePoint
	{
		set { m_DefencePoint.Set( value ); }
		get { return m_DefencePoint.Get(); }
	}
	
	public float curDefencePoint
	{
		get { return m_DefencePoint.Get() + m_BuffDefencePoint.Get() + m_AdditionalDefencePoint.Get(); }
	}
	
	public float additionalDefencePoint
	{
		set { m_AdditionalDefencePoint.Set( value ); }
		get { return m_AdditionalDefencePoint.Get(); }
	}
	
	public float buffDefencePoint
	{
		set { m_BuffDefencePoint.Set( value ); }
		get { return m_BuffDefencePoint.Get(); }
	}
	
	public int criticalPower
	{
		set { m_CriticalPower = value; }
		get { return m_CriticalPower; }
	}
	
	public int curCriticalPower
	{
		get { return m_CriticalPower + m_BuffCriticalPower + m_AdditionalCriticalPower; }
	}
	
	public int additionalCriticalPower
	{
		set { m_AdditionalCriticalPower = value; }
		get { return m_AdditionalCriticalPower; }
	}
	
	public int buffCriticalPower
	{
		set { m_BuffCriticalPower = value; }
		get { return m_BuffCriticalPower; }
	}
	
	public float buffWalkingSpeed
	{
		set { m_BuffWalkingSpeed = value; }
		get { return m_BuffWalkingSpeed; }
	}

	public float additionalWalkingSpeed
	{
		set { m_AdditionalWalkingSpeed = value; }
		get { return m_AdditionalWalkingSpeed; }
	}

	public float walkingSpeed
	{
		set { m_WalkingSpeed = value; }
		get { return m_WalkingSpeed; }
	}

	public float curWalkingSpeed
	{
		// The sum is clamped at zero, so a debuff larger than base plus additional stops the unit
		// rather than giving a negative speed; for example 1 + 0 - 1.5 gives 0.
		get {
			float retVal = m_WalkingSpeed + m_AdditionalWalkingSpeed + m_BuffWalkingSpeed;
			return retVal < 0.0f ? 0.0f : retVal;
		}
	}
	
	public float buffRunningSpeed
	{
		set { m_BuffRunningSpeed = value; }
		get { return m_BuffRunningSpeed; }
	}
	
	public float additionalRunningSpeed
	{
		set { m_AdditionalRunningSpeed = value; }
		get { return m_AdditionalRunningSpeed; }
	}
	
	public float runningSpeed
	{
		set { m_RunningSpeed = value; }
		get { return m_RunningSpeed; }
	}

	public float curRunningSpeed
	{
		get {
			return m_RunningSpeed + m_AdditionalRunningSpeed + m_BuffRunningSpeed;
		}
	}
	
	public float returnSpeed
	{
		set { m_ReturnSpeed = value; }
		get { return m_ReturnSpeed; }
	}
	
	public float additionalReturnSpeed
	{
		set { m_AdditionalReturnSpeed = value; }
		get { return m_AdditionalReturnSpeed; }
	}
	
	/// <summary>
	/// Backed by m_BuffSpeed, which curReturnSpeed adds to the base and additional return speeds.
	/// </summary>
	public float buffReturnSpeed
	{
		set { m_BuffSpeed = value; }
		get { return m_BuffSpeed; }
	}
	
	public float curReturnSpeed
	{
		get { return m_ReturnSpeed + m_BuffSpeed + m_AdditionalReturnSpeed; }
	}
	
	public float buffDashSpeed
	{
		set { m_BuffDashSpeed = value; }
		get { return m_BuffDashSpeed; }
	}
	
	public float additionalDashSpeed
	{
		set { m_AdditionalDashSpeed = value; }
		get { return m_AdditionalDashSpeed; }
	}
	
	public float dashSpeed
	{
		set { m_DashSpeed = value; }
		get { return m_DashSpeed; }
	}

	public float curDashSpeed
	{
		get {
			// Same zero clamp as curWalkingSpeed; for example 2 + 0.5 - 3 gives 0.
			float retVal = m_DashSpeed + m_AdditionalDashSpeed + m_BuffDashSpeed;
			return retVal < 0.0f ? 0.0f : retVal;
		}
	}
	
	public float knockbackSpeed
	{
		get { return m_KnockBackSpeed; }
		set { m_KnockBackSpeed = value; }
	}
	
	public KnockBackInfo knockbackInfo
	{
		get { return m_KnockBackInfo; }
		set { m_KnockBackInfo = value; }
	}
	
	public float buffWalkingAnimationSpeed
	{
		set { m_BuffWalkingAnimationSpeed = value; }
		get { return m_BuffWalkingAnimationSpeed; }
	}

	public float additionalWalkingAnimationSpeed
	{
		set { m_AdditionalWalkingAnimationSpeed = value; }
		get { return m_AdditionalWalkingAnimationSpeed; }
	}

	public float walkingAnimationSpeed
	{
		set { m_WalkingAnimationSpeed = value; }
		get { return m_WalkingAnimationSpeed; }
	}

	public float curWalkingAnimationSpeed
	{
		get { return m_WalkingAnimationSpeed + m_AdditionalWalkingAnimationSpeed + m_BuffWalkingAnimationSpeed; }
	}
	
	public float buffRunningAnimationSpeed
	{
		set { m_BuffRunningAnimationSpeed = value; }
		get { return m_BuffRunningAnimationSpeed; }
	}
	
	public float additionalRunningAnimationSpeed
	{
		set { m_AdditionalRunningAnimationSpeed = value; }
		get { return m_AdditionalRunningAnimationSpeed; }
	}
	
	public float runningAnimationSpeed
	{
		set { m_RunningAnimationSpeed = value; }
		get { return m_RunningAnimationSpeed; }
	}

	public float curRunningAnimationSpeed
	{
		get {
			// Clamped at zero, like the walking and dash speed totals.
			float retVal = m_RunningAnimationSpeed + m_AdditionalRunningAnimationSpeed + m_BuffRunningAnimationSpeed;
			return retVal < 0.0f ? 0.0f : retVal;
		}
	}
	
	public float buffDashAnimationSpeed
	{
		set { m_BuffDashAnimationSpeed = value; }
		get { return m_BuffDashAnimationSpeed; }
	}
	
	public float additionalDashAnimationSpeed
	{
		set { m_AdditionalDashAnimationSpeed = value; }
		get { return m_AdditionalDashAnimationSpeed; }
	}
	
	public float dashAnimationSpeed
	{
		set { m_DashAnimationSpeed = value; }
		get { return m_DashAnimationSpeed; }
	}

	public float curDashAnimationSpeed
	{
		get { return m_DashAnimationSpeed + m_AdditionalDashAnimationSpeed + m_BuffDashAnimationSpeed; }
	}
	
	public float returnAnimationSpeed
	{
		set { m_ReturnAnimationSpeed = value; }
		get { return m_ReturnAnimationSpeed; }
	}
	
	public float curReturnAnimationSpeed
	{
		get {
			float retVal = m_ReturnAnimationSpeed + m_BuffReturnAnimationSpeed + m_AdditionalReturnAnimationSpeed;
			return retVal < 0.0f ? 0.0f : retVal;
		}
	}
	
	public float additionalReturnAnimationSpeed
	{
		set { m_AdditionalReturnAnimationSpeed = value; }
		get { return m_AdditionalReturnAnimationSpeed; }
	}
	
	public float buffReturnAnimationSpeed
	{
		set { m_BuffReturnAnimationSpeed = value; }
		get { return m_BuffReturnAnimationSpeed; }
	}
	
	public float buffAttackSpeed
	{
		set { m_BuffAttackSpeed = value; }
		get { return m_BuffAttackSpeed; }
	}
	
	public float additionalAttackSpeed
	{
		set { m_AdditionalAttackSpeed = value; }
		get { return m_AdditionalAttackSpeed; }
	}
	
	public float attackSpeed
	{
		set { m_AttackSpeed = value; }
		get { return m_AttackSpeed; }
	}

	public float curAttackSpeed
	{
		get { return m_AttackSpeed + m_AdditionalAttackSpeed + m_BuffAttackSpeed; }
	}
	
	public float buffAttackAnimationSpeed
	{
		set { m_BuffAttackAnimationSpeed = value; }
		get { return m_BuffAttackAnimationSpeed; }
	}
	
	public float additionalAttackAnimationSpeed
	{
		set { m_AdditionalAttackAnimationSpeed = value; }
		get { return m_AdditionalAttackAnimationSpeed; }
	}
	
	public float attackAnimationSpeed
	{
		set { m_AttackAnimationSpeed = value; }
		get { return m_AttackAnimationSpeed; }
	}
	
	public float curAttackAnimationSpeed
	{
		get {
			// Clamped at zero, like the other animation speed totals.
			float retVal = m_AttackAnimationSpeed + m_AdditionalAttackAnimationSpeed + m_BuffAttackAnimationSpeed;
			return retVal < 0.0f ? 0.0f : retVal;
		}
	}
	
	public float buffHPRecovery
	{
		set { m_BuffHPRecovery = value; }
		get { return m_BuffHPRecovery; }
	}
	
	public float additionalHPRecovery
	{
		set { m_AdditionalHPRecovery = value; }
		get { return m_AdditionalHPRecovery; }
	}
	
	public float hpRecovery
	{
		set { m_HPRecovery = value; }
		get { return m_HPRecovery; }
	}
	
	public float curHPRecovery { get { return m_HPRecovery + m_AdditionalHPRecovery + m_BuffHPRecovery; } }
	
	public int hpRecoverytime
	{
		set { m_HpRecoverytime = value; }
		get { return m_HpRecoverytime; }
	}
	
	public float buffCriticalRate
	{
		set { m_BuffCriticalRate = value; }
		get { return m_BuffCriticalRate; }
	}
	
	public float additionalCriticalRate
	{
		set { m_AdditionalCriticalRate = value; }
		get { return m_AdditionalCriticalRate; }
	}
	
	public float criticalRate
	{
		set { m_CriticalRate = value; }
		get { return m_CriticalRate; }
	}
	
	public float curCriticalRate
	{
		get { return m_CriticalRate + m_AdditionalCriticalRate + m_BuffCriticalRate; }
	}

	public AttackMaterial attackMaterial
	{
		// Before storing the value, and only for the player-type unit marked isMe while the ingame
		// GUI is current, it updates the skill reservation marks for each group index from Skill1
		// up to 5. The mark is on only for SkillMgr's current group, and only when the new
		// material is of type Skill or Striker.
		set
		{
			// The as cast gives null when the current UI root is not a GUIingame, which skips the
			// GUI update.
			GUIingame mGUI = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
			if (mGUI != null && isMe)
			{
				if (characterType == CharacterTypes.Player)
				{
					for(int i = (int)SkillGroupIndex.Skill1; i <= 5; i++)
					{
						SkillGroupIndex j = (SkillGroupIndex)i;
						if(j == SkillMgr.instance.skillGroupIndex)
						{
							if(value.attackMaterialType == AttackMaterialTypes.Skill || value.attackMaterialType == AttackMaterialTypes.Striker)
							{
								mGUI.OnOffSkillReservation(j, true);
							}
							else
							{
								mGUI.OnOffSkillReservation(j, false);
							}
						}
						else
						{
							mGUI.OnOffSkillReservation(j, false);
						}
					}
					
				}
			}
			// Assigned in every case, whether or not the GUI was updated.
			m_AttackMaterial = value;
		}
		get { return m_AttackMaterial; }
	}
	
	public int exp
	{
		set { m_Exp = value; }
		get { return m_Exp; }
	}
	
	/// <summary>
	/// Sum of base, buff and additional experience; curMaxExp below follows the same rule.
	/// </summary>
	public int curExp { get { return m_Exp + m_BuffExp + m_AdditionalExp; } }
	
	public int additionalExp
	{
		set { m_AdditionalExp = value; }
		get { return m_AdditionalExp; }
	}
	
	public int buffExp
	{
		set { m_BuffExp = value; }
		get { return m_BuffExp; }
	}
	
	public int maxEx
	{
		set { m_MaxExp = value; }
		get { return m_MaxExp; }
	}
	
	public int curMaxExp { get { return m_MaxExp + m_BuffMaxExp + m_AdditionalMaxExp; } }
	
	public int additionalMaxExp
	{
		set { m_AdditionalMaxExp = value; }
		get { return m_AdditionalMaxExp; }
	}
	
	public int buffMaxExp
	{
		set { m_BuffMaxExp = value; }
		get { return m_BuffMaxExp; }
	}
	
	public Vector3 moveDirection
	{
		// Normalized direction from the unit to targetPos. If the target equals the current
		// position, Unity's normalized gives a zero vector.
		get {
			if (null == m_TargetPos) {
				return transform.forward;
			}
			return ( (Vector3)m_TargetPos - transform.position ).normalized;
		}
	}
	
	public bool isSideStep
	{
		// Exact float comparison: true only when the direction is exactly perpendicular to forward
		// or is zero. For example, forward (0,0,1) and direction (1,0,0) give dot 0, while a
		// 45-degree direction gives about 0.707 and is not a side step.
		get { return 0.0f == Vector3.Dot( moveDirection, transform.forward ); }
	}

	public float sideStepReduce
	{
		set { m_SideStepReduce = value; }
		get { return m_SideStepReduce; }
	}

	public MovingModes movingMode
	{
		set { m_MovingMode = value; }
		get { return m_MovingMode; }
	}

	[SerializeField]
	public float movingSpeed
	{
		// Run and any unlisted mode use curWalkingSpeed, Dash uses curDashSpeed and Return uses
		// curReturnSpeed, each scaled by m_SideStepReduce on a side step. For example walking 4
		// with reduce 0.5 gives 2; KnockBack returns m_KnockBackSpeed unchanged.
		get {
			if( movingMode == MovingModes.Run ) {
				return curWalkingSpeed * ( isSideStep ? m_SideStepReduce : 1.0f );
			}
			else if( movingMode == MovingModes.Dash ) {
				return curDashSpeed * ( isSideStep ? m_SideStepReduce : 1.0f );
			}
			else if( movingMode == MovingModes.KnockBack ) {
				return m_KnockBackSpeed;
			}
			else if( movingMode == MovingModes.Return ) {
				return curReturnSpeed * ( isSideStep ? m_SideStepReduce : 1.0f );
			}
			return curWalkingSpeed * ( isSideStep ? m_SideStepReduce : 1.0f );
		}
	}
	
	[SerializeField]
	public float movingAnimationSpeed
	{
		// Run maps to curRunningAnimationSpeed, Dash to curDashAnimationSpeed and Return to the
		// base returnAnimationSpeed; any other mode, KnockBack included, uses
		// curWalkingAnimationSpeed.
		get {
			if( movingMode == MovingModes.Run ) {
				return curRunningAnimationSpeed;
			} 
			else if( movingMode == MovingModes.Dash ) {
				return curDashAnimationSpeed;
			}
			else if( movingMode == MovingModes.Return ) {
				return returnAnimationSpeed;
			}
			return curWalkingAnimationSpeed;
		}
	}

	public MoveStateTypes moveStateType
	{
		set { m_MoveStateType = value; }
		get { return m_MoveStateType; }
	}

	public Vector3? nextMovePos
	{
		set { m_NextMovePos = value; }
		get { return m_NextMovePos; }
	}

	public int changeCooltime
	{
		set { m_ChangeCooltime = value; }
		get { return m_ChangeCooltime; }
	}

	public TargetModes targetMode
	{
		set { m_TargetMode = value; }
		get { return m_TargetMode; }
	}

	public float rotationSpeed
	{
		set { m_RotationSpeed = value; }
		get { return m_RotationSpeed; }
	}

	public Vector3? targetPos
	{
		set { m_TargetPos = value; }
		get { return m_TargetPos; }
	}

	public GameObject targetObj
	{
		set
		{ 
			if( null != targetValueObj ) {
				targetValueObj(
				this,
				new ValueChangedEventArgs<GameObject>(
				m_TargetObj,
				value,
				null)
				);
			}
			m_TargetObj = value;
		}
		get { return m_TargetObj; }
	}

	public AnimationGuider animationGuider { get { return m_AnimationGuider; } }

	public AnimationController animationController { get { return m_AnimationController; } }

	public int shadowid { get { return m_ShadowId; } set { m_ShadowId = value; } }

	public FSM fsm { get { return m_FSM; } }

	public AI ai { get { return m_AI; } }

	public ExContainer container { get { return m_Container; } }

	public bool ready
	{
		// False until an FSM is assigned and reports ready; WaitingForLoadAnimationClips polls
		// fsm.ready in the same way.
		get { return null != m_FSM && m_FSM.ready; }
	}

	public UnitController unitCtrl
	{
		get { return m_UnitCtrl; }
	}

	public ShaderController shaderContrl { get { return m_ShaderCtrl; } }

	public BuffController buffCtrl { get { return m_BuffCtrl; } }

	public MesController mesCtrl { get { return m_MesCtrl; } }

	public PauseController pauseCtrl { get { return m_PauseCtrl; } }

	public CollisionFlags collisionFlag
	{
		set { m_CollisionFlag = value; }
		get { return m_CollisionFlag; }
	}

	public CharacterController characterController { get { return m_CharacterController; } }

	public bool autoBattle
	{
		set { m_AutoBattle = value; }
		get { return m_AutoBattle; }
	}

	public bool autoSkill
	{
		set { m_AutoSkill = value; }
		get { return m_AutoSkill; }
	}

	public int buffAngryPoint
	{
		set { m_BuffAngryPoint = value; }
		get { return m_BuffAngryPoint; }
	}

	public int additionalAngryPoint
	{
		set { m_AdditionalAngryPoint = value; }
		get { return m_AdditionalAngryPoint; }
	}

	public int angryPoint
	{
		set { m_AngryPoint = value; }
		get { return m_AngryPoint; }
	}

	public int curAngryPoint
	{
		get { return m_AngryPoint + m_AdditionalAngryPoint + m_BuffAngryPoint; }
	}

	public PrivateSkillIinfo privateSkillIinfo
	{
		set { m_PrivateSkillIinfo = value; }
		get { return m_PrivateSkillIinfo; }
	}

	public int hpObjectId
	{
		set { m_HpObjectId = value; }
		get { return m_HpObjectId; }
	}

	public TrailObject trailObject
	{
		set { m_TrailObject = value; }
		get { return m_TrailObject; }
	}

	public Weapon weapon { get { return m_Weapon; } }

	public LookTypes lookTypes { get { return m_LookTypes; } set { m_LookTypes = value; } }

	public float dashLastTime
	{
		set { m_DashLastTime = value; }
		get { return m_DashLastTime; }
	}

	public float dashChangingTime
	{
		set { m_DashChangingTime = value; }
		get { return m_DashChangingTime; }
	}

	public float dashAbleTime
	{
		set { m_DashAbleTime = value; }
		get { return m_DashAbleTime; }
	}

	public WeakReferenceEx<Spawner> mySpawner
	{
		set { m_MySpawner = value; }
		get { return m_MySpawner; }
	}

	public float chasingTime
	{
		set { m_ChasingTime = value; }
		get { return m_ChasingTime; }
	}

	public bool readyBattle
	{
		// False unless the FSM and its current state exist and that state is BattleState or
		// ApearState; only then does the state's own readyBattle flag decide.
		get {
			if (fsm == null)
			{
				return false;
			}
			if (fsm.currentState == null)
			{
				return false;
			}
			if (fsm.currentState.stateType != FSMStateTypes.BattleState && fsm.currentState.stateType != FSMStateTypes.ApearState)
			{
				return false;
			}

			return fsm.currentState.readyBattle;

		}
	}

	
	
	/// <summary>
	/// Copies the five base animation speeds from the info; CopyUnitInfoData later overwrites
	/// dashAnimationSpeed with a value derived from dashSpeed.
	/// </summary>
	void SetAnimationSpeed(UnitInfo info)
	{
		m_WalkingAnimationSpeed		= info.walkingAnimationSpeed;
		m_RunningAnimationSpeed		= info.runAnimationSpeed;
		m_DashAnimationSpeed		= info.dashAnimationSpeed;
		m_AttackAnimationSpeed		= info.attackAnimationSpeed;
		m_ReturnAnimationSpeed		= info.returnAnimationSpeed;
	}
	
	public void Initialize( UnitInfo info )
	{
		// Setup steps run in a fixed order; the early returns on a missing FSM or container leave
		// the unit only partly built, with no controllers or weapon.
		if( null == info ) {
			DebugFileLogger.LogError("info == null" );
			return;
		}

		// teamType must already be set before this call, because CopyUnitInfoData runs
		// BalanceAdjustment, which picks scale factors by team.
		m_UnitInfo = info;

		SetAnimationSpeed(info);
		
		// Player units use charFsmId, NPCs use npcFsmId, and any other character type falls back
		// to charFsmId.
		m_FSM = FSMMgr.instance.GetFSM(
			m_UnitInfo.characterType == CharacterTypes.Player ? 
			m_UnitInfo.charFsmId : m_UnitInfo.characterType == CharacterTypes.NPC ? 
			m_UnitInfo.npcFsmId : m_UnitInfo.charFsmId
			);
		if( null == m_FSM ) {
			DebugFileLogger.LogError("null == m_FSM" );
			return;
		}
		
		m_FSM.Initialize( this );
		
		// With no AIMgr the unit runs without AI; a missing AI only logs an error and setup
		// continues.
		if( null != AIMgr.instance ) {
			m_AI = AIMgr.instance.GetAI(
				m_UnitInfo.characterType == CharacterTypes.NPC ? 
				m_UnitInfo.npcAIId : m_UnitInfo.charAIId
				);
			if( null == m_AI ) {
				DebugFileLogger.LogError("m_AI == null" );
			}
			else
			{
				m_AI.Initialize(this);
			}
		}
		
		// Each call adds a new ExContainer component; Release and Restore release and destroy it.
		m_Container = gameObject.AddComponent< Ev.ExContainer >();
		if( null == m_Container ) {
			DebugFileLogger.LogError( "m_Container == null" );
			return;
		}
		
		m_Container.Initialize( this );
		
		m_AnimationController = gameObject.AddComponent< AnimationController >();
		

		// Dummies must be collected before SetWeaponObject, because weapon and trail placement
		// look up the hand and trail dummies in m_Dummeis.
		SetDummeis();
		
		// 유닛정보 데이터를 복사.
		CopyUnitInfoData();
		// Writes m_AttackMaterial directly, so the GUI logic in the attackMaterial setter does not
		// run here.
		SetAttackMaterial();
		
		// Only fetches a CharacterController already on the GameObject; nothing is added when it
		// is missing.
		SetCharacterController();
		
		// 유닛 컨트롤러를 생성한다.
		SetUnitController();
		
		// 버프 컨트롤러를 생성한다.
		SetBuffController();
		
		// 상태이상 컨트롤러를 생성한다.
		SetMesController();
		
		// 포즈 Ctrl
		SetPauseController();
		
		// 셰이더 컨트롤러를 생성한다.
		SetShaderController();
		
		SetPrivateSkillInfo();
		
		/// 무기 오브젝트를 붙인다.
		SetWeaponObject();
		
		// Started by method name; the coroutine waits until the FSM is ready and then builds the
		// blending damage clip on the legacy Animation component.
		CoroutineEx.StartCoroutineEx( this, "WaitingForLoadAnimationClips" );
	}
	
	
	
	public void OnLoadCompleteEffect(Effect effect, bool unitEffectEnabled)
	{
		// A loaded effect is hidden on low quality or when unit effects are disabled, but it is
		// still stored, so list positions follow the order in which loads complete.
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}
		if (GameMain.instance.currentSettingOptions.qualityLevel == QualityLevels.low)
		{
			effect.Hide();
		}
		
		if (unitEffectEnabled == false)
		{
			effect.Hide();
		}

		m_UnitEffects.Add(effect);
	}
	
	public void ShowUnitEffect(UnitEffectLength effectIndex)
	{
		// Indexed by the enum value cast to int; only null entries are checked, so an index at or
		// past the list count throws.
		if (m_UnitEffects[(int)effectIndex] == null)
		{
			DebugFileLogger.LogError("m_UnitEffects[(int)effectIndex] == null");
			return;
		}
		m_UnitEffects[(int)effectIndex].Show();
	}
	
	public void HideUnitEffect(UnitEffectLength effectIndex)
	{
		if (m_UnitEffects[(int)effectIndex] == null)
		{
			DebugFileLogger.LogError("m_UnitEffects[(int)effectIndex] == null");
			return;
		}
		m_UnitEffects[(int)effectIndex].Hide();
	}
	
	public void ShowAllUnitEffects()
	{
		// Applies to every stored effect, including those hidden when they loaded.
		m_UnitEffects.Each(x => x.Show());
	}
	
	public void HideAllUnitEffects()
	{
		m_UnitEffects.Each(x => x.Hide());
	}
	
	public List<Effect> m_UnitEffects = new List<Effect>();

	public void UnitEffectRelease()
	{
		if (m_UnitEffects != null)
		{
			// Each non-null effect gets Restore, then the list is emptied, so calling this twice
			// does nothing more.
			m_UnitEffects.Each(x =>
			{
				if (x != null)
				{
					x.Restore();
				}
			});

			m_UnitEffects.Clear();
		}
	}

	public void SetEnchant()
	{
		if (enchantIds == null)
		{
			return;
		}
		// Ids of 0 or below are skipped, covering both -1 defaults and unfilled zero slots.
		enchantIds.Each(x =>
		{
			if (x > 0)
			{
				UpdateEnchant(x);
			}
		});
	}

	/// <summary>
	/// Takes the skill from SkillMgr, parents it under the unit, initializes it with this unit and
	/// plays it with an empty name; ids of 0 or less and unknown skills are ignored.
	/// </summary>
	public void UpdateEnchant(int skillId)
	{
		if (skillId <= 0)
		{
			return;
		}
		Skill skillData = SkillMgr.instance.GetSkill(skillId);
		if (skillData == null)
		{
			return;
		}
		skillData.transform.parent = transform;
		skillData.Initialize(this);
		skillData.Play(string.Empty);
	}

	public void ApplyBless(int blessId)
	{
		// FirstOrDefault yields 0 when no bless_info row matches, and UpdateEnchant ignores 0, but
		// blessSkillId is still overwritten with it.
		blessSkillId = (from x in GameMain.instance.gameData.bless_info where x.bless_id == blessId select x.skill).FirstOrDefault();
		UpdateEnchant(blessSkillId);
	}

	public MesInfo.Mes mesInfo = new MesInfo.Mes();
	/// <summary>
	/// AcceptDamage sets this false when total HP reaches 0; Apply and Accept methods then ignore
	/// the unit.
	/// </summary>
	public bool  isAlive = true;
	/// <summary>
	/// DisableCanTarget clears this for a while; damage and Mes effects are refused while it is
	/// false.
	/// </summary>
	public bool canTarget = true;
	public int[] partyIds = new int[3];
	/// <summary>
	/// Holds the exact amounts added by ApplyPassive so ReleasePassive can subtract the same
	/// values.
	/// </summary>
	public PassiveInfo	currentPassiveInfo = new PassiveInfo();
	
	void SetPrivateSkillInfo()
	{
		// Skill ids of 0 are skipped here and -1 in SetSkillInfo; skillNormal4 and skillNormal5
		// fill the two special skill slots.
		if( null == m_UnitInfo ) {
			DebugFileLogger.LogError("m_UnitInfo == null" );
			return;
		}
		
		if (0 != m_UnitInfo.skillNormal1) {
			SetSkillInfo( PrivateSkillIndex.Skill1, m_UnitInfo.skillNormal1 );
		}
		
		if (0 != m_UnitInfo.skillNormal2) {
			SetSkillInfo( PrivateSkillIndex.Skill2, m_UnitInfo.skillNormal2 );
		}
		
		if (0 != m_UnitInfo.skillNormal3) {
			SetSkillInfo( PrivateSkillIndex.Skill3, m_UnitInfo.skillNormal3 );
		}
		
		if (0 != m_UnitInfo.skillNormal4) {
			SetSkillInfo( PrivateSkillIndex.SpecialSkill1, m_UnitInfo.skillNormal4 );
		}
		
		if (0 != m_UnitInfo.skillNormal5) {
			SetSkillInfo( PrivateSkillIndex.SpecialSkill2, m_UnitInfo.skillNormal5 );
		}
		
		if (0 != m_UnitInfo.skillPassive) {
			SetSkillInfo( PrivateSkillIndex.PassiveSkill, m_UnitInfo.skillPassive );
		}
		
		if (0 != m_UnitInfo.skillStriker) {
			SetSkillInfo( PrivateSkillIndex.StrikerSkill, m_UnitInfo.skillStriker );
		}
		
		if (0 != m_UnitInfo.skillTeam) {
			SetSkillInfo( PrivateSkillIndex.TeamSkill, m_UnitInfo.skillTeam );
		}
	}
	
	void SetSkillInfo( PrivateSkillIndex index, int skillId )
	{
		if ( skillId == -1 ) {
			return;
		}
		// When the skill is not found the slot stays null and its cooldown entry is left as it
		// was.
		m_PrivateSkillIinfo.skillInfo[(int)index] = SkillMgr.instance.GetSkillInfo(skillId);
		if( null == m_PrivateSkillIinfo.skillInfo[(int)index] ) {
			DebugFileLogger.LogError(string.Format("Not Found SkillInfo [{0}]", index) );
			return;
		}
		// A fresh cooldown record carries the skill's base cooldown and the id it came from.
		m_PrivateSkillIinfo.coolTimeInfo[(int)index] = new SkillCooltimeInfo();
		m_PrivateSkillIinfo.coolTimeInfo[(int)index].coolTime = m_PrivateSkillIinfo.skillInfo[(int)index].coolTime;
		m_PrivateSkillIinfo.coolTimeInfo[(int)index].id = skillId;
	}

	
	public void BalanceAdjustment()
	{
		// PVP scales attack power for both teams, Infinite and Normal scale it only for Ally
		// units, and other modes use the raw value. For example a factor of 1.5 on 200 gives 300,
		// and the int cast drops any fraction.
		if (GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			attackPower = (int)((float)GameMain.instance.PvpData.apFacteor * (float)m_UnitInfo.attackPower );

		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
		{
			if(teamType == TeamTypes.Ally)
				attackPower = (int)((float)GameMain.instance.InfinityData.apFacteor * (float)m_UnitInfo.attackPower );
			else
				attackPower = m_UnitInfo.attackPower;
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Normal)
		{
			if (teamType == TeamTypes.Ally)
				attackPower = (int)((float)GameMain.instance.normalData.apFacteor * (float)m_UnitInfo.attackPower);
			else
				attackPower = m_UnitInfo.attackPower;
		}
		else
		{
			attackPower = m_UnitInfo.attackPower;
		}

		if (GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			// The product is cast to int before being stored as a float, so a factor of 1.5 on 33
			// gives 49, not 49.5.
			defencePoint = (int)((float)GameMain.instance.PvpData.dpFacteor * (float)m_UnitInfo.defencePoint);
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
		{
			if (teamType == TeamTypes.Ally)
				defencePoint = (int)((float)GameMain.instance.InfinityData.dpFacteor * (float)m_UnitInfo.defencePoint);
			else
				defencePoint = m_UnitInfo.defencePoint;
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Normal)
		{
			if (teamType == TeamTypes.Ally)
				defencePoint = (int)((float)GameMain.instance.normalData.dpFacteor * (float)m_UnitInfo.defencePoint);
			else
				defencePoint = m_UnitInfo.defencePoint;
		}
		else
		{
			defencePoint = m_UnitInfo.defencePoint;
		}

		if (GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			// Goes through the hp setter, so hpValueChanged listeners fire here during setup.
			hp = (int)((float)GameMain.instance.PvpData.hpFacteor * (float)m_UnitInfo.hp);
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
		{
			if (teamType == TeamTypes.Ally)
				hp = (int)((float)GameMain.instance.InfinityData.hpFacteor * (float)m_UnitInfo.hp);
			else
				hp = m_UnitInfo.hp;
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Normal)
		{
			if (teamType == TeamTypes.Ally)
				hp = (int)((float)GameMain.instance.normalData.hpFacteor * (float)m_UnitInfo.hp);
			else
				hp = m_UnitInfo.hp;
		}
		else
		{
			hp = m_UnitInfo.hp;
		}
	}
	
	public void CopyUnitInfoData()
	{
		// Each additional stat is the sum of its item, special and set-item parts, for example 10
		// + 5 + 3 gives 18 extra attack power.
		additionalAttackPower = m_UnitInfo.itemAttackPower + m_UnitInfo.specialAttackPower + m_UnitInfo.setItemAttackPower;
		additionalAttackAnimationSpeed = m_UnitInfo.itemAttackSpeed + m_UnitInfo.specialAttackSpeed + m_UnitInfo.setItemAttackSpeed;
		additionalCriticalPower = m_UnitInfo.itemCriticalPower + m_UnitInfo.specialCriticalPower + m_UnitInfo.setItemCriticalPower;
		additionalCriticalRate = m_UnitInfo.itemCriticalRate + m_UnitInfo.specialCriticalRate + m_UnitInfo.setItemCriticalRate;
		additionalDefencePoint = m_UnitInfo.itemDefencePoint + m_UnitInfo.specialDefencePoint + m_UnitInfo.setItemDefencePoint;
		additionalMaxHP = m_UnitInfo.itemMaxHealthPoint + m_UnitInfo.specialMaxHealthPoint + m_UnitInfo.setItemMaxHealthPoint;
		// Additional HP is set to the same sum as additional max HP, so the equipment HP bonus
		// starts full.
		additionalHP = m_UnitInfo.itemMaxHealthPoint + m_UnitInfo.specialMaxHealthPoint + m_UnitInfo.setItemMaxHealthPoint;
		additionalWalkingSpeed = m_UnitInfo.itemMoveSpeed + m_UnitInfo.specialMoveSpeed + m_UnitInfo.setItemMoveSpeed;
		blessSkillId = m_UnitInfo.blessId;
		// Runs after the additional values are set and before maxHP is copied, so base HP and the
		// event totals come from the scaled info.
		BalanceAdjustment();
		attackSpeed = m_UnitInfo.attackSpeed;
		criticalPower = m_UnitInfo.criticalPower;
		criticalRate = m_UnitInfo.criticalRate;
		hpRecovery = m_UnitInfo.hpRecovery;
		level = m_UnitInfo.level;
		maxHP = m_UnitInfo.maxHP;
		prefabName = m_UnitInfo.prefabName;
		runningSpeed = m_UnitInfo.runSpeed;
		unitName = m_UnitInfo.unitName;
		walkingSpeed = m_UnitInfo.walkingSpeed;
		changeCooltime = m_UnitInfo.changeCooltime;
		hpRecoverytime = m_UnitInfo.hpRecoverytime;
		returnSpeed = m_UnitInfo.returnSpeed;
		dashSpeed = m_UnitInfo.dashSpeed;
		// The dash animation speed is the dash speed divided by 10, for example a dash speed of 12
		// gives 1.2.
		dashAnimationSpeed = dashSpeed / 10;
		dashChangingTime = m_UnitInfo.dashChingingTime;
		dashAbleTime = m_UnitInfo.dashAbleTime;
		m_RunningSpeed	= m_UnitInfo.runSpeed;
		m_RaceType		= m_UnitInfo.raceType;
		m_JobType		= m_UnitInfo.jobType;
		m_JobSubType	= m_UnitInfo.jobSubType;
		m_CharacterPropertyType = m_UnitInfo.characterPropertyType;
		m_HPRecovery	= m_UnitInfo.hpRecovery;

		// Enchants are rebuilt only if at least one slot is set. Raid modes allow 2 slots, others
		// 3. A source array of length ≤ count limits count to its length: with length 3 outside
		// raid, all 3 slots are read. Each used slot i takes the skill of enchant_info whose enchant_id
		// equals i, not the stored value.
		if (m_UnitInfo.enchantIds != null)
		{
			if (m_UnitInfo.enchantIds.Any(x => x != -1))
			{
				enchantIds = new int[3];
				int count = GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto ? 2 : 3;
				if (m_UnitInfo.enchantIds.Length <= count)
				{
					count = m_UnitInfo.enchantIds.Length;
				}
				for (int i = 1; i <= count; i++)
				{
					if (m_UnitInfo.enchantIds[i - 1] != -1)
					{
						enchantIds[i - 1] = (from x in GameMain.instance.gameData.enchant_info where x.enchant_id == i select x.skill).FirstOrDefault();
					}
				}
			}
		}



	}
	
	void SetAttackMaterial()
	{
		// Takes the attack geometry from the unit's attack skill, writing each value into both
		// m_AttackMaterial and m_UnitInfo through chained assignment. With no skill found, the
		// material keeps its defaults.
		SkillInfo.Skill skillData = SkillMgr.instance.GetSkillInfo(m_UnitInfo.attackId);
		if( null == skillData ) {
			return;
		}
		
		m_AttackMaterial.attackMaterialType = AttackMaterialTypes.Attack;
		m_AttackMaterial.skillIndex = m_UnitInfo.attackId;
		m_UnitInfo.attackDistance = m_AttackMaterial.attackDistance = skillData.attackMaterialInfo.attackDistance;
		m_UnitInfo.attackHeightEnd = m_AttackMaterial.attackHeightEnd = skillData.attackMaterialInfo.attackHeightEnd;
		m_UnitInfo.attackHeightStart = m_AttackMaterial.attackHeightStart = skillData.attackMaterialInfo.attackHeightStart;
		m_UnitInfo.attackRange = m_AttackMaterial.attackRange = skillData.attackMaterialInfo.attackRange;
		m_UnitInfo.attackWidth = m_AttackMaterial.attackWidth = skillData.attackMaterialInfo.attackWidth;
	}
	
	void SetDummeis()
	{
		// Searches for a child for every DummyTypes value except None; an enum name with a double
		// underscore is matched as a name with a space in its place.
		m_TempDummyTypes = Enum.GetValues( typeof( DummyTypes ) ) as DummyTypes[];
		if( 0 == m_TempDummyTypes.Length ) {
			DebugFileLogger.LogError("m_TempDummyTypes.Length == 0");
			return;
		}
		
		// Cleared first so a repeated call, as from WeaponInitialize, rebuilds the map from
		// scratch.
		m_Dummeis.Clear();
		
		m_TempDummyTypes.Each( x =>
		{
			if( DummyTypes.None != x ) {
				m_TempDummy = gameObject.FindDescendantsByName( x.ToString().Replace("__", " ") );
				if( null != m_TempDummy ) {
					m_Dummeis.Add( x, m_TempDummy );
					
					if( DummyTypes.dummy_move == x ) {
						m_AnimationGuider = m_TempDummy.AddComponent< AnimationGuider >();
						if( null == m_AnimationGuider ) {
							DebugFileLogger.LogError( "null == m_AnimationGuider" );
							// This return leaves only the lambda for the current value; the
							// remaining dummy types are still processed.
							return ;
						}
						
						m_AnimationGuider.isRunning = false;
					}
				}
			}
		} );
	}

	public GameObject GetDummy( string dummyName )
	{
		// The string must be an exact DummyTypes member name, not the child object's name with
		// spaces.
		if( string.IsNullOrEmpty( dummyName ) ) {
			DebugFileLogger.LogError( "string.IsNullOrEmpty(dummyName)" );
			return null;
		}

		if( false == Enum.IsDefined( typeof( DummyTypes ), dummyName ) ) {
			DebugFileLogger.LogError( "false == System.Enum.IsDefined(typeof(DummyTypes), dummyName )" );
			return null;
		}

		return GetDummy( (DummyTypes)Enum.Parse( typeof( DummyTypes ), dummyName ) );
	}

	public GameObject GetDummy( DummyTypes dummyType )
	{
		// Returns null for a type not found by SetDummeis; the lookup also overwrites m_TempDummy.
		if( false == m_Dummeis.TryGetValue( dummyType, out m_TempDummy ) ) {
			return null;
		}

		return m_TempDummy;
	}

	void SetUnitController()
	{
		// An earlier controller is released and destroyed at once, so only one UnitController
		// child exists; unlike the buff and Mes controllers it gets no Initialize call here.
		if( null != m_UnitCtrl ) {
			m_UnitCtrl.Release();
			DestroyImmediate( m_UnitCtrl.gameObject );
			m_UnitCtrl = null;
		}

		GameObject unitCtrlObj = new GameObject( "UnitController" );
		unitCtrlObj.transform.position = transform.position;
		unitCtrlObj.transform.parent = transform;
		m_UnitCtrl = unitCtrlObj.AddComponent< UnitController >();
		if( null == m_UnitCtrl ) {
			DebugFileLogger.LogError( "null == m_UnitCtrl" );
			return;
		}
	}

	void SetBuffController()
	{
		if( null != m_BuffCtrl ) {
			m_BuffCtrl.Release();
			DestroyImmediate( m_BuffCtrl.gameObject );
			m_BuffCtrl = null;
		}

		GameObject buffCtrlObj = new GameObject( "BuffController" );
		buffCtrlObj.transform.position = transform.position;
		buffCtrlObj.transform.parent = transform;
		m_BuffCtrl = buffCtrlObj.AddComponent< BuffController >();
		if( null == m_BuffCtrl ) {
			DebugFileLogger.LogError( "null == m_BuffCtrl" );
			return;
		}

		// Initialized with this unit after its child object is placed at the unit's position and
		// parented.
		m_BuffCtrl.Initialize( this );
	}

	void SetMesController()
	{
		if( null != m_MesCtrl ) {
			m_MesCtrl.Release();
			DestroyImmediate( m_MesCtrl.gameObject );
			m_MesCtrl = null;
		}

		GameObject mesCtrlObj = new GameObject( "MesController" );
		mesCtrlObj.transform.position = transform.position;
		mesCtrlObj.transform.parent = transform;
		m_MesCtrl = mesCtrlObj.AddComponent< MesController >();
		if( null == m_MesCtrl ) {
			DebugFileLogger.LogError( "null == m_MesCtrl" );
			return;
		}

		m_MesCtrl.Initialize( this );
	}

	void SetPauseController()
	{
		if( null != m_PauseCtrl ) {
			m_PauseCtrl.Release();
			DestroyImmediate( m_PauseCtrl.gameObject );
			m_PauseCtrl = null;
		}

		// The pause controller object is parented without being moved and gets no Initialize call.
		GameObject pauseCtrlObj = new GameObject( "PauseController" );
		pauseCtrlObj.transform.parent = transform;
		m_PauseCtrl = pauseCtrlObj.AddComponent< PauseController >();
		if( null == m_PauseCtrl ) {
			DebugFileLogger.LogError( "null == m_PauseCtrl" );
			return;
		}
	}

	void SetCharacterController()
	{
		m_CharacterController = gameObject.GetComponent< CharacterController >();
		if( null == m_CharacterController ) {
			DebugFileLogger.LogError( "null == m_CharacterController" );
			return;
		}
	}

	void SetShaderController()
	{
		if( null != m_ShaderCtrl ) {
			m_ShaderCtrl.Release();
			DestroyImmediate( m_ShaderCtrl.gameObject );
			m_ShaderCtrl = null;
		}

		GameObject shaderCtrlObj = new GameObject( "ShaderController" );
		shaderCtrlObj.transform.parent = transform;
		m_ShaderCtrl = shaderCtrlObj.AddComponent< ShaderController >();
		if( null == m_ShaderCtrl ) {
			DebugFileLogger.LogError( "null == m_ShaderCtrl" );
			return;
		}

		// Initialized with the unit's own GameObject rather than the controller's child.
		m_ShaderCtrl.Initialize( gameObject );
	}

	void SetTrailObject()
	{
		// Does nothing once a trail exists, so several trail dummies on one weapon give only one
		// trail.
		if( null != m_TrailObject ) {
			return;
		}

		// With no base weapon the trail hangs on the body: it goes to the skinned mesh root bone
		// when there is one, else to the trail dummy, and then takes the dummy's local position.
		if( 0 == unitInfo.baseWeaponId ) {
			GameObject trailDummy = GetDummy( DummyTypes.dummy_trail );
			if( null == trailDummy ) {
				DebugFileLogger.LogError( "null == trailDummy" );
				return;
			}

			// The lines after this read m_TrailObject directly, so this call has to have set it
			// through the trailObject setter.
			UnitMgr.instance.AddTrailObject( this );

			SkinnedMeshRenderer skinnedMeshRenderer = trailDummy.transform.parent.GetComponent< SkinnedMeshRenderer >();
			if( null == skinnedMeshRenderer ) {
				return;
			}

			if( null != skinnedMeshRenderer.rootBone ) {
				m_TrailObject.transform.position = skinnedMeshRenderer.rootBone.position;
				m_TrailObject.transform.parent = skinnedMeshRenderer.rootBone;
			}
			else {
				m_TrailObject.transform.position = trailDummy.transform.position;
				m_TrailObject.transform.parent = trailDummy.transform;
			}

			m_TrailObject.transform.localPosition = trailDummy.transform.localPosition;
			m_TrailObject.Hide();
			return;
		}

		// With a base weapon, the trail is placed by a coroutine that waits for m_Weapon.
		CoroutineEx.StartCoroutineEx( this, "WaitingForLoadWeapon" );
	}

	IEnumerator SetProjectileObject()
	{
		// m_Weapon is set by AttachWeapon, which runs after OnCompleteLoadWeapon starts this
		// coroutine.
		yield return new WaitForCondition( () => null != m_Weapon );

		Transform trProjectile = m_Weapon.transform.Find( DummyTypes.dummy_projectile.ToString() );
		if( null == trProjectile ) {
			DebugFileLogger.LogError( "null == trProjectile" );
			yield return "break";
		}

		// Any earlier projectile dummy is removed so Add cannot throw on a duplicate key.
		if( m_Dummeis.ContainsKey( DummyTypes.dummy_projectile ) ) {
			m_Dummeis.Remove( DummyTypes.dummy_projectile );
		}

		m_Dummeis.Add( DummyTypes.dummy_projectile, trProjectile.gameObject );
	}

	IEnumerator WaitingForLoadWeapon()
	{
		yield return new WaitForCondition( () => null != m_Weapon );

		Transform trTrail = m_Weapon.transform.Find( DummyTypes.dummy_trail.ToString() );
		if( null == trTrail ) {
			yield return "break";
		}

		if( null == m_TrailObject ) {
			DebugFileLogger.LogError( "m_TrailObject == null" );
			yield return "break";
		}

		// Parents the trail under the weapon's trail dummy and hides it until an attack shows it.
		m_TrailObject.transform.parent = trTrail;
		m_TrailObject.transform.localPosition = trTrail.localPosition;
		m_TrailObject.Hide();
	}

	void SetWeaponObject()
	{
		// Loading is asynchronous; OnCompleteLoadWeapon runs when ItemMgr delivers the weapon.
		ItemMgr.instance.AttachWeapon( this, ( Weapon x ) =>
		{
			OnCompleteLoadWeapon(x);
		} );
	}

	public void OnCompleteLoadWeapon( Weapon weapon )
	{
		if( null == weapon ) {
			DebugFileLogger.LogError( "null == weapon" );
			return;
		}

		// A weapon with no children has no projectile or trail dummies, so it is attached at once.
		if( 0 >= weapon.transform.childCount ) {
			DebugFileLogger.LogError( "0 >= weapon.transform.childCount" );
			AttachWeapon( weapon );
			return;
		}

		IEnumerable<Transform> trDummys = weapon.transform.GetChildAll();
		if( 0 == trDummys.Count() ) {
			DebugFileLogger.LogError( "0 == trDummys.Count() in Unit::OnCompleteLoadWeapon" );
			return;
		}

		// Matches child names against the projectile and trail dummy names; the projectile
		// coroutine and the weapon-based trail path both wait for m_Weapon, which AttachWeapon
		// sets after this loop.
		trDummys.Each( x =>
		{
			if( DummyTypes.dummy_projectile.ToString() == x.name ) {
				CoroutineEx.StartCoroutineEx( this, "SetProjectileObject" );
			}

			if( DummyTypes.dummy_trail.ToString() == x.name ) {
				SetTrailObject();
			}
		} );

		if( null == weapon.gameObject ) {
			DebugFileLogger.LogError( "null  == weapon.gameObject" );
			return;
		}

		AttachWeapon( weapon );
	}

	public void ApplyPassive( PassiveInfo passiveInfo )
	{
		if( null == passiveInfo ) {
			DebugFileLogger.LogError( "passiveInfo == null" );
			return;
		}

		// Each bonus is base value times percentage times 0.01, for example attack power 200 with
		// addAp 15 gives 30. HP uses the current base hp, while the other stats use UnitInfo
		// values.
		currentPassiveInfo.addHp = (int)( hp * passiveInfo.addHp * 0.01f );
		currentPassiveInfo.addAp = (int)( m_UnitInfo.attackPower * passiveInfo.addAp * 0.01f );
		currentPassiveInfo.addAttackSpeed = m_UnitInfo.attackSpeed * passiveInfo.addAttackSpeed * 0.01f;
		// Animation speed bonuses reuse the matching movement or attack percentage, so attack,
		// run, walk and dash animations scale with their speeds.
		currentPassiveInfo.addAttackAnimationSpeed = m_UnitInfo.attackAnimationSpeed * passiveInfo.addAttackSpeed * 0.01f;
		currentPassiveInfo.addRunningSpeed = m_UnitInfo.runSpeed * passiveInfo.addRunningSpeed * 0.01f;
		currentPassiveInfo.addRunningAnimationSpeed = m_UnitInfo.runAnimationSpeed * passiveInfo.addRunningSpeed * 0.01f;
		currentPassiveInfo.addWalkingSpeed = m_UnitInfo.walkingSpeed * passiveInfo.addWalkingSpeed * 0.01f;
		currentPassiveInfo.addWalkingAnimationSpeed = m_UnitInfo.walkingAnimationSpeed * passiveInfo.addWalkingSpeed * 0.01f;
		currentPassiveInfo.addDashSpeed = m_UnitInfo.dashSpeed * passiveInfo.addDashSpeed * 0.01f;
		currentPassiveInfo.additionalDashAnimationSpeed = m_UnitInfo.dashAnimationSpeed * passiveInfo.addDashSpeed * 0.01f;
		currentPassiveInfo.addDefencePoint = (int)( m_UnitInfo.defencePoint * passiveInfo.addDp * 0.01f );
		// The critical rate bonus is the passive value times 10, for example 2 gives 20.
		currentPassiveInfo.addCriticalRate = passiveInfo.addCriticalRate * 10.0f;

		// Additional HP and max HP rise together so the bonus arrives full. Calling this again
		// without ReleasePassive adds again but keeps only the latest amounts for removal.
		additionalHP += currentPassiveInfo.addHp;
		additionalMaxHP += currentPassiveInfo.addHp;
		additionalAttackPower += currentPassiveInfo.addAp;
		additionalAttackSpeed += currentPassiveInfo.addAttackSpeed;
		additionalAttackAnimationSpeed += currentPassiveInfo.addAttackAnimationSpeed;
		additionalRunningSpeed += currentPassiveInfo.addRunningSpeed;
		additionalRunningAnimationSpeed += currentPassiveInfo.addRunningAnimationSpeed;
		additionalWalkingSpeed += currentPassiveInfo.addWalkingSpeed;
		additionalWalkingAnimationSpeed += currentPassiveInfo.addWalkingAnimationSpeed;
		additionalDashSpeed += currentPassiveInfo.addDashSpeed;
		additionalDashAnimationSpeed += currentPassiveInfo.additionalDashAnimationSpeed;
		additionalDefencePoint += currentPassiveInfo.addDefencePoint;
		additionalCriticalRate += currentPassiveInfo.addCriticalRate;
	}

	public void ReleasePassive()
	{
		// Subtracts exactly what ApplyPassive stored and then zeroes the record, so a second call
		// changes nothing; Release, Restore and SimpleRelease all call it.
		additionalHP -= currentPassiveInfo.addHp;
		additionalMaxHP -= currentPassiveInfo.addHp;
		additionalAttackPower -= currentPassiveInfo.addAp;
		additionalAttackSpeed -= currentPassiveInfo.addAttackSpeed;
		additionalAttackAnimationSpeed -= currentPassiveInfo.addAttackAnimationSpeed;
		additionalRunningSpeed -= currentPassiveInfo.addRunningSpeed;
		additionalRunningAnimationSpeed -= currentPassiveInfo.addRunningAnimationSpeed;
		additionalWalkingSpeed -= currentPassiveInfo.addWalkingSpeed;
		additionalWalkingAnimationSpeed -= currentPassiveInfo.addWalkingAnimationSpeed;
		additionalDashSpeed -= currentPassiveInfo.addDashSpeed;
		additionalDashAnimationSpeed -= currentPassiveInfo.additionalDashAnimationSpeed;
		additionalDefencePoint -= currentPassiveInfo.addDefencePoint;
		additionalCriticalRate -= currentPassiveInfo.addCriticalRate;

		currentPassiveInfo.addHp = 0;
		currentPassiveInfo.addAp = 0;
		currentPassiveInfo.addAttackSpeed = 0.0f;
		currentPassiveInfo.addAttackAnimationSpeed = 0.0f;
		currentPassiveInfo.addRunningSpeed = 0.0f;
		currentPassiveInfo.addRunningAnimationSpeed = 0.0f;
		currentPassiveInfo.addWalkingSpeed = 0.0f;
		currentPassiveInfo.addWalkingAnimationSpeed = 0.0f;
		currentPassiveInfo.addDashSpeed = 0.0f;
		currentPassiveInfo.additionalDashAnimationSpeed = 0.0f;
		currentPassiveInfo.addDefencePoint = 0.0f;
		currentPassiveInfo.addCriticalRate = 0.0f;
	}

    public List<string> GetUseAnimationNames()
    {
        // Returns null when the FSM or its info is missing, and an empty list when no state is in
        // use.
        if (null == m_FSM)
        {
            DebugFileLogger.LogError("null == m_FSM");
            return null;
        }

        if (null == m_FSM.fsmInfo)
        {
            DebugFileLogger.LogError("null == m_FSM.fsmInfo");
            return null;
        }

        List<string> assetBundleNames = new List<string>();

        // Each of the six states adds its animation names only if its use flag is set; '@' becomes
        // '_', so a name like hero@run is listed as hero_run, and repeated names are listed once.
        if (m_FSM.fsmInfo.apearState.use)
        {
            m_FSM.fsmInfo.apearState.actions.Select(x => x.Value).Each(x =>
                {
                    x.infos.Each(y =>
                    {
                        if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
                        {
                            string animationName = y.Value.animationInfo.name.Replace("@", "_");
                            if (!assetBundleNames.Contains(animationName))
                            {
                                assetBundleNames.Add(animationName);
                            }
                        }
                    });
                });
        }

        if (m_FSM.fsmInfo.deathState.use)
        {
            m_FSM.fsmInfo.deathState.actions.Select(x => x.Value).Each(x =>
                {
                    x.infos.Each(y =>
                        {
                            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
                            {
                                string animationName = y.Value.animationInfo.name.Replace("@", "_");
                                if (!assetBundleNames.Contains(animationName))
                                {
                                    assetBundleNames.Add(animationName);
                                }
                            }
                        });
                });
        }

        if (m_FSM.fsmInfo.disappearState.use)
        {
            m_FSM.fsmInfo.disappearState.actions.Select(x => x.Value).Each(x =>
                {
                    x.infos.Each(y =>
                        {
                            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
                            {
                                string animationName = y.Value.animationInfo.name.Replace("@", "_");
                                if (!assetBundleNames.Contains(animationName))
                                {
                                    assetBundleNames.Add(animationName);
                                }
                            }
                        });
                });
        }

        if (m_FSM.fsmInfo.emotionState.use)
        {
            m_FSM.fsmInfo.emotionState.actions.Select(x => x.Value).Each(x =>
                {
                    x.infos.Each(y =>
                        {
                            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
                            {
                                string animationName = y.Value.animationInfo.name.Replace("@", "_");
                                if (!assetBundleNames.Contains(animationName))
                                {
                                    assetBundleNames.Add(animationName);
                                }
                            }
                        });
                });
        }

        if (m_FSM.fsmInfo.idleState.use)
        {
            m_FSM.fsmInfo.idleState.actions.Select(x => x.Value).Each(x =>
                {
                    x.infos.Each(y =>
                        {
                            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
                            {
                                string animationName = y.Value.animationInfo.name.Replace("@", "_");
                                if (!assetBundleNames.Contains(animationName))
                                {
                                    assetBundleNames.Add(animationName);
                                }
                            }
                        });
                });
        }

        if (m_FSM.fsmInfo.battleState.use)
        {
            m_FSM.fsmInfo.battleState.actions.Select(x => x.Value).Each(x =>
                {
                    x.infos.Each(y =>
                        {
                            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
                            {
                                string animationName = y.Value.animationInfo.name.Replace("@", "_");
                                if (!assetBundleNames.Contains(animationName))
                                {
                                    assetBundleNames.Add(animationName);
                                }
                            }
                        });
                });
        }

        return assetBundleNames.ToList();
    }
    
    public void SimpleInitialize(AlbumUnitInfo info, bool includeEmotion = false)
    {
        if (info == null)
        {
            DebugFileLogger.LogError("info == null");
            return;
        }

        // Converts the album data to a UnitInfo and follows the same path.
        SimpleInitialize(UnitInfo.Create(info), includeEmotion);
    }

    public void SimpleInitialize(UnitInfo info, bool includeEmotion = false )
	{
		// Sets up only the FSM, the dummies and weapon, and an idle animation; there is no AI,
		// container, stat copy or child controller.
		if( null == info ) {
			DebugFileLogger.LogError("info == null" );
			return;
		}
		
		m_UnitInfo = info;
		
		m_FSM = FSMMgr.instance.GetFSM(
			m_UnitInfo.characterType == CharacterTypes.Player ? 
			m_UnitInfo.charFsmId : m_UnitInfo.characterType == CharacterTypes.NPC ? 
			m_UnitInfo.npcFsmId : m_UnitInfo.charFsmId
			);
		if( null == m_FSM ) {
			DebugFileLogger.LogError("null == m_FSM" );
			return;
		}

		m_FSM.SimpleInitialize(this, includeEmotion);
		
		// 무기 오브젝트를 초기화.
		WeaponInitialize( m_UnitInfo );

		// Picks the first animation of the battle idle action whose name contains "idle"; if none
		// is found the method returns before the shadow is requested.
		var stateAction = 
			m_FSM.fsmInfo.battleState.actions.Select(x => x.Value)
				.Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction).FirstOrDefault();
		if (stateAction == null)
			return;

		var animInfoData = stateAction.infos.Select(x => x.Value)
			.Where(x => x.animationInfo.name.Length > 0 && 
				x.animationInfo.name.Contains("idle")).Select(x => x.animationInfo).FirstOrDefault();

		if (animInfoData == null)
			return;

		string aniNameFormat = animInfoData.name.Replace("@", "_");
		// The clip is loaded and played only if the bundle named "cha_ani_" plus the converted
		// name exists.
		if( AssetBundleMgr.instance.HasAssetbundle( "cha_ani_" + aniNameFormat ) )
		{
			CoroutineEx.StartCoroutineEx( this, "SimpleLoadAnimationAndPlay", new object[] { base.animation, "cha_ani_" + aniNameFormat, animInfoData.name } );
		}

		if( shadowObjet == null )
			UnitMgr.instance.AddShadowObject(this);

	}


	bool CompareRaceType(RaceTypes prev, RaceTypes next)
	{
		// Human and elf count as matching each other; any other pair matches only when the two are
		// equal.
		if(prev == RaceTypes.HUMAN && next == RaceTypes.ELF)			
		{
			return true;
		}
		else if (prev == RaceTypes.ELF && next == RaceTypes.HUMAN)
		{
			return true;
		}
		else if (prev == next)
		{
			return true;
		}
		return false;
	}

	public void SimpleRelease( bool includeEmotion = false, bool is_friend = false )
	{
		// Each missing FSM piece returns before anything is released, leaving the GameObject
		// alive.
		if( null == m_FSM )
		{
			DebugFileLogger.LogError("null == m_FSM" );
			return;
		}

		if (null == m_FSM.fsmInfo)
		{
			DebugFileLogger.LogError("null == m_FSM.fsmInfo");
			return;
		}

		if (null == m_FSM.fsmInfo.battleState)
		{
			DebugFileLogger.LogError("null == m_FSM.fsmInfo.battleState");
			return;
		}

		if (null == m_FSM.fsmInfo.emotionState)
		{
			DebugFileLogger.LogError("null == m_FSM.fsmInfo.emotionState");
			return;
		}

		ReleasePassive();
		UnitEffectRelease();

		List<string> AnimationNames = new List<string>();

		//배틀 비전투 애니메이션을 언로드한다.
		var stateAction =
			m_FSM.fsmInfo.battleState.actions.Select(x => x.Value)
				.Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction).FirstOrDefault();

		if (null == stateAction)
		{
			DebugFileLogger.LogError("null == stateAction");
			return;
		}

		var animInfoData = stateAction.infos.Select(x => x.Value)
			.Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("idle"))
			.Select(x => x.animationInfo).FirstOrDefault();

		if (null == animInfoData)
		{
			DebugFileLogger.LogError("null == animationInfo");
			return;
		}

		// The idle animation name is kept for the conditional unload below.
		AnimationNames.Add(animInfoData.name.Replace("@", "_"));

		//감정표현 애니메이션을 언로드한다
		if (includeEmotion)
		{
			// With includeEmotion, the win and mes animation bundles are unloaded at once; if
			// either is missing the whole release stops, leaving the weapon, prefab and GameObject
			// in place.
			stateAction =
				m_FSM.fsmInfo.emotionState.actions.Select(x => x.Value)
					.Where(x => x.actionType == FSMStateActionTypes.EmotionWinAction).FirstOrDefault();

			if (null == stateAction)
			{
				DebugFileLogger.LogError("null == stateAction");
				return;
			}

			animInfoData = stateAction.infos.Select(x => x.Value)
				.Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("win"))
				.Select(x => x.animationInfo).FirstOrDefault();

			if (null == animInfoData)
			{
				DebugFileLogger.LogError("null == animationInfo");
				return;
			}

			AssetBundleMgr.instance.UnLoad(string.Format("cha_ani_{0}", animInfoData.name.Replace("@", "_")));

			stateAction =
				m_FSM.fsmInfo.battleState.actions.Select(x => x.Value)
					.Where(x => x.actionType == FSMStateActionTypes.BattleMesAction).FirstOrDefault();

			if (null == stateAction)
			{
				DebugFileLogger.LogError("null == stateAction");
				return;
			}

			animInfoData = stateAction.infos.Select(x => x.Value)
				.Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("mes"))
				.Select(x => x.animationInfo).FirstOrDefault();

			if (null == animInfoData)
			{
				DebugFileLogger.LogError("null == animationInfo");
				return;
			}

			AssetBundleMgr.instance.UnLoad(string.Format("cha_ani_{0}", animInfoData.name.Replace("@", "_")));
		}

		if (GameMain.instance.currentParty != null)
		{
			// For a friend unit, or when there is no current party, the idle bundle is unloaded
			// outright; otherwise only if no party member uses the same idle animation.
			if (is_friend)
			{
				AnimationNames.Each(x => AssetBundleMgr.instance.UnLoad(string.Format("cha_ani_{0}", x)));
			}
			else
			{
				List<string> playerAnimationFileNames = new List<string>();
				// For each party member with FSM info, takes the battle idle action's first
				// animation containing "idle", in the same '@'-to-'_' form.
				var leftFileNames = (from x in GameMain.instance.currentParty where x != null && x.fsm != null && x.fsm.fsmInfo != null select x.fsm.fsmInfo.battleState.actions.Select(y => y.Value)
									 .Where(y => y.actionType == FSMStateActionTypes.BattleIdleAction).FirstOrDefault() into result where result != null select result.infos.Select(y => y.Value)
										 .Where(y => y.animationInfo.name.Length > 0 && y.animationInfo.name.Contains("idle")).Select(y => y.animationInfo).FirstOrDefault() into anim where anim != null select anim.name.Replace("@", "_"));

				leftFileNames.Each(x => playerAnimationFileNames.Add(x));
				AnimationNames.Where(x => !playerAnimationFileNames.Any(y => y == x)).Each(x => AssetBundleMgr.instance.UnLoad(string.Format("cha_ani_{0}", x)));
			}

		}
		else
		{
			AnimationNames.Each(x => AssetBundleMgr.instance.UnLoad(string.Format("cha_ani_{0}", x)));
		}

		if (weapon != null)
		{
			// A friend's weapon is always unloaded; any other unit's weapon is unloaded only when
			// a party exists and no member holds a weapon with the same id.
			if (is_friend)
			{
				ItemMgr.instance.UnLoadWeapon(this);
			}
			else
			{
				if (GameMain.instance.currentParty != null)
				{
					var result = GameMain.instance.currentParty.Where(x => x != null && x.weapon != null).Any(x => x.weapon.id == weapon.id);
					if (!result)
					{
						ItemMgr.instance.UnLoadWeapon(this);
					}
				}

			}
		}

		if (shadowObjet != null)
		{
			ShadowObject shadowData = shadowObjet.GetComponent<ShadowObject>();
			if (shadowData != null)
			{
				shadowData.Restore();
			}
		}


		GameState currentState = GameStateMgr.instance.currentGameState;
		if( null == currentState ) {
			DebugFileLogger.LogError(" null == currentState" );
			return;
		}

		if( null != m_UnitInfo ) {

			// The character bundle stays loaded while any unit in the current party slot shares
			// this prefab name.
			if (!GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Where(x => x != null).Any(x => x.prefabName == m_UnitInfo.prefabName))
			{
				AssetBundleMgr.instance.UnLoad(string.Format("cha_{0}", m_UnitInfo.prefabName));
			}

		}
		
		if (null != m_FSM && null != m_FSM.gameObject)
		{
			// The FSM GameObject and then the unit's own GameObject are destroyed immediately, so
			// the unit cannot be used after this call.
			DestroyImmediate(m_FSM.gameObject);
		}

		m_UnitInfo = null;
		m_TempDummyTypes = null;
		
		if( null != gameObject ) {
			DestroyImmediate(gameObject);
		}
	}

	public void SimplePlayAnimation( string animationName )
	{
		if( string.IsNullOrEmpty(animationName) ) {
			return;
		}
		
		// Does nothing when the clip was never added to the Animation component.
		if( null == animation.GetClip(animationName) ) {
			return;
		}
		
		animation.RewindAndPlay( animationName );
	}

	IEnumerator SimpleLoadAnimationAndPlay( Animation unitAnimation, string assetBundleName, string assetName )
	{
		// Waits for the bundle, then adds the clip under its own name only once so repeated calls
		// do not duplicate it.
		yield return new WaitForLoadAssetBundle( assetBundleName, assetName, typeof( AnimationClip ) );
		AnimationClip animationClip = ( AssetBundleMgr.instance.GetAsset( assetBundleName, assetName, typeof( AnimationClip ) ) as AnimationClip );
		
		if( null != animationClip ) {
			if( null == unitAnimation.GetClip( animationClip.name ) ) {
				unitAnimation.AddClip( animationClip, animationClip.name );
			}

			unitAnimation.Play( animationClip.name );
		}
	}

	IEnumerator WaitingForLoadAnimationClips()
	{
		// Runs once the FSM is ready, so the clips the FSM loads exist when the damage clip is
		// looked up.
		yield return new WaitForCondition( () => fsm.ready );
		SetBlendingDamageAnimationClip(base.animation);
	}
	
	void SetBlendingDamageAnimationClip( Animation anim )
	{
		string damageAnimationClipName = DamageAnimationClipName.damage.ToString();
		if( 0 == damageAnimationClipName.Length ) {
			DebugFileLogger.LogError("damageAnimationClipName.Length == 0");
			return;
		}

		// Copies the damage clip under the blending name on layer 1 with full weight and
		// ClampForever, so it holds its last frame over the base layer.
		AnimationClip damageAnimationClip = anim.GetClip( damageAnimationClipName );
		if( null == damageAnimationClip ) {
			DebugFileLogger.LogError("null == damageAnimationClip");
			return;
		}

		string blendingAnimationName = DamageAnimationClipName.blending_damage.ToString();
		anim.AddClip( damageAnimationClip, blendingAnimationName );
		
		AnimationState newBlendingAnimationState = anim[blendingAnimationName];
		if( null == newBlendingAnimationState ) {
			DebugFileLogger.LogError( "null == newBlendingAnimationState" );
			return;
		}
		
		anim[blendingAnimationName].layer = 1;
		anim[blendingAnimationName].blendMode = AnimationBlendMode.Blend;
		anim[blendingAnimationName].wrapMode = WrapMode.ClampForever;
		anim[blendingAnimationName].weight = 1.0f;
		
		// Mixing is recursive from "Bip001 Spine", so only the spine and its children show the
		// hit; without that bone the blend covers the whole body.
		Transform trDamageMixingTransform = transform.FindDescendantsByName( "Bip001 Spine" );
		if( null != trDamageMixingTransform ) {
			newBlendingAnimationState.AddMixingTransform( trDamageMixingTransform, true );
		}
	}
	
	void DelBlendingDamageAnimationClip( Animation anim )
	{
		if( null == anim ) {
			DebugFileLogger.LogError("null == anim");
			return;
		}
		
		string damageAnimationClipName = DamageAnimationClipName.damage.ToString();
		if( 0 == damageAnimationClipName.Length ) {
			DebugFileLogger.LogError("damageAnimationClipName.Length == 0");
			return;
		}

		// Reverses SetBlendingDamageAnimationClip: removes the spine mixing transform and then
		// removes the clip registered under the damage name.
		AnimationClip damageAnimationClip = anim.GetClip( damageAnimationClipName );
		if( null == damageAnimationClip ) {
			DebugFileLogger.LogError("null == damageAnimationClip");
			return;
		}

		AnimationState newBlendingAnimationState = anim[DamageAnimationClipName.blending_damage.ToString()];
		if( null == newBlendingAnimationState ) {
			DebugFileLogger.LogError("null == newBlendingAnimationState "+this.gameObject.name);
			return;
		}

		Transform trDamageMixingTransform = transform.FindDescendantsByName( "Bip001 Spine" );
		if( null != trDamageMixingTransform ) {
			newBlendingAnimationState.RemoveMixingTransform( trDamageMixingTransform );
		}
		
		base.animation.RemoveClip( damageAnimationClipName );
	}

	/// <summary>
	/// 유닛 객체를 초기화 한다.
	/// </summary>
	public void WeaponInitialize( UnitInfo info )
	{
		// Used by SimpleInitialize; stores the info, rebuilds the dummy map and requests the
		// weapon.
		if( null == info ) {
			DebugFileLogger.LogError("null == info");
			return;
		}
		m_UnitInfo = info;

		// Dummies come first because the weapon callback places the weapon on a hand dummy.
		SetDummeis();
		
		ItemMgr.instance.AttachWeapon( this, ( Weapon x ) => 
		{
			OnCompleteLoadWeapon(x);
		} );

	}

	/// <summary>
	/// 유닛 관련 객체들을 해제한다.
	/// </summary>
	public void Release()
	{
		// Clears the UnitMgr me target first, then releases, detaches and destroys each child
		// controller; this path does not report to UnitMgr or destroy the FSM object.
		if (isMe)
		{
			UnitMgr.instance.me.Target = null;
			isMe = false;
		}
		
		if( null != m_MesCtrl ) {
			m_MesCtrl.Release();
			m_MesCtrl.transform.parent = null;
			DestroyImmediate( m_MesCtrl.gameObject );
			m_MesCtrl = null;
		}
		
		if( null != m_FSM ) {
			m_FSM.Release();
		}
		
		if( null != m_Dummeis ) {
			m_Dummeis.Clear();
		}
		
		if( null != m_UnitCtrl ) {
			m_UnitCtrl.Release();
			m_UnitCtrl.transform.parent = null;
			DestroyImmediate( m_UnitCtrl.gameObject );
			m_UnitCtrl = null;
		}
		
		if( null != m_ShaderCtrl ) {
			m_ShaderCtrl.Release();
			m_ShaderCtrl.transform.parent = null;
			DestroyImmediate( m_ShaderCtrl.gameObject );
			m_ShaderCtrl = null;
		}
		
		if( null != m_BuffCtrl ) {
			m_BuffCtrl.Release();
			m_BuffCtrl.transform.parent = null;
			DestroyImmediate( m_BuffCtrl.gameObject );
			m_BuffCtrl = null;
		}
		
		if (null != m_PauseCtrl) {
			m_PauseCtrl.Release();
			m_PauseCtrl.transform.parent = null;
			DestroyImmediate( m_PauseCtrl.gameObject );
			m_PauseCtrl = null;
		}
		
		if( null != m_AI ) {
			// The AI is handed back to AIMgr rather than destroyed.
			AIMgr.instance.RestoreAI(m_AI);
			m_AI = null;
		}
		
		if( null != m_Container ) {
			m_Container.Release();
			DestroyImmediate( m_Container );
			m_Container = null;
		}
		
		if( null != m_Weapon ) {
			ItemMgr.instance.RestoreWeapon(m_Weapon);
			m_Weapon = null;
		}

		// Effects are restored here as well; Restore leaves them and the trail object in place.
		UnitEffectRelease();
		
		if( -1 != m_HpObjectId ) {
			UnitMgr.instance.RestoreHpObject( m_HpObjectId );
			m_HpObjectId = -1;

		}
		
		if( -1 != m_ShadowId ) {
			ShadowObject shodowData = UnitMgr.instance.GetShodowObject(m_ShadowId);
			shodowData.Restore();
			m_ShadowId = -1;
		}
		
		if( null != m_TrailObject ) {
			m_TrailObject.Restore();
			m_TrailObject = null;
		}
		
		ReleasePassive();
		
		mesInfo = null;

		// Removes the legacy Animation component and the AnimationController added in Initialize.
		DestroyImmediate( gameObject.GetComponent< Animation >() );
		DestroyImmediate( m_AnimationController );
		m_AnimationController = null;
	}
	
	/// <summary>
	/// Does the same teardown as Release, except that HP and shadow objects are looked up and
	/// null-checked before restore, and, when reportUnitMgr is true, the unit is handed back to
	/// UnitMgr at the end.
	/// </summary>
	public void Restore( bool reportUnitMgr = true )
	{
		if (isMe)
		{
			UnitMgr.instance.me.Target = null;
			isMe = false;
		}
		
		if( null != m_MesCtrl ) {
			m_MesCtrl.Release();
			m_MesCtrl.transform.parent = null;
			DestroyImmediate( m_MesCtrl.gameObject );
			m_MesCtrl = null;
		}
		
		if( null != m_FSM ) {
			m_FSM.Release();
		}
		
		if( null != m_Dummeis ) {
			m_Dummeis.Clear();
		}
		
		// Here each controller is detached before its Release call, the reverse of the order used
		// in Release.
		if( null != m_UnitCtrl ) {
			m_UnitCtrl.transform.parent = null;
			m_UnitCtrl.Release();
			DestroyImmediate( m_UnitCtrl.gameObject );
			m_UnitCtrl = null;
		}
		
		if( null != m_ShaderCtrl ) {
			m_ShaderCtrl.transform.parent = null;
			m_ShaderCtrl.Release();
			DestroyImmediate( m_ShaderCtrl.gameObject );
			m_ShaderCtrl = null;
		}

		if (null != m_PauseCtrl) {
			m_PauseCtrl.transform.parent = null;
			m_PauseCtrl.Release();
			DestroyImmediate( m_PauseCtrl.gameObject );
			m_PauseCtrl = null;
		}
		
		if( null != m_BuffCtrl ) {
			m_BuffCtrl.transform.parent = null;
			m_BuffCtrl.Release();
			DestroyImmediate( m_BuffCtrl.gameObject );
			m_BuffCtrl = null;
		}

		if( null != m_AI ) {
			AIMgr.instance.RestoreAI(m_AI);
			m_AI = null;
		}
		
		if( null != m_Container ) {
			m_Container.Release();
			DestroyImmediate( m_Container );
			m_Container = null;
		}
		
		if( null != m_Weapon ) {
			ItemMgr.instance.RestoreWeapon(m_Weapon);
			m_Weapon = null;
		}

		if( -1 != m_HpObjectId ) {
			HpObject hpObjData = UnitMgr.instance.GetHpObject(m_HpObjectId);
			if (hpObjData != null)
				hpObjData.Restore();
			m_HpObjectId = -1;
		}
		
		if( -1 != m_ShadowId ) {
			ShadowObject shodowData = UnitMgr.instance.GetShodowObject(m_ShadowId);
			if (null != shodowData)
			{
				shodowData.Restore();	
			}
			m_ShadowId = -1;
		}
		
		ReleasePassive();
		
		mesInfo = null;

		DestroyImmediate( gameObject.GetComponent< Animation >() );
		DestroyImmediate( m_AnimationController );
		m_AnimationController = null;

		if( reportUnitMgr ) {
			UnitMgr.instance.RestoreUnit( this );
		}
	}

	/// <summary>
	/// 유닛의 이동 목적지 도착으로 천이 조건을 설정한다.
	/// </summary>
	void OnMoveComplete()
	{
		fsm.SetAction( FSMStateActionTypes.BattleIdleAction, true, true, false );
	}

	/// <summary>
	/// 목표지점까지 이동 요청 
	/// </summary>
	public void RequestMove( Vector3 targetPos )
	{
		// The check is on the target's own magnitude, so a destination at the world origin is
		// refused, not a destination close to the unit.
		if( targetPos.sqrMagnitude < float.Epsilon ) {
			DebugFileLogger.LogError("targetPos.sqrMagnitude < Mathf.Epsilon");
			return;
		}

		if( null == m_UnitCtrl ) {
			DebugFileLogger.LogError("null == m_UnitCtrl");
			return;
		}

		// Without an active A* graph the request is kept by a coroutine that waits for it and then
		// computes the path.
		if (AstarPath.active == null)
		{

			CoroutineEx.StartCoroutineEx(this, "WaitingAStarInitializing", new object[] { targetPos });

			return;
		}
		
		m_UnitCtrl.CalculatePath( targetPos );
		
	}

	IEnumerator WaitingAStarInitializing( Vector3 targetPos )
	{
		yield return new WaitForCondition( () => AstarPath.active != null );
		m_UnitCtrl.CalculatePath( targetPos );
	}
	
	public void OnCompleteCalculatePath()
	{
		
		// An empty path leaves the movement state unchanged.
		if( m_UnitCtrl.lastCompletedVectorPath.Count == 0 ) {
			DebugFileLogger.LogError("m_UnitCtrl.lastCompletedVectorPath.Count == 0");
			return;
		}

		targetMode = TargetModes.OnPath;

		// A single-point path that the unit cannot reach directly is dropped, though targetMode is
		// already OnPath.
		if( m_UnitCtrl.lastCompletedVectorPath.Count == 1
		   &&!m_UnitCtrl.CheckMoveableToDestnation( transform.position, m_UnitCtrl.lastCompletedVectorPath[0] ) ) {
			return;
		}
		
		// 현재 상태에서 이동을 받아들일수 없으면...
		if( false == fsm.currentState.currentAction.canAcceptRequestMove ) {
			// When the current action refuses moves, a pending move still switches to moving if
			// that action allows it and is then cleared; with nothing pending all movement is
			// cleared.
			if( null != m_NextMovePos ) {
				if( fsm.currentState.currentAction.CanAcceptAction( FSMStateActionTypes.BattleMovingAction ) ) {
					fsm.SetAction( FSMStateActionTypes.BattleMovingAction, false, false, false );
				}
				
				m_NextMovePos = null;

				return;
			}
			
			ClearMovement();
			return;
		}
		
		
		// A pending move from an accepting action switches to moving unless already moving, then
		// resets the path timer.
		if( null != m_NextMovePos ) {
			m_NextMovePos = null;
			
			if( FSMStateActionTypes.BattleMovingAction != fsm.currentState.currentAction.actionType ) {
				fsm.SetAction( FSMStateActionTypes.BattleMovingAction, false, false, false );
			}
			
			m_UnitCtrl.ClearPathTime();
			moveStateType = MoveStateTypes.None;
			
			return;
		}

		// From any action other than chasing, moving, returning or dashing, the unit chases when
		// its container target is alive, and otherwise moves.
		if( FSMStateActionTypes.BattleChasingAction != fsm.currentState.currentAction.actionType 
		   && FSMStateActionTypes.BattleMovingAction != fsm.currentState.currentAction.actionType 
		   && FSMStateActionTypes.BattleReturnAction != fsm.currentState.currentAction.actionType
		   && FSMStateActionTypes.BattleDashAction != fsm.currentState.currentAction.actionType )
		{
			if( container.target != null && container.target.IsAlive && container.target.Target.isAlive ) {
				fsm.SetAction( FSMStateActionTypes.BattleChasingAction, false, false, false );
			}
			else
				fsm.SetAction( FSMStateActionTypes.BattleMovingAction, false, false, false );
		}
		
		m_UnitCtrl.ClearPathTime();
		moveStateType = MoveStateTypes.None;
	}

	public void ApplyMes( MesInfo.Mes mesInfo, WeakReferenceEx<Unit> attacker )
	{
		if( null == mesInfo ) {
			DebugFileLogger.LogError("null == mesInfo");
			return;
		}

		if( null == m_MesCtrl ) {
			DebugFileLogger.LogError("null == m_MesCtrl");
			return;
		}

		if(!isAlive)
		{
			return;
		}

		if(!canTarget)
		{
			return;
		}

		// The attacker must still be referenced and alive before a Mes effect is sent or applied.
		if( null == attacker || attacker.IsAlive == false || !attacker.Target.isAlive ) {
			return;
		}

		if( GameMain.instance.gamePlayType == GamePlayTypes.Battle
		   && GameMain.instance.gameSubType == GameSubTypes.Raid )
		{

			// Parses as isMaster ? (isMe or NPC) : isMe, so the master reports for its own unit
			// and every NPC, and other clients report only for their own unit.
			bool isWorking = GameMain.instance.isMaster ? isMe || characterType == CharacterTypes.NPC ? true : false : isMe;

			if( !isWorking ) {
				return;
			}
			
			// After the message is sent, the effect is still applied locally below.
			Client.SendTCP( new QStartMes
				
			               {
				mesname = mesInfo.mesName,
				attacker_id = (ulong)attacker.Target.id,
				useruid = GameMain.instance.clientInfo.useruId,
				unit_id = id,
			} );
			
		}

		
		AcceptMes( mesInfo, attacker );
	}
	
	public void AcceptMes( MesInfo.Mes mesInfo, WeakReferenceEx<Unit> attacker )
	{
		// Applies without the attacker check or any network message, so it is the entry for
		// effects already agreed elsewhere.
		if( null == mesInfo ) {
			DebugFileLogger.LogError("null == mesInfo");
			return;
		}

		if( null == m_MesCtrl ) {
			DebugFileLogger.LogError("null == m_MesCtrl");
			return;
		}

		if(!isAlive)
		{
			return;
		}

		if(!canTarget)
		{
			return;
		}

		m_MesCtrl.ApplyMes( mesInfo, attacker );
	}
	
	public void EndOfMes( string mesName )
	{
		if( string.IsNullOrEmpty(mesName) ) {
			return;
		}

		if( null == m_MesCtrl ) {
			DebugFileLogger.LogError("null == m_MesCtrl");
			return;
		}

		m_MesCtrl.EndOfMes(mesName);
	}
	
	public void ApplyDecereaseMes( float time )
	{
		if( null == m_MesCtrl ) {
			DebugFileLogger.LogError("null == m_MesCtrl");
			return;
		}
		
		m_MesCtrl.ApplyDecereaseMes(time);
	}
	
	public void ApplyPause( float pauseTime )
	{
		// Rejects zero and negative times.
		if( pauseTime < float.Epsilon ) {
			DebugFileLogger.LogError("pauseTime < Mathf.Epsilon");
			return;
		}
		
		if( null == m_PauseCtrl ) {
			DebugFileLogger.LogError("null == m_PauseCtrl");
			return;
		}
		
		// A pending blend reset is stopped and the blending damage clip reset before the pause
		// starts.
		if( CoroutineEx.IsCoroutineEx( this, "WaitingForBledingDamageAnimation" ) ) {
			CoroutineEx.StopCoroutineEx( this, "WaitingForBledingDamageAnimation" );
		}
		
		string blendingAnimationName = DamageAnimationClipName.blending_damage.ToString();
		if( string.IsNullOrEmpty(blendingAnimationName) ) {
			DebugFileLogger.LogError("string.IsNullOrEmpty(blendingAnimationName)");
			return;
		}
		if ( animation.IsPlaying(blendingAnimationName) )
			animation.Reset(blendingAnimationName);

		m_PauseCtrl.ApplyPause( pauseTime );
	}
	
	public void ApplyShader( ShaderDataInfo shaderDataInfo )
	{
		if( null == shaderDataInfo ) {
			DebugFileLogger.LogError("null == shaderDataInfo");
			return;
		}

		if( null == m_ShaderCtrl ) {
			DebugFileLogger.LogError("null == m_ShaderCtrl");
			return;
		}

		m_ShaderCtrl.ApplyShader( shaderDataInfo );
	}

	public void ApplyBuff( BuffInfo.Buff buffInfo )
	{
		if( null == m_BuffCtrl ) {
			DebugFileLogger.LogError("null == m_BuffCtrl");
			return;
		}
		
		m_BuffCtrl.ApplyBuff(buffInfo);
	}

	public void ApplyHeal( HealInfo healInfo )
	{
		// The new total is clamped to 0..curMaxHP; for example 90 HP with max 100 and a heal of 30
		// gives 100.
		int prev = curHP;
		int next = Mathf.Clamp( prev + healInfo.healValue.Get(), 0, curMaxHP );
		// The battle stat records the requested amount, before clamping.
		GameMain.instance.AddBattleInfo(BattleInfo_Index.CURE, healInfo.healValue.Get());

		if( GameMain.instance.gamePlayType == GamePlayTypes.Battle
		   && GameMain.instance.gameSubType == GameSubTypes.Raid ) {

			// In raid battles the master reports heals for NPCs and each client for its own unit;
			// unlike damage, the heal is still applied locally on every client.
			if( isMe					// 내 유닛이거나
			   || ( characterType == CharacterTypes.NPC // npc이면서
			       && GameMain.instance.isMaster ) ) // master는 true...
			{
				Client.SendTCP( new QHealChar
				               {
					plus_hp = healInfo.healValue.Get(),
					unit_id = id,
					healer_unit_id = healInfo.healer,
					useruid = GameMain.instance.clientInfo.useruId,
				} );
			}
			
		}
		
		// The heal value is rewritten to the amount actually gained, 10 in the example above, for
		// the damage object spawned below.
		healInfo.healValue.Set(next - prev);
		
		prev = next;
		
		// The GUI gets the new and then the old total, here 100 and 90, only when the total
		// changes.
		if( curHP != prev ) {
			GUIMgr.instance.UpdateHp( this, prev, curHP );
		}
		
		// Base HP is set so that base plus additional plus buff equals the new total.
		hp = prev - ( additionalHP + buffHP );
		
		if( null == gameObject ) {
			return;
		}

		if ( !gameObject.activeSelf )
		{
			return;
		}
		
		// A heal number is shown only while the GameObject is active.
		UnitMgr.instance.AddDamageObject( this, healInfo );
	}

	public void ApplyDamage( DamageInfo damageInfo )
	{
		if( null == damageInfo ) {
			return;
		}

		// Damage from an unknown or dead attacker is dropped.
		Unit attacker = UnitMgr.instance.GetUnit( damageInfo.attacker, UnitActiveTypes.All );
		if( null == attacker ) {
			DebugFileLogger.LogError("attacker == null");
			return;
		}
		
		if(!attacker.isAlive)
			return;

		// A fixedDamage of -1 means normal calculation: the property counter decides whether an
		// extra element damage of damage times the attacker's elementPlusDamage is added; any
		// other value replaces the damage.
		if( unitInfo.fixedDamage == -1 ) {
			damageInfo.isProperty =
				DamageCalculator.CheckPropertyCounter( (CharacterPropertyTypes)characterPropertyType,
			                                      (CharacterPropertyTypes)attacker.characterPropertyType );
			damageInfo.damage.Set(DamageCalculator.ProcessingDamage( this, attacker, damageInfo.damage.Get() )); //데미지 계산

			if (damageInfo.isProperty)
				damageInfo.elementdamage.Set((int)((float)damageInfo.damage.Get() * attacker.unitInfo.elementPlusDamage));				//속성일 경우 속성 추가피해 계산
		} else {
			damageInfo.damage.Set(unitInfo.fixedDamage);
		}
		
		if( GameMain.instance.gamePlayType == GamePlayTypes.Battle
		   && GameMain.instance.gameSubType == GameSubTypes.Raid ) {

			// Same rule as in ApplyMes: the master reports for its own unit and NPCs, other
			// clients only for their own unit.
			bool isWorking = GameMain.instance.isMaster ? isMe || characterType == CharacterTypes.NPC ? true : false : isMe;
			
			if( !isWorking ) {
				return;
			}
			
			// Damage to an NPC is only sent to the server; this method returns without applying it
			// locally.
			if( container.owner.Target.characterType == CharacterTypes.NPC ) {
				Client.SendTCP( new QDamageMob
				               {
					isCritical = damageInfo.isCritical ? 2 : 1,
					unit_id = id,
					useruid = GameMain.instance.clientInfo.useruId,
					attacker = damageInfo.attacker,
					damage = damageInfo.damage.Get(),
					element_damage = damageInfo.elementdamage.Get(),
                    isProperty = damageInfo.isProperty,
				} );
				return;
			}
			else if( m_CharacterType == CharacterTypes.Player ) {
				// For a player, the sent damage already includes element damage, and the hit is
				// also applied locally below.
				Client.SendTCP( new QDamageChar
				               {
					isCritical = damageInfo.isCritical ? 2 : 1,
					unit_id = id,
					useruid = GameMain.instance.clientInfo.useruId,
					attacker = damageInfo.attacker,
					damage = damageInfo.damage.Get() + damageInfo.elementdamage.Get(),
                    isProperty = damageInfo.isProperty,
				} );
			}
		}
		
		AcceptDamage( damageInfo );
	}

	

	// 공격을 당했음을 통보받는다.
	public void AcceptDamage( DamageInfo damageInfo )
	{
		// Hits are ignored while the current action refuses damage, the unit is dead or it cannot
		// be targeted.
		if( null == damageInfo ) {
			DebugFileLogger.LogError("null == damageInfo");
			return;
		}

		FSMState currentState = fsm.currentState;
		if( null == currentState ) {
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		FSMStateAction currentAction = currentState.currentAction;
		if( null == currentAction ) {
			DebugFileLogger.LogError("null == currentAction");
			return;
		}
		
		if( false == currentAction.applyDamage ) {
			return;
		}

		if( false == this.isAlive ) {
			return;
		}

		if (!canTarget)
		{
			return;
		}
		
		// NPCs flash solid white for whiteShaderTime on every accepted hit.
		if (characterType == CharacterTypes.NPC)
		{
			ShaderDataInfo shaderDataInfo = new ShaderDataInfo();
			shaderDataInfo.color = new Color(1.0f, 1.0f, 1.0f);
			shaderDataInfo.shaderName = "Custom/SolidColor";
			shaderDataInfo.time = whiteShaderTime;
			ApplyShader(shaderDataInfo);
		}

		if( null != EffectMgr.instance ) {
			FSMStateAction damagedAction = fsm.GetAction(FSMStateActionTypes.BattleDamagedAction);
			if( null != damagedAction ) {
				// Every effect named by the damaged action plays attached to this unit, whether or
				// not that action is later entered.
				damagedAction.actionInfo.infos.Where(x => false == string.IsNullOrEmpty(x.Value.effectInfo.name)).Each(x  =>
				{
					if( false == string.IsNullOrEmpty(x.Value.effectInfo.name) ) {
						
						RequestEffectInfo requestEffectInfo = new RequestEffectInfo();
						requestEffectInfo.delay = x.Value.effectInfo.delay;
						requestEffectInfo.duration = x.Value.effectInfo.duration;
						requestEffectInfo.source = x.Value.effectInfo.name;
						requestEffectInfo.attach = transform;
						EffectMgr.instance.PlayEffect( requestEffectInfo, null, null );
						
					}
				} );
			}
		}



		// 공격자 얻어오기...
		Unit attacker = UnitMgr.instance.GetUnit( damageInfo.attacker, UnitActiveTypes.All );
		if( null == attacker ) {
			DebugFileLogger.LogError("attacker == null");
			return;
		}

		// Element damage is counted only when the property counter applied.
		int damage = damageInfo.isProperty ? damageInfo.damage.Get() + damageInfo.elementdamage.Get() : damageInfo.damage.Get(); //속성일 경우 속성 추가피해 합산후 태클데미지 계산

		//태클로 인한 데미지 계산
		if( null != container ) {
			// Damage adds up per attacker id with the latest round time; a new entry records the
			// attacker's container owner.
			int find = container.attackerList.FindIndex( x => x.attacker != null && x.attacker.IsAlive && x.attacker.Target.id == damageInfo.attacker );
			if( find != -1 ) {
				container.attackerList[find].damage += damage;
				container.attackerList[find].time = GameTime.roundTime;
			} else {
				container.attackerList.Add( new AttackerInfo {
					attacker = UnitMgr.instance.GetUnit( damageInfo.attacker, UnitActiveTypes.All ) != null ? UnitMgr.instance.GetUnit( damageInfo.attacker, UnitActiveTypes.All ).container.owner : null,
					damage = damage,
					time = GameTime.roundTime,
				} );
			}
		}

		// In PVP, hits from an attacker with 0 HP, or from a striker whose leader is missing or
		// dead, stop here after the effects and attacker list above have already been updated.
		if( 0 == attacker.curHP
		   && GameMain.instance.gameSubType == GameSubTypes.PVP ) {
			DebugFileLogger.Log( "attacker.hp == 0 && GameMain.instance.gameSubType == GameSubTypes.PVP" );
			// currentHp=0이면 데미지 계산을 하지 않는다. (유닛이 죽었는데 이펙트가 날아오는 현상)
			return;
		}
		// 현재 유닛이 공격한 유닛이 아닌 스트라이커가 공격을 한경우, 리더가 없거나 죽었으면 데미지 계산에서 무시된다.
		if( GameMain.instance.gameSubType == GameSubTypes.PVP )
		{
			Striker strikerInfo = attacker.gameObject.GetComponent<Striker>();
			if(strikerInfo != null)
			{
				Unit leaderInfo = strikerInfo.leader;
				if(leaderInfo == null)
				{
					DebugFileLogger.Log( "leader == null" );
					return;
				}
				else if(leaderInfo.curHP == 0)
				{
					return;
				}
			}
		}

		++ m_AngryPoint;
		m_AngryPoint = Mathf.Clamp( m_AngryPoint, 0, 3 );

		// Buff HP takes the hit first. Example: base 100, buff 20, hit 30 gives prev 120, buff 0,
		// next2 90, base 90; a hit of 5 gives buff 15, next2 115 and base 100, unchanged.
		int prev = curHP;
		if( buffHP != 0 ) {
			int next = Mathf.Clamp( buffHP - damageInfo.damage.Get(), 0, buffHP );
			if( damageInfo.damage.Get() > buffHP ) {
				damageInfo.damage.Set(damageInfo.damage.Get()-buffHP);
			}
			
			buffHP = next;
			// When the buff HP runs out, every BuffHP buff on the buff controller is cancelled.
			if( 0 == buffHP ) {
				Buff[] buffs = buffCtrl.GetComponentsInChildren<Buff>();
				
				buffs.Where(x => x.bufftype == BuffTypes.BuffHP).Each(x =>
				{
					buffCtrl.CancelTargetBuff(x);
				} );
				
			}
		}

		// Uses the full combined damage against the total taken before the buff change; base HP is
		// derived from it below.
		int next2 = Mathf.Clamp( prev - damage, 0, curMaxHP );

		if (!unbeatable)		//무적 상태일 경우 데미지가 들어가지 않음
		{
			if (prev != next2) {
				GUIMgr.instance.UpdateHp (this, next2, prev);
			}
			
			hp = next2 - (buffHP + additionalHP);
			
			// At 0 HP the unit cancels any pause, is marked dead, enters the death action, records
			// kill or death stats and returns before aggro and damage reactions.
			if (0 == curHP) {
				GUIMgr.instance.UpdateHp (this, 0, prev);
				if (CoroutineEx.GetCoroutineCount (m_PauseCtrl) > 0) {
					m_PauseCtrl.CancelPause ();
				}
				
				isAlive = false;
				fsm.SetAction (FSMStateActionTypes.DeathAction, true, true, false);
				
				if (!isMe) {
					GameMain.instance.EnemyDeathCount++;
					GameMain.instance.AddBattleInfo (BattleInfo_Index.MONSTER_KILL_COUNT, 1);
					if (damageInfo.skilltype == Skill_Type.Skill) {
						GameMain.instance.AddBattleInfo (BattleInfo_Index.SK_DAMAGE, damage);
					} else {
						GameMain.instance.AddBattleInfo (BattleInfo_Index.AP_DAMAGE, damage);
					}
				} else {
					// The death stat records the character id of the first party member, whatever
					// unit this is.
					GameMain.instance.AddBattleInfo (BattleInfo_Index.CHARACTER_DIE, GameMain.instance.currentParty [0].unitInfo.characterId);
					if (damageInfo.skilltype == Skill_Type.Skill) {
						GameMain.instance.AddBattleInfo (BattleInfo_Index.SUFFER_SK_DAMAGE, damage);
					} else {
						GameMain.instance.AddBattleInfo (BattleInfo_Index.SUFFER_AP_DAMAGE, damage);
					}
				}
				
				UnitMgr.instance.AddDamageObject (this, damageInfo);
				
				// 아군인 경우 && 콤보카운트 무시가 아닐때
				if (attacker.teamType == TeamTypes.Ally && !damageInfo.ignoreComboCount && GameMain.instance.gameSubType != GameSubTypes.PVP) {
					GameMain.instance.ComboCountUp ();
				}
				
				return;
			} 
			else 
			{
				if (isMe) 
				{
					GameMain.instance.AddBattleInfo (BattleInfo_Index.SUFFER_AP_DAMAGE, damage);
				} else 
				{
					GameMain.instance.AddBattleInfo (BattleInfo_Index.AP_DAMAGE, damage);
				}
			}
		}

		UnitMgr.instance.AddDamageObject (this, damageInfo);
		
		// aggro
		if (fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleIdleAction 
			&& attacker.teamType == TeamTypes.Enemy && 			// 적팀에 한해서!!!
			!autoBattle &&
			container.target == null)
		{
			WeakReferenceEx<Unit> targetInfo = new WeakReferenceEx<Unit> {
				Target = attacker,
			};
			if (targetInfo != null)
				container.target = targetInfo;
		}

		// 아군인 경우 && 콤보카운트 무시가 아닐때
		if (attacker.teamType == TeamTypes.Ally && !damageInfo.ignoreComboCount && GameMain.instance.gameSubType != GameSubTypes.PVP) {
			GameMain.instance.ComboCountUp ();
		}
		
		// Ignore shows no reaction, Directly switches to the damaged action, and any other type
		// blends the damage clip over the current animation.
		if( DamagedProcessingTypes.Ignore == currentAction.damageProcessingType ) {
			return;
		}

		if( DamagedProcessingTypes.Directly == currentAction.damageProcessingType ) {
			fsm.SetAction( FSMStateActionTypes.BattleDamagedAction, true, true, false );
		}
		else {
			string blendingAnimationName = DamageAnimationClipName.blending_damage.ToString();
			if( string.IsNullOrEmpty(blendingAnimationName) ) {
				DebugFileLogger.LogError("string.IsNullOrEmpty(blendingAnimationName)");
				return;
			}
			
			if( null != base.animation.GetClip(blendingAnimationName) ) {
				base.animation.Reset( blendingAnimationName );
				// The blend uses the weight and time from the current action, and a restarted
				// coroutine resets the clip after that time.
				base.animation.Blend( blendingAnimationName, currentAction.actionInfo.damageBlendingWeight, currentAction.actionInfo.damageBlendingTime );
				
				// 대기 코루틴을 돌고 있으면...
				if( CoroutineEx.IsCoroutineEx( this, "WaitingForBledingDamageAnimation" ) ) {
					// 대기 코루틴을 멈추고
					CoroutineEx.StopCoroutineEx( this, "WaitingForBledingDamageAnimation" );
				}
				
				// 재 시작
				CoroutineEx.StartCoroutineEx( this, "WaitingForBledingDamageAnimation",
				                            new object[] { blendingAnimationName,
				                            currentAction.actionInfo.damageBlendingTime } );
			}
			
		}
	}
	
	public void AttachWeapon( Weapon weapon )
	{
		if( null == weapon ) {
			DebugFileLogger.LogError("null == weapon");
			return;
		}

		// The previous weapon goes back to ItemMgr before the new one is placed.
		if( null != m_Weapon ) {
			ItemMgr.instance.RestoreWeapon(m_Weapon);
		}

		GameState currentState = GameStateMgr.instance.currentGameState;

		if( null == currentState ) {
			DebugFileLogger.LogError(" null == currentState" );
			return;
		}

		// Left-attached units use the left hand dummy, all others the right.
		GameObject weaponDummy = GetDummy( unitInfo.weaponAttach == WeaponAttachTypes.LEFT ? DummyTypes.dummy_lhandPos : DummyTypes.dummy_rhandPos );
		if( null == weaponDummy ) {
			ItemMgr.instance.RestoreWeapon(m_Weapon);
			DebugFileLogger.LogError("null == weaponDummy");
			return;
		}
		
		m_Weapon = weapon;
		
		m_Weapon.transform.localPosition = Vector3.zero;
		m_Weapon.transform.position = weaponDummy.transform.position;
		m_Weapon.transform.rotation = weaponDummy.transform.rotation;
		// The weapon scale is multiplied by the unit's scale, for example 1 times 1.5 gives 1.5,
		// before it is parented to the hand dummy.
		m_Weapon.transform.localScale = new Vector3(m_Weapon.transform.localScale.x * transform.localScale.x,
		                                            m_Weapon.transform.localScale.y * transform.localScale.y,
		                                            m_Weapon.transform.localScale.z * transform.localScale.z);
		// Parenting comes last; Unity keeps the world position and rotation just copied from the
		// dummy.
		m_Weapon.transform.parent = weaponDummy.transform;
	}

	public void DetchWeapon()
	{
		ItemMgr.instance.RestoreWeapon( m_Weapon );
		m_Weapon = null;
	}

	IEnumerator WaitingForBledingDamageAnimation( string animationName, float damageBlendingTime )
	{
		// Waits the blend time and then resets the blending clip, which ends the hit reaction;
		// ApplyPause and later hits stop it early.
		if( string.IsNullOrEmpty( animationName ) ) {
			yield return "break";
		}
		
		yield return new WaitForSeccond( damageBlendingTime );
		base.animation.Reset( animationName );
	}

	/// <summary>
	/// 유닛이 길찾기 정보를 받아 이동할수 있도록 세팅된 상태를 해제한다.
	/// </summary>
	public void ClearMovement()
	{
		// Without an FSM nothing is cleared; without a UnitController only the picking effect is
		// hidden.
		if( null == fsm ) {
			DebugFileLogger.LogError("fsm == null");
			return;
		}
		
		if( null != m_UnitCtrl ) {
			targetMode = TargetModes.None;
			m_UnitCtrl.ClearMovement();
		}
		
		// The picking effect is hidden only for the isMe unit and only when both game effects
		// exist.
		if (isMe && GameMain.instance.pickTargetEffect != null && GameMain.instance.pickingEffect != null)
		{
			GameMain.instance.pickingEffect.gameObject.SetActive(false);
		}
	}
	
	void OnDrawGizmos()
	{
		if(!DrawAttackBound)
			return;
		// The attack volume comes from the attack material's distance, height range, range and
		// width.
		Bounds attackBounds = MathEx.CreateBounds(transform, m_AttackMaterial.attackDistance, m_AttackMaterial.attackHeightStart, m_AttackMaterial.attackHeightEnd, m_AttackMaterial.attackRange, m_AttackMaterial.attackWidth);

		GUI.color = Color.red;
		Gizmos.DrawCube(attackBounds.center, attackBounds.size);
		if(null == m_CharacterController)
			return;
		GUI.color = Color.blue;
		Gizmos.DrawCube(m_CharacterController.bounds.center, m_CharacterController.bounds.size);
	}

	public static TeamTypes GetOtherTeam( TeamTypes team )
	{
		// Ally and Enemy swap; Neutrality and any other team give None.
		switch( team ) {
		case TeamTypes.Ally:
			return TeamTypes.Enemy;
		case TeamTypes.Enemy:
			return TeamTypes.Ally;
		case TeamTypes.Neutrality:
		default:
			return TeamTypes.None;
		}
	}

	

	public void SetCurrentMesInfo(MesInfo.Mes mesInfo)
	{

		if (mesInfo == null)
		{
			DebugFileLogger.LogError("mesInfo == null");
			return;
		}
		this.mesInfo = mesInfo;
	}

	public void DisableCanTarget(float time)
	{
		// Each call starts its own timer, so with overlapping calls the first one to finish makes
		// the unit targetable again.
		canTarget = false;
		CoroutineEx.StartCoroutineEx(this, "WaitDisableCantargetTime", new object[] { time });
		
		return;
	}

	IEnumerator WaitDisableCantargetTime(float time)
	{
		yield return new WaitForSeccond( time );
		canTarget = true;
	}

	public void ResetHpState()
	{
		pgbObj = null;
		hpObject = null;
		flowTime = 0.0f;
	}

	public void UpdateHp( GameObject _pgbObj, HpObject _hpObject, int _prevHp, int _curHp )
	{
		// Restarts the HP bar coroutine on the HpObject so that only one animation runs, passing
		// curMaxHP as it is at call time.
		if(CoroutineEx.IsCoroutineEx(_hpObject,"UpdateHpNow"))
		{
			CoroutineEx.StopCoroutineEx(_hpObject, "UpdateHpNow");
		}
		CoroutineEx.StartCoroutineEx(_hpObject, "UpdateHpNow", new object[] { _pgbObj, _hpObject, _prevHp, _curHp, curMaxHP });
	}

	public void SetAntiMes(MesTypes mesType, bool enable)
	{
		// Sets the NPC or player anti flag on the shared unitInfo for the given Mes type; other
		// character types and Mes types change nothing.
		if (characterType == CharacterTypes.NPC)
		{
			if (mesType == MesTypes.MesBurn)
				unitInfo.antiBurnNPC = enable;
			else if (mesType == MesTypes.MesFreezing)
				unitInfo.antiFreezingNPC = enable;
			else if (mesType == MesTypes.MesSlowAttackSpeed)
				unitInfo.antiAttackSlowNPC = enable;
			else if (mesType == MesTypes.MesSlowMoveSpeed)
				unitInfo.antiMovingSlowNPC = enable;
			else if (mesType == MesTypes.MesStun)
				unitInfo.antiStunNPC = enable;
			else if (mesType == MesTypes.MesTaunt)
				unitInfo.antiTauntNPC = enable;
		}
		else if (characterType == CharacterTypes.Player)
		{
			if (mesType == MesTypes.MesBurn)
				unitInfo.antiBurnPlayer = enable;
			else if (mesType == MesTypes.MesFreezing)
				unitInfo.antiFreezingPlayer = enable;
			else if (mesType == MesTypes.MesSlowAttackSpeed)
				unitInfo.antiAttackSlowPlayer = enable;
			else if (mesType == MesTypes.MesSlowMoveSpeed)
				unitInfo.antiMovingSlowPlayer = enable;
			else if (mesType == MesTypes.MesStun)
				unitInfo.antiStunPlayer = enable;
			else if (mesType == MesTypes.MesTaunt)
				unitInfo.antiTauntPlayer = enable;
		}
	}
}
