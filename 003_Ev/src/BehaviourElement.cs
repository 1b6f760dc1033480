using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Ev;

public class RunAIPause : ExBehaviour {
    [SerializeField]
    public float aiPausetime;


    #region state
    public override void Initialize( AIInfo.AIList.StateAction.Expression.Behaviour behave )
    {
        if ( null == behave ) {
            DebugFileLogger.LogError( "null == behave" );
            return;
        }
    }
    #endregion

    #region skill
    public override void Initialize( SkillInfo.Skill.Expression.Behaviour behave )
    {
        if ( null == behave ) {
            DebugFileLogger.LogError( "null == behave" );
            return;
        }

        aiPausetime = behave.aiPauseTime;
    }
    #endregion

    public override void RunBehaviour( ExContainer container )
    {
        if ( null == container ) {
            DebugFileLogger.LogError( "null == container" );
            return;
        }

        if ( null == container.owner ) {
            DebugFileLogger.LogError( "container.owner == null" );
            return;
        }

        if ( false == container.owner.Target.isMe ) {
            DebugFileLogger.LogError( "Not Support NPC" );
            return;
        }

        if ( false == container.owner.IsAlive ) {
            DebugFileLogger.LogError( "container.owner.IsAlive == false" );
            return;
        }
#if !NPVS
        if ( null == container.owner.Target.ai ) {
            DebugFileLogger.LogError( "container.owner.Target.ai == null" );
            return;
        }
        container.owner.Target.ai.Pause( aiPausetime );
#endif
    }
}

// Ev.ExContainer에 담긴 데이터를 기반으로 유저의 상태를 변경합니다.
public class RunChangeAction : ExBehaviour {
    public FSMStateActionTypes m_StateActionType;

    private FSM m_TempFSM;

    public override void Initialize( AIInfo.AIList.StateAction.Expression.Behaviour behave )
    {
        if ( null == behave ) {
            DebugFileLogger.LogError( "null == behave" );
            return;
        }

        m_StateActionType = behave.stateActionType;
    }

    public override void RunBehaviour( ExContainer container )
    {
        if ( null == container ) {
            DebugFileLogger.LogError( "null == container" );
            return;
        }

        if ( null == container.owner ) {
            DebugFileLogger.LogError( "container.owner == null" );
            return;
        }

        if ( false == container.owner.IsAlive ) {
            DebugFileLogger.LogError( "container.owner.IsAlive == false" );
            return;
        }
        
        m_TempFSM = container.owner.Target.fsm;
        if ( null == m_TempFSM ) {
            DebugFileLogger.LogError( "null == m_TempFSM" );
            return;
        }

        FSMStateActionTypes stateActionTypes = m_StateActionType;

        if ( FSMStateActionTypes.None == stateActionTypes ) {
            AttackMaterial attackMaterial = container.owner.Target.attackMaterial;
            if ( null != attackMaterial ) {
                if(attackMaterial.attackMaterialType == AttackMaterialTypes.Striker) {
                    if ( container.owner.Target.strikerInfo == null ) {
                        DebugFileLogger.LogError( "container.owner.Target.strikerInfo == null" );
                        return;
                    }

                    if ( container.owner.Target.strikerInfo.owner == null ) {
                        DebugFileLogger.LogError( "container.owner.Target.strikerInfo.owner == null" );
                        return;
                    }
                    SkillMgr.instance.PlayStriker( container.owner.Target.striker, container.owner.Target.strikerInfo, container.owner.Target );
                    return;
                }

                stateActionTypes = attackMaterial.attackMaterialType == AttackMaterialTypes.Attack ?
                    FSMStateActionTypes.BattleAttackAction :

                     ( ( attackMaterial.attackMaterialType == AttackMaterialTypes.Skill ||
                         attackMaterial.attackMaterialType == AttackMaterialTypes.Striker ) ?
                     FSMStateActionTypes.BattleSkillAction : FSMStateActionTypes.None );

                if ( FSMStateActionTypes.None == stateActionTypes ) {
                    return;
                }
            }
        }

        m_TempFSM.SetAction(stateActionTypes , true , true , false );

        if ( GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid && GameMain.instance.isMaster ) {
            if ( stateActionTypes == FSMStateActionTypes.BattleChasingAction && container.owner.Target.characterType == CharacterTypes.NPC ) {
                Client.SendTCP( new lego.QChasing() {
                    unit_id = container.owner.Target.id,
                    target_id = container.target.Target.id,
                    useruid = GameMain.instance.clientInfo.useruId
                } );
            } else if ( stateActionTypes == FSMStateActionTypes.BattleReturnAction && container.owner.Target.characterType == CharacterTypes.NPC ) {
                Client.SendTCP( new lego.QReturnToBase() {
                    unit_id = container.owner.Target.id,
                    useruid = GameMain.instance.clientInfo.useruId
                } );
            }
        }
    }
}

