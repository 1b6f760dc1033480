/*
 * A pooled projectile that flies from its owner's spawn dummy toward a target, shows a looping
 * travel effect and then a hit effect, and finally hands itself back to ProjectileMgr. The
 * expected order is Load, which copies settings from a ProjectileInfo entry, then Initialize,
 * which stores the owner and target and computes the aim point, then Play. Play places the object,
 * starts the travel effect, waits the delay and launches WaitForEffection. Update moves the object
 * only while that coroutine runs and the projectile is neither paused nor stopped, and Release
 * resets state for reuse.
 */
using UnityEngine;
using System.Collections;

public class Projectile : MonoBehaviour {

	[SerializeField]
	private float m_ObjSpeed;

	[SerializeField]
	private float m_DelayTime = 0.0f;

	private float m_LifeTime;

	/// <summary>
	/// The owner is held through a weak-reference wrapper and read back through Target in PlayNow
	/// and WaitForEffection.
	/// </summary>
	private Ev.WeakReferenceEx<Unit> m_Owner;

	private Unit m_Target;

	[SerializeField]
	private string m_DurationEffectName = string.Empty;

	[SerializeField]
	private string m_HitEffectName = string.Empty;

	[SerializeField]
	private float m_HitEffectDuration = 0.0f;

	private RequestEffectInfo m_DurationEffectInfo;

	private RequestEffectInfo m_HitEffectInfo;

	private bool m_Pause;

	private bool m_Stop;

	/// <summary>
	/// Normalized flight progress from 0 to 1. Update advances it and Release resets it.
	/// </summary>
	private float m_CurrentTime;

	private Vector3 m_StartPosition 			= Vector3.zero;

	[SerializeField]
	private Vector3 m_Offset 					= Vector3.zero;

	/// <summary>
	/// Aim point fixed in Initialize. It sets the flight time and the hit effect position, while
	/// Update follows the target's live position instead.
	/// </summary>
	private Vector3 m_TargetPosition 			= Vector3.zero;

	public ProjectileInfo.Projectile projectileInfo;

	public string projectileName = string.Empty;

	private Effect m_Effect;

	private float m_objEffectScale = 1.0f;

	private float m_hitEffectScale = 1.0f;

	[SerializeField]
	private EffectRotationTypes m_EffectRotationTypes;

	private EffectRotationDirection m_EffectRotationDirection;

	/// <summary>
	/// Release parks pooled instances at this point, 3000 units up.
	/// </summary>
	private Vector3 m_RestorPosition = new Vector3(0.0f, 3000.0f, 0.0f);

	[SerializeField]
	public int skillIndex;

	public int id;
	
	#region MonoBehaviour override method group
	private void OnDestroy()
	{
		projectileInfo = null;
	}
	#endregion MonoBehaviour override method group

	/// <summary>
	/// 초기화
	/// </summary>
	public void Release()
	{
		// Resets pause, stop and progress so a reused instance starts from zero. Settings copied
		// by Load are kept, so a pooled copy needs no reload.
		m_Owner = null;
		m_DurationEffectInfo = null;
		m_HitEffectInfo = null;
		m_Pause = false;
		m_Stop = false;
		m_CurrentTime = 0.0f;
		gameObject.transform.position = m_RestorPosition;
	}

	/// <summary>
	/// 투사체 재 생
	/// </summary>
	public void Play()
	{
		// Call this only after Initialize, because PlayNow reads m_Owner and m_TargetPosition,
		// which Initialize sets.
		CoroutineEx.StartCoroutineEx(this, "PlayNow");
	}

	private IEnumerator PlayNow()
	{
		// 프로젝타일 소환용 더미
		var effectDummy = m_Owner.Target.GetDummy( DummyTypes.dummy_projectile);
		
		// Falls back to the owner's effect dummy when it has no projectile dummy. With neither
		// dummy, the projectile never starts moving.
		if( null == effectDummy )
		{
			// 이펙트 용 더미 있으면
			effectDummy = m_Owner.Target.GetDummy( DummyTypes.dummy_effect);
		}
		
		if( effectDummy == null )
		{
			DebugFileLogger.LogError("handDummy == null");
			yield break;
		}
		
		m_DurationEffectInfo = new RequestEffectInfo();
				
		m_StartPosition = effectDummy.transform.position + m_Offset;
		// Flight time is distance divided by speed. A start 10 units from the aim point at speed 5
		// gives 2 seconds.
		m_LifeTime = (m_TargetPosition - m_StartPosition).magnitude / m_ObjSpeed;

		m_DurationEffectInfo.playType = EffectPlayTypes.Loop;
		// The travel effect lasts the delay plus the flight, for example 0.5 + 2 = 2.5 seconds,
		// and it follows this transform.
		m_DurationEffectInfo.duration = m_DelayTime + m_LifeTime;
		m_DurationEffectInfo.source = m_DurationEffectName;
		m_DurationEffectInfo.attach = this.transform;
		m_DurationEffectInfo.attachType = EffectAttachTypes.Follow;
		m_DurationEffectInfo.scale = m_objEffectScale;
		m_DurationEffectInfo.effectRotationTypes = m_EffectRotationTypes;
		m_DurationEffectInfo.projectileName = projectileName;
		m_DurationEffectInfo.effectRotationDirection = m_EffectRotationDirection;
		
		EffectMgr.instance.PlayEffect(m_DurationEffectInfo, null, x =>
		                              {
			OnLoadCompleteEffect(x);
		});
		
		// The object is placed at the start before the delay, so the following effect appears
		// there.
		gameObject.transform.position = m_StartPosition;
		
		yield return new Ev.WaitForSeccond(m_DelayTime);
		
		Run();
	}

