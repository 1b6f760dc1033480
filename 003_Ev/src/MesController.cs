/*
 * Tracks the status effects active on one unit and the looping visual effects they show. ApplyMes
 * is the entry point: it skips effects the unit is immune to, clears opposing effect types, and
 * stacks onto an effect of the same type that is already running; otherwise it takes a new Mes
 * from MesMgr, plays it and, for burn and taunt, starts a coroutine. A Mes that runs out calls
 * CompleteMes, which ends its effect, releases it and drops it from the list; in raid battles the
 * end is also reported over TCP, and which client does this depends on who owns the unit. Visual
 * effects are shared by source name and reference-counted through AddActiveEffect and
 * DelActiveEffect. Initialize must run before ApplyMes, since every path reads the owner's Target.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using lego;
using Ev;

public class MesController : MonoBehaviour 
{
	#region events.
	/// <summary>
	/// Raised only after a new Mes has been added to the active list, carrying this controller's
	/// owner reference; stacking onto an existing Mes through Extends does not raise it.
	/// </summary>
	public event Ev.EventHandler OnActiveMesEvent;
	#endregion

	#region properties.
	/// <summary>
	/// Returns the weak reference filled by Initialize; the reference itself is never null, but its
	/// Target stays empty until Initialize gets a unit.
	/// </summary>
	public WeakReferenceEx<Unit> owner
	{
		get { return m_Unit; }
	}
	#endregion

	#region member variables.
	// note : 취소 이펙트 끝나고 사라지는 더미
	private GameObject m_CancelDummy = null;

	/// <summary>
	/// Reused for cancel effect requests; EndEffectActive replaces it with a new instance each time
	/// it plays one.
	/// </summary>
	private RequestEffectInfo m_CancelEffectInfo = new RequestEffectInfo();

	private WeakReferenceEx<Unit> m_Unit = new WeakReferenceEx<Unit>();

	// note : 현재 적용중인 메즈 리스트
	private List<Mes> m_ActiveMess = new List<Mes>();
	
	/// <summary>
	/// Keyed by effect source name. Each entry counts how many Mes instances asked for that effect,
	/// so one looping effect is shared between them; the effect object is filled in later by
	/// OnLoadCompleteEffect once loading finishes.
	/// </summary>
	private Dictionary<string, MesEffectInfo> m_ActiveMesEffects = new Dictionary<string, MesEffectInfo>();
	#endregion

	#region methods.
	/// <summary>
	/// Initialize the specified owner.
	/// </summary>
	/// <param name="owner">Owner.</param>
	public void Initialize( Unit owner )
	{
		if( null == owner )
		{
			DebugFileLogger.LogError("owner == null");
			return;
		}
		
		m_Unit.Target = owner;
	}

	//===============================================================================================
	/// <summary>
	/// Pause this instance.
	/// 멈춤
	/// </summary>
	public void Pause()
	{
	}
	
	//===============================================================================================
	/// <summary>
	/// Resume this instance.
	/// 다시시작
	/// </summary>
	public void Resume()
	{
	}

	//===============================================================================================
	/// <summary>
	/// Stop this instance.
	/// 정지
	/// </summary>
	public void Stop()
	{
	}

	//===============================================================================================
	/// <summary>
	/// Release this instance.
	/// </summary>
	public void Release()
	{
		// Coroutines stop first, so burn ticks cannot apply damage while the effects and Mes
		// instances are being torn down.
		CoroutineEx.StopAllCoroutineEx(this);
		IEnumerableEx.Each<KeyValuePair<string, MesEffectInfo>>( m_ActiveMesEffects,
				x=> 
				{ 
					if( null != EffectMgr.instance && null != x.Value.effect )
					{ 
						EffectMgr.instance.Restore( x.Value.effect );
					}
				}
			);
		m_ActiveMesEffects.Clear();
		
		if( null != m_ActiveMess )
		{
			IEnumerableEx.Each<Mes>( m_ActiveMess, 
				x=> 
				{ 
					if( null != x )
					{
						// Each Mes is reversed and handed back to MesMgr for reuse; Release and
						// CompleteMes are not called on this path.
						x.Reverse();
						MesMgr.instance.RestoreMes(x);
					}
				}
			);
			m_ActiveMess.Clear();
		}
	}
	
	/// <summary>
	/// 메즈 실행
	/// </summary>
	/// <param name="mesInfo"></param>
	public void ApplyMes( MesInfo.Mes mesInfo, WeakReferenceEx<Unit> attacker )
	{
		if( null == mesInfo )
		{
			DebugFileLogger.LogError("mesInfo == null");
			return;
		}

		// An immune owner gets nothing at all: no text, no swap and no stacking. CheckAntiMes
		// reads owner.Target, so Initialize must have set a unit first.
		if( CheckAntiMes( owner, mesInfo ) )
		{
			return;
		}
		
		// The text plays before the swap and stacking checks, so it still shows when a stack is
		// later refused by the damage cap.
		MesMgr.instance.MesTextPlay(m_Unit.Target, mesInfo.mesType);
		
		// note : mesType 이 Freezing , Stun , Taunt , Burn 일 때는 SwapType = true
		// note : Freezing , Stun , Taunt , Burn 스킬은 다른 스킬의 효과를 없앤다.
		if( true == IsSwapType( mesInfo.mesType ) )
		{
			// Reached only for freeze, stun, burn and taunt. GetSwapType lists the types each one
			// removes; for example, an incoming freeze removes any active stun, burn and taunt.
			var	swapType = new List<MesTypes>();
			swapType = GetSwapType( mesInfo.mesType );
			
			for( var i = 0; i < swapType.Count; i++ )
			{
				if( MesTypes.None == swapType[i] )
				{
					DebugFileLogger.LogError("swapType == MesTypes.None");
					// GetSwapType returns None only for types outside the four swap types, so this
					// branch is not reached from here; if it were, the whole apply would be
					// abandoned.
					return;
				}
				// The matches are copied with ToList because the loop below removes items from
				// m_ActiveMess while walking them.
				var	del_mess = m_ActiveMess
						.Where(x => x.mesInfo.mesType == swapType[i])
						.ToList();

				if( del_mess.Count > 0 )
				{
					IEnumerableEx.Each<Mes>( del_mess, 
						x =>
						{
							// note : 스킬 실행 중지(스킬 이펙트 중지) 
							x.Release();
							CancelMes(x);
							// Outside raid battles the looping effect is ended and the Mes removed
							// at once. In a raid the Mes is released and CancelMes reports the end
							// over TCP, but the Mes stays in the list.
							if( !( GamePlayTypes.Battle == GameMain.instance.gamePlayType && 
							       GameSubTypes.Raid == GameMain.instance.gameSubType ) )
							{
								EndEffectActive(x);
								m_ActiveMess.Remove(x);
							}
						}
						);
				}
				
				// Runs once for each type checked, even when nothing of that type was removed, so
				// the unit records the incoming effect.
				m_Unit.Target.SetCurrentMesInfo(mesInfo);
			}
		}
		
		// note : "m_ActiveMess 리스트에서 mesType 파라미터로 넘어온 값을 읽는다."
		var currMes = LinqEx.FirstOrDefault<Mes>(
				m_ActiveMess, 
				x => x.mesInfo.mesType == mesInfo.mesType
			);
		
		// An effect of the same type is already active, so the new info stacks onto it through
		// Extends instead of creating a second Mes; a new Mes is added only when no Mes of its
		// type is in the list.
		if( null != currMes )
		{
			var temp_dotDamage = currMes.ChangeExpressionToDamage();
			// Max 대미지 수치 캡
			if( temp_dotDamage >= 9999 )
			{
				// Cap: when the running effect's damage expression already evaluates to 9999 or
				// more, the new application is dropped; for example, 10000 returns here and
				// Extends is not called, so neither duration nor damage grows.
				DebugFileLogger.Log("MAX DAMAGE");
				return;
			}

			currMes.Extends(mesInfo);
			return;
		}

		// Otherwise a fresh Mes comes from MesMgr by name; it is placed at the owner and parented
		// under this controller.
		var newMes = MesMgr.instance.GetMes(mesInfo.mesName);

		if( null == newMes )
		{
			DebugFileLogger.LogError( "null == newMes" );
			return;
		}
		newMes.transform.position	= m_Unit.Target.transform.position;
		newMes.transform.parent		= transform;

		// Initialize must come before SetAttacker and the damage evaluation, because
		// ChangeExpressionToDamage uses the attacker's status and falls back to the owner's when
		// no attacker is set.
		newMes.Initialize( m_Unit.Target, mesInfo );

		if (attacker != null)
		{
			newMes.SetAttacker(attacker.Target);
		}
		
		// Damage is evaluated once here, before Play; burn ticks read this stored value, which
		// afterwards changes only through Extends.
		newMes.dotDamage = newMes.ChangeExpressionToDamage();
		// note : newMes 시작
		newMes.Play( true );
		// note : m_ActiveMess 리스트에 스킬 추가
		m_ActiveMess.Add(newMes);
		if (OnActiveMesEvent != null)
		{
			OnActiveMesEvent.Invoke(new ActiveMesEvent{target = m_Unit});
		}

		// note : 화염만 적용
		if( MesTypes.MesBurn == mesInfo.mesType )
		{
			// The Mes and the attacker reference are passed as arguments, in the order BurnningNow
			// declares them.
			CoroutineEx.StartCoroutineEx(this, "BurnningNow", new object[]{ newMes, attacker }, null, null);
		}
		
		// note : 도발만 적용
		if( MesTypes.MesTaunt == mesInfo.mesType )
		{
			CoroutineEx.StartCoroutineEx(this, "TauntgNow", new object[]{ newMes, attacker }, null, null);
		}
	}

	/// <summary>
	/// Adds time to the elapsed time of every active Mes, so each ends that much sooner. For
	/// example, a 5 second effect at 1 second elapsed, given 2, reaches its duration after 2 more
	/// seconds.
	/// </summary>
	public void ApplyDecereaseMes( float time )
	{
		float tempPlayTime = 0;
		IEnumerableEx.Each<Mes>( m_ActiveMess, 
			x => 
			{
				tempPlayTime = x.playTime + time;
				x.playTime = tempPlayTime;
			}
		);
	}
	
	// note : Burn 흑염 상태이상
	IEnumerator BurnningNow(Mes mes, WeakReferenceEx<Unit> attacker)
	{
		if( null == mes )
		{
			yield break;
		}
		
		if( false == m_Unit.IsAlive )
		{
			yield break;
		}
		if( false == m_Unit.Target.isAlive )
		{
			yield break;
		}
		
		// Ticks until the Mes stops playing, which happens when its end coroutine fires or on
		// Release or Cancel. The first tick lands at once, before any wait.
		while (null != mes && true == mes.playing)
		{
			DamageInfo damageInfo = new DamageInfo();
			
			// The burn is given to the attacker when one is still referenced.
			if( null != attacker && true == attacker.IsAlive )
			{
				damageInfo.attacker = attacker.Target.id;
			}
			// Reads dotDamage at each tick, so a stack added through Extends changes the damage of
			// the ticks that follow.
			damageInfo.damage.Set( mes.dotDamage );
			damageInfo.ignoreComboCount = false;
			
			m_Unit.Target.ApplyDamage(damageInfo);

			// The wait length is read on each pass, so an Extends that changes dotTickTime takes
			// effect from the next tick.
			yield return new WaitForSeccond( mes.dotTickTime );
		}
		
	}
	// note : Taunt 도발 상태이상
	IEnumerator TauntgNow(Mes mes, WeakReferenceEx<Unit> attacker)
	{
		if( null == mes )
		{
			yield break;
		}
		
		if( false == m_Unit.IsAlive )
		{
			yield break;
		}
		if( false == m_Unit.Target.isAlive )
		{
			yield break;
		}
		// note : 도발 상태이상 중에는 스킬 메즈에 의해 변경된 타겟만 바라본다.
		m_Unit.Target.container.target = attacker;
		
		yield break;
	}
	
	/// <summary>
	/// Freeze, stun, burn and taunt are the only types that remove other effects when they arrive.
	/// </summary>
	bool IsSwapType( MesTypes mesType )
	{
		// note : 메즈타입이 있을 때 Freezing , Stun , Taunt , Burn(흑염)
		return ( MesTypes.MesFreezing == mesType || MesTypes.MesStun == mesType || MesTypes.MesBurn == mesType || MesTypes.MesTaunt == mesType );
	}
	
	/// <summary>
	/// Maps an incoming type to the types it removes. The map is not symmetric: freeze removes
	/// stun, burn and taunt, while burn removes only freeze and stun removes only freeze. Any other
	/// type yields a single None.
	/// </summary>
	List<MesTypes> GetSwapType( MesTypes mesType )
	{
		var	swapType = new List<MesTypes>();
		
		switch( mesType )
		{
			case MesTypes.MesStun	:	// note : 기절
				swapType.Add( MesTypes.MesFreezing );	// note : 빙결 상태이상
				return swapType;
			case MesTypes.MesFreezing	:	// note : 빙결
				swapType.Add( MesTypes.MesStun );		// note : 기절 상태이상
				swapType.Add( MesTypes.MesBurn );		// note : 흑염 상태이상
				swapType.Add( MesTypes.MesTaunt );		// note : 도발 상태이상
				return swapType;
			case MesTypes.MesBurn	:	// note : 흑염
				swapType.Add( MesTypes.MesFreezing );	// note : 빙결 상태이상
				return swapType;
			case MesTypes.MesTaunt	:	// note : 도발
				swapType.Add( MesTypes.MesFreezing );	// note : 빙결 상태이상
				swapType.Add( MesTypes.MesStun );		// note : 기절 상태이상
				return swapType;
			default		:
				swapType.Add( MesTypes.None );
				return swapType;
		}
	}

	// 이펙트 제거
	private void EndEffectActive( Mes mes )
	{
		// Ends a Mes's looping effect and, when one is named, plays its one-shot cancel effect.
		if( null == mes )
		{
			DebugFileLogger.LogError( "null == mes" );
			return;
		}
		if( null == mes.mesInfo )
		{
			DebugFileLogger.LogError( "null == mes.mesInfo" );
			return;
		}
		if( true == string.IsNullOrEmpty( mes.mesInfo.durationEffect ) )
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(mes.mesInfo.durationEffect) == true" );
			return;
		}

		// Drops one reference to the shared looping effect; the effect goes back to EffectMgr only
		// when no other Mes still uses it.
		DelActiveEffect(mes.mesInfo.durationEffect);

		// With no cancel effect named, only the looping effect is ended.
		if (string.IsNullOrEmpty(mes.mesInfo.cancelEffect))
		{
			return;
		}
		
		m_CancelEffectInfo = new RequestEffectInfo();
		m_CancelEffectInfo.source = mes.mesInfo.cancelEffect;
		
		if( TargetOffsetTypes.Dummy == mes.mesInfo.cancelEffectTargetOffsetType )
		{
			m_CancelDummy					= m_Unit.Target.GetDummy( mes.mesInfo.cancelEffectDummyType );
			m_CancelEffectInfo.attach		= m_CancelDummy.transform;
			m_CancelEffectInfo.offset		= mes.mesInfo.cancelOffset;
		}
		else
		{
			m_CancelEffectInfo.attach		= transform;
			m_CancelEffectInfo.offset		= mes.mesInfo.cancelOffset;
		}
		m_CancelEffectInfo.attachType		= EffectAttachTypes.Follow;
		m_CancelEffectInfo.offset			= Vector3.zero;

		// The cancel effect is played without a load callback and is not tracked in
		// m_ActiveMesEffects, so nothing here restores it.
		EffectMgr.instance.PlayEffect(m_CancelEffectInfo, null, null);
	}
	
	// note : 취소 이펙트가 끝나고 사라지는 더미 재생 후 
	public void CancelEffectActive( Mes mes )
	{
		// Burn and taunt run as coroutines on this controller, so they are stopped by method name
		// before the Mes is cancelled and removed.
		EndEffectActive(mes);
		
		// note : Burn , Taunt 메즈는 Coroutine 으로 호출하기 때문에 멈춤
		if( MesTypes.MesBurn == mes.mesInfo.mesType )
		{
			CoroutineEx.StopCoroutineEx( this, "BurnningNow" );
		}
		if( MesTypes.MesTaunt == mes.mesInfo.mesType )
		{
			CoroutineEx.StopCoroutineEx( this, "TauntgNow" );
		}

		mes.Cancel();
		m_ActiveMess.Remove(mes);
	}
	
	public void CancelMes(Mes mes)
	{
		// Acts only in raid battles, where it sends QEndMes for the Mes; outside raids it does
		// nothing.
		if( GamePlayTypes.Battle == GameMain.instance.gamePlayType && 
		    GameSubTypes.Raid == GameMain.instance.gameSubType )
 		{
			// 특정 유저이면 처리한다.
            bool bProc = false;
            // The master client reports for its own unit and for NPCs; any other client reports
            // only for its own unit.
            if (true == GameMain.instance.isMaster)
            {
                // 유저 본인 또는 NPC이면 처리
                if (true == owner.Target.isMe ||
                   CharacterTypes.NPC == owner.Target.characterType)
                {
                    bProc = true;
                }
            }
            else
            {
                bProc = true == owner.Target.isMe ? true:false;
            }
            
            if (false == bProc) 
	        { 
	            return;
	        }

			Client.SendTCP (new lego.QEndMes {
				mesname = mes.mesName,
				useruid = GameMain.instance.clientInfo.useruId,
				unit_id = owner.Target.id
			});
		}
	}

	/// <summary>
	/// Complete the mes.
	///  - 버프시간 완료.
	/// </summary>
	public void CompleteMes(Mes mes)
	{
		// Called from a Mes's end coroutine once its playTime reaches its duration.
		if( null == mes )
		{
			return;
		}

		if( null == owner )
		{
			return;
		}
		
		if( false == owner.IsAlive )
		{
			return;
		}
		
		// In a raid the same ownership rule as in CancelMes applies; a client that does not own
		// the unit returns here, leaving the Mes and its effect in place.
		if( GamePlayTypes.Battle == GameMain.instance.gamePlayType && 
		    GameSubTypes.Raid == GameMain.instance.gameSubType )
 		{
			bool bProc = false;
            if (true == GameMain.instance.isMaster)
            {
                // 본인 또는 NPC이면 처리
                if (true == owner.Target.isMe ||
                   CharacterTypes.NPC == owner.Target.characterType)
                {
                    bProc = true;
                }
            }
            else
            {
                bProc = true == owner.Target.isMe ? true:false;
            }
            
            if (false == bProc) 
	        { 
	            return;
	        }
			
			
			Client.SendTCP (new lego.QEndMes {
				mesname = mes.mesName,
				useruid = GameMain.instance.clientInfo.useruId,
				unit_id = owner.Target.id
			});
		}
		
		// note : 보스 메즈 스킬 이펙트 종료
		EndEffectActive(mes);

		// Release stops the Mes's coroutines and, when it had set an action on a living owner,
		// puts the owner back into battle idle.
		mes.Release();

		// When the local player's stun or freeze ends and a last skill index other than Max is
		// set, that skill is marked as reserved.
		if ( true == owner.Target.isMe && CharacterTypes.Player == owner.Target.characterType && SkillMgr.instance.lastSkillIndex != PrivateSkillIndex.Max)
		{
			if ( mes.mesInfo.mesType == MesTypes.MesStun || mes.mesInfo.mesType == MesTypes.MesFreezing )
			{
			    SkillMgr.instance.reservedLastSkill = true;
			}
		}
		
		if( false == m_ActiveMess.Contains(mes) )
        {
            return;
        }

		m_ActiveMess.Remove(mes);
	}

    //-----------------------------------------------------------------------------------------------
    public void EndOfMes(string mesName)
    {
        if (string.IsNullOrEmpty(mesName))
        {
            return;
        }

        // Ends an active Mes found by name, doing the same local cleanup as CompleteMes but with
        // no raid check and no network message.
        Mes currMes = GetMes(mesName);
        if (null == currMes)
        {
            return ;
        }

        EndEffectActive(currMes);

        currMes.Release();

        if (false == m_ActiveMess.Contains(currMes))
        {
            return;
        }

        m_ActiveMess.Remove(currMes);
    }

    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Adds the active effect.
    /// </summary>
    /// <param name="requestInfo">Request info.</param>
    public void AddActiveEffect( RequestEffectInfo requestInfo )
	{
		if( null == requestInfo )
		{
			return;
		}

        // A repeated request for the same source only raises the count, and the effect already
        // playing is shared; for example, two Mes instances with one source name give count 2 and
        // one effect.
        if (m_ActiveMesEffects.ContainsKey(requestInfo.source))
        {
            // note : 메즈도 + 중첩에 대한 부분을 적용시키기 위해... m_ActiveMesEffects +=
            m_ActiveMesEffects[requestInfo.source].count++;

            return;
        }

        MesEffectInfo mesEffectInfo = new MesEffectInfo();
        mesEffectInfo.count = 1;
        mesEffectInfo.effect = null;
        mesEffectInfo.effectName = requestInfo.source;

        m_ActiveMesEffects.Add(requestInfo.source, mesEffectInfo);

        // The effect loads asynchronously; OnLoadCompleteEffect stores it in this entry when it is
        // ready.
        EffectMgr.instance.PlayEffect(requestInfo, null, x => { OnLoadCompleteEffect(x); });
	}
	
	/// <summary>
	/// Dels the active effect.
	/// </summary>
	/// <param name="effectName">Effect name.</param>
	public void DelActiveEffect( string effectName )
	{
        if (string.IsNullOrEmpty(effectName))
        {
            return;
        }

        if (!m_ActiveMesEffects.ContainsKey(effectName))
        {
            DebugFileLogger.LogError("false == m_ActiveMesEffects.ContainKey( effectName )");
            return;
        }

        MesEffectInfo mesEffectInfo = m_ActiveMesEffects[effectName];
        if (null == mesEffectInfo)
        {
            DebugFileLogger.LogError("null == mesEffectInfo");
            return;
        }

        // For example, count 2 becomes 1 and the effect stays; count 1 becomes 0, and the effect
        // is returned to EffectMgr and the entry removed.
        mesEffectInfo.count = m_ActiveMesEffects[effectName].count - 1;
        m_ActiveMesEffects[effectName] = mesEffectInfo;

        // note : 중첩된 이펙트가 남아 있으면 유지
        if (m_ActiveMesEffects[effectName].count > 0)
        {
            return;
        }

        if ( null == mesEffectInfo.effect )
        {
            DebugFileLogger.LogError( "null == mesEffectInfo.effect" );
            return;
        }
        if ( true == string.IsNullOrEmpty( mesEffectInfo.effectName ) )
        {
            DebugFileLogger.LogError( "string.IsNullOrEmpty(mesEffectInfo.effectName)" );
            return;
        }

		EffectMgr.instance.Restore( mesEffectInfo.effect );
		
		m_ActiveMesEffects.Remove(effectName);
	}

    //-----------------------------------------------------------------------------------------------
    // OnLoadCompleteEffect
    private void OnLoadCompleteEffect(Effect effect)
    {
		if( null == effect )
		{
			DebugFileLogger.LogError( "null == effect" );
			return;
		}
		if( null == effect.requestEffectInfo )
		{
			DebugFileLogger.LogError( "null == effect.requestEffectInfo" );
			return;
		}
		
        if (false == m_ActiveMesEffects.ContainsKey(effect.requestEffectInfo.source))
        {
            DebugFileLogger.LogError("false == m_ActiveMesEffects.ContainKey( effect.requestEffectInfo.source )");
            return;
        }
        
        // Matched by source name, the same key AddActiveEffect used when it created the entry.
        m_ActiveMesEffects[effect.requestEffectInfo.source].effect = effect;
    }

	/// <summary>
	/// Checks the mes.
	/// </summary>
	public Mes GetMes(MesInfo.Mes mesInfo)
	{
		if( null == mesInfo )
		{
			DebugFileLogger.LogError("null == mesInfo");
			return null;
		}
		if( true == string.IsNullOrEmpty( mesInfo.mesName ) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(mesInfo.mesName)");
			return null;
		}
		
		// Returns the first active Mes whose info has this name, or null when none matches.
		int index = m_ActiveMess.FindIndex(x => x.mesInfo.mesName == mesInfo.mesName);
		if (-1 == index)
		{
			return null;
		}

		return m_ActiveMess[index];
	}

	public Mes GetMes(string mesName)
	{
		if (null == mesName)
		{
			DebugFileLogger.LogError("null == mesName");
			return null;
		}
		if( true == string.IsNullOrEmpty( mesName ) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(mesName)");
			return null;
		}

		int index = m_ActiveMess.FindIndex(x => x.mesInfo.mesName == mesName);
		if (-1 == index)
		{
			return null;
		}

		return m_ActiveMess[index];
	}

	//-----------------------------------------------------------------------------------------------
	/// <summary> 
	/// BOSS 상태이상 면역
	/// </summary>
	private bool CheckAntiMes(WeakReferenceEx<Unit> unit, MesInfo.Mes mesInfo)
	{
		// Immunity flags come from the unit's info and are split by character type; types without
		// a flag here, and units that are neither NPC nor Player, are never immune.
		if( CharacterTypes.NPC == unit.Target.characterType )
		{
			if (MesTypes.MesBurn == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiBurnNPC;
			}

			if (MesTypes.MesFreezing == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiFreezingNPC;
			}

			if (MesTypes.MesSlowAttackSpeed == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiAttackSlowNPC;
			}

			if (MesTypes.MesSlowMoveSpeed == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiMovingSlowNPC;
			}

			if (MesTypes.MesStun == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiStunNPC;
			}

			if (MesTypes.MesTaunt == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiTauntNPC;
			}
		}

		if( CharacterTypes.Player == unit.Target.characterType )
		{
			if (MesTypes.MesBurn == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiBurnPlayer;
			}

			if (MesTypes.MesFreezing == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiFreezingPlayer;
			}

			if (MesTypes.MesSlowAttackSpeed == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiAttackSlowPlayer;
			}

			if (MesTypes.MesSlowMoveSpeed == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiMovingSlowPlayer;
			}

			if (MesTypes.MesStun == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiStunPlayer;
			}

			if (MesTypes.MesTaunt == mesInfo.mesType)
			{
				return unit.Target.unitInfo.antiTauntPlayer;
			}
		}
		return false;
	}
	#endregion
}
