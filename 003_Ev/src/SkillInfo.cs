/*
 * Holds skill definitions as plain data: a dictionary of Skill records keyed by int, each built
 * from nested records for attack area, cancel timing, striker dash, forced movement and impacts.
 * There are no methods; every member is a public field, and its initializer gives the value it
 * holds until something overwrites it. Each field carries a path attribute from XmlOperator,
 * brought in with using static: XmlValueSet on fields that hold a nested record or a dictionary,
 * and XmlAppendedValue on fields that hold a single value, so the path strings form a tree that
 * follows the class nesting. The deepest branch runs from impacts through UseExpressions and
 * TargetExpressions to conditions and behaviours.
 */
using UnityEngine;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using static XmlOperator;

/// <summary>
/// System.Serializable lets Unity's serializer handle instances of this class, but Unity's own
/// serializer does not store Dictionary fields, so skills and the other dictionaries in this file
/// are not kept by that route.
/// </summary>
[System.Serializable]
public class SkillInfo
{
	/// <summary>
	/// Root of the path tree, starting empty. Keys must be unique in a Dictionary, so two skills
	/// with the same int key cannot both be held, and reading a key that was never added through
	/// the indexer throws KeyNotFoundException.
	/// </summary>
	[XmlValueSet("/Skills")]
	public Dictionary<int, Skill> skills = new Dictionary<int, Skill>();
	
	/// <summary>
	/// One skill record. Every reference-typed field is created by its initializer, so a newly
	/// built Skill has no null nested record or dictionary, and each of its string fields holds
	/// string.Empty rather than null.
	/// </summary>
	[System.Serializable]
	public class Skill
	{
		/// <summary>
		/// 스킬의 이름.
		/// </summary>
		[XmlAppendedValue("/SkillName")]
		public string skillName = string.Empty;
		/// <summary>
		/// 스킬의 지속시간.
		/// </summary>
		[XmlAppendedValue("/Duration")]
		public float duration;
		/// <summary>
		/// skillPlayType and skillTargetType get explicit defaults, Once and Target, rather than
		/// their enums' zero values, so a Skill built without setting them still holds these two
		/// values.
		/// </summary>
		[XmlAppendedValue("/SkillPlayType")]
		public SkillPlayTypes skillPlayType = SkillPlayTypes.Once;
		[XmlAppendedValue("/SkillTargetType")]
		public SkillTargetTypes skillTargetType = SkillTargetTypes.Target;
		/// <summary>
		/// 스킬 아이콘 이름
		/// </summary>
		[XmlAppendedValue("/SkillIconName")]
		public string skillIconName = string.Empty;
		/// <summary>
		/// 파티버프로 갖고있는 스킬 갯수
		/// </summary>
		[XmlAppendedValue("/TeamSkillCount")]
		public int teamSkillCount;
		/// <summary>
		/// 파티버프로 갖고 있는 스킬
		/// </summary>
		[XmlValueSet("/AttachSkill")]
		public AttachSkillInfo attachSkillInfo = new AttachSkillInfo();
		/// <summary>
		/// 스킬시작시 동기화
		/// </summary>
		[XmlAppendedValue("/SyncAction")]
		public bool syncAction = true;
		/// <summary>
		/// 스킬의 종류, 쿨타임인지 분노타입인지를 구분
		/// </summary>
		[XmlAppendedValue("/SkillRequireType")]
		public SkillRequireTypes skillRequireType = SkillRequireTypes.CoolTime;

		/// <summary>
		/// 스킬의 쿨타임.
		/// </summary>
		[XmlAppendedValue("/CoolTime")]
		public float coolTime;
		
		#region 스킬공격영역 관련변수들
		
		/// <summary>
		/// 스킬의 공격영역정보.
		/// </summary>
		[XmlValueSet("/AttackMaterialInfo")]
		public AttackMaterialInfo attackMaterialInfo = new AttackMaterialInfo();
		
		#endregion
		
		#region 스킬취소관련 변수들

		/// <summary>
		/// 스킬취소관련된 정보.
		/// </summary>
		[XmlValueSet("/CancelInfo")]
		public CancelInfo cancelInfo = new CancelInfo();
		
		#endregion
		
		#region 스트라이커 타입일때 관련변수들
		