	/// <summary>
	/// EffectMgr calls this with the loaded travel effect. A null result leaves m_Effect unchanged.
	/// </summary>
	private void OnLoadCompleteEffect(Effect effect)
	{
		if( null == effect )
		{
			return;
		}
		
		m_Effect = effect;
		
		if( m_Effect == null )
		{
			return;
		}
	}

	/// <summary>
	/// 투사체 실행
	/// </summary>
	private void Run()
	{
		// The flight time and aim point are boxed into the argument array now, so later changes to
		// the fields don't alter this flight.
		CoroutineEx.StartCoroutineEx(this, "WaitForEffection", new object[] { m_LifeTime, m_TargetPosition });
	}

	/// <summary>
	/// 투사체 정지
	/// </summary>
	public void Stop()
	{
		// Stop only halts movement in Update. WaitForEffection keeps running, so the hit effect
		// and the return to the pool still happen on schedule.
		m_Stop = true;
	}

	/// <summary>
	/// 투사체 재생 정지
	/// </summary>
	/// <param name="time">Time.</param>
	public void Pause(float time = 0.0f)
	{
		m_Pause = true;
		
		// A time of zero or less pauses until Resume is called. A positive time resumes
		// automatically after that many seconds.
		if( time <= 0.0f )
		{
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this, "PauseTime", new object[] { time });
	}

	private IEnumerator PauseTime(float time)
	{
		yield return new Ev.WaitForSeccond(time);

		Resume();
	}

	/// <summary>
	/// 투사체 재생 재개
	/// </summary>
	public void Resume()
	{
		m_Pause = false;
	}

	/// <summary>
	/// 투사체가 플레이 중이다.
	/// </summary>
	/// <returns>The play.</returns>
	public bool IsPlay()
	{
		return !m_Pause && !m_Stop;
	}

	/// <summary>
	/// 투사체가 정지 중이다.
	/// </summary>
	/// <returns><c>true</c> if this instance is pause; otherwise, <c>false</c>.</returns>
	public bool IsPause()
	{
		return m_Pause;
	}

	/// <summary>
	/// 투사체가 중단 중이다.
	/// </summary>
	/// <returns><c>true</c> if this instance is stop; otherwise, <c>false</c>.</returns>
	public bool IsStop()
	{
		return m_Stop;
	}

	/// <summary>
	/// 투사체 정보 읽기
	/// </summary>
	/// <param name="projectile">Projectile.</param>
	public void Load(ProjectileInfo.Projectile projectile)
	{
		// A null entry is logged, and the previous settings stay in place.
		if( projectile == null )
		{
			DebugFileLogger.LogError("null == projectile");
			return;
		}
		
		this.projectileInfo = new ProjectileInfo.Projectile();
		this.projectileInfo = projectile;
		this.projectileName = projectile.projectileName;

		m_Offset = new Vector3( projectile.offsetX, projectile.offsetY, projectile.offsetZ );
		m_DelayTime = projectile.delayTime;
		m_DurationEffectName = projectile.objEffectName;
		m_HitEffectDuration = projectile.hitEffectDuration;
		m_HitEffectName = projectile.hitEffectName;
		m_ObjSpeed = projectile.objMoveSpeed;
		this.skillIndex = projectile.skillIndex;
		this.m_objEffectScale = projectile.objEffectScale;
		this.m_hitEffectScale = projectile.hitEffectScale;
		m_EffectRotationTypes = projectile.effectRotationTypes;
		m_EffectRotationDirection = projectile.effectRotationDirection;
		
	}

