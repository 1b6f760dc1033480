/*
 * Drives the PvP preparation screen as a game state. OnEnter switches the game to battle/PVP on
 * party slot 1, copies the PvP enchant flags, and starts coroutines. These wait for the GUI root,
 * fill the ticket and party panels, and place the three 3D party models over UI anchors. The
 * connection-effect list is built from myPassive by LoadConnectionItem,
 * OnLoadCompleteConnectionItem and WaitingConnectionList, which reuse existing rows and keep new
 * clones in item_list. Enter2Stage assembles a QentForceFight request from slot 1, the chosen
 * entry payment and the enabled enchants. StartGameRomm moves to the game room, where OnLeave
 * unloads atlases, destroys the party models and releases the clones.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using lego;
using Ev;

/// <summary>
/// PvP 준비
/// </summary>
public class PvPReadyState : GameState
{
    /// <summary>
    /// PvP 준비화면에 대한 GUI
    /// </summary>
    private GUIpvp_ready guiPVPready;

    /// <summary>
    /// 연계 BaseCamp 리스트에 동적으로 생성될 아이디카드의 프리팹
    /// </summary>
    private UIRootEx m_GUIConnection = null;

    /// <summary>
    /// TempPath 
    /// </summary>
    private string m_TempPath;

    /// <summary>
    /// TempName
    /// </summary>
    private string m_TempName;

    /// <summary>
    /// Holds the clones instantiated by WaitingConnectionList. OnEnter creates the list, and
    /// ReleaseItems destroys the clones and sets it to null, so the list must be non-null (OnEnter
    /// has run) before WaitingConnectionList adds a clone.
    /// </summary>
    private List<GameObject> item_list;

    /// <summary>
    /// Stage id that SetStage looks up in dungeon_info and stage_info.
    /// </summary>
    private int m_TempCurrentStageUid = 11;

    /// <summary>
    /// Per-slot world position and Euler rotation for party members 0-2 (leader, second, third).
    /// SetEnvirmentCharacter fills in presets, and SetCharacterPosition then replaces the positions
    /// with converted ones.
    /// </summary>
    private Vector3[] m_DefaultPosition = new Vector3[3];
    private Vector3[] m_DefaultRotation = new Vector3[3];

    #region 에픽 파티
    private int m_MaxTiecket;
    #endregion

    #region public

    /// <summary>
    /// These return the arrays themselves rather than copies, so a caller writing an element
    /// changes the values this state uses.
    /// </summary>
    public Vector3[] defaultPosition { get { return m_DefaultPosition; } }
    public Vector3[] defaultRotation { get { return m_DefaultRotation; } }

    /// <summary>
    /// 이 GameState의 Type
    /// </summary>
    public override GameStateTypes gameStateType { get { return GameStateTypes.PvPReady; } }

    /// <summary>
    /// 이 State가 시작될 때 호출된다.
    /// </summary>
    /// <param name="prevState">이전의 GameState</param>
    public override void OnEnter(GameState prevState)
    {

        
        base.OnEnter(prevState);

        // Marks the session as a PvP battle before the GUI coroutine runs; StartGameRomm sets the
        // sub type again before switching state.
        GameMain.instance.gamePlayType = GamePlayTypes.Battle;
        GameMain.instance.gameSubType = GameSubTypes.PVP;

		// PvP uses party slot 1, the same slot Enter2Stage reads from partyInfos. OnLeave switches
		// back to slot 0 only when returning to the lobby.
		GameMain.instance.PartySlotChange (1);

        // Runs the WaitForUIRoot override below; WaitingConnectionList waits until this coroutine
        // is no longer running.
        this.StartCoroutineEx("WaitForUIRoot", null, null);

        // Copies the saved PvP enchant choices into the four flags Enter2Stage reads. Indices 0-2
        // are enchants with ids 1-3 and index 3 is the bless. Index 2 is forced off here, so
        // enchant id 3 is not requested unless enchantOnOff is changed afterwards.
        GameMain.instance.enchantOnOff = new bool[] { GameMain.instance.isPVPEnchantChecked[0], GameMain.instance.isPVPEnchantChecked[1], false, GameMain.instance.isPVPEnchantChecked[3] };
        // Resets the entry payment choice. Enter2Stage returns without sending while this is None,
        // so pvpEnterType must be set to EnterTicket or EnterLuna before Enter2Stage runs.
        GameMain.instance.pvpEnterType = EnterWalletType.None;

        // Starts the model placement coroutine, which itself waits for the GUI root and the party
        // data.
        SetEnvirmentCharacter();

        // A fresh list for rows cloned during this visit; ReleaseItems sets it to null on leave.
        item_list = new List<GameObject>();
    }

    /// <summary>
    /// 현재 파티 정보를 세팅합니다.
    /// </summary>
    /// <param name="slot">No description.</param>
    public void SetCurrentPartyInfo(int slot)
    {
        // Copies the leader and the two member entries of the given party slot into
        // currentPartyInfo. The element backgrounds, model placement and enchant assignment read
        // them from there. slot must be a valid index into partyInfos.
        GameMain.instance.currentPartyInfo[0] = GameMain.instance.partyInfos[slot].unitInfo[0];
        GameMain.instance.currentPartyInfo[1] = GameMain.instance.partyInfos[slot].unitInfo[1];
        GameMain.instance.currentPartyInfo[2] = GameMain.instance.partyInfos[slot].unitInfo[2];
    }
    /// <summary>
    /// 이 GameState를 빠져나갈 때 호출된다.
    /// </summary>
    /// <param name="nextState">다음 GameState</param>
    public override void OnLeave(GameState nextState)
    {

        // When leaving for the game room, the ticket refill timer is stopped and the current
        // ticket count is written to the label before the base cleanup runs.
        if (nextState.gameStateType == GameStateTypes.GameRoom)
        {
            GameMain.instance.StopTicketUpdate();
            guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue.ToString());
        }

        base.OnLeave(nextState);

        if (nextState.gameStateType == GameStateTypes.GameRoom)
        {
            // The names are copied to a list first, so the loop does not enumerate m_Atlases
            // itself while atlases are unloaded. Every atlas except tutorial and ui is released.
            List<string> vec = GUIMgr.instance.m_Atlases.Select(x => x.Value.name).ToList();

            vec.Each(x =>
            {
                if (x != "tutorial" && x != "ui")
                {
                    GUIMgr.instance.UnLoadAtlas(x);
                }
            });

            // Destroys the three 3D party models shown on this screen. Each one is restored,
            // detached from its parent and destroyed immediately, and its slot is cleared so later
            // null checks skip it.
            for (int i = 0; i < 3; ++i)
            {
                if (null != GameMain.instance.currentParty[i])
                {
                    GameMain.instance.currentParty[i].Restore(false);
                    GameMain.instance.currentParty[i].transform.parent = null;
                    DestroyImmediate(GameMain.instance.currentParty[i].gameObject);
                    GameMain.instance.currentParty[i] = null;
                }
            }

            // Auto skill is switched on for the battle that follows.
            GameMain.instance.autoSkill = true;
        }

        // Returning to the lobby restores party slot 0, undoing the switch to slot 1 made in
        // OnEnter; other destinations keep slot 1.
        if (nextState.gameStateType == GameStateTypes.Lobby) 
        {

			GameMain.instance.PartySlotChange (0);

        }

		// Runs on every exit, after any slot switch, so currentPartyInfo matches whatever slot is
		// current. ReleaseItems then destroys the cloned list rows and sets item_list to null.
		SetCurrentPartyInfo (GameMain.instance.currentPartySlot);
        ReleaseItems();
    }

    #endregion


   


    #region private

    /// <summary>
    /// Waits for the GUI root and caches it as the PvP ready GUI, then asks GUIMgr to load the
    /// itm_ch_connection_list prefab. The loaded root goes to OnLoadCompleteConnectionItem, which
    /// starts the row build.
    /// </summary>
    public IEnumerator LoadConnectionItem()
    {
        yield return new WaitForCondition(() => uiRoot != null);

        guiPVPready = this.uiRoot as GUIpvp_ready;
        if (null == guiPVPready)
        {
            DebugFileLogger.LogError("guiPVPready == null");
            yield return "break";
        }

        GUIMgr.instance.LoadItem("itm_ch_connection_list", x =>
        {
            OnLoadCompleteConnectionItem(x);
        });

        yield return "break";
    }


    /// <summary>
    /// 연계 BaseCamp 리스트에 동적으로 생성될 아이디카드의 프리팹을 로드한다
    /// </summary>
    /// <param name="connectionItem">로드된 BaseCamp 정보 프리팹</param>
    public void OnLoadCompleteConnectionItem(UIRootEx connectionItem)
    {

        // If this state's object has been deactivated by the time the asynchronous load finishes,
        // the loaded item is ignored.
        if (!this.gameObject.activeSelf)
        {
            return;
        }

        //  BaseCamp 리스트에 동적으로 생성될 아이디카드의 프리팹 로드 에러
        if (null == connectionItem)
        {
            DebugFileLogger.LogError("null == connectionItem");
            return;
        }

        //  로드한 BaseCamp정보 카드를 위치 시킨다.
        connectionItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);
        // The loaded template is passed as the single coroutine argument; the row build then waits
        // there for WaitForUIRoot to finish.
        this.StartCoroutineEx("WaitingConnectionList", new object[] { connectionItem }, null, null);

    }

    /// <summary>
    /// BaseCamp 정보가 로드될 때까지 기다린다.    
    /// </summary>
    /// <param name="connectionItem">로드된 BaseCamp 정보 오브젝트.</param>
    private IEnumerator WaitingConnectionList(UIRootEx connectionItem)
    {
        //에러처리 
        if (null == connectionItem)
        {
            yield return "break";
        }

        // Keeps the template so it can be cloned for each row and deactivated at the end.
        m_GUIConnection = connectionItem;
        // Waits until WaitForUIRoot has completed, so guiPVPready is set and the party panels are
        // filled before rows are added.
        yield return new WaitForCondition(() => !this.IsCoroutineEx("WaitForUIRoot"));

        if (null == guiPVPready)
        {
            DebugFileLogger.LogError("null == guialbum");
            yield return "break";
        }

        if (null == guiPVPready.connectionList)
        {
            DebugFileLogger.LogError("guiPVPready.connectionList == null");
            yield return "break";
        }

        //기존 UI 색입이 빠져 있으면 재사용을 하고 아니라면 생성한다
        List<UIRootEx> canUseObjects = new List<UIRootEx>();
        // Existing grid children from an earlier build are collected in order and reused first;
        // only rows beyond that count are instantiated.
        if (guiPVPready.connectionList.transform.childCount > 0)
        {
            var cnt = guiPVPready.connectionList.transform.childCount;

            for (int i = 0; i < cnt; ++i)
            {
                canUseObjects.Add(guiPVPready.connectionList.transform.GetChild(i).gameObject.GetComponent<UIRootEx>());
            }
        }

        // The template is activated so clones taken from it start active; it is deactivated again
        // after the loop.
        m_GUIConnection.gameObject.SetActive(true);

        // The list is built only when album_info has entries.
        if (GameMain.instance.gameData.album_info.Count <= 0)
        {
            DebugFileLogger.LogError("GameMain.instance.gameData.album_info.Count <= 0");
            yield return "break";
        }

        // Creates one row per entry in myPassive. Row i gets the suffix $(i+1), which the label
        // paths below depend on.
        for (int i = 0; i < GameMain.instance.myPassive.Count(); ++i)
        {

            GameObject newListItem = null;

            if (canUseObjects.Count > 0)
            {
                canUseObjects[0].ClearReserveSprite();

                newListItem = canUseObjects[0].gameObject;
                newListItem.SetActive(true);
                canUseObjects.RemoveAt(0);
                // Keeps the reused row's name up to its first '$' and appends the new index. For
                // example, itm_ch_connection_list$4 reused for i = 0 becomes
                // itm_ch_connection_list$1.
                var lastDollerIndex = newListItem.name.FindIndex(x => x == '$');
                StringBuilder stringBuilder = new StringBuilder(newListItem.name.Substring(0, lastDollerIndex));
                stringBuilder.Append("$" + (i + 1).ToString());
                newListItem.name = stringBuilder.ToString();
            }
            else
            {
                // Unity names an instantiated copy with a (Clone) suffix, which is replaced by the
                // index, e.g. $2 for i = 1. Only these clones are tracked for ReleaseItems.
                newListItem = (GameObject)Instantiate(m_GUIConnection.gameObject);
                item_list.Add(newListItem);
                newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());
            }

            if (null == newListItem)
            {
                DebugFileLogger.LogError("null == newListItem");
                yield return "break";
            }

            if (null == guiPVPready.connectionList)
            {
                DebugFileLogger.LogError("null == guialbum.connectionList");
                yield return "break";
            }

            // Setting transform.parent keeps the world transform, which is why local scale is
            // reset to 1 at the end of this iteration.
            newListItem.transform.parent = guiPVPready.connectionList.transform;
            //resources에서 가져온 오브젝트가 uiroot컴포넌트, uipanel 컴포넌트를 가지고 있음. uipanel 컴포넌트는 스크립트로 강제 deactive될 경우 수정된 depth를 유지하지 못해 강제로 제거함.
            UIPanel uipan = newListItem.GetComponent<UIPanel>();
            if (null != uipan)
            {
                DestroyImmediate(uipan);
            }

            UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();

            if (null == uiListItemRoot && DebugMessage)
            {
                DebugFileLogger.LogError("null == uiListItemRoot");

            }

            // Called after the row has been renamed and placed under the grid, and before the
            // path-based SetLabel and SetSprite calls that address it by its $ index.
            uiListItemRoot.UpdateGUIObjects();
            // 코네찌 효과 이름 스트링 만들기
            // 각각의 패시브에서 코넥션 dbid를 검색해서 character_id를 찾아서 캐릭 이름을 만들어줌.
            string name = string.Empty;
            // Counts the names appended so far; the separator is added only while this count
            // differs from the number of connection ids.
            int charCount = 0;

            // Builds the connection name by resolving each character id to its
            // character_name_locale. That value must split on '@' into exactly two parts, and the
            // second part must parse to a nonzero locale id; ids failing either check are logged
            // and skipped. With two resolvable ids the result is NameA + NameB.
            GameMain.instance.myPassive[i].connectionId.Each(x =>
                    {
                        var characterLocale = GameMain.instance.gameData.character_master.Where(y => y.character_id == x).Select(y => y.character_name_locale).FirstOrDefault();
                        var characterLocaleSEC = characterLocale.Split('@');
                        int characterLocaleId = 0;

                        if (characterLocaleSEC.Length != 2)
                        {
                            DebugFileLogger.LogError("characterLocale.split is not 2");
                            return;
                        }

                        int.TryParse(characterLocaleSEC[1], out characterLocaleId);

                        if (characterLocaleId == 0)
                        {
                            DebugFileLogger.LogError("0 == characterLocaleId");
                            return;
                        }

                        name = string.Format("{0}{1}", name, GameMain.instance.GetLocaleString(characterLocaleId));

                        ++charCount;
                        if (charCount != GameMain.instance.myPassive[i].connectionId.Count)
                            name = string.Format("{0}{1}", name, " + ");
                    });

            // Each label and sprite path embeds the row's $ index, so it matches only because of
            // the renaming above.
            m_TempPath = string.Format("pvp_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_ch_name", (i + 1).ToString());
            uiListItemRoot.SetLabel(m_TempPath, name);

            m_TempPath = string.Format("pvp_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_name", (i + 1).ToString());
            uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocaleId);

            m_TempPath = string.Format("pvp_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/grp_icon/icon_club", (i + 1).ToString());
            // The icon sprite name is taken from the passive's iconName.
            m_TempName = string.Format("{0}", GameMain.instance.myPassive[i].iconName);
            uiListItemRoot.SetSprite(m_TempPath, m_TempName, true);

            m_TempPath = string.Format("pvp_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_pass", (i + 1).ToString());
            uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocale);


            newListItem.transform.localScale = new Vector3(1f, 1f, 1f);
        }


        // Reused rows left over because myPassive now has fewer entries are hidden, not destroyed.
        if (canUseObjects.Count > 0)
        {
            canUseObjects.Each(x => x.gameObject.SetActive(false));
            canUseObjects.Clear();
        }


        if (null == m_GUIConnection)
        {
            DebugFileLogger.LogError("null == m_GUIcoupleList");
            yield return "break";
        }

        // Hides the template so that only the numbered rows show.
        m_GUIConnection.gameObject.SetActive(false);


        if (null == guiPVPready.connectionList)
        {
            DebugFileLogger.LogError("null == guiPVPready.connectionList");
            yield return "break";
        }

        // Lays out the grid, then resets the draggable panel to its start position. Afterwards the
        // loaded template is returned to GUIMgr and the network loading screen is hidden.
        guiPVPready.connectionList.Reposition();
        this.guiPVPready.UIDraggablePanelResetPosition(guiPVPready.connectionList);

        GUIMgr.instance.UnLoadItem(connectionItem, "itm_ch_connection_list");
        GameMain.instance.HideNetworkdLoadingScreen();
    }

    /// <summary>
    /// 리스트 아이템 메모리 해제(item_list)
    /// </summary>
    private void ReleaseItems()
    {
        // Called from OnLeave; a null list means it was already released or OnEnter never ran.
        if (null == item_list) 
        {
            DebugFileLogger.LogError("null == item_list");
            return;
        }

        // Destroys only the clones made by WaitingConnectionList; reused grid children are not in
        // this list. Because the list is set to null afterwards, OnEnter must run again before
        // rows are cloned.
        item_list.Each(x => UnityEngine.Object.Destroy(x));

        item_list.Clear();
        item_list = null;
    }
    /// <summary>
    /// GUI가 로드될 때까지 기다린다.
    /// </summary>
    public override IEnumerator WaitForUIRoot()
    {
        // Once uiRoot exists it is cast to GUIpvp_ready. The screen is then prepared in order:
        // element backgrounds, adventure-ready initialization, top menu, tickets, and finally the
        // party and club panels for the current slot.
        yield return new WaitForCondition(() => uiRoot != null);

        guiPVPready = this.uiRoot as GUIpvp_ready;
        if (null == guiPVPready)
        {
            DebugFileLogger.LogError("guiPVPready == null");
            yield return "break";
        }

        this.CurrentPartyElementLandChange();
        GameMain.instance.InitializeAdventureReady();
        GameMain.instance.UpdateTopMenu();
        TicketSetting();
        

        // The leader of the current slot starts as the selected character.
        guiPVPready.selectedCharacter = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0];
        guiPVPready.PartySetting(GameMain.instance.currentPartySlot);
        guiPVPready.SettingClubInfo(GameMain.instance.currentPartySlot);

        GameMain.instance.SetChatGUIControlFlag();

        // Loading ends only after GameMain's LoadCharacter coroutine has stopped.
        yield return new WaitForCondition(() => !GameMain.instance.IsCoroutineEx("LoadCharacter"));
        
        EndLoading();

    }


    public void TicketSetting()
    {
        if (null == guiPVPready)
        {
            DebugFileLogger.LogError("guiPVPready == null");
            return;
        }

        // A result of -1 from GetAddTeamInk is shown as unlimited: both counters show ∞ and the
        // refill timer shows 00:00. Enter2Stage also treats -1 as a VIP pass.
        int maxTicket = GameMain.instance.vipMgr.GetAddTeamInk();

        if (maxTicket == -1)
        {
            guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", "∞");
            guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_full_count", "∞");
            guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_charge/lbl_time", string.Format("00:00"));
        }
        else
        {
            guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue.ToString());
            guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_full_count", maxTicket.ToString());

            // When the count has reached the maximum, the refill timer is stopped and shown as
            // 00:00; otherwise the timer runs. With a maximum of 5 and 3 tickets, the labels read
            // 3 and 5 and StartTicketUpdate is called.
            if (GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue >= maxTicket)
            {
                GameMain.instance.StopTicketUpdate();
                guiPVPready.SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_join_time/grp_charge/lbl_time", string.Format("00:00"));
            }
            else {
                GameMain.instance.StartTicketUpdate();
            }
        }

    }

    /// <summary>
    /// 진행할 스테이지 데이터를 세팅한다
    /// </summary>
    public void SetStage()
    {
        // Finds the first dungeon_info row for m_TempCurrentStageUid and copies its ids and entry
        // costs into a new DungeonInfo, which becomes currentDungeon. If no row matches, it logs
        // and leaves currentDungeon unchanged.
        DUNGEON_INFO dungeonInfo = GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == m_TempCurrentStageUid).FirstOrDefault();

        if (null == dungeonInfo) 
        {
            DebugFileLogger.LogError("null == dungeonInfo ");
            return;
        }

        DungeonInfo their_dungeon_info = new DungeonInfo();

        their_dungeon_info.dungeonId = dungeonInfo.dungeon_id;
        their_dungeon_info.stageId = dungeonInfo.stage_id;
        their_dungeon_info.entryElementCnt = dungeonInfo.entry_element_cnt;
        their_dungeon_info.entryElementId = dungeonInfo.entry_element_id;
        their_dungeon_info.entryFp = dungeonInfo.entry_fp;
        their_dungeon_info.entryInk = dungeonInfo.entry_ink;
        their_dungeon_info.entryLuna = dungeonInfo.entry_luna;
        their_dungeon_info.entrySilver = dungeonInfo.entry_silver;

        GameMain.instance.currentDungeon = their_dungeon_info;

        STAGE_INFO stageInfo = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == m_TempCurrentStageUid).FirstOrDefault();

        if (null == stageInfo)
        {
            DebugFileLogger.LogError("null == stageInfo");
            return;
        }
    }

    public void Enter2Stage()
    {
        // Builds the force-fight request with a VIP pass when GetAddTeamInk reports -1. It uses
        // party slot 1, always with the leader, and adds members two and three only when they are
        // present with a positive unitInfoId.
        QentForceFight forceFight = new QentForceFight();
        if(GameMain.instance.vipMgr.GetAddTeamInk() == -1)
            forceFight.vip_pass = VIP_PASS.VIP_TEAM_INK;

        forceFight.party = new Party();
        forceFight.party.slot = 1;

        UnitInfo[] pUnitInfo = GameMain.instance.partyInfos[1].unitInfo;
        forceFight.party.lcharacteruid = pUnitInfo[0].characteruid;

        if (pUnitInfo[1] != null && pUnitInfo[1].unitInfoId > 0)
        {
            forceFight.party.p1characteruid = (pUnitInfo[1].characteruid);
        }

        if (pUnitInfo[2] != null && pUnitInfo[2].unitInfoId > 0)
        {
            forceFight.party.p2characteruid = (pUnitInfo[2].characteruid);
        }

        // The payment wallets start empty and bless defaults to none; the enchant loop below may
        // replace bless_wallet and bless_type.
        forceFight.wallet = new Wallet();
        forceFight.bless_wallet = new Wallet();
        forceFight.bless_type = Bless_type.NONE_BLESS; // the wire (ProtoBufDLL) carries only NONE_BLESS and NORMAL_BLESS
        forceFight.bless_wallet.silver = 0;

        // Without a chosen entry type the request is not sent. A ticket entry spends one force
        // ticket, and a luna entry spends the price of consume_luna row 4000.
        if (EnterWalletType.None == GameMain.instance.pvpEnterType)
        {
            DebugFileLogger.LogError(EnterWalletType.None == GameMain.instance.pvpEnterType);
            return;
        }
        else if (EnterWalletType.EnterTicket == GameMain.instance.pvpEnterType)
        {
            forceFight.wallet.force_ticket = new Ink();
            forceFight.wallet.force_ticket.last_value = 1;
            forceFight.enter_force_type = ENTER_WALLET_TYPE.ENTER_TICKET;
        }
        else if (EnterWalletType.EnterLuna == GameMain.instance.pvpEnterType)
        {
            int enterPVPLuna = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 4000)
                .Select(x => x.price)
                .FirstOrDefault();

            // A missing consume_luna row yields a price of 0 through FirstOrDefault, which stops
            // the request here.
            if (enterPVPLuna < 1)
            {
                DebugFileLogger.LogError("enterPVPLuna < 1");
                return;
            }
            // The luna price is sent as an unsigned amount in the entry wallet.
            forceFight.wallet.luna = (ulong)enterPVPLuna;
            forceFight.enter_force_type = ENTER_WALLET_TYPE.ENTER_LUNA;
        } 

        // The first force_fight_info row supplies both the fight id and, below, the round xml
        // name.
        forceFight.force_fight_id = GameMain.instance.gameData.force_fight_info.Select(x => x.force_fight_id).FirstOrDefault();

        forceFight.enchant_wallet = new Wallet();

        // Walks the four enchantOnOff flags with a running index. Indices 0-2 add enchant id
        // index+1, write that enchant's skill into every current unit's enchantIds slot, and add
        // its price to enchant_wallet.silver or .fp according to sell_type. Index 3 switches to
        // NORMAL_BLESS with the first bless_info price. For example, flags {true,false,false,true}
        // request enchant 1 plus the bless.
        int currentEnchantIndex = 0;
        GameMain.instance.enchantOnOff.Each(y =>
                {
                    if (y && GameMain.instance.enchantOnOff[currentEnchantIndex])
                    {
                        if (currentEnchantIndex < 3)
                        {
                            GameMain.instance.currentPartyInfo.Each(z =>
                            {
                                z.enchantIds[currentEnchantIndex] = GameMain.instance.gameData.enchant_info.Where(e => e.enchant_id == currentEnchantIndex + 1).Select(e => e.skill).FirstOrDefault();
                            });
                            forceFight.enchant_id.Add(currentEnchantIndex + 1);

                            if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.sell_type).FirstOrDefault() == "silver")
                            {
                                forceFight.enchant_wallet.silver += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.price).FirstOrDefault();
                            }

                            if (GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.sell_type).FirstOrDefault() == "fp")
                            {
                                forceFight.enchant_wallet.fp += (ulong)GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.price).FirstOrDefault();
                            }
                        }
                        if (currentEnchantIndex == 3)
                        {
                            forceFight.bless_wallet = new Wallet();
                            forceFight.bless_type = Bless_type.NORMAL_BLESS;

                            if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "silver")
                            {
                                forceFight.bless_wallet.silver += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                            }

                            if (GameMain.instance.gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "fp")
                            {
                                forceFight.bless_wallet.fp += (ulong)GameMain.instance.gameData.bless_info.Select(x => x.price).FirstOrDefault();
                            }
                        }
                    }

                    // Incremented for every flag, set or not, so the index stays aligned with the
                    // enchant ids.
                    ++currentEnchantIndex;
                }
        );

        GameMain.instance.currentStage.roundXmlName = GameMain.instance.gameData.force_fight_info.Select(x => x.xml_name).FirstOrDefault();

        // Sends the request; the completion callback only logs.
        Client.Send(forceFight, OnCompleteQentForceFight);
    }

    public void OnCompleteQentForceFight()
    {

        DebugFileLogger.Log("Recieve QentForceFight");
    }


    public void StartGameRomm()
    {
        // Resets the PvP result and both death counters before switching to the game room, which
        // runs the GameRoom cleanup in OnLeave.
        GameMain.instance.gameSubType = GameSubTypes.PVP;
        GameMain.instance.pvpResult = PVPResult.None;
        GameMain.instance.playerAllyDeathIndex = 0;
        GameMain.instance.playerEnemyDeathIndex = 0;

        GameStateMgr.instance.SetState(GameStateTypes.GameRoom, true);


    }

    /// <summary>
    /// 파티에 속한 캐릭터의 원소속성 세팅
    /// </summary>
    public void CurrentPartyElementLandChange()
    {
        for(int i=0;i<3;++i) {
            // The background sprites are dspr_ch_leader for slot 0, and dspr_ch_2 and dspr_ch_3
            // for slots 1 and 2.
            GameMain.instance.ElementLandChage("pvp_ready/AnchorCenter/pnl_bg/dspr_ch_" + (i == 0 ? "leader" : (i + 1).ToString()), GameMain.instance.currentPartyInfo[i]);
        }
    }
    public void SetEnvirmentCharacter()
    {
        //Stage_previewMode에 정의되어 있다.
        // 위 파일의 좌표를 추적해본 결과 (-2.835344, -2998.8, 0.36), 오차 범위 내에서, 좌표가 같은 것을 확인 했다.
        // 하지만, 미관상 조금 앞으로 당겨져서 출력되야 이쁘기 때문에  각각의 캐릭터별 좌표 정보는 별도로 저장해서 사용한다.
      
       

        Vector3 tempPosition = new Vector3(-2.835344f, -2998.8f, 0.36f);
        // The presets are rebuilt on every entry because SetCharacterPosition overwrites
        // m_DefaultPosition with converted values.
        m_DefaultPosition[0] = tempPosition + new Vector3(-0.7607222f, -0.1748649f, 1.096128f);
        m_DefaultPosition[1] = tempPosition + new Vector3(-3.041549f, 0.2313006f, 1.796824f);
        m_DefaultPosition[2] = tempPosition + new Vector3(1.197566f, 0.2849087f, 1.057635f);

        m_DefaultRotation[0] = new Vector3(9.9f, 147.6f, 0.00001863360f);
        m_DefaultRotation[1] = new Vector3(7.3f, 147.989f, 0.2000001f);
        m_DefaultRotation[2] = new Vector3(0.3122414f, 184.1977f, 359.4818f);


        this.StartCoroutineEx("SetCharacterPosition", null, null);
    }
    /// <summary>
    /// 캐릭터 캠프 배경씬의 캐릭터 가각을 캠프 배경씬의 좌표와 일치 시킨다.
    /// </summary>
    public IEnumerator SetCharacterPosition()
    {
        // Waits for the GUI root and the party info, then waits for each occupied slot until its
        // party change state is no longer Change, so models being swapped are not positioned too
        // early.
        yield return new WaitForCondition(() => uiRoot != null);

        yield return new WaitForCondition(() => GameMain.instance.currentPartyInfo != null);

        if(GameMain.instance.currentPartyInfo[0] != null)
        {
            yield return new WaitForCondition(() => (GameMain.instance.currentPartyChangeInfo[0] != PartyChangeStates.Change));
        }

	    if(GameMain.instance.currentPartyInfo[1] != null)
	    {
            yield return new WaitForCondition(() => (GameMain.instance.currentPartyChangeInfo[1] != PartyChangeStates.Change));
        }

	    if(GameMain.instance.currentPartyInfo[2] != null)
	    {
            yield return new WaitForCondition(() => (GameMain.instance.currentPartyChangeInfo[2] != PartyChangeStates.Change));
        }

        // The three UI anchors under grp_ch_leader, grp_ch_2 and grp_ch_3 mark where each model
        // should appear on screen.
        GameObject dummyPos1 = uiRoot.GetObject("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dummy_pos_1");
        if (null == dummyPos1)
        {
            DebugFileLogger.LogError("null == dummyPos1");
            yield return "break";
        }

        GameObject dummyPos2 = uiRoot.GetObject("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dummy_pos_2");
        if (null == dummyPos2)
        {
            DebugFileLogger.LogError("null == dummyPos2");
            yield return "break";
        }

        GameObject dummyPos3 = uiRoot.GetObject("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dummy_pos_3");
        if (null == dummyPos3)
        {
            DebugFileLogger.LogError("null == dummyPos2");
            yield return "break";
        }

        if (null == sceneBaseObject)
        {
            DebugFileLogger.LogError("null == sceneBaseObject");
            yield return "break";
        }

        // CharacterCamera under the scene base object is the 3D camera handed to the position
        // conversion.
        Transform trCharCamera = sceneBaseObject.transform.Find("CharacterCamera");
        if (null == trCharCamera)
        {
            DebugFileLogger.LogError("null == trCharCamera");
            yield return "break";
        }

        Camera camera3D = trCharCamera.GetComponent<Camera>();
        if (null == camera3D)
        {
            DebugFileLogger.LogError("null == camera3D");
            yield return "break";
        }

        // ConvertPosition receives the UI camera, the anchor's world position, the 3D camera and
        // the preset position. Its result replaces the preset, which is why SetEnvirmentCharacter
        // refills the presets before each run.
        Vector3 pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[0]);

        m_DefaultPosition[0] = pos;

        pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[1]);

        m_DefaultPosition[1] = pos;

        pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos3.transform.position, camera3D, m_DefaultPosition[2]);

        m_DefaultPosition[2] = pos;

        // Models present in a slot get the converted position and the preset rotation; empty slots
        // are skipped.
        if (null != GameMain.instance.currentParty[0])
        {
            GameMain.instance.currentParty[0].transform.position = this.m_DefaultPosition[0];
            GameMain.instance.currentParty[0].gameObject.transform.localEulerAngles = m_DefaultRotation[0];
        }

        if (null != GameMain.instance.currentParty[1])
        {
            GameMain.instance.currentParty[1].transform.position = this.m_DefaultPosition[1];
            GameMain.instance.currentParty[1].gameObject.transform.localEulerAngles = m_DefaultRotation[1];
        }

        if (null != GameMain.instance.currentParty[2])
        {
            GameMain.instance.currentParty[2].transform.position = this.m_DefaultPosition[2];
            GameMain.instance.currentParty[2].gameObject.transform.localEulerAngles = m_DefaultRotation[2];
        }
    }
    #endregion
}