		/// <summary>
		/// 스트라이커정보.
		/// </summary>
		[XmlValueSet("/StrikerInfo")]
		public StrikerInfo strikerInfo = new StrikerInfo();
		
		#endregion
		
		#region 몸체를 이동시키는 관련변수들
		
		/// <summary>
		/// 이동관련 정보.
		/// </summary>
		[XmlValueSet("/Move")]
		public MoveInfo move = new MoveInfo();
		
		#endregion
		
		#region 영향을 주는 관련변수들
		
		/// <summary>
		/// 임팩트관련 정보.
		/// </summary>
		[XmlValueSet("/Impacts")]
		public Dictionary<int, ImpactInfo> impacts = new Dictionary<int, ImpactInfo>();
		
		#endregion
		
		#region 스킬 종속부분
		
		/// <summary>
		/// 부가스킬 정보.
		/// </summary>
		[Serializable]
		public class AttachSkillInfo
		{
			/// <summary>
			/// attachType defaults to World, while dummy has no initializer and starts at the
			/// DummyTypes member whose value is zero. Nothing in this class ties this single record
			/// to teamSkillCount on the outer Skill.
			/// </summary>
			[XmlAppendedValue("/AttachTypes")]
			public SkillAttachTypes attachType = SkillAttachTypes.World;
			[XmlAppendedValue("/DummyType")]
			public DummyTypes dummy;
		}
		
		#endregion
		
		#region 스킬공격영역 관련 종속부분
		
		/// <summary>
		/// 스킬 공격 영역 정보.
		/// </summary>
		[Serializable]
		public class AttackMaterialInfo
		{
			/// <summary>
			/// These five floats hold the hit area: a distance, a height band from
			/// attackHeightStart to attackHeightEnd, a range and a width. All start at 0, so an
			/// area that is never filled in has zero size, and nothing here keeps the height start
			/// below the height end.
			/// </summary>
			[XmlAppendedValue("/AttackDistance")]
			public float attackDistance;
			[XmlAppendedValue("/AttackHeightStart")]
			public float attackHeightStart;
			[XmlAppendedValue("/AttackHeightEnd")]
			public float attackHeightEnd;
			[XmlAppendedValue("/AttackRange")]
			public float attackRange;
			[XmlAppendedValue("/AttackWidth")]
			public float attackWidth;
			/// <summary>
			/// Defaults to Attack. Behaviour.attackMaterialType uses the same default and the same
			/// /AttackMaterialType path.
			/// </summary>
			[XmlAppendedValue("/AttackMaterialType")]
			public AttackMaterialTypes attackMaterialType = AttackMaterialTypes.Attack;
		}
		
		#endregion
		
		#region 스킬취소 관련 종속부분
		
		/// <summary>
		/// 스킬취소관련 정보.
		/// </summary>
		[Serializable]
		public class CancelInfo
		{
			/// <summary>
			/// useCancel defaults to true while every window bound below defaults to 0, so a
			/// CancelInfo that is never filled in allows cancelling, yet each of its windows runs
			/// from 0 to 0.
			/// </summary>
			[XmlAppendedValue("/UseCancel")]
			public bool useCancel = true;
			/// <summary>
			/// Each pair below is a start and an end stored as separate floats. Nothing in this
			/// class requires start to be at most end, so a start of 10 and an end of 5 are stored
			/// exactly as given.
			/// </summary>
			[XmlAppendedValue("/InputAbleStart")]
			public float inputAbleStart;
			[XmlAppendedValue("/InputAbleEnd")]
			public float inputAbleEnd;
			[XmlAppendedValue("/CancelFrameStart")]
			public float cancelFrameStart;
			[XmlAppendedValue("/CancelFrameEnd")]
			public float cancelFrameEnd;	
			/// <summary>
			/// Held apart from cancelFrameStart and cancelFrameEnd, so a move cancel can have its
			/// own window, for example 12 to 20 while the plain cancel window is 15 to 30.
			/// </summary>
			[XmlAppendedValue("/MoveCancelFrameStart")]
			public float moveCancelFrameStart;
			[XmlAppendedValue("/MoveCancelFrameEnd")]
			public float moveCancelFrameEnd;
		}
		
		#endregion
		
		#region 스트라이커에 관련된 종속부분
		