	/// <summary>
	/// 투사체 초기화
	/// </summary>
	/// <param name="owner">Owner.</param>
	/// <param name="target">Target.</param>
	public void Initialize(Unit owner, Unit target)
	{
		// Each failed check logs and returns early. The owner is stored before the effect-name
		// checks, so an entry without effect names keeps its owner but gets no target or aim
		// point.
		if( null == owner )
		{
			DebugFileLogger.LogError("null == owner");
			return;
		}
		
		if( null == target )
		{
			DebugFileLogger.LogError("null == target in Projectile::Initialize");
			return;
		}
		
		m_Owner = new Ev.WeakReferenceEx<Unit>();
		m_Owner.Target = owner;
		
		if( string.IsNullOrEmpty(m_DurationEffectName) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(m_DurationEffectName)");
			return;
		}
		
		if( string.IsNullOrEmpty(m_HitEffectName) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(m_HitEffectName)");
			return;
		}
		
		m_Pause = false;
		m_Stop = false;
		
		if( target.gameObject == null )
		{
			DebugFileLogger.LogError("container.target.Target.gameObject == null");
			return;
		}
		
		m_Target = target;
		// Requires Load to have run first, because GetTargetPosition reads projectileInfo.
		m_TargetPosition = GetTargetPosition(m_Target);
	}

	/// <summary>
	/// 실행
	/// </summary>
	/// <param name="durationTime">Duration time.</param>
	/// <param name="endPos">End position.</param>
	private IEnumerator WaitForEffection(float durationTime, Vector3 endPos)
	{
		// The skill is fetched by skillIndex and played at launch, not on impact. The hit effect
		// is prepared now but shown only after the flight time.
		var useSkill = SkillMgr.instance.GetSkill( skillIndex );
		
		if( useSkill == null )
		{
			DebugFileLogger.LogError("useSkill == null");
			yield break;
		}
		
		useSkill.Initialize(m_Owner.Target);
		useSkill.Play(string.Empty);
		
		m_HitEffectInfo = new RequestEffectInfo();
		// The hit effect is placed at the aim point captured when Run started, not at the target's
		// current position.
		m_HitEffectInfo.offset = endPos;
		m_HitEffectInfo.duration = m_HitEffectDuration;
		m_HitEffectInfo.source = m_HitEffectName;
		m_HitEffectInfo.attachType = EffectAttachTypes.World;
		m_HitEffectInfo.scale = m_hitEffectScale;
		
		yield return new Ev.WaitForSeccond(durationTime);
		
		EffectMgr.instance.PlayEffect(m_HitEffectInfo, null);
		
		yield return new Ev.WaitForSeccond(m_HitEffectDuration);
		
		// Runs after the hit effect's duration. RestoreProjectile calls Release, which clears
		// m_Owner, but useSkill was already initialized with it.
		ProjectileMgr.instance.RestoreProjectile(this);
		useSkill.Restore();
	}

	/// <summary>
	/// 투사체 업데이트
	/// </summary>
	private void Update()
	{
		if( m_Pause || m_Stop )
		{
			return;
		}
		
		// Movement happens only while WaitForEffection runs, so during the Play delay the object
		// stays at the start.
		if( false == CoroutineEx.IsCoroutineEx(this, "WaitForEffection") )
		{
			return;
		}
		
		var moveTarget = GetTargetPosition(m_Target);
		
		// Each frame adds frame time divided by flight time. With a 2 second flight, a 0.1 second
		// frame adds 0.05. Clamp01 holds the value at 1 once the flight time has passed.
		m_CurrentTime += GameTime.delta / m_LifeTime;
		m_CurrentTime = Mathf.Clamp01(m_CurrentTime);
		
		// Lerping toward the target's current position lets the projectile chase a moving target
		// and still arrive when progress reaches 1.
		moveTarget = Vector3.Lerp(m_StartPosition, moveTarget, m_CurrentTime);
		gameObject.transform.position = moveTarget;
	}

	/// <summary>
	/// 목표의 위치를 얻는다.
	/// </summary>
	/// <returns>The target position.</returns>
	private Vector3 GetTargetPosition(Unit target)
	{
		GameObject targetDummy 	 	= null;
		
		// Dummy uses the target's configured dummy, or the target's own position if that dummy is
		// missing. Value returns targetOffsetValue as is and ignores the target. None uses the
		// target's position. A null target or an unknown type gives the world origin.
		switch( projectileInfo.targetOffsetType)
		{
		case TargetOffsetTypes.Dummy:
			
			if( null == target )
			{
				// default value
				return Vector3.zero;
			}

			targetDummy = target.GetDummy( projectileInfo.targetOffsetDummyType );
			
			if( null == targetDummy )
			{
				DebugFileLogger.LogError("null == targetDummy " + target.name);
				return target.transform.position;
			}
			
			return targetDummy.transform.position;
		case TargetOffsetTypes.Value:
			return projectileInfo.targetOffsetValue;
		case TargetOffsetTypes.None:
			
			if( null == target )
			{
				// default value
				return Vector3.zero;
			}
			
			return target.transform.position;
		default:
			return Vector3.zero;
		}
	}

}
