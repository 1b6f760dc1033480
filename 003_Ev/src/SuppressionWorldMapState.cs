/*
 * Drives the suppression world map screen: entry, map loading, the ready dialog, and the enter,
 * reward and clear exchanges with the server. OnEnter loads the active suppressions and re-applies
 * passive abilities for the three suppression party slots. It then starts LoadWorldMapItems, which
 * waits for suppression dungeon data and asks GUIMgr for the map item. The load callback hands the
 * item to WaitingForLoadingRoot, which waits for the GUI root and its world map panel, attaches
 * the item, stores it in m_MapItem and refreshes it. UI actions read guiWorldMap and GameMain
 * party data and send requests through Client.Send. OnLeave releases the manager data, the map
 * item and the passive abilities.
 */
using lego;
using Ev;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 정벌 월드맵 상태.
/// </summary>
public class SuppressionWorldMapState : GameState
{
    /// <summary>
    /// Sized in OnEnter to the number of non-event worldmap rows on the suppression page; nothing
    /// in this class fills its elements.
    /// </summary>
    string[] m_DungeonName;
    /// <summary>
    /// The state's uiRoot cast to the world map GUI, bound in WaitingForLoadingRoot. It stays null
    /// until then, which is why most UI actions below check it before doing anything.
    /// </summary>
    GUIsub_worldmap guiWorldMap;
    /// <summary>
    /// Set only after the loaded item has been parented under the world map panel. Cleared in
    /// OnLeave.
    /// </summary>
    UIRootEx m_MapItem;
    /// <summary>
    /// 파티 슬롯 번호.
    /// </summary>
    public int currentRewardPartySlot = -1;

    /// <summary>
    /// Status of the last reward reply, kept so the success dialog can read how the suppression
    /// ended.
    /// </summary>
    public SuppressionStatusTypes currentClearType;

    /// <summary>
    /// 정벌 월드맵 아이템 루트.
    /// </summary>
    public ITEMitm_sub_worldmap itemRoot
    {
        // The getter uses an "as" cast, so it returns null while m_MapItem is null or is not the
        // expected item type.
        get
        {
            return this.m_MapItem as ITEMitm_sub_worldmap;
        }
    }

    #region base override
    /// <summary>
    /// 게임 모드 타입.
    /// </summary>
    public override GameStateTypes gameStateType
    {
        get { return GameStateTypes.SuppressionWorldMap; }
    }

    /// <summary>
    /// 게임모드 진입.
    /// </summary>
    /// <param name="prevState"></param>
    public override void OnEnter(GameState prevState)
    {
        // The base entry runs before any of the suppression setup.
        base.OnEnter(prevState);

        // Without GameMain nothing below can run, so the state stays empty and no map item is
        // loaded.
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        // 정벌 기본 정보 로드.
        SuppressionMgr.instance.LoadActiveSuppression();

        // These are set before the worldmap data checks, so the play and sub types change even if
        // a later check returns early.
        GameMain.instance.gamePlayType = GamePlayTypes.Suppression;
        GameMain.instance.gameSubType = GameSubTypes.Suppression;

        // Without any suppression-page row the state stops here, before passive abilities are
        // touched and before any loading starts.
        if (false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == (int)WorldmapPageNumber.Suppression))
        {
            DebugFileLogger.LogError("false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == (int)WorldmapPageNumber.Suppression)");
            return;
        }