		/// <summary>
		/// 스트라이카 스킬 관련 정보.
		/// </summary>
		[Serializable]
		public class StrikerInfo
		{
			/// <summary>
			/// Defaults to Dash, like Behaviour.moveType. That field is read from
			/// /StrikerSkillMoveType, not from /MoveType.
			/// </summary>
			[XmlAppendedValue("/MoveType")]
			public StrikerSkillMoveTypes moveType = StrikerSkillMoveTypes.Dash;
			/// <summary>
			/// The default offsets put the start at z = -4 and the end at z = 2, both with x and y
			/// at 0, so the two default points lie 2 - (-4) = 6 units apart along z. How they are
			/// applied is left to the code that reads them.
			/// </summary>
			[XmlAppendedValue("/OffsetStartPosition")]
			public Vector3 offsetStartPosition = new Vector3(0.0f, 0.0f, -4.0f);
			[XmlAppendedValue("/OffsetEndPosition")]
			public Vector3 offsetEndPosition = new Vector3(0.0f, 0.0f, 2.0f);
			/// <summary>
			/// dashMoveSpeed and animationSpeed default to 1.0 rather than 0, so a record left
			/// unset keeps a non-zero speed.
			/// </summary>
			[XmlAppendedValue("/DashMoveSpeed")]
			public float dashMoveSpeed = 1.0f;
			[XmlAppendedValue("/AnimationSpeed")]
			public float animationSpeed = 1.0f;
			[XmlAppendedValue("/AppearEffectPlayType")]
			public EffectPlayTypes appearEffectPlayType;
			[XmlAppendedValue("/AppearEffectDelay")]
			public float appearEffectDelay;
			/// <summary>
			/// Defaults to -1 while the delay before it defaults to 0. The same -1 default is used
			/// by the disappear duration and by the matching Behaviour fields. Nothing here limits
			/// the value to be non-negative, so readers of this field see -1 for a duration that
			/// was never set.
			/// </summary>
			[XmlAppendedValue("/AppearEffectDuration")]
			public float appearEffectDuration = -1;
			[XmlAppendedValue("/AppearEffectAttachTypes")]
			public EffectAttachTypes appearEffectAttachTypes;
			[XmlAppendedValue("/AppearEffectSource")]
			public string appearEffectSource = string.Empty;
			[XmlAppendedValue("/AppearEffectScale")]
			public float appearEffectScale = 1.0f;
			[XmlAppendedValue("/AppearEffectOffset")]
			public Vector3 appearEffectOffset = Vector3.zero;
			[XmlAppendedValue("/AppearEffectRotationTypes")]
			public EffectRotationTypes appearEffectRotationTypes;
			[XmlAppendedValue("/AppearEffectRotationDirection")]
			public EffectRotationDirection appearEffectRotationDirection;
			/// <summary>
			/// Color.black is (0, 0, 0, 1), so an unset appear colour is opaque black, not
			/// transparent.
			/// </summary>
			[XmlAppendedValue("/AppearEffectColor")]
			public Color appearEffectColor = Color.black;
			[XmlAppendedValue("/AppearEffectProjectileName")]
			public string appearEffectProjectileName = string.Empty;
			/// <summary>
			/// From here to the end of StrikerInfo, the disappear fields repeat the appear group
			/// field for field, with the same types, defaults and path names apart from the
			/// Disappear prefix. A field added to one group has no counterpart in the other unless
			/// it is added there too.
			/// </summary>
			[XmlAppendedValue("/DisappearEffectPlayType")]
			public EffectPlayTypes disappearEffectPlayType;
			[XmlAppendedValue("/DisappearEffectDelay")]
			public float disappearEffectDelay;
			[XmlAppendedValue("/DisappearEffectDuration")]
			public float disappearEffectDuration = -1;
			[XmlAppendedValue("/DisappearEffectAttachTypes")]
			public EffectAttachTypes disappearEffectAttachTypes;
			[XmlAppendedValue("/DisappearEffectSource")]
			public string disappearEffectSource = string.Empty;
			[XmlAppendedValue("/DisappearEffectScale")]
			public float disappearEffectScale = 1.0f;
			[XmlAppendedValue("/DisappearEffectOffset")]
			public Vector3 disappearEffectOffset = Vector3.zero;
			[XmlAppendedValue("/DisappearEffectRotationTypes")]
			public EffectRotationTypes disappearEffectRotationTypes;
			[XmlAppendedValue("/DisappearEffectRotationDirection")]
			public EffectRotationDirection disappearEffectRotationDirection;
			[XmlAppendedValue("/DisappearEffectColor")]
			public Color disappearEffectColor = Color.black;
			[XmlAppendedValue("/DisappearEffectProjectileName")]
			public string disappearEffectProjectileName = string.Empty;
		}
		
