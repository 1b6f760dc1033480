/*
 * Runs the lobby screen. On Initialize or ReInitialize it fills the three party-member panels from
 * the current party and records their positions. It then sends the lobby query for event flags and
 * sets the lock overlays, coupon button, potion counter and attendance widgets. Button handlers do
 * one of three things: switch GameStateMgr to another state, toggle dialogs by widget path, or
 * send requests through Client. Rotating the characters permutes m_CharInfoGUIPosition/Scale and
 * tweens the panels to the new slots, while turn_list records each press so CalcTurn can replay
 * the net opposite moves before the party screen opens. The attendance and gold-tree timers are
 * named coroutines, started through CoroutineEx and stopped or restarted by name.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using static DranoRix.Dalrivik;

/// <summary>
/// Widgets are reached through the inherited path-based helpers OnOffSet, SetLabel, SetSprite and
/// GetObject, using slash-separated paths under the lobby root.
/// </summary>
public class GUIlobby : UIRootEx {
    /// <summary>
    /// Set in Initialize and, if still null, in ReInitialize. The rotation, map-list and album
    /// handlers send their requests through it.
    /// </summary>
    private LobbyState m_lobbyState;

    private UnityEngine.GameObject m_DlgSettingObject;

    private PartyIndex m_FrontCharacter;

    /// <summary>
    /// Panel world positions captured by InitCharInfoGUIPostiion, indexed 0 for the leader panel
    /// (grp_leader), 1 for grp_ch_2 and 2 for grp_ch_3. ResetCharInfoPostion snaps the panels back
    /// to these values.
    /// </summary>
    private UnityEngine.Vector3[] m_DefaultGUIPosition = new UnityEngine.Vector3[3];

    /// <summary>
    /// Local scales captured together with m_DefaultGUIPosition, in the same 0..2 panel order.
    /// </summary>
    private UnityEngine.Vector3[] m_DefaultGUIScale = new UnityEngine.Vector3[3];

    /// <summary>
    /// Current target position for each panel. It starts as a copy of the defaults, the rotation
    /// methods permute it, and CharInfoPostionSet tweens each panel to its entry.
    /// </summary>
    private UnityEngine.Vector3[] m_CharInfoGUIPosition = new UnityEngine.Vector3[3];

    /// <summary>
    /// Current target scale, permuted in step with m_CharInfoGUIPosition so a panel's position and
    /// scale always travel together.
    /// </summary>
    private UnityEngine.Vector3[] m_CharInfoGUIScale = new UnityEngine.Vector3[3];

    /// <summary>
    /// Scratch value for the three-way swaps in the rotation methods. Nothing depends on it between
    /// calls.
    /// </summary>
    private UnityEngine.Vector3 m_TempPosition = UnityEngine.Vector3.zero;

    private UnityEngine.Vector3 m_TempScale = UnityEngine.Vector3.zero;

    private string m_TempName;

    /// <summary>
    /// Holds the day's gift amount only long enough for CheckAttendance to format it into that
    /// day's label.
    /// </summary>
    private int m_TempIndex;

    /// <summary>
    /// Panel GameObjects in the same 0..2 order. An entry stays null if its path was not found when
    /// the defaults were captured.
    /// </summary>
    private UnityEngine.GameObject[] m_CharInfoObjects = new UnityEngine.GameObject[3];

    /// <summary>
    /// Length in seconds of each rotation tween.
    /// </summary>
    private float m_ChangeTime = 1f;

    /// <summary>
    /// Seconds CheckAttendance waits after opening the dialog before it stamps the current day and
    /// plays the sound.
    /// </summary>
    private float m_AttendanTime = 0.5f;

    /// <summary>
    /// Tween length given to the stamps of already-collected days, so their scale animation
    /// finishes almost at once.
    /// </summary>
    private float m_disableTweenScale = 0.01f;

    /// <summary>
    /// The same LobbyState as m_lobbyState, read again after the first batch of setup calls. The
    /// album, review and raid code read this field.
    /// </summary>
    private LobbyState m_State;

    /// <summary>
    /// Row roots of the gold-tree dialog, indexed like GameMain.instance.m_GoldTreeItemList.
    /// ShowGoldTree only replaces the array when the list outgrows it, so the array can be longer
    /// than the list, and loops bound themselves by the list count.
    /// </summary>
    private UIRootEx[] goldTreeItm;

    /// <summary>
    /// Rotation presses made since the last CalcTurn, stored as the strings "right" and "left".
    /// </summary>
    private List<string> turn_list = new List<string>();

    /// <summary>
    /// Index of the row whose single reward request is pending, or -1 when there is none.
    /// GoldTreeGetReward sets it; the single-item GoldTreeRewardReceived and HideGoldTree reset it.
    /// </summary>
    private int m_LastGoldTreeItemIndex = -1;
    
    public PartyIndex frontCharacter
    {
        set
        {
            m_FrontCharacter = value;
        }
    }

    /// <summary>
    /// Order matters. MoveTopMenu runs first. InitCharInfo then fills the panels,
    /// InitCharInfoGUIPostiion captures their positions as defaults, and SetCharInfoGUIPostiion
    /// copies those defaults into the current slots so rotations start from the laid-out positions.
    /// If no LobbyState is current, none of this runs.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        m_lobbyState = GameStateMgr.instance.currentGameState as LobbyState;
        if (m_lobbyState == null)
        {
            DebugFileLogger.LogError("m_lobbyState == null");
            return;
        }

        GameMain.instance.MoveTopMenu();

        InitCharInfo();
        InitCharInfoGUIPostiion();
        SetCharInfoGUIPostiion();
        // Sends the lobby query. The adventure and shop badges only change when its callback,
        // OnCompleteMainLobby, runs.
        MainEventCheck();
        SetCuponButton();
        SetExpPotionUI();

        // Read again from the state manager. If it is null, the kick popup, lock overlays and
        // attendance icon below are skipped, even though the panels above are already filled.
        m_State = GameStateMgr.instance.currentGameState as LobbyState;
        if (m_State == null)
        {
            DebugFileLogger.LogError("m_State == null");
            return;
        }

        ShowPopUpForKickRaidAboutInk();
        SetGUIControlFlag();
        SetAttendanceIcon();
    }


    /// <summary>
    /// Repeats Initialize's setup for a lobby shown again, with two differences: MoveTopMenu is not
    /// called and the defaults are not captured again. ResetCharInfoPostion instead kills any
    /// running tweens and snaps the panels to the positions saved on the first Initialize, so
    /// rotations left from the previous visit are discarded.
    /// </summary>
    public override void ReInitialize()
    {
        base.ReInitialize();

        // Only looked up again when missing, so an existing reference is kept across re-entry.
        if (m_lobbyState == null)
        {
            m_lobbyState = GameStateMgr.instance.currentGameState as LobbyState;
        }
        if (m_lobbyState == null)
        {
            DebugFileLogger.LogError("m_lobbyState == null");
            return;
        }

        InitCharInfo();
        ResetCharInfoPostion();
        SetCharInfoGUIPostiion();
        MainEventCheck();
        SetCuponButton();
        SetExpPotionUI();

        m_State = GameStateMgr.instance.currentGameState as LobbyState;

        if (m_State == null)
        {
            DebugFileLogger.LogError("m_State == null");
            return;
        }
        ShowPopUpForKickRaidAboutInk();
        SetGUIControlFlag();
        SetAttendanceIcon();
    }

    /// <summary>
    /// Shows each lock overlay while its condition holds. For example, with lastClearStageId 12 the
    /// battle lock (below 5) and team lock (below 10) are hidden, while the subjugate and suppress
    /// locks (below 15) stay visible. The adventure lock follows the RAID control flag instead of
    /// the stage.
    /// </summary>
    private void SetGUIControlFlag()
    {
        OnOffSet("lobby/AnchorBottom/pnl_Bottom/grp_adventure_lock", GameMain.instance.controlFlag.Is(LOCK_CONTROL.RAID), false);
        OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_battle_lock", GameMain.instance.lastClearStageId < 5, false);
        OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_subjugate_lock", GameMain.instance.lastClearStageId < 15, false);
        OnOffSet("lobby/AnchorCenter/dlg_party_select/grp_team_lock", GameMain.instance.lastClearStageId < 10, false);
        OnOffSet("lobby/AnchorCenter/dlg_party_select/grp_suppress_lock", GameMain.instance.lastClearStageId < 15, false);
    }

    /// <summary>
    /// Replays the net rotation recorded in turn_list as opposite moves on LobbyState, then empties
    /// the list. The quick-party handlers call it before leaving for the Party state.
    /// </summary>
    private void CalcTurn()
    {
        int moveLeftCnt = 0;
        int moveRightCnt = 0;
        foreach (string turn in turn_list)
        {
            // A recorded "right" press is counted toward left moves (and "left" toward right
            // ones), so each press is answered by the opposite move when the counts are replayed
            // below.
            if (turn.Equals("right"))
                moveLeftCnt++;
            else
                moveRightCnt++;
        }

        // Cleared before the replay. Only the button handlers append to the list, so the replayed
        // moves are not recorded again.
        turn_list.Clear();

        // Three moves in one direction bring the three characters back to where they started, so
        // only the remainder matters. For example, 4 "right" and 1 "left" presses give 1 and 1,
        // which are equal, so nothing is replayed.
        moveLeftCnt = moveLeftCnt % 3;
        moveRightCnt = moveRightCnt % 3;

        if (moveLeftCnt == moveRightCnt)
            return;

        // Opposite remainders cancel pair by pair. For example, 2 "right" and 1 "left" presses
        // give 2 and 1, leaving a single MoveLeftCharacter call.
        if (moveLeftCnt > 0 && moveRightCnt > 0)
        {
            if (moveLeftCnt > moveRightCnt)
            {
                moveLeftCnt = moveLeftCnt - moveRightCnt;
                moveRightCnt = 0;
            }
            else
            {
                moveRightCnt = moveRightCnt - moveLeftCnt;
                moveLeftCnt = 0;
            }
        }

        for (int left = 0; left < moveLeftCnt; left++)
        {
            m_lobbyState.MoveLeftCharacter();
        }
        for (int right = 0; right < moveRightCnt; right++)
        {
            m_lobbyState.MoveRightCharacter();
        }
    }

    /// <summary>
    /// Closes the notice dialog that ShowPopUpForKickRaidAboutInk and the gold-tree reward handlers
    /// open.
    /// </summary>
    public void OnButton_btn_touch_screen_no_btn(UnityEngine.GameObject btnObject)
    {
        OnOffSet("lobby/AnchorCenter/dlg_no_btn", false, false);
    }

    /// <summary>
    /// Asks LobbyState to request the suppression map list. Each guard before it only logs and
    /// returns.
    /// </summary>
    public void OnButton_btn_subjugate(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (GameStateMgr.instance.currentGameState == null)
        {
            DebugFileLogger.LogError("GameStateMgr.instance.currentGameState == null");
            return;
        }

        if (m_lobbyState == null)
        {
            DebugFileLogger.LogError("m_lobbyState == null");
            return;
        }

        m_lobbyState.SendSuppressionMapList();
    }

    /// <summary>
    /// Asks LobbyState to request the world map list. The guards match those of the subjugate
    /// button.
    /// </summary>
    public void OnButton_btn_adventure(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (GameStateMgr.instance.currentGameState == null)
        {
            DebugFileLogger.LogError("GameStateMgr.instance.currentGameState == null");
            return;
        }

        if (m_lobbyState == null)
        {
            DebugFileLogger.LogError("m_lobbyState == null");
            return;
        }

        m_lobbyState.SendWorldMapList();
    }

    /// <summary>
    /// Pushes a locked-content popup, built from two locale strings, while lastClearStageId is
    /// below 10. From 10 upward the press does nothing.
    /// </summary>
    public void OnButton_btn_battle_lock(UnityEngine.GameObject btnObject)
    {
        if (GameMain.instance.lastClearStageId < 10)
        {
            //전투 잠금~~
            string message = GameMain.instance.GetLocaleString(7550020);
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = message }, null);
            return;
        }
    }

    /// <summary>
    /// Same popup pattern as the battle lock, with a threshold of 15 and a different message.
    /// </summary>
    public void OnButton_btn_subjugate_lock(UnityEngine.GameObject btnObject)
    {
        if (GameMain.instance.lastClearStageId < 15)
        {
            //토벌 잠금~~
            string message = GameMain.instance.GetLocaleString(7550018);
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = message }, null);
            return;
        }
    }

    /// <summary>
    /// The play type is assigned before the state switch, so it is already in place when
    /// BattleReady is entered.
    /// </summary>
    public void OnButton_btn_battle(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameMain.instance.gamePlayType = GamePlayTypes.Battle;
        GameStateMgr.instance.SetState(GameStateTypes.BattleReady, true);
    }

    /// <summary>
    /// Calls m_State without a null check, so it relies on Initialize or ReInitialize having found
    /// the LobbyState.
    /// </summary>
    public void OnButton_btn_album(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        m_State.SelectAlbum();
    }

    /// <summary>
    /// Closes the album chooser and picks a path. Without a received scroll, or when NewAlbumCheck
    /// is New, it asks LobbyState for the album list. Otherwise it switches straight to the Album
    /// state.
    /// </summary>
    public void OnButton_btn_album_ch(UnityEngine.GameObject btnobject)
    {
        OnOffSet("lobby/AnchorCenter/dlg_album_select", false, false);

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
   
        if(GameMain.instance.IsReceiveScroll() == false)
        {
            m_lobbyState.SendAlbumList();
            return;
        }

        if (GameMain.instance.attendance.NewAlbumCheck == AttendanceNewCheck.New)
        {
            if (m_lobbyState == null)
            {
                DebugFileLogger.LogError("m_lobbyState == null");
                return;
            }
            m_lobbyState.SendAlbumList();
        }
        else
        {
            GameStateMgr.instance.SetState(GameStateTypes.Album, true);
        }
    }

    /// <summary>
    /// Same pattern for the equipment album: when NewItemAlbumCheck is New it requests the
    /// equipment album list, otherwise it switches to EquipmentAlbum directly.
    /// </summary>
    public void OnButton_btn_album_item(UnityEngine.GameObject btnobject)
    {
        OnOffSet("lobby/AnchorCenter/dlg_album_select", false, false);

        if (null == GameStateMgr.instance) 
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (GameMain.instance.attendance.NewItemAlbumCheck == AttendanceNewCheck.New)
        {
            if (m_lobbyState == null)
            {
                DebugFileLogger.LogError("m_lobbyState == null");
                return;
            }
            m_lobbyState.SendEquipAlbumList();
        }
        else
        {
            GameStateMgr.instance.SetState(GameStateTypes.EquipmentAlbum, true);
        }
       
    }

    public void OnButton_btn_close(UnityEngine.GameObject btnobject)
    {
       
        OnOffSet("lobby/AnchorCenter/dlg_album_select", false, false);
    }


    /// <summary>
    /// The guards require the current state to be Lobby. The press is recorded in turn_list first,
    /// LobbyState then rotates the characters, and MoveRightCharInfo rotates the info panels to
    /// match.
    /// </summary>
    public void OnButton_btn_ch_next(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (currentState == null)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.Lobby)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Lobby");
            return;
        }

        if (m_lobbyState == null)
        {
            DebugFileLogger.LogError("m_lobbyState == null");
            return;
        }

        turn_list.Add("right");
        m_lobbyState.MoveRightCharacter();
        MoveRightCharInfo();

        GameMain.instance.PlayEffectSound(EffectName.btn_change.ToString(), false);
    }

    /// <summary>
    /// Mirror of the next button. It records "left", rotates the characters left and rotates the
    /// info panels the other way.
    /// </summary>
    public void OnButton_btn_ch_back(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (currentState == null)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.Lobby)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Lobby");
            return;
        }

        if (m_lobbyState == null)
        {
            DebugFileLogger.LogError("m_lobbyState == null");
            return;
        }

        turn_list.Add("left");
        m_lobbyState.MoveLeftCharacter();
        MoveRLeftCharInfo();

        GameMain.instance.PlayEffectSound(EffectName.btn_change.ToString(), false);
    }

    /// <summary>
    /// Does nothing while Current_PopupState is NO_USE_POPUP, the value OnButton_btn_daily_ok sets.
    /// Otherwise it starts CheckAttendance by name with skipAnimation true, so today's stamp is
    /// already shown when the dialog opens.
    /// </summary>
    public void OnButton_btn_daily(UnityEngine.GameObject btnobject)
    {
        if (GameMain.instance.Current_PopupState == PopState.NO_USE_POPUP)
            return;

        // Assigned before the canAcceptEvent check, so the popup state changes even when the press
        // is then ignored.
        GameMain.instance.Current_PopupState = PopState.USE_POPUP;

        if (!canAcceptEvent)
            return;

        CoroutineEx.StartCoroutineEx(this, "CheckAttendance", new object[] { true });
    }

    /// <summary>
    /// CalcTurn first replays the opposite of the net rotations. The Party state then opens with
    /// the leader's info popup requested through GameMain's needShowInfoPopup and showPopupIndex.
    /// </summary>
    public void OnButton_btn_quick_party_leader(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        CalcTurn();

        GameMain.instance.needShowInfoPopup = true;
        GameMain.instance.showPopupIndex = PartyIndex.Leader;
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);
    }

    /// <summary>
    /// Same sequence as the leader button, but asks the Party state to show Bench1's info popup.
    /// </summary>
    public void OnButton_btn_quick_party_ch2(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        CalcTurn();

        GameMain.instance.needShowInfoPopup = true;
        GameMain.instance.showPopupIndex = PartyIndex.Bench1;
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);
    }

    /// <summary>
    /// Same sequence as the leader button, but asks the Party state to show Bench2's info popup.
    /// </summary>
    public void OnButton_btn_quick_party_ch3(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        CalcTurn();

        GameMain.instance.needShowInfoPopup = true;
        GameMain.instance.showPopupIndex = PartyIndex.Bench2;
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);
    }

    public void OnButton_btn_buff(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
    }

    public void OnButton_btn_chat(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.ShowChattingDialog();
    }

    public void OnButton_btn_event(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.ShowUserEventDialog(User_Event.Pack);
    }

    public void OnButton_btn_friend(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Friend, true);
    }

    public void OnButton_btn_inven(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.GiftBox, true);
    }

    public void OnButton_btn_quest(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Quest, true);
    }

    /// <summary>
    /// Only opens the party-type chooser. The normal, team and suppress handlers below pick the
    /// slot and switch state.
    /// </summary>
    public void OnButton_btn_party(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        OnOffSet("lobby/AnchorCenter/dlg_party_select", true, false);
    }

    public void OnButton_btn_ok(UnityEngine.GameObject btnobject)
    {
        OnOffSet("lobby/AnchorCenter/dlg_party_select", false, false);
    }

    /// <summary>
    /// Slot 0. It is chosen before SetState, so the Party state opens on it, and the chooser is
    /// hidden afterwards.
    /// </summary>
    public void OnButton_btn_normal_party(UnityEngine.GameObject btnobject)
    {
        GameMain.instance.PartySlotChangeOnly(0);
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);

        OnOffSet("lobby/AnchorCenter/dlg_party_select", false, false);
    }

    /// <summary>
    /// Slot 1, in the same order as the normal party handler.
    /// </summary>
    public void OnButton_btn_team_party(UnityEngine.GameObject btnobject)
    {
        GameMain.instance.PartySlotChangeOnly(1);
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);

        OnOffSet("lobby/AnchorCenter/dlg_party_select", false, false);
    }

    /// <summary>
    /// Slot 2, in the same order as the normal party handler.
    /// </summary>
    public void OnButton_btn_suppress_party(UnityEngine.GameObject btnobject)
    {
        GameMain.instance.PartySlotChangeOnly(2);
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);

        OnOffSet("lobby/AnchorCenter/dlg_party_select", false, false);
    }

    /// <summary>
    /// Passes DalrivikUrl.Homepage to GameMain.instance.jc.LaunchUI. The coupon web view is opened
    /// separately by OnButton_btn_coupon.
    /// </summary>
    public void OnButton_btn_cupon(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        GameMain.instance.jc.LaunchUI(DalrivikUrl.Homepage);
    }


    public void OnButton_btn_confirm(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        
        OnOffSet("lobby/AnchorCenter/dlg_option", false, false);
    }

    /// <summary>
    /// Each currency button stores its shop target in GameMain.instance.shopState, then shares
    /// Shop(), which does the state switch.
    /// </summary>
    public void OnButton_btn_ink_add(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    public void OnButton_btn_luna_add(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    public void OnButton_btn_silver_add(UnityEngine.GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
    }

    /// <summary>
    /// Shared by the ink, luna and silver buttons, and checks canAcceptEvent again after them.
    /// </summary>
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


    public void OnButton_btn_shop(UnityEngine.GameObject btnobject)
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

    public void OnButton_btn_lobby(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    public void OnButton_btn_vip(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.ShowUserEventDialog(User_Event.Vip);
    }

    public void OnButton_btn_setting(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.LoadOptionDialog();

    }

    public void OnButton_btn_bm_close(UnityEngine.GameObject btnobject)
    {
        OnOffSet("lobby/AnchorCenter/dlg_bm", false, false);
    }

    /// <summary>
    /// Closes the dlg_bm dialog before leaving for the Shop state.
    /// </summary>
    public void OnButton_btn_bm_go_shop(UnityEngine.GameObject btnobject)
    {
        OnOffSet("lobby/AnchorCenter/dlg_bm", false, false);
        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }


  public void OnButton_btn_skill1(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

    }

    public void OnButton_btn_skill2(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
    }

    public void OnButton_btn_setting_close(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (m_DlgSettingObject == null)
        {
            DebugFileLogger.LogError("m_DlgSettingObject == null");
            return;
        }

        m_DlgSettingObject.SetActive(false);
    }

    public void OnButton_btn_giftbox(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.GiftBox, true);
    }

    /// <summary>
    /// Closes the attendance dialog and finishes the lobby entry. NO_USE_POPUP blocks the daily
    /// button from reopening the dialog. Event badges are refreshed, FeverModeCheck runs, and only
    /// then is firestAttendance cleared, because FeverModeCheck returns early once that flag is
    /// false. The dialog's countdown coroutine is stopped last.
    /// </summary>
    public void OnButton_btn_daily_ok(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        GameMain.instance.Current_PopupState = PopState.NO_USE_POPUP;
        OnOffSet("lobby/AnchorCenter/dlg_daily_gift", false, false);

        OnCompleteMainLobby();
        FeverModeCheck();
        GameMain.instance.firestAttendance = false;
        CoroutineEx.StopCoroutineEx(this, "SetDlgAttendanceTime");
        GameMain.instance.isBMDlgShowed = true;
    }

    /// <summary>
    /// Same finishing sequence as OnButton_btn_daily_ok, without closing the dialog, changing the
    /// popup state or stopping the countdown. FeverModeCheck must still run before firestAttendance
    /// is cleared.
    /// </summary>
    public void ShowBMDlg()
    {
        OnCompleteMainLobby();
        FeverModeCheck();
        GameMain.instance.firestAttendance = false;
        GameMain.instance.isBMDlgShowed = true;
    }

    /// <summary>
    /// Fills the three panels from party slot 0, which is forced as the current slot before any
    /// check. The leader entry is required. A bench entry that is null or has an empty prefabName
    /// hides that bench panel instead of filling it.
    /// </summary>
    private void InitCharInfo()
    {
        GameMain.instance.currentPartySlot = 0;

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.partyInfos == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
            return;
        }

        if (GameMain.instance.partyInfos.Length <= (int)GameMain.instance.currentPartySlot)
        {
            DebugFileLogger.LogError("GameMain.instance.partyInfos.Length <= (int)GameMain.instance.currentPartySlot");
            return;
        }

        if (GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo");
            return;
        }

        // Without a leader nothing is drawn, and both bench panels keep whatever they showed
        // before.
        if (GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[0] == null)
        {
            DebugFileLogger.LogError(" Leader is null in GUIlobby::InitCharInfo ");
            return;
        }

        SettingCharInfoGUI(GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[0], PartyIndex.Leader);

        // A bench needs both a unit and a prefabName, because SettingCharInfoGUI finds the
        // character master row by prefab name.
        if (GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[1] != null &&
            string.IsNullOrEmpty(GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[1].prefabName) == false)
        {
            SettingCharInfoGUI(GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[1], PartyIndex.Bench1);
        }
        else
        {
            OnOffSet("lobby/AnchorCenter/pnl_Center/grp_ch_2", false, false);
        }

        if (GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[2] != null &&
            string.IsNullOrEmpty(GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[2].prefabName) == false)
        {
            SettingCharInfoGUI(GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo[2], PartyIndex.Bench2);
        }
        else
        {
            OnOffSet("lobby/AnchorCenter/pnl_Center/grp_ch_3", false, false);
        }
    }

    /// <summary>
    /// Finds the character master row whose prefabname equals the unit's prefabName. It then writes
    /// the name, level, job icon tinted by the property colour, speciality icon and rarity stars
    /// into the panel chosen by partindex. Any missing table data logs and returns before the panel
    /// is touched, so the panel keeps its previous content.
    /// </summary>
    private void SettingCharInfoGUI(UnitInfo unitInfo, PartyIndex partindex)
    {
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.gameData == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.gameData");
            return;
        }

        if (GameMain.instance.gameData.character_master == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.gameData.character_master");
            return;
        }

        // The first matching row wins when several share the same prefab name.
        lego.CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.prefabname == unitInfo.prefabName);
        if (charInfo == null)
        {
            
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        string localeName = charInfo.character_name_locale;
        if (string.IsNullOrEmpty(localeName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( LocaleName )");
            return;
        }

        int charLevel = unitInfo.level;

        // Builds the sprite name from the lowercased job subtype. A jobSubType whose ToString() is
        // "Xyz" gives "icon_xyz".
        string charSpecialityIcon = string.Format("{0}_{1}", "icon", unitInfo.jobSubType.ToString().ToLower());

        if (charInfo.character_property == null)
        {
            DebugFileLogger.LogError("null == charInfo.character_property");
            return;
        }

        var charProperty = charInfo.character_property;
        // An empty property list stops the update here, logged as an ordinary message rather than
        // an error.
        if (charProperty.Count() == 0)
        {
            DebugFileLogger.Log("charProperty.Count() == 0");
            return;
        }      

        switch (partindex)
        {
            case PartyIndex.Leader:

                SetLabel("lobby/AnchorCenter/pnl_Center/grp_leader/lbl_name", localeName);
                SetLabel("lobby/AnchorCenter/pnl_Center/grp_leader/grp_lv/lbl_count", charLevel.ToString());
                SetSprite("lobby/AnchorCenter/pnl_Center/grp_leader/dspr_job", charSpecialityIcon.ToString(), true);
                ChangeColor("lobby/AnchorCenter/pnl_Center/grp_leader/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
                SetSprite("lobby/AnchorCenter/pnl_Center/grp_leader/dspr_speciality", unitInfo.specialityIcon.ToString(), true);
                GameMain.instance.SetRarityStar(unitInfo.rarity, this, "lobby/AnchorCenter/pnl_Center/grp_leader");
                break;

            // Bench panels are switched on here, after InitCharInfo may have hidden them on an
            // earlier pass.
            case PartyIndex.Bench1:

                OnOffSet("lobby/AnchorCenter/pnl_Center/grp_ch_2", true, false);
                SetLabel("lobby/AnchorCenter/pnl_Center/grp_ch_2/lbl_name", localeName);
                SetLabel("lobby/AnchorCenter/pnl_Center/grp_ch_2/grp_lv/lbl_count", charLevel.ToString());
                SetSprite("lobby/AnchorCenter/pnl_Center/grp_ch_2/dspr_job", charSpecialityIcon.ToString(), true);
                ChangeColor("lobby/AnchorCenter/pnl_Center/grp_ch_2/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
                SetSprite("lobby/AnchorCenter/pnl_Center/grp_ch_2/dspr_speciality", unitInfo.specialityIcon.ToString(), true);
                GameMain.instance.SetRarityStar(unitInfo.rarity, this, "lobby/AnchorCenter/pnl_Center/grp_ch_2");
                break;

            case PartyIndex.Bench2:

                OnOffSet("lobby/AnchorCenter/pnl_Center/grp_ch_3", true, false);
                SetLabel("lobby/AnchorCenter/pnl_Center/grp_ch_3/lbl_name", localeName);
                SetLabel("lobby/AnchorCenter/pnl_Center/grp_ch_3/grp_lv/lbl_count", charLevel.ToString());
                SetSprite("lobby/AnchorCenter/pnl_Center/grp_ch_3/dspr_job", charSpecialityIcon.ToString(), true);
                ChangeColor("lobby/AnchorCenter/pnl_Center/grp_ch_3/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
                SetSprite("lobby/AnchorCenter/pnl_Center/grp_ch_3/dspr_speciality", unitInfo.specialityIcon.ToString(), true);
                GameMain.instance.SetRarityStar(unitInfo.rarity, this, "lobby/AnchorCenter/pnl_Center/grp_ch_3");
                break;

            default:
                DebugFileLogger.LogError("Invalid partindex");
                break;
        }
    }

    /// <summary>
    /// Stores each panel's world position, local scale and GameObject as the defaults. A panel that
    /// is not found leaves a zero vector and a null object in its slot.
    /// </summary>
    private void InitCharInfoGUIPostiion()
    {
        UnityEngine.GameObject leaderobject = GetObject("lobby/AnchorCenter/pnl_Center/grp_leader");
        if (null != leaderobject)
        {
            m_DefaultGUIPosition[0] = leaderobject.transform.position;
            m_DefaultGUIScale[0] = leaderobject.transform.localScale;
            m_CharInfoObjects[0] = leaderobject;
        }

        UnityEngine.GameObject bench1object = GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_2");
        if (null != bench1object)
        {
            m_DefaultGUIPosition[1] = bench1object.transform.position;
            m_DefaultGUIScale[1] = bench1object.transform.localScale;
            m_CharInfoObjects[1] = bench1object;
        }

        UnityEngine.GameObject bench2object = GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_3");
        if (null != bench2object)
        {
            m_DefaultGUIPosition[2] = bench2object.transform.position;
            m_DefaultGUIScale[2] = bench2object.transform.localScale;
            m_CharInfoObjects[2] = bench2object;
        }
    }

    /// <summary>
    /// Resets the current slot targets to the captured defaults. The length check protects the
    /// fixed three-element copies below; all four arrays are created with three entries.
    /// </summary>
    private void SetCharInfoGUIPostiion()
    {
        if (m_DefaultGUIScale == null)
        {
            DebugFileLogger.LogError("null == m_DefaultGUIScale");
            return;
        }
        if (m_CharInfoGUIScale == null)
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

    /// <summary>
    /// True only when both bench entries of GameMain.instance.currentParty are null, leaving the
    /// leader alone.
    /// </summary>
    private bool IsAloneParty()
    {
        if ((GameMain.instance.currentParty[1] == null) && (GameMain.instance.currentParty[2] == null))
            return true;

        return false;
    }

    /// <summary>
    /// Permutes the current target slots for a right rotation, then tweens the panels there. How
    /// the slots rotate depends on which bench entries of currentParty exist.
    /// </summary>
    private void MoveRightCharInfo()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.currentParty == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }

        // With no bench members there is nothing to rotate, and no tween is started.
        if ((GameMain.instance.currentParty[1] == null) && (GameMain.instance.currentParty[2]) == null)
        {
            return;
        }

        // Leader and second bench only. Swapping slots 0 and 2 is the whole cycle, so the left
        // rotation does the same swap.
        if (GameMain.instance.currentParty[1] == null)
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[2];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[2];

            m_CharInfoGUIPosition[2] = m_TempPosition;
            m_CharInfoGUIScale[2] = m_TempScale;
        }
        else if (GameMain.instance.currentParty[2] == null)
        {
            // Leader and first bench only: slots 0 and 1 swap.
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[1];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[1];

            m_CharInfoGUIPosition[1] = m_TempPosition;
            m_CharInfoGUIScale[1] = m_TempScale;
        }
        //세명 다있을대 한번돌았을 때
        else
        {
            // All three present. Each panel takes the slot of the next index: panel 0 moves to
            // panel 1's old slot, 1 to 2's, and 2 to 0's old slot.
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
    /// Mirror of MoveRightCharInfo. The two-member swaps are identical, and only the three-member
    /// rotation runs in the other direction.
    /// </summary>
    private void MoveRLeftCharInfo()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.currentParty == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }

        if ((GameMain.instance.currentParty[1] == null) && (GameMain.instance.currentParty[2]) == null)
        {
            return;
        }

        if (GameMain.instance.currentParty[1] == null)
        {
            m_TempPosition = m_CharInfoGUIPosition[0];
            m_TempScale = m_CharInfoGUIScale[0];

            m_CharInfoGUIPosition[0] = m_CharInfoGUIPosition[2];
            m_CharInfoGUIScale[0] = m_CharInfoGUIScale[2];

            m_CharInfoGUIPosition[2] = m_TempPosition;
            m_CharInfoGUIScale[2] = m_TempScale;
        }
        else if (GameMain.instance.currentParty[2] == null)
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
            // Panel 0 takes panel 2's old slot, 2 takes 1's, and 1 takes 0's old slot, the reverse
            // of the right rotation. Applying one right and one left rotation restores the layout.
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
    /// Starts a move and a scale tween of m_ChangeTime seconds for each panel whose party entry
    /// exists. Both iTween calls read the same Hashtable: MoveTo uses its position entry and
    /// ScaleTo its scale entry. Panels of absent members are not moved.
    /// </summary>
    private void CharInfoPostionSet()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.currentParty == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }

        if (GameMain.instance.currentParty[0] != null)
        {
            Hashtable args = new Hashtable();
            args.Add("time", m_ChangeTime);
            args.Add("position", m_CharInfoGUIPosition[0]);
            args.Add("scale", m_CharInfoGUIScale[0]);
            iTween.MoveTo(m_CharInfoObjects[0], args);
            iTween.ScaleTo(m_CharInfoObjects[0], args);
        }

        if (GameMain.instance.currentParty[1] != null)
        {
            Hashtable args = new Hashtable();
            args.Add("time", m_ChangeTime);
            args.Add("position", m_CharInfoGUIPosition[1]);
            args.Add("scale", m_CharInfoGUIScale[1]);
            iTween.MoveTo(m_CharInfoObjects[1], args);
            iTween.ScaleTo(m_CharInfoObjects[1], args);
        }


        if (GameMain.instance.currentParty[2] != null)
        {
            Hashtable args = new Hashtable();
            args.Add("time", m_ChangeTime);
            args.Add("position", m_CharInfoGUIPosition[2]);
            args.Add("scale", m_CharInfoGUIScale[2]);
            iTween.MoveTo(m_CharInfoObjects[2], args);
            iTween.ScaleTo(m_CharInfoObjects[2], args);
        }
    }

    /// <summary>
    /// Destroys each panel's running iTween components immediately before writing its transform, so
    /// a tween still in flight cannot keep moving the panel after it has been snapped back to its
    /// default.
    /// </summary>
    private void ResetCharInfoPostion()
    {
        UnityEngine.GameObject leaderobject = GetObject("lobby/AnchorCenter/pnl_Center/grp_leader");
        if (null != leaderobject)
        {
            iTween[] tw = leaderobject.GetComponents<iTween>();
            if (tw != null && 0 < tw.Count())
            {
                tw.Each(x => UnityEngine.Object.DestroyImmediate(x));
            }
            leaderobject.transform.position = m_DefaultGUIPosition[0];
            leaderobject.transform.localScale = m_DefaultGUIScale[0];
        }

        UnityEngine.GameObject bench1object = GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_2");
        if (null != bench1object)
        {
            iTween[] tw = bench1object.GetComponents<iTween>();
            if (tw != null && 0 < tw.Count())
            {
                tw.Each(x => UnityEngine.Object.DestroyImmediate(x));
            }
            bench1object.transform.position = m_DefaultGUIPosition[1];
            bench1object.transform.localScale = m_DefaultGUIScale[1];
        }

        UnityEngine.GameObject bench2object = GetObject("lobby/AnchorCenter/pnl_Center/grp_ch_3");
        if (null != bench2object)
        {
            iTween[] tw = bench2object.GetComponents<iTween>();
            if (tw != null && 0 < tw.Count())
            {
                tw.Each(x => UnityEngine.Object.DestroyImmediate(x));
            }
            bench2object.transform.position = m_DefaultGUIPosition[2];
            bench2object.transform.localScale = m_DefaultGUIScale[2];
        }
    }

    /// <summary>
    /// Sends the lobby query with OnCompleteMainLobby as its completion callback.
    /// </summary>
    private void MainEventCheck()
    {
        lego.Qmainlobby _mainLobby = new lego.Qmainlobby();
        Client.Send(_mainLobby, OnCompleteMainLobby);

    }

    /// <summary>
    /// Refreshes the gold-tree button, then picks one of three adventure badges from the fever and
    /// dungeon flags. Both on shows grp_adv_both, fever only shows grp_adv_fever, dungeon only
    /// shows grp_adv_event, and neither hides all three. The daily-ok and BM paths also call it
    /// directly with GameMain's current flags.
    /// </summary>
    private void OnCompleteMainLobby()
    {
        SetGoldTreeBtn();

        // Starting from the zero enum value lets a missing feverInfo still leave the dungeon flag
        // to choose a badge.
        lego.IS_FEVER fever = (lego.IS_FEVER)0;
        lego.EventFlag dungeon = (lego.EventFlag)0;

        if (GameMain.instance.feverInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.feverInfo");
        }
        else
        {
            fever = GameMain.instance.feverInfo.is_fever;
        }

        dungeon = GameMain.instance.DungeonEventFlag;

        DebugFileLogger.Log(string.Format("F: {0} / D: {1} / S:{2} ", fever.ToString(),
           dungeon.ToString(), GameMain.instance.ShopEventFlag.ToString()));

        if (fever == lego.IS_FEVER.FEVER_ON && dungeon == lego.EventFlag.EVENT_ON)
        {
            DebugFileLogger.LogError("FeverCheck On / EventCheck On");
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_both", true, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_event", false, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_fever", false, false);
        }
        else if (fever == lego.IS_FEVER.FEVER_ON && dungeon == lego.EventFlag.EVENT_OFF)
        {
            DebugFileLogger.LogError("FeverCheck On / EventCheck Off");
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_both", false, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_event", false, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_fever", true, false);
        }
        else if (fever == lego.IS_FEVER.FEVER_OFF && dungeon == lego.EventFlag.EVENT_ON)
        {
            DebugFileLogger.LogError("FeverCheck Off / EventCheck On");
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_both", false, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_event", true, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_fever", false, false);
        }
        else
        {
            DebugFileLogger.LogError("FeverCheck Off / EventCheck Off");
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_both", false, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_event", false, false);
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_adventure/grp_adv_fever", false, false);
            // Returning here skips the shop badge below, so that badge is only updated when the
            // fever or dungeon event is on.
            return;
        }


        if (GameMain.instance.ShopEventFlag == lego.EventFlag.EVENT_ON)
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_shop/dspr_event", true, false);
        }
        else
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_shop/dspr_event", false, false);
        }
    }

    /// <summary>
    /// Always activates the gold-tree button. Its Animation and the eff_get effect are both enabled
    /// only when CheckGoldTreeReward reports a reward to collect.
    /// </summary>
    private void SetGoldTreeBtn()
    {
        UnityEngine.GameObject btnObj = GetObject("lobby/AnchorTop/pnl_Top/btn_gold_tree");
        if (btnObj != null)
        {
            btnObj.SetActive(true);
            bool bCanReceive = GameMain.instance.CheckGoldTreeReward();
            btnObj.GetComponent<UnityEngine.Animation>().enabled = bCanReceive;
            OnOffSet("lobby/AnchorTop/pnl_Top/btn_gold_tree/eff_get", bCanReceive, false);
        }
    }

    public void ActiveReviewPopup()
    {
        OnOffSet("lobby/AnchorCenter/dlg_review", true, false);
    }

    /// <summary>
    /// Stores "reviewpopup" = 1 in PlayerPrefs and clears GameMain's activeReviewPopup before
    /// opening the store page. It then asks LobbyState for the review reward. CompleteReviewReward
    /// shows the confirmation dialog.
    /// </summary>
    public void OnButton_btn_go_review(UnityEngine.GameObject btnobj)
    {
        if (m_State == null)
        {
            DebugFileLogger.LogError("m_State == null");
            return;
        }

        OnOffSet("lobby/AnchorCenter/dlg_review", false, false);
        UnityEngine.PlayerPrefs.SetInt("reviewpopup", 1);
        GameMain.instance.activeReviewPopup = false;

        UnityEngine.Application.OpenURL("market://details?id=com.example.lobbygame");
        m_State.SendReviewReward();
    }

    /// <summary>
    /// Declining resets GameMain's reviewPopupCnt to 0 and writes no PlayerPrefs key, unlike the
    /// accept path.
    /// </summary>
    public void OnButton_btn_review_close(UnityEngine.GameObject btnobj)
    {
        GameMain.instance.reviewPopupCnt = 0;
        GameMain.instance.activeReviewPopup = false;
        OnOffSet("lobby/AnchorCenter/dlg_review", false, false);
    }

    public void CompleteReviewReward()
    {
        OnOffSet("lobby/AnchorCenter/dlg_review_fin", true, false);
    }

    public void OnButton_btn_review_fin(UnityEngine.GameObject btnobj)
    {
        OnOffSet("lobby/AnchorCenter/dlg_review_fin", false, false);
    }

    /// <summary>
    /// Fills all 28 day cells of the attendance dialog, then shows it, starts its countdown if that
    /// is not already running, waits m_AttendanTime and stamps the current day. Any missing widget
    /// or attendance row ends the coroutine before the dialog is shown.
    /// </summary>
    private IEnumerator CheckAttendance(bool skipAnimation = false)
    {
        if (TutorialMgr.instance.NeedForceTutorial())
            yield break;
            
        // A month value of 0 is treated as no usable time, and the dialog is not built.
        int currentMonth = GameTime.GetCurrentmonth();

        if (currentMonth == 0 )
        {
            DebugFileLogger.LogError("currentMonth == " + currentMonth);
            yield break;
        }

        int attendanceCount = 0;

        // Falls back to GameMain's own attendanceCount while the attendance object still reports
        // 0.
        if (GameMain.instance.attendance.attendanceCount == 0)
        {
            attendanceCount = GameMain.instance.attendanceCount;
        }
        else
        {
            attendanceCount = GameMain.instance.attendance.attendanceCount;
        }

        // Days below this bound get an instant stamp. For example, with attendanceCount 5 and
        // skipAnimation true the bound is 6, so days 1 to 5 are stamped at once. With
        // skipAnimation false it is 5, so day 5 is stamped only after the wait below.
        int skipAttendanceCount = attendanceCount;
        if (skipAnimation)
        {
            skipAttendanceCount++;
        }

        // Runs for days 1 to 28. Each day's cell path includes its number, for example grp_day3.
        for (int i = 1; i < 29; i++)
        {
            if (i < skipAttendanceCount)
            {
                OnOffSet(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_get", i.ToString()), true, false);

                UnityEngine.GameObject TweenObj = GetObject(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_get/spr_get", i.ToString()));

                if (TweenObj == null)
                {
                    DebugFileLogger.LogError("TweenObj == null");
                    yield break;
                }

                TweenScale tweenScale = TweenObj.GetComponent<TweenScale>();

                if (tweenScale == null)
                {
                    DebugFileLogger.LogError("tweenScale == null");
                    yield break;
                }

                // Shortening the tween makes stamps of past days appear finished rather than
                // animating in.
                tweenScale.duration = m_disableTweenScale;
            }
            else
            {
                OnOffSet(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_get", i.ToString()), false, false);
            }

            OnOffSet(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_rank", i.ToString()), false, false);
            // Looks up the reward row for this month and day. A missing row aborts the coroutine,
            // so the dialog stays closed.
            var attendanceInfo = GameMain.instance.gameData.attendance_info.FirstOrDefault(x => x.month == currentMonth && ( i == x.attendance_count));
            if (attendanceInfo == null)
            {
                DebugFileLogger.LogError("null == attendanceInfo");
                yield break;
            }

            m_TempIndex = attendanceInfo.gift_amount;
            SetLabel(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/lbl_count", i.ToString()), m_TempIndex.ToString());
            SetSprite(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/icon_item", i.ToString()), GameMain.instance.GetIconName(attendanceInfo),true);

            // Only character and equipment gifts show a rarity rank, read from the matching master
            // or equipment table row.
            if (attendanceInfo.gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER || attendanceInfo.gift_type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT)
            {
                OnOffSet(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_rank", i.ToString()), true, false);

                int rarity = 0;

                if (attendanceInfo.gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER)
                    rarity = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == attendanceInfo.gift_object_id).rarity;
                else
                    rarity = GameMain.instance.gameData.equipment.FirstOrDefault(x => x.equipment_id == attendanceInfo.gift_object_id).rarity;

                GameMain.instance.SetIconRarityRank(rarity, this, string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_rank", i.ToString()));
            }

            // Days 7, 14, 21 and 28 also fill the matching weekly summary label.
            if (i % 7 == 0)
            {
                Set7GiftInfo(i, attendanceInfo);
            }
        }

        // Opened only after all 28 cells are filled, so a partly built dialog is never shown.
        OnOffSet("lobby/AnchorCenter/dlg_daily_gift", true, false);

        // The name check keeps repeated openings from running two countdowns.
        // OnButton_btn_daily_ok stops this countdown.
        if (!CoroutineEx.IsCoroutineEx(this, "SetDlgAttendanceTime"))
            CoroutineEx.StartCoroutineEx(this, "SetDlgAttendanceTime");

        yield return new Ev.WaitForSeccond(m_AttendanTime);

        // Stamps the current day last, with its normal tween. If skipAnimation already stamped
        // that day, it stays on.
        if (attendanceCount > 0)
        {
            OnOffSet(string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_day_grid/grp_day{0}/grp_get", attendanceCount.ToString()), true, false);
        }

        GameMain.instance.PlayEffectSound(EffectName.attendance.ToString(), false);
    }

    /// <summary>
    /// Updates the dialog's countdown to the next midnight of GameTime's date once per second until
    /// the coroutine is stopped. For example, at 21:15:30 the span to midnight is 2:44:30, shown as
    /// "02:44:30". Only the Hours, Minutes and Seconds fields are used, so an exact-midnight
    /// reading (one full day) shows as "00:00:00".
    /// </summary>
    private IEnumerator SetDlgAttendanceTime()
    {
        while (true)
        {
            DateTime today = GameTime.GetCurrentDateTime();
            DateTime tomorrow = today.AddDays(1);
            DateTime tomorrowFixed = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day);
            TimeSpan leftTime = tomorrowFixed - today;

            SetLabel("lobby/AnchorCenter/dlg_daily_gift/grp_time_info/lbl_time",
                string.Format("{0:D2}:{1:D2}:{2:D2}", leftTime.Hours, leftTime.Minutes, leftTime.Seconds));

            yield return new Ev.WaitForSeccond(1f);
        }
    }

    /// <summary>
    /// Sets the "new" badges from the attendance flags. The album button's badge shows if either
    /// album flag is New.
    /// </summary>
    public void NewAttendanceCheck()
    {
        OnOffSet("lobby/AnchorCenter/dlg_album_select/btn_album_ch/dspr_new", GameMain.instance.attendance.NewAlbumCheck == AttendanceNewCheck.New, false);
        OnOffSet("lobby/AnchorCenter/dlg_album_select/btn_album_item/dspr_new", GameMain.instance.attendance.NewItemAlbumCheck == AttendanceNewCheck.New, false);
        OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_album/dspr_new", GameMain.instance.attendance.NewAlbumCheck == AttendanceNewCheck.New || GameMain.instance.attendance.NewItemAlbumCheck == AttendanceNewCheck.New, false);

        if (GameMain.instance.attendance.NewFriendCheck == AttendanceNewCheck.New)
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_friend/dspr_new", true, false);
        }
        else
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_friend/dspr_new", false, false);
        }

        // The quest badge shows when any quest in questMap has the QUEST_COMPLETE status.
        if(GameMain.instance.questMap.Any(x=> x.Value.status == (int)QuestStatus.QUEST_COMPLETE))
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_quest/dspr_new", true, false);
        }
        else
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_quest/dspr_new", false, false);
        }
    }

    /// <summary>
    /// The coupon button is hidden while isReviewServer is set.
    /// </summary>
    private void SetCuponButton()
    {
        OnOffSet("lobby/AnchorTop/pnl_Top/btn_coupon", !GameMain.instance.isReviewServer , false);
    }

    /// <summary>
    /// Shows the potion group only when PotionCount is positive and labels it with an x prefix, for
    /// example "x3" for 3 potions. At 0 the group is hidden and the label is left as it was.
    /// </summary>
    private void SetExpPotionUI()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        OnOffSet("lobby/AnchorCenter/pnl_Center/grp_potion", GameMain.instance.PotionCount > 0, false);
        if (GameMain.instance.PotionCount > 0)
        {
            SetLabel("lobby/AnchorCenter/pnl_Center/grp_potion/lbl_count", string.Format("x{0}", GameMain.instance.PotionCount));
        }
    }

    public void ShowRollingNotice()
    {
    }

    /// <summary>
    /// Consumes GameMain's isKick flag, clearing it before showing the notice, so the notice
    /// appears once per kick.
    /// </summary>
    private void ShowPopUpForKickRaidAboutInk()
    {
        if (GameMain.instance.isKick == true)
        {
            GameMain.instance.isKick = false;
            SetLabel("lobby/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(7110226));
            OnOffSet("lobby/AnchorCenter/dlg_no_btn", true, false);
        }
    }

    /// <summary>
    /// Writes the gift label into the weekly summary for day. The week number fills both
    /// placeholders of the path, so day 14 targets grp_week_2/lbl_weekinfo_2.
    /// </summary>
    private void Set7GiftInfo(int day, lego.ATTENDANCE_INFO attendanceinfo)
    {
        int theNumberOfWeek = GetNumberOfWeek(day);
        if (theNumberOfWeek == -1)
        {
            DebugFileLogger.LogError("-1 == theNumberOfWeek");
        }

        //접근될 GO를 알 수 없기 때문에 Set으로 받아옵니다.
        string path = string.Format("lobby/AnchorCenter/dlg_daily_gift/grp_date/grp_week/grp_week_{0}/lbl_weekinfo_{0}", theNumberOfWeek);
        SetLabel(path, GameMain.instance.GetLabelName(attendanceinfo));
    }

    /// <summary>
    /// Returns day / 7 for multiples of 7 and -1 otherwise. For example, 21 gives 3 and 10 gives
    /// -1.
    /// </summary>
    private int GetNumberOfWeek(int day)
    {
        int differenceBefore7 = day % 7;

        if (differenceBefore7 != 0)
        {
            DebugFileLogger.LogError("day is not 7days");
            return -1;
        }

        int theNumberOfTheWeek = day / 7;

        if (0 > theNumberOfTheWeek && theNumberOfTheWeek > 4)
        {
            DebugFileLogger.LogError("0 > theNumberOfTheWeek && theNumberOfTheWeek > 4");
            return -1;
        }

        return theNumberOfTheWeek;
    }

    /// <summary>
    /// Shows the timed-raid button only when the SPECIAL_RAID lock is off, CheckOpenTimeRaid(-1) is
    /// true, an active raid info exists and its boss is in the character master table. Each failed
    /// check hides the button.
    /// </summary>
    public void SetGUIOpenTimeRaidInfo()
    {
        if (GameMain.instance.controlFlag.Is(LOCK_CONTROL.SPECIAL_RAID))
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_raid_time", false, false);
            return;
        }

        if (GameMain.instance.CheckOpenTimeRaid(-1) == false)
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_raid_time", false, false);
            return;
        }

        if (GameMain.instance.activeOpenTimeRaidInfo == null)
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_raid_time", false, false);
            DebugFileLogger.LogError("null == GameMain.instance.activeOpenTimeRaidInfo");
            return;
        }

        var bossInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == GameMain.instance.activeOpenTimeRaidInfo.boss_id);

        if (bossInfo == null)
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_raid_time", false, false);
            DebugFileLogger.LogError("null == bossInfo");
            return;
        }

        // A null m_State returns without hiding the button, so it keeps its previous visibility.
        if (null == m_State)
        {
            DebugFileLogger.LogError("null == m_state");
            return;
        }

        OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_raid_time", true, false);

        // The boss portrait sprite is "face_" followed by the boss's prefabname.
        SetSprite("lobby/AnchorBottom/pnl_Bottom/btn_raid_time/grp_icon/icon_ch", string.Format("face_{0}", bossInfo.prefabname), true);
        SetLabel("lobby/AnchorBottom/pnl_Bottom/btn_raid_time/lbl_boss_name", bossInfo.character_name_locale);

        // The countdown itself is left to GameMain, which is given this root and the label path to
        // write into.
        GameMain.instance.StartCalculateRemaindRaidOpenTime(this, "lobby/AnchorBottom/pnl_Bottom/btn_raid_time/lbl_time_limit");
    }

    /// <summary>
    /// Checks run in order. Below stage 25 a locked popup is shown. With the SPECIAL_RAID lock on,
    /// the button is hidden. Otherwise the FlowGotoOpenTimeRaid tutorial flow starts.
    /// </summary>
    public void OnButton_btn_raid_time()
    {
        if (GameMain.instance.lastClearStageId < 25)
        {
            string message = GameMain.instance.GetLocaleString(7550019);
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = message }, null);
            return;
        }

        if (GameMain.instance.controlFlag.Is(LOCK_CONTROL.SPECIAL_RAID))
        {
            OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_raid_time", false, false);
            return;
        }

        TutorialMgr.instance.StartTutorial(TutorialNames.FlowGotoOpenTimeRaid.ToString());
    }

    /// <summary>
    /// Writes the luna, fp and silver counts from clientInfo.wallet. fp is shown against a fixed
    /// 1000, for example "350/1000". Ink is updated by GameMain's StartInkUpdate.
    /// </summary>
    public void RefreshWallet()
    {
        SetLabel("lobby/AnchorTop/pnl_Top/grp_goods/grp_luna/lbl_luna_count", GameMain.instance.clientInfo.wallet.luna.ToString());
        SetLabel("lobby/AnchorTop/pnl_Top/grp_goods/grp_fp/lbl_fp_count", GameMain.instance.clientInfo.wallet.fp.ToString() + "/" + 1000);
        SetLabel("lobby/AnchorTop/pnl_Top/grp_goods/grp_silver/lbl_silver_count", GameMain.instance.clientInfo.wallet.silver.ToString());

        GameMain.instance.StartInkUpdate();
    }

    /// <summary>
    /// Previews the next attendance reward on the top-bar button. The day looked up is the count
    /// plus one, so a count of 28 gives 29 and the button is hidden. A month of 0 or a missing
    /// reward row also hides it.
    /// </summary>
    private void SetAttendanceIcon()
    {
        int currentMonth = GameTime.GetCurrentmonth();

        if (currentMonth == 0)
        {
            OnOffSet("lobby/AnchorTop/pnl_Top/btn_daily", false, false);
            return;
        }

        int attendanceCount = 0;

        // Uses the same count fallback as CheckAttendance: GameMain's own attendanceCount while
        // the attendance object reports 0.
        if (GameMain.instance.attendance.attendanceCount == 0)
        {
            attendanceCount = GameMain.instance.attendanceCount + 1;
        }
        else
        {
            attendanceCount = GameMain.instance.attendance.attendanceCount + 1;
        }

        if (attendanceCount > 28)
        {
            OnOffSet("lobby/AnchorTop/pnl_Top/btn_daily", false, false);
            return;
        }

        var attendanceInfo = GameMain.instance.gameData.attendance_info.FirstOrDefault(x => x.month == currentMonth && attendanceCount == x.attendance_count);

        if (attendanceInfo == null)
        {
            OnOffSet("lobby/AnchorTop/pnl_Top/btn_daily", false, false);
            return;
        }

        SetLabel("lobby/AnchorTop/pnl_Top/btn_daily/lbl_count", attendanceInfo.gift_amount.ToString());
        SetSprite("lobby/AnchorTop/pnl_Top/btn_daily/icon_item", GameMain.instance.GetIconName(attendanceInfo), true);

        // Initialize and ReInitialize both reach here, so the name check keeps a single countdown
        // running.
        if (!CoroutineEx.IsCoroutineEx(this, "SetAttendanceTime"))
            CoroutineEx.StartCoroutineEx(this, "SetAttendanceTime");
    }

    /// <summary>
    /// Once per second, shows the time left until the next midnight of GameTime's date and sets the
    /// slider to the fraction of the day remaining. For example, 6 hours left gives 21600 / 86400 =
    /// 0.25.
    /// </summary>
    private IEnumerator SetAttendanceTime()
    {
        UnityEngine.GameObject sliderObject = GetObject("lobby/AnchorTop/pnl_Top/btn_daily/prb_daily_time");
        if (null == sliderObject)
        {
            DebugFileLogger.LogError("null == sliderObject");
            yield break;
        }

        UISlider uiSlider = sliderObject.GetComponent<UISlider>();

        if (null == uiSlider)
        {
            DebugFileLogger.LogError("null == uiSlider");
            yield break;
        }
        while (true)
        {
            DateTime today = GameTime.GetCurrentDateTime();
            DateTime tomorrow = today.AddDays(1);
            DateTime tomorrowFixed = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day);
            TimeSpan leftTime = tomorrowFixed - today;

            SetLabel("lobby/AnchorTop/pnl_Top/btn_daily/lbl_time",
                string.Format("{0:D2}:{1:D2}:{2:D2}", leftTime.Hours, leftTime.Minutes, leftTime.Seconds));

            uiSlider.sliderValue = (float)(leftTime.TotalSeconds / 86400.0);
            yield return new Ev.WaitForSeccond(1f);
        }
    }

    /// <summary>
    /// Sends a QgoldTree request. Unlike MainEventCheck, no completion callback is passed.
    /// </summary>
    public void OnButton_btn_gold_tree(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        lego.QgoldTree _gdlTreeReq = new lego.QgoldTree();
        Client.Send(_gdlTreeReq);
    }

    public void OnButton_btn_goldtree_ok(UnityEngine.GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        HideGoldTree();
    }

    /// <summary>
    /// Ignores indices outside m_GoldTreeItemList. Otherwise it remembers the index so the
    /// single-item GoldTreeRewardReceived knows which entry to replace, then requests that one
    /// reward.
    /// </summary>
    public void GoldTreeGetReward(int index)
    {
        if (index < 0 || index >= GameMain.instance.m_GoldTreeItemList.Count)
            return;

        m_LastGoldTreeItemIndex = index;
        Client.Send(new lego.QgoldTreeReward() { treeitem = GameMain.instance.m_GoldTreeItemList[index] });
    }

    /// <summary>
    /// Stops the tick coroutine and clears the pending index, so a single-item reply arriving later
    /// is ignored. It then refreshes the top-bar gold-tree button.
    /// </summary>
    public void HideGoldTree()
    {
        OnOffSet("lobby/AnchorCenter/dlg_goldtree_reward", false, false);
        CoroutineEx.StopCoroutineEx(this, "GoldTreeUpdate");
        m_LastGoldTreeItemIndex = -1;
        SetGoldTreeBtn();
    }

    /// <summary>
    /// Loads the row template by name and hands it to ShowGoldTree once it is loaded.
    /// </summary>
    public void GetGoldTreeItem(List<lego.TreeItem> goldTreeItemList)
    {
        GUIMgr.instance.LoadItem("itm_goldtree_reward_list", (x) => { ShowGoldTree(goldTreeItemList, x); });
    }

    /// <summary>
    /// Stores the list in GameMain and sets up one row per entry from the loaded template. Rows
    /// beyond the list are hidden, the template is destroyed, the grid is repositioned, and the
    /// tick coroutine restarts before the dialog opens.
    /// </summary>
    public void ShowGoldTree(List<lego.TreeItem> goldTreeItemList, UIRootEx uiRoot)
    {
        if (goldTreeItemList == null)
            return;

        GameMain.instance.m_GoldTreeItemList = goldTreeItemList;

        UnityEngine.GameObject gridObj = GetObject("lobby/AnchorCenter/dlg_goldtree_reward/grp_reward_list/grp_grid");

        // Replaced only when the list is longer, so a shorter list reuses the existing array.
        if (goldTreeItm == null || GameMain.instance.m_GoldTreeItemList.Count > goldTreeItm.Length)
            goldTreeItm = new UIRootEx[GameMain.instance.m_GoldTreeItemList.Count];

        for (int i = 0; i < GameMain.instance.m_GoldTreeItemList.Count; i++)
        {
            UIRootEx uiListItemRoot = null;

            // Row i of the grid comes from GameMain's GetItemUiRoot, which is given the template
            // and grid. A null result skips the row.
            if ((uiListItemRoot = GameMain.instance.GetItemUiRoot(uiRoot, gridObj, i)) == null)
            {
                DebugFileLogger.LogError("uiListItemRoot == null");
                continue;
            }

            // Row paths use a one-based suffix, so index 0 maps to itm_goldtree_reward_list$1.
            string path = string.Format("lobby/AnchorCenter/dlg_goldtree_reward/grp_reward_list/grp_grid/itm_goldtree_reward_list${0}", (i + 1));
            var goldtreeInfo = GameMain.instance.gameData.gold_tree.Where(x => x.gold_tree_id == GameMain.instance.m_GoldTreeItemList[i].gold_tree_id).FirstOrDefault();
            // A row with no gold_tree table entry is hidden and not stored in goldTreeItm, so
            // GoldTreeUpdate skips it.
            if (i >= GameMain.instance.m_GoldTreeItemList.Count || goldtreeInfo == null)
            {
                OnOffSet(path, false, false);
                continue;
            }

            GoldTreeRewardSetting(uiListItemRoot, goldtreeInfo, path);
            goldTreeItm[i] = uiListItemRoot;

            var goldTreeRewardItm = uiListItemRoot as ITEMitm_goldtree_reward_list;
            if (goldTreeRewardItm == null)
            {
                DebugFileLogger.LogError("goldTreeRewardItm == null");
                continue;
            }

            // Each row keeps its list index.
            goldTreeRewardItm.index = i;
        }

        // Hides grid children left over from an earlier, longer list.
        for (int count = GameMain.instance.m_GoldTreeItemList.Count; count < gridObj.transform.childCount; count++)
        {
            gridObj.transform.GetChild(count).gameObject.SetActive(false);
        }

        // The template is destroyed only after all rows have been prepared from it.
        UnityEngine.Object.DestroyImmediate(uiRoot.gameObject);

        UIGrid uiGrid = gridObj.GetComponent<UIGrid>();

        if (uiGrid == null)
        {
            DebugFileLogger.LogError("uiGrid == null");
            return;
        }

        uiGrid.repositionNow = true;
        UIDraggablePanelResetPosition(uiGrid);

        // Stopped and restarted, so exactly one tick loop runs and its first pass uses the new
        // list at once.
        if (CoroutineEx.IsCoroutineEx(this, "GoldTreeUpdate"))
        {
            CoroutineEx.StopCoroutineEx(this, "GoldTreeUpdate");
        }

        CoroutineEx.StartCoroutineEx(this, "GoldTreeUpdate");
        OnOffSet("lobby/AnchorCenter/dlg_goldtree_reward", true, false);
    }

    /// <summary>
    /// Three display cases. A positive item id with a character or equipment type shows the icon
    /// with a rarity rank. Any other positive item id is looked up as a character and shown as a
    /// scroll with its portrait. A zero or negative id shows only the plain icon. All cases then
    /// set the reward label and switch the row on.
    /// </summary>
    private void GoldTreeRewardSetting(UIRootEx uiListItemRoot, lego.GOLD_TREE goldTreeInfo, string itemPath)
    {
        if (goldTreeInfo.gold_tree_item_id > 0)
        {
            if (goldTreeInfo.gold_tree_item_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER ||
                goldTreeInfo.gold_tree_item_type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT)
            {
                OnOffSet(itemPath + "/grp_rank", true, false);
                int rarity = 0;
                if (goldTreeInfo.gold_tree_item_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER)
                    rarity = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == goldTreeInfo.gold_tree_item_id).rarity;
                else
                    rarity = GameMain.instance.gameData.equipment.FirstOrDefault(x => x.equipment_id == goldTreeInfo.gold_tree_item_id).rarity;

                GameMain.instance.SetIconRarityRank(rarity, uiListItemRoot, itemPath + "/grp_rank");

                uiListItemRoot.OnOffSet(string.Format("{0}/icon_item", itemPath), true, false);
                uiListItemRoot.SetSprite(string.Format("{0}/icon_item", itemPath), goldTreeInfo.gold_tree_icon_type, true);
            }
            else
            {
                var charMaster =  GameMain.instance.gameData.character_master.Where(x => x.character_id == goldTreeInfo.gold_tree_item_id).FirstOrDefault();
                if(charMaster == null)
                {
                    DebugFileLogger.LogError("characterMaster == null");
                    return;
                }   
                // Rarities at or above Rarity.GOLD get the rarity appended: a character with
                // rarity r gives icon_scroll_ch_r, a lower one plain icon_scroll_ch.
                string scrollname = string.Format("icon_scroll_ch{0}", charMaster.rarity >= (int)Rarity.GOLD ? string.Format("_{0}", charMaster.rarity) : string.Empty);
                uiListItemRoot.SetSprite(string.Format("{0}/grp_scroll_ch/spr_bg_scroll", itemPath), scrollname, true);
                // Falls back to the generic scroll icon when the character has no prefabname.
                uiListItemRoot.SetSprite(string.Format("{0}/grp_scroll_ch/icon_ch", itemPath), string.IsNullOrEmpty(charMaster.prefabname) ? "icon_scroll_ch" : string.Format("face_{0}", charMaster.prefabname), true);
                uiListItemRoot.OnOffSet(string.Format("{0}/icon_item", itemPath), false, false);
                uiListItemRoot.OnOffSet(string.Format("{0}/grp_scroll_ch", itemPath), true, false);
            }
        }
        else
        {
            uiListItemRoot.SetSprite(string.Format("{0}/icon_item", itemPath), goldTreeInfo.gold_tree_icon_type, true);
            uiListItemRoot.OnOffSet(string.Format("{0}/grp_scroll_ch", itemPath), false, false);
            uiListItemRoot.OnOffSet(string.Format("{0}/icon_item", itemPath), true, false);
        }

        uiListItemRoot.SetLabel(string.Format("{0}/lbl_reward", itemPath), goldTreeInfo.gold_tree_locale);
        uiListItemRoot.OnOffSet(itemPath, true, false);
    }

    /// <summary>
    /// Replaces each list entry whose gold_tree_id matches an entry of the reply. Only the first
    /// match is replaced, and reply entries with no match are ignored. It then shows the notice and
    /// restarts the tick loop so the rows reflect the new values at once.
    /// </summary>
    public void GoldTreeRewardReceived(List<lego.TreeItem> treeitem)
    {
        for (int i = 0; i < treeitem.Count; i++)
        {
            for (int j = 0; j < GameMain.instance.m_GoldTreeItemList.Count; j++)
            {
                if (GameMain.instance.m_GoldTreeItemList[j].gold_tree_id == treeitem[i].gold_tree_id)
                {
                    GameMain.instance.m_GoldTreeItemList[j] = treeitem[i];
                    break;
                }
            }
        }

        SetLabel("lobby/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(7020013));
        OnOffSet("lobby/AnchorCenter/dlg_no_btn", true, false);

        if(CoroutineEx.IsCoroutineEx(this, "GoldTreeUpdate"))
        {
            CoroutineEx.StopCoroutineEx(this, "GoldTreeUpdate");
        }

        CoroutineEx.StartCoroutineEx(this, "GoldTreeUpdate");
    }

    /// <summary>
    /// Applies a single-reward reply to the index GoldTreeGetReward remembered. With no pending
    /// index (-1) the reply is dropped.
    /// </summary>
    public void GoldTreeRewardReceived(lego.TreeItem treeitem)
    {
        if (m_LastGoldTreeItemIndex == -1)
            return;

        var goldTreeInfo = GameMain.instance.gameData.gold_tree.Where(x => x.gold_tree_id == treeitem.gold_tree_id).FirstOrDefault();
        // The notice only shows when the reply's gold_tree_id is in the table, but the entry is
        // replaced in both cases.
        if (goldTreeInfo != null)
        {
            SetLabel("lobby/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(7020013));
            OnOffSet("lobby/AnchorCenter/dlg_no_btn", true, false);
        }
        GameMain.instance.m_GoldTreeItemList[m_LastGoldTreeItemIndex] = treeitem;
        m_LastGoldTreeItemIndex = -1;

        if(CoroutineEx.IsCoroutineEx(this, "GoldTreeUpdate"))
        {
            CoroutineEx.StopCoroutineEx(this, "GoldTreeUpdate");
        }
        CoroutineEx.StartCoroutineEx(this, "GoldTreeUpdate");
    }

    /// <summary>
    /// Every 5 seconds, adds the replenishment earned since each entry's last update and shows
    /// either a collect button or a countdown with a progress gauge. It then toggles the
    /// collect-all button. secs_per_tick is a divisor here, so each entry needs a nonzero value.
    /// </summary>
    private IEnumerator GoldTreeUpdate()
    {
        while(true)
        {
            // 전체 보상 받기 버튼.
            bool isAllGetButton = false;
            for(int i = 0; i < GameMain.instance.m_GoldTreeItemList.Count; i++)
            {
                if(goldTreeItm == null || goldTreeItm[i] == null)
                    continue;

                string itemPath = string.Format("lobby/AnchorCenter/dlg_goldtree_reward/grp_reward_list/grp_grid/itm_goldtree_reward_list${0}", (i + 1));

                // Whole ticks since the last update. For example, with last_update_time 1000, a
                // current time of 1250 and secs_per_tick 100, that is 2 ticks.
                int reserveCnt = (GameTime.GetCurrntUTCTime() - (int)GameMain.instance.m_GoldTreeItemList[i].last_update_time) / GameMain.instance.m_GoldTreeItemList[i].secs_per_tick;
                if(reserveCnt > 0)
                {
                    // Adds ticks times replenish_amount, clamped to between 0 and max_item.
                    GameMain.instance.m_GoldTreeItemList[i].last_update_value = UnityEngine.Mathf.Clamp(GameMain.instance.m_GoldTreeItemList[i].last_update_value
                        + reserveCnt * GameMain.instance.m_GoldTreeItemList[i].replenish_amount, 0, GameMain.instance.m_GoldTreeItemList[i].max_item);
                    // The timestamp jumps to now, so the part of a tick left over (50 seconds in
                    // the example) is not carried forward.
                    GameMain.instance.m_GoldTreeItemList[i].last_update_time = (long)GameTime.GetCurrntUTCTime();
                }

                bool canReceived = false;
                if(GameMain.instance.m_GoldTreeItemList[i].last_update_value > 0)
                {
                    goldTreeItm[i].OnOffSet(string.Format("{0}/grp_reward_no", itemPath), false, false);
                    goldTreeItm[i].OnOffSet(string.Format("{0}/btn_reward_get", itemPath), true, false);
                    goldTreeItm[i].GetObject(string.Format("{0}/btn_reward_get", itemPath)).GetComponent<UnityEngine.BoxCollider>().enabled = true;
                    goldTreeItm[i].GetObject(string.Format("{0}/prb_time_gauge", itemPath)).GetComponent<UISlider>().sliderValue = 1.0f;
                    goldTreeItm[i].SetLabel(string.Format("{0}/lbl_limit_reward", itemPath), GameMain.instance.GetLocaleString(7220004));
                    canReceived = true;
                    isAllGetButton = true;
                }
                else
                {
                    goldTreeItm[i].OnOffSet(string.Format("{0}/grp_reward_no", itemPath), true, false);
                    goldTreeItm[i].OnOffSet(string.Format("{0}/btn_reward_get", itemPath), false, false);
                    goldTreeItm[i].GetObject(string.Format("{0}/btn_reward_get", itemPath)).GetComponent<UnityEngine.BoxCollider>().enabled = false;
                    // Seconds until the next tick. With secs_per_tick 3600 and 1000 seconds
                    // elapsed this gives 3600 - 1000 - 1 = 2599, shown as 0 hours 43 minutes, with
                    // the gauge at 1 - 2599/3600 ≈ 0.28.
                    int leftTime = GameMain.instance.m_GoldTreeItemList[i].secs_per_tick 
                        - (GameTime.GetCurrntUTCTime() - (int)GameMain.instance.m_GoldTreeItemList[i].last_update_time) % GameMain.instance.m_GoldTreeItemList[i].secs_per_tick - 1;

                    string leftHour = (leftTime/3600).ToString();
                    string leftMinute = (leftTime/60%60).ToString();
                    goldTreeItm[i].SetLabel(string.Format("{0}/lbl_limit_reward", itemPath), string.Format(GameMain.instance.GetLocaleString(7220002), leftHour, leftMinute));
                    goldTreeItm[i].GetObject(string.Format("{0}/prb_time_gauge", itemPath)).GetComponent<UISlider>().sliderValue = 
                        1.0f - leftTime/(float)GameMain.instance.m_GoldTreeItemList[i].secs_per_tick;
                }

                // The Animation flag is written only when it differs, so a running animation is
                // not reset every pass.
                if(goldTreeItm[i].GetObject(string.Format("{0}/btn_reward_get", itemPath)).GetComponent<UnityEngine.Animation>().enabled != canReceived)
                {
                    goldTreeItm[i].GetObject(string.Format("{0}/btn_reward_get", itemPath)).GetComponent<UnityEngine.Animation>().enabled = canReceived;
                }

                var goldTreeRewardItm = goldTreeItm[i] as ITEMitm_goldtree_reward_list;
                if (goldTreeRewardItm == null)
                {
                    DebugFileLogger.LogError("goldTreeItm == null");
                    continue;
                }

                // OnButton_btn_reward_all reads this flag, so it is at most one 5-second pass old.
                goldTreeRewardItm.bCanReceive = canReceived;
            }

            // Exactly one of the collect-all button and its grp_reward_all alternative shows. The
            // button appears when any row has something to collect.
            GetObject("lobby/AnchorCenter/dlg_goldtree_reward/btn_reward_all").SetActive(isAllGetButton);
            GetObject("lobby/AnchorCenter/dlg_goldtree_reward/grp_reward_all").SetActive(!isAllGetButton);
            yield return new Ev.WaitForSeccond(5f);
        }
    }

    /// <summary>
    /// Plays the "fever_time" loading effect through a GameMain coroutine only when feverInfo
    /// exists and firestAttendance is still set. Callers must clear firestAttendance only after
    /// calling this.
    /// </summary>
    private void FeverModeCheck()
    {
        if (GameMain.instance.feverInfo == null)
            return;

        if (!GameMain.instance.firestAttendance)
            return;

        CoroutineEx.StartCoroutineEx(GameMain.instance, "LoadingEffect", new object[] { "fever_time" });
    }

    /// <summary>
    /// Shows the success badge when any party has suppressStatus 1 and its suppressEndTime is at or
    /// before the current UTC time.
    /// </summary>
    public void SuppressCompleteFlag()
    {
        OnOffSet("lobby/AnchorBottom/pnl_Bottom/btn_subjugate/grp_subjugate_success", null != GameMain.instance.partyInfos.Where(x => (x.suppressStatus == 1 && x.suppressEndTime - GameTime.GetCurrntUTCTime() <= 0)).FirstOrDefault(), false);
    }
	
	
    /// <summary>
    /// Maps the quest type to a top-bar slot: tutorial 1, daily 2, weekly 3. ACHIEVE changes
    /// nothing. A null quest, or one whose quest_info row is missing, hides the slot.
    /// </summary>
    public void SettingQuestInfo(QuestInfoTypes questType, lego.Quest quest)
    {
        if (quest == null)
        {
            DefaultSettingGUIForQuest(questType);
            return;
        }

        lego.QUEST_INFO questInfo = GameMain.instance.gameData.quest_info.FirstOrDefault(x => x.quest_id == quest.quest_id);
        switch (questType)
        {
            case QuestInfoTypes.DAILY:
                SettingGUIForQuest(2, questInfo, quest.status == (int)QuestStatus.QUEST_COMPLETE);
                break;
            case QuestInfoTypes.WEEKLY:
                SettingGUIForQuest(3, questInfo, quest.status == (int)QuestStatus.QUEST_COMPLETE);
                break;
            case QuestInfoTypes.ACHIEVE:
                break;
            case QuestInfoTypes.TUTORIAL:
                SettingGUIForQuest(1, questInfo, quest.status == (int)QuestStatus.QUEST_COMPLETE);
                break;
        }
    }

    /// <summary>
    /// Fills the btn_achievement slot for index with the type caption, localized title, first icon
    /// key and clear effect. Without questInfo the slot is hidden.
    /// </summary>
    private void SettingGUIForQuest(int index, lego.QUEST_INFO questInfo = null, bool isClear = false)
    {
        if (index <= 0)
        {
            DebugFileLogger.LogError("index <= 0");
            return;
        }

        string questType = string.Empty;
        if(index == 1)
            questType = GameMain.instance.GetLocaleString(7060019); // 튜토리얼
        else if(index == 2)
            questType = GameMain.instance.GetLocaleString(7060021); // 일일
        else if(index == 3)
            questType = GameMain.instance.GetLocaleString(7060020); // 주간

        // The index picks the slot, for example 2 gives btn_achievement2.
        string questPath = string.Format("lobby/AnchorTop/pnl_Top/btn_achievement{0}", index);
        if (questInfo == null)
        {
            OnOffSet(questPath, false, false);
            return;
        }

        OnOffSet(questPath, true, false);

        SetLabel(string.Format("{0}/lbl_entry_quest", questPath), questType);

        UnityEngine.GameObject achieveQuestObj = null;

        if (questInfo != null)
        {
            achieveQuestObj = GetObject(string.Format("{0}/lbl_achievement_title", questPath));

            if (achieveQuestObj == null)
            {
                DebugFileLogger.LogError("achieveQuestObj == null");
                return;
            }

            UnityEngine.GameObject titleObejct = GetObject(string.Format("{0}/lbl_achievement_title", questPath));
            if (null == titleObejct)
            {
                DebugFileLogger.LogError("null == titleObejct");
                return;
            }

            UILabel titleLabel = titleObejct.GetComponent<UILabel>();
            if (null == titleLabel)
            {
                DebugFileLogger.LogError("null == titleLabel");
                return;
            }

            GameMain.instance.ConventerString(titleLabel, GameMain.instance.getLocaleToId(questInfo.quest_locale));

            // The icon is the first key enumerated from GetIconInfo's dictionary, so that
            // dictionary must hold at least one entry.
            Dictionary<string, string> questIconInfo = GameMain.instance.GetIconInfo(questInfo);
            List<string> keyIndexInfo = new List<string>(questIconInfo.Keys);

            SetSprite(string.Format("{0}/icon_item", questPath), keyIndexInfo[0], true);
            OnOffSet(string.Format("{0}/grp_clear_eff", questPath), isClear, false);
        }
        else
        {
            achieveQuestObj = GetObject(string.Format("{0}/lbl_achievement_title", questPath));

            if (achieveQuestObj == null)
            {
                DebugFileLogger.LogError("achieveQuestObj == null");
                return;
            }

            GameMain.instance.ConventerString(GetObject(string.Format("{0}/lbl_achievement_title", questPath)).GetComponent<UILabel>(), GameMain.instance.GetLocaleString(7060022));
            OnOffSet(string.Format("{0}/icon_item", questPath), false, false);
            OnOffSet(string.Format("{0}/grp_clear_eff", questPath), false, false);
        }
    }

    /// <summary>
    /// Hides the slot for the quest type by passing no quest info. ACHIEVE is left unchanged, as in
    /// SettingQuestInfo.
    /// </summary>
    private void DefaultSettingGUIForQuest(QuestInfoTypes questType)
    {
        switch (questType)
        {
            case QuestInfoTypes.DAILY:
                SettingGUIForQuest(2, null, false);
                break;
            case QuestInfoTypes.WEEKLY:
                SettingGUIForQuest(3, null, false);
                break;
            case QuestInfoTypes.ACHIEVE:
                break;
            case QuestInfoTypes.TUTORIAL:
                SettingGUIForQuest(1, null, false);
                break;
        }
    }
	
    /// <summary>
    /// All three quest slots open the same Quest state.
    /// </summary>
    public void OnButton_btn_achievement1()
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Quest, true);
    }

    public void OnButton_btn_achievement2()
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Quest, true);
    }

    public void OnButton_btn_achievement3()
    {
        if (!canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Quest, true);
    }

    
    /// <summary>
    /// Opens the COUPON web view. The btn_cupon handler launches a URL instead.
    /// </summary>
    public void OnButton_btn_coupon(UnityEngine.GameObject btnObject)
    {
        WebViewPrefabMgr.instance.OnOffWebViewPrefab(WebViewType.COUPON, true);
    }

    /// <summary>
    /// Collects every row whose last GoldTreeUpdate pass marked it collectable and sends them as
    /// one QgoldTreeReward. The loop is bounded by both goldTreeItm and m_GoldTreeItemList, because
    /// the array can outlast a shorter list. The request is sent even when no row qualifies.
    /// </summary>
    public void OnButton_btn_reward_all(UnityEngine.GameObject btnobject)
    {
        lego.QgoldTreeReward reward = new lego.QgoldTreeReward();
        if(goldTreeItm == null)
        {
            DebugFileLogger.LogError("goldTreeItm == null");
            return;
        }

        for(int i = 0; i < goldTreeItm.Length && i < GameMain.instance.m_GoldTreeItemList.Count; i++)
        {
            if (goldTreeItm[i] == null)
                continue;

            ITEMitm_goldtree_reward_list goldTreeRewardItm = goldTreeItm[i] as ITEMitm_goldtree_reward_list;
            if(goldTreeRewardItm == null)
            {
                DebugFileLogger.LogError("This item is not ITEMitm_goldtree_reward_list");
                continue;
            }

            if(goldTreeRewardItm.bCanReceive == true)
            {
                reward.treeitems.Add(GameMain.instance.m_GoldTreeItemList[i]);
            }
        }

        Client.Send(reward);
    }
}
