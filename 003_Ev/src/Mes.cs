using UnityEngine;
using System;
using System.Collections;

//===================================================================================================
public abstract class Mes : MonoBehaviour 
{
	//-----------------------------------------------------------------------------------------------
	#region member variables.
	public int id = 0;
	public Unit	m_attacker	= null;

	[SerializeField]
	private float m_Duration	= 0f;

	[SerializeField]
	private float m_SlowValue	= 0f;
	
	[SerializeField]
	private float m_PlayTime	= 0f;

	public int	 m_DotDamage	= 0;

	[SerializeField]
	private string m_DotDamageValue	= string.Empty;

	private float m_DotTickTime	= 0f;

	private bool m_Playing		= false;

	public MesInfo.Mes			mesInfo	= null;

	public Ev.WeakReferenceEx<Unit>	owner	= null;
	
	public ShaderDataInfo shaderDataInfo	= new ShaderDataInfo();

	public bool m_Pause = false;
	public bool m_Stop	= false;

	private float m_PrevDuration = 0f;
	#endregion

	//-----------------------------------------------------------------------------------------------
	#region properties.
	/// <summary>
	/// Gets the name of the mes.
	/// </summary>
	/// <value>The name of the mes.</value>
	public string mesName
	{
		get
		{
			if( null == mesInfo )
			{
				return string.Empty;
			}
			
			return mesInfo.mesName;
		}
	}

	// 지속시간
	public float duration
	{
		get { return m_Duration; }
	}
	public float slowValue
	{
		get { return m_SlowValue; }
	}

	// 경과시간
	public float playTime
	{
		set { m_PlayTime = value; }
		get { return m_PlayTime; }
	}

	// 상태이상 계산 후 대미지
	public int dotDamage
	{
		set { m_DotDamage = value; }
		get { return m_DotDamage; }
	}

	public string dotDamageValue
	{
		set { m_DotDamageValue = value; }
		get { return m_DotDamageValue; }
	}

	public float dotTickTime
	{
		set { m_DotTickTime = value; }
		get { return m_DotTickTime; }
	}

	public bool playing
	{
		get { return m_Playing; }
	}
	#endregion

	//-----------------------------------------------------------------------------------------------
	#region methods.
		
	public abstract void Reverse();
	//===============================================================================================
	/// <summary>
	/// Pause this instance.
	/// 멈춤
	/// </summary>
	/// 
	public abstract void Pause();

	//===============================================================================================
	/// <summary>
	/// Resume this instance.
	/// 다시시작
	/// </summary>
	/// 
	public abstract void Resume();

	//===============================================================================================
	/// <summary>
	/// Stop this instance.
	/// 정지
	/// </summary>
	/// 
	public abstract void Stop();

	/// <summary>
	/// Owner is only replaced when non-null; a null mes leaves the previous info, duration and play
	/// time untouched.
	/// </summary>
	public virtual void Initialize( Unit owner, MesInfo.Mes mes )
	{
		if( null != owner )
		{
			// note : 메즈를 입힌 객체 초기화
			this.owner = new Ev.WeakReferenceEx<Unit>();
			this.owner.Target = owner;
		}
		
		if( null == mes )
		{
			DebugFileLogger.LogError("mes == null");
			return;
		}

		m_PlayTime		= 0f;
		mesInfo			= mes;
		m_Duration		= mesInfo.duration;
		// PrevDuration 변수에 초기 값 저장
		m_PrevDuration	= m_Duration;
		m_SlowValue		= mesInfo.slowValue;
		m_DotTickTime	= mesInfo.dotTickTime;
		m_DotDamageValue= mesInfo.dotDamageValue;
	}

	/// <summary>
	/// Initialize with the info first; MesMgr sets up its loaded mes objects this way with no owner.
	/// </summary>
	public void Init( MesInfo.Mes mes, Unit owner )
	{
		Initialize( owner, mes );
	}
	
	void Update()
	{
		// Play time counts in game time, so any pause or slowing of GameTime also delays the end
		// check.
		m_PlayTime += GameTime.delta;
	}

	public void SetAttacker( Unit attacker )
	{
		if( null != attacker )
		{
			m_attacker = attacker;
		}
	}
	public void Reset()
	{
	}

