/*
 * Runs the screen showing a friend's three-member party, and forwards button and checkbox events
 * from that screen to the current FriendLobbyState. Initialize takes that state from GameStateMgr.
 * It then fills the leader and two bench panels from GameMain.instance.friendUserInfo at the
 * state's partySlot, records each panel's starting position and scale, and refreshes the
 * friend-point cooldown display. The left and right arrows rotate the three panels' target
 * positions and scales and tween the panels there. The party tab buttons change partySlot, reload
 * the characters through a coroutine on the state, and redraw the panels. ReInitialize redraws
 * everything and snaps the panels back to the positions recorded on the first Initialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;
using UnityEngine;

public class GUIfriend_lobby : UIRootEx
{
    public delegate void InvenDele();

    /// <summary>
    /// Holds the sort most recently picked with the rank, level or element checkbox, so that
    /// switching the inventory page with the plus checkboxes repeats that same sort.
    /// </summary>
    private InvenDele SortCallback;

    private GameObject m_DlgSettingObject;
    private PartyIndex m_FrontCharacter;

    private FriendLobbyState m_State;
    public UIGrid userCharacterList;

    /// <summary>
    /// Per-panel position and local scale captured once in InitCharInfoGUIPostiion. Index 0 is the
    /// leader panel, 1 is grp_ch_2 and 2 is grp_ch_3.
    /// </summary>
    private Vector3[] m_DefaultGUIPosition = new Vector3[3];
    private Vector3[] m_DefaultGUIScale = new Vector3[3];

    /// <summary>
    /// Current tween targets for the three panels. They start as copies of the defaults and are
    /// rotated by the arrow handlers, so index i is always the target for m_CharInfoObjects[i].
    /// </summary>
    private Vector3[] m_CharInfoGUIPosition = new Vector3[3];
    private Vector3[] m_CharInfoGUIScale = new Vector3[3];

    /// <summary>
    /// Scratch values used only while rotating the target arrays, to hold index 0 during a swap.
    /// </summary>
    private Vector3 m_TempPosition = Vector3.zero;
    private Vector3 m_TempScale = Vector3.zero;

    /// <summary>
    /// Panel objects in the same index order as the position and scale arrays. An entry stays null
    /// if its panel path is not found.
    /// </summary>
    private GameObject[] m_CharInfoObjects = new GameObject[3];

    /// <summary>
    /// Duration in seconds passed to iTween for both the move and the scale of each panel.
    /// </summary>
    private float m_ChangeTime = 1.0f;

    private string m_TempName = string.Empty;

	/// <summary>
	/// Set true on Initialize and cleared the first time the character list opens with the level
	/// checkbox already checked. This skips one LevelSort on that first open only.
	/// </summary>
	public bool entrypartyFlag = false;

    public PartyIndex frontCharacter
    {
        set
        {
            m_FrontCharacter = value;
        }
    }

    /// <summary>
    /// Stops after the base call if the current game state is not a FriendLobbyState. The steps
    /// after that check are ordered: the panels are filled first, then their starting transforms
    /// are recorded, then the current targets are copied from those defaults.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        // The `as` cast yields null for any other state type. The later handlers test m_State
        // against null for that reason.
        m_State = GameStateMgr.instance.currentGameState as FriendLobbyState;
        if(null == m_State)
        {
            DebugFileLogger.LogError("m_State == null");
            return;
        }

        SetCharCharacterList();

        InitCharInfo();

        // This is the only call that records the default transforms. Every later reset returns the
        // panels to the layout from this first Initialize.
        InitCharInfoGUIPostiion();

        SetCharInfoGUIPostiion();

        FriendPointTimeCheck();
		
		entrypartyFlag = true;
    }

    /// <summary>
    /// Unlike Initialize, this does not re-read the game state or re-record the defaults. It kills
    /// any running panel tweens and snaps the panels back to the defaults, then makes the rotation
    /// targets match those defaults again.
    /// </summary>
    public override void ReInitialize()
    {
        base.ReInitialize();

        SetCharCharacterList();
        
        InitCharInfo();

        ResetCharInfoPostion();

        FriendPointTimeCheck();

        SetCharInfoGUIPostiion();
    }

    /// <summary>
    /// Caches the character-list grid and sets the bottom bar to its collapsed layout: the list
    /// group and close button are hidden and the open button is shown. If the grid or its UIGrid
    /// component is missing, the method returns before changing anything.
    /// </summary>
    public void SetCharCharacterList()
    {
        GameObject grpUserCharacterList = GetObject("friend_lobby/AnchorBottom/pnl_Bottom/grp_right/grp_ch_list/grp_ch_grid");
        if (null == grpUserCharacterList)
        {
            DebugFileLogger.LogError("null == grpUserCharacterList");
            return;
        }

        userCharacterList = grpUserCharacterList.GetComponent<UIGrid>();
        if (null == userCharacterList)
        {
            DebugFileLogger.LogError("null == userCharacterList");
            return;
        }

        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_right", false);
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/btn_close", false);
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/btn_have_ch", true);


    }
#region ----------EventMethod----------
    /// <summary>
    /// Chat Method
    /// </summary>
    public void OnButton_btn_chat(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        GameMain.instance.ShowChattingDialog();
    }

    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        GameMain.instance.ShowOptionDialog();
    }

    /// <summary>
    /// Unlike most handlers here, this one does not check canAcceptEvent before acting.
    /// </summary>
    public void OnButton_btn_confirm(GameObject btnobject)
    {
        OnOffSet("friend_lobby/AnchorCenter/dlg_option", false);
    }

    /// <summary>
    /// The three currency "add" buttons record which shop section to open in
    /// GameMain.instance.shopState before switching to the shop state.
    /// </summary>
    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;
        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;
        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;
        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
    }

    public void Shop()
    {
        if (!canAcceptEvent)
            return;
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }

    public void OnButton_btn_setting_close(GameObject btnobject)
    {
        if (null == m_DlgSettingObject)
        {
            DebugFileLogger.LogError("m_DlgSettingObject == null");
            return;

        }

        m_DlgSettingObject.SetActive(false);

    }

    /// <summary>
    /// Switches to friend party 0. It does nothing if that party is already shown. Unlike teams 2
    /// and 3, it does not check whether the party's leader exists.
    /// </summary>
    public void OnButton_btn_team_1(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;

        if (0 == m_State.partySlot)
            return;

        m_State.partySlot = 0;
        // The current models are unloaded before the "LoadCharacter" coroutine starts on the state
        // object for the new slot. InitCharInfo then redraws the panels straight away from
        // friendUserInfo, without waiting for the coroutine.
        m_State.UnLoadCharacter();

        CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", null, null);

        InitCharInfo();
    }

    public void OnButton_btn_team_2(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;

        if (1 == m_State.partySlot)
            return;

        // A leader whose unitInfoId is 0 marks party 1 as empty, so the tab is ignored. This index
        // assumes friendUserInfo has at least two entries.
        if (0 == GameMain.instance.friendUserInfo[1].unitInfo[0].unitInfoId)
            return;

        m_State.partySlot = 1;
        m_State.UnLoadCharacter();

        CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", null, null);

        InitCharInfo();
    }

    public void OnButton_btn_team_3(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;

        if (2 == m_State.partySlot)
            return;

        // The same empty-leader test as team 2, applied to party 2.
        if (0 == GameMain.instance.friendUserInfo[2].unitInfo[0].unitInfoId)
            return;

        m_State.partySlot = 2;
        m_State.UnLoadCharacter();

        CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", null, null);

        InitCharInfo();
    }

    public void OnButton_btn_send(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;
        
        m_State.SendFriendInvite();
    }

    /// <summary>
    /// Sends friend points only if the current user uid is found in friendsList or, failing that,
    /// in the other friend list. currentFpUid is set before the request is made, and any other case
    /// only logs an error.
    /// </summary>
    public void OnButton_btn_fp(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;

        if (GameMain.instance.friendsList.Any(x => x.useruId == GameMain.instance.currentUserInfoUid))
        {
            DebugFileLogger.Log("In Game Friend List");
            GameMain.instance.currentFpUid = GameMain.instance.currentUserInfoUid;
            m_State.RequestSendFp(GameMain.instance.currentFpUid);
        }
        else if (GameMain.instance.kakaoFriendList.Any(x => x.useruid == GameMain.instance.currentUserInfoUid))
        {
            DebugFileLogger.Log("In KaKao Friend List");
            GameMain.instance.currentFpUid = GameMain.instance.currentUserInfoUid;
            m_State.RequestSendFp(GameMain.instance.currentFpUid);
        }
        else
        {
            DebugFileLogger.LogError("0 == GameMain.instance.currentUserInfoUid");
            return;
        }
    }

    /// <summary>
    /// Ignored while the state's "LoadCharacter" coroutine is running, so the screen cannot be left
    /// in the middle of a load. In any other state it goes back to the previous state.
    /// </summary>
    public void OnButton_btn_back(GameObject btnobject)
    {
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null != currentState)
        {
            if (currentState.gameStateType == GameStateTypes.FriendLobby)
            {
                FriendLobbyState friendLobbyState = (FriendLobbyState)currentState;
                if (CoroutineEx.IsCoroutineEx(friendLobbyState, "LoadCharacter"))
                    return;
            }
        }

        GameStateMgr.instance.PrevState();
    }

    /// <summary>
    /// Uses the same loading guard as the back button, then switches to the lobby state.
    /// </summary>
    public void OnButton_btn_lobby(GameObject btnobject)
    {
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null != currentState)
        {
            if (currentState.gameStateType == GameStateTypes.FriendLobby)
            {
                FriendLobbyState friendLobbyState = (FriendLobbyState)currentState;
                if (CoroutineEx.IsCoroutineEx(friendLobbyState, "LoadCharacter"))
                    return;
            }
        }

        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }
    public void OnButton_btn_friend_fp_error_confirm(GameObject btnobject)
    {
        OnOffSet("friend_lobby/AnchorCenter/dlg_friend_fp_error", false);
    }

    public void OnButton_btn_friend_lobby_confirm(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        GameStateMgr.instance.PrevState();
    }

    /// <summary>
    /// Each guard logs and returns before anything moves. Once past them, the 3D characters rotate
    /// through MoveRightCharacter and the info panels through MoveRightCharInfo. The change sound
    /// plays after both.
    /// </summary>
    public void OnButton_btn_ch_next(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.FriendLobby)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.FriendLobby");
            return;
        }

        FriendLobbyState friendLobbyState = currentState as FriendLobbyState;
        if (null == friendLobbyState)
        {
            DebugFileLogger.LogError("null == friendLobbyState");
            return;
        }

        friendLobbyState.MoveRightCharacter();

        MoveRightCharInfo();

        PlaySoundInfo sound = new PlaySoundInfo();
        if (null == sound)
        {
            DebugFileLogger.LogError("null == sound");
            return;
        }

        sound.source = "lobby_chr_change";

        if (null == SoundMgr.instance)
        {
            DebugFileLogger.LogError("null == SoundMgr.instance");
            return;
        }

        SoundMgr.instance.Play(sound);
    }

    /// <summary>
    /// The mirror of the next button: MoveLeftCharacter plus the left panel rotation, using the
    /// same guards and sound.
    /// </summary>
    public void OnButton_btn_ch_back(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }


        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.FriendLobby)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Lobby");
            return;
        }

        FriendLobbyState friendLobbyState = currentState as FriendLobbyState;
        if (null == friendLobbyState)
        {
            DebugFileLogger.LogError("null == friendLobbyState");
            return;
        }

        friendLobbyState.MoveLeftCharacter();

        MoveRLeftCharInfo();

        PlaySoundInfo sound = new PlaySoundInfo();
        if (null == sound)
        {
            DebugFileLogger.LogError("null == sound");
            return;
        }

        sound.source = "lobby_chr_change";

        if (null == SoundMgr.instance)
        {
            DebugFileLogger.LogError("null == SoundMgr.instance");
            return;
        }

        SoundMgr.instance.Play(sound);
    }

#endregion
    //------------------------------
    // Party List
    //-------------------------------
    private void InitCharInfo()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if( null == m_State)
        {
            return;
        }

        if (null == GameMain.instance.friendUserInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
            return;
        }

        if (GameMain.instance.friendUserInfo.Length <= m_State.partySlot)
        {
            DebugFileLogger.LogError("GameMain.instance.partyInfos.Length <= m_State.partySlot");
            return;
        }

        if (null == GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos[m_State.partySlot].unitInfo");
            return;
        }

        if (null == GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[0])
        {
            DebugFileLogger.LogError(" Leader is null in GUIfriend_lobby::InitCharInfo ");
            return;
        }

        // The top face icon name is "face_" followed by the leader's prefabName.
        SetSprite("friend_lobby/AnchorTop/pnl_Top/btn_me/icon_face", string.Format("face_{0}", GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[0].prefabName), true);

        // LeaderData
        SettingCharInfoGUI(GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[0], PartyIndex.Leader);

        // Bench1
        if (null != GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[1] && false == string.IsNullOrEmpty(GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[1].prefabName))
        {
            SettingCharInfoGUI(GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[1], PartyIndex.Bench1);
        }
        else
        {
            OnOffSet("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2", false);
        }

        // Bench2
        if (null != GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[2] && false == string.IsNullOrEmpty(GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[2].prefabName))
        {
            SettingCharInfoGUI(GameMain.instance.friendUserInfo[m_State.partySlot].unitInfo[2], PartyIndex.Bench2);
        }
        else
        {
            OnOffSet("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3", false);
        }

        // An empty nickname is logged, but the label is still set with it.
        m_TempName = GameMain.instance.currentFriendNickname;
        if (string.IsNullOrEmpty(m_TempName))
        {
            DebugFileLogger.LogError("null == m_TempName");
        }
        SetLabel("friend_lobby/AnchorTop/pnl_Top/lbl_id", m_TempName);

        SetPartyRank();

    }

    /// <summary>
    /// Finds the master character entry whose prefabname equals the unit's prefabName (the first
    /// match wins). It then writes the name, level, job icon, speciality icon, property colour and
    /// rarity stars into the panel chosen by partindex. Any missing data returns before the panel
    /// is touched.
    /// </summary>
    private void SettingCharInfoGUI(UnitInfo unitInfo, PartyIndex partindex)
    {
        if (null == unitInfo)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameMain.instance.gameData)
        {
            DebugFileLogger.LogError("null == GameMain.instance.gameData");
            return;
        }

        if (null == GameMain.instance.gameData.character_master)
        {
            DebugFileLogger.LogError("null == GameMain.instance.gameData.character_master");
            return;
        }

        var charInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.prefabname == unitInfo.prefabName);
        if (null == charInfo)
        {
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        string characterName = charInfo.character_name_locale;
        if (string.IsNullOrEmpty(characterName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( LocaleName )");
            return;
        }

        int level = unitInfo.level;
        // The job sprite name is "icon_" plus the lower-cased enum name. A jobSubType whose name
        // is "Abc" gives "icon_abc", for example.
        string job = string.Format("icon_{0}", unitInfo.jobSubType.ToString().ToLower());

        if (null == charInfo.character_property)
        {
            DebugFileLogger.LogError("null == charInfo.character_property");
            return;
        }

        var charProperty = charInfo.character_property;
        // An empty property list stops here, before GetCharacterPropertyColor is ever given it.
        // This is logged as a plain message, not an error.
        if (0 == charProperty.Count())
        {
            DebugFileLogger.Log("charProperty.Count() == 0");
            return;
        }

        switch (partindex)
        {
            case PartyIndex.Leader:
                {
                    SetLabel("friend_lobby/AnchorCenter/pnl_Center/grp_leader/lbl_name", characterName);
                    SetLabel("friend_lobby/AnchorCenter/pnl_Center/grp_leader/grp_lv/lbl_count", level.ToString());
                    SetSprite("friend_lobby/AnchorCenter/pnl_Center/grp_leader/dspr_job", job, true);
                    SetSprite("friend_lobby/AnchorCenter/pnl_Center/grp_leader/dspr_speciality",
                        unitInfo.specialityIcon.ToString(), true);
                    ChangeColor("friend_lobby/AnchorCenter/pnl_Center/grp_leader/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));

                    GameMain.instance.SetRarityStar(unitInfo.rarity, this,
                        "friend_lobby/AnchorCenter/pnl_Center/grp_leader");
                    break;
                }
            case PartyIndex.Bench1:
                {
                    // The bench panels are switched on here because InitCharInfo may have hidden
                    // them on an earlier draw.
                    OnOffSet("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2", true);

                    SetLabel("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/lbl_name", characterName);
                    SetLabel("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/grp_lv/lbl_count", level.ToString());
                    SetSprite("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/dspr_job", job, true);
                    SetSprite("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/dspr_speciality",
                        unitInfo.specialityIcon.ToString(), true);

                    ChangeColor("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));

                    GameMain.instance.SetRarityStar(unitInfo.rarity, this,
                        "friend_lobby/AnchorCenter/pnl_Center/grp_ch_2");
                    break;
                }
            case PartyIndex.Bench2:
                {
                    OnOffSet("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3", true);

                    SetLabel("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3/lbl_name", characterName);
                    SetLabel("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3/grp_lv/lbl_count", level.ToString());
                    SetSprite("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3/dspr_job", job, true);
                    SetSprite("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3/dspr_speciality",
                        unitInfo.specialityIcon.ToString(), true);
                    ChangeColor("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));

                    GameMain.instance.SetRarityStar(unitInfo.rarity, this,
                        "friend_lobby/AnchorCenter/pnl_Center/grp_ch_3");
                    break;
                }

            default:
                {
                    DebugFileLogger.LogError("Invalid partindex");
                    break;
                }
        }
    }

    /// <summary>
    /// Records the world position and local scale of each panel that exists. A missing panel leaves
    /// its array slots at Vector3.zero and its object slot null.
    /// </summary>
    private void InitCharInfoGUIPostiion()
    {
        GameObject leader = GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_leader");
        if (null != leader)
        {
            m_DefaultGUIPosition[0] = leader.transform.position;
            m_DefaultGUIScale[0] = leader.transform.localScale;

            m_CharInfoObjects[0] = leader;
        }

        GameObject bench1 = GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2");
        if (null != bench1)
        {
            m_DefaultGUIPosition[1] = bench1.transform.position;
            m_DefaultGUIScale[1] = bench1.transform.localScale;

            m_CharInfoObjects[1] = bench1;
        }

        GameObject bench2 = GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3");
        if (null != bench2)
        {
            m_DefaultGUIPosition[2] = bench2.transform.position;
            m_DefaultGUIScale[2] = bench2.transform.localScale;

            m_CharInfoObjects[2] = bench2;
        }
    }

    /// <summary>
    /// Copies the defaults into the current target arrays, so the next rotation starts from the
    /// recorded layout. The count check compares two arrays that are both created with three
    /// elements.
    /// </summary>
    private void SetCharInfoGUIPostiion()
    {
        if (null == m_DefaultGUIScale)
        {
            DebugFileLogger.LogError("null == m_DefaultGUIScale");
            return;
        }

        if (null == m_CharInfoGUIScale)
        {
            DebugFileLogger.LogError("null == m_CharInfoGUIScale");
            return;
        }

        if (m_CharInfoGUIScale.Count() != m_DefaultGUIScale.Count())
        {
            DebugFileLogger.LogError("Not Match Array Count");
            return;
        }

        m_CharInfoGUIScale[0] = m_DefaultGUIScale[0];
        m_CharInfoGUIScale[1] = m_DefaultGUIScale[1];
        m_CharInfoGUIScale[2] = m_DefaultGUIScale[2];

        m_CharInfoGUIPosition[0] = m_DefaultGUIPosition[0];
        m_CharInfoGUIPosition[1] = m_DefaultGUIPosition[1];
        m_CharInfoGUIPosition[2] = m_DefaultGUIPosition[2];
    }

    private bool IsAloneParty()
    {
        // True when party members 1 and 2 are both null.
        return (null == GameMain.instance.currentParty[1] && null == GameMain.instance.currentParty[2]) ? true : false;
    }

    /// <summary>
    /// Rotates the target slots based on which party members exist. With all three present, the new
    /// targets become 0←1, 1←2, 2←0, so each panel takes the spot of the next one. With member 1
    /// missing, only 0 and 2 swap. With member 2 missing, only 0 and 1 swap. With both missing,
    /// nothing moves and no tween starts.
    /// </summary>
    private void MoveRightCharInfo()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameMain.instance.currentParty)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }

        // These occupancy checks read GameMain.instance.currentParty, not
        // friendUserInfo[partySlot], which InitCharInfo uses to fill the panels.
        if ((null == GameMain.instance.currentParty[1]) && (null == GameMain.instance.currentParty[2]))
        {
            return;
        }
        else if (null == GameMain.instance.currentParty[1])
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[2];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[2];

            m_CharInfoGUIPosition[2] = m_TempPosition;
            m_CharInfoGUIScale[2] = m_TempScale;
        }
        else if (null == GameMain.instance.currentParty[2])
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[1];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[1];

            m_CharInfoGUIPosition[1] = m_TempPosition;
            m_CharInfoGUIScale[1] = m_TempScale;
        }
        else
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[1];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[1];

            m_CharInfoGUIPosition[1] = m_CharInfoGUIPosition[2];
            m_CharInfoGUIScale[1] = m_CharInfoGUIScale[2];

            m_CharInfoGUIPosition[2] = m_TempPosition;
            m_CharInfoGUIScale[2] = m_TempScale;
        }
        CharInfoPostionSet();
    }

    /// <summary>
    /// The reverse rotation when all three are present: the new targets become 0←2, 2←1, 1←0. For
    /// example, targets A,B,C become C,A,B. The two-member cases are plain swaps, identical to the
    /// right-hand rotation.
    /// </summary>
    private void MoveRLeftCharInfo()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameMain.instance.currentParty)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }
        if ((null == GameMain.instance.currentParty[1]) && (null == GameMain.instance.currentParty[2]))
        {
            return;
        }
        else if (null == GameMain.instance.currentParty[1])
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[2];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[2];

            m_CharInfoGUIPosition[2] = m_TempPosition;
            m_CharInfoGUIScale[2] = m_TempScale;
        }
        else if (null == GameMain.instance.currentParty[2])
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[1];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[1];

            m_CharInfoGUIPosition[1] = m_TempPosition;
            m_CharInfoGUIScale[1] = m_TempScale;
        }
        else
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[2];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[2];

            m_CharInfoGUIPosition[2] = m_CharInfoGUIPosition[1];
            m_CharInfoGUIScale[2] = m_CharInfoGUIScale[1];

            m_CharInfoGUIPosition[1] = m_TempPosition;
            m_CharInfoGUIScale[1] = m_TempScale;
        }

        CharInfoPostionSet();
    }

    /// <summary>
    /// Starts a move tween and a scale tween over m_ChangeTime for each occupied party slot, using
    /// that slot's current target. One Hashtable carries both "position" and "scale", so MoveTo and
    /// ScaleTo can share it.
    /// </summary>
    private void CharInfoPostionSet()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameMain.instance.currentParty)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }

        if (null != GameMain.instance.currentParty[0])
        {
            Hashtable args1 = new Hashtable();
            args1.Add("time", m_ChangeTime);
            args1.Add("position", m_CharInfoGUIPosition[0]);
            args1.Add("scale", m_CharInfoGUIScale[0]);
            iTween.MoveTo(m_CharInfoObjects[0], args1);
            iTween.ScaleTo(m_CharInfoObjects[0], args1);
        }

        if (null != GameMain.instance.currentParty[1])
        {
            Hashtable args2 = new Hashtable();
            args2.Add("time", m_ChangeTime);
            args2.Add("position", m_CharInfoGUIPosition[1]);
            args2.Add("scale", m_CharInfoGUIScale[1]);
            iTween.MoveTo(m_CharInfoObjects[1], args2);
            iTween.ScaleTo(m_CharInfoObjects[1], args2);
        }

        if (null != GameMain.instance.currentParty[2])
        {
            Hashtable args3 = new Hashtable();
            args3.Add("time", m_ChangeTime);
            args3.Add("position", m_CharInfoGUIPosition[2]);
            args3.Add("scale", m_CharInfoGUIScale[2]);
            iTween.MoveTo(m_CharInfoObjects[2], args3);
            iTween.ScaleTo(m_CharInfoObjects[2], args3);
        }
    }

    /// <summary>
    /// Destroys any iTween components still on each panel before setting its transform. Otherwise
    /// an unfinished tween would keep driving the panel away from the default it was just snapped
    /// to.
    /// </summary>
    private void ResetCharInfoPostion()
    {
        DebugFileLogger.Log("ResetCharInfoPostion in GUIfriend_lobby::ResetCharInfoPostion");
        GameObject leader = GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_leader");
        if (null != leader)
        {
            iTween[] arr = leader.GetComponents<iTween>();
            if (null != arr && 0 < arr.Count())
            {
                // DestroyImmediate removes the component in this frame, so the tween cannot update
                // again before the position and scale are assigned below.
                arr.Each(x => UnityEngine.Object.DestroyImmediate(x));
            }

            leader.transform.position = m_DefaultGUIPosition[0];
            leader.transform.localScale = m_DefaultGUIScale[0];
        }

        GameObject bench1 = GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_2");
        if (null != bench1)
        {
            iTween[] arr = bench1.GetComponents<iTween>();
            if (null != arr && 0 < arr.Count())
            {
                arr.Each(x => UnityEngine.Object.DestroyImmediate(x));
            }

            bench1.transform.position = m_DefaultGUIPosition[1];
            bench1.transform.localScale = m_DefaultGUIScale[1];
        }

        GameObject bench2 = GetObject("friend_lobby/AnchorCenter/pnl_Center/grp_ch_3");
        if (null != bench2)
        {
            iTween[] arr = bench2.GetComponents<iTween>();
            if (null != arr && 0 < arr.Count())
            {
                arr.Each(x => UnityEngine.Object.DestroyImmediate(x));
            }

            bench2.transform.position = m_DefaultGUIPosition[2];
            bench2.transform.localScale = m_DefaultGUIScale[2];
        }
    }

    #region ---------- LeftUnit ----------
    /// <summary>
    /// Opens the character list: it checks that the level checkbox exists, then shows the list
    /// group and the close button and hides the open button. If the level checkbox is already
    /// checked, the first open after Initialize skips the sort and later opens re-run LevelSort. If
    /// it is unchecked, the checkbox is set to checked instead of sorting here.
    /// </summary>
    public void OnButton_btn_have_ch(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;
        
        GameObject checkBoxLevel = GetObject("friend_lobby/AnchorBottom/pnl_Bottom/grp_right/grp_radio_tap_btn/chb_level");
        if (null == checkBoxLevel)
        {
            DebugFileLogger.LogError("null == checkBoxLevel");
            return;
        }

        UICheckbox uiCheckBox = checkBoxLevel.GetComponent<UICheckbox>();
        if (null == uiCheckBox)
        {
            DebugFileLogger.LogError(string.Format("null == uiCheckBox"));
            return;
        }

        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_right", true);
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/btn_close", true);
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/btn_have_ch", false);

        if (uiCheckBox.isChecked)
        {
			
			if( entrypartyFlag ){
				entrypartyFlag = false;
			} else { 
				m_State.LevelSort();
			}
        } else {
            SetCheckBox("friend_lobby/AnchorBottom/pnl_Bottom/grp_right/grp_radio_tap_btn/chb_level", true);
        }

    }
    
    /// <summary>
    /// Collapses the list back to the open-button layout and has the state tear down the user
    /// inventory it showed.
    /// </summary>
    public void OnButton_btn_close(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        if (m_State == null)
            return;
        
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_right", false);
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/btn_close", false);
        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/btn_have_ch", true);
        m_State.DestoryUserInven();
    }

    /// <summary>
    /// Only the checked transition acts; unchecking is ignored. The chosen sort is stored in
    /// SortCallback before it runs, so that later inventory page changes reuse it.
    /// </summary>
    public void OnCheckBox_chb_rank(bool isCheck)
    {
        if (false == isCheck)
            return;

        if (m_State == null)
            return;
        // A delegate made from a method group is non-null, so the Invoke branch is the one taken
        // here.
        SortCallback = m_State.RaritySort;
        if (SortCallback != null)
            SortCallback.Invoke();
        else
            m_State.RaritySort();
    }

    public void OnCheckBox_chb_level(bool isCheck)
    {
        if (false == isCheck)
            return;

        if (m_State == null)
            return;
        SortCallback = m_State.LevelSort;
        if (SortCallback != null)
            SortCallback.Invoke();
        else
            m_State.LevelSort();
    }

    public void OnCheckBox_chb_element(bool isCheck)
    {
        if (false == isCheck)
            return;

        if (m_State == null)
            return;
        SortCallback = m_State.PropertySort;
        if (SortCallback != null)
            SortCallback.Invoke();
        else
            m_State.PropertySort();
    }

    /// <summary>
    /// The three inventory checkboxes each set exactly one of isInven1, isInven2 and isInven3 to
    /// true. They then re-run the last chosen sort, or LevelSort if no sort checkbox has fired yet.
    /// </summary>
    public void OnCheckBox_chb_inven_plus_1(bool isCheck)
    {
        if (false == isCheck)
            return;

        if (m_State == null)
            return;

        m_State.isInven1 = true;
        m_State.isInven2 = false;
        m_State.isInven3 = false;

        if (SortCallback != null)
            SortCallback.Invoke();
        else
            m_State.LevelSort();
    }

    public void OnCheckBox_chb_inven_plus_2(bool isCheck)
    {
        if (false == isCheck)
            return;

        if (m_State == null)
            return;

        m_State.isInven1 = false;
        m_State.isInven2 = true;
        m_State.isInven3 = false;

        if (SortCallback != null)
            SortCallback.Invoke();
        else
            m_State.LevelSort();
    }

    public void OnCheckBox_chb_inven_plus_3(bool isCheck)
    {
        if (false == isCheck)
            return;

        if (m_State == null)
            return;

        m_State.isInven1 = false;
        m_State.isInven2 = false;
        m_State.isInven3 = true;

        if (SortCallback != null)
            SortCallback.Invoke();
        else
            m_State.LevelSort();
    }
    #endregion

    /// <summary>
    /// Finds the current user uid in friendsList first, then in the other friend list, and takes
    /// its friend-point end time. The cooldown group is hidden when that time is not after
    /// GameTime.GetCurrntUTCTime(). Otherwise the group is shown with a count and a unit label. If
    /// the uid is in neither list, the method logs and leaves the display as it was.
    /// </summary>
    public void FriendPointTimeCheck()
    {
        KakaoFriend kakaoFriend = null;
        FriendInfo friend = GameMain.instance.friendsList.FirstOrDefault(x => x.useruId == GameMain.instance.currentUserInfoUid);
        if (null == friend)
        {
            kakaoFriend = GameMain.instance.kakaoFriendList.FirstOrDefault(x => x.useruid == GameMain.instance.currentUserInfoUid);
            if (null == kakaoFriend)
            {
                DebugFileLogger.LogError(string.Format("Not Found Frind(KakaoFriend) {0}", GameMain.instance.currentUserInfoUid));
                return;
            }
        }

        // A friendsList entry supplies fpendtime, and an entry from the other list supplies
        // fpResendTime. The trailing 0 cannot be reached, because the method has already returned
        // when both lookups are null.
        int fpEndTime = (null != friend) ? friend.fpendtime : ((null != kakaoFriend) ? kakaoFriend.fpResendTime : 0);
        if (fpEndTime <= GameTime.GetCurrntUTCTime())
        {
            OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp/btn_fp/grp_cooltime", false);
            return;
        }
        else
        {
            OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp/btn_fp/grp_cooltime", true);
        }

        OnOffSet("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp/btn_fp/grp_cooltime/lbl_count", true);
        // The value from UTC2Sec is taken modulo 86401, which bounds it to 0..86400 before the
        // unit is chosen.
        int second = (int)GameTime.UTC2Sec((ulong)fpEndTime) % 86401;

        if (second <= 0)
        {
            second = 86399; // 23 : 59 : 59 
        }

        // Above 3600 the count is whole hours, rounded down, and shown with locale string 7070007:
        // 7200 gives 2 and 5000 gives 1. At 3600 or below it is minutes rounded down plus one,
        // shown with locale string 7070008: 1500 gives 26 and 3600 gives 61.
        if (second > 3600)
        {
            second = second / 3600;
            SetLabel("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp/btn_fp/grp_cooltime/lbl_time", GameMain.instance.GetLocaleString(7070007));

        }
        else
        {
            second = second / 60;
            second++;
            SetLabel("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp/btn_fp/grp_cooltime/lbl_time", GameMain.instance.GetLocaleString(7070008));
        }


        SetLabel("friend_lobby/AnchorBottom/pnl_Bottom/grp_btn_fp/btn_fp/grp_cooltime/lbl_count", second.ToString());
    }
    
    /// <summary>
    /// Shows the party rank as two digit sprites, "text_gold_" plus a digit. Rank 37 puts 7 in
    /// spr_grade_0 and 3 in spr_grade_00. Only the last two digits are used, so 125 shows as 2 and
    /// 5.
    /// </summary>
    private void SetPartyRank()
    {
        int partyRank = GameMain.instance.friendUserInfo[m_State.partySlot].GetPartyRank();
        SetSprite("friend_lobby/AnchorTop/pnl_Top/grp_grade/spr_grade_0",
            string.Format("text_gold_{0}", (partyRank % 10).ToString()), true);
        SetSprite("friend_lobby/AnchorTop/pnl_Top/grp_grade/spr_grade_00",
            string.Format("text_gold_{0}", ((partyRank % 100) / 10).ToString()), true);
    }
}
