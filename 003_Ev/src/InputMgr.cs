/*
 * Turns left mouse presses into move or chase orders for the local player's unit. Update tracks
 * the button: on press it calls CheckTouchPoint and sets m_Click, and on release it clears
 * m_Click. CheckTouchPoint filters out unsuitable states and clicks over the room UI, then starts
 * the MouseInputPoint coroutine unless one is already running. While the button stays down, that
 * coroutine re-picks every m_CheckInputTime. A floor hit issues a MoveCommand, and a hit on an
 * enemy unit sets a chase target. In raid battles it also sends QMove or QChasing packets, and
 * SendMovePacket resends the newest m_PickingPosition for as long as MouseInputPoint runs.
 */
using UnityEngine;
using System;
using System.Collections;

public class InputMgr : MonoBehaviour
{
	/// <summary>
	/// Gates both Update and the pick loop; it starts false, so no input is handled until something
	/// sets acceptInput.
	/// </summary>
	bool m_AcceptInput;
	public bool acceptInput
	{
		set { m_AcceptInput = value; }
		get { return m_AcceptInput; }
	}

	/// <summary>
	/// Singleton reference: only the first instance to wake registers and survives scene loads,
	/// later ones are left unregistered, and quitting clears it.
	/// </summary>
	static InputMgr m_InputMgr = null;
	public static InputMgr instance{
		get{
			return m_InputMgr;
		}
	}
	
	void Awake() {
		if(null == m_InputMgr){
			DontDestroyOnLoad(gameObject);
			m_InputMgr = this;
		}
	}

	void OnApplicationQuit()
	{
		m_InputMgr = null;
	}
	
	#region Picking
	public enum PickingTypes{
		None,
		Start,
		On,
		End,
	}
	#endregion
	
	#region Picking 위치
	/// <summary>
	/// Ray length used for the world pick and for the UI-camera check.
	/// </summary>
	[SerializeField]
	private float m_PickingMaxDistance = 1000.0f;
	#endregion
	
	#region 가까울 때 부지런 떨기 변수
	/// <summary>
	/// Last floor point picked in a raid battle; SendMovePacket reads it, and it is cleared
	/// whenever picking starts over or ends.
	/// </summary>
	private System.Nullable<Vector3> m_PickingPosition = null;
	private bool m_Click = false;
	
	/// <summary>
	/// Seconds between re-picks while the button is held, against 0.2 s between network resends.
	/// </summary>
	private float m_CheckInputTime = 0.1f;
	private float m_CheckNetworkTime = 0.2f;
	
	#endregion

	/// <summary>
	/// Leaves the unit alone while it has no current FSM action or is showing a battle message.
	/// </summary>
	private void CheckTouchPoint(Ev.WeakReferenceEx<Unit> me)
	{
		if(me.Target.autoBattle)
			return;

		if(me == null)
			return;
		if(me.IsAlive == false)
			return;
		if(me.Target.fsm == null)
			return;
		if(me.Target.fsm.currentState == null)
			return;
		if(me.Target.fsm.currentState.currentAction == null)
			return;
		if(me.Target.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleMesAction )
			return;
		
		Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );
		
		// Pick layers are OR-ed as bits; if Floor were layer 8 and Character layer 9, the mask
		// would be 256 + 512 = 768.
		int cullingMask = 0;
		cullingMask += 1 << LayerMask.NameToLayer("Floor");
		cullingMask += 1 << LayerMask.NameToLayer("Character");
		
		RaycastHit hit;
		bool rayhit = Physics.Raycast(ray, out hit, m_PickingMaxDistance, cullingMask) ;
		
		if(!rayhit)
			return;

		// In the game room, a hit by the UI root camera's ray on any collider counts as a click on
		// the UI, so the world click is dropped.
		if(null != GameStateMgr.instance.currentGameState )
		{
			GameState gameState = GameStateMgr.instance.currentGameState;
			
			if(gameState.gameStateType == GameStateTypes.GameRoom )
			{
				if( null != gameState.uiRoot )
				{
					Camera uiCamera = gameState.uiRoot.gameObject.GetComponent<Camera>();
					if(null != uiCamera)
					{
						Ray ray2 = uiCamera .ScreenPointToRay( Input.mousePosition );
						
						RaycastHit hit2;
						bool rayhit2 = Physics.Raycast(ray2, out hit2, m_PickingMaxDistance) ;
						if(rayhit2)
							return;
					}
				}
			}
		}