	/// <summary>
	/// Evaluates a damage expression against the attacker's status, or the owner's if no attacker
	/// is set. Any fraction is truncated, not rounded: a result of 37.9 gives 37. An empty
	/// expression, or no expression at all, yields 0.
	/// </summary>
	public int ChangeExpressionToDamage( string temp_dotDamageValue = "" )
	{
		if( string.IsNullOrEmpty( temp_dotDamageValue ) )
		{
			temp_dotDamageValue = m_DotDamageValue;
		}

		Status status = null;
		if( null != m_attacker )
		{
			status = m_attacker.status;
		}
		else
		{
			status = owner.Target.status;
		}
		
		object m_TempResult = 0;
		int m_TempAttackPower = 0;
		
		if( null == status )
		{
			DebugFileLogger.LogError("null == status");
			return 0;
		}
		
		// note : ObjectBinder 클래스에 attacker 객체 바인딩
		ObjectBinder val_ObjectBinder = new ObjectBinder(status);
		
		DebugFileLogger.Log("temp_dotDamageValue = " + temp_dotDamageValue);
		
		if( false == string.IsNullOrEmpty( temp_dotDamageValue ) )
		{
			m_TempResult = val_ObjectBinder.Evaluate(temp_dotDamageValue);
		
			DebugFileLogger.Log("m_TempResult = " + m_TempResult);
			
			if( null == m_TempResult )
			{
				DebugFileLogger.LogError("null == m_TempResult");
				return 0;
			}
			
			// note : 이 결과 값을 int 형로 형변환하여 int 값 반환
			m_TempAttackPower = (int)Convert.ToDouble(m_TempResult, System.Globalization.CultureInfo.InvariantCulture);
			DebugFileLogger.Log("m_TempAttackPower = " + m_TempAttackPower);
		}
		return m_TempAttackPower;
	}
	
	/// <summary>
	/// Requires a live owner and mesInfo; otherwise the effect never starts and playing stays
	/// false.
	/// </summary>
	public virtual void Play(bool addEffect = true)
	{
		if( null == owner )
		{
			DebugFileLogger.LogError("owner == null");
			return;
		}
		if( false == owner.IsAlive )
		{
			DebugFileLogger.LogError("owner.IsAlive == false");
			return;
		}
		if( false == owner.Target.isAlive )
		{
			DebugFileLogger.LogError("owner.Target.isAlive == false");
			return;
		}
		
		if( null == mesInfo )
		{
			DebugFileLogger.LogError("null == mesInfo");
			return;
		}
		
		// Only action-type effects (freezing, stun, taunt and the like) take over the owner's
		// state machine.
		if( FSMStateActionTypes.None != mesInfo.actionTypes )
		{
			owner.Target.fsm.SetAction(mesInfo.actionTypes);
			owner.Target.SetCurrentMesInfo(mesInfo);	// Frezzing , Stun , Taunt 등
		}
		
		m_Playing		= true;
		// note : true 일 때만 UseSkillEffect 스킬 이펙트 재생
		if( true == addEffect )
		{
			// note : WaitingForEndOfMes 에서 스킬 종료 처리
			AddActiveEffect();
			// Without addEffect the end coroutine is not started either, so the effect never
			// completes by itself.
			CoroutineEx.StartCoroutineEx( this, "WaitingForEndOfMes", null, null );
		}
	}
	
	public virtual void Release()
	{
		m_Playing		= false;
		
		CoroutineEx.StopAllCoroutineEx(this);
		
		if( null == mesInfo )
		{
			DebugFileLogger.LogError("null == mesInfo");
			return;
		}
		// The idle action is restored only for a live owner and only if this effect had set an
		// action; the action it set ends with it (a freeze or stun refuses every other action).
		if( FSMStateActionTypes.None != mesInfo.actionTypes && null != owner && true == owner.IsAlive && true == owner.Target.isAlive )
		{
			owner.Target.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, false, owner.Target.fsm.currentState.currentAction.actionType == mesInfo.actionTypes);
		}
			
		// note : Freezing 빙결, Stun 기절
		if( MesTypes.MesFreezing == mesInfo.mesType || MesTypes.MesStun == mesInfo.mesType )
		{
			return;
		}
		
