/*
 * Runs the raid waiting-room screen. It reads the roster and flags kept on GameMain.instance,
 * draws up to five user slots, chooses which start or ready button group is visible, and turns
 * button, checkbox and chat events into packets sent through Client. Initialize and ReInitialize
 * cache the current RaidReadyState from GameStateMgr, then rebuild users, chat wiring and boss
 * info in that order, and many handlers depend on that cached state. The enchant checkboxes write
 * GameMain.instance.enchantOnOff, which the three send methods later walk to price enchant and
 * bless wallets. RaidReadyState builds the friend invite and boss lists into grids found here, and
 * this class waits on its CreateFriendItem flag before showing page arrows.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using lego;
using Ev;

/// <summary>
/// Almost every OnButton handler returns at once when canAcceptEvent from UIRootEx is false. The
/// page-arrow buttons and the checkbox handlers do not make that check.
/// </summary>
public class GUIraid_ready : UIRootEx
{
    /// <summary>
    /// Cached with an as-cast, so it is null whenever the active game state is not a
    /// RaidReadyState. It is refreshed on both Initialize and ReInitialize.
    /// </summary>
    private RaidReadyState m_RaidReadyState;
    /// <summary>
    /// Scratch references to the checkmark and check icon of the enchant checkbox last toggled.
    /// Each checkbox handler fetches them again before use, so nothing carries over between calls.
    /// </summary>
    private GameObject m_TempCheckMark;
    private GameObject m_TempCheckIcon;

    /// <summary>
    /// Chat input found by SetChatOption. It stays null if that lookup fails, and OnChat then
    /// returns early.
    /// </summary>
    private UIInput m_UIInput;
    /// <summary>
    /// Used by OnChat. BlockFilter rejects a whole message, and ReplaceFilter rewrites text that is
    /// let through.
    /// </summary>
    private ISlangFilter IChinaSlangFilter = new ChinaSlangFilter() as ISlangFilter;

    /// <summary>
    /// Position in GameMain.instance.raidUsers of the user picked in the slot dialog, not the slot
    /// number. -1 means nobody has been picked yet.
    /// </summary>
    private int m_SelectUserIndex = -1;

    /// <summary>
    /// The state must be cached before RaidUsersSetting runs, because SetStartButton uses it to
    /// start or stop the force-out wait coroutines.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        this.m_RaidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
        this.RaidUsersSetting();
        this.SetChatOption();
        this.SetRaidBossInfo();
    }

    /// <summary>
    /// Same rebuild as Initialize, with ThrowbackGUI run first. This clears dialogs and enchant
    /// locks left from the previous visit before the roster is redrawn.
    /// </summary>
    public override void ReInitialize()
    {
        base.ReInitialize();
        this.m_RaidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
        ThrowbackGUI();
        this.RaidUsersSetting();
        this.SetChatOption();
        this.SetRaidBossInfo();
    }

    /// <summary>
    /// Puts the overlays back to their closed defaults: hide button on, expose button off, and the
    /// no-button, boss-select, one-button and user dialogs closed. It also makes the enchant
    /// checkboxes clickable again.
    /// </summary>
    private void ThrowbackGUI()
    {
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_hide/btn_hide", true);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_expose/btn_expose", false);
        OnOffSet("raid_ready/AnchorCenter/dlg_no_btn", false);
        OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn", false);
        OnOffSet("raid_ready/AnchorCenter/dlg_one_btn", false);
        OnOffSet("raid_ready/AnchorCenter/dlg_user_btn", false);
        LockEnchant(false);
    }

    /// <summary>
    /// Coroutine that finishes as soon as m_RaidReadyState is non-null. It does not assign the
    /// field itself.
    /// </summary>
    private IEnumerator WaitForGameState()
    {
        yield return new WaitForCondition(()=>
			{
                return this.m_RaidReadyState != null;
			});
    }

    /// <summary>
    /// Opens GameMain's chatting dialog. The in-room chat line is handled separately through
    /// OnChat.
    /// </summary>
    public void OnButton_btn_chat( GameObject btnobject )
    {
		if( !this.canAcceptEvent )
		    return;

        GameMain.instance.ShowChattingDialog();
    }

    public void OnButton_btn_setting( GameObject btnobject )
    {
		if( !this.canAcceptEvent ) 
            return;

        GameMain.instance.ShowOptionDialog();
    }

    /// <summary>
    /// The three currency add buttons differ only in the GoShopState value they store in
    /// GameMain.instance.shopState before going through Shop.
    /// </summary>
    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (!this.canAcceptEvent)
            return;

        GameMain.instance.shopState = GoShopState.INK;

        Shop();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (!this.canAcceptEvent)
            return;

        GameMain.instance.shopState = GoShopState.LUNA;

        Shop();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (!this.canAcceptEvent)
            return;

        GameMain.instance.shopState = GoShopState.SILVER;

        Shop();
    }

    /// <summary>
    /// Leaves the room for the Shop state, with true as the second SetState argument. A user who
    /// has already readied stays in the room. A missing GameStateMgr is only logged.
    /// </summary>
    public void Shop()
    {
        if (!this.canAcceptEvent)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (GameMain.instance.isReadyRaid)
        {
            return;
        }

        DebugFileLogger.Log("Raid GUIraid_ready.OnButton_btn_back Start");


        // A master always passes this test. For anyone else it is the negation of isReadyRaid.
        bool isReadyRaid = GameMain.instance.isMaster ? true : !GameMain.instance.isReadyRaid;
        if (!isReadyRaid)
        {
            return;
        }


        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }

    /// <summary>
    /// Ignored while this user is readied. Otherwise it only closes the boss selection dialog.
    /// </summary>
    public void OnButton_btn_boss_ok( GameObject btnobject )
    {
		if( !this.canAcceptEvent )
			return;

        if (GameMain.instance.isReadyRaid)
        {
            return;
        }
        OffBossSelectWindow();
    }

    /// <summary>
    /// Leaves the room and goes back one state. The ready-cancel wait is stopped and pinging ends.
    /// QRaidOut is sent before EndTCP, so it goes out on the still-open connection.
    /// </summary>
    public void OnButton_btn_back( GameObject btnobject )
    {
		if( !this.canAcceptEvent )
			return;

        if (CoroutineEx.IsCoroutineEx(this, "WaitForCanReadyCancel"))
        {
            CoroutineEx.StopCoroutineEx(this, "WaitForCanReadyCancel");
        }

        Client.StopPing();

        QRaidOut packet = new QRaidOut();
        Client.SendTCP(packet);
        Client.EndTCP();
        GameStateMgr.instance.PrevState();
    }

    /// <summary>
    /// Both help-friend buttons lead to the same StartRaid path. Which packet is sent depends on
    /// gameSubType, not on which button was pressed.
    /// </summary>
    public void OnButton_btn_raid_help_friend_with(GameObject btnobj)
    {
        if (!this.canAcceptEvent)
            return;

        StartRaid();
    }

    public void OnButton_btn_raid_help_friend_alone(GameObject btnobj)
    {
        if (!this.canAcceptEvent)
            return;

        StartRaid();
    }

    /// <summary>
    /// Same exit sequence as OnButton_btn_back, but it lands in the lobby instead of the previous
    /// state.
    /// </summary>
    public void OnButton_btn_lobby(GameObject btnobject)
    {
		if( !this.canAcceptEvent ) 
			return;

        if (CoroutineEx.IsCoroutineEx(this, "WaitForCanReadyCancel"))
        {
            CoroutineEx.StopCoroutineEx(this, "WaitForCanReadyCancel");
        }

        Client.StopPing();

        QRaidOut packet = new QRaidOut();
        Client.SendTCP(packet);
        Client.EndTCP();
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    /// <summary>
    /// Swaps the boss panel for the invite panel, then asks RaidReadyState to load invite data. The
    /// panel swap happens even when m_RaidReadyState is null; in that case loading is skipped with
    /// an error log.
    /// </summary>
    public void OnButton_btn_invite_friend(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        UIGrid uigrid = GetGrid("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/grp_friend_invite_list/grp_friend_invite_list_grid");
        if (null == uigrid)
        {
            DebugFileLogger.LogError("null == uigrid");
            return;
        }

        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss", false);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite", true);

        if (null == this.m_RaidReadyState)
        {
            DebugFileLogger.LogError("null == m_RaidReadyState");
            return;
        }
        this.m_RaidReadyState.LoadInviteFriendInfo();
    }
    /// <summary>
    /// Forces the game-friend tab on. Unchecking it first means the final assignment is always a
    /// change from false to true, never a reassignment of a value it already holds.
    /// </summary>
    public void SetInviteFriend()
    {
        if (transform.FindChild("AnchorCenter/pnl_Center/grp_friend_invite/grp_radio_tap_btn/chb_game_f").GetComponent<UICheckbox>().isChecked)
        {
            transform.FindChild("AnchorCenter/pnl_Center/grp_friend_invite/grp_radio_tap_btn/chb_game_f").GetComponent<UICheckbox>().isChecked = false;
        }
        transform.FindChild("AnchorCenter/pnl_Center/grp_friend_invite/grp_radio_tap_btn/chb_game_f").GetComponent<UICheckbox>().isChecked = true;
    }
    /// <summary>
    /// A false value is only logged, so only the tab being switched on starts a load. The load
    /// always begins from a fresh first page of that sort.
    /// </summary>
    public void OnCheckBox_chb_game_f(bool check)
    {
        DebugFileLogger.LogWarning(check.ToString());
        if (check)
        {
            CoroutineEx.StartCoroutineEx(this, "CreateFriendInviteItem", new object[] { Friend_Sort.GameFriend, Friend_Page.Reset });
        }
    }

    public void OnCheckBox_chb_kakao_f(bool check)
    {
        DebugFileLogger.LogWarning(check.ToString());
        if (check)
        {
            CoroutineEx.StartCoroutineEx(this, "CreateFriendInviteItem", new object[] { Friend_Sort.kakaoFriend, Friend_Page.Reset });
        }
    }

    public void OnCheckBox_chb_raid(bool check)
    {
        DebugFileLogger.LogWarning(check.ToString());
        if (check)
        {
            CoroutineEx.StartCoroutineEx(this, "CreateFriendInviteItem", new object[] { Friend_Sort.RaidFriend, Friend_Page.Reset });
        }
    }

    /// <summary>
    /// The arrows pass Friend_Sort.Default because CreateFriendInviteItem uses the sort only on
    /// Reset. Next and Prev go through LoadFriendInvitePage, which receives no sort type.
    /// </summary>
    public void OnButton_btn_right(GameObject btnobject)
    {
        CoroutineEx.StartCoroutineEx(this, "CreateFriendInviteItem", new object[] { Friend_Sort.Default, Friend_Page.Next });
    }

    public void OnButton_btn_left(GameObject btnobject)
    {
        CoroutineEx.StartCoroutineEx(this, "CreateFriendInviteItem", new object[] { Friend_Sort.Default, Friend_Page.Prev });
    }

    /// <summary>
    /// Loads a page of invitable friends and hides the page arrows until it is done.
    /// CreateFriendItem is cleared first so the wait below cannot be satisfied by an earlier load.
    /// Reset starts a full load for the given sort into the grid; Next and Prev call
    /// LoadFriendInvitePage with true or false. If the flag never returns to true, the arrows stay
    /// hidden.
    /// </summary>
    private IEnumerator CreateFriendInviteItem(Friend_Sort Type, Friend_Page Page)
    {
        m_RaidReadyState.CreateFriendItem = false;
        PageOnOff(false);

        UIGrid uigrid = GetGrid("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/grp_friend_invite_list/grp_friend_invite_list_grid");
        if (Page == Friend_Page.Reset)
        {
            CoroutineEx.StartCoroutineEx(m_RaidReadyState, "LoadFriendInviteItem", new object[] { uigrid, Type });
        }
        else if (Page == Friend_Page.Next)
        {
            m_RaidReadyState.LoadFriendInvitePage(true);
        }
        else
        {
            m_RaidReadyState.LoadFriendInvitePage(false);
        }

        // Polls until RaidReadyState reports completion. The local true only names the value being
        // compared.
        yield return new WaitForCondition(() =>
        {
            bool CreateFriendItem = true;
            return m_RaidReadyState.CreateFriendItem == CreateFriendItem;
        });
        PageOnOff(true);
    }

    /// <summary>
    /// With true, each arrow is shown only if RaidReadyState reports a next or previous page. With
    /// false, both arrows are hidden.
    /// </summary>
    private void PageOnOff(bool Onoff)
    {
        if (Onoff)
        {
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/btn_right", m_RaidReadyState.PageNextCheck());
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/btn_left", m_RaidReadyState.PagePrevCheck());
        }
        else
        {
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/btn_right", Onoff);
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/btn_left", Onoff);
        }
    }

    public void OnButton_btn_friend_invite_close(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        UIGrid uigrid = GetGrid("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/grp_friend_invite_list/grp_friend_invite_list_grid");
        if (null == uigrid)
        {
            DebugFileLogger.LogError("null == uigrid");
            return;
        }

        // Children are destroyed from the last index down. DestroyImmediate removes a child at
        // once, which would shift the indices of later children in a forward loop.
        for (int a = uigrid.transform.childCount - 1; a >= 0; a--)
        {
            Object.DestroyImmediate(uigrid.transform.GetChild(a).gameObject);
        }


        // Closing the invite panel brings the boss panel back in its place.
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite", false);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss", true);
    }

    /// <summary>
    /// Requests the solo-raid support list. The completion callback only logs; the dialog is filled
    /// by CompleteGetSoloRaidFriendList.
    /// </summary>
    private void SendSoloRaidFriendList()
    {
        QSoloRaidFriendList packet = new QSoloRaidFriendList();
        Client.Send(packet, OnCompleteSendSoloRaidFriendList);
    }

    private void OnCompleteSendSoloRaidFriendList()
    {
        DebugFileLogger.Log("OnCompleteSendSoloRaidFriendList");
    }

    /// <summary>
    /// Opens the help-friend dialog and fills it from GameMain.instance.soloPartyInfos, which must
    /// already hold the received list.
    /// </summary>
    public void CompleteGetSoloRaidFriendList()
    {
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend", true);
        SoloFriendListSort();
    }

    /// <summary>
    /// Orders candidates by supportEndTime ascending, then by the summed levels of lcharacter,
    /// p1character and p2character descending, with a missing character counting 0. Example: with
    /// equal end times, levels 10+20+0=30 and 15+15+5=35 put the 35 entry first.
    /// </summary>
    private void SoloFriendListSort()
    {
        GameMain.instance.soloPartyInfos.Sort( new System.Comparison<SoloRaidPartyInfo>(
        ( SoloRaidPartyInfo lhs, SoloRaidPartyInfo rhs ) =>
        {
            int ret = lhs.supportEndTime.CompareTo( rhs.supportEndTime );
            if( ret != 0 )
                return ret;

	        int lhsLv = (lhs.lcharacter != null ? lhs.lcharacter.level : 0) + (lhs.p1character != null ? lhs.p1character.level : 0) + (lhs.p2character != null ? lhs.p2character.level : 0);
	        int rhsLv = (rhs.lcharacter != null ? rhs.lcharacter.level : 0) + (rhs.p1character != null ? rhs.p1character.level : 0) + (rhs.p2character != null ? rhs.p2character.level : 0);
	        ret = lhsLv.CompareTo( rhsLv );
	        if( ret != 0 )
                return -ret;		// 본래 오름차순 sort임으로, 결과 Compare값을 음수처리(-ret;)해 주어 내림차순 sort가 되도록 한다.

			// Reached only when both keys tie, so ret is 0 here.
			return ret;
        }
        ) );

        // Trimming happens after sorting, so the ten entries kept are the earliest-ending and then
        // highest-level ones. This trims the shared list on GameMain itself, not a copy made here.
        if (GameMain.instance.soloPartyInfos.Count > 10)
        {
            GameMain.instance.soloPartyInfos.RemoveRange(10, GameMain.instance.soloPartyInfos.Count - 10);
        }

        // If the grid is missing, the list stays sorted and trimmed but no items are built.
        UIGrid grid = GetUIGrid("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid");
        if (grid == null)
        {
            DebugFileLogger.LogError("grid == null");
            return;
        }
        m_RaidReadyState.LoadSoloRaidFriendItem(grid);
    }

    public void OnButton_btn_raid_start(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        DebugFileLogger.Log("Raid Start");
        StartRaid();
    }

    /// <summary>
    /// Common start path for the master's start button and the help-friend dialog. A time-limited
    /// raid outside its open time is refused with a popup. Next, a user without enough ink gets a
    /// confirm popup offering to pay luna instead. Otherwise the ink-paid packet is sent: the solo
    /// entry for RaidAuto, the room start for any other subtype.
    /// </summary>
    private void StartRaid()
    {
        // 시간/
        if ( GameMain.instance.currentRaidInfo.open_type == OPEN_TYPE.TIMEOPEN &&
            !GameMain.instance.CheckOpenTimeRaid(GameMain.instance.currentRaidInfo.raidmap_id) )
        {
            PopupInfo popupInfo = new PopupInfo();
            popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
            popupInfo.message = GameMain.instance.GetLocaleString(7110235);
            popupInfo.displyType = PopupDisplayTypes.Alert;
            PopupMgr.instance.Push(popupInfo);
            return;
        }

        if (!this.m_RaidReadyState.CheckMyInk())
        {
            // The price in the message comes from the consume_luna row with id 5000. With no such
            // row, FirstOrDefault gives 0 and the message shows 0.
            int InkCount = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 5000).Select(x => x.price).FirstOrDefault();

            string text = GameMain.instance.GetLocaleString(7110236);
            string resultText = string.Format(text, InkCount.ToString());

            PopupMgr.instance.Push( new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = resultText,
                popupType = PopupTypes.OKCANCEL,
                okAction = () =>
                {
                    // Luna is checked only after the user agrees. If it falls short, a second
                    // popup offers the luna shop, and the help-friend dialog is closed before
                    // going there.
                    if (!this.m_RaidReadyState.CheckMyLuna(GameMain.instance.currentRaidInfo.entry_luna))
                    {
                        PopupMgr.instance.Push(new PopupInfo
                        {
                            taskName = GameMain.instance.GetLocaleString(8000339),
                            message = GameMain.instance.GetLocaleString(7080012),
                            popupType = PopupTypes.OKCANCEL,
                            okAction = () =>
                            {
                                GameMain.instance.shopState = GoShopState.LUNA;
                                OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend", false);
                                Shop();
                            }
                        });
                        return;
                    }

                    // Passing true makes the send methods put entry_luna in the entry wallet
                    // instead of one raid ticket.
                    if (GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
                    {
                        SendSoloRaidStart(true);
                    }
                    else
                    {
                        SendRaidStartPacket(true);
                    }
                }
            });
            return;
        }

        if (GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
        {
            SendSoloRaidStart();
        }
        else
        {
            SendRaidStartPacket();
        }
    }

    /// <summary>
    /// Public entry for switching the visible start or ready group. None is rejected by
    /// SelectActiveButton with an error log.
    /// </summary>
    public void ChangeRaidType(RaidStartButtonTypes type)
    {
        SelectActiveButton(type);
    }

    /// <summary>
    /// Closing the help-friend dialog abandons solo mode. The subtype returns to Raid and
    /// GameMain.SendRaidLogin is called, because OnButton_btn_ready_alone ended the room TCP link
    /// through RaidReadyState.EndTcp.
    /// </summary>
    public void OnButton_btn_raid_help_friend_close(GameObject btnobj)
    {
        if (!this.canAcceptEvent)
            return;

        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend", false);
        GameMain.instance.gameSubType = GameSubTypes.Raid;
        GameMain.instance.SendRaidLogin();
    }

    /// <summary>
    /// Switches to solo auto raid. It sets gameSubType to RaidAuto, stops the ready-cancel wait,
    /// drops the room connection, then requests the support list that feeds the help-friend dialog.
    /// </summary>
    public void OnButton_btn_ready_alone(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        GameMain.instance.gameSubType = GameSubTypes.RaidAuto;
        if (CoroutineEx.IsCoroutineEx(this, "WaitForCanReadyCancel"))
        {
            CoroutineEx.StopCoroutineEx(this, "WaitForCanReadyCancel");
        }
		m_RaidReadyState.EndTcp();
        SendSoloRaidFriendList();
    }

    /// <summary>
    /// Ready for a non-master, with the same ink-then-luna fallback as StartRaid but no open-time
    /// check. With enough ink it sends a ticket-paid ready; after the luna confirm it sends a
    /// luna-paid one.
    /// </summary>
    public void OnButton_btn_ready(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        if( !this.m_RaidReadyState.CheckMyInk() )
        {
            int InkCount = GameMain.instance.gameData.consume_luna.Where(x=>x.consumeluna_id == 5000).Select( x=> x.price ).FirstOrDefault();
        
            string text = GameMain.instance.GetLocaleString(7110236);
            string resultText = string.Format( text, InkCount.ToString() );

            PopupMgr.instance.Push( new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = resultText,
                popupType = PopupTypes.OKCANCEL,
                okAction = () =>
                {
                    if ( !this.m_RaidReadyState.CheckMyLuna( GameMain.instance.currentRaidInfo.entry_luna ) )
                    {
                        PopupMgr.instance.Push( new PopupInfo
                        {
                            taskName = GameMain.instance.GetLocaleString(8000339),
                            message = GameMain.instance.GetLocaleString(7080012),
                            popupType = PopupTypes.OKCANCEL,
                            okAction = () =>
                            {
                                GameMain.instance.shopState = GoShopState.LUNA;
                                Shop();
                            }
                        });
                        return;
                    }
                        
                    SendRaidReadyPacket( true );
                }
            });
            return;
        }

        SendRaidReadyPacket();
    }

    /// <summary>
    /// Cancel is refused while WaitForCanReadyCancel runs; SetStartButton starts that wait once
    /// this user is ready. The cancel itself is a QRoomReady with state LEAVE, and the enchant
    /// checkboxes are unlocked before it is sent.
    /// </summary>
    public void OnButton_btn_ready_cancel(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        if (CoroutineEx.IsCoroutineEx(this, "WaitForCanReadyCancel"))
        {
            DebugFileLogger.Log("Wait Early Ready Cancel Timer");
            return;
        }

        QRoomReady packet = new QRoomReady();
        packet.enter_wallet = new Wallet();
        packet.enter_wallet.raid_ticket = new Ink();
        // The cancel still carries one raid ticket in its entry wallet, as the ticket-paid ready
        // does.
        packet.enter_wallet.raid_ticket.last_value = 1;
        packet.state = UserState.LEAVE;
        LockEnchant(false);
        Client.SendTCP(packet);
    }

    /// <summary>
    /// Only opens the confirmation dialog with its notice text. The room itself is closed in
    /// OnButton_btn_two_btn_confirm.
    /// </summary>
    public void OnButton_btn_hide(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

		OnOffSet( "raid_ready/AnchorCenter/dlg_two_btn", true );

        SetLabel("raid_ready/AnchorCenter/dlg_two_btn/lbl_notice", GameMain.instance.GetLocaleString(7110211));
    }

    /// <summary>
    /// Marks the local room info ROOM_CLOSE at once, without waiting for a reply, and sends
    /// QOpenRaidRoom. It then clears the invite grid and puts the boss panel back. The confirm
    /// dialog itself is not hidden here.
    /// </summary>
    public void OnButton_btn_two_btn_confirm(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        GameMain.instance.raidRoomInfo.state = RoomState.ROOM_CLOSE;
        QOpenRaidRoom request = new QOpenRaidRoom();
        Client.SendTCP(request);

        UIGrid grid = GetGrid("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/grp_friend_invite_list/grp_friend_invite_list_grid");
        if (null == grid)
        {
            DebugFileLogger.LogError("null == uigrid");
            return;
        }

        foreach (Transform item in grid.transform)
        {
            Object.DestroyImmediate(item.gameObject);
        }
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite", false);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/grp_title", true);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss", true);

    }

    public void OnButton_btn_two_btn_cancel(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        OnOffSet("raid_ready/AnchorCenter/dlg_two_btn", false);
    }

    /// <summary>
    /// Only the master can open boss selection. The boss list is built once and reused, guarded by
    /// loadCompleteBossItem in LoadItemListForBoss.
    /// </summary>
    public void OnButton_btn_raid_boss(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        if (!GameMain.instance.isMaster)
        {
            return;
        }

        OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn", true);
        LoadItemListForBoss();
    }

    /// <summary>
    /// The five slot buttons pass 1-based slot numbers. ShowUserDlg maps them back to the 0-based
    /// RaidUser.slot.
    /// </summary>
    public void OnButton_btn_user_list_1(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        ShowUserDlg( 1 );
    }

    public void OnButton_btn_user_list_2(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        ShowUserDlg( 2 );
    }

    public void OnButton_btn_user_list_3(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        ShowUserDlg( 3 );
    }

    public void OnButton_btn_user_list_4(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        ShowUserDlg( 4 );
    }

    public void OnButton_btn_user_list_5(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        ShowUserDlg( 5 );
    }

    /// <summary>
    /// Just closes the user dialog. m_SelectUserIndex keeps its last value.
    /// </summary>
    public void OnButton_btn_user_btn_confirm(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        OnOffSet( "raid_ready/AnchorCenter/dlg_user_btn", false );
    }

    /// <summary>
    /// Records the checkbox state in isRaidEnchantChecked and enchantOnOff at (int)EnchantIndex.One
    /// - 1. The send methods turn that array position back into enchant id position + 1. Unchecking
    /// hides the mark, icon and info label. A null mark or icon stops the handler after the flags
    /// are already written.
    /// </summary>
    public void OnCheckBox_chb_select_1(bool isCheck)
    {
        GameMain.instance.isRaidEnchantChecked[(int)EnchantIndex.One - 1] = isCheck;
        if (!isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.One - 1] = false;
            this.m_TempCheckMark = GetCheckmark(EnchantIndex.One);
            if (this.m_TempCheckMark == null)
            {
                DebugFileLogger.LogError("m_TempCheckMark == null");
                return;
            }

            this.m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);
            if (this.m_TempCheckIcon == null)
            {
                DebugFileLogger.LogError("m_TempCheckIcon == null");
                return;
            }

            this.m_TempCheckMark.SetActive(false);
            this.m_TempCheckIcon.SetActive(false);
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_info/lbl_enchant_info", false);
        }
        else
        {
            // The flag is written first. CheckMyWalletForEnChant then decides whether the
            // selection is shown, or the box is switched back off with a popup.
            GameMain.instance.enchantOnOff[(int)EnchantIndex.One - 1] = true;
            if (!GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.One - 1))
            {

                SetCheckBox("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_1/chb_select_1", false);
                DebugFileLogger.Log("My wallet is lack");
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(7120005),
                    message = GameMain.instance.GetLocaleString(8000147)
                });
            }
            else
            {
                this.m_TempCheckMark = GetCheckmark(EnchantIndex.One);
                if (this.m_TempCheckMark == null)
                {
                    DebugFileLogger.LogError("m_TempCheckMark == null");
                    return;
                }


                this.m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);
                if (this.m_TempCheckIcon == null)
                {
                    DebugFileLogger.LogError("m_TempCheckIcon == null");
                    return;
                }

                this.m_TempCheckMark.SetActive(true);
                this.m_TempCheckIcon.SetActive(true);

                ShowEnchantInfo(EnchantIndex.One);
            }
        }
    }

    /// <summary>
    /// Same flow as the first enchant, at index (int)EnchantIndex.Two - 1 and with the second
    /// group's checkbox path.
    /// </summary>
    public void OnCheckBox_chb_select_2(bool isCheck)
    {
        GameMain.instance.isRaidEnchantChecked[(int)EnchantIndex.Two - 1] = isCheck;
        if (!isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Two - 1] = false;
            this.m_TempCheckMark = GetCheckmark(EnchantIndex.Two);
            if (this.m_TempCheckMark == null)
            {
                DebugFileLogger.LogError("m_TempCheckMark == null");
                return;
            }

            this.m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);
            if (this.m_TempCheckIcon == null)
            {
                DebugFileLogger.LogError("m_TempCheckIcon == null");
                return;
            }

            this.m_TempCheckMark.SetActive(false);
            this.m_TempCheckIcon.SetActive(false);
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_info/lbl_enchant_info", false);
        }
        else
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Two - 1] = true;
            if (!GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Two - 1))
            {
                SetCheckBox("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_2/chb_select_2", false);
                DebugFileLogger.Log("My wallet is lack");
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(7120005),
                    message = GameMain.instance.GetLocaleString(8000147)
                });
            }
            else
            {
                this.m_TempCheckMark = GetCheckmark(EnchantIndex.Two);
                if (this.m_TempCheckMark == null)
                {
                    DebugFileLogger.LogError("m_TempCheckMark == null");
                    return;
                }


                this.m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);
                if (this.m_TempCheckIcon == null)
                {
                    DebugFileLogger.LogError("m_TempCheckIcon == null");
                    return;
                }

                this.m_TempCheckMark.SetActive(true);
                this.m_TempCheckIcon.SetActive(true);

                ShowEnchantInfo(EnchantIndex.Two);
            }
        }
    }

    /// <summary>
    /// Same flow for the third checkbox, except the flags are written at (int)EnchantIndex.Three
    /// itself, and the info text shown on success comes from the EnchantIndex.Rand entry.
    /// </summary>
    public void OnCheckBox_chb_select_3(bool isCheck)
    {
        GameMain.instance.isRaidEnchantChecked[(int)EnchantIndex.Three] = isCheck;
        if (!isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Three] = false;
            this.m_TempCheckMark = GetCheckmark(EnchantIndex.Three);
            if (this.m_TempCheckMark == null)
            {
                DebugFileLogger.LogError("m_TempCheckMark == null");
                return;
            }

            this.m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Three);
            if (this.m_TempCheckIcon == null)
            {
                DebugFileLogger.LogError("m_TempCheckIcon == null");
                return;
            }

            this.m_TempCheckMark.SetActive(false);
            this.m_TempCheckIcon.SetActive(false);
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_info/lbl_enchant_info", false);
        }
        else
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Three] = true;
            if (!GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Three))
            {
                SetCheckBox("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_3/chb_select_3", false);
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(7120005),
                    message = GameMain.instance.GetLocaleString(8000147)
                });
            }
            else
            {
                this.m_TempCheckMark = GetCheckmark(EnchantIndex.Three);
                if (this.m_TempCheckMark == null)
                {
                    DebugFileLogger.LogError("m_TempCheckMark == null");
                    return;
                }

                this.m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Three);
                if (this.m_TempCheckIcon == null)
                {
                    DebugFileLogger.LogError("m_TempCheckIcon == null");
                    return;
                }

                this.m_TempCheckMark.SetActive(true);
                this.m_TempCheckIcon.SetActive(true);
                ShowEnchantInfo(EnchantIndex.Rand);
            }
        }
    }

    /// <summary>
    /// The enum's integer fills every {0}, so a value n resolves to
    /// grp_enchant_n/chb_select_n/Checkmark. GetObject's result is returned as is, null included.
    /// </summary>
    public GameObject GetCheckmark(EnchantIndex enchantIndex)
    {
        return GetObject(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}/Checkmark", (int)enchantIndex));
    }

    /// <summary>
    /// Same numbering as GetCheckmark, but it points at the dspr_check sprite beside the checkbox.
    /// </summary>
    public GameObject GetCheckmarkIcon(EnchantIndex enchantIndex)
    {
        return GetObject(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_{0}/dspr_check", (int)enchantIndex));
    }

    /// <summary>
    /// Finds the enchant_info row whose enchant_id equals the enum's integer and shows its locale
    /// text. With no row or an empty text, it logs and leaves the label untouched.
    /// </summary>
    public void ShowEnchantInfo(EnchantIndex enchantIndex)
    {
        string enchantInfo = GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (int)enchantIndex).Select(x => x.enchant_text_locale).FirstOrDefault();
        if (string.IsNullOrEmpty(enchantInfo))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(enchantInfo)");
            return;
        }
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_info/lbl_enchant_info", true);
        SetLabel("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_info/lbl_enchant_info", enchantInfo);
    }

    /// <summary>
    /// Restores a checkbox from isRaidEnchantChecked. For values other than Three, the box copies
    /// the flag at value - 1. For Three, it is cleared when the flag at value - 1 is set and
    /// checked when the flag at value is set; the second test wins if both are set. If neither is
    /// set, the box keeps its current state.
    /// </summary>
    public void EnchantCheckBoxSetting(EnchantIndex enchantIndex)
    {
        GameObject checkbox = GetObject(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_{0}/chb_select_{1}", (int)enchantIndex, (int)enchantIndex));
        if (checkbox == null)
        {
            DebugFileLogger.LogError("checkbox == null");
            return;
        }

        UICheckbox uiCheckbox = checkbox.GetComponent<UICheckbox>();
        if (uiCheckbox == null)
        {
            DebugFileLogger.LogError("uiCheckbox == null");
            return;
        }

        if (enchantIndex != EnchantIndex.Three)
        {
            uiCheckbox.isChecked = GameMain.instance.isRaidEnchantChecked[(int)enchantIndex - 1];
        }
        else
        {
            if (GameMain.instance.isRaidEnchantChecked[(int)enchantIndex - 1])
            {
                uiCheckbox.isChecked = false;
            }
            if (GameMain.instance.isRaidEnchantChecked[(int)enchantIndex])
            {
                uiCheckbox.isChecked = true;
            }
        }
    }


    /// <summary>
    /// The target comes from raidUsers at m_SelectUserIndex, the list position stored when the
    /// dialog opened. ShowUserDlg shows this button only to the master.
    /// </summary>
    public void OnButton_btn_user_btn_out(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        OnOffSet( "raid_ready/AnchorCenter/dlg_user_btn", false );
			
        QKickUser packet = new QKickUser();
        packet.kick_useruid = GameMain.instance.raidUsers[this.m_SelectUserIndex].useruid;
        Client.SendTCP(packet);
    }


    /// <summary>
    /// Both touch handlers close the no-button notice. This one returns to the previous state, and
    /// the next one goes to the lobby.
    /// </summary>
    public void OnButton_btn_touchscreen(GameObject btnobject)
    {
        if (!this.canAcceptEvent)
            return;

        OnOffSet("raid_ready/AnchorCenter/dlg_no_btn", false);
        GameStateMgr.instance.PrevState();
    }

    public void OnButton_btn_touch_screen_no_btn(GameObject btnObject)
    {
        if (!this.canAcceptEvent)
            return;

        OnOffSet("raid_ready/AnchorCenter/dlg_no_btn", false);
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }


    /// <summary>
    /// Sends a friend request to the selected member unless their uid already appears in
    /// friendsList or kakaoFriendList; in that case it shows a popup instead. The user dialog
    /// closes only when the send completes, in OnCompleteFriendInvite.
    /// </summary>
    public void OnButton_btn_user_btn_call(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

        QfriendInvite invite = new QfriendInvite();

        if (m_SelectUserIndex == -1)
        {
            DebugFileLogger.LogError("m_SelectUserIndex == -1");
            return;
        }

        ulong friendUid = GameMain.instance.raidUsers[m_SelectUserIndex].useruid;
        if (GameMain.instance.friendsList.Any(x => x.useruId == friendUid) || GameMain.instance.kakaoFriendList.Any(x => x.useruid == friendUid))
        {
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(8000111) // 이미 친구입니다.
            });
            return;
        }


        invite.accept_useruid = GameMain.instance.raidUsers[this.m_SelectUserIndex].useruid;
        Client.Send(invite, OnCompleteFriendInvite);
    }

    public void OnButton_btn_one_btn_confirm(GameObject btnobject)
    {
        if (!this.canAcceptEvent) 
            return;

		OnOffSet( "raid_ready/AnchorCenter/dlg_one_btn", false );
    }

    /// <summary>
    /// The two help-friend buttons are mutually exclusive. The default false shows the with-friend
    /// button and hides the alone button.
    /// </summary>
    public void SoloRaidStartButtonSetting( bool isActive = false )
    {
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/btn_raid_help_friend_with", !isActive);
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/btn_raid_help_friend_alone", isActive);
    }

    /// <summary>
    /// Rebuilds the room view from GameMain.instance.raidUsers, and an empty roster sends the
    /// player to the lobby. Slots are cleared first so departed users leave no stale markers, then
    /// each user is drawn in its own slot. SetRoomState runs after SetMasterUseButton, so its
    /// setting for grp_btn_hide is the one that sticks.
    /// </summary>
    public void RaidUsersSetting()
    {
        if (GameMain.instance.raidUsers.Count() == 0)
        {
            GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
            return;
        }

        ReSetSlot();

        GameMain.instance.raidUsers.Each(x => 
        {
            RaidUserGUISetting(x);
        });                                            

        SetStartButton();
        SetMasterUseButton();
        SetRoomState();
        SetRemindTimeInfo();
    }

    /// <summary>
    /// Shows the kick countdown group with one of its two captions: lbl_master_info for the master,
    /// lbl_count15_info for everyone else. The local true only names the value being compared.
    /// </summary>
    private void SetRemindTimeInfo()
    {
        bool isMaster = true;
        OnOffRemainTimeForKick(true);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_count/lbl_count15_info", !GameMain.instance.isMaster);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_count/lbl_master_info", GameMain.instance.isMaster == isMaster);
    }

    /// <summary>
    /// The hide group is shown only while the room is not ROOM_CLOSE, and the expose group is
    /// always hidden. The label uses locale 7110203 for a closed room and 7110204 otherwise. The
    /// boss panel is also put back in place of the invite panel.
    /// </summary>
    private void SetRoomState()
    {
        if (null == GameMain.instance.raidRoomInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.raidRoomInfo");
            return;
        }
        bool isPrivate = GameMain.instance.raidRoomInfo.state == RoomState.ROOM_CLOSE;
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_expose", false);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_hide", !isPrivate);

        string roomTypeInfo = GameMain.instance.raidRoomInfo.state == RoomState.ROOM_CLOSE ? GameMain.instance.GetLocaleString(7110203) : GameMain.instance.GetLocaleString(7110204);
        SetLabel("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_room_info/lbl_room_info", roomTypeInfo);

        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite", false);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss", true);

    }

    /// <summary>
    /// Chooses the action button and manages two waits. A master who can start gets RaidStart with
    /// more than one user, otherwise SoloStart; the force-out wait runs (argument true) only at
    /// three or more users. A master who cannot start has the wait stopped and gets StartReady or
    /// SoloStart by the same count. A non-master who is not ready starts the wait with false and
    /// gets Ready. A ready non-master has it stopped, starts WaitForCanReadyCancel and gets
    /// ReadyCancel.
    /// </summary>
    private void SetStartButton()
    {
        if (GameMain.instance.isMaster)
        {
            if (GameMain.instance.canStartRaid)
            {
                if (null != this.m_RaidReadyState)
                {
                    // Example: 3 users start the wait once. A later refresh with 2 users falls to
                    // the else-if and stops it. A refresh at 3 while the wait already runs does
                    // neither.
                    if (!CoroutineEx.IsCoroutineEx(this.m_RaidReadyState, "WaitForForceRaidOut") && GameMain.instance.raidUsers.Count() >= 3)
                    {
                        CoroutineEx.StartCoroutineEx(this.m_RaidReadyState, "WaitForForceRaidOut", new object[] { true });
                    }
                    else if (GameMain.instance.raidUsers.Count() < 3)
                    {
                        this.m_RaidReadyState.StopWaitForForceRaidOut();
                    }
                }

                if (GameMain.instance.raidUsers.Count > 1)
                {
                    SelectActiveButton(RaidStartButtonTypes.RaidStart);
                }
                else
                {
                    SelectActiveButton(RaidStartButtonTypes.SoloStart);
                }
            }
            else
            {
                if (null != this.m_RaidReadyState)
                {
                    this.m_RaidReadyState.StopWaitForForceRaidOut();
                }

                if (GameMain.instance.raidUsers.Count > 1)
                {
                    SelectActiveButton(RaidStartButtonTypes.StartReady);
                }
                else
                {
                    SelectActiveButton(RaidStartButtonTypes.SoloStart);
                }
            }
        }
        else
        {
            if (!GameMain.instance.isReadyRaid)
            {
                if (null != this.m_RaidReadyState && !CoroutineEx.IsCoroutineEx(this.m_RaidReadyState, "WaitForForceRaidOut"))
                {
                    CoroutineEx.StartCoroutineEx(this.m_RaidReadyState, "WaitForForceRaidOut", new object[] { false });
                }
                SelectActiveButton(RaidStartButtonTypes.Ready);
            }
            else
            {
                if (null != this.m_RaidReadyState)
                {
                    this.m_RaidReadyState.StopWaitForForceRaidOut();
                }

                if (!CoroutineEx.IsCoroutineEx(this, "WaitForCanReadyCancel"))
                {
                    CoroutineEx.StartCoroutineEx(this, "WaitForCanReadyCancel");
                }

                SelectActiveButton(RaidStartButtonTypes.ReadyCancel);
            }
        }
    }

    /// <summary>
    /// The invite button is hidden for everyone once the room holds three or more users; below
    /// that, only the master sees it. The hide group and its button follow isMaster.
    /// </summary>
    private void SetMasterUseButton()
    {
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_hide", GameMain.instance.isMaster);

        if (GameMain.instance.raidUsers.Count() >= 3)
        {
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_invete_friend/btn_invite_friend", false);
        }
        else
        {
            OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_invete_friend/btn_invite_friend", GameMain.instance.isMaster ? true : false);
        }
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_hide/btn_hide", GameMain.instance.isMaster);
    }


    /// <summary>
    /// Makes exactly one of the five button groups visible. None is logged and ignored, and a value
    /// without a case changes nothing.
    /// </summary>
    private void SelectActiveButton(RaidStartButtonTypes raidStartButtonTypes)
    {
        if ( raidStartButtonTypes == RaidStartButtonTypes.None)
        {
            DebugFileLogger.LogError("RaidStartButtonTypes.None == raidStartButtonTypes");
            return;
        }
        switch( raidStartButtonTypes )
        {
            case RaidStartButtonTypes.RaidStart:
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_raid_start", true);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready_cancel", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_start_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_alone", false);
                break;

            case RaidStartButtonTypes.Ready:
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_raid_start", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready", true);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready_cancel", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_start_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_alone", false);
                break;

            case RaidStartButtonTypes.ReadyCancel:
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_raid_start", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready_cancel", true);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_start_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_alone", false);
                break;

            case RaidStartButtonTypes.StartReady:
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_raid_start", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready_cancel", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_start_ready", true);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_alone", false);
                break;

            case RaidStartButtonTypes.SoloStart:
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_raid_start", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_ready_cancel", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_start_ready", false);
                OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_alone", true);
                break;
        }
    }

    /// <summary>
    /// Turns off the chief mark, the ready mark and the occupied group of all five slots, whose
    /// paths are numbered 1 to 5.
    /// </summary>
    private void ReSetSlot()
    {
        for(int a=0; a<5; a++)
        {
            OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/dspr_chief_{0}", (a+1).ToString()), false);
            OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/dspr_user_list_ready_{0}", (a+1).ToString()), false);
            OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on", (a+1).ToString()), false);
        }
    }

    /// <summary>
    /// Fills slot raidUser.slot + 1; for example, slot 0 draws into grp_btn_user_list_1. A user
    /// without lcharacter is skipped entirely. The chief shows the chief mark and never the ready
    /// mark; others show the ready mark only in ROOM_READY.
    /// </summary>
    private void RaidUserGUISetting(RaidUser raidUser)
    {
        if (null == raidUser)
        {
            DebugFileLogger.LogError("null == raidUser");
            return;
        }

        if (null == raidUser.lcharacter)
        {
            DebugFileLogger.LogError("null == raidUser.lcharacter");
            return;
        }

        int fakeIndex = raidUser.slot + 1;

        OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on", fakeIndex.ToString()), true);

        int charid = raidUser.lcharacter.character_id;
        CHARACTER_MASTER charMaster = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == charid);
        // The face sprite is skipped when the character id is not in character_master. The name
        // and ready markers below are still set.
        if (charMaster != null)
        {
            SetSprite(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on/icon_ch", fakeIndex.ToString()), string.Format("face_{0}", charMaster.prefabname), true);
        }
        
        SetLabel(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on/lbl_user_name_{0}", fakeIndex.ToString()), raidUser.nickname);
        OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/dspr_chief_{0}", fakeIndex.ToString()), raidUser.chief == 1);
        if (raidUser.chief != 1)
        {
            OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/dspr_user_list_ready_{0}", fakeIndex.ToString()), raidUser.state == UserState.ROOM_READY);
        }
        else
        {
            OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/dspr_user_list_ready_{0}", fakeIndex.ToString()), false);
        }

        // Same lookup by the same id. When it fails, the character name, level and rarity stars
        // are left as they were.
        CHARACTER_MASTER chaInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == raidUser.lcharacter.character_id).FirstOrDefault();

        if (null == chaInfo)
        {
            DebugFileLogger.LogError("charMaster == null");
            return;
        }
        SetLabel(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on/ch_info/lbl_id", fakeIndex.ToString()), chaInfo.character_name_locale);
        SetLabel(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on/ch_info/lbl_lv", fakeIndex.ToString()), string.Format("LV {0}", raidUser.lcharacter.character_level.ToString()));
        GameMain.instance.SetRarityStar(chaInfo.rarity, this, string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on/ch_info", fakeIndex.ToString()));
    }

    /// <summary>
    /// Returns null with an error log when either the object or its UIGrid is missing, so callers
    /// must check the result.
    /// </summary>
    private UIGrid GetGrid(string path)
    {
        GameObject gridObject = GetObject(path);
        if (null == gridObject)
        {
            DebugFileLogger.LogError("null == gridObject");
            return null;
        }
        UIGrid uiGrid = gridObject.GetComponent<UIGrid>();

        if (null == uiGrid)
        {
            DebugFileLogger.LogError("null == uiGrid");
            return null;
        }

        return uiGrid;
    }

    /// <summary>
    /// Maps a 1-based slot button to the raidUsers entry whose slot is fakeIndex - 1.
    /// m_SelectUserIndex is stored before the own-user check, so tapping your own slot updates the
    /// selection without opening the dialog.
    /// </summary>
    private void ShowUserDlg(int fakeIndex)
    {
        int index = GameMain.instance.raidUsers.FindIndex(x => x.slot == (fakeIndex - 1));

        if (0 > index)
        {
            DebugFileLogger.LogError("0 > index");
            return;
        }

        m_SelectUserIndex = index;

        if (null == GameMain.instance.raidUsers[index])
        {
            DebugFileLogger.LogError("GameMain.instance.raidUsers[index] == null");
            return;
        }

        if (GameMain.instance.raidUsers[index].useruid == GameMain.instance.clientInfo.useruId)
        {
            return;
        }

        OnOffSet("raid_ready/AnchorCenter/dlg_user_btn", true);
        // The kick button in the dialog is visible only to the master.
        OnOffSet("raid_ready/AnchorCenter/dlg_user_btn/btn_user_btn_out", GameMain.instance.isMaster);

        SetLabel("raid_ready/AnchorCenter/dlg_user_btn/lbl_title", GameMain.instance.raidUsers[index].nickname);
        SetDlgCharacterInfo(GameMain.instance.raidUsers[index]);
    }

    /// <summary>
    /// Builds a UnitInfo from the user's character master row, copies over level and reinforce, and
    /// draws it as the card in the user dialog.
    /// </summary>
    private void SetDlgCharacterInfo(RaidUser raiduser)
    {
        if (null == raiduser)
        {
            DebugFileLogger.LogError("null == raiduser");
            return;
        }
        if (null == raiduser.lcharacter)
        {
            DebugFileLogger.LogError("null == raiduser.lcharacter");
            return;
        }

        CHARACTER_MASTER charMaster = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == raiduser.lcharacter.character_id);
        if (null == charMaster)
        {
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        UnitInfo u = UnitInfo.Create(charMaster);
        if (u == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }
        u.level = raiduser.lcharacter.character_level;
        u.reinforce = raiduser.lcharacter.character_reinforce;

        GameMain.instance.CharSetting(u, this, "raid_ready/AnchorCenter/dlg_user_btn/grp_card");
        SetLabel("raid_ready/AnchorCenter/dlg_user_btn/lbl_ch_name", charMaster.character_name_locale);
    }

    /// <summary>
    /// Closes the confirm dialog and hides the hide group. The room label is set to locale 7110203,
    /// the same text SetRoomState uses for ROOM_CLOSE.
    /// </summary>
    public void ChangePublicRoomGUI()
    {
        OnOffSet("raid_ready/AnchorCenter/dlg_two_btn", false);
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_btn_hide", false);
        SetLabel("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_room_info/lbl_room_info", GameMain.instance.GetLocaleString(7110203));
    }


    /// <summary>
    /// Shows the blocking notice with the given locale text. It is closed only through the two
    /// touch handlers.
    /// </summary>
    public void ShowNoButtonMessage(int locale)
    {
        OnOffSet("raid_ready/AnchorCenter/dlg_no_btn", true);
        SetLabel("raid_ready/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(locale));
    }

    private void ShowInputLabel()
    {
        this.m_UIInput.text = string.Empty;
    }

    /// <summary>
    /// Empty messages are logged and not sent. Anything else goes out as a QRaidChat over TCP.
    /// </summary>
    private void SendChat(string msg)
    {
        if (string.IsNullOrEmpty(msg))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty(msg)");
            return;
        }

        QRaidChat send = new QRaidChat();
        send.msg = msg;
        Client.SendTCP(send);
    }

    /// <summary>
    /// Each call starts its own bubble coroutine for that user's slot.
    /// </summary>
    public void ShowChat(RaidUser raidUser)
    {
        CoroutineEx.StartCoroutineEx(this, "ShowChatNow", new object[] { raidUser });
    }

    /// <summary>
    /// Shows raidUser.msg above slot slot + 1, waits through WaitForSeccond(3), then hides the
    /// bubble again.
    /// </summary>
    IEnumerator ShowChatNow(RaidUser raidUser)
    {
        OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/grp_user_{0}_chat", (raidUser.slot + 1).ToString()), true);
        SetLabel(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/grp_user_{0}_chat/lbl_chat_{0}", (raidUser.slot + 1).ToString()), raidUser.msg);
        yield return new WaitForSeccond(3);
        OnOffSet(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/grp_user_{0}_chat", (raidUser.slot + 1).ToString()), false);
    }

    private void OnCompleteFriendInvite()
    {
        OnOffSet("raid_ready/AnchorCenter/dlg_user_btn", false);
    }

    /// <summary>
    /// The boss list is built once per RaidReadyState, and loadCompleteBossItem stops rebuilds. A
    /// null grid from GetGrid is passed on as is.
    /// </summary>
    private void LoadItemListForBoss()
    {
        if (null == this.m_RaidReadyState)
        {
            DebugFileLogger.LogError("null == m_RaidReadyState");
            return;
        }

        if (this.m_RaidReadyState.loadCompleteBossItem)
        {
            return;
        }

        UIGrid uigrid = GetGrid("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid");

        this.m_RaidReadyState.LoadBossItme(uigrid);
    }

    public void OffBossSelectWindow()
    {
        OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn", false);
    }

    /// <summary>
    /// Routes the chat input's submit to the method named OnChat on this object. If the input is
    /// missing, chat is never wired.
    /// </summary>
    private void SetChatOption()
    {
        GameObject obj = GetObject("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_raid_chat/input_chat");
        if (null == obj)
        {
            DebugFileLogger.LogError("null == obj");
            return;
        }

        this.m_UIInput = obj.GetComponent<UIInput>();
        if (null == this.m_UIInput)
        {
            DebugFileLogger.LogError("null == uiinput");
            return;
        }
        this.m_UIInput.eventReceiver = this.gameObject;
        this.m_UIInput.functionName = "OnChat";
    }

    /// <summary>
    /// Handles chat submit. Empty text is ignored, and symbols are stripped with
    /// NGUITools.StripSymbols before filtering. A message rejected by BlockFilter is cleared, the
    /// input deselected, and a popup shown.
    /// </summary>
    private void OnChat()
    {
        DebugFileLogger.Log("OnChat");

        if (null == this.m_UIInput)
        {
            DebugFileLogger.LogError("null == m_UIInput");
            return;
        }

        if (string.IsNullOrEmpty(this.m_UIInput.text))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty( uiInput.text )");
            return;
        }

        DebugFileLogger.Log("m_UIInput : " + this.m_UIInput.text);

        string str = NGUITools.StripSymbols(this.m_UIInput.text);

        if (this.IChinaSlangFilter.BlockFilter(str) == false)
        {
            this.m_UIInput.text = string.Empty;
            this.m_UIInput.selected = false;
            DebugFileLogger.Log("Dialog Blocked!");
            PopupMgr.instance.Push(new PopupInfo
            {
                message = GameMain.instance.GetLocaleString(8600002), // "채팅 금지 언어가 포함되어 있습니다. 입력후 다시 시도해 주세요."    
            });
            return;
        }

        // ReplaceFilter's output, not the raw text, is what SendChat receives. If it comes back
        // empty, SendChat logs and sends nothing.
        string kchatstr = IChinaSlangFilter.ReplaceFilter(str);

        this.m_UIInput.text = string.Empty;

        SendChat(kchatstr);
    }

    /// <summary>
    /// Sends QRaidOut, then shows the no-button notice with locale 7110226. Leaving the screen is
    /// left to the two touch handlers.
    /// </summary>
    public void ShowDlgGotoLobbyAboutInk()
    {
        QRaidOut out_packet = new QRaidOut();
        Client.SendTCP(out_packet);

        OnOffSet("raid_ready/AnchorCenter/dlg_no_btn", true);
        SetLabel("raid_ready/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(7110226));
    }

    /// <summary>
    /// Draws the boss face, raid name and story from currentRaidInfo.boss_id. When an open-time
    /// raid is active, it also shows the time panel and starts the remaining-time countdown on its
    /// label. That panel's boss name comes from activeOpenTimeRaidInfo, not currentRaidInfo.
    /// </summary>
    public void SetRaidBossInfo()
    {
        if (null == GameMain.instance.currentRaidInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentRaidInfo");
            return;
        }
        int bossID = GameMain.instance.currentRaidInfo.boss_id;
        CHARACTER_MASTER bossInfo = GetRaidBossInfo(bossID);

        if (null == bossInfo)
        {
            DebugFileLogger.LogError("null == bossInfo");
            return;
        }

        SetSprite("raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_btn_boss/btn_raid_boss/grp_icon/icon_ch", string.Format("face_{0}", bossInfo.prefabname), true);
        SetLabel("raid_ready/AnchorCenter/pnl_Center/grp_boss/lbl_boss_name", GameMain.instance.currentRaidInfo.raidmap_name_locale);
        SetLabel("raid_ready/AnchorCenter/pnl_Center/grp_boss/lbl_raid_info", bossInfo.character_story_locale);

        if (GameMain.instance.CheckOpenTimeRaid())
        {
            OnOffSet("raid_ready/AnchorTop/pnl_Top/grp_title/grp_raid_time", true);

            CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == GameMain.instance.activeOpenTimeRaidInfo.boss_id);
            if (null == charInfo)
            {
                DebugFileLogger.LogError("null == charInfo");
                return;
            }
            SetLabel("raid_ready/AnchorTop/pnl_Top/grp_title/grp_raid_time/lbl_boss_name", charInfo.character_name_locale);
            GameMain.instance.StartCalculateRemaindRaidOpenTime(this, "raid_ready/AnchorTop/pnl_Top/grp_title/grp_raid_time/lbl_time_limit");
        }
    }

    /// <summary>
    /// Plain lookup by character_id that logs and returns null when no row matches.
    /// </summary>
    private CHARACTER_MASTER GetRaidBossInfo(int bossID)
    {
        CHARACTER_MASTER bossInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == bossID);

        if (null == bossInfo)
        {
            DebugFileLogger.LogError("null == bossInfo");
            return null;
        }

        return bossInfo;
    }

    /// <summary>
    /// Public switch for the kick countdown group that SetRemindTimeInfo turns on.
    /// </summary>
    public void OnOffRemainTimeForKick(bool onoff)
    {
        OnOffSet("raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_count", onoff);
    }

    /// <summary>
    /// Sets a user's ping icon: latency picks the sprite and the user's slot picks the path.
    /// Negative latency, or a uid not in raidUsers, stops with an error and leaves the icon as it
    /// was.
    /// </summary>
    public void ShowPingStateForRaid(ulong userUid, int latency)
    {
        string pingColor = GetPingIconName(latency);

        if (string.IsNullOrEmpty(pingColor))
        {
            DebugFileLogger.LogError("pingColor is null or Empty");
            return;
        }

        string path = GetPathRaidSlotForPing(userUid);
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("path is null or empty");
            return;
        }

        SetSprite(path, pingColor, true);
    }

    /// <summary>
    /// Thresholds are inclusive: up to 50 gives ping_g, 51 to 70 gives ping_y, and above 70 gives
    /// ping_r. For example, 65 gives ping_y. Negative values return an empty string.
    /// </summary>
    string GetPingIconName(int latency)
    {
        if (latency < 0)
        {
            DebugFileLogger.LogError("Invalid latency");
            return string.Empty;
        }

        string color = latency <= 50 ? "ping_g" : latency <= 70 ? "ping_y" : "ping_r";

        return color;
    }

    /// <summary>
    /// Returns an empty string when the state is not cached or the uid is not in the room;
    /// otherwise it returns the dspr_ping path of slot user.slot + 1.
    /// </summary>
    string GetPathRaidSlotForPing(ulong userUid)
    {
        if (null == this.m_RaidReadyState)
        {
            DebugFileLogger.LogError("null == m_RaidReadyState");
            return string.Empty;
        }

        RaidUser user = GameMain.instance.raidUsers.FirstOrDefault(x => x.useruid == userUid);

        if (null == user)
        {
            return string.Empty;
        }

        return string.Format("raid_ready/AnchorCenter/pnl_Center/grp_raid_ready/grp_user_list/grp_btn_user_list_{0}/btn_user_list_{0}/grp_on/dspr_ping", (user.slot + 1));
    }

    /// <summary>
    /// Only waits through WaitForSeccond(3); whether it is running is the signal. While it runs,
    /// ready cancel is refused, and back, lobby and ready-alone stop it.
    /// </summary>
    IEnumerator WaitForCanReadyCancel()
    {
        DebugFileLogger.Log("Block Ready Cancel Button");
        yield return new WaitForSeccond(3);
        DebugFileLogger.Log("Enalbe Ready Cancel Button");
    }

    /// <summary>
    /// Builds the solo entry request. Entry is paid with entry_luna and enter_type ENTER_LUNA when
    /// isLuna is true, otherwise with one raid ticket. Support user uids come from soloRaidUserUid.
    /// It goes out through Client.Send with no completion callback.
    /// </summary>
    void SendSoloRaidStart(bool isLuna = false)
    {
        QEntSoloRaid qEntSoloRaid = new QEntSoloRaid();
        qEntSoloRaid.enter_wallet = new Wallet();

        if( isLuna == true )
        {
            qEntSoloRaid.enter_type = ENTER_WALLET_TYPE.ENTER_LUNA;
            qEntSoloRaid.enter_wallet.luna = (ulong)GameMain.instance.currentRaidInfo.entry_luna;
        }
        else
        {
            qEntSoloRaid.enter_wallet.raid_ticket = new Ink();
            qEntSoloRaid.enter_wallet.raid_ticket.last_value = 1;
        }

        qEntSoloRaid.enchant_wallet = new Wallet();
        if (null == GameMain.instance.currentRaidInfo)
        {
            DebugFileLogger.LogError("GameMain.instance.currentRaidInfo == null");
            return;
        }

        qEntSoloRaid.map_id = GameMain.instance.currentRaidInfo.raidmap_id;
        int currentEnchantIndex = 0;


        // The counter rises after every element, so it equals the element's position. Positions 0
        // to 2 are enchants with id position + 1, priced into silver or fp by sell_type. Position
        // 3 is the bless, priced from the first bless_info row. Example: [true, false, true, true]
        // gives enchant ids 1 and 3 plus a NORMAL_BLESS wallet. Any other sell type adds nothing.
        GameMain.instance.enchantOnOff.Each( y=>
        {
           if (y && GameMain.instance.enchantOnOff[currentEnchantIndex])
           {
                if (currentEnchantIndex < 3)
                {
                    qEntSoloRaid.enchant_id.Add(currentEnchantIndex + 1);
				    if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1) ).Select(x => x.sell_type).FirstOrDefault() == "silver")
				    {
					    qEntSoloRaid.enchant_wallet.silver += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1) ).Select(x => x.price).FirstOrDefault();
					    DebugFileLogger.Log(qEntSoloRaid.enchant_wallet.silver.ToString());
				    }
				    if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1) ).Select(x => x.sell_type).FirstOrDefault() == "fp")
				    {
					    qEntSoloRaid.enchant_wallet.fp += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1) ).Select(x => x.price).FirstOrDefault();
				    }
                }

                if (currentEnchantIndex == 3)
                {
                    qEntSoloRaid.bless_wallet = new Wallet();

                    qEntSoloRaid.bless_type = Bless_type.NORMAL_BLESS;

                    if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        qEntSoloRaid.bless_wallet.silver += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }

                    if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        qEntSoloRaid.bless_wallet.fp += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }
                }
           }

            currentEnchantIndex++;
        });

        // Every uid in soloRaidUserUid is copied into the request's support list.
        GameMain.instance.soloRaidUserUid.Each(x=> qEntSoloRaid.supportuseruid.Add(x));

        Client.Send(qEntSoloRaid, null);
    }
	            
    /// <summary>
    /// The master's room start uses the same wallet rules as SendSoloRaidStart. Here a luna entry
    /// is flagged by luna_enter = 1, and the packet goes out over TCP.
    /// </summary>
    private void SendRaidStartPacket( bool isLuna = false )
    {
        QRoomStart send = new QRoomStart();

        send.enter_wallet = new Wallet();

        if( isLuna == true )
        {
            send.luna_enter = 1;
            send.enter_wallet.luna = (ulong)GameMain.instance.currentRaidInfo.entry_luna;
        }
        else
        {
            send.enter_wallet.raid_ticket = new Ink();
            send.enter_wallet.raid_ticket.last_value = 1;
        }

        send.enchant_wallet = new Wallet();

        int currentEnchantIndex = 0;

        // Same enchant and bless totalling as in SendSoloRaidStart, by array position.
        GameMain.instance.enchantOnOff.Each( y=>
        {
            if (y && GameMain.instance.enchantOnOff[currentEnchantIndex])
            {
                if (currentEnchantIndex < 3)
                {
                    send.enchant_id.Add(currentEnchantIndex + 1);
                    if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        send.enchant_wallet.silver += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.price).FirstOrDefault();
                        DebugFileLogger.Log(send.enchant_wallet.silver.ToString());
                    }
                    if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        send.enchant_wallet.fp += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.price).FirstOrDefault();
                    }
                }

                if (currentEnchantIndex == 3)
                {
                    send.bless_wallet = new Wallet();
                    send.bless_type = Bless_type.NORMAL_BLESS;
                    if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        send.bless_wallet.silver += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }
                    if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        send.bless_wallet.fp += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }
                }
            }

            currentEnchantIndex++;
        });

        DebugFileLogger.Log("SendRaidStartPacket");
        Client.SendTCP(send);
    }

    /// <summary>
    /// Ready request with state ROOM_READY and the same entry and enchant wallets. The enchant
    /// checkboxes are locked before sending so the selection cannot change after it is priced.
    /// OnButton_btn_ready_cancel and ThrowbackGUI unlock them.
    /// </summary>
    private void SendRaidReadyPacket( bool isLuna = false )
    {
        QRoomReady packet = new QRoomReady();
        packet.enter_wallet = new Wallet();

        if (isLuna == true )
        {
            packet.luna_enter = 1;
            packet.enter_wallet.luna = (ulong)GameMain.instance.currentRaidInfo.entry_luna;
        }
        else
        {
            packet.enter_wallet.raid_ticket = new Ink();
            packet.enter_wallet.raid_ticket.last_value = 1;
        }

        packet.state = UserState.ROOM_READY;
        packet.enchant_wallet = new Wallet();

        int currentEnchantIndex = 0;

        GameMain.instance.enchantOnOff.Each( y=>
        {
            if (y && GameMain.instance.enchantOnOff[currentEnchantIndex])
            {
                if (currentEnchantIndex < 3)
                {
                    packet.enchant_id.Add(currentEnchantIndex + 1);
                    if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        packet.enchant_wallet.silver += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.price).FirstOrDefault();
                    }
                    if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        packet.enchant_wallet.fp += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (currentEnchantIndex + 1)).Select(x => x.price).FirstOrDefault();
                    }
                }

                if (currentEnchantIndex == 3)
                {
                    packet.bless_wallet = new Wallet();
                    packet.bless_type = Bless_type.NORMAL_BLESS;
                    if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        packet.bless_wallet.silver += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }
                    if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        packet.bless_wallet.fp += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }
                }
            }

            currentEnchantIndex++;
        });

        LockEnchant(true);

        Client.SendTCP(packet);
	}

    /// <summary>
    /// Turns the BoxCollider of enchant checkboxes 1 to 3 off or on, which controls whether they
    /// take clicks. A missing object or collider is logged and that checkbox is skipped.
    /// </summary>
    public void LockEnchant(bool isLock)
    {
        for (int a = 1; a <= 3; a++)
        {
            DebugFileLogger.Log("enchant Index : " + a);
            GameObject enchantObj = GetObject(string.Format("raid_ready/AnchorCenter/pnl_Center/grp_inchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}", a));
            if (null == enchantObj)
            {
                DebugFileLogger.LogError("null == enchantObj");
                continue;
            }

            BoxCollider enchantCollider = enchantObj.GetComponent<BoxCollider>();
            if (null == enchantCollider)
            {
                DebugFileLogger.LogError("null == enchantCollider");
                continue;
            }

            enchantCollider.enabled = !isLock;
        }
    }
}