public class RunChangeLeader : ExBehaviour {
    #region state
    public override void RunBehaviour( Ev.ExContainer container )
    {
        if ( null == container ) {
            DebugFileLogger.LogError( "null == container" );
            return;
        }

        if ( null == container.owner ) {
            DebugFileLogger.LogError( "container.owner == null" );
            return;
        }

        if ( false == container.owner.IsAlive ) {
            DebugFileLogger.LogError( "container.owner.IsAlive == false" );
            return;
        }
    }
    #endregion
}


public class RunChangeTargetEffect : ExBehaviour {
    #region state
    public override void RunBehaviour( Ev.ExContainer container )
    {
        if ( null == container ) {
            DebugFileLogger.LogError( "null == container" );
            return;
        }

        if ( null == container.owner ) {
            DebugFileLogger.LogError( "container.owner == null" );
            return;
        }

        if ( false == container.owner.IsAlive ) {
            DebugFileLogger.LogError( "container.owner.IsAlive == false" );
            return;
        }

        if ( container.targetList.Count == 0 ) {
            return;
        }

        var validTargetList = container.targetList.Where( x => x != null && x.IsAlive && x.Target.isAlive );

        if ( validTargetList.Count() == 0 ) {
            return;
        }

        if ( container.owner.Target.isMe && container.target.Target != null ) {
            OnChangeTargetAutoObject( container.target.Target );
        }
    }

    private void OnChangeTargetAutoObject(Unit targat)
    {
        if ( null == targat ) {
            return;
        }

        if ( GameMain.instance == null ) {
            return;
        }

        if ( EffectMgr.instance == null ) {
            DebugFileLogger.LogError( "OnChangeTargetAutoObject x=> if( null != EffectMgr.instance)" );
        }

        // 이펙트 새로 만듬
        if ( null == GameMain.instance.pickTargetEffect ) {
            var cc = targat.gameObject.GetComponent<CharacterController>();

            var req = new RequestEffectInfo();
            req.playType = EffectPlayTypes.Loop;
            req.delay = 0f;
            req.source = "eff_target_point";
            req.scale = 1;
            req.attach = targat.transform;
            req.offset = new Vector3( 0 , cc.height * 0.6f , 0 );
            req.attachType = EffectAttachTypes.Follow;
            req.color = Color.black;
            // 프리팹 로드가 비동기로 되기 때문에 이펙트를 다시 타겟으로
            EffectMgr.instance.PlayEffect( req , null , x =>OnLoadCompleteEffect( x ) );
        } else {
            GameMain.instance.pickTargetEffect.Stop();
            var cc = targat.gameObject.GetComponent<CharacterController>();

            var req = new RequestEffectInfo();
            req.playType = EffectPlayTypes.Loop;
            req.source = "eff_target_point";
            req.attach = targat.transform;
            req.offset = new Vector3( 0 , cc.height * 0.6f , 0 );
            req.attachType = EffectAttachTypes.Follow;
            req.scale = 1;
            req.color = Color.black;

            GameMain.instance.pickTargetEffect.Initialize( req );
            GameMain.instance.pickTargetEffect.Play();
        }
    }

    private void OnLoadCompleteEffect( Effect effect )
    {
        if ( null == effect ) {
            return;
        }

        GameMain.instance.pickTargetEffect = effect;
    }
    #endregion
}

public class RunLostTarget : ExBehaviour {
    #region state
    public override void RunBehaviour( Ev.ExContainer container )
    {
        if ( null == container ) {
            DebugFileLogger.LogError( "null == container" );
            return;
        }

        if ( null == container.owner ) {
            DebugFileLogger.LogError( "container.owner == null" );
            return;
        }

        if ( false == container.owner.IsAlive ) {
            DebugFileLogger.LogError( "container.owner.IsAlive == false" );
            return;
        }

        if ( null == container.target ) {
            return;
        }

        if ( false == container.target.IsAlive ) {
            container.target = null;
            return;
        }

        // 죽었거나, 화면상에서 사라진 경우
        if ( false == container.target.Target.isAlive || false == container.target.Target.gameObject.activeSelf ) {
            container.target = null;
        }
    }
    #endregion
}

