/*
 * Handles several server responses in a partial MonoBehaviour: fame point shop purchases, lobby
 * event info, cash shop items and purchases, corps fight entry and result, gold tree info and
 * rewards, raid friends, mode rewards and gacha. Each handler turns the byte payload into a
 * protobuf message with GetProtoBuf and treats a negative res as failure, usually with a popup or
 * DefaultResHandle. On success it writes the data into shared GameMain.instance state such as the
 * wallet, questMap, party and legion infos, and gacha lists. It then looks up
 * GameStateMgr.instance.currentGameState and its uiRoot and calls a UI method only if the state
 * type and root type match. Because state is written before the UI call, the screen reads the new
 * values; if the player has moved to another screen, the UI step is logged and skipped.
 */
using UnityEngine;
using System.Linq;
using lego;
using System.Collections.Generic;
using System;
using System.IO;

public partial class PacketReciever : MonoBehaviour
{
    /// <summary>
    /// Applies a point shop purchase. An error shows a popup and stops. Every later step, including
    /// the wallet copy, runs only while the current state is a PointShopState whose root is a
    /// GUIpointshop. If the player has left the shop, the response is logged and dropped without
    /// touching the wallet.
    /// </summary>
    void OnRbuyFamePointShop(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRFamePointShopList");

        RbuyFamePointShop data = GetProtoBuf<lego.RbuyFamePointShop>(arg);

        //에러 처리
        if ((int)data.res < 0)
        {
            // The res enum name, turned into a string, is used as the locale key for the message,
            // so every error code needs a matching locale entry.
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(data.res.ToString()) });
            return;
        }

        //ui에 따른 처리
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        if (null == GameStateMgr.instance.currentGameState.uiRoot)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState.uiRoot");
            return;
        }

        // The as cast gives null when the current state is some other screen, and the null check
        // then ends the handler instead of throwing.
        PointShopState pointShopState = GameStateMgr.instance.currentGameState as PointShopState;
        if (null == pointShopState)
        {
            DebugFileLogger.LogError("null == pointShopState");
            return;
        }

        GUIpointshop guiPointShop = pointShopState.uiRoot as GUIpointshop;
        if (null == guiPointShop)
        {
            DebugFileLogger.LogError("null == guiPointShop");
            return;
        }

        // Copies the server wallet field by field. Each regenerating resource is stored as a pair:
        // its last value and its last update time. The top menu is refreshed only after every
        // field is set, so it never shows a half-updated wallet.
        if (null != data.wallet)
        {
            GameMain.instance.clientInfo.wallet.famePoint = data.wallet.fame_point;
            GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = data.wallet.force_ticket.last_update;
            GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = data.wallet.force_ticket.last_value;
            GameMain.instance.clientInfo.wallet.fp = data.wallet.fp;
            GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = data.wallet.infinity_ticket.last_update;
            GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = data.wallet.infinity_ticket.last_value;
            GameMain.instance.clientInfo.wallet.ink.inklastupdate = data.wallet.ink.last_update;
            GameMain.instance.clientInfo.wallet.ink.inklastvalue = data.wallet.ink.last_value;
            GameMain.instance.clientInfo.wallet.luna = data.wallet.luna;
            GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = data.wallet.raid_ticket.last_update;
            GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = data.wallet.raid_ticket.last_value;
            GameMain.instance.clientInfo.wallet.silver = data.wallet.silver;
            GameMain.instance.clientInfo.wallet.famePoint = data.wallet.fame_point;

            GameMain.instance.UpdateTopMenu();
        }

        // Both calls come after the wallet copy, so they run while GameMain already holds the new
        // balances. The shop state first finishes the purchase and then gets the server's new
        // goods list from famepoint_shop.
        pointShopState.CompleteBuyGoods();

        pointShopState.ReFreshReceiveGoodsInfos(data.famepoint_shop);
    }

    /// <summary>
    /// Stores main lobby event data in GameMain: the shop and dungeon event flags, the fever info,
    /// the list of switched-off content and the suppression timers per party. A Lobby screen is
    /// then told that suppression has completed.
    /// </summary>
    void OnRMainEventInfo(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRPopup");

        lego.Rmainlobby data = GetProtoBuf<lego.Rmainlobby>(arg);
        if ((int)data.res < 0)
        {
            DefaultResHandle(data.res.ToString(), data.res);
            return;
        }

        GameMain.instance.ShopEventFlag = data.shop_event;
        GameMain.instance.DungeonEventFlag = data.dungeon_event;
        GameMain.instance.feverInfo = data.fever;


        // Clearing before refilling makes controlFlag match the server list exactly, so content
        // missing from this response no longer counts as switched off. Each entry is logged as its
        // number and name before it is added.
        GameMain.instance.controlFlag.Clear();
        data.contentsoff.Each(x => DebugFileLogger.Log(((int)x) + " " + x.ToString()));
        data.contentsoff.Each(x => GameMain.instance.controlFlag.Add((int)x));

        if (data.suppression_party.Count > 0)
        {
            data.suppression_party.Each(x =>
            {
                if (x != null && x.party != null)
                {
                    // The server slot is 1-based. Subtracting 1 makes it zero-based, and adding 2
                    // moves it past the first two partyInfos entries. For example, slot 1 maps to
                    // index 2 and slot 2 maps to index 3. An index outside partyInfos throws.
                    int slot = x.party.slot - 1 + 2;
                    // The end time is the start plus the duration, in whatever unit the server
                    // sends. For example, start 1000 and duration 3600 give 4600.
                    GameMain.instance.partyInfos[slot].suppressEndTime = x.start_time + x.suppression_duration;
                    GameMain.instance.partyInfos[slot].suppressStatus = x.party.status;
                }
            });
        }

        // The state is used here without a null check. The explicit cast to GUIlobby throws
        // InvalidCastException if the root is some other type, so the null check below only
        // catches a missing root.
        GameState state = GameStateMgr.instance.currentGameState;
        if (state.gameStateType == GameStateTypes.Lobby)
        {
            GUIlobby guiLobby = (GUIlobby)state.uiRoot;
            if (null == guiLobby)
            {
                DebugFileLogger.LogError("null == guiLobby");
                return;
            }
            guiLobby.SuppressCompleteFlag();
        }

    }

    /// <summary>
    /// Stores the cash shop model id in GameMain whether or not the shop is open. Only while the
    /// Shop state is current does it also ask ShopState to build its popup list from that id.
    /// </summary>
    void OnRBMList(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRBMList");

        lego.RBMList data = GetProtoBuf<lego.RBMList>(arg);
        if ((int)data.res < 0)
        {
            DefaultResHandle(data.res.ToString(), data.res);
            return;
        }

        GameMain.instance.bmModelID = data.bm_model_id;
        DebugFileLogger.Log("PacketReceiver : " + data.bm_model_id);


        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }

        if (currentState.gameStateType == GameStateTypes.Shop)
        {
            ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
            shopState.SetBMPopupList();
        }
    }

    /// <summary>
    /// Finishes a cash purchase. It deletes the locally saved pending purchase entries, copies the
    /// currencies the server sent, and re-enables input on the shop or lobby screen.
    /// </summary>
    void OnRbuyBMCash(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRbuyBMCash");

        lego.RbuyBMCash data = GetProtoBuf<lego.RbuyBMCash>(arg);

        GameState currentState = GameStateMgr.instance.currentGameState;

        if ((int)data.res < 0)
        {
            DefaultResHandle(data.res.ToString(), data.res);
            return;
        }

        // 보류함에 남아있던 상품 캐쉬 구매 체크 정보 지우기
        string userKey = string.Format("{0}_", GameMain.instance.clientInfo.useruId);
        PlayerPrefs.DeleteKey(userKey + "buy_cash_target");
        PlayerPrefs.DeleteKey(userKey + "bm_model_id");
        PlayerPrefs.DeleteKey(userKey + "order_id");
        PlayerPrefs.DeleteKey(userKey + "user_id");

        // The screen refresh and the canAcceptEvent reset sit inside this block, so they happen
        // only when the response carries a wallet. Ink is copied only when present and keeps its
        // value and time pair together.
        if (null != data.wallet)
        {
            GameMain.instance.clientInfo.wallet.luna = data.wallet.luna;
            GameMain.instance.clientInfo.wallet.silver = data.wallet.silver;
            GameMain.instance.clientInfo.wallet.fp = data.wallet.fp;
            if(null != data.wallet.ink)
            {
                GameMain.instance.clientInfo.wallet.ink.inklastvalue = data.wallet.ink.last_value;
                GameMain.instance.clientInfo.wallet.ink.inklastupdate = data.wallet.ink.last_update;
            }
            
            // The state is read again here, after the wallet update, before the screen is chosen.
            currentState = GameStateMgr.instance.currentGameState;
            if (null == currentState)
            {
                DebugFileLogger.LogError(" null == currentState");
                return;
            }

            if (currentState.gameStateType == GameStateTypes.Shop)
            {
                if (currentState.uiRoot == null)
                {
                    DebugFileLogger.LogError("currentState.uiRoot == null");
                    return;
                }

                GUIshop guiShop = (GUIshop)currentState.uiRoot;
                if (null == guiShop)
                {
                    DebugFileLogger.LogError("null == guiShop");
                    return;
                }
                // canAcceptEvent is set back to true on the shop root, and the top menu then shows
                // the balances just copied.
                guiShop.canAcceptEvent = true;

                GameMain.instance.UpdateTopMenu();
            }
            else if (currentState.gameStateType == GameStateTypes.Lobby)
            {
                // In the lobby the wallet is redrawn through the lobby's own RefreshWallet instead
                // of UpdateTopMenu.
                GUIlobby guiLobby = (GUIlobby)currentState.uiRoot;
                if (null == guiLobby)
                {
                    DebugFileLogger.LogError("null == guiLobby");
                    return;
                }
                guiLobby.canAcceptEvent = true;
                guiLobby.RefreshWallet();
            }
        }
    }
    
    /// <summary>
    /// Prepares a corps fight. It applies the wallet and quest changes, builds the enemy legion
    /// from the parties, characters and equipment in the response, fills in the enemy nickname,
    /// score and today's entry count, and switches to the GameRoom state.
    /// </summary>
    void OnREntCorpsFight(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnREntCorpsFight");

        REntCorpsFight data = GetProtoBuf<REntCorpsFight>(arg);
        if ((int)data.res < 0)
        {
            // Codes -6 and -7 share a path: they update today's entry count and the wallet, then
            // return to the Lobby when the popup is confirmed. Code -15 shows a fixed locale pair.
            // Any other negative code uses its enum name as the message. Every error path returns
            // before any legion data is built.
            switch ((int)data.res)
            {
                case -6:
                case -7:
                    // 오늘 도전 5회를 모두 완료하였습니다.
                    GameMain.instance.corpsPlayerInfo.todayEnterCount = data.today_enter_count;
                    GameMain.instance.SetWallet(data.wallet);
                    PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(data.res.ToString()), okAction = () =>
                    {
                        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
                    }});
                    break;              
                case -15:
                    PopupMgr.instance.Push(new PopupInfo{ taskName = GameMain.instance.GetLocaleString(7110243), message = GameMain.instance.GetLocaleString(7230035) });
                    break;
                default:
                    PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(data.res.ToString()) });
                    break;
            }
            return;
        }

        // This check comes after the negative branch, so it can only be reached if this result
        // value is zero or higher.
        if (data.res == lego.CorpsFightResult.CORPS_FIGHT_COMBINE_WALLET_ERROR)
        {
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(data.res.ToString()) });
            return;
        }

        if (null != data.wallet)
            GameMain.instance.SetWallet(data.wallet);

        // Only quests already in questMap are replaced, each with a new Quest built from the
        // server's id, count and status. Unknown quest ids are ignored. needResetQuestList is set
        // so the quest list is rebuilt later.
        if (null != data.quest)
        {
            data.quest.Each(x =>
            {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new Quest
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };

                    GameMain.instance.needResetQuestList = true;
                }
            });
        }

        // Each enemy party fills three slots: index 0 from lcharacteruid, 1 from p1characteruid
        // and 2 from p2characteruid. A uid with no matching character leaves that slot null.
        data.e_party.Each(x =>
        {
            UnitInfo[] unitInfo = new UnitInfo[3];
            var unit = data.e_character.FirstOrDefault(y => y.characteruid == x.lcharacteruid);

            if (null != unit)
            {
                unitInfo[0] = UnitInfo.Create(unit);
                // Only the weapon is matched, by comparing equipment uids with the unit's weapon
                // uid. Its abilities are applied to the UnitInfo only if EquipmentData can be
                // built.
                var equip = data.e_equipment.FirstOrDefault(y => y.equipmentuid == unitInfo[0].weapon);
                if (null != equip)
                {
                    var equipData = EquipmentEx.CreateEquipmentData(equip);
                    if (equipData != null)
                        ItemMgr.instance.ApplyEquipAbility(unitInfo[0], equipData);
                    else
                        DebugFileLogger.LogError("Cound not CreateEquipmentData");
                }
            }

            var unit1 = data.e_character.FirstOrDefault(y => y.characteruid == x.p1characteruid);

            if (null != unit1)
            {
                unitInfo[1] = UnitInfo.Create(unit1);
                var equip = data.e_equipment.FirstOrDefault(y => y.equipmentuid == unitInfo[1].weapon);
                if (null != equip)
                {
                    var equipData = EquipmentEx.CreateEquipmentData(equip);
                    if (equipData != null)
                        ItemMgr.instance.ApplyEquipAbility(unitInfo[1], equipData);
                    else
                        DebugFileLogger.LogError("Cound not CreateEquipmentData");
                }
            }

            var unit2 = data.e_character.FirstOrDefault(y => y.characteruid == x.p2characteruid);
            if (null != unit2)
            {
                unitInfo[2] = UnitInfo.Create(unit2);
                var equip = data.e_equipment.FirstOrDefault(y => y.equipmentuid == unitInfo[2].weapon);
                if (null != equip)
                {
                    var equipData = EquipmentEx.CreateEquipmentData(equip);
                    if (equipData != null)
                        ItemMgr.instance.ApplyEquipAbility(unitInfo[2], equipData);
                    else
                        DebugFileLogger.LogError("Cound not CreateEquipmentData");
                }
            }

            // The server party slot is 1-based, so slot 1 becomes legion index 0 on the Enemy
            // team.
            GameMain.instance.SetLegionInfo(new PartyInfo { unitInfo = unitInfo }, x.slot - 1, TeamTypes.Enemy);
        });

        // Resets the enemy units to three nulls, so no Unit objects from an earlier fight remain.
        GameMain.instance.enemyPlayerParty = new Unit[3] { null, null, null };
        GameMain.instance.currentEnemyLegionInfo.playerNickName = data.e_nickname;
        GameMain.instance.currentEnemyLegionInfo.score = data.e_score;
        GameMain.instance.corpsPlayerInfo.todayEnterCount = data.today_enter_count;

        // SlotSwap is applied to every non-null party on both sides, once per entry response,
        // before the room opens.
        GameMain.instance.currentLegionInfo.partyinfos.Each(x => { if (x != null) x.unitInfo = GameMain.instance.SlotSwap(x.unitInfo); });
        GameMain.instance.currentEnemyLegionInfo.partyinfos.Each(x => { if (x != null) x.unitInfo = GameMain.instance.SlotSwap(x.unitInfo); });

        // Switches to the GameRoom state last, once all legion data is in place.
        GameStateMgr.instance.SetState(GameStateTypes.GameRoom, true);
    }

    /// <summary>
    /// Handles the corps fight result. Code -16 and the generic error cancel the game with -1, and
    /// -13 cancels it with 3. In each case the cancel runs only when the popup's OK is pressed. On
    /// success it merges quests and passes the fight info to the in-game GUI.
    /// </summary>
    void OnRResultCorpsFight(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRResultCorpsFight");

        RResultCorpsFight data = GetProtoBuf<RResultCorpsFight>(arg);
        if ((int)data.res < 0)
        {
            if ((int)data.res == -16)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(7110243),
                    message = GameMain.instance.GetLocaleString(7230039),
                    okAction = () =>
                    {
                        RoundMgr.instance.CancelGame(-1);
                    }
                });
                return;
            }
            else if ((int)data.res == -13)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(7110243),
                    message = GameMain.instance.GetLocaleString(8000424),
                    okAction = () =>
                    {
                        RoundMgr.instance.CancelGame(3);
                    }
                });
                return;
            }

            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(data.res.ToString()),
                okAction = () =>
                {
                    RoundMgr.instance.CancelGame(-1);
                }
            });

            return;
        }

        // Same quest merge as on entry: only known quest ids are replaced, and any replacement
        // marks the quest list for rebuilding.
        data.quest.Each(x =>
        {
            if (GameMain.instance.questMap.ContainsKey(x.quest_id))
            {
                GameMain.instance.questMap[x.quest_id] = new Quest
                {
                    quest_id = x.quest_id,
                    count = x.count,
                    status = x.status
                };

                GameMain.instance.needResetQuestList = true;
            }
        });

        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoomState)
        {
            DebugFileLogger.LogError("null == gameRoomState");
            return;
        }

        GUIingame guiIngame = gameRoomState.uiRoot as GUIingame;
        if (null == guiIngame)
        {
            DebugFileLogger.LogError("null == guiIngame");
            return;
        }

        // Runs only when the current state is a GameRoomState whose root is a GUIingame. Otherwise
        // the result is logged and dropped, and the quest updates above stay applied.
        guiIngame.SetLegionResult(data.corps_fight_info);
    }

    //골드 트리 정보
    void OnRgoldTree(byte[] arg)
    {
        // Gold tree info is passed to the lobby screen only while the Lobby state is current and
        // has a root. An error shows a popup with the res name as the locale key.
        lego.RgoldTree data = GetProtoBuf<lego.RgoldTree>(arg);
        if ((int)data.res < 0)
        {
            DebugFileLogger.LogError("RgoldTree.res != 0");
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(data.res.ToString()) });
            return;
        }

        GameState curState = GameStateMgr.instance.currentGameState;
        if (null == curState)
        {
            DebugFileLogger.LogError("null == currentState");
            return;
        }

        if (curState.gameStateType != GameStateTypes.Lobby)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Combine");
            return;
        }

        if (null == curState.uiRoot)
        {
            DebugFileLogger.LogError("null == uiRoot");
            return;
        }

        GUIlobby guiLobby = (GUIlobby)curState.uiRoot;
        guiLobby.GetGoldTreeItem(data.treeitem);
    }

    /// <summary>
    /// Handles a gold tree reward. On some errors it resyncs the time and asks for the tree again.
    /// On success it merges quests, clears the cached gift list and hands the reward to the lobby.
    /// </summary>
    void OnRgoldTreeReward(byte[] arg)
    {
        // The cached gold tree response is removed before parsing, so it is cleared on success and
        // on every error.
        ResponseCache.instance.RemoveQgoldTreeCache();

        lego.RgoldTreeReward data = GetProtoBuf<lego.RgoldTreeReward>(arg);
        if ((int)data.res < 0)
        {
            DebugFileLogger.LogError("RgoldTreeReward.res != 0");

            // Codes -3 and -6 first set the UTC standard from server_time, then hide the tree in
            // the lobby and send a new QgoldTree request. Both codes, like every other error, then
            // go on to DefaultResHandle.
            switch ((int)data.res)
            {
                case -3:
                case -6:
                    {
                        GameTime.SetUTCStandard(data.server_time);

                        // This branch uses the state without a null check and casts its root
                        // directly, so it assumes a Lobby state with a GUIlobby root.
                        GameState curState = GameStateMgr.instance.currentGameState;

                        if (curState.gameStateType != GameStateTypes.Lobby)
                        {
                            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Lobby");
                            return;
                        }

                        GUIlobby guiLobby = (GUIlobby)curState.uiRoot;
                        guiLobby.HideGoldTree();

                        QgoldTree sendPacket = new QgoldTree();
                        Client.Send(sendPacket);
                    } break;
                default:
                    break;
            }

            DefaultResHandle(data.res.ToString(), data.res);
            return;
        }

        data.quest.Each(x =>
        {
            if (GameMain.instance.questMap.ContainsKey(x.quest_id))
            {
                GameMain.instance.questMap[x.quest_id] = new Quest
                {
                    quest_id = x.quest_id,
                    count = x.count,
                    status = x.status
                };

                GameMain.instance.needResetQuestList = true;
            }
        });

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("null == currentState");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.Lobby)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Combine");
            return;
        }

        if (null == currentState.uiRoot)
        {
            DebugFileLogger.LogError("null == uiRoot");
            return;
        }

        //수령한 보상 우편 리스트 갱신
        ResponseCache.instance.Remove(typeof(QgiftList).ToString());

        // A single treeitem with a non-zero gold_tree_id is passed on by itself. In any other
        // case, including a null treeitem, the treeitems collection is passed to the other
        // GoldTreeRewardReceived overload.
        GUIlobby guilobby = (GUIlobby)currentState.uiRoot;

        // 보상 처리
        if (null != data.treeitem && data.treeitem.gold_tree_id != 0)
            guilobby.GoldTreeRewardReceived(data.treeitem);
        else
            guilobby.GoldTreeRewardReceived(data.treeitems);
    }

    /// <summary>
    /// Stores the raid friend list in GameMain even if the raid ready screen is not open. The
    /// invite list is refreshed only when GetCurrentRoot returns a GUIraid_ready.
    /// </summary>
    void OnRRaidFriend(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRPopup");

        lego.RraidFriendList data = GetProtoBuf<lego.RraidFriendList>(arg);

        if ((int)data.res < 0)
        {
            DefaultResHandle(data.res.ToString(), data.res);
            return;
        }

        GameMain.instance.raidFriendList = data.friend;

        GUIraid_ready guiRaidReady = GameMain.instance.GetCurrentRoot() as GUIraid_ready;
        if (null == guiRaidReady)
        {
            DebugFileLogger.LogError("guiRaidReady == null");
            return;
        }

        guiRaidReady.SetInviteFriend();
    }

    /// <summary>
    /// Replaces the reward list with the server's gift list, then refreshes the reward view of
    /// whichever PvP, infinity or corps lobby is open.
    /// </summary>
    void OnRgetReward(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRPopup");

        lego.RgetReward data = GetProtoBuf<lego.RgetReward>(arg);
        if ((int)data.res < 0)
        {
            DefaultResHandle(data.res.ToString(), data.res);
            return;
        }

        // Clear empties the old list object before the field is pointed at the response list, so
        // any other code still holding the old list sees it empty.
        GameMain.instance.rewardList.Clear();
        GameMain.instance.rewardList = data.gift;

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("null == currentState");
            return;
        }

        // Only three lobby types refresh their reward display. For any other state the new list is
        // stored but nothing is redrawn.
        switch (currentState.gameStateType)
        {
            case GameStateTypes.PvPLobby:
                {
                    GUIpvp_lobby guiPvpLobby = currentState.uiRoot as GUIpvp_lobby;
                    if (null == guiPvpLobby)
                    {
                        DebugFileLogger.LogError("null == guiPvpLobby");
                        return;
                    }

                    guiPvpLobby.SetMyReward();
                } break;

            case GameStateTypes.InfiniteLobby:
                {
                    GUIinfinity_lobby guiInfinityLobby = currentState.uiRoot as GUIinfinity_lobby;
                    if (null == guiInfinityLobby)
                    {
                        DebugFileLogger.LogError("null == guiInfinityLobby");
                        return;
                    }

                    guiInfinityLobby.SetMyReward();
                }
                break;
            // 경단전 보상
            case GameStateTypes.CorpsLobby:
                {
                    GUIcorps_lobby guiCorpsLobby = currentState.uiRoot as GUIcorps_lobby;
                    if (null == guiCorpsLobby)
                    {
                        DebugFileLogger.LogError("null == guiCorpsLobbdy");
                        return;
                    }

                    guiCorpsLobby.SetMyReward();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shows a gacha result. The Shop state and GUIshop root are checked before the payload is
    /// parsed, so if the shop is not open the response is dropped without applying wallet, items or
    /// quests.
    /// </summary>
    void OnRgacha(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnREquipmentGacha");

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }

        if (currentState.gameStateType != global::GameStateTypes.Shop)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Shop");
            return;
        }

        if(currentState.uiRoot == null)
        {   
            return;
        }

            GUIshop guiShop = (GUIshop)currentState.uiRoot;
        if (null == guiShop)
        {
            DebugFileLogger.LogError("null == guishop");
            return;
        }

        // canAcceptEvent is set back to true before the result is checked, so shop input is
        // enabled again on both the success and error paths.
        guiShop.canAcceptEvent = true;

        Rgacha data = GetProtoBuf<lego.Rgacha>(arg);

        if (data.res == lego.GachaResult.GACHA_PACKET_OK)
        {
            data.quest.Each(x =>
            {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new Quest
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };

                    GameMain.instance.needResetQuestList = true;
                }
            });
            // The wallet balances are taken from result_cost, the balances after the cost was
            // charged.
            GameMain.instance.clientInfo.wallet.fp = data.result_cost.fp;
            GameMain.instance.clientInfo.wallet.luna = data.result_cost.luna;
            GameMain.instance.clientInfo.wallet.silver = data.result_cost.silver;
            GameMain.instance.clientInfo.wallet.famePoint = data.result_cost.fame_point;

            // Resets the display order and the extra item list. The two add_item fields are stored
            // in that order and may be null.
            GameMain.instance.gachaViewSequence.Clear();
            GameMain.instance.addItems.Clear();
            GameMain.instance.addItems.Add(data.add_item_1);
            GameMain.instance.addItems.Add(data.add_item_2);

            data.quest.Each(x =>
            {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new Quest
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };

                    GameMain.instance.needResetQuestList = true;
                }
            });

            // Every pulled equipment piece whose EquipmentData can be built joins the owned list,
            // whether or not it is shown below.
            data.equipment.Each(x =>
            {
                EquipmentData equipmentData = EquipmentEx.CreateEquipmentData(x.equipmentuid, x.equipment_id, x.reinforce, x.rpoint, x.status, x.gettime, x.characteruid);
                if(equipmentData != null)
                {
                    GameMain.instance.m_EquipmentDatas.Add( equipmentData );
                }
                else
                {
                    DebugFileLogger.LogError("null == equipmentData in PacketReciever::OnREquipmentGacha");
                }
                
            });
            // Only equipment whose id is in the game data table and has a safe table entry is
            // shown. Its ap, dp and hp come from the packet and its other stats from the table.
            // Each shown piece adds a 2 to gachaViewSequence.
            GameMain.instance.equipmentGachaDatas.Clear();
            data.equipment.Each(x =>
            {
                if (GameMain.instance.gameData.equipment.Any(y => y.equipment_id == x.equipment_id))
                {
                    var safeEquipmentData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == x.equipment_id).FirstOrDefault();

                    if (safeEquipmentData != null)
                    {
                        GameMain.instance.equipmentGachaDatas.Add(new EquipmentData
                        {
                            equipmentUid = x.equipmentuid,
                            equipmentId = x.equipment_id, equipmentType = x.equipment_type, characterUid = x.characteruid, reinforce = x.reinforce,
                            ap = x.ap,
                            dp = x.dp,
                            hp = x.hp,
                            attackSpeed = safeEquipmentData.attack_speed,
                            criticalRate = safeEquipmentData.critical_rate,
                            sellPrice = safeEquipmentData.sell_price,
                            status = x.status,
                            gettime = x.gettime,
                            rarity = safeEquipmentData.rarity,
                            prefabname = safeEquipmentData.prefabname,
                            criticalPower = safeEquipmentData.critpower,
                            name = safeEquipmentData.equipment_locale,
                            story = safeEquipmentData.equipment_story,
                            probableJobs = safeEquipmentData.probable_jobs,
                            moveSpeed = safeEquipmentData.move_speed
                        });

                        GameMain.instance.gachaViewSequence.Add(2);
                    }
                }
            });

            // Every character pulled is added to the owned units. A second, separate UnitInfo goes
            // into unitGachaDatas for display, and each one adds a 1 to gachaViewSequence.
            data.character.Each(x =>
            {
                GameMain.instance.m_UnitDatas.Add(UnitInfo.Create(new UnitData
                {
                    characteruid = x.characteruid,
                    characterId = x.character_id,
                    ap = x.ap,
                    dp = x.dp,
                    hp = x.hp,
                    critpower = x.critpower,
                    level = x.level,
                    exp = x.exp,
                    reinforce = x.reinforce,
                    rpoint = x.rpoint,
                    awaken = x.awaken,
                    weapon = x.weaponuid,
                    weaponId = x.weapon_id,
                    armor = x.armoruid,
                    armorId = x.armor_id,
                    accessory1 = x.accessoryuid1,
                    accessory2 = x.accessoryuid2,
                    accessory1Id = x.accessory_id1,
                    accessory2Id = x.accessory_id2,
                    transcendence = x.transcendence_count,
                    maxLevel = x.max_level,
                    status = x.status,
                    gettime = x.gettime
                }));
            });

            GameMain.instance.unitGachaDatas.Clear();
            data.character.Each(x =>
            {
                GameMain.instance.unitGachaDatas.Add(UnitInfo.Create(new UnitData
                {
                    characteruid = x.characteruid,
                    characterId = x.character_id,
                    ap = x.ap,
                    dp = x.dp,
                    hp = x.hp,
                    critpower = x.critpower,
                    level = x.level,
                    exp = x.exp,
                    reinforce = x.reinforce,
                    rpoint = x.rpoint,
                    awaken = x.awaken,
                    weapon = x.weaponuid,
                    weaponId = x.weapon_id,
                    armor = x.armoruid,
                    armorId = x.armor_id,
                    accessory1 = x.accessoryuid1,
                    accessory2 = x.accessoryuid2,
                    accessory1Id = x.accessory_id1,
                    accessory2Id = x.accessory_id2,
                    transcendence = x.transcendence_count,
                    maxLevel = x.max_level,
                    status = x.status,
                    gettime = x.gettime
                }));

                GameMain.instance.gachaViewSequence.Add(1);
            });

            // If nothing can be shown, the handler logs and returns before RecieverPacket is
            // called, so the shop receives no result call.
            if (GameMain.instance.unitGachaDatas.Count <= 0 && GameMain.instance.equipmentGachaDatas.Count <= 0)
            {
                DebugFileLogger.LogError("GameMain.instance.unitGachaDatas.Count <= 0 && GameMain.instance.equipmentGachaDatas.Count <= 0");
                return;
            }

            // Mixes the display order with Count × 2 random swaps. Random.Range with int arguments
            // excludes its upper bound, so both indices fall in 0 to Count-1. For example, three
            // entries get six swaps, and a swap where both indices match leaves the order
            // unchanged.
            for (int i = 0; i < GameMain.instance.gachaViewSequence.Count * 2; ++i )
            {
                int firstIndex = UnityEngine.Random.Range(0, GameMain.instance.gachaViewSequence.Count);
                int rightIndex = UnityEngine.Random.Range(0, GameMain.instance.gachaViewSequence.Count);

                var tempFirstIndex = GameMain.instance.gachaViewSequence[firstIndex];

                GameMain.instance.gachaViewSequence[firstIndex] = GameMain.instance.gachaViewSequence[rightIndex];
                GameMain.instance.gachaViewSequence[rightIndex] = tempFirstIndex;
            }

            guiShop.isMixGacha = true;
            
            // The first entry after mixing selects the call: a 1, meaning a character entry,
            // passes false as the second argument; a 2, meaning equipment, passes true.
            if (GameMain.instance.gachaViewSequence[0] == 1)
                guiShop.RecieverPacket(true, false);
            else
                guiShop.RecieverPacket(true, true);
        }
        else
        {
            // On failure the res name is looked up with GetResString and passed to the shop with
            // false, true and -1.
            string errorMessage = GameMain.instance.GetResString(data.res.ToString());
            guiShop.RecieverPacket(false, true, errorMessage, -1);
            DebugFileLogger.LogError("rMixGacha.res : " + data.res);
        }
    }
}