		#endregion
		
		#region 몸체를 이동시키는 강제이동스킬 관련종속부분
		
		/// <summary>
		/// 강제이동 스킬관련 정보.
		/// </summary>
		[Serializable]
		public class MoveInfo
		{
			/// <summary>
			/// skillMoveType starts at its enum's zero value, and distance and time both start at
			/// 0. No speed is derived here. A reader dividing distance by the default time of 0
			/// gets a float NaN, or infinity once distance is non-zero, not an exception.
			/// </summary>
			[XmlAppendedValue("/SkillMoveType")]
			public SkillMoveTypes skillMoveType;
			[XmlAppendedValue("/Distance")]
			public float distance;
			[XmlAppendedValue("/Time")]
			public float time;
		}
		
		#endregion
		
		#region 적용 및 대상 종속부분
		
		/// <summary>
		/// 적용식.
		/// </summary>
		[Serializable]
		public class Expression
		{
			/// <summary>
			/// 조건식들.
			/// </summary>
			[XmlValueSet("/Conditions")]
			public Dictionary<int, Condition> conditions = new Dictionary<int, Condition>();
			/// <summary>
			/// 행동방식들.
			/// </summary>
			[XmlValueSet("/Behaviours")]
			public Dictionary<int, Behaviour> behaviours = new Dictionary<int, Behaviour>();
			
			/// <summary>
			/// 조건식.
			/// </summary>
			[Serializable]
			public class Condition
			{
				/// <summary>
				/// standard defaults to 0 and isPercentValue to true, so a Condition that never
				/// sets isPercentValue to false keeps the percentage flag on.
				/// </summary>
				[XmlAppendedValue("/Standard")]
				public float standard;
				[XmlAppendedValue("/IsPercentValue")]
				public bool isPercentValue = true;
				[XmlAppendedValue("/Compare")]
				public CompareTypes compare;
				[XmlAppendedValue("/JobType")]
				public JobTypes jobtype;
				[XmlAppendedValue("/JobSubType")]
				public JobSubTypes jobSubType;
				[XmlAppendedValue("/CharacterPropertyType")]
				public int characterPropertyType;
				/// <summary>
				/// level, attackPower, defencePoint and skillIndex all default to -1, while
				/// characterPropertyType and the enum fields default to 0. defencePoint is a float
				/// here, whereas Behaviour.limitDefencePoint is an int.
				/// </summary>
				[XmlAppendedValue("/Level")]
				public int level = -1;
				[XmlAppendedValue("/AttackPower")]
				public int attackPower = -1;
				[XmlAppendedValue("/DefencePoint")]
				public float defencePoint = -1;
				[XmlAppendedValue("/TeamType")]
				public TeamTypes teamType;
				[XmlAppendedValue("/SkillIndex")]
				public int skillIndex = -1;
				/// <summary>
				/// invert defaults to false. It is a plain flag, and nothing in this class applies
				/// it to the other condition fields.
				/// </summary>
				[XmlAppendedValue("/Invert")]
				public bool invert;
				/// <summary>
				/// A free-form string, string.Empty by default. Behaviour has a field with the same
				/// name and the same /Excute path.
				/// </summary>
				[XmlAppendedValue("/Excute")]
				public string excute = string.Empty;
			}
			