/// <summary>
/// 데미지 계산된 값을 타겟에게 전달합니다.
/// </summary>
public class RunRequestDamage : ExBehaviour {
    public TargetAbleTypes targetAbleType;
    public float ownerPauseTime;
    public float victimPauseTime;
    public bool isSplash;

    public SelectTargetListExceptTypes selectTargetListExceptType;
    public float limitDistance;
    public int limitLevel;
    public int limitHP;
    public int limitDefencePoint;
    public CompareTypes compare;

    public string evaluateString = string.Empty;
    public string splashEvaluateString = string.Empty;
    private object m_TempResult = 0;
    private CharacterController m_TempOther;

    private int m_TempSplashAttackPower;
    private int m_TempAttackPower;
    #region state
    public override void Initialize( AIInfo.AIList.StateAction.Expression.Behaviour behave )
    {
        if ( null == behave ) {
            DebugFileLogger.LogError( "null == behave" );
            return;
        }

        evaluateString = behave.damage;
        targetAbleType = behave.targetAbleTypes;
        victimPauseTime = behave.victimPauseTime;
        ownerPauseTime = behave.ownerPauseTime;
        selectTargetListExceptType = behave.selectTargetListExceptTypes;

        limitDistance = behave.limitDistance;
        limitLevel = behave.limitLevel;
        limitHP = behave.limitHP;
        limitDefencePoint = behave.limitDefencePoint;
        compare = behave.compare;
    }
    #endregion

    #region skill
    public override void Initialize( SkillInfo.Skill.Expression.Behaviour behave )
    {
        if ( null == behave ) {
            DebugFileLogger.LogError( "null == behave" );
            return;
        }

        isSplash = behave.isSplash;
        evaluateString = behave.damage;
        targetAbleType = behave.targetAbleType;
        victimPauseTime = behave.victimPauseTime;
        ownerPauseTime = behave.ownerPauseTime;
        splashEvaluateString = behave.splashDamage;
        selectTargetListExceptType = behave.selectTargetListExceptTypes;

        limitDistance = behave.limitDistance;
        limitLevel = behave.limitLevel;
        limitHP = behave.limitHP;
        limitDefencePoint = behave.limitDefencePoint;
        compare = behave.compare;
    }
    #endregion

