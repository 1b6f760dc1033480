/*
 * Runs the raid ready screen as a game state. On entry it sets the raid enchant flags, sends a
 * raid login when needed, and waits for its GUIraid_ready root before finishing loading. The GUI
 * calls in to fill three NGUI grids: solo raid helpers, paged invite friends and open raid bosses.
 * Each grid is filled by loading a template item, reusing the grid's existing children before
 * cloning the template, then destroying and unloading the template. Every clone is recorded in
 * item_list, which OnLeave destroys before stopping this state's coroutines. The invite list needs
 * LoadInviteFriendInfo first, because LoadFriendInviteItem waits for the flag FriendListSort sets
 * once the server's friend reply has been merged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

public class RaidReadyState : GameState
{
	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.RaidReady;
		}
	}

    /// <summary>
    /// Number of invite friends per page; GetFriendList and WaitingFriendList derive page bounds
    /// from it, so page 2 covers indices 40 to 59.
    /// </summary>
    private int Page_Count = 20;
    /// <summary>
    /// Upper bound on the solo helper rows WaitingSoloFriendItem builds; party infos after the 30th
    /// are not shown.
    /// </summary>
    private int Solo_Raid_Friend_Count = 30;
    private UIGrid m_GridForFriendList;
	private UIGrid m_GridForBossList;
    private UIGrid m_GridSoloFriendList;
	private List<UIRootEx> m_FriendList;
    private List<UIRootEx> m_SoloFriendList;
	private GUIraid_ready m_GUIraid_ready;
	/// <summary>
	/// Set false on entry and true only at the end of WaitingBossList, after the open boss rows
	/// have been bound.
	/// </summary>
	private bool m_LoadCompleteBossItem;

	public bool loadCompleteBossItem
	{
		get { return m_LoadCompleteBossItem; }
	}

    /// <summary>
    /// Each GameObject cloned for any of the three lists is added here; grid children that are
    /// reused in place are not added again. Release_items destroys them all on leave and nulls the
    /// list, so OnEnter must run again before any list is loaded.
    /// </summary>
    private List<GameObject> item_list;
 
    #region Interface

    public override void OnEnter(GameState prevState)
    {
        base.OnEnter(prevState);

        // Recreated on each entry because OnLeave and Release_items set these lists to null.
        item_list = new List<GameObject>();
        m_FriendList = new List<UIRootEx>();
        m_SoloFriendList = new List<UIRootEx>();

        CoroutineEx.StartCoroutineEx(this, "WaitForLoadUIRoot");
		m_LoadCompleteBossItem = false;

		// Copies the saved raid enchant choices for slots 0, 1 and 3, while slot 2 is always set
		// to false here.
		GameMain.instance.enchantOnOff = new bool[]{ GameMain.instance.isRaidEnchantChecked[0], GameMain.instance.isRaidEnchantChecked[1], false,GameMain.instance.isRaidEnchantChecked[3] };
		GameMain.instance.gameSubType = GameSubTypes.Raid;

		// The raid login is sent only when coming back from Shop or GameRoom while Client.tcpEx is
		// null.
		if (( prevState.gameStateType == GameStateTypes.Shop ||  prevState.gameStateType == GameStateTypes.GameRoom ) && null == Client.tcpEx )
		{
			GameMain.instance.SendRaidLogin();
		}
    }

    #endregion

    /// <summary>
    /// Polls until the base state has a uiRoot. It then applies the enchant checkbox states and the
    /// chat flag, switches to the public room layout if the raid room is already in Start state,
    /// and calls EndLoading.
    /// </summary>
    private IEnumerator WaitForLoadUIRoot()
    {
        yield return new Ev.WaitForCondition(() => uiRoot != null);

        // The root must be a GUIraid_ready; SetDefaultSoloRaidFriend and the kick countdown read
        // m_GUIraid_ready after this assignment.
        m_GUIraid_ready = uiRoot as GUIraid_ready;
        if (null == m_GUIraid_ready)
        {
            DebugFileLogger.LogError("null == m_GUIraid_ready");
            yield return "break";
        }

		m_GUIraid_ready.EnchantCheckBoxSetting(EnchantIndex.One);
		m_GUIraid_ready.EnchantCheckBoxSetting(EnchantIndex.Two);
        m_GUIraid_ready.EnchantCheckBoxSetting(EnchantIndex.Three);


        GameMain.instance.SetChatGUIControlFlag();

        if (GameMain.instance.raidRoomInfo.state == lego.RoomState.Start)
        {
            m_GUIraid_ready.ChangePublicRoomGUI();
        }

        EndLoading();
    }

    /// <summary>
    /// Orders GameMain.instance.soloPartyInfos in place. When either side's support end time is
    /// still in the future, the earlier end time comes first, so a party whose support ended at 100
    /// sorts ahead of one ending at now + 50. Ties, and pairs where both have ended, fall through
    /// to total party power descending, then nickname ascending. Unit infos for both sides are
    /// rebuilt from master data on every comparison.
    /// </summary>
    private void SoloPartySort()
    {
        GameMain.instance.soloPartyInfos.Sort((lhs, rhs) =>
        {
            int supportResult = 0;
            if (lhs.supportEndTime > GameTime.GetCurrntUTCTime() || rhs.supportEndTime > GameTime.GetCurrntUTCTime())
            {
                supportResult = lhs.supportEndTime.CompareTo(rhs.supportEndTime);
                if (supportResult != 0)
                {
                    return supportResult;
                }
            }

            var leftPartyUnits = SoloRaidPartyInfoSetting(lhs); 
            var rightPartyUnits = SoloRaidPartyInfoSetting(rhs);

            supportResult = GetPt(leftPartyUnits).CompareTo(GetPt(rightPartyUnits));
            if (supportResult != 0)
            {
                // Negated so the higher total comes first, e.g. 5000 before 4200.
                return -supportResult;
            }

            return lhs.nickName.CompareTo(rhs.nickName);
        });
    }

    /// <summary>
    /// Builds a three-slot array with the leader in slot 0 and the two party members in slots 1 and
    /// 2. A missing character, or one whose master row MakeUnitInfo cannot find, leaves its slot
    /// null; passive abilities are then applied over the whole array.
    /// </summary>
    private UnitInfo[] SoloRaidPartyInfoSetting(SoloRaidPartyInfo soloRaidPartyInfo)
    {
        UnitInfo[] returnInfo = new UnitInfo[3];

        if(soloRaidPartyInfo.lcharacter != null)
        {
            MakeUnitInfo(soloRaidPartyInfo.lcharacter, ref returnInfo[0]);
        }

        if (soloRaidPartyInfo.p1character != null)
        {
            MakeUnitInfo(soloRaidPartyInfo.p1character, ref returnInfo[1]);
        }

        if (soloRaidPartyInfo.p2character != null)
        {
            MakeUnitInfo(soloRaidPartyInfo.p2character, ref returnInfo[2]);
        }

        UnitMgr.instance.ApplyPassiveAbility(returnInfo);

        return returnInfo;
    }

    /// <summary>
    /// Fills unitInfo by ref from three master rows: the character row, the grow row matching both
    /// character id and level, and the reinforce row named by the character's reinforce_pattern.
    /// Stats are grow plus reinforce, so ap 300 and plus_ap 40 give attackPower 340, and maxHP
    /// starts equal to hp. If the grow or reinforce row is missing, the created UnitInfo stays in
    /// the slot without these stats.
    /// </summary>
    private void MakeUnitInfo(lego.SoloRaidFriend friendInfo, ref UnitInfo unitInfo)
    {
        var charMaster = GameMain.instance.gameData.character_master.Where(x => x.character_id == friendInfo.character_id).FirstOrDefault();
        if (charMaster == null)
        {
            DebugFileLogger.LogError("null == charMaster");
            return;
        }

        unitInfo = UnitInfo.Create(charMaster);
        if(unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        // The grow table is matched on grow_id equal to the character id, together with the
        // friend's level.
        var characterGrow = GameMain.instance.gameData.m_safe_grow.GetGrowData(x => x.grow_id == friendInfo.character_id && x.level == friendInfo.level).FirstOrDefault();

        if (characterGrow == null)
        {
            DebugFileLogger.LogError("null == characterGrow");
            return;
        }

        var charReinforce = GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(x => x.reinforce_id == charMaster.reinforce_pattern).FirstOrDefault();

        if(charReinforce == null)
        {
            DebugFileLogger.LogError("null == charReinforce");
            return;
        }

        unitInfo.attackPower = characterGrow.ap + charReinforce.plus_ap;
        unitInfo.defencePoint = characterGrow.dp + charReinforce.plus_dp;
        unitInfo.hp = characterGrow.hp + charReinforce.plus_hp;
        unitInfo.maxHP = unitInfo.hp;
        unitInfo.characteruid = friendInfo.characteruid;
        unitInfo.level = friendInfo.level;
    }

    /// <summary>
    /// Sums GetPT over the three slots and skips null ones; a null array counts as 0. It expects
    /// the length-3 array that SoloRaidPartyInfoSetting returns.
    /// </summary>
    private float GetPt(UnitInfo[] unitInfo)
    {
        if(unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return 0;
        }

        float ptResult = 0;

        for (int i = 0; i < 3; ++i)
        {
            if(unitInfo[i] != null)
                ptResult += unitInfo[i].GetPT();
        }

        return ptResult;
    }

    /// <summary>
    /// Entry point for the solo helper list. A null soloPartyInfos only logs. An empty one skips
    /// building rows and goes straight to SetDefaultSoloRaidFriend, which then works on whatever
    /// item_list already holds. Otherwise the infos are sorted before the template is requested, so
    /// rows are bound in sorted order.
    /// </summary>
    public void LoadSoloRaidFriendItem(UIGrid uiGrid)
    {
        if(GameMain.instance.soloPartyInfos == null)
        {
            DebugFileLogger.LogError("GameMain.instance.soloRaidUsers == null");
            return;
        }

        if(GameMain.instance.soloPartyInfos.Count() == 0)
        {
            SetDefaultSoloRaidFriend();
            return;
        }

        SoloPartySort();

        if(uiGrid == null)
        {
            DebugFileLogger.LogError("uiGrid == null");
            return;
        }

        // Stored for WaitingSoloFriendItem, which waits until this field is non-null.
        m_GridSoloFriendList = uiGrid;

        GUIMgr.instance.LoadItem("itm_raid_ready_dlg_raid_help_friend_list", x => OnLoadCompleteSoloRaidItem(x));
    }

    private void OnLoadCompleteSoloRaidItem(UIRootEx itemRoot)
    {
        if (itemRoot == null)
        {
            DebugFileLogger.LogError("itemRoot == null");
            return;
        }

        CoroutineEx.StartCoroutineEx(this, "WaitingSoloFriendItem", itemRoot);
    }

    /// <summary>
    /// Builds the solo helper rows from the loaded template. Existing grid children are reused
    /// first, in child order, after their reserved sprites are cleared; the template is cloned only
    /// once they run out. With 5 existing rows and 8 party infos, rows 0 to 4 are reused and 3
    /// clones are made; with 8 rows and 5 infos, the last 3 rows are hidden.
    /// </summary>
    private IEnumerator WaitingSoloFriendItem(UIRootEx soloFriendItem)
    {
        if (null == soloFriendItem)
        {
            DebugFileLogger.LogError("null == soloFriendItem");
            yield return "break";
        }

        // The template stays hidden, so clones copy its inactive state and are switched on one by
        // one.
        soloFriendItem.gameObject.SetActive(false);
        yield return new Ev.WaitForCondition(() => m_GridSoloFriendList != null);

        List<UIRootEx> items = new List<UIRootEx>();

        if (m_GridSoloFriendList.transform.childCount > 0)
        {
            var numberOfChildren = m_GridSoloFriendList.transform.childCount;
            for (int i = 0; i < numberOfChildren; i++)
            {
                items.Add(m_GridSoloFriendList.transform.GetChild(i).GetComponent<UIRootEx>());
            }
        }

        for(int i = 0; i< Solo_Raid_Friend_Count; ++i)
        {
            if( GameMain.instance.soloPartyInfos.Count <= i)
            {
                break;
            }

            GameObject newListItem = null;

            if(items.Count > 0)
            {
                items[0].ClearReserveSprite();
                newListItem = items[0].gameObject;
                newListItem.SetActive(true);
                items.RemoveAt(0);
            }
            else
            {
                // New clones are recorded in item_list so OnLeave destroys them. They are parented
                // under the grid and set to unit local scale, since assigning transform.parent
                // keeps the world scale.
                newListItem = (GameObject)Instantiate(soloFriendItem.gameObject);
                item_list.Add(newListItem);
                newListItem.transform.parent = m_GridSoloFriendList.transform;
                newListItem.transform.localScale = new Vector3(1, 1, 1);
                newListItem.gameObject.SetActive(true);
                UIPanel _panel = newListItem.GetComponent<UIPanel>();
                // Removing the copied UIPanel leaves the clone's widgets to the grid's enclosing
                // panel instead of a panel of their own.
                if (_panel != null)
                    DestroyImmediate(_panel);
                // Strips Unity's "(Clone)" suffix so each clone keeps the template's name.
                newListItem.name = newListItem.name.Replace("(Clone)", string.Empty);
            }

            var uiListItemRoot = newListItem.GetComponent<ITEMitm_raid_ready_dlg_raid_help_friend_list>();
            if (null == uiListItemRoot)
            {
                DebugFileLogger.LogError("null == uiListItemRoot");
                // A row without the list item component ends the loop, and the remaining party
                // infos are not bound.
                break;
            }

            uiListItemRoot.SettingPartyInfo(GameMain.instance.soloPartyInfos[i]);
			uiListItemRoot.UpdateGUIObjects();
            uiListItemRoot.CharacterOnOff();
            uiListItemRoot.UpdateTexture();
        }

		if( items.Count > 0 )
		{
			items.Each( x => x.gameObject.SetActive(false) );
			items.Clear();
		}

        // The template is destroyed and unloaded only after all rows are bound; reused and cloned
        // rows stay in the grid.
        soloFriendItem.gameObject.SetActive(false);
        DestroyImmediate(soloFriendItem.gameObject);

        // Flags the grid to lay out its children again on its next update.
        m_GridSoloFriendList.repositionNow = true;

        GUIMgr.instance.UnLoadItem(soloFriendItem, "itm_raid_ready_dlg_raid_help_friend_list");

        // Runs after binding because it reads each row's partyInfo.
        SetDefaultSoloRaidFriend();
    }

    /// <summary>
    /// Preselects helpers. It shows the helper dialog and clears the default mark on every helper
    /// row in item_list. It then marks the first two rows whose support end time is at or before
    /// now, that is, curTime - supportEndTime &gt;= 0. If there are no cloned rows, or none past
    /// their end time, only the solo start button is enabled. Rows are taken in item_list order,
    /// which is the order in which they were cloned.
    /// </summary>
    private void SetDefaultSoloRaidFriend()
    {
        m_GUIraid_ready.OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend", true);

        GUIraid_ready guiRaidReady = uiRoot as GUIraid_ready;
        if (null == guiRaidReady)
        {
            DebugFileLogger.LogError("null == guiRaidReady");
            return;
        }

        if (item_list.Any() == false)
        {
            guiRaidReady.SoloRaidStartButtonSetting(true);
            return;
        }

        ITEMitm_raid_ready_dlg_raid_help_friend_list tempRoot = null;
        List<ITEMitm_raid_ready_dlg_raid_help_friend_list> itemRoots = new List<ITEMitm_raid_ready_dlg_raid_help_friend_list>();
        int curTime = GameTime.GetCurrntUTCTime();

        // item_list also holds invite and boss clones; GetComponent returns null for those, so
        // they are skipped.
        item_list.Each(x =>
        {
            tempRoot = x.GetComponent<ITEMitm_raid_ready_dlg_raid_help_friend_list>();
            if (tempRoot != null)
            {
                tempRoot.DefaultSet(false);
                if (curTime - tempRoot.partyInfo.supportEndTime >= 0)
                {
                    itemRoots.Add(tempRoot);
                }
            }        
        });

        if (itemRoots.Any() == false)
        {
            guiRaidReady.SoloRaidStartButtonSetting(true);
            return;
        }

        tempRoot = itemRoots[0];
        if (tempRoot == null)
        {
            DebugFileLogger.LogError("tempRoot == null");
            return;
        }

        tempRoot.DefaultSet(true);

        // If only one row is eligible, only that row is marked.
        if (itemRoots.Count < 2)
            return;

        tempRoot = itemRoots[1];
        if (tempRoot == null)
        {
            DebugFileLogger.LogError("tempRoot == null");
            return;
        }

        tempRoot.DefaultSet(true);

        itemRoots.Clear();
        itemRoots = null;
    }

    #region Interface

    /// <summary>
    /// Tears down in this order: base leave, the chat dialog, the two friend row lists, resources
    /// specific to GameRoom, the raid open timer, all cloned rows, and finally this state's
    /// coroutines.
    /// </summary>
    public override void OnLeave(GameState nextState)
    {
        #region 채팅창 삭제 보안
        base.OnLeave(nextState);

        if (GameMain.instance.IsActiveChattingDialog == true)
        {
            GameMain.instance.HideChattingDialog();
        }
        #endregion

        if (m_FriendList != null)
        {
            m_FriendList.Each(x => { Destroy(x.gameObject); });
            m_FriendList.Clear();
            m_FriendList = null;
        }

        if (m_SoloFriendList != null)
        {
            m_SoloFriendList.Each(x => { Destroy(x.gameObject); });
            m_SoloFriendList.Clear();
            m_SoloFriendList = null;
        }

        if (nextState.gameStateType == GameStateTypes.GameRoom)
        {
            // Atlas names are copied into a list first, so UnLoadAtlas runs outside any
            // enumeration of m_Atlases. The "tutorial" and "ui" atlases stay loaded.
            var atlaslist = GUIMgr.instance.m_Atlases.Select(x => x.Value.name).ToList();
            atlaslist.Each(x => { if (x != "tutorial" && x != "ui") GUIMgr.instance.UnLoadAtlas(x); });

            // When moving into GameRoom, each of the three current party slots is released and set
            // to null.
            for (int i=0;i<3;++i)
            {
                if (GameMain.instance.currentParty[i] != null)
                {
                    GameMain.instance.currentParty[i].SimpleRelease(false, false);
                    GameMain.instance.currentParty[i] = null;
                }
            }
        }

        if (GameMain.instance.IsCalculateRemaindRaidOpenTime())
            GameMain.instance.StopCalculateRemaindRaidOpenTime();

        Release_items();

        // Stopping coroutines last also ends any pending WaitingFriendList or WaitingBossList
        // loop, which would otherwise add clones to the item_list that was just nulled.
        CoroutineEx.StopAllCoroutineEx(this);
    }

    #endregion

    /// <summary>
    /// Destroys every clone made for the three lists, then nulls item_list.
    /// </summary>
    void Release_items()
    {
        item_list.Each(x => Destroy(x));
        item_list.Clear();
        item_list = null;
    }

    /// <summary>
    /// Rebuilds inviteFriendInfo from scratch. Kakao friends go in first, then game friends with
    /// empty kakao fields, then raid friends merged by user id. A raid friend already present only
    /// gets recent_raid_play; an unknown one is appended with that value. Rarity comes from the
    /// leader character's master row, or the type's default value when no row matches.
    /// </summary>
    public IEnumerator FriendListSort()
    {
        GameMain.instance.inviteFriendInfo.Clear();

        if (GameMain.instance.kakaoFriendList.Count() > 0)
        {
            DebugFileLogger.Log("GameMain.instance.kakaoFriendList.Count() > 0");
            GameMain.instance.kakaoFriendList.Each(x =>
            {
                var rarity = GameMain.instance.gameData.character_master.Where(y => y.character_id == x.lcharacterid).Select(y => y.rarity).FirstOrDefault();

                GameMain.instance.inviteFriendInfo.Add(new InviteFriendInfo
                {
                    useruId = x.useruid,
                    nickName = x.nickname,
                    lcharacterId = x.lcharacterid,
                    lastLogin = x.lastLogin,
                    level = x.level,
                    kknick = x.kknick,
                    kkuid = x.kkuid,
                    kkURL = x.kkURL,
                    rarity = rarity,
                    gamePushFlag = x.gamePushFlag,
                    awaken = x.awaken,
                    reinforce = x.reinforce ,
                });

                DebugFileLogger.Log("kakaoFriendList.lcharacterId = " + x.lcharacterid);
            });
        }

        if (GameMain.instance.friendsList.Count() > 0)
        {
            DebugFileLogger.Log("GameMain.instance.friendsList.Count() > 0");
            GameMain.instance.friendsList.Each(x =>
            {
                var rarity = GameMain.instance.gameData.character_master.Where(y => y.character_id == (int)x.lcharacterId).Select(y => y.rarity).FirstOrDefault();
                GameMain.instance.inviteFriendInfo.Add(new InviteFriendInfo
                {
                    useruId = x.useruId,
                    nickName = x.nickName,
                    lcharacterId = (int)x.lcharacterId,
                    lastLogin = x.lastLogin,
                    level = x.level,
                    kknick = string.Empty,
                    kkuid = string.Empty,
                    kkURL = string.Empty,
                    rarity = rarity,
                    awaken = x.awaken,
                    reinforce = x.reinforce,
                });

                DebugFileLogger.Log("friendsList.lcharacterId = " + x.lcharacterId);
            });
        }

        // Reset for each raid friend; set true once that user id is found among the entries added
        // above.
        bool FriendCheck = false;

        DebugFileLogger.Log("GameMain.instance.raidFriendList.Count : " + GameMain.instance.raidFriendList.Count);
        if (GameMain.instance.raidFriendList.Count > 0)
        {
            DebugFileLogger.Log("GameMain.instance.raidFriendList.Count() > 0");

            GameMain.instance.raidFriendList.Each(x =>
            {
                FriendCheck = false;

                for (int i = 0; i < GameMain.instance.inviteFriendInfo.Count; i++)
                {
                    if (GameMain.instance.inviteFriendInfo[i].useruId == x.useruid)
                    {
                        GameMain.instance.inviteFriendInfo[i].recent_raid_play = x.recent_play_order;
                        FriendCheck = true;
                        break;
                    }
                }

                if (FriendCheck == false)
                {
                    var rarity = GameMain.instance.gameData.character_master.Where(y => y.character_id == (int)x.lcharacter_id).Select(y => y.rarity).FirstOrDefault();
                    GameMain.instance.inviteFriendInfo.Add(new InviteFriendInfo
                    {
                        useruId = x.useruid,
                        nickName = x.nickname,
                        lcharacterId = (int)x.lcharacter_id,
                        lastLogin = x.lastlogin,
                        level = x.level,
                        kknick = string.Empty,
                        kkuid = string.Empty,
                        kkURL = string.Empty,
                        rarity = rarity,
                        recent_raid_play = x.recent_play_order,
                        awaken = x.awaken,
                        reinforce = x.reinforce,
                    });
                }
            });
        }

        // Set before the empty check, so a waiting LoadFriendInviteItem moves on even when no
        // friends exist and then reaches its own empty-list check.
        LoadFriendList = true;

        if (GameMain.instance.inviteFriendInfo.Count() < 1)
        {
            DebugFileLogger.Log("GameMain.instance.inviteFriendInfo.Count() < 1");
            yield return "break";
        }

        yield return new Ev.WaitForFrameCount(3);
    }

    /// <summary>
    /// Appends 45 generated invite entries. Even indexes get a non-empty kkuid and so fall under
    /// the kakao filter, while odd ones fall under the game friend filter. Rarity cycles from 1 to
    /// 6, so i = 7 gives 2.
    /// </summary>
    private void testfriend() 
    {
		for (int i = 0; i < 45; i++) 
		{
			string kkuid = string.Empty; 
			int rarityTemp = (i % 6) + 1;

			if (i % 2 == 0) 
			{
				kkuid = "asdfasdf";
			}

			GameMain.instance.inviteFriendInfo.Add(new InviteFriendInfo 
			{
				useruId = (ulong)i,
				nickName = "Nickname"+i,
				lcharacterId = 100,
				level = i,
				kknick = string.Empty,
				kkuid = kkuid,
				kkURL = string.Empty,
				rarity = rarityTemp,
				gamePushFlag = KakaoOnOff.on,
			});
		}
    }

    #region Invite Friend List Item Load

    /// <summary>
    /// Gate between the server reply and the invite list: cleared when a request is sent and set by
    /// FriendListSort.
    /// </summary>
    private bool LoadFriendList = false;
    /// <summary>
    /// Set true by GetFriendList each time a filtered list is built; nothing in this class sets it
    /// back to false.
    /// </summary>
    public bool CreateFriendItem = false;

    /// <summary>
    /// Sends the raid friend list request, and the reply callback starts FriendListSort. This must
    /// come before LoadFriendInviteItem, which waits on the flag cleared here.
    /// </summary>
    public void LoadInviteFriendInfo()
    {
        var qraidfriendlist = new lego.QraidFriendList();

        if (qraidfriendlist == null)
        {
            DebugFileLogger.LogError("null == qraidfriendlist");
            return;
        }

        LoadFriendList = false;

        Client.Send(qraidfriendlist, OnCompleteRaidFriendList);
    }

    void OnCompleteRaidFriendList()
    {
        CoroutineEx.StartCoroutineEx(this, "FriendListSort");
    }

    /// <summary>
    /// Paging state for the invite list: the active filter, the zero-based page shown, and the last
    /// valid page index that GetFriendList computes.
    /// </summary>
    private Friend_Sort Current_Type;
    private int Current_Page = 0;
    private int Current_Max = 0;
    /// <summary>
    /// Waits each frame until FriendListSort has finished. It then stores the grid, resets to page
    /// 0 and loads the template; the filtered and sorted list is built when the template arrives.
    /// </summary>
    public IEnumerator LoadFriendInviteItem(UIGrid uigrid, Friend_Sort Type)
    {
        while (LoadFriendList == false) 
        {
            yield return new WaitForEndOfFrame();
        }

        if (GameMain.instance.inviteFriendInfo.Count() == 0)
        {
            DebugFileLogger.LogError("inviteFriendInfo Count is 0");
            yield return "break";
        }
 
        if ( null == uigrid )
        {
            DebugFileLogger.LogError("null == uigrid");
			yield return "break";
        }

        m_GridForFriendList = uigrid;
        Current_Page = 0;
        Current_Type = Type;

        GUIMgr.instance.LoadItem("itm_raid_ready_friend_invite_list", x => OnLoadCompleteFriendItem(x, GetFriendList(Type)));
    }
    
    /// <summary>
    /// Going back is allowed on any page except page 0.
    /// </summary>
    public bool PagePrevCheck()
    {
        if (Current_Page == 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Going forward is allowed while below Current_Max; with an empty filtered list Current_Max is
    /// -1, so page 0 already fails this check.
    /// </summary>
    public bool PageNextCheck()
    {
        if (Current_Page >= Current_Max)
        {
            return false;
        }

        return true;
    }    

    /// <summary>
    /// true moves one page forward and false one page back; a target outside 0 to Current_Max
    /// returns without reloading. Otherwise the template is loaded again and the list is rebuilt
    /// with the stored filter, which also recomputes Current_Max.
    /// </summary>
    public void LoadFriendInvitePage(bool Pagecheck)
    {
        int Temp_Page = Current_Page;

        if (Pagecheck)
        {
            Temp_Page++;
        }
        else
        {
            Temp_Page--;
        }

        if (Temp_Page < 0)
        {
            return;
        }

        if (Temp_Page > Current_Max)
        {
            return;
        }

        Current_Page = Temp_Page;

        GUIMgr.instance.LoadItem("itm_raid_ready_friend_invite_list", x => OnLoadCompleteFriendItem(x, GetFriendList(Current_Type)));
    }

    private List<InviteFriendInfo> Current_Friend_List;
    /// <summary>
    /// Filters inviteFriendInfo into Current_Friend_List: an empty kkuid for game friends, a
    /// non-empty kkuid for kakao friends, and a nonzero recent_raid_play for raid friends. A friend
    /// can appear both in the kakao or game list and in the raid list.
    /// </summary>
    private List<InviteFriendInfo> GetFriendList(Friend_Sort FriendType)
    {       
        switch (FriendType)
        {
            case Friend_Sort.GameFriend:
                Current_Friend_List = new List<InviteFriendInfo>(GameMain.instance.inviteFriendInfo.Where(x => x.kkuid == string.Empty));
                break;
             case Friend_Sort.kakaoFriend:
                Current_Friend_List = new List<InviteFriendInfo>(GameMain.instance.inviteFriendInfo.Where(x => x.kkuid != string.Empty));
                break;
            case Friend_Sort.RaidFriend:
                Current_Friend_List = new List<InviteFriendInfo>(GameMain.instance.inviteFriendInfo.Where(x => x.recent_raid_play != 0));
                break;
        }

        // Last page index from integer division, minus one on an exact multiple. 45 friends give
        // 45 / 20 = 2 with remainder 5, so pages 0 to 2; 40 give 2 and then 1, so pages 0 and 1; 0
        // friends give -1.
        Current_Max = (int)Mathf.Ceil(Current_Friend_List.Count / Page_Count);

        if (Current_Friend_List.Count % Page_Count == 0)
        {
            Current_Max--;
        }

        // Sorted ascending by Get_Sort_Value for the filter, then reversed for game and kakao
        // friends so the largest value comes first; raid friends keep ascending order.
        Current_Friend_List.Sort(delegate(InviteFriendInfo x, InviteFriendInfo y)
        {
            return x.Get_Sort_Value(FriendType).CompareTo(y.Get_Sort_Value(FriendType));
        });

        if (FriendType != Friend_Sort.RaidFriend)
            Current_Friend_List.Reverse();

        CreateFriendItem = true;
        return Current_Friend_List;
    }

    private void OnLoadCompleteFriendItem(UIRootEx friendItem, List<InviteFriendInfo> FriendList)
    {
        if (null == friendItem)
        {
            DebugFileLogger.LogError("null == friendItem");
            return;
        }

        // Moves the template to x = 1000, keeping its z, before WaitingFriendList activates it as
        // the clone source.
        friendItem.gameObject.transform.position = new Vector3(1000, 0, friendItem.gameObject.transform.position.z);

        CoroutineEx.StartCoroutineEx(this, "WaitingFriendList", friendItem, FriendList);
    }

    /// <summary>
    /// Binds one page of FriendList into the grid, starting at Current_Page * 20 and stopping at
    /// the end of the list. Page 1 of 45 friends shows 20 to 39, and page 2 shows 40 to 44.
    /// Existing children are reinitialized and reused first, extra children are hidden, and then
    /// the template is destroyed. The grid is laid out at once and its scroll panel reset.
    /// </summary>
    private IEnumerator WaitingFriendList(UIRootEx friendItem, List<InviteFriendInfo> FriendList)
    {
        if (null == friendItem)
        {
            DebugFileLogger.LogError("null == friendItem");
            yield break;
        }

        yield return new Ev.WaitForCondition(() => m_GridForFriendList != null);

        List<UIRootEx> items = new List<UIRootEx>();

        if (m_GridForFriendList.transform.childCount > 0)
        {
            var numberOfChildren = m_GridForFriendList.transform.childCount;
            for (int i = 0; i < numberOfChildren; i++)
            {
                m_GridForFriendList.transform.GetChild(i).GetComponent<UIRootEx>().ReInitialize();
                items.Add(m_GridForFriendList.transform.GetChild(i).GetComponent<UIRootEx>());
            }
        }

        // Activated so that clones start active; the template is deactivated and destroyed after
        // the loop.
        friendItem.gameObject.SetActive(true);

        int PageCheck = (Current_Page * Page_Count);

        for (int i = PageCheck; i < PageCheck + Page_Count; i++)
        {
            if (i >= FriendList.Count)
            {
                break;
            }


            GameObject newListItem = null;

            if (items.Count > 0)
            {
                items[0].ClearReserveSprite();
                newListItem = items[0].gameObject;
                newListItem.SetActive(true);
                items.RemoveAt(0);

                // A reused row is renamed to the part before its first '$', plus '$' and the new
                // user id, so "row$101" becomes "row$202".
                int index = newListItem.name.FindIndex((char y) => { return y == '$'; });
                StringBuilder sb = new StringBuilder(newListItem.name.Substring(0, index));
                sb.Append("$" + FriendList[i].useruId);
                newListItem.name = sb.ToString();
            }
            else
            {
                newListItem = (GameObject)Instantiate(friendItem.gameObject);
                item_list.Add(newListItem);
                newListItem.transform.parent = m_GridForFriendList.transform;
                UIPanel _panel = newListItem.GetComponent<UIPanel>();
                if (_panel != null)
                    DestroyImmediate(_panel);
                // A new clone gets "$" plus the user id in place of "(Clone)", which gives the
                // name format the reuse branch above depends on.
                newListItem.name = newListItem.name.Replace("(Clone)", string.Format("${0}", FriendList[i].useruId));
            }

            ITEMitm_raid_ready_friend_invite_list uiListItemRoot = newListItem.GetComponent<ITEMitm_raid_ready_friend_invite_list>();
            if (null == uiListItemRoot &&  DebugMessage )
                DebugFileLogger.LogError("null == uiListItemRoot");

			uiListItemRoot.UpdateGUIObjects();
			uiListItemRoot.FriendsSetting(FriendList[i]);
            uiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
        }

		if( items.Count > 0 )
		{
			items.Each( x => x.gameObject.SetActive(false) );
			items.Clear();
		}

        friendItem.gameObject.SetActive(false);
        DestroyImmediate(friendItem.gameObject);

		m_GridForFriendList.repositionNow = true;
		// Laid out immediately as well as flagged, so the layout is current before the draggable
		// panel's position is reset.
		m_GridForFriendList.Reposition();
        m_GridForFriendList.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();

        GUIMgr.instance.UnLoadItem(friendItem, "itm_raid_ready_friend_invite_list");
    }

    #endregion

    #region BossItmeList Load

    /// <summary>
    /// Stores the boss grid and requests its template; WaitingBossList then builds one row per open
    /// raid map.
    /// </summary>
    public void LoadBossItme(UIGrid uigrid)
    {
        if (null == uigrid)
        {
            DebugFileLogger.LogError("null == uigrid");
            return;
        }

        m_GridForBossList = uigrid;

        GUIMgr.instance.LoadItem("itm_raid_ready_dlg_boss_select_list", x => OnLoadCompleteBossItem(x));
    }

    private void OnLoadCompleteBossItem(UIRootEx bossItme)
    {
        if (null == bossItme)
        {
            DebugFileLogger.LogError("null == bossItme");
            return;
        }

        // Moves the template to x = 1000, keeping its z, before WaitingBossList activates it as
        // the clone source.
        bossItme.gameObject.transform.position = new Vector3(1000, 0, bossItme.gameObject.transform.position.z);
        CoroutineEx.StartCoroutineEx(this, "WaitingBossList", bossItme);
    }
    
    /// <summary>
    /// Builds a boss row for each raidmap_info entry that IsOpenTimeRaid accepts, reusing existing
    /// children before cloning. It then hides unused children, destroys and unloads the template,
    /// and sets m_LoadCompleteBossItem.
    /// </summary>
    private IEnumerator WaitingBossList(UIRootEx bossItme)
    {
        if (null == bossItme)
        {
            DebugFileLogger.LogError("null == bossItme");
            yield return "break";
        }

        yield return new Ev.WaitForCondition(() => m_GridForBossList != null);

        List<UIRootEx> items = new List<UIRootEx>();

        if (m_GridForBossList.transform.childCount > 0)
        {
            var numberOfChildren = m_GridForBossList.transform.childCount;
            for (int i = 0; i < numberOfChildren; i++)
            {
                items.Add(m_GridForBossList.transform.GetChild(i).GetComponent<UIRootEx>());
            }
        }

        bossItme.gameObject.SetActive(true);

        GameMain.instance.gameData.raidmap_info.Where(x => IsOpenTimeRaid(x) == true).Each(
            x =>
            {
                GameObject newListItem = null;

                if (items.Count > 0)
                {
                    items[0].ClearReserveSprite();
                    newListItem = items[0].gameObject;
                    newListItem.SetActive(true);
                    items.RemoveAt(0);

                }
                else
                {
                    newListItem = (GameObject)Instantiate(bossItme.gameObject);
                    item_list.Add(newListItem);
                    newListItem.transform.parent = m_GridForBossList.transform;
                    UIPanel _panel = newListItem.GetComponent<UIPanel>();
                    if (_panel != null)
                        DestroyImmediate(_panel);
                    newListItem.name = newListItem.name.Replace("(Clone)", string.Empty);
                }

                ITEMitm_raid_ready_dlg_boss_select_list uiListItemRoot = newListItem.GetComponent<ITEMitm_raid_ready_dlg_boss_select_list>();
                if (null == uiListItemRoot)
                {
                    DebugFileLogger.LogError("null == uiListItemRoot");
                    // This return only leaves the lambda, so that raid entry is skipped and the
                    // rest are still processed.
                    return;
                }
                uiListItemRoot.UpdateGUIObjects();

                // raidInfo is stored on the row and also passed to RaidInfosSetting.
                uiListItemRoot.raidInfo = x;
                uiListItemRoot.RaidInfosSetting(x);

                uiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
            }
        );

        if( items.Count > 0 )
		{
            items.Each(x => x.gameObject.SetActive(false));
			items.Clear();
		}

        bossItme.gameObject.SetActive(false);
        DestroyImmediate(bossItme.gameObject);

        m_GridForBossList.repositionNow = true;

        GUIMgr.instance.UnLoadItem(bossItme, "itm_raid_ready_dlg_boss_select_list");

        m_LoadCompleteBossItem = true;
    }

    #endregion

    #region 잉크 확인

    /// <summary>
    /// True only when the raid ticket's inklastvalue is above 0; a missing clientInfo, wallet or
    /// raidTicket counts as not enough.
    /// </summary>
    public bool CheckMyInk()
    {
        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return false;
        }
        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return false;
        }
        if (GameMain.instance.clientInfo.wallet.raidTicket == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet.raidTicket");
				return false;
        }
        if (GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue <= 0)
        {
            return false;
        }

        return true;
    }

    #endregion

    #region 루나 확인

    /// <summary>
    /// True when wallet luna is at least campareLuna, e.g. 500 against 300. The int is cast to
    /// ulong, so a negative amount becomes very large and the method returns false.
    /// </summary>
    public bool CheckMyLuna(int campareLuna)
    {
        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return false;
        }
        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return false;
        }

        if ((ulong)campareLuna > GameMain.instance.clientInfo.wallet.luna)
        {
            return false;
        }

        return true;
    }

    #endregion

    #region 잉크 부족

    /// <summary>
    /// If CheckMyInk fails, the player leaves the raid and goes back to the lobby.
    /// </summary>
    private void CheckCanNextGame()
    {
        if (CheckMyInk())
        {
            return;
        }       

        GotoLobbyAboutInk();
    }
    #endregion

	/// <summary>
	/// Stops the ping first, then sends QRaidOut on the open connection before EndTCP closes it.
	/// </summary>
	public void EndTcp()
	{
		Client.StopPing();

		lego.QRaidOut qraidout = new lego.QRaidOut();
		Client.SendTCP(qraidout);
		Client.EndTCP();
	}

	/// <summary>
	/// Sends QRaidOut and sets the kick flag before switching to Lobby.
	/// </summary>
	private void GotoLobbyAboutInk()
	{
		lego.QRaidOut qraidout = new lego.QRaidOut();
		Client.SendTCP(qraidout);

		GameMain.instance.isKick = true;

		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	

	#region 멀티 강제 탈출

	/// <summary>
	/// Kick countdown shown in the boss panel's count label. Frame time accumulates in oneSec; once
	/// it passes one second, the whole seconds are subtracted and the remainder is dropped, so 1.03
	/// s takes 1 off remainTimeForKick. At 0 or below it leaves the room through
	/// GoToRaidLobby(true) and resets the timer to 30.
	/// </summary>
	private IEnumerator WaitForForceRaidOut(bool isMaster)
	{        
		if( null != m_GUIraid_ready )
		{
			m_GUIraid_ready.OnOffSet( "raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_count", true );
		}

		float oneSec = 0.0f;

		while( true ) 
		{			
			oneSec += Time.deltaTime;

			if( oneSec - 1.0f >= float.Epsilon )
			{
				GameMain.instance.remainTimeForKick -= (int)oneSec;
				oneSec = 0;
			}

			if( 0 >= GameMain.instance.remainTimeForKick )
			{
				GoToRaidLobby( true );
				GameMain.instance.remainTimeForKick = 30;
				yield return "break";
			}

			if( null != m_GUIraid_ready )
			{
				// The label shows the remaining seconds followed by a localized string.
				m_GUIraid_ready.SetLabel( "raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_count/lbl_count15", string.Format( "{0}{1}", GameMain.instance.remainTimeForKick, GameMain.instance.GetLocaleString( 7040104 ) ) );
			}

			yield return null;
		}
	}

	/// <summary>
	/// Stops the countdown if it is running, hides its display and restores remainTimeForKick to
	/// 30.
	/// </summary>
	public void StopWaitForForceRaidOut()
	{
		if( CoroutineEx.IsCoroutineEx( this, "WaitForForceRaidOut" ) )
			CoroutineEx.StopCoroutineEx( this, "WaitForForceRaidOut" );

		if( null != m_GUIraid_ready )
		{
			m_GUIraid_ready.OnOffSet( "raid_ready/AnchorCenter/pnl_Center/grp_boss/grp_count", false );
		}

		GameMain.instance.remainTimeForKick = 30;
	}

	#endregion    

    #region 잉크 부족

    /// <summary>
    /// Works like CheckMyInk but reads wallet.ink instead of wallet.raidTicket, and logs when the
    /// value is 0 or below.
    /// </summary>
    private bool CheckEnoughInk()
    {
        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return false;
        }

        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return false;
        }

        if (GameMain.instance.clientInfo.wallet.ink == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet.ink");
            return false;
        }

        if (GameMain.instance.clientInfo.wallet.ink.inklastvalue <= 0)
        {
            DebugFileLogger.Log("Not Enough Ink");
            return false;
        }

        return true;
    }

    #endregion 

    /// <summary>
    /// Sends QRaidOut when asked, sets the kick flag and returns through PrevState(1).
    /// </summary>
    public void GoToRaidLobby(bool isRaidOut = false)
    {
        if( isRaidOut )
        {
            lego.QRaidOut qraidout = new lego.QRaidOut();
            Client.SendTCP( qraidout );
        }

        GameMain.instance.isKick = true;

        GameStateMgr.instance.PrevState(1);
    }

	/// <summary>
	/// Hides the user button dialog and sets the notice in the one-button dialog to a localized
	/// string.
	/// </summary>
	public void CompleteFriendList()
	{
        GUIraid_ready guiRaidReady = uiRoot as GUIraid_ready;
        if (null == guiRaidReady)
        {
            DebugFileLogger.LogError("null == guiRaidReady in CompleteFreind");
            return;
        }

		guiRaidReady.OnOffSet( "raid_ready/AnchorCenter/dlg_user_btn", false );
		guiRaidReady.SetLabel( "raid_ready/AnchorCenter/dlg_one_btn/lbl_notice", GameMain.instance.GetLocaleString(7070020) );
    }

    /// <summary>
    /// CLOSED and OPEN_TYPE_SERVER maps are excluded, TIMEOPEN maps defer to GameMain's time check,
    /// OPEN maps pass, and any other open_type is excluded.
    /// </summary>
    private bool IsOpenTimeRaid(lego.RAIDMAP_INFO raidInfo)
    {
        if (raidInfo == null)
        {
            DebugFileLogger.LogError("null == raidInfo");
            return false;
        }

        if (raidInfo.open_type == lego.OPEN_TYPE.CLOSED
                    || raidInfo.open_type == lego.OPEN_TYPE.OPEN_TYPE_SERVER)
        {
            return false;
        }

        if (raidInfo.open_type == lego.OPEN_TYPE.TIMEOPEN)
            return GameMain.instance.CheckOpenTimeRaid(raidInfo);

        if (raidInfo.open_type == lego.OPEN_TYPE.OPEN)
            return true;

        return false;
    }
 

}