			/// <summary>
			/// 행동방식.
			/// </summary>
			[Serializable]
			public class Behaviour
			{
				/// <summary>
				/// Behaviour is one flat record whose fields cover targeting, damage, limits,
				/// timing, effects, camera, knockback, trails, summons, stat additions and skybox
				/// changes, with stateActionType first. Any field that is not set keeps its
				/// default, whichever action the record describes.
				/// </summary>
				[XmlAppendedValue("/StateActionType")]
				public FSMStateActionTypes stateActionType;
				[XmlAppendedValue("/SelectTargetType")]
				public SelectTargetTypes selectTargetType;
				[XmlAppendedValue("/OrderType")]
				public OrderTypes orderType;
				[XmlAppendedValue("/SelectTargetListType")]
				public SelectTargetListTypes selectTargetListType;
				/// <summary>
				/// Defaults to AttackMaterial rather than the enum's zero value, and
				/// attackMaterialType below defaults to Attack.
				/// </summary>
				[XmlAppendedValue("/SelectTargetListExceptType")]
				public SelectTargetListExceptTypes selectTargetListExceptTypes = SelectTargetListExceptTypes.AttackMaterial;					
				[XmlAppendedValue("/AttackMaterialType")]
				public AttackMaterialTypes attackMaterialType = AttackMaterialTypes.Attack;
				/// <summary>
				/// splashDamage and damage are strings, not numbers, so any numeric use needs them
				/// parsed by whatever reads them. Both start as string.Empty.
				/// </summary>
				[XmlAppendedValue("/SplashDamage")]
				public string splashDamage = string.Empty;
				[XmlAppendedValue("/Damage")]
				public string damage = string.Empty;
				[XmlAppendedValue("/TargetAbleType")]
				public TargetAbleTypes targetAbleTypes;
				[XmlAppendedValue("/CompareType")]
				public CompareTypes compare;
				/// <summary>
				/// limitDistance is a float, but limitLevel, limitHP and limitDefencePoint are
				/// ints, so those three cannot hold a fractional bound. All four default to 0.
				/// </summary>
				[XmlAppendedValue("/LimitDistance")]
				public float limitDistance;
				[XmlAppendedValue("/HealValue")]
				public int healValue;
				[XmlAppendedValue("/LimitLevel")]
				public int limitLevel;
				[XmlAppendedValue("/LimitHP")]
				public int limitHP;
				[XmlAppendedValue("/LimitDefencePoint")]
				public int limitDefencePoint;
				/// <summary>
				/// These five attack-area fields share their names and paths with
				/// AttackMaterialInfo, so a behaviour holds its own area independently of the
				/// skill's attackMaterialInfo.
				/// </summary>
				[XmlAppendedValue("/AttackDistance")]
				public float attackDistance;
				[XmlAppendedValue("/AttackHeightStart")]
				public float attackHeightStart;
				[XmlAppendedValue("/AttackHeightEnd")]
				public float attackHeightEnd;
				[XmlAppendedValue("/AttackRange")]
				public float attackRange;
				[XmlAppendedValue("/AttackWidth")]
				public float attackWidth;
				[XmlAppendedValue("/IsSplash")]
				public bool isSplash;
				[XmlAppendedValue("/Delay")]
				public float delay;
				[XmlAppendedValue("/Duration")]
				public float duration;
				[XmlAppendedValue("/MesType")]
				public MesTypes mesType;
				[XmlAppendedValue("/Source")]
				public string source = string.Empty;
				[XmlAppendedValue("/DecreaseAttackSpeed")]
				public float decreaseAttackSpeed;
				[XmlAppendedValue("/DecreaseMoveSpeed")]
				public float decreaseMoveSpeed;
				/// <summary>
				/// Defaults to true, like Skill.syncAction, which is read from the same /SyncAction
				/// path.
				/// </summary>
				[XmlAppendedValue("/SyncAction")]
				public bool syncAction = true;
				[XmlAppendedValue("/SetUnitTargetType")]
				public SetUnitTargetTypes setUnitTargetType;
				[XmlAppendedValue("/SetUnitPositionType")]
				public SetUnitPositionTypes setUnitPositionType;
				[XmlAppendedValue("/TargetAbleType")]
				public TargetAbleTypes targetAbleType;
				/// <summary>
				/// postSkillIndex and skillIndex further down both default to 0, unlike
				/// Condition.skillIndex, which defaults to -1.
				/// </summary>
				[XmlAppendedValue("/PostSkillIndex")]
				public int postSkillIndex;
				/// <summary>
				/// The start and end offsets are six separate floats here, unlike the two Vector3
				/// fields in StrikerInfo, so moving values between the two records means mapping
				/// each axis by hand.
				/// </summary>
				[XmlAppendedValue("/OffsetStartPositionX")]
				public float offsetStartPositionX;
				[XmlAppendedValue("/OffsetStartPositionY")]
				public float offsetStartPositionY;
				[XmlAppendedValue("/OffsetStartPositionZ")]
				public float offsetStartPositionZ;
				[XmlAppendedValue("/OffsetEndPositionX")]
				public float offsetendPositionX;
				[XmlAppendedValue("/OffsetEndPositionY")]
				public float offsetendPositionY;
				[XmlAppendedValue("/OffsetEndPositionZ")]
				public float offsetendPositionZ;
				[XmlAppendedValue("/OwnerPauseTime")]
				public float ownerPauseTime;
				[XmlAppendedValue("/VictimPauseTime")]
				public float victimPauseTime;
				/// <summary>
				/// volume defaults to 1.0, and objMoveSpeed further down defaults to 0.5. Neither
				/// value is clamped here.
				/// </summary>
				[XmlAppendedValue("/Volume")]
				public float volume = 1.0f;
				[XmlAppendedValue("/SkillIndex")]
				public int skillIndex;
				[XmlAppendedValue("/MesName")]
				public string mesName = string.Empty;
				[XmlAppendedValue("/StrikerSkillMoveType")]
				public StrikerSkillMoveTypes moveType = StrikerSkillMoveTypes.Dash;
				[XmlAppendedValue("/DashMoveSpeed")]
				public float dashMoveSpeed = 1.0f;
				[XmlAppendedValue("/ProjectileName")]
				public string projectileName = string.Empty;
				[XmlAppendedValue("/BuffName")]
				public string buffName = string.Empty;
				[XmlAppendedValue("/ObjMoveSpeed")]
				public float objMoveSpeed = 0.5f;
				[XmlAppendedValue("/ObjEffectName")]
				public string objEffectName = string.Empty;
				[XmlAppendedValue("/HitEffectDuration")]
				public float hitEffectDuration;
				[XmlAppendedValue("/HitEffectName")]
				public string hitEffectName = string.Empty;
				[XmlAppendedValue("/ShaderName")]
				public string shaderName = string.Empty;
				[XmlAppendedValue("/Outline")]
				public float outline;
				/// <summary>
				/// outlineColor and color default to opaque black, Color.black, while trailColor
				/// further down defaults to Color.white, which is (1, 1, 1, 1).
				/// </summary>
				[XmlAppendedValue("/OutlineColor")]
				public Color outlineColor = Color.black;
				[XmlAppendedValue("/Intensity")]
				public float intensity;
				[XmlAppendedValue("/Color")]
				public Color color = Color.black;
				[XmlAppendedValue("/Time")]
				public float time;
				[XmlAppendedValue("/Scale")]
				public float scale = 1.0f;
				/// <summary>
				/// offset, start and end are Vector3 fields that all start at Vector3.zero.
				/// </summary>
				[XmlAppendedValue("/Offset")]
				public Vector3 offset = Vector3.zero;
				[XmlAppendedValue("/EffectPlayType")]
				public EffectPlayTypes playType;
				[XmlAppendedValue("/StayTime")]
				public float stayTime = 1.5f;
				[XmlAppendedValue("/CameraMode")]
				public CameraMode cameraMode;
				[XmlAppendedValue("/CameraInputMode")]
				public CameraInputMode cameraInputMode;
				[XmlAppendedValue("/LerpTime")]
				public float lerpTime;
				[XmlAppendedValue("/CameraPresetName")]
				public string cameraPresetName = string.Empty;
				[XmlAppendedValue("/EffectAttachType")]
				public EffectAttachTypes attachType;
				/// <summary>
				/// Defaults to dummy_move, unlike AttachSkillInfo.dummy, which has no initializer.
				/// </summary>
				[XmlAppendedValue("/DummyType")]
				public DummyTypes dummyType = DummyTypes.dummy_move;
				/// <summary>
				/// knockDirectionType and knockDistanceType use the same enum, KnockBackTypes, but
				/// are read from different paths, /DirectionType and /DistanceType.
				/// </summary>
				[XmlAppendedValue("/DirectionType")]
				public KnockBackTypes knockDirectionType;
				[XmlAppendedValue("/LookType")]
				public LookTypes look;
				[XmlAppendedValue("/DistanceType")]
				public KnockBackTypes knockDistanceType;
				[XmlAppendedValue("/PartyIndex")]
				public PartyIndex partyIndex;
				[XmlAppendedValue("/Start")]
				public Vector3 start = Vector3.zero;
				[XmlAppendedValue("/End")]
				public Vector3 end = Vector3.zero;
				/// <summary>
				/// distance and knocktime default to 1.0. MoveInfo.distance and MoveInfo.time
				/// default to 0, even though they use the same /Distance and /Time paths.
				/// </summary>
				[XmlAppendedValue("/Distance")]
				public float distance = 1.0f;
				[XmlAppendedValue("/KnockBackTime")]
				public float knocktime = 1.0f;
				[XmlAppendedValue("/AIPauseTime")]
				public float aiPauseTime;
				/// <summary>
				/// trailStartFrame and trailEndFrame default to -1, so an unset trail has both
				/// bounds at -1 rather than at frame 0. trailAliveTime defaults to 0.07 and both
				/// widths default to 1.0.
				/// </summary>
				[XmlAppendedValue("/TrailStartFrame")]
				public float trailStartFrame = -1;
				[XmlAppendedValue("/TrailEndFrame")]
				public float trailEndFrame = -1;
				[XmlAppendedValue("/TrailColor")]
				public Color trailColor = Color.white;
				[XmlAppendedValue("/TrailAliveTime")]
				public float trailAliveTime = 0.07f;
				[XmlAppendedValue("/TrailStartWidth")]
				public float trailStartWidth = 1.0f;
				[XmlAppendedValue("/TrailEndWidth")]
				public float trailEndWidth = 1.0f;
				[XmlAppendedValue("/AppearAnimationName")]
				public string appearAnimationName = string.Empty;
				[XmlAppendedValue("/SkillAnimationName")]
				public string skillAnimationName = string.Empty;
				[XmlAppendedValue("/SummonTime")]
				public float summonTime;
				[XmlAppendedValue("/AppearEffect")]
				public string appearEffect = string.Empty;
				[XmlAppendedValue("/DisappearEffect")]
				public string disappearEffect = string.Empty;
				[XmlAppendedValue("/CanTargetTime")]
				public float canTargetTime;
				/// <summary>
				/// canTarget defaults to true and canTargetTime to 0.
				/// </summary>
				[XmlAppendedValue("/CanTarget")]
				public bool canTarget = true;
				[XmlAppendedValue("/EffectRotationType")]
				public EffectRotationTypes effectRotationTypes;
				[XmlAppendedValue("/EffectRotationDirection")]
				public EffectRotationDirection effectRotationDirection;
				/// <summary>
				/// From here through disappearEffectProjectileName, the appear and disappear effect
				/// fields copy the StrikerInfo groups, with the same names, types, defaults and
				/// paths, so both records describe these effects in the same shape.
				/// </summary>
				[XmlAppendedValue("/AppearEffectPlayType")]
				public EffectPlayTypes appearEffectPlayType;
				[XmlAppendedValue("/AppearEffectDelay")]
				public float appearEffectDelay;
				[XmlAppendedValue("/AppearEffectDuration")]
				public float appearEffectDuration = -1;
				[XmlAppendedValue("/AppearEffectAttachTypes")]
				public EffectAttachTypes appearEffectAttachTypes;
				[XmlAppendedValue("/AppearEffectSource")]
				public string appearEffectSource = string.Empty;
				[XmlAppendedValue("/AppearEffectScale")]
				public float appearEffectScale = 1.0f;
				[XmlAppendedValue("/AppearEffectOffset")]
				public Vector3 appearEffectOffset = Vector3.zero;
				[XmlAppendedValue("/AppearEffectRotationTypes")]
				public EffectRotationTypes appearEffectRotationTypes;
				[XmlAppendedValue("/AppearEffectRotationDirection")]
				public EffectRotationDirection appearEffectRotationDirection;
				[XmlAppendedValue("/AppearEffectColor")]
				public Color appearEffectColor = Color.black;
				[XmlAppendedValue("/AppearEffectProjectileName")]
				public string appearEffectProjectileName = string.Empty;
				[XmlAppendedValue("/DisappearEffectPlayType")]
				public EffectPlayTypes disappearEffectPlayType;
				[XmlAppendedValue("/DisappearEffectDelay")]
				public float disappearEffectDelay;
				[XmlAppendedValue("/DisappearEffectDuration")]
				public float disappearEffectDuration = -1;
				[XmlAppendedValue("/DisappearEffectAttachTypes")]
				public EffectAttachTypes disappearEffectAttachTypes;
				[XmlAppendedValue("/DisappearEffectSource")]
				public string disappearEffectSource = string.Empty;
				[XmlAppendedValue("/DisappearEffectScale")]
				public float disappearEffectScale = 1.0f;
				[XmlAppendedValue("/DisappearEffectOffset")]
				public Vector3 disappearEffectOffset = Vector3.zero;
				[XmlAppendedValue("/DisappearEffectRotationTypes")]
				public EffectRotationTypes disappearEffectRotationTypes;
				[XmlAppendedValue("/DisappearEffectRotationDirection")]
				public EffectRotationDirection disappearEffectRotationDirection;
				[XmlAppendedValue("/DisappearEffectColor")]
				public Color disappearEffectColor = Color.black;
				[XmlAppendedValue("/DisappearEffectProjectileName")]
				public string disappearEffectProjectileName = string.Empty;
				/// <summary>
				/// speakType has no initializer, and the two locale strings next to it start as
				/// string.Empty.
				/// </summary>
				[XmlAppendedValue("/SpeakType")]
				public SpeakTypes speakType;
				[XmlAppendedValue("/ManSpeakLocale")]
				public string manSpeakLocale = string.Empty;
				[XmlAppendedValue("/WomanSpeakLocale")]
				public string womanSpeakLocale = string.Empty;
				/// <summary>
				/// The Add fields are of mixed types: the HP, AP, DP, HP-recovery and critical-rate
				/// values are ints, while the four speeds are floats. All default to 0, so a field
				/// left unset holds 0.
				/// </summary>
				[XmlAppendedValue("/AddHP")]
				public int addHp;
				[XmlAppendedValue("/AddAP")]
				public int addAp;
				[XmlAppendedValue("/AddWalkingSpeed")]
				public float addWalkingSpeed;
				[XmlAppendedValue("/AddRunningSpeed")]
				public float addRunningSpeed;
				[XmlAppendedValue("/AddDP")]
				public int addDp;
				[XmlAppendedValue("/AddDashSpeed")]
				public float addDashSpeed;
				[XmlAppendedValue("/AddAttackSpeed")]
				public float addAttackSpeed;
				[XmlAppendedValue("/AddHpRecovery")]
				public int addHpRecovery;
				[XmlAppendedValue("/AddCriticalRate")]
				public int addCriticalRate;
				/// <summary>
				/// isRandom defaults to false, and cycle, an int, defaults to 0. The skybox fields
				/// textureName and nextTextureName start as string.Empty.
				/// </summary>
				[XmlAppendedValue("/IsRandom")]
				public bool isRandom;
				[XmlAppendedValue("/SkyBoxChangeTypes")]
				public SkyBoxChangeTypes skyBoxChangeTypes;
				[XmlAppendedValue("/TextureName")]
				public string textureName = string.Empty;
				[XmlAppendedValue("/Cycle")]
				public int cycle;
				[XmlAppendedValue("/NextTextureName")]
				public string nextTextureName = string.Empty;
				[XmlAppendedValue("/ExpcetTarget")]
				public bool exceptTarget;
				/// <summary>
				/// Same name and path as Condition.excute. Its default is string.Empty, and the
				/// class does nothing with it beyond storing it.
				/// </summary>
				[XmlAppendedValue("/Excute")]
				public string excute = string.Empty;
			}
		}
		
		#endregion
		
		#region 영향을 주는 관련 종속부분
		
		/// <summary>
		/// 임팩트 관련 정보.
		/// </summary>
		[Serializable]
		public class ImpactInfo
		{
			/// <summary>
			/// impact의 타겟어블
			/// </summary>
			[XmlAppendedValue("/TargetAbleType")]
			public TargetAbleTypes targetAbleType;
			/// <summary>
			/// impact의 발생 frame
			/// </summary>
			[XmlAppendedValue("/Frame")]
			public int frame = -1;
			/// <summary>
			/// impact의 Use적용식들
			/// </summary>
			[XmlValueSet("/UseExpressions")]
			public Dictionary<int, Expression> useExpressions = new Dictionary<int, Expression>();
			/// <summary>
			/// impact의 Target적용식들
			/// </summary>
			[XmlValueSet("/TargetExpressions")]
			public Dictionary<int, Expression> targetExpressions = new Dictionary<int, Expression>();
		}
		
		#endregion
	}
}