		if( null != owner && true == owner.IsAlive )
		{
			owner.Target.mesInfo = null;
		}
	}
	
	public virtual void Cancel()
	{
		CoroutineEx.StopAllCoroutineEx(this);
		m_Playing = false;
	}
	
	/// <summary>
	/// Duration is an absolute end time compared with playTime, not a remaining time.
	/// </summary>
	public virtual void Extends( MesInfo.Mes newMesInfo )
	{
		switch( newMesInfo.mesEffectExtendType )
		{
			case MesEffectExtendTypes.None:
				// None stacks end times: a 3 s effect extended by 2 s ends at play time 5.
				m_Duration += newMesInfo.duration;
				break;
			case MesEffectExtendTypes.Priority:
				// Priority compares with the original mesInfo slow, not the current one, so
				// earlier upgrades are not counted.
				if( mesInfo.slowValue < newMesInfo.slowValue )
				{
					m_SlowValue		= newMesInfo.slowValue;
					m_Duration		= m_PlayTime + newMesInfo.duration;
				}
				break;
			case MesEffectExtendTypes.Add:
				m_SlowValue		+= newMesInfo.slowValue;

				int new_DotDamageValue = 0;
				new_DotDamageValue = string.IsNullOrEmpty( newMesInfo.dotDamageValue ) ? 0 : ChangeExpressionToDamage( newMesInfo.dotDamageValue );
				int temp_dotDamageValue = 0;
				// note : DotDamageValue 가 없을 때 결과는 0 , 여러번 중첩 적용시 임시로 결괏값 반환
				temp_dotDamageValue = ChangeExpressionToDamage();
				int add_DotDamageValue = 0;
				add_DotDamageValue = temp_dotDamageValue + new_DotDamageValue;
				m_DotDamage = add_DotDamageValue;
				// note : 만약 상태이상 데미지 값이 0보다 크고 추가상태이상 데미지 값보다 같거나 크면 이전 Duration 값을 쓴다.
				// note : 하지만 추가상태이상 대미지 값보다 작게되면 새로운 Duration 값을 쓴다.
				m_Duration = add_DotDamageValue > 0 && add_DotDamageValue >= new_DotDamageValue ? m_PlayTime + m_PrevDuration : m_PlayTime + newMesInfo.duration;
				// note : 도트틱타임의 경우 만약 상태이상 대미지 값이 추가 상태이상 대미지 값보다 크게되면 이전의 Tick Time 값을 쓴다.
				// note : 그러나 그렇지 않다면 새로운 Tick Time 값을 쓴다.
				m_DotTickTime = ( add_DotDamageValue > new_DotDamageValue ) ? m_DotTickTime : newMesInfo.dotTickTime;
				break;
			case MesEffectExtendTypes.Reset:
				m_SlowValue = newMesInfo.slowValue;
				// Reset restarts the countdown from now and overwrites the slow value instead of
				// adding to it.
				m_Duration	= playTime + newMesInfo.duration;
				break;
		}
	}
	
	/// <summary>
	/// The looping effect is attached to the requested dummy when there is one; a missing dummy
	/// leaves it with no attach point.
	/// </summary>
	void AddActiveEffect()
	{
		if( null == owner || false == owner.IsAlive )
		{
			return;
		}
		MesController mesController = owner.Target.mesCtrl;
		
		if( null == mesController )
		{
			return;
		}
		
		RequestEffectInfo requestInfo = new RequestEffectInfo();
		requestInfo.playType			= EffectPlayTypes.Loop;
		requestInfo.source				= mesInfo.durationEffect;
		if( TargetOffsetTypes.Dummy == mesInfo.durationTargetOffsetType )
		{
			GameObject dummy = owner.Target.GetDummy(mesInfo.durationDummyType);
			if( null != dummy )
			{
				requestInfo.attach	= dummy.transform;
				requestInfo.offset	= mesInfo.durationOffset;
			}
		}
		else
		{
			requestInfo.attach		= mesController.transform;
			requestInfo.offset		= mesInfo.durationOffset;
		}
		requestInfo.attachType		= EffectAttachTypes.Follow;
		
		mesController.AddActiveEffect( requestInfo );
	}
	
	public virtual IEnumerator WaitingForEndOfMes()
	{
		// Waits until play time reaches the end time, which Extends and ApplyDecereaseMes can
		// move.
		yield return new Ev.WaitForCondition( () => duration <= playTime );

		m_Playing = false;

		if( null == owner || false == owner.IsAlive )
		{
			yield break;
		}

		MesController mesCtrl = owner.Target.mesCtrl;
		if( null == mesCtrl )
		{
			yield break;
		}
		
		mesCtrl.CompleteMes(this);
	}
	//===============================================================================================
	#endregion
}