    public override void RunBehaviour( ExContainer container )
    {
        if ( null == container ) {
            DebugFileLogger.LogError( "null == container" );
            return;
        }

        if ( null == container.owner ) {
            DebugFileLogger.LogError( "container.owner == null" );
            return;
        }

        if ( false == container.owner.IsAlive ) {
            DebugFileLogger.LogError( "container.owner.IsAlive == false" );
            return;
        }

        if ( TargetAbleTypes.None == targetAbleType ) {
            DebugFileLogger.LogError( "TargetAbleTypes.None == targetAbleType" );
            return;
        }

        var status = container.owner.Target.status;

        if ( status == null ) {
            DebugFileLogger.LogError( "null == status" );
            return;
        }

        var ob = new ObjectBinder( status );
        if ( null == ob ) {
            DebugFileLogger.LogError( "null == ob" );
            return;
        }

        m_TempAttackPower = 0;
        m_TempSplashAttackPower = 0;

        if ( isSplash ) {
            m_TempResult = ob.Evaluate( splashEvaluateString );
            if ( null == m_TempResult ) {
                DebugFileLogger.LogError( "null == m_TempResult" );
                return;
            }

            m_TempSplashAttackPower = int.Parse( m_TempResult.ToString().Split('.')[0] );

            if ( m_TempSplashAttackPower <= 0 ) {
                return;
            }
        }

        if ( string.IsNullOrEmpty( evaluateString ) == false ) {
            m_TempResult = ob.Evaluate( evaluateString );
            if ( null == m_TempResult ) {
                DebugFileLogger.LogError( "null == m_TempResult" );
                return;
            }

            m_TempAttackPower = int.Parse( m_TempResult.ToString().Split('.')[0] );

            if ( m_TempAttackPower <= 0 ) {
                DebugFileLogger.LogError( "m_TempAttackPower <= 0" );
                return;
            }
        }

        if ( ownerPauseTime > 0 && container.owner.Target.characterType == CharacterTypes.Player ) {
            var isValidTarget = targetAbleType == TargetAbleTypes.Target ?
                container.target != null && container.target.IsAlive && container.target.Target.isAlive :
                container.targetList.Any( x => x != null && x.IsAlive && x.Target.isAlive );

            if ( isValidTarget ) {
                container.owner.Target.ApplyPause( ownerPauseTime );
            }
        }

        var splashAlly = new List<WeakReferenceEx<Unit>>();
        splashAlly.Clear();

        if ( targetAbleType == TargetAbleTypes.Target ) {
            if ( container.target != null && container.target.IsAlive && container.target.Target.isAlive ) {
                if ( m_TempSplashAttackPower > 0 ) {
                    splashAlly.AddRange( UnitMgr.instance.GetAlly( container.target ).Where( x =>
                                                   x != null && x.IsAlive && x.Target.isAlive && x.Target.readyBattle
                                                   && CheckExept( container.target.Target , x.Target ) ) );
                    splashAlly.Each( x => {
                        if ( x.Target != container.target.Target ) {
                            x.Target.ApplyDamage( DamageCalculator.Calculate(
                                container.skilltype,
                                x.Target.id,
                                container.owner.Target.id,
                                m_TempSplashAttackPower,
                                GameTime.gameTime,
                                false ));
                        }
                    } );
                }

                if ( m_TempAttackPower > 0 ) {
                    container.target.Target.ApplyDamage( DamageCalculator.Calculate(
                        container.skilltype,
                        container.target.Target.id,
                        container.owner.Target.id,
                        m_TempAttackPower,
                        GameTime.gameTime,
                        false ));
                }

                if ( victimPauseTime > 0 && container.target.Target.characterType == CharacterTypes.NPC ) {
                    container.target.Target.ApplyPause( victimPauseTime );
                }

                container.victimList.Add( container.target );
            }
        } else {
            container.targetList.Each( x => {
                if ( x != null && x.IsAlive && x.Target.isAlive ) {
                    if ( false == container.victimList.Contains( x ) ) {
                        container.victimList.Add( x );
                    }
                    if ( m_TempAttackPower > 0 ) {
                        x.Target.ApplyDamage( DamageCalculator.Calculate(
                            container.skilltype,
                            x.Target.id,
                            container.owner.Target.id,
                            m_TempAttackPower,
                            GameTime.gameTime,
                            false ));
                    }

                    if ( victimPauseTime > 0 && x.Target.characterType == CharacterTypes.NPC ) {
                        x.Target.ApplyPause( victimPauseTime );
                    }
                }
            } );

            if ( m_TempSplashAttackPower > 0 ) {
                splashAlly.AddRange( UnitMgr.instance.GetAlly( container.target ).Where( y =>
                                         y != null && y.Target.isAlive && y.Target.readyBattle
                                         && CheckExept( container.target.Target , y.Target ) ) );

                splashAlly.Each( y => {
                    if ( false == container.targetList.Contains( y ) ) { // 기존 타겟들은 이미 데미지 먹음
                        if ( false == container.victimList.Contains( y ) ) {
                            container.victimList.Add( y );
                        }
                        y.Target.ApplyDamage( DamageCalculator.Calculate(
                            container.skilltype,
                            y.Target.id,
                            container.owner.Target.id,
                            m_TempSplashAttackPower,
                            GameTime.gameTime,
                            false ));
                    }
                } );
            }
        }
    }

    private bool CheckExept( Unit owner , Unit target )
    {
        if ( SelectTargetListExceptTypes.None == selectTargetListExceptType ) {
            return true;
        }

        if ( null == owner ) {
            return false;
        }

        if ( null == target ) {
            return false;
        }

        if ( SelectTargetListExceptTypes.Distance == selectTargetListExceptType ) {
            return CompareExs.CompareEx( ( target.transform.position - owner.transform.position ).magnitude , compare , limitDistance );
        }

        if ( SelectTargetListExceptTypes.Level == selectTargetListExceptType ) {
            return CompareExs.CompareEx( target.curLevel , compare , limitLevel );
        }

        if ( SelectTargetListExceptTypes.HP == selectTargetListExceptType ) {
            return CompareExs.CompareEx( target.curHP , compare , limitHP );
        }

        if ( SelectTargetListExceptTypes.DefencePoint == selectTargetListExceptType ) {
            return CompareExs.CompareEx( target.curDefencePoint , compare , limitDefencePoint );
        }

        if ( SelectTargetListExceptTypes.AttackMaterial == selectTargetListExceptType ) {
            m_TempOther = target.characterController;
            if ( null == m_TempOther ) {
                DebugFileLogger.LogError( "null == m_TempOther" );
                return false;
            }

            return MathEx.CreateBounds( owner.transform , owner.attackMaterial ).Intersects( m_TempOther.bounds );
        }

        return false;
    }
}
