/*
 * Runs the lobby screen that shows another user's party, taken from GameMain.friendUserInfo, in
 * place of the player's own. OnEnter places the three party slots, swaps GameMain.currentPartyInfo
 * to that user's units and starts coroutines that wait for the UI root before placing characters,
 * choosing buttons and requesting the user's inventory. Sort calls reorder GameMain.frinedsInven
 * and then rebuild the character list one row per frame from a loaded row template.
 * MoveLeftCharacter and MoveRightCharacter rotate the units in GameMain.currentParty, and
 * CharacterPositionSet tweens them to the stored slot positions. OnLeave releases these units,
 * restores the player's own party from GameMain.partyInfos and frees the rows and position arrays.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ev;

public class FriendLobbyState : GameState
{
	/// <summary>
	/// Reports this state to the base GameState as FriendLobby.
	/// </summary>
	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.FriendLobby;
		}
	}

	/// <summary>
	/// Index into GameMain.friendUserInfo that LoadCharacter reads from; OnEnter resets it to the
	/// Slot1 value on each entry.
	/// </summary>
	public int partySlot;

	/// <summary>
	/// Placement of the DummyPoint parent that LoadCharacter creates. The position equals the base
	/// vector that SetEnvirmentCharacter adds its slot offsets to.
	/// </summary>
	public Vector3 m_DummyCharacterPos = new Vector3(-2.835344f, -2998.8f, 0.36f);
	public Vector3 m_DummyCharacterRot = new Vector3(10f, 0f, 0f);

	public Vector3 m_ScaleValue = new Vector3(1.8f, 1.8f, 1.8f);

	/// <summary>
	/// Created on the first LoadCharacter call, then reused on later calls.
	/// </summary>
	private GameObject m_DummyPoint;
	/// <summary>
	/// Local position each loaded character gets under DummyPoint.
	/// </summary>
	public Vector3 m_PrevCharPos = new Vector3(-3000f, 0f, 0f);

	/// <summary>
	/// Per-slot targets indexed by PartyIndex. SetEnvirmentCharacter fills them with fixed values,
	/// SetCharacterPosition replaces the positions with screen-mapped ones, and OnLeave sets both
	/// arrays to null, which is why CharacterPositionSet checks for null first.
	/// </summary>
	private Vector3[] m_DefaultPosition = new Vector3[(int) PartyIndex.Max];
	private Vector3[] m_DefaultRotation = new Vector3[(int) PartyIndex.Max];

	public GUIfriend_lobby guiFriendLobby;

	/// <summary>
	/// Row template from GUIMgr, kept so OnLeave and DestoryUserInven can unload it.
	/// </summary>
	private UIRootEx m_GUIInvenItem;

	/// <summary>
	/// Unit info of the character LoadCharacter is loading at the moment.
	/// </summary>
	private UnitInfo m_TempUnitInfo;

	/// <summary>
	/// Scratch slot for the rotations in MoveLeftCharacter and MoveRightCharacter. After a rotation
	/// it still points at the unit moved out of the leader slot, and OnLeave releases that unit if
	/// the field is set.
	/// </summary>
	private Unit m_TempUnit;

	private string m_TempPrefabName = string.Empty;

	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		// Selects page 0 of the character list in WaitingInvenList.
		isInven1 = true;
		// New arrays are needed on every entry because OnLeave sets them to null, and
		// SetEnvirmentCharacter writes into them right after.
		m_DefaultPosition = new Vector3[(int)PartyIndex.Max];
		m_DefaultRotation = new Vector3[(int)PartyIndex.Max];

		if (null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		// Also starts SetCharacterPosition, which waits until the change flags set below are
		// cleared.
		SetEnvirmentCharacter();
		

		partySlot = (int) PartyNumber.Slot1;

		GameMain.instance.InitializeLobbyCharacter();
		GameMain.instance.UpdatePosition();
		// The visited user's units are read at currentPartySlot, while partySlot was just set to
		// Slot1.
		GameMain.instance.currentPartyInfo = GameMain.instance.friendUserInfo[GameMain.instance.currentPartySlot].unitInfo;
		// Marking all three slots as Change makes UpdateLobbyCharacter rebuild each one.
		// SetCharacterPosition waits for every occupied slot to leave this state before it moves
		// the units.
		GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Leader] = PartyChangeStates.Change;
		GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Bench1] = PartyChangeStates.Change;
		GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Bench2] = PartyChangeStates.Change;
		GameMain.instance.UpdateLobbyCharacter(true);

		
		// Release_items destroys and clears this list on leave and then sets it to null, so each
		// OnEnter must create it again.
		item_list = new List<GameObject>();

		// WaitingLoadComplete calls EndLoading once uiRoot exists and
		// CoroutineEx.IsCoroutineCount(this, 1) holds.
		CoroutineEx.StartCoroutineEx(this, "WaitingLoadComplete");
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
	}

	public override IEnumerator WaitForUIRoot()
	{
		// uiRoot may not exist yet when OnEnter runs, so this coroutine polls until it does.
		yield return new WaitForCondition(() => { return uiRoot != null; });

		guiFriendLobby = uiRoot as GUIfriend_lobby;

		if (guiFriendLobby == null)
		{
			DebugFileLogger.LogError("guiFriendLobby == null");
			yield break;
		}

		// If the root is not a GUIfriend_lobby, the coroutine stops above, so none of the buttons
		// are set and no inventory request is sent.
		GameMain.instance.SetChatGUIControlFlag();

		// If the viewed uid is in the player's friendsList, grp_btn_fp is shown and grp_btn_send
		// is hidden; otherwise the reverse.
		if(GameMain.instance.friendsList.Any( x => x.useruId == GameMain.instance.currentUserInfoUid))
		{
			guiFriendLobby.OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp", true, false, false);
			guiFriendLobby.OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_send", false, false, false);	
		}
		else
		{
			guiFriendLobby.OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp", false, false, false);
			guiFriendLobby.OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_send", true, false, false);
		}
		
		// Requests the viewed user's inventory, with the uid in currentUserInfoUid.
		SendUserInven();

		yield break;
	}

	/// <summary>
	/// Shows the shared dlg_friend_fp_error dialog, with its label set to "@" followed by the
	/// number 7070025. Does nothing before WaitForUIRoot has bound guiFriendLobby.
	/// </summary>
	public void RSendFpError()
	{
		if(guiFriendLobby == null)
		{
			return;
		}

		guiFriendLobby.SetLabel("friend_lobby/AnchorCenter/dlg_friend_fp_error/lbl_notice", string.Format("@{0}", 7070025));
		guiFriendLobby.OnOffSet("friend_lobby/AnchorCenter/dlg_friend_fp_error", true, false, false);
		
	}

	/// <summary>
	/// Sends QfriendList. The reply handler OnCompleteFriendList only writes a log line.
	/// </summary>
	public void RequstfriendList()
	{
		if (DebugMessage) DebugFileLogger.Log("Request friendList packet");
		
		var friendlist = new lego.QfriendList();
		if (friendlist == null)
		{
			DebugFileLogger.LogError("null == qfriendList");
			return;
		}
		Client.Send(friendlist, OnCompleteFriendList);
	}

	public void OnCompleteFriendList()
	{
		if (DebugMessage) DebugFileLogger.Log("Recieve FriendList packet");
	}

	public override void OnLeave(GameState nextState)
	{
		// Runs before base.OnLeave, while uiRoot is still set.
		uiRoot.UnLoadAtlas("lobby_ani");
		base.OnLeave(nextState);

		// If either guard below returns early, the player's own party is not restored and
		// item_list is not released.
		if (null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("GameMain.instance.currentParty == null");
			return;
		}

		if (m_GUIInvenItem != null)
		{
			GUIMgr.instance.UnLoadItem(m_GUIInvenItem, "itm_friend_lobby_ch_list");
		}

		m_TempUnitInfo = null;

		if (m_TempUnit != null)
		{
			// SimpleRelease is called with no arguments here, unlike the party loop below, which
			// passes false and true.
			m_TempUnit.SimpleRelease();
		}

		GameMain.instance.currentParty.Each(x =>
		{
			if (x != null)
			{
				x.SimpleRelease(false, true);
			}
		});

		// Puts back the player's own party at currentPartySlot and flags all three slots so
		// UpdateLobbyCharacter(false) rebuilds them.
		GameMain.instance.currentPartyInfo = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo;
		GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Leader] = PartyChangeStates.Change;
		GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Bench1] = PartyChangeStates.Change;
		GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Bench2] = PartyChangeStates.Change;
		GameMain.instance.UpdateLobbyCharacter(false);

		// Each unit still in currentParty is hidden and its iTween is stopped, so a move started
		// by CharacterPositionSet does not keep running after the state is left.
		for (int i = 0; i < (int) PartyIndex.Max; ++i)
		{
			if (GameMain.instance.currentParty[i] != null)
			{
				GameMain.instance.currentParty[i].gameObject.SetActive(false);
				iTween.Stop(GameMain.instance.currentParty[i].gameObject);
			}
		}

		Release_items();
		m_DefaultPosition = null;
		m_DefaultRotation = null;
	}

	/// <summary>
	/// Destroys every row object kept in item_list, then sets the list to null. It can run only
	/// once per OnEnter, because a second call would dereference null.
	/// </summary>
	private void Release_items()
	{
		item_list.Each(x =>
		{
			GameObject.Destroy(x);
		});

		item_list.Clear();
		item_list = null;
	}

	public void OnCompleteLoadCharacter()
	{

	}

	/// <summary>
	/// Sends a friend invite with accept_useruid set to the viewed user's uid. The reply handler
	/// only logs.
	/// </summary>
	public void SendFriendInvite()
	{
		var qFriendInvite = new lego.QfriendInvite();
		qFriendInvite.accept_useruid = GameMain.instance.currentUserInfoUid;
		Client.Send(qFriendInvite, OnCompleteSendFriendInvite);
	}

	/// <summary>
	/// Gives a fixed 10 points to fpFriendUid, named as coming from the player's own Slot1 leader.
	/// That leader's unit info must be non-null, or this throws.
	/// </summary>
	public void RequestSendFp(ulong fpFriendUid)
	{
		var qSendFriendPoint = new lego.QsendFriendPoint();
		qSendFriendPoint.receive_useruid = fpFriendUid;
		qSendFriendPoint.sender_lcharacter_id = GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo[(int)PartyIndex.Leader].characterId;
		qSendFriendPoint.sender_nickname = GameMain.instance.clientInfo.nickname;
		qSendFriendPoint.send_fp = 10;

		Client.Send(qSendFriendPoint, OnCompleteSendFp);
	}
	
	/// <summary>
	/// Refreshes the friend-point timer through CheckFpTime and then the top menu. Does nothing
	/// before the GUI is bound.
	/// </summary>
	public void RCompleteSendFp()
	{
		if(guiFriendLobby == null)
		{
			return;
		}

		CheckFpTime();

		GameMain.instance.UpdateTopMenu();
	}

	/// <summary>
	/// Reuses the dlg_friend_fp_error dialog, with the label set to "@" followed by 7070020.
	/// </summary>
	public void RCompleteSendInvite()
	{
		if(guiFriendLobby == null)
		{
			return;
		}

		guiFriendLobby.SetLabel("friend_lobby/AnchorCenter/dlg_friend_fp_error/lbl_notice", string.Format("@{0}", 7070020));
		guiFriendLobby.OnOffSet("friend_lobby/AnchorCenter/dlg_friend_fp_error", true, false, false);
		
	}

	public void OnCompleteSendFp()
	{
		DebugFileLogger.Log("SendFpComplete");
	}

	public void OnCompleteSendFriendInvite()
	{
		DebugFileLogger.Log("OnCompleteSendFriendInvite");
	}

	/// <summary>
	/// Loads each non-empty slot of friendUserInfo[partySlot] one after another, waiting for each
	/// asset bundle and for the unit to be ready before it moves to the next slot.
	/// </summary>
	public IEnumerator LoadCharacter()
	{
		if (null == m_DummyPoint)
		{
			m_DummyPoint = new GameObject("DummyPoint");
			if (null == m_DummyPoint)
			{
				DebugFileLogger.LogError("null == m_DummyPoint");
				yield break;
			}
			m_DummyPoint.transform.position = m_DummyCharacterPos;
			m_DummyPoint.transform.eulerAngles = m_DummyCharacterRot;
			m_DummyPoint.transform.parent = GameMain.instance.gameObject.transform;
		}

		// These guards check the player's own Slot1 entry, while the loop below reads
		// friendUserInfo.
		if (GameMain.instance.partyInfos[(int)PartyNumber.Slot1] == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1]");
			yield break;
		}

		if (GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int) PartyNumber.Slot1].unitInfo");
			yield break;
		}

		for (int i = 0; i < (int) PartyIndex.Max; ++i)
		{
			if (GameMain.instance.friendUserInfo[partySlot].unitInfo[i] == null) continue;

			m_TempUnitInfo	= GameMain.instance.friendUserInfo[partySlot].unitInfo[i];
			m_TempPrefabName = GameMain.instance.friendUserInfo[partySlot].unitInfo[i].prefabName;

			// A slot with an empty prefab name is skipped, and its currentParty entry is left as
			// it was.
			if (m_TempPrefabName.Length == 0) continue;

			// The bundle name and the asset name are both "cha_" plus the prefab name; for
			// example, prefab "knight" loads bundle "cha_knight", asset "cha_knight".
			yield return new WaitForLoadAssetBundle("cha_" + m_TempPrefabName, "cha_" + m_TempPrefabName, typeof (GameObject));

			var characterPrefab =
				AssetBundleMgr.instance.GetAsset("cha_" + m_TempPrefabName, "cha_" + m_TempPrefabName,
				                                 typeof (GameObject)) as GameObject;

			if (characterPrefab == null)
			{
				DebugFileLogger.LogError("characterPrefab == null");
				continue;
			}

			// Created turned 180 degrees about Y, then parented under DummyPoint at m_PrevCharPos.
			var unitObject = Instantiate(characterPrefab, Vector3.zero,
			                             Quaternion.Euler(new Vector3(0f, 180f, 0f))) as GameObject;

			if (null == unitObject)
			{
				DebugFileLogger.Log("null == unitObject in LobbyState::LoadCharacter");
				continue;
			}

			unitObject.name = m_TempPrefabName;
			unitObject.transform.parent = m_DummyPoint.transform;
			unitObject.transform.localPosition = m_PrevCharPos;
			// Every renderer in the hierarchy gets the outline toon shader with _Outline set to
			// 0.01. Reading renderer.material gives each renderer its own material instance.
			unitObject.transform.DoRecursively(x =>
			{
				if(x.gameObject.renderer != null)
				{
					x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
					x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
				}  });

				var unit = unitObject.AddComponent<Unit>();

				if (null == unit)
			{
				DebugFileLogger.Log("unit");
				continue;
			}

			unit.SimpleInitialize(m_TempUnitInfo);

			// A unit goes into currentParty[i] only after it reports ready, so a slot never holds
			// a half-initialized unit from this loop.
			yield return new WaitForCondition(() => { return unit.ready; });

			GameMain.instance.currentParty[i] = unit;

			unitObject.transform.localScale = new Vector3(m_TempUnitInfo.lobbyScaleX,
			                                              m_TempUnitInfo.lobbyScaleY,
			                                              m_TempUnitInfo.lobbyScaleZ);
			UnitMgr.instance.AddShadowObject(unit);
		}

		// Waits until no LoadAnimations CoroutineEx is running on this state. InitializeCharacters
		// only validates the party.
		yield return new WaitForCondition(() =>
		{
			return !CoroutineEx.IsCoroutineEx(this, "LoadAnimations");
		});
		
		InitializeCharacters();
	}

	/// <summary>
	/// Each unit is restored and destroyed immediately. The currentParty entries are not cleared,
	/// so afterwards they compare equal to null under Unity's destroyed-object rules.
	/// </summary>
	public void UnLoadCharacter()
	{
		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("GameMain.instance.currentParty == null");
			return;
		}

		for (int i = 0; i < (int) PartyIndex.Max; ++i)
		{
			if (GameMain.instance.currentParty[i] != null)
			{
				GameMain.instance.currentParty[i].Restore();
				DestroyImmediate(GameMain.instance.currentParty[i].gameObject);
			}
		}
	}

	/// <summary>
	/// Only checks that the party array holds at least PartyIndex.Max entries and has a leader,
	/// logging on failure. It changes nothing.
	/// </summary>
	public void InitializeCharacters()
	{
		if (null == GameMain.instance)
		{
			return;
		}

		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentParty");
			return;
		}

		if (GameMain.instance.currentParty.Length < (int) PartyIndex.Max)
		{
			DebugFileLogger.LogError("GameMain.instance.currentParty.Length < (int)PartyIndex.Max");
			return;
		}

		if (GameMain.instance.currentParty[(int) PartyIndex.Leader] == null)
		{
			DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
			return;
		}
	}

	/// <summary>
	/// Rotates the slots: Leader A, Bench1 B and Bench2 C become Leader B, Bench1 C and Bench2 A.
	/// With one bench empty, the leader swaps with the occupied bench. With both benches empty,
	/// nothing moves. A null leader is rotated like any other slot.
	/// </summary>
	public void MoveLeftCharacter()
	{
		if (null == GameMain.instance)
		{
			return;
		}

		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentParty");
			return;
		}


		if (GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null &&
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null)
		{
			return;
		}

		if (GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null)
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench2];
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] = m_TempUnit;
		}
		else if (GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null)
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = m_TempUnit;
		}
		else
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = GameMain.instance.currentParty[(int)PartyIndex.Bench2];
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] = m_TempUnit;
		}

		CharacterPositionSet();
	}

	/// <summary>
	/// The opposite rotation: Leader A, Bench1 B and Bench2 C become Leader C, Bench1 A and Bench2
	/// B. With one bench occupied, it is the same swap as MoveLeftCharacter.
	/// </summary>
	public void MoveRightCharacter()
	{
		if (null == GameMain.instance)
		{
			return;
		}

		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentParty");
			return;
		}

		if (GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null &&
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null)
		{
			return;
		}

		if (GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null)
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench2];
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] = m_TempUnit;
		}
		else if (GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null)
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = m_TempUnit;
		}
		else
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench2];
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = m_TempUnit;
		}

		CharacterPositionSet();
	}

	/// <summary>
	/// Duration of each iTween move, in seconds.
	/// </summary>
	public float m_ChangeTime = 1f;
	/// <summary>
	/// Tweens each occupied slot's unit to its stored position in world space over m_ChangeTime.
	/// The rotation is set at once rather than tweened. Empty slots are skipped.
	/// </summary>
	public void CharacterPositionSet()
	{
		if (null == GameMain.instance)
		{
			return;
		}

		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentParty");
			return;
		}

		if (m_DefaultPosition == null)
		{
			DebugFileLogger.LogError("null == m_DefaultPosition");
			return;
		}

		if (m_DefaultPosition.Length < (int) PartyIndex.Max)
		{
			DebugFileLogger.LogError("m_DefaultPosition.Length < (int)PartyIndex.Max");
			return;
		}

		Vector3 position = m_DefaultPosition[(int)PartyIndex.Leader];

		if(GameMain.instance.currentParty[(int)PartyIndex.Leader] != null)
		{
			Hashtable args = new Hashtable();
			args.Add("time", m_ChangeTime);
			args.Add("position", position);
			iTween.MoveTo(GameMain.instance.currentParty[(int)PartyIndex.Leader].gameObject, args);	

			// m_DefaultRotation is not null-checked here; it is set to null together with
			// m_DefaultPosition, so the position check above covers it.
			GameMain.instance.currentParty[(int)PartyIndex.Leader].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Leader];
		}

		if(GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null)
		{
			position = m_DefaultPosition[(int)PartyIndex.Bench1];
			Hashtable args = new Hashtable();
			args.Add("time", m_ChangeTime);
			args.Add("position", position);
			iTween.MoveTo(GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject, args);
			GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Bench1];
		}

		if(GameMain.instance.currentParty[(int)PartyIndex.Bench2] != null)
		{
			position = m_DefaultPosition[(int)PartyIndex.Bench2];
			Hashtable args = new Hashtable();
			args.Add("time", m_ChangeTime);
			args.Add("position", position);
			iTween.MoveTo(GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject, args);	
			
			GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Bench2];
		}
	}


	/// <summary>
	/// Loads an AnimationClip from a bundle, adds it to the Animation only if no clip with that
	/// name is present, then plays it by name. Any empty argument or missing clip ends the
	/// coroutine with a log.
	/// </summary>
	private IEnumerator LoadAnimations(Animation unitAnimation, string assetBundleName, string assetName)
	{
		if (null == unitAnimation)
		{
			DebugFileLogger.LogError("null == unitAnimation");
			yield break;
		}

		if (string.IsNullOrEmpty(assetBundleName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(assetBundleName)");
			yield break;
		}

		if (string.IsNullOrEmpty(assetName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(assetName)");
			yield break;
		}

		yield return new WaitForLoadAssetBundle(assetBundleName, assetName, typeof (AnimationClip));
		var animationClip =
				AssetBundleMgr.instance.GetAsset(assetBundleName, assetName, typeof (AnimationClip)) as AnimationClip;

		if (null == animationClip)
		{
			DebugFileLogger.LogError("null == animationClip");
			yield break;
		}

		if (null == unitAnimation.GetClip(animationClip.name))
		{
			unitAnimation.AddClip(animationClip, animationClip.name);
		}
		unitAnimation.Play(animationClip.name);
	}

	/// <summary>
	/// Ends the loading screen only after uiRoot exists and the CoroutineEx count condition holds.
	/// </summary>
	private IEnumerator WaitingLoadComplete()
	{
		yield return new WaitForCondition(() => { return uiRoot != null && CoroutineEx.IsCoroutineCount(this, 1); });

		EndLoading();
	}

	/// <summary>
	/// Requests the world map list. Once the reply arrives, OnCompleteWorldMap switches the game to
	/// the WorldMap state.
	/// </summary>
	public void SendWorldMapList()
	{
		var qWorldMapList = new lego.QworldMapList();
		if (qWorldMapList == null)
		{
			DebugFileLogger.LogError("null == qWorldMapList");
			return;
		}
		Client.Send(qWorldMapList, OnCompleteWorldMap);
	}

	public void OnCompleteWorldMap()
	{
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		GameStateMgr.instance.SetState(GameStateTypes.WorldMap);
	}

	/// <summary>
	/// The viewed user's uid goes in req_useruid. The reply handler only logs.
	/// </summary>
	public void SendUserInven()
	{
		var qUserInven = new lego.QuserInven();
		if (qUserInven == null)
		{
			DebugFileLogger.LogError("null == quserInven");
			return;
		}
		qUserInven.req_useruid = GameMain.instance.currentUserInfoUid;
		Client.Send(qUserInven, OnCompleteUserInven);
	}

	public void OnCompleteUserInven()
	{
		DebugFileLogger.Log("OnCompleteUserInven");
	}

	/// <summary>
	/// Orders frinedsInven by level from high to low, with ties broken by rarity, speciality,
	/// awaken and reinforce, each from high to low. For example, levels 30 and 25 compare as 1,
	/// which is negated to -1, so 30 sorts first. Entries equal on all five keys return 0, and
	/// List.Sort does not keep their previous order. The list is then rebuilt.
	/// </summary>
	public void LevelSort()
	{
		GameMain.instance.frinedsInven.Sort((lhs, rhs) =>
		{
			int compare = lhs.level.CompareTo(rhs.level);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.rarity.CompareTo(rhs.rarity);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.speciality.CompareTo(rhs.speciality);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.awaken.CompareTo(rhs.awaken);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.reinforce.CompareTo(rhs.reinforce);
			if (compare != 0)
			{
				return -compare;
			}

			return compare;


		});

		CoroutineEx.StartCoroutineEx(this, "LoadInvenItem");
	}

	/// <summary>
	/// Same as LevelSort, but rarity is the first key and level the second, both from high to low.
	/// </summary>
	public void RaritySort()
	{
		GameMain.instance.frinedsInven.Sort((lhs, rhs) =>
		{
			int compare = lhs.rarity.CompareTo(rhs.rarity);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.level.CompareTo(rhs.level);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.speciality.CompareTo(rhs.speciality);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.awaken.CompareTo(rhs.awaken);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.reinforce.CompareTo(rhs.reinforce);
			if (compare != 0)
			{
				return -compare;
			}
			return compare;
		});

		CoroutineEx.StartCoroutineEx(this, "LoadInvenItem");
	}

	/// <summary>
	/// Sorts by characterPropertyType from low to high, because only this key is not negated. Ties
	/// are broken by rarity, speciality, awaken and reinforce from high to low. Level is not used.
	/// </summary>
	public void PropertySort()
	{
		GameMain.instance.frinedsInven.Sort((lhs, rhs) =>
		{
			int compare = lhs.characterPropertyType.CompareTo(rhs.characterPropertyType);
			if (compare != 0)
			{
				return compare;
			}

			compare = lhs.rarity.CompareTo(rhs.rarity);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.speciality.CompareTo(rhs.speciality);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.awaken.CompareTo(rhs.awaken);
			if (compare != 0)
			{
				return -compare;
			}

			compare = lhs.reinforce.CompareTo(rhs.reinforce);
			if (compare != 0)
			{
				return -compare;
			}

			return compare;
		});

		CoroutineEx.StartCoroutineEx(this, "LoadInvenItem");
	}

	/// <summary>
	/// Rebinds guiFriendLobby and asks GUIMgr to load the row template. The result goes to
	/// OnLoadCompleteInvenItem.
	/// </summary>
	public IEnumerator LoadInvenItem()
	{
		yield return new WaitForCondition(() => { return uiRoot != null; });

		guiFriendLobby = uiRoot as GUIfriend_lobby;

		if (guiFriendLobby == null)
		{
			DebugFileLogger.LogError("guiFriendLobby == null");
			yield break;
		}

		GUIMgr.instance.LoadItem("itm_friend_lobby_ch_list",
								(invenItem) => { OnLoadCompleteInvenItem(invenItem); });

	}

	/// <summary>
	/// WaitingInvenList checks isInven1, then isInven2. If neither is set, page 2 is used, whatever
	/// isInven3 holds.
	/// </summary>
	public bool isInven1;

	public bool isInven2;

	public bool isInven3;

	/// <summary>
	/// Half-open range [start, end) of frinedsInven indices shown on the current page.
	/// </summary>
	private int invenStartIndex;

	private int invenEndIndex;

	private List<GameObject> item_list;

	/// <summary>
	/// If this state's object is inactive when the template arrives, the template is unloaded at
	/// once and no rows are built. Otherwise it is parked at x = -800 before the rows are copied
	/// from it.
	/// </summary>
	public void OnLoadCompleteInvenItem(UIRootEx invenItem)
	{
		if (null == invenItem)
		{
			DebugFileLogger.LogError("null == invenItem");
			return;
		}

		if(!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(invenItem, "itm_friend_lobby_ch_list");
			return;
		}

		invenItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);

		CoroutineEx.StartCoroutineEx(this, "WaitingInvenList", new object[] { invenItem }, null, null);
	}

	/// <summary>
	/// Builds the visited player's character list of the shown inventory page (100 a page): one row
	/// per entry of GameMain.frinedsInven, copied from the list template and named
	/// itm_friend_lobby_ch_list$N, N being the entry's place in the list plus one.
	/// </summary>
	private IEnumerator WaitingInvenList(UIRootEx invenItem)
	{
		if (null == invenItem)
		{
			yield break;
		}
		// Kept so the template can be unloaded later, even if this coroutine stops early.
		m_GUIInvenItem = invenItem;

		yield return new WaitForCondition(() => guiFriendLobby != null && guiFriendLobby.userCharacterList != null);
		if (!gameObject.activeSelf)
		{
			yield break;
		}

		// Always removes child 0, because destroying a child shifts the rest down.
		// DestroyImmediate is needed because Destroy is deferred, so childCount would not drop and
		// the loop would never end.
		while (guiFriendLobby.userCharacterList.transform.childCount > 0)
		{
			DestroyImmediate(guiFriendLobby.userCharacterList.transform.GetChild(0).gameObject);
		}

		List<FrinedsInven> invens = GameMain.instance.frinedsInven;
		// For example, with 250 entries, page 2 gives start min(250, 200) = 200 and end min(250,
		// 300) = 250, so 50 rows. With 150 entries the same page gives start and end 150, so no
		// rows.
		int page = isInven1 ? 0 : (isInven2 ? 1 : 2);
		invenStartIndex = Mathf.Min(invens.Count, page * InvenPageSize);
		invenEndIndex = Mathf.Min(invens.Count, invenStartIndex + InvenPageSize);

		// The template is active only while it is being copied, so the copies start active and the
		// template is hidden again afterwards.
		m_GUIInvenItem.gameObject.SetActive(true);
		for (int i = invenStartIndex; i < invenEndIndex; ++i)
		{
			GameObject newListItem = (GameObject)Instantiate(m_GUIInvenItem.gameObject);
			newListItem.transform.parent = guiFriendLobby.userCharacterList.transform;

			UIPanel panel = newListItem.GetComponent<UIPanel>();
			if (panel != null)
			{
				DestroyImmediate(panel);
			}

			// The suffix is the entry's index across all pages plus one, and must match the path
			// built below so the icon setters find this row.
			newListItem.name = string.Format("itm_friend_lobby_ch_list${0}", i + 1);

			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (null == uiListItemRoot)
			{
				DebugFileLogger.LogError("null == uiListItemRoot");
				continue;
			}

			uiListItemRoot.UpdateGUIObjects();

			FrinedsInven inven = invens[i];
			// If no master entry matches characterId, only the icon is skipped; the other fields
			// are still set.
			lego.CHARACTER_MASTER master = GameMain.instance.gameData.character_master.FirstOrDefault(x => (ulong)x.character_id == inven.characterId);

			string path = string.Format("friend_lobby/AnchorBottom/pnl_Bottom/grp_right/grp_ch_list/grp_ch_grid/itm_friend_lobby_ch_list${0}/grp_ch_card", i + 1);
			if (null != master)
			{
				GameMain.instance.SetCharIcon(master.prefabname, uiListItemRoot, path);
			}
			GameMain.instance.SetCharRank(inven.rarity, uiListItemRoot, path);
			GameMain.instance.SetCharSpeciality(inven.specialityIcon, uiListItemRoot, path);
			GameMain.instance.SetCharFrameSpeciality(inven.speciality, uiListItemRoot, path);
			GameMain.instance.SetCharReinforce(inven.reinforce, uiListItemRoot, path);
			GameMain.instance.SetCharLevel(inven.level, uiListItemRoot, path);
			GameMain.instance.SetCharProperty(inven.characterPropertyType, uiListItemRoot, path);
			GameMain.instance.SetCharJobType(inven.jobSubType, uiListItemRoot, path);

			// Reset after parenting, so the row is not left at the parent's scale.
			uiListItemRoot.transform.localScale = Vector3.one;

			// One row per frame.
			yield return null;
		}
		m_GUIInvenItem.gameObject.SetActive(false);

		// Lays out the grid once all rows exist.
		guiFriendLobby.userCharacterList.Reposition();
	}

	/// <summary>
	/// Rows per page; WaitingInvenList multiplies the page number by it.
	/// </summary>
	private const int InvenPageSize = 100;

	/// <summary>
	/// Unloads the row template and removes every row in the list. Rows are cleared only when the
	/// inventory is non-empty, and in that case guiFriendLobby must already be bound.
	/// </summary>
	public void DestoryUserInven()
	{
		if (null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		if (GameMain.instance.currentParty == null)
		{
			DebugFileLogger.LogError("GameMain.instance.currentParty == null");
			return;
		}

		if (m_GUIInvenItem != null)
		{
			GUIMgr.instance.UnLoadItem(m_GUIInvenItem, "itm_friend_lobby_ch_list");
		}

		if (GameMain.instance.frinedsInven.Count > 0 &&
			guiFriendLobby.userCharacterList.transform.childCount > 0)
		{
			int childCount = guiFriendLobby.userCharacterList.transform.childCount;

			for (int i = 0; i < childCount; ++i)
			{
				// Takes child 0 a fixed number of times, counted before the loop, since each
				// DestroyImmediate shifts the remaining children down.
				DestroyImmediate(guiFriendLobby.userCharacterList.transform.GetChild(0).gameObject);
			}
		}
	}

	/// <summary>
	/// Sets placeholder slot positions as base plus offset, then starts SetCharacterPosition, which
	/// replaces them. For example, the leader gets x = -2.835344 + 1.499927 = -1.335417. The arrays
	/// must be allocated first, as OnEnter does.
	/// </summary>
	public void SetEnvirmentCharacter()
	{
		Vector3 tempPosition = new Vector3(-2.835344f, -2998.8f, 0.36f);
		m_DefaultPosition[(int)PartyIndex.Leader] = tempPosition + new Vector3(1.499927f, -0.7956543f, -0.009435713f);
		m_DefaultPosition[(int)PartyIndex.Bench2] = tempPosition + new Vector3(3.236683f, -0.6155272f, 1.027895f);
		m_DefaultPosition[(int)PartyIndex.Bench1] = tempPosition + new Vector3(-0.624222f, -0.6278206f, 0.8935016f);

		m_DefaultRotation[(int)PartyIndex.Leader] = new Vector3(0f, 154.7458f, 0f);
		m_DefaultRotation[(int)PartyIndex.Bench2] = new Vector3(0f, 174.6748f, 0f);
		m_DefaultRotation[(int)PartyIndex.Bench1] = new Vector3(0f, 176.033f, 0f);

		CoroutineEx.StartCoroutineEx(this, "SetCharacterPosition");
	}

	/// <summary>
	/// Waits for the UI root, for party info, and for each occupied slot's change flag to leave
	/// Change. It then maps three UI anchors into the 3D view and snaps the current units there.
	/// Any missing anchor, scene object or camera ends the coroutine, leaving the placeholder
	/// positions from SetEnvirmentCharacter.
	/// </summary>
	public IEnumerator SetCharacterPosition()
	{
		yield return new WaitForCondition(() => { return uiRoot != null; });
		yield return new WaitForCondition(() => { return GameMain.instance.currentPartyInfo != null; });

		if (GameMain.instance.currentPartyInfo[(int) PartyIndex.Leader] != null)
		{
			yield return new WaitForCondition(() => { return GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Leader] != PartyChangeStates.Change; });
		}

		if (GameMain.instance.currentPartyInfo[(int) PartyIndex.Bench1] != null)
		{
			yield return new WaitForCondition(() => { return GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Bench1] != PartyChangeStates.Change; });
		}

		if (GameMain.instance.currentPartyInfo[(int) PartyIndex.Bench2] != null)
		{
			yield return new WaitForCondition(() => { return GameMain.instance.currentPartyChangeInfo[(int) PartyIndex.Bench2] != PartyChangeStates.Change; });
		}

		GameObject dummyPos1 = uiRoot.GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_leader/dummy_pos_1");
		if (null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			yield break;
		}

		// dummy_pos_2 feeds the Bench1 slot, and dummy_pos_3 feeds Bench2.
		GameObject dummyPos2 = uiRoot.GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/dummy_pos_2");
		if (null == dummyPos2)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield break;
		}

		GameObject dummyPos3 = uiRoot.GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3/dummy_pos_3");
		if (null == dummyPos3)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield break;
		}

		if (null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			yield break;
		}

		Transform trCharCamera = sceneBaseObject.transform.Find("FriendLobbyCharCamera");
		if (null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			yield break;
		}

		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if (null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			yield break;
		}

		// Each converted point overwrites that slot's default position, which CharacterPositionSet
		// then uses as its tween target.
		Vector3 pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[(int) PartyIndex.Leader]);
		m_DefaultPosition[(int) PartyIndex.Leader] = pos;

		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[(int) PartyIndex.Bench1]);
		m_DefaultPosition[(int) PartyIndex.Bench1] = pos;

		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos3.transform.position, camera3D, m_DefaultPosition[(int) PartyIndex.Bench2]);
		m_DefaultPosition[(int) PartyIndex.Bench2] = pos;

		// Units are placed at once here; later moves through CharacterPositionSet are tweened.
		if (GameMain.instance.currentParty[(int) PartyIndex.Leader] != null)
		{
			GameMain.instance.currentParty[(int) PartyIndex.Leader].transform.position = m_DefaultPosition[(int) PartyIndex.Leader];
			GameMain.instance.currentParty[(int) PartyIndex.Leader].gameObject.transform.localEulerAngles =
					m_DefaultRotation[(int) PartyIndex.Leader];
		}

		if (GameMain.instance.currentParty[(int) PartyIndex.Bench1] != null)
		{
			GameMain.instance.currentParty[(int) PartyIndex.Bench1].transform.position = m_DefaultPosition[(int) PartyIndex.Bench1];
			GameMain.instance.currentParty[(int) PartyIndex.Bench1].gameObject.transform.localEulerAngles =
					m_DefaultRotation[(int) PartyIndex.Bench1];
		}

		if (GameMain.instance.currentParty[(int) PartyIndex.Bench2] != null)
		{
			GameMain.instance.currentParty[(int) PartyIndex.Bench2].transform.position = m_DefaultPosition[(int) PartyIndex.Bench2];
			GameMain.instance.currentParty[(int) PartyIndex.Bench2].gameObject.transform.localEulerAngles =
					m_DefaultRotation[(int) PartyIndex.Bench2];
		}
	}

	/// <summary>
	/// Asks the GUI to refresh its friend-point timer. Needs both friendsList and guiFriendLobby to
	/// be set, and logs and returns otherwise.
	/// </summary>
	public void CheckFpTime()
	{
		if(GameMain.instance.friendsList == null)
		{
			DebugFileLogger.LogError("GameMain.instance.friendsList");
			return;
		}

		if(guiFriendLobby == null)
		{
			DebugFileLogger.LogError("guiFriendLobby == null");
			return;
		}

		guiFriendLobby.FriendPointTimeCheck();
	}
}