		// Holding the button keeps one loop alive, so a second press never starts another.
		if( CoroutineEx.IsCoroutineEx(this, "MouseInputPoint") )
			return;

		m_PickingPosition = null;

		CoroutineEx.StartCoroutineEx(this, "MouseInputPoint", new object[]{ me },  null , null);
	}

	/// <summary>
	/// Loops while m_Click stays true; each pass repeats the state checks and re-raycasts at the
	/// current mouse position, so dragging updates the destination.
	/// </summary>
	public IEnumerator MouseInputPoint(Ev.WeakReferenceEx<Unit> me)
	{
		while(true)
		{
			if(me == null)
			{
				m_PickingPosition = null;
				yield return "break";
			}
			if(me.IsAlive == false)
			{
				m_PickingPosition = null;
				yield return "break";
			}
			if(m_AcceptInput == false)
			{
				m_PickingPosition = null;
				yield return "break";
			}
			if(me.Target.autoBattle)
			{
				m_PickingPosition = null;
				yield return "break";
			}
			if(me.Target.fsm == null)
			{
				m_PickingPosition = null;
				yield return "break";
			}
			// Unlike the earlier checks, these states only skip this frame and clear the point,
			// leaving the loop alive.
			if(me.Target.fsm.currentState == null
			   || me.Target.fsm.currentState.currentAction == null
			   || me.Target.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleMesAction 
			   )
			{
				m_PickingPosition = null;
				yield return null;
				continue;
			}

			Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );
			int cullingMask = 0;
			cullingMask += 1 << LayerMask.NameToLayer("Floor");
			cullingMask += 1 << LayerMask.NameToLayer("Character");
			
			RaycastHit hit;
			bool rayhit = Physics.Raycast(ray, out hit, m_PickingMaxDistance, cullingMask) ;
			
			if(rayhit)
			{
				if(null != GameMain.instance.pickTargetEffect)
					GameMain.instance.pickTargetEffect.Stop();
				
				// A click drops a pending strike back to a normal attack, rebuilding the attack
				// material from the unit info.
				if(me.Target.attackMaterial.attackMaterialType == AttackMaterialTypes.Striker)
				{
					// 강수 공격 상태였었다면 일반 공격 상태로 만든다.
					me.Target.attackMaterial.attackMaterialType = AttackMaterialTypes.Attack;
					me.Target.attackMaterial = AttackMaterial.Create( me.Target.unitInfo );
				}

				// 스킬 사용 예약 중이였는지 체크하고 해제!
				if (SkillMgr.instance.skillGroupIndex != SkillGroupIndex.Max)
				{
					// SkillGroupIndex.Max means no reservation; the UI indicator is turned off
					// only when the UI root is a GUIingame.
					GUIingame routine = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
					if (routine != null)
					{
						routine.OnOffSkillReservation(SkillMgr.instance.skillGroupIndex, false);
					}
					SkillMgr.instance.skillGroupIndex = SkillGroupIndex.Max;
					SkillMgr.instance.prevSkillGroupIndex = SkillGroupIndex.Max;
				}

				if (hit.collider.gameObject.layer == LayerMask.NameToLayer("Floor"))
				{
					// Tiny moves are ignored: with the unit at (0,0,0) and a hit at (3,0,4), the
					// distance is 5 and a move is issued only if 5 exceeds m_MinimumMovement.
					float temp = Vector3.Distance(me.Target.transform.position, hit.point);
					if (temp > me.Target.unitCtrl.m_MinimumMovement)
					{
						{
							// 커맨드로 처리하고...
							CommandMgr.instance.OnCommand( new MoveCommand{ pick = hit.point, to = me.Target.id} );

							if( GameMain.instance.gamePlayType == GamePlayTypes.Battle
							   && GameMain.instance.gameSubType == GameSubTypes.Raid
							   )
							{

								m_PickingPosition = hit.point;

								// The first QMove goes out at once; later ones come from
								// SendMovePacket, which keeps only one resender running.
								if( false == CoroutineEx.IsCoroutineEx(this, "SendMovePacket") )
								{
									lego.QMove movePacket = new lego.QMove();
									movePacket.target = new lego.Position();
									movePacket.target.p.Add(hit.point.x);
									movePacket.target.p.Add(hit.point.y);
									movePacket.target.p.Add(hit.point.z);
									movePacket.unit_id = me.Target.id;
									movePacket.useruid = GameMain.instance.clientInfo.useruId;

									Client.SendTCP(movePacket);

									CoroutineEx.StartCoroutineEx(this, "SendMovePacket", new object[]{ me },  null , null);
								}
							}
						}
					}
				}
				else if(hit.collider.gameObject.layer == LayerMask.NameToLayer("Character") )
				{
					Ev.WeakReferenceEx<Unit> target = new Ev.WeakReferenceEx<Unit>();
					target.Target = hit.collider.gameObject.GetComponent<Unit>();

					// Only a live unit that is not the player's own and is on another team can
					// become a chase target.
					if( target.IsAlive == true
					   && me.Target.id != target.Target.id
					   && target.Target.teamType != me.Target.teamType )
					{
						if(	RoundMgr.instance.readyRound )
						{
							if( me.Target.fsm.CanAcceptAction( FSMStateActionTypes.BattleChasingAction ) )
							   
							{
								// Re-clicking the current live target does nothing; a chase starts
								// only when there is no target, the old one is dead, or a
								// different unit was clicked.
								bool doChasing = false;

								if(me.Target.container.target != null)
								{
									if(	me.Target.container.target.IsAlive == false
									   ||  me.Target.container.target.Target.id != target.Target.id )
									{
										
										doChasing = true;
									}
								}
								else
								{
									doChasing = true;
								}

								if(doChasing == true)
								{
									me.Target.container.target = target;
									me.Target.fsm.SetAction( FSMStateActionTypes.BattleChasingAction, false, false, false );
								
									//-- 네트워크 추가
									if(	GameMain.instance.gamePlayType == GamePlayTypes.Battle
									   && GameMain.instance.gameSubType == GameSubTypes.Raid
									   )
									{
										lego.QChasing chasingPacket = new lego.QChasing();
										chasingPacket.unit_id = me.Target.id;
										chasingPacket.target_id = target.Target.id;
										chasingPacket.useruid = GameMain.instance.clientInfo.useruId;

										Client.SendTCP(chasingPacket);
									}
								}
							}
						}
					}
				}
			}
			
			// Update clears m_Click on release, which ends the loop after the current pick.
			if(m_Click == false)
				break;

			yield return new Ev.WaitForSeccond(m_CheckInputTime);
		}



		m_PickingPosition = null;
		
		yield return null;
	}

	/// <summary>
	/// Waits before each send, so holding the button sends at most one QMove per
	/// m_CheckNetworkTime, carrying the newest picked point, until MouseInputPoint stops.
	/// </summary>
	IEnumerator SendMovePacket(Ev.WeakReferenceEx<Unit> me)
	{
		while(CoroutineEx.IsCoroutineEx(this, "MouseInputPoint"))
		{
			yield return new Ev.WaitForSeccond(m_CheckNetworkTime);
			
			if(me == null)
				yield return "break";
			if(me.IsAlive == false)
				yield return "break";
			
			if(m_AcceptInput == false)
				yield return "break";
			if(me.Target.autoBattle)
				yield return "break";
			
			if(me.Target.fsm == null)
				yield return "break";

			// Nothing is sent without a stored point, since the point is only set by raid floor
			// picks.
			if(m_PickingPosition.HasValue == false)
				yield return "break";
			
			{
				lego.QMove movePacket = new lego.QMove();
				movePacket.target = new lego.Position();
				movePacket.target.p.Add(m_PickingPosition.Value.x);
				movePacket.target.p.Add(m_PickingPosition.Value.y);
				movePacket.target.p.Add(m_PickingPosition.Value.z);
				movePacket.unit_id = me.Target.id;
				movePacket.useruid = GameMain.instance.clientInfo.useruId;
				
				Client.SendTCP(movePacket);
			}
		}
	}


	void Update()
	{
		if(m_AcceptInput == false)
			return;

		if (null == UnitMgr.instance)
		{
			DebugFileLogger.LogError("null == UnitMgr.instance");
			return;
		}

		if(UnitMgr.instance.me == null)
			return;

		Ev.WeakReferenceEx<Unit> me = UnitMgr.instance.me;
		if( me == null
		   || me.IsAlive == false
		   || me.Target.container == null
		   )
		{
			return;
		}

		// Presses are ignored during auto battle.
		if(	me.Target.autoBattle == false
		   && Input.GetKeyDown(KeyCode.Mouse0) == true )
		{
			CheckTouchPoint(UnitMgr.instance.me);
			m_Click = true;
		}
		else if(me.Target.autoBattle == false
		        && Input.GetKeyUp(KeyCode.Mouse0) == true
		        )		
		{
			m_Click = false;
		}
	}
}
