/*
 * Runs the lobby screen as a game state. On entry it resets the play type, requests attendance,
 * selects party slot 0, loads XML data and starts several coroutines that wait for the UI root or
 * other readiness flags before touching the GUI. Party units live in
 * GameMain.instance.currentParty, indexed by PartyIndex. This class keeps a default position and
 * rotation for each slot, aligns the positions to UI anchors once the lobby UI exists, and rotates
 * units between slots with iTween moves. It also triggers tutorial popups, quest panels,
 * attendance dialogs and a resend of an interrupted cash purchase saved in PlayerPrefs. On leave
 * it hides the party objects and stops their tweens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Coroutines are started by method name through CoroutineEx, so renaming any IEnumerator method
/// here also requires changing the string that starts it.
/// </summary>
public class LobbyState : GameState 
{
    /// <summary>
    /// Cast from uiRoot by WaitingLoadComplete and NewAttendanceCheck and null until then;
    /// SetQuestInfoGUI and CoCheckAttendanceAfterReceivingPacket wait for it to become non-null.
    /// </summary>
    public GUIlobby guiLobby;

    /// <summary>
    /// Cleared in OnEnter and set only in WaitingLoadComplete; MoveLeftCharacter and
    /// MoveRightCharacter return early while it is false, so slot rotation is blocked until the
    /// lobby has loaded.
    /// </summary>
    private bool				m_IsInitialize;

    /// <summary>
    /// Duration passed as the iTween "time" value for every slot move in CharacterPositionSet.
    /// </summary>
    public float				m_ChangeTime = 1.0f;
	/// <summary>
	/// Holds the leader while a rotation swaps slots; it is only read inside the Move methods.
	/// </summary>
	private Unit				m_TempUnit;
	/// <summary>
	/// One entry per PartyIndex slot. SetEnvirmentCharacter fills these with starting values, and
	/// SetCharacterPosition later overwrites them with anchor-aligned positions.
	/// </summary>
	private Vector3[]			m_DefaultPosition = new Vector3[(int)PartyIndex.Max];
	private Vector3[]			m_DefaultRotation = new Vector3[(int)PartyIndex.Max];

    public LobbyState()
    {
        
    }

    //상태관련
    public override GameStateTypes gameStateType { get { return GameStateTypes.Lobby; } }

	public Vector3[] defaultPosition { get { return m_DefaultPosition; } }
	public Vector3[] defaultRotation { get { return m_DefaultRotation; } }

    public override void OnEnter( GameState prevState )
    {
		base.OnEnter ( prevState );
		// Destroys any nickname dialog left from an earlier state before the lobby character setup
		// runs.
		UnloadNicknameDlg();
		GameMain.instance.InitializeLobbyCharacter();
		// Blocks slot rotation until WaitingLoadComplete has seen the UI root and character
		// readiness.
		m_IsInitialize = false;
		if ( null == GameMain.instance )
		{
			DebugFileLogger.LogError( "null == GameMain.instance" );
			return;
		}
		// UI-dependent work is deferred into coroutines because uiRoot may not exist yet during
		// OnEnter.
		CoroutineEx.StartCoroutineEx ( this, "WaitForUIRoot", null, null );
        
        GameMain.instance.gamePlayType = GamePlayTypes.None;
        GameMain.instance.gameSubType = GameSubTypes.None;

        RequstAttendance();
        GameMain.instance.PartySlotChange(0); // 처음 진입했을 때는 기본 0번으로 설정

        CoroutineEx.StartCoroutineEx(this, "WaitingLoadComplete", null, null);

        // Slot 0 was selected by PartySlotChange just above, so the team skill is taken from that
        // party's unit info.
        SkillMgr.instance.SetTeamSkillIndex(GameMain.instance.partyInfos[0].unitInfo);

        // Closes a raid TCP connection that is still open when the player returns to the lobby.
        if (Client.instance.isRaidTCP == true)
        {
            Client.EndTCP();
        }

        GameMain.instance.InitializeXML();
        CoroutineEx.StartCoroutineEx(this, "TutorialPlay", null, null);

		// Fills the default slot positions and starts SetCharacterPosition, which waits for the UI
		// before it places the units.
		SetEnvirmentCharacter();

        CheckPopup();
        
        // Only starts the rolling notice if it is not already running, so re-entering the lobby
        // does not start a second copy.
        if (false == CoroutineEx.IsCoroutineEx(ChatMgr.instance, "RollingNotice"))
        {
            ChatMgr.instance.StartRollingNotice();
        }

        // When the quest list is ready, OnCompleteSettingQuestList restarts SetQuestInfoGUI.
        GameMain.instance.SettingQuestList(OnCompleteSettingQuestList);

        CoroutineEx.StartCoroutineEx(this, "WaitForChattingDlg", null, null);
    }

    public override void UnloadAtlas(GameState nextState)
    {
        // Releases the "lobby_ani" atlas from the current uiRoot; nextState is not consulted.
        uiRoot.UnLoadAtlas("lobby_ani");
    }

    /// <summary>
    /// Checks the forced tutorials in a fixed order and acts only on the first playable one. One
    /// and Three start at once; the others wait for the UI and push a popup whose OK action moves
    /// to another state.
    /// </summary>
    System.Collections.IEnumerator TutorialPlay()
    {
        if (TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoOne.ToString()) == true)
        {
            TutorialMgr.instance.StartTutorial( TutorialNames.ChnForceTutoOne.ToString() );
        }
        else if (TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoTwo.ToString()) == true)
        {
            // The popup needs the UI root, so the branch waits for it before pushing.
            yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(7500021),
                okAction = delegate() { GameStateMgr.instance.SetState(GameStateTypes.Party, true); },
            });
        }
        else if (TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoThree.ToString()) == true)
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.ChnForceTutoThree.ToString());
        }
        else if (TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoFive.ToString()) == true)
        {
            yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(7500021),
                okAction = delegate() 
                { 
                    // WorldMapSetting runs first because it sets the play type and zeroes
                    // currentDungeon.dungeonId; the dungeon index and type are then set before
                    // entering the Dungeon state.
                    WorldMapSetting();

                    GameMain.instance.selectDungeonIndex = 1;
                    GameMain.instance.currentDunjeonType = DungeonTypes.Normal;
                    GameStateMgr.instance.SetState(GameStateTypes.Dungeon, true); 
                }
            });
        }
		else if (TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSix.ToString()) == true)
		{
			yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
			PopupMgr.instance.Push(new PopupInfo()
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(7500021),
				okAction = delegate() 
				{ 
					int stageId = 1;
					// Requests the stage list for dungeon_id 1; SetStateAdventureReady runs when
					// the response arrives.
					Client.Send( new lego.QstageList() { dungeon_id = stageId}, SetStateAdventureReady); 
				}
			});
		}
		else if (TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSeven.ToString()) == true)
		{
			yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
			PopupMgr.instance.Push(new PopupInfo()
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(7500021),
				okAction = delegate() 
				{ 
					WorldMapSetting();

					GameMain.instance.selectDungeonIndex = 1;
					GameMain.instance.currentDunjeonType = DungeonTypes.Normal;
					GameStateMgr.instance.SetState(GameStateTypes.Dungeon, true); 
				}
			});
		}
    }

    /// <summary>
    /// Response handler for the QstageList request in TutorialPlay. Prepares dungeon index 1, stage
    /// 2 and then switches to AdventureReady.
    /// </summary>
    void SetStateAdventureReady()
    {
		var stageId = 2;
		GameMain.instance.selectDungeonIndex = 1;
        GameMain.instance.currentDunjeonType = DungeonTypes.Normal;
        // Must come before DungeonSetting: WorldMapSetting zeroes currentDungeon.dungeonId, and
        // DungeonSetting then replaces currentDungeon with the stage's data. The reverse order
        // would leave dungeonId at 0.
        WorldMapSetting();
		//던전 리스트는 이전 다이얼로그에서 받아온 것을 씁니다.
		DungeonSetting(stageId);
        GameStateMgr.instance.SetState(GameStateTypes.AdventureReady, true);
    }

    /// <summary>
    /// Looks up the dungeon_info row for the stage and copies its ids and entry costs into a new
    /// DungeonInfo, which becomes GameMain.instance.currentDungeon.
    /// </summary>
    void DungeonSetting( int stageID )
    {
		IEnumerable<lego.DUNGEON_INFO> queried = from x in GameMain.instance.gameData.dungeon_info
												 where x.stage_id == stageID
												 select x;

		// FirstOrDefault gives null when no row has this stage_id, and the field reads below would
		// then throw a NullReferenceException, so callers pass a stage present in gameData.
		lego.DUNGEON_INFO dungeon = queried.FirstOrDefault();
		//Dungeon data
		DungeonInfo info = new DungeonInfo();
		info.dungeonId = dungeon.dungeon_id;
		info.stageId = dungeon.stage_id;
		info.entryElementCnt = dungeon.entry_element_cnt;
		info.entryElementId = dungeon.entry_element_id;
		info.entryFp = dungeon.entry_fp;
		info.entryInk = dungeon.entry_ink;
		info.entryLuna = dungeon.entry_luna;
		info.entrySilver = dungeon.entry_silver;

		GameMain.instance.currentDungeon = info;
    }

    /// <summary>
    /// Rebuilds GameMain.instance.WorldDungeon for currentWorldMapPage. Normal dungeons on the page
    /// (is_event 0) come first, then the event dungeons from Dungeon_event.
    /// </summary>
    void WorldMapSetting()
    {
        GameMain.instance.gamePlayType = GamePlayTypes.Adventure;
        GameMain.instance.gameSubType = GameSubTypes.Normal;

        // Keeps the ids in Dungeon_event that have an event row (is_event 1) on the current page.
        IEnumerable<int> idQueried = from d in GameMain.instance.Dungeon_event
                                     where (GameMain.instance.gameData.worldmap_info.Any(x => x.dungeon_id == d && x.is_event == 1 &&
                                        x.map_page == GameMain.instance.currentWorldMapPage))
                                     select d;

        // Selects every worldmap row whose dungeon_id is in idQueried, with no page filter. Each
        // matching row adds one id. Example: Dungeon_event {5}, rows (5, page 1, event) and (5,
        // page 2, event), current page 1: idQueried is {5}, both rows match, and 5 is added twice.
        IEnumerable<lego.WORLDMAP_INFO> queried_list = from x in GameMain.instance.gameData.worldmap_info
                                                       where (idQueried.Any(y => y == x.dungeon_id))
                                                       select x;

        IEnumerable<lego.WORLDMAP_INFO> worldmap_info = from x in GameMain.instance.gameData.worldmap_info
                                                        where (x.map_page == GameMain.instance.currentWorldMapPage && x.is_event == 0)
                                                        select x;

        // Cleared first so a previous page's dungeons do not remain.
        GameMain.instance.WorldDungeon.Clear();
        worldmap_info.Each(x => GameMain.instance.WorldDungeon.Add(x.dungeon_id));

        queried_list.Each(x => GameMain.instance.WorldDungeon.Add(x.dungeon_id));

        // Creates currentDungeon when it is missing so dungeonId can be reset to 0 without a null
        // dereference.
        if (GameMain.instance.currentDungeon == null)
        {
            GameMain.instance.currentDungeon = new DungeonInfo();
        }
        GameMain.instance.currentDungeon.dungeonId = 0;
    }

    public override IEnumerator WaitForUIRoot()
    {
        // Chat GUI flags are set only after the UI root exists.
        yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
        GameMain.instance.SetChatGUIControlFlag();
	}

    System.Collections.IEnumerator WaitForChattingDlg()
    {
        // Starts chat only once GameMain reports the chatting dialog is usable.
        yield return new Ev.WaitForCondition(delegate() { return true == GameMain.instance.CanUseChattingDialog(); });
        ChatMgr.instance.StartChat();
    }

    void CheckPopup()
    {
        // A nonzero contents_id means a pending contents message is waiting to be shown on lobby
        // entry.
        if (GameMain.instance.contents_id != 0 && GameMain.instance.contents_id != 30) // 30 클라이언트 업데이트 인 경우 스킵
        {
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.contents_lobby_msg,
            });

            // The message fields and id are cleared after pushing, so the popup appears once per
            // message.
            GameMain.instance.contents_lobby_msg = string.Empty;
            GameMain.instance.contents_msg = string.Empty;
            GameMain.instance.contents_id = 0;
        }
    }

    /// <summary>
    /// Sends Qattendance; OnCompleteAttendance runs when the response arrives.
    /// </summary>
    public void RequstAttendance()
    {
        if (DebugMessage == true)
        {
            DebugFileLogger.Log("Request Attendance packet");
        }
        lego.Qattendance qattendance = new lego.Qattendance();

        if (null == qattendance)
        {
            DebugFileLogger.LogError("null == qattendance");
            return;
        }
       
        Client.Send( qattendance, OnCompleteAttendance );
    }

    public void OnCompleteAttendance()
    {
        if (DebugMessage == true)
        {
            DebugFileLogger.Log("Recieve Attendance packet");
        }
        
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }
        // Uses the state that is current when the response arrives, which may no longer be the
        // lobby if the player has moved on.
        GameMain.instance.SetTopMenuBarIcon(GameStateMgr.instance.currentGameState.gameStateType);
    }

    public void RequstfriendList()
    {
        if (DebugMessage == true)
        {
            DebugFileLogger.Log("Request friendList packet");
        }
        lego.QfriendList qfriendList = new lego.QfriendList();

        if (null == qfriendList)
        {
            DebugFileLogger.LogError("null == qfriendList");
            return;
        }

        // The response handler only logs, and only when DebugMessage is set.
        Client.Send( qfriendList, OnCompleteFriendList );
    }

    public void OnCompleteFriendList()
    {
        if (DebugMessage == true)
        {
            DebugFileLogger.Log("Recieve FriendList packet");
        }
    }

    /// <summary>
    /// Reorders currentParty so each slot holds the unit whose characterId matches currentPartyInfo
    /// for that slot. Example: units [B, A, C] with info ids [A, B, C] become [A, B, C].
    /// </summary>
    public void SetOriginCharacterPosition()
    {
        if(null == GameMain.instance.currentPartyInfo )
        {
            return;
        }

        if(null == GameMain.instance.currentParty)
        {
            return;
        }
        Unit[] newParty = new Unit[3];
        for (int i = 0; i < (int)global::PartyIndex.Max; ++i)
        {
            // A slot that is empty in the old array stays null in the new one, whatever the info
            // says.
            if (null == GameMain.instance.currentParty[i])
            {
                continue;
            }
            int partyCharacterId = GameMain.instance.currentPartyInfo[i].characterId;
            
            // Searches the whole old array, so a unit can move to another slot; this gives null
            // when no unit has that characterId.
            newParty[i] = GameMain.instance.currentParty.FirstOrDefault(x => null != x && x.unitInfo.characterId == partyCharacterId);
        }
        // Replaces the array reference rather than editing it in place.
        GameMain.instance.currentParty = newParty;
        
    }

    public override void OnLeave( GameState nextState )
    {
        // Units are hidden and their tweens stopped so a MoveTo started by CharacterPositionSet
        // does not keep running on an object the next state does not use.
        base.OnLeave( nextState );
        if ( null == GameMain.instance )
        {
            DebugFileLogger.LogError( "null == GameMain.instance" );
            return;
        }

        if ( null == GameMain.instance.currentParty )
        {
            DebugFileLogger.LogError( "GameMain.instance.currentParty == null" );
			return;
		}
		for( int i = 0; i < (int)PartyIndex.Max; ++i )
		{
			if( null != GameMain.instance.currentParty[i] )
			{
				GameMain.instance.currentParty[i].gameObject.SetActive( false );
				iTween.Stop( GameMain.instance.currentParty[i].gameObject );
			}
		}

        // Stops the raid open-time countdown only if it is running.
        if (GameMain.instance.IsCalculateRemaindRaidOpenTime() == true)
            GameMain.instance.StopCalculateRemaindRaidOpenTime();
    }

    void ReleaseAtlas()
    {
    }

	private void UnloadNicknameDlg()
	{
		// Destroys the dialog object, then unloads assets no longer referenced so its resources
		// can be freed.
		if ( null != GameMain.instance.loadNickNameDialog )
		{
			Destroy( GameMain.instance.loadNickNameDialog );
			Resources.UnloadUnusedAssets();
		}
	}

    public void OnClickOK()
    {
        DebugFileLogger.Log( "OnClickOK" );
    }

    public void OnClickCancel()
    {
        DebugFileLogger.Log( "OnClickCancel" );
    }

    public void SetEnvirmentCharacter()
    {
        // The base point and per-slot offsets are only starting values; SetCharacterPosition
        // replaces them after converting them against the UI anchors.
        Vector3 pos = new Vector3(-2.835344f, -2998.8f, 0.36f);
		m_DefaultPosition[(int)PartyIndex.Leader] = pos + new Vector3(1.499927f, -0.7956543f, -0.009435713f);
		m_DefaultPosition[(int)PartyIndex.Bench2] = pos + new Vector3(3.236683f, -0.6155272f, 1.027895f);
		m_DefaultPosition[(int)PartyIndex.Bench1] = pos + new Vector3(-0.624222f, -0.6278206f, 0.8935016f);

		// Rotations are final values and are applied as local Euler angles when
		// SetCharacterPosition places the units.
		m_DefaultRotation[(int)PartyIndex.Leader] = new Vector3(0.0f, 154.7458f, 0.0f);
		m_DefaultRotation[(int)PartyIndex.Bench2] = new Vector3(0.0f, 174.6748f, 0.0f);
		m_DefaultRotation[(int)PartyIndex.Bench1] = new Vector3(0.0f, 176.033f, 0.0f);
		CoroutineEx.StartCoroutineEx (this, "SetCharacterPosition", null, null);
    }

	/// <summary>
	/// Waits for the UI root, the party info and each occupied slot to leave the Change state. It
	/// then aligns the default positions to three UI anchors through the lobby character camera and
	/// places the units without tweening.
	/// </summary>
	public IEnumerator SetCharacterPosition()
	{
        yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
		// Party info can arrive after entry; the slot checks below index it, so it must be
		// non-null first.
		yield return new Ev.WaitForCondition(() => GameMain.instance.currentPartyInfo != null);
		if(GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader] != null)
			yield return new Ev.WaitForCondition(() => GameMain.instance.currentPartyChangeInfo[(int)PartyIndex.Leader] != PartyChangeStates.Change);
		if(GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] != null)
			yield return new Ev.WaitForCondition(() => GameMain.instance.currentPartyChangeInfo[(int)PartyIndex.Bench1] != PartyChangeStates.Change);
		if(GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] != null)
			yield return new Ev.WaitForCondition(() => GameMain.instance.currentPartyChangeInfo[(int)PartyIndex.Bench2] != PartyChangeStates.Change);

		// dummy_pos_1 pairs with Leader, dummy_pos_2 with Bench1 and dummy_pos_3 with Bench2, as
		// the conversions below show.
		GameObject dummyPos1 = uiRoot.GetObject("lobby/AnchorCenter/pnl_Center/grp_leader/dummy_pos_1");
		if ( null == dummyPos1 )
		{
			DebugFileLogger.LogError( "null == dummyPos1" );
            yield return "break";
		}
		GameObject dummyPos2 = uiRoot.GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_2/dummy_pos_2");
		if ( null == dummyPos2 )
		{
			DebugFileLogger.LogError( "null == dummyPos2" );
            yield return "break";
		}
		GameObject dummyPos3 = uiRoot.GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_3/dummy_pos_3");
		if ( null == dummyPos3 )
		{
			DebugFileLogger.LogError( "null == dummyPos3" );
            yield return "break";
		}

		if ( null == sceneBaseObject )
		{
			DebugFileLogger.LogError( "null == sceneBaseObject" );
            yield return "break";
		}
		// The 3D camera is found under the scene base object as a child named "LobbyCharCamera".
		Transform trCharCamera = sceneBaseObject.transform.Find("LobbyCharCamera");
		if ( null == trCharCamera )
		{
			DebugFileLogger.LogError( "null == trCharCamera" );
            yield return "break";
		}
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if ( null == camera3D )
		{
			DebugFileLogger.LogError( "null == camera3D" );
            yield return "break";
		}

		// ConvertPosition takes the UI camera, an anchor's world position, the 3D camera and the
		// current default. Its result replaces the default, so later CharacterPositionSet moves go
		// to the aligned spots.
		Vector3 pos = GUIMgr.instance.ConvertPosition( this.uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[(int)PartyIndex.Leader] );
		m_DefaultPosition[(int)PartyIndex.Leader] = pos;
		pos = GUIMgr.instance.ConvertPosition( this.uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[(int)PartyIndex.Bench1] );
		m_DefaultPosition[(int)PartyIndex.Bench1] = pos;
		pos = GUIMgr.instance.ConvertPosition( this.uiRoot.camera, dummyPos3.transform.position, camera3D, m_DefaultPosition[(int)PartyIndex.Bench2] );
		m_DefaultPosition[(int)PartyIndex.Bench2] = pos;

		// Snaps directly instead of tweening; rotations come from this class's m_DefaultRotation.
		if ( null != GameMain.instance.currentParty[(int)PartyIndex.Leader] )
		{
			GameMain.instance.currentParty[(int)PartyIndex.Leader].transform.position = m_DefaultPosition[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Leader];
		}

		if ( null != GameMain.instance.currentParty[(int)PartyIndex.Bench1] )
		{
			GameMain.instance.currentParty[(int)PartyIndex.Bench1].transform.position = m_DefaultPosition[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Bench1];
		}

		if ( null != GameMain.instance.currentParty[(int)PartyIndex.Bench2] )
		{
			GameMain.instance.currentParty[(int)PartyIndex.Bench2].transform.position = m_DefaultPosition[(int)PartyIndex.Bench2];
			GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Bench2];
		}
	}

	/// <summary>
	/// Rotates units among the three slots. If both bench slots are empty, or loading has not
	/// finished, it does nothing.
	/// </summary>
	public void MoveLeftCharacter()
	{
		if ( null == GameMain.instance )
		{
			return;
		}

		if ( null == GameMain.instance.currentParty )
		{
			DebugFileLogger.LogError( "null == GameMain.instance.currentParty" );
			return;
		}

		if ( null == GameMain.instance.currentParty [(int)PartyIndex.Bench1] &&
			 null == GameMain.instance.currentParty [(int)PartyIndex.Bench2 ] )
		{
			return;
		}

		if ( false == m_IsInitialize )
		{
			return;
		}

		// With only one bench unit, the leader and that unit swap; this two-unit case matches
		// MoveRightCharacter.
		if ( null == GameMain.instance.currentParty [(int)PartyIndex.Bench1] )
		{
			m_TempUnit = GameMain.instance.currentParty [(int)PartyIndex.Leader];
			GameMain.instance.currentParty [(int)PartyIndex.Leader] = GameMain.instance.currentParty [(int)PartyIndex.Bench2];
			GameMain.instance.currentParty [(int)PartyIndex.Bench2] = m_TempUnit;
		}
		else if ( null == GameMain.instance.currentParty [(int)PartyIndex.Bench2 ] )
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = m_TempUnit;
		}
		else
		{
			// Full party: Leader gets Bench1, Bench1 gets Bench2, and Bench2 gets the old leader.
			// Example: (A, B, C) becomes (B, C, A).
			m_TempUnit = GameMain.instance.currentParty [(int)PartyIndex.Leader];
			GameMain.instance.currentParty [(int)PartyIndex.Leader] = GameMain.instance.currentParty [(int)PartyIndex.Bench1];
			GameMain.instance.currentParty [(int)PartyIndex.Bench1] = GameMain.instance.currentParty [(int)PartyIndex.Bench2];
			GameMain.instance.currentParty [(int)PartyIndex.Bench2] = m_TempUnit;
		}

		// Tweens each unit to the default position of its new slot.
		CharacterPositionSet();
	}

    
	/// <summary>
	/// Same guards and two-unit swap as MoveLeftCharacter; only the three-unit rotation runs the
	/// other way.
	/// </summary>
	public void MoveRightCharacter()
	{
		if ( null == GameMain.instance )
		{
			return;
		}

		if ( null == GameMain.instance.currentParty )
		{
			DebugFileLogger.LogError( "null == GameMain.instance.currentParty" );
			return;
		}

		if ( null == GameMain.instance.currentParty [(int)PartyIndex.Bench1] &&
			 null == GameMain.instance.currentParty [(int)PartyIndex.Bench2 ] )
		{
			return;
		}

		if ( false == m_IsInitialize )
		{
			return;
		}

		if ( null == GameMain.instance.currentParty [(int)PartyIndex.Bench1] )
		{
			m_TempUnit = GameMain.instance.currentParty [(int)PartyIndex.Leader];
			GameMain.instance.currentParty [(int)PartyIndex.Leader] = GameMain.instance.currentParty [(int)PartyIndex.Bench2];
			GameMain.instance.currentParty [(int)PartyIndex.Bench2] = m_TempUnit;
		}
		else if ( null == GameMain.instance.currentParty [(int)PartyIndex.Bench2 ] )
		{
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = m_TempUnit;
		}
		else
		{
			// Full party: Leader gets Bench2, Bench2 gets Bench1, and Bench1 gets the old leader.
			// Example: (A, B, C) becomes (C, A, B).
			m_TempUnit = GameMain.instance.currentParty[(int)PartyIndex.Leader];
			GameMain.instance.currentParty[(int)PartyIndex.Leader] = GameMain.instance.currentParty[(int)PartyIndex.Bench2];
			GameMain.instance.currentParty[(int)PartyIndex.Bench2] = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
			GameMain.instance.currentParty[(int)PartyIndex.Bench1] = m_TempUnit;
		}

		CharacterPositionSet();
	}

	/// <summary>
	/// Tweens each occupied slot's unit to that slot's m_DefaultPosition over m_ChangeTime.
	/// Rotation is set at once from GameMain.instance.defaultRotation, not from this class's
	/// m_DefaultRotation.
	/// </summary>
	public void CharacterPositionSet()
	{
		if ( null == GameMain.instance )
		{
			return;
		}
		if ( null == GameMain.instance.currentParty )
		{
			DebugFileLogger.LogError( "null == GameMain.instance.currentParty" );
			return;
		}

		// Guards the fixed-index reads below against an array shorter than the slot count.
		if( m_DefaultPosition.Length < (int)PartyIndex.Max )
		{
			DebugFileLogger.LogError( "m_DefaultPosition.Length < (int)PartyIndex.Max" );
			return;
		}


		Vector3 pos = m_DefaultPosition[(int)PartyIndex.Leader];
		if ( null != GameMain.instance.currentParty[(int)PartyIndex.Leader] )
		{
			// iTween reads its settings from a Hashtable; "time" and "position" give the duration
			// and target.
			System.Collections.Hashtable table = new System.Collections.Hashtable();
			table.Add("time", m_ChangeTime);
			table.Add("position",pos);
			iTween.MoveTo(GameMain.instance.currentParty[(int)PartyIndex.Leader].gameObject, table);
			GameMain.instance.currentParty[(int)PartyIndex.Leader].gameObject.transform.localEulerAngles = GameMain.instance.defaultRotation[(int)PartyIndex.Leader];	
		}

		if ( null != GameMain.instance.currentParty[(int)PartyIndex.Bench1] )
		{
			pos = m_DefaultPosition[(int)PartyIndex.Bench1];
			System.Collections.Hashtable table2 = new System.Collections.Hashtable();
			table2.Add("time", m_ChangeTime);
			table2.Add("position",pos);
			iTween.MoveTo(GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject, table2);
			GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject.transform.localEulerAngles = GameMain.instance.defaultRotation[(int)PartyIndex.Bench1];
		}

		if ( null != GameMain.instance.currentParty[(int)PartyIndex.Bench2] )
		{
			pos = m_DefaultPosition[(int)PartyIndex.Bench2];
			System.Collections.Hashtable table3 = new System.Collections.Hashtable();
			table3.Add("time", m_ChangeTime);
			table3.Add("position",pos);
			iTween.MoveTo(GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject, table3);
			GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject.transform.localEulerAngles = GameMain.instance.defaultRotation[(int)PartyIndex.Bench2];
		}
	}

    private IEnumerator WaitingLoadComplete()
    {
        // Waits for both the UI root and GameMain's character readiness before unlocking slot
        // rotation.
        yield return new Ev.WaitForCondition(() => (uiRoot != null && GameMain.instance.IsReadyForCharacter()));

        m_IsInitialize = true;

        // The remaining steps call GUIlobby methods, so uiRoot must be the lobby GUI.
        guiLobby = uiRoot as GUIlobby;
        if (null == guiLobby)
        {
            DebugFileLogger.LogError("guiLobby == null");
            yield return "break";
        }

		guiLobby = uiRoot as GUIlobby;
		if ( null == guiLobby )
		{
			DebugFileLogger.LogError( "guiLobby == null" );
            yield return "break";
		}

		// The raid open-time info is set up only when the RaidReady tutorial is not playable.
		if ( TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.RaidReady.ToString()) == false )
			guiLobby.SetGUIOpenTimeRaidInfo();

		if (GameMain.instance.activeReviewPopup == true)
			guiLobby.ActiveReviewPopup();

        GameMain.instance.CheckRaidInvite();

		// The VIP icon and the end of loading wait until the lobby atlas has finished loading.
		yield return new Ev.WaitForCondition(() => guiLobby.CheckCompleteLoadAtlas() == true);
		GameMain.instance.Set_Vip_Icon(guiLobby, "lobby/AnchorTop/pnl_Top/btn_vip", false);
		EndLoading();

		// A purchase interrupted earlier is resent only after loading has ended.
		CheckBuyCashExceptional();

    }
	// 출석 OR 공지(Popup) : Packer 먼저 받으면 공지 뜨고 진행되건데 묘하게 getterState가 출석이여서 Packet 이후에 진행 필요가 있음
	public void CheckAttendanceAfterReceivingPacket()
    {
		// Defers the attendance check to a coroutine so it can wait for guiLobby.
		CoroutineEx.StartCoroutineEx (this, "CoCheckAttendanceAfterReceivingPacket", null, null);
	}

	IEnumerator CoCheckAttendanceAfterReceivingPacket()
	{
		// guiLobby is set by WaitingLoadComplete or NewAttendanceCheck; until then nothing below
		// can run.
		yield return new Ev.WaitForCondition(() => guiLobby != null);

		// Runs only when firestAttendance is set; otherwise the coroutine ends without action.
		if ( GameMain.instance.firestAttendance == true)
		{
			ResponseCache.instance.RemoveQgoldTreeCache(); // ResponseCache에 있는 캐시 날리기
			// Counts below 29 open the attendance dialog through guiLobby's CheckAttendance
			// coroutine with false as its argument. Otherwise the BM dialog opens if it has not
			// been shown yet.
			if ( GameMain.instance.attendance.attendanceCount < 29 )
				CoroutineEx.StartCoroutineEx ( guiLobby, "CheckAttendance", new object[] { false }, null, null );
			else if(GameMain.instance.isBMDlgShowed == false)
			{
				guiLobby.ShowBMDlg();
			}					
		}
    }

    public void SendSuppressionMapList()
    {
        lego.QSuppressionMap qSuppressionMap = new lego.QSuppressionMap();

        if (null == qSuppressionMap)
        {
            DebugFileLogger.LogError("qSuppressionMap == null");
            return;
        }

        // The response handler only logs.
        Client.Send( qSuppressionMap, OnCompleteSuppressionMap );
    }

    public void OnCompleteSuppressionMap()
    {
        DebugFileLogger.Log("OnCompleteSuppressionMap");
    }

    public void SendWorldMapList()
    {
        lego.QworldMapList qWorldMapList = new lego.QworldMapList();

        if (null == qWorldMapList)
        {
            DebugFileLogger.LogError("null == qWorldMapList");
            return;
        }

		// OnCompleteWorldMap only checks that GameStateMgr exists.
		Client.Send( qWorldMapList, OnCompleteWorldMap );
    }
    //리뷰 보상
    public void SendReviewReward()
    {
        // Sends QReviewReward; the response handler only logs.
        lego.QReviewReward qReviewReward = new lego.QReviewReward();

        if (null == qReviewReward)
        {
            DebugFileLogger.LogError("qReviewReward == null");
            return;
        }

        Client.Send(qReviewReward, OnCompleteReviewReward);
    }

    public void OnCompleteReviewReward()
    {
        DebugFileLogger.Log("OnCompleteReviewReward");
    }

    public void OnCompleteWorldMap()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
    }

    public void SendAlbumList()
    {
        lego.Qalbumlist qalbum = new lego.Qalbumlist();

        if (null == qalbum)
        {
            DebugFileLogger.LogError("null == qalbumlist");
            return;
        }

        // CompleteAlbumlist passes the response on to GameMain.CompleteReceiveScroll.
        Client.Send( qalbum, CompleteAlbumlist );
    }

    public void SendEquipAlbumList()
    {
        lego.QItemAlbumList qEquipAlbum = new lego.QItemAlbumList();

        if (null == qEquipAlbum)
        {
            DebugFileLogger.LogError("null == qItemalbumlist");
            return;
        }

        // The response handler only logs, and only when DebugMessage is set.
        Client.Send(qEquipAlbum, CompleteEquipAlbumlist);
    }

    public void CompleteAlbumlist()
    {
        if (DebugMessage == true)
        {
            DebugFileLogger.Log("Request Albumlist packet");
        }

        GameMain.instance.CompleteReceiveScroll();
    }

    public void CompleteEquipAlbumlist()
    {
        if (DebugMessage == true)
        {
            DebugFileLogger.Log("Request Albumlist packet");
        }

    }

    public void SelectAlbum()
    {
        // The album dialog lives in the lobby GUI, so nothing opens before guiLobby is set.
        if (guiLobby == null)
        {
            DebugFileLogger.LogError(" ");
            return;
        }

        // Activates the album selection dialog at this path in the lobby GUI.
        guiLobby.OnOffSet("lobby/AnchorCenter/dlg_album_select", true, false, false);
    }

    public void OnCompleteAlbumlist()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // 앨범 선택창 열어주기
        SelectAlbum();
    }

    public void NewAttendance()
    {
        // Runs the check in a coroutine because the UI root may not exist yet.
        CoroutineEx.StartCoroutineEx(this, "NewAttendanceCheck", null, null);
    }

    IEnumerator NewAttendanceCheck()
    {
        yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });

        // Takes guiLobby from uiRoot directly rather than waiting for WaitingLoadComplete to set
        // it.
        guiLobby = uiRoot as GUIlobby;
        if (null == guiLobby)
        {
            DebugFileLogger.LogError("guiLobby == null");
            yield return "break";
        }

        guiLobby.NewAttendanceCheck();
    }

    void CheckBuyCashExceptional()
    {
        // The Send*Cash calls keep the order under keys prefixed with the user id ("<useruId>_buy_cash_target" ...).
        if (PlayerPrefs.HasKey(string.Format("{0}_buy_cash_target", GameMain.instance.clientInfo.useruId)) == false)
        {
            DebugFileLogger.Log("Not Exception");
            return;
        }

        // The saved user id must match the current user; otherwise the method returns and leaves
        // all keys in place.
        int savedUserId = PlayerPrefs.GetInt(string.Format("{0}_user_id", GameMain.instance.clientInfo.useruId));
        if (savedUserId != (int)GameMain.instance.clientInfo.useruId)
        {
            return;
        }

        string postString = string.Format("{0}_", GameMain.instance.clientInfo.useruId);
        // The target is read before its key is deleted, and the switch below uses it.
        GameMain.instance.buyCashTarget = (BuyCashTarget)PlayerPrefs.GetInt(postString + "buy_cash_target");
        // The flag is deleted before the data is validated. Each saved flag therefore allows at
        // most one resend attempt, even when the checks below return early.
        PlayerPrefs.DeleteKey(postString + "buy_cash_target");

        string orderID = string.Empty;
        string receipt = string.Empty;

        // Each optional key is read, then deleted, so a value is used by at most one resend.
        if (PlayerPrefs.HasKey(postString + "order_id"))
        {
            orderID = PlayerPrefs.GetString(postString + "order_id");
            PlayerPrefs.DeleteKey(postString + "order_id");
        }

        if (PlayerPrefs.HasKey(postString + "receipt"))
        {
            receipt = PlayerPrefs.GetString(postString + "receipt");
            PlayerPrefs.DeleteKey(postString + "receipt");
        }

        // The gift receiver id is stored as a string; Convert.ToUInt64 throws on text that is not
        // a number.
        if (PlayerPrefs.HasKey(postString + "receive_useruid"))
        {
            GameMain.instance.currentGiftFirendUid = Convert.ToUInt64(PlayerPrefs.GetString(postString + "receive_useruid"));
            PlayerPrefs.DeleteKey(postString + "receive_useruid");
        }

        // These values are written into GameMain even when the order check below stops the resend.
        if (PlayerPrefs.HasKey(postString + "bm_model_id"))
        {
            GameMain.instance.bmModelID = PlayerPrefs.GetInt(postString + "bm_model_id");
            PlayerPrefs.DeleteKey(postString + "bm_model_id");
        }

        if (PlayerPrefs.HasKey(postString + "shop_id"))
        {
            GameMain.instance.shopItemId = PlayerPrefs.GetInt(postString + "shop_id");
            PlayerPrefs.DeleteKey(postString + "shop_id");
        }

        // A resend needs both an order id and a receipt; either missing ends the attempt, and the
        // keys are already deleted.
        if (orderID.Length <= 0 || receipt.Length <= 0)
        {
            DebugFileLogger.LogError("PlayerPrefs Data wrong..");
            return;
        }

        DebugFileLogger.Log("CheckBuyCashExceptional reSend");

        // Each target maps to its own GameMain send call; None resends nothing.
        switch (GameMain.instance.buyCashTarget)
        {
            case BuyCashTarget.None:
                break;
            case BuyCashTarget.QbuyCash:
                GameMain.instance.SendQbuyCash(orderID, receipt);
                break;
            case BuyCashTarget.QbuyGiftCash:
                GameMain.instance.SendQbuyGiftCash(orderID, receipt);
                break;
            case BuyCashTarget.QbuyBMCash:
                GameMain.instance.SendQbuyBMCash(orderID, receipt);
                break;
            default:
                DebugFileLogger.LogError("Undefined Type : " + GameMain.instance.buyCashTarget.ToString());
                break;
        }


    }

    void OnCompleteSettingQuestList()
    {
        // Stops a running SetQuestInfoGUI first so only one copy fills the quest panels.
        if (CoroutineEx.IsCoroutineEx(this, "SetQuestInfoGUI"))
        {
            CoroutineEx.StopCoroutineEx(this, "SetQuestInfoGUI");
        }

        CoroutineEx.StartCoroutineEx(this, "SetQuestInfoGUI", null, null);
    }

    IEnumerator SetQuestInfoGUI()
    {
        // Quest panels belong to the lobby GUI, so this waits until guiLobby is set.
        yield return new Ev.WaitForCondition(delegate() { return null != guiLobby; });

        // Tutorial Quest 설정
        lego.Quest mainQuest = GameMain.instance.GetFirstQuest(QuestInfoTypes.TUTORIAL);
        // The first quest of each type is passed to its panel; GetFirstQuest's result is passed on
        // unchecked.
        guiLobby.SettingQuestInfo(QuestInfoTypes.TUTORIAL, mainQuest);

        // Weekly Quest 설정
        lego.Quest weeliyQuest = GameMain.instance.GetFirstQuest(QuestInfoTypes.WEEKLY);
        guiLobby.SettingQuestInfo(QuestInfoTypes.WEEKLY, weeliyQuest);

        // Daily Quest 설정
        lego.Quest dailyQuest = GameMain.instance.GetFirstQuest(QuestInfoTypes.DAILY);
        guiLobby.SettingQuestInfo(QuestInfoTypes.DAILY, dailyQuest);
    }
}