        // Passive abilities are released before being applied again, so re-entering this state
        // does not stack the same buffs on the three suppression parties. OnLeave releases them again.
        for (int i = (int)PartySlots.SuppressFirst; i <= (int)PartySlots.SuppressThird; i++)
        {
            UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[i].unitInfo);
            UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[i].unitInfo);
        }

        // Unlike the check above, this query also drops event rows. A page holding only event rows
        // passes the earlier check but returns here, after the passive abilities have already been
        // re-applied.
        var queired = (from x in GameMain.instance.gameData.worldmap_info where x.map_page == (int)WorldmapPageNumber.Suppression && x.is_event == 0 select x);
        if (queired.Count() == 0)
        {
            DebugFileLogger.LogError("queired.Count() == 0");
            return;
        }

        m_DungeonName = new string[queired.Count()];

        // 월드 맵 아이템(프리팹) 로딩 코루틴 처리.
        this.StartCoroutineEx("LoadWorldMapItems");
        // The tutorial starts as soon as the loading coroutine has been launched, not after the
        // map item has finished loading.
        TutorialMgr.instance.StartTutorial(TutorialNames.SuppressionWorldMap.ToString());

        // Runs alongside the map loading and only sets the chat control flag once a GUI root
        // exists.
        this.StartCoroutineEx("WaitForUIRoot");
    }

    public override IEnumerator WaitForUIRoot()
    {
        yield return new WaitForCondition(() => uiRoot != null);
        GameMain.instance.SetChatGUIControlFlag();
    }

    /// <summary>
    /// 게임모드 탈출.
    /// </summary>
    /// <param name="nextState"></param>
    public override void OnLeave(GameState nextState)
    {
        // The base leave runs first, then the suppression data, the map item and the buffs are
        // released in that order.
        base.OnLeave(nextState);

        // 정벌 정보 할당 해제.
        SuppressionMgr.instance.Release();

        // The item is unloaded by its GameObject name, the same key used when the load callback
        // finds the state inactive.
        if (null != m_MapItem)
        {
            GUIMgr.instance.UnLoadItem(m_MapItem, m_MapItem.name);
        }

            // 파티 버프(각성 등) 관련 처리.
        for (int i = (int)PartySlots.SuppressFirst; i <= (int)PartySlots.SuppressThird; i++)
        {
            // Only a release here, with no re-apply, so units carry no suppression passives after
            // leaving. OnEnter applies them again on the next entry.
            UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[i].unitInfo);
        }

        // The GUI reference is kept, but the selected slots are cleared so the next entry starts
        // with no parties checked.
        if (null != guiWorldMap)
            guiWorldMap.checkedSlots.Clear();
        // After this, itemRoot returns null and WaitingAllLoadingMapComplete would wait again for
        // a new item.
        m_MapItem = null;
    }

    public override void UnloadAtlas(GameState nextState)
    {
        // Unloads the two atlases through the state's own uiRoot rather than through GUIMgr.
        uiRoot.UnLoadAtlas("sub_worldmap_bg");
        uiRoot.UnLoadAtlas("worldmap_ani");
    }

    void ReleaseAtlas(GameState nextState)
    {
        // The shared "worldmap_bg" atlas is kept when moving on to a dungeon; for any other next
        // state it is unloaded along with the other two atlases.
        if (nextState.gameStateType != GameStateTypes.Dungeon)
        {
            GUIMgr.instance.UnLoadAtlas("worldmap_bg");
        }

        GUIMgr.instance.UnLoadAtlas("worldmap_ani");
        GUIMgr.instance.UnLoadAtlas("city");
    }
    #endregion

    /// <summary>
    /// Stops without loading when either manager instance is missing. In that case m_MapItem stays
    /// null and no item is ever attached.
    /// </summary>
    IEnumerator LoadWorldMapItems()
    {
        if (null == AssetBundleMgr.instance)
        {
            DebugFileLogger.LogError("null == AssetBundleMgr.instance");
            yield break;
        }

        if (null == GUIMgr.instance)
        {
            DebugFileLogger.LogError("null == GUIMgr.instance");
            yield break;
        }

        var worldItemName = "itm_sub_worldmap";
        if (worldItemName == null)
        {
            DebugFileLogger.LogError("null == worldItemName");
            yield break;
        }

        // 게임 정보 우선 로딩.
        yield return new WaitForCondition(() => GameMain.instance.suppressionDungeon.Count() > 0);

        // The callback runs OnLoadCompleteWorldMapItem, which continues the attach sequence in a
        // separate coroutine.
        GUIMgr.instance.LoadItem(worldItemName, x => OnLoadCompleteWorldMapItem(x));
    }

    IEnumerator WaitingAllLoadingMapComplete()
    {
        // Finishes loading only once both the coroutine-count condition and the GUI root are met,
        // and then only after a map item has been stored.
        yield return new WaitForCondition(() => { return this.IsCoroutineCount(1) && uiRoot != null; });

        yield return new WaitForCondition(() => { return m_MapItem != null; });

        EndLoading();
    }

    public void OnLoadCompleteWorldMapItem(UIRootEx worldmapItem)
    {
        DebugFileLogger.Log("OnLoadCompleteWorldMapItem");

        // A null load result ends the sequence, so m_MapItem stays null.
        if (null == worldmapItem)
        {
            DebugFileLogger.LogError("null == worldmapItem");
            return;
        }

        // The item is activated before the state check, so it is active even when it is about to
        // be unloaded.
        worldmapItem.gameObject.SetActive(true);

        // If this state's GameObject has gone inactive while the load was pending, the item is
        // unloaded right away instead of being attached.
        if (false == gameObject.activeSelf)
        {
            GUIMgr.instance.UnLoadItem(worldmapItem, worldmapItem.gameObject.name);
            return;
        }

        // The item goes in as the coroutine argument, because it is stored in m_MapItem only after
        // it has been attached.
        this.StartCoroutineEx("WaitingForLoadingRoot", new object[] { worldmapItem });
    }

    IEnumerator WaitingForLoadingRoot(UIRootEx worldmapItem)
    {
        if (null == worldmapItem)
        {
            DebugFileLogger.LogError("null == worldmapItem");
            yield break;
        }

        // uiRoot and the panel hierarchy may still be building, so each is awaited in turn before
        // the item is reparented.
        yield return new WaitForCondition(() => { return uiRoot != null; });

        guiWorldMap = uiRoot as GUIsub_worldmap;
        if (null == guiWorldMap)
        {
            DebugFileLogger.LogError("null == guiWorldMap");
            yield break;
        }

        // 월드 맵 pnl 계층 구조 완성 될 때까지 대기.
        yield return new WaitForCondition(() => { return guiWorldMap.worldMapPnl != null; });

        // Assigning transform.parent keeps the world transform and changes the local scale, so the
        // scale is set back to 1 right after.
        worldmapItem.transform.parent = guiWorldMap.worldMapPnl.transform;
        worldmapItem.transform.localScale = new Vector3(1f, 1f, 1f);

        // Must be assigned before the calls below, because itemRoot reads m_MapItem.
        m_MapItem = worldmapItem;

        // Initialize runs before the three refreshes, which then redraw the map and its active
        // suppressions.
        itemRoot.Initialize();
        itemRoot.UpdateGUIObjects();
        itemRoot.UpdateSuppreessionWorldMap();
        itemRoot.UpdateActiveSuppression();

        EndLoading();
    }

    /// <summary>
    /// Has no null checks, so it needs guiWorldMap and the map item to be bound first. It hides the
    /// ready dialog, resets the manager's suppression info, then redraws the map from the reset
    /// data.
    /// </summary>
    public void ResetCurrentSuppression()
    {
        // 정벌 OFF 세션.
        guiWorldMap.OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ready", false, false, false);

        SuppressionMgr.instance.ResetSuppressionInfo();
        itemRoot.UpdateSuppreessionWorldMap();
        itemRoot.UpdateActiveSuppression();
    }

    public void AutoSelectParty()
    {
        if (guiWorldMap == null)
        {
            DebugFileLogger.LogError("guiWorldMap == null");
            return;
        }

        guiWorldMap.AutoSelectSuppressionParty();
    }

    /// <summary>
    /// Builds one party entry per checked slot, taking the character uids from unit positions 0 to
    /// 2 and using 0 for an empty position. The slot is sent as x - 1, so checked slot 3 goes out
    /// as slot 2.
    /// </summary>
    public void RequestSuprressionEnter()
    {
        var enter = new QSuppressionEnter();
        guiWorldMap.checkedSlots.Each(x =>
        {
            DebugFileLogger.Log("checked : " + (x - 2));

            enter.party.Add(new lego.Party()
            {
                slot = x - 1,
                lcharacteruid = (ulong)(GameMain.instance.partyInfos[x].unitInfo[0] == null ? 0 : GameMain.instance.partyInfos[x].unitInfo[0].characteruid),
                p1characteruid = (ulong)(GameMain.instance.partyInfos[x].unitInfo[1] == null ? 0 : GameMain.instance.partyInfos[x].unitInfo[1].characteruid),
                p2characteruid = (ulong)(GameMain.instance.partyInfos[x].unitInfo[2] == null ? 0 : GameMain.instance.partyInfos[x].unitInfo[2].characteruid),
            });
        });

        // The selected dungeon index goes out as the suppression id, the same value
        // SettingSuppressionReady used to fill the dialog.
        enter.suppression_id = GameMain.instance.selectDungeonIndex;
        Client.Send(enter, OnCompleteSuppressionEnter);

        // The selection is cleared right after sending, without waiting for the reply.
        guiWorldMap.checkedSlots.Clear();
    }

    public void OnCompleteSuppressionEnter()
    {
        DebugFileLogger.Log("OnCompleteSuppressionEnter");
    }

    public void IngSuppression(int partySlot)
    {
        if (guiWorldMap == null)
        {
            DebugFileLogger.LogError("guiWorldMap == null");
            return;
        }

        // The slot is stored before the checks, so it changes even when this method returns early.
        currentRewardPartySlot = partySlot;

        var activeSuppression = SuppressionMgr.instance.GetActiveSuppressions();
        if (activeSuppression.Count() == 0)
        {
            DebugFileLogger.LogError("activeSuppression.Count() == 0");
            return;
        }

        // FirstOrDefault hands null to the GUI when no active suppression belongs to this slot.
        guiWorldMap.IngSuppressionProcessing(activeSuppression.FirstOrDefault(x => x.partySlot == partySlot));
    }

    public void RequestQSuppressionReward(SuppressionRewardTypes lunaClearType, SUPPRESSION_INFO suppressionInfo, int partySlot)
    {
        // Stored before the range check, so a negative slot is also recorded before the method
        // returns.
        currentRewardPartySlot = partySlot;

        if (partySlot < 0)
        {
            DebugFileLogger.LogError("currentRewardPartySlot < 0");
            return;
        }

        var reward = new QSuppressionReward();
        reward.party = new SuppressionParty();
        // The party is built the same way as in RequestSuprressionEnter: slot minus one, and uid 0
        // for an empty position.
        reward.party.party = new lego.Party()
        {
            slot = partySlot - 1,
            lcharacteruid = (ulong)(GameMain.instance.partyInfos[partySlot].unitInfo[0] == null ? 0 : GameMain.instance.partyInfos[partySlot].unitInfo[0].characteruid),
            p1characteruid = (ulong)(GameMain.instance.partyInfos[partySlot].unitInfo[1] == null ? 0 : GameMain.instance.partyInfos[partySlot].unitInfo[1].characteruid),
            p2characteruid = (ulong)(GameMain.instance.partyInfos[partySlot].unitInfo[2] == null ? 0 : GameMain.instance.partyInfos[partySlot].unitInfo[2].characteruid),
        };

        // Null positions are skipped, so the characters list holds one buff entry per filled
        // position. Each entry carries that unit's additional AP, HP and DP.
        GameMain.instance.partyInfos[partySlot].unitInfo.Each(x =>
        {
            if (x != null)
                reward.party.characters.Add(new PartyBuffEffect()
                {
                    characteruid = x.characteruid,
                    ap = x.additionalAttackPower,
                    hp = x.additionalMaxHP,
                    dp = x.additionalDefencePoint,
                });
        });

        // A Luna clear sends the configured price as luna_clear, but only when the wallet holds at
        // least that much.
        if (lunaClearType == SuppressionRewardTypes.Luna)
        {
            var priceInfo = GameMain.instance.gameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == (int)ConsumeLunaId.SuppressionComplete);
            if (priceInfo == null)
            {
                DebugFileLogger.LogError("priceInfo == null");
                return;
            }

            // On a short balance nothing is sent. A popup instead offers to go to the shop.
            if (GameMain.instance.clientInfo.wallet.luna < (ulong)priceInfo.price)
            {
                var popup = new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.CheckConsumeLunaGoShop),
                    message = GameMain.instance.GetLocaleString(LocalizingTextIndex.GotoShopForBuyLuna.ToString()),
                    popupType = PopupTypes.OKCANCEL,
                    okAction = () => { GoShopForBuyLuna(); },
                };

                PopupMgr.instance.Push(popup);
                return;
            }

            reward.luna_clear = priceInfo.price;
            Client.Send(reward, OnCompleteQSuppressionReward);
            return;
        }

        // Every other reward type sends its enum value, cast to int, as luna_clear.
        reward.luna_clear = (int)lunaClearType;
        Client.Send(reward, OnCompleteQSuppressionReward);
    }

    public void GoShopForBuyLuna()
    {
        // The shop state is set before switching, so the shop state can read it on entry.
        GameMain.instance.shopState = GoShopState.LUNA;
        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }

    public void OnCompleteQSuppressionReward()
    {
        DebugFileLogger.Log("OnCompleteQSuppressionReward");
    }

    public void OnSuppressionClear(SUPPRESSION_INFO suppressionInfo, int partySlot)
    {
        if (guiWorldMap == null)
        {
            DebugFileLogger.LogError("guiWorldMap == null");
            return;
        }

        // Only records the party slot. Nothing else is done here.
        currentRewardPartySlot = partySlot;
    }

    /// <summary>
    /// The reward reply of a suppression: its outcome is kept for the success dialog, and the clear
    /// animation that opens that dialog is played.
    /// </summary>
    public void RecieveSuppressionReward(int bossHp, lego.GiftType giftType, int suppressionId, SuppressionStatusTypes status, int amount)
    {
        // Recorded before the GUI check, so the status is kept even when the animation cannot be
        // played.
        currentClearType = status;

        DebugFileLogger.Log(string.Format("suppression {0} : {1}, boss hp {2}, bonus {3} x {4}", suppressionId, status, bossHp, giftType, amount));

        if (guiWorldMap == null)
        {
            DebugFileLogger.LogError("guiWorldMap == null");
            return;
        }

        // The animation runs as a coroutine on this state, so this method returns before the
        // dialog appears.
        CoroutineEx.StartCoroutineEx(this, "ClearAnimationPlay");
    }

    public IEnumerator ClearAnimationPlay()
    {
        guiWorldMap.OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ani", true, false, false);
        // Waits for the battle animation coroutine on the GUI to finish, then swaps the animation
        // dialog for the success dialog.
        yield return guiWorldMap.StartCoroutineEx("AnimationPlay", new object[] { "sub_worldmap/AnchorCenter/dlg_subjugate_ani/grp_battle", "subjugate_battle1" });

        guiWorldMap.OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ani", false, false, false);
        guiWorldMap.OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_success", true, false, false);
        yield break;
    }

    public void OnSuppressionReady()
    {
        if (guiWorldMap == null)
        {
            DebugFileLogger.LogError("guiWorldMap == null");
            return;
        }

        // A negative index means no suppression is selected, so the dialog is neither filled nor
        // shown.
        if (GameMain.instance.selectDungeonIndex < 0)
        {
            DebugFileLogger.LogError("GameMain.instance.selectDungeonIndex < (int)DungeonNumber.Suppression " + GameMain.instance.selectDungeonIndex);
            return;
        }

        // The dialog is filled and a party is auto-selected before it becomes visible.
        SettingSuppressionReady();
        AutoSelectParty();

        guiWorldMap.OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ready", true, false, false);
    }

    void SettingSuppressionReady()
    {
        // The selected index is matched against both the dungeon mapId and the table's combat_id.
        var suppressionId = GameMain.instance.selectDungeonIndex;

        if (false == GameMain.instance.suppressionDungeon.Any(x => x.mapId == suppressionId))
        {
            DebugFileLogger.LogError("false == GameMain.instance.suppressionDungeon.ContainsKey(dungeonId)");
            return;
        }

        var suppressionInfo = GameMain.instance.gameData.suppression_info.FirstOrDefault(x => x.combat_id == suppressionId);
        if (suppressionInfo == null)
        {
            DebugFileLogger.LogError("suppressionInfo == null");
            return;
        }

        DebugFileLogger.Log("join reward : " + GameMain.instance.GetRewardType(suppressionInfo.reward_join_type) + "value : " + GameMain.instance.GetRewardValue(suppressionInfo.reward_join_type));
        DebugFileLogger.Log("clear reward : " + suppressionInfo.clear_reward_type);

        var reduceTime = GameMain.instance.vipMgr.GetReduceSuppTime();
        // The VIP reduction is subtracted, then the result is divided by 60 and rounded to two
        // places. For example, 3630 - 0 gives 60.5.
        var duration = Math.Round((suppressionInfo.combat_time - reduceTime) / 60d, 2);
     
        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_reward/lbl_party", string.Format(GameMain.instance.GetLocaleString(LocalizingTextIndex.SuppressionStartDurationTime.ToString()), duration.ToString()));
        guiWorldMap.SetSprite("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_reward/grp_join_reward/dspr_reward_icon", GameMain.instance.GetSpriteName(suppressionInfo.reward_join_type, false), true);
        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_reward/grp_join_reward/lbl_reward_gold", GameMain.instance.GetRewardLocale(suppressionInfo.reward_join_type, false, false));
        guiWorldMap.SetSprite("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_reward/grp_subjugate_reward/dspr_reward_icon", GameMain.instance.GetSpriteName(suppressionInfo.clear_reward_type, false), true);
        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_reward/grp_subjugate_reward/lbl_reward_gold", GameMain.instance.GetRewardLocale(suppressionInfo.clear_reward_type, false));

        DebugFileLogger.Log("bossName : " + suppressionInfo.combat_boss_name_locale);

        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/lbl_ch_name", suppressionInfo.combat_boss_name_locale);   //보스명-지역화테이블
        // The icon name is "icon_element_" plus the lowercased name of the mapped property enum
        // value.
        guiWorldMap.SetSprite("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/dspr_job", string.Format("icon_element_{0}", ((CharacterPropertyTypes)GameMain.instance.GetCharacterIndex(suppressionInfo.boss_property)).ToString().ToLower()), true);
        guiWorldMap.SetSprite("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/grp_icon/icon_ch", suppressionInfo.combat_boss_res, true);

        // Existence was already checked at the top, so this lookup only fetches the entry's
        // current boss HP.
        var suppMap = GameMain.instance.suppressionDungeon.FirstOrDefault(x => x.mapId == suppressionId);
        if (suppMap == null)
        {
            DebugFileLogger.LogError("suppMap == null");
            return;
        }

        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/lbl_level", string.Format("Lv.{0}", suppressionInfo.combat_level));

        // Current HP over table HP fills the bar. For example, 2500 of 10000 gives 0.25.
        float bossFilled = (float)suppMap.bossHp / (float)suppressionInfo.boss_hp;
        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/grp_ch_info/grp_hp/lbl_hp_count", suppMap.bossHp.ToString());
        guiWorldMap.SetSliderValue("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/prb_boss_hp", bossFilled);
        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/grp_ch_info/grp_ap/lbl_ap_count", suppressionInfo.boss_ap.ToString());
        guiWorldMap.SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/grp_ch_info/grp_dp/lbl_dp_count", suppressionInfo.boss_dp.ToString());
        guiWorldMap.SetSprite("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_boss_info/grp_weak_point/dspr_weak_point_job", string.Format("icon_element_{0}", ((CharacterPropertyTypes)GameMain.instance.GetCharacterIndex(suppressionInfo.weakness_property)).ToString().ToLower()), true);

        // Each of the three suppression slots gets its own party group in the dialog.
        UpdateSuppressionReadyPartyInfo((int)PartySlots.SuppressFirst, suppressionId);
        UpdateSuppressionReadyPartyInfo((int)PartySlots.SuppressSecond, suppressionId);
        UpdateSuppressionReadyPartyInfo((int)PartySlots.SuppressThird, suppressionId);
    }

    /// <summary>
    /// Totals the party's stats across the left-to-right unit positions and toggles each card. A
    /// null position is skipped entirely, with its card untouched and no stats added. A unit with
    /// uid 0 shows the empty card but its stats are still added.
    /// </summary>
    public void UpdateSuppressionReadyPartyInfo(int partyindex, int suppressionId)
    {
        if (guiWorldMap == null)
        {
            DebugFileLogger.LogError("guiWorldMap == null");
            return;
        }

        string path = string.Empty;
        UnitInfo unitInfo = null;

        int attackPower = 0;
        int defencePower = 0;
        int healthPower = 0;
        for (int i = (int)CharacterIndexTypes.Left; i <= (int)CharacterIndexTypes.Right; i++)
        {
            // The UI group is numbered partyindex - 1 and the card is numbered i + 1, so the UI
            // numbering is offset from the slot and position values.
            path = string.Format("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party{0}/grp_ch_{1}/grp_ch", partyindex - 1, i + 1);
            unitInfo = GameMain.instance.partyInfos[partyindex].unitInfo[i];

            if (unitInfo == null)
                continue;

            if (unitInfo.characteruid > 0)
            {
                GameMain.instance.CharSetting(unitInfo, guiWorldMap, path);

                guiWorldMap.OnOffSet(path, true, false, false);
                guiWorldMap.OnOffSet(string.Format("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party{0}/grp_ch_{1}/dspr_card_empty", partyindex - 1, i + 1), false, false, false);
            }
            else
            {
                guiWorldMap.OnOffSet(path, false, false, false);
                guiWorldMap.OnOffSet(string.Format("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party{0}/grp_ch_{1}/dspr_card_empty", partyindex - 1, i + 1), true, false, false);
            }

            // Each total is the sum of base, item, special, set item and additional values.
            attackPower += unitInfo.attackPower + unitInfo.itemAttackPower + unitInfo.specialAttackPower + unitInfo.setItemAttackPower + unitInfo.additionalAttackPower;
            defencePower += unitInfo.defencePoint + unitInfo.itemDefencePoint + unitInfo.specialDefencePoint + unitInfo.setItemDefencePoint + (int)unitInfo.additionalDefencePoint;
            healthPower += unitInfo.hp + unitInfo.itemMaxHealthPoint + unitInfo.specialMaxHealthPoint + unitInfo.setItemMaxHealthPoint + unitInfo.additionalMaxHP;
        }

        path = string.Format("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party{0}", partyindex - 1);
        // Both markers are hidden first, so at most one is shown afterwards.
        guiWorldMap.OnOffSet(path + "/grp_ing", false, false, false);
        guiWorldMap.OnOffSet(path + "/grp_completion", false, false, false);
        guiWorldMap.SetLabel(path + "/grp_info/grp_ap/lbl_ap_count", attackPower.ToString());
        guiWorldMap.SetLabel(path + "/grp_info/grp_dp/lbl_dp_count", defencePower.ToString());
        guiWorldMap.SetLabel(path + "/grp_info/grp_hp/lbl_hp_count", healthPower.ToString());

        if (GameMain.instance.isSuppression(partyindex))
        {
            var info = SuppressionMgr.instance.GetSuppressionFromPartySlot(partyindex);
            // A Join status shows the completion marker. Any other status, or no info for the
            // slot, shows the in-progress marker.
            if (info != null && info.status == SuppressionStatusTypes.Join)
            {
                guiWorldMap.OnOffSet(path + "/grp_completion", true, false, false);
            }
            else
            {
                guiWorldMap.OnOffSet(path + "/grp_ing", true, false, false);
            }
        }
    }
}
