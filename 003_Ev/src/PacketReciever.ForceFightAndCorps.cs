/*
 * Decodes server responses for a one-to-one force-fight PvP mode and a corps mode, checks that the
 * client is on the screen each response belongs to, and then copies the data into shared
 * GameMain.instance fields before telling the current state or UI. OnRentForceFight builds the
 * enemy team, with its units, equipment, bonuses and party slots, out of the rent response and
 * then starts the game room. OnRresultForceFight applies the battle result to quests and the
 * player's score, both from the PvP lobby and from inside the game room. The corps handlers
 * refresh the ranking, reward and history data and then call back into CorpsLobbyState. On
 * failure, the handlers log the result code and either show a popup, step back to another state or
 * pass a failure to the UI.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
    /// <summary>
    /// Handles the response to a force-fight rental. It is accepted only while the state type is
    /// PvPReady and a uiRoot is present. On success it fills quests, wallet, enemy units, equipment
    /// and party slots in that order, because the bonus pass and slot matching read the lists built
    /// before them. It ends by starting the game room.
    /// </summary>
    private void OnRentForceFight(byte[] arg)
    {
        if (this.DebugMessage)
        {
            DebugFileLogger.Log("OnRentForceFight");
        }
        // The packet is deserialized before any state check, so a response that arrives on the
        // wrong screen is still parsed and then dropped.
        lego.RentForceFight rentForceFight = this.GetProtoBuf<lego.RentForceFight>(arg);
        GameState currentGameState = GameStateMgr.instance.currentGameState;
        if (null == currentGameState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        if (currentGameState.gameStateType != GameStateTypes.PvPReady)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.PvPReady");
            return;
        }
        // This is a direct cast, so a uiRoot of another type throws here instead of giving null.
        // The null check below only catches a missing uiRoot.
        GUIpvp_ready pvpReadyUi = (GUIpvp_ready)currentGameState.uiRoot;
        if (null == pvpReadyUi)
        {
            DebugFileLogger.LogError("null == guipvpready");
            return;
        }
        if (rentForceFight.res != lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK)
        {
            lego.EnterForceFightResult res = rentForceFight.res;
            // On the monthly-limit error the wallet is synced before the popup so the shown
            // amounts are current. Confirming the popup goes to Lobby, while every other error
            // steps back one state.
            if (res == lego.EnterForceFightResult.ENTER_FORCE_FIGHT_MONTH_LIMIT_OVER_ERROR)
            {
                Client.instance.SyncWallet(rentForceFight.wallet);
                string message = GameMain.instance.GetResString(rentForceFight.res.ToString());
                PopupInfo info = new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = message,
                    okAction = delegate
                    {
                        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
                    }
                };
                PopupMgr.instance.Push(info, null);
                return;
            }
            // For the other errors the state goes back one step first, and then DefaultResHandle
            // reports the code by its enum name.
            GameStateMgr.instance.PrevState(1);
            DefaultResHandle(rentForceFight.res.ToString(), rentForceFight.res, false);
            return;
        }
        else
        {
            // Only quests whose id is already in questMap are replaced, and unknown ids are
            // ignored. Any replacement sets needResetQuestList so the quest list gets rebuilt
            // later.
            rentForceFight.quest.Each((lego.Quest x) => {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new lego.Quest
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };
                    GameMain.instance.needResetQuestList = true;
                }
            });
            // The bless id from the response is written to every non-null unit in the party slot
            // that is currently selected.
            GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Each(delegate (UnitInfo x)
            {
                if (x != null)
                {
                    x.blessId = rentForceFight.bless_id;
                }
            });
            // The wallet is copied field by field. Inside this block force_ticket is read without
            // its own null check, so the response must carry it whenever it carries a wallet.
            if (rentForceFight.wallet != null)
            {
                GameMain.instance.clientInfo.wallet.luna = rentForceFight.wallet.luna;
                GameMain.instance.clientInfo.wallet.silver = rentForceFight.wallet.silver;
                GameMain.instance.clientInfo.wallet.fp = rentForceFight.wallet.fp;
                GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = rentForceFight.wallet.force_ticket.last_value;
                GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = rentForceFight.wallet.force_ticket.last_update;
                GameMain.instance.clientInfo.wallet.famePoint = rentForceFight.wallet.fame_point;
            }
            // The enemy unit list is rebuilt from scratch. The leader is always added and must be
            // present, while p1 and p2 are added only when present, so the list holds one to three
            // units in the order leader, p1, p2.
            GameMain.instance.pvpUserName = rentForceFight.e_nickname;
            GameMain.instance.m_PVPUserUnitDatas.Clear();
            List<UnitInfo> m_PVPUserUnitDatas = GameMain.instance.m_PVPUserUnitDatas;

            // Copies the leader's stats, progress values and equipment uids and ids as they
            // arrive, without any conversion.
            UnitData unitData = new UnitData
            {
                characteruid = rentForceFight.e_lcharacter.characteruid,
                characterId = rentForceFight.e_lcharacter.character_id,
                ap = rentForceFight.e_lcharacter.ap,
                dp = rentForceFight.e_lcharacter.dp,
                hp = rentForceFight.e_lcharacter.hp,
                critpower = rentForceFight.e_lcharacter.critpower,
                level = rentForceFight.e_lcharacter.level,
                exp = rentForceFight.e_lcharacter.exp,
                reinforce = rentForceFight.e_lcharacter.reinforce,
                rpoint = rentForceFight.e_lcharacter.rpoint,
                awaken = rentForceFight.e_lcharacter.awaken,
                weapon = rentForceFight.e_lcharacter.weaponuid,
                weaponId = rentForceFight.e_lcharacter.weapon_id,
                armor = rentForceFight.e_lcharacter.armoruid,
                armorId = rentForceFight.e_lcharacter.armor_id,
                status = rentForceFight.e_lcharacter.status,
                gettime = rentForceFight.e_lcharacter.gettime,
                accessory1 = rentForceFight.e_lcharacter.accessoryuid1,
                accessory1Id = rentForceFight.e_lcharacter.accessory_id1,
                accessory2 = rentForceFight.e_lcharacter.accessoryuid2,
                accessory2Id = rentForceFight.e_lcharacter.accessory_id2
            };
            m_PVPUserUnitDatas.Add(UnitInfo.Create(unitData));
            // The second enemy character is optional, and when it is missing no entry is added.
            if (rentForceFight.e_p1character != null)
            {
                List<UnitInfo> m_PVPUserUnitDatas2 = GameMain.instance.m_PVPUserUnitDatas;
                unitData = new UnitData
                {
                    characteruid = rentForceFight.e_p1character.characteruid,
                    characterId = rentForceFight.e_p1character.character_id,
                    ap = rentForceFight.e_p1character.ap,
                    dp = rentForceFight.e_p1character.dp,
                    hp = rentForceFight.e_p1character.hp,
                    critpower = rentForceFight.e_p1character.critpower,
                    level = rentForceFight.e_p1character.level,
                    exp = rentForceFight.e_p1character.exp,
                    reinforce = rentForceFight.e_p1character.reinforce,
                    rpoint = rentForceFight.e_p1character.rpoint,
                    awaken = rentForceFight.e_p1character.awaken,
                    weapon = rentForceFight.e_p1character.weaponuid,
                    weaponId = rentForceFight.e_p1character.weapon_id,
                    armor = rentForceFight.e_p1character.armoruid,
                    armorId = rentForceFight.e_p1character.armor_id,
                    status = rentForceFight.e_p1character.status,
                    gettime = rentForceFight.e_p1character.gettime,
                    accessory1 = rentForceFight.e_p1character.accessoryuid1,
                    accessory1Id = rentForceFight.e_p1character.accessory_id1,
                    accessory2 = rentForceFight.e_p1character.accessoryuid2,
                    accessory2Id = rentForceFight.e_p1character.accessory_id2
                };
                m_PVPUserUnitDatas2.Add(UnitInfo.Create(unitData));
            }
            // The third enemy character is optional in the same way.
            if (rentForceFight.e_p2character != null)
            {
                List<UnitInfo> m_PVPUserUnitDatas3 = GameMain.instance.m_PVPUserUnitDatas;
                unitData = new UnitData
                {
                    characteruid = rentForceFight.e_p2character.characteruid,
                    characterId = rentForceFight.e_p2character.character_id,
                    ap = rentForceFight.e_p2character.ap,
                    dp = rentForceFight.e_p2character.dp,
                    hp = rentForceFight.e_p2character.hp,
                    critpower = rentForceFight.e_p2character.critpower,
                    level = rentForceFight.e_p2character.level,
                    exp = rentForceFight.e_p2character.exp,
                    reinforce = rentForceFight.e_p2character.reinforce,
                    rpoint = rentForceFight.e_p2character.rpoint,
                    awaken = rentForceFight.e_p2character.awaken,
                    weapon = rentForceFight.e_p2character.weaponuid,
                    weaponId = rentForceFight.e_p2character.weapon_id,
                    armor = rentForceFight.e_p2character.armoruid,
                    armorId = rentForceFight.e_p2character.armor_id,
                    status = rentForceFight.e_p2character.status,
                    gettime = rentForceFight.e_p2character.gettime,
                    accessory1 = rentForceFight.e_p2character.accessoryuid1,
                    accessory1Id = rentForceFight.e_p2character.accessory_id1,
                    accessory2 = rentForceFight.e_p2character.accessoryuid2,
                    accessory2Id = rentForceFight.e_p2character.accessory_id2
                };
                m_PVPUserUnitDatas3.Add(UnitInfo.Create(unitData));
            }
            // An enemy equipment item is kept only if its equipment_id exists in
            // gameData.equipment, m_safe_equipment returns a definition for it, and
            // CreateEquipmentData returns non-null. Items that fail any of these checks are
            // silently left out of m_PVPEquipmentDatas.
            GameMain.instance.m_PVPEquipmentDatas.Clear();
            rentForceFight.e_equipment.Each(delegate (lego.Equipment x)
            {
                if (GameMain.instance.gameData.equipment.Any((lego.EQUIPMENT y) => y.equipment_id == x.equipment_id))
                {
                    lego.EQUIPMENT equipmentInfo = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData((lego.EQUIPMENT y) => y.equipment_id == x.equipment_id).FirstOrDefault<lego.EQUIPMENT>();
                    if (equipmentInfo != null)
                    {
                        EquipmentData equipmentData = EquipmentEx.CreateEquipmentData(x.equipmentuid, equipmentInfo, x.reinforce, x.rpoint, x.status, x.gettime, 0uL);
                        if (equipmentData != null)
                        {
                            GameMain.instance.m_PVPEquipmentDatas.Add(equipmentData);
                        }
                    }
                }
            });
            // This is a deferred LINQ query. It is evaluated only when GetSetIdList enumerates it,
            // which happens after m_PVPEquipmentDatas has been fully built above.
            IEnumerable<int> currentEquipIds = from x in GameMain.instance.m_PVPEquipmentDatas
                           select x.equipmentId;
            // All item, special and set bonuses of each enemy unit are zeroed before equipment is
            // applied, so the final values come only from the equipment matched below.
            GameMain.instance.m_PVPUserUnitDatas.Each(delegate (UnitInfo x)
            {
                x.itemAttackPower = 0;
                x.itemCriticalPower = 0;
                x.itemDefencePoint = 0;
                x.itemCriticalRate = 0f;
                x.itemAttackSpeed = 0f;
                x.itemMaxHealthPoint = 0;
                x.itemMoveSpeed = 0f;
                x.specialAttackPower = 0;
                x.specialAttackSpeed = 0f;
                x.specialCriticalPower = 0;
                x.specialDefencePoint = 0;
                x.specialCriticalRate = 0f;
                x.specialMaxHealthPoint = 0;
                x.setItemAttackPower = 0;
                x.setItemAttackSpeed = 0f;
                x.setItemCriticalPower = 0;
                x.setItemDefencePoint = 0;
                x.setItemCriticalRate = 0;
                x.setItemMaxHealthPoint = 0;
                // Matches equipment to the unit by uid against the weapon, armor and two accessory
                // slots. Example: a unit with weapon uid 10 and armor uid 11, both in the list,
                // gets two items. Each item then goes through ApplyEquipAbility, and then the set
                // ids go through ApplySetEquipStatus. The query is deferred and is evaluated again
                // by Count, Each and GetSetIdList.
                IEnumerable<EquipmentData> equips = from y in GameMain.instance.m_PVPEquipmentDatas
                                                       where y.equipmentUid == x.weapon || y.equipmentUid == x.armor || y.equipmentUid == x.accessory1 || y.equipmentUid == x.accessory2
                                                       select y;
                if (0 < equips.Count())
                {
                    equips.Each(delegate (EquipmentData equipData)
                    {
                        ItemMgr.instance.ApplyEquipAbility(x, equipData);
                    });
                    List<int> setIdList = ItemMgr.instance.GetSetIdList(currentEquipIds, equips);
                    if (0 < setIdList.Count)
                    {
                        setIdList.Each(delegate (int y)
                        {
                            ItemMgr.instance.ApplySetEquipStatus(x, y);
                        });
                    }
                }
            });
            // The enemy party at index 0 is created on first use. Its unitInfo array is indexed 0
            // to 2 below.
            if (GameMain.instance.enemypartyInfos[0] == null) GameMain.instance.enemypartyInfos[0] = new PartyInfo();
            // The ids are filled again on every pass with the same values, and a missing p1 or p2
            // becomes 0, which marks an empty slot. Example: leader uid 500, no p1 and p2 uid 700
            // give {500, 0, 700}. Slot 1 is then set to null, and slots 0 and 2 are looked up by
            // uid.
            var ids = new ulong[3];
            ids[0] = 0;
            ids[1] = 0;
            ids[2] = 0;
            for (int index = 0; index < 3; index++)
            {
                ids[0] = rentForceFight.e_lcharacter.characteruid;
                ids[1] = (ulong)(((rentForceFight.e_p1character != null) ? rentForceFight.e_p1character.characteruid : 0L));
                ids[2] = (ulong)(((rentForceFight.e_p2character != null) ? rentForceFight.e_p2character.characteruid : 0L));

                if (ids[index] == 0L)
                {
                    GameMain.instance.enemypartyInfos[0].unitInfo[index] = null;
                }
                else
                {
                    IEnumerable<UnitInfo> source = from x in GameMain.instance.m_PVPUserUnitDatas
                                                   where x.characteruid == ids[index]
                                                   select x;
                    // When no unit or more than one unit has this uid, the slot is left untouched
                    // and keeps whatever it held before, because the array is never cleared here.
                    if (source.Count<UnitInfo>() != 1)
                    {
                        continue;
                    }
                    GameMain.instance.enemypartyInfos[0].unitInfo[index] = source.Single<UnitInfo>();
                    // partyIndex records the slot position, so the leader gets 0, p1 gets 1 and p2
                    // gets 2.
                    GameMain.instance.enemypartyInfos[0].unitInfo[index].partyIndex = index;
                }
            }

            // Team skill indexes are computed from the finished slot array, so this must run after
            // the loop.
            SkillMgr.instance.SetTeamSkillIndex(GameMain.instance.enemypartyInfos[0].unitInfo);
            // The enemy Unit array starts empty, while the info array mirrors the three slots.
            // Slot 0 is copied even if it is null, and slots 1 and 2 stay null when their source
            // is null.
            GameMain.instance.enemyPlayerParty = new Unit[3];
            GameMain.instance.enemyPlayerPartyInfo = new UnitInfo[3];
            GameMain.instance.enemyPlayerPartyInfo[0] = GameMain.instance.enemypartyInfos[0].unitInfo[0];
            if (GameMain.instance.enemypartyInfos[0].unitInfo[1] != null)
            {
                GameMain.instance.enemyPlayerPartyInfo[1] = GameMain.instance.enemypartyInfos[0].unitInfo[1];
            }
            if (GameMain.instance.enemypartyInfos[0].unitInfo[2] != null)
            {
                GameMain.instance.enemyPlayerPartyInfo[2] = GameMain.instance.enemypartyInfos[0].unitInfo[2];
            }
            GameMain.instance.enemyPvPScore = rentForceFight.e_score;

            // The earlier check only compared gameStateType, so the state object may not be a
            // PvPReadyState. In that case the enemy data stays stored but the battle does not
            // start.
            PvPReadyState pvpState = GameStateMgr.instance.currentGameState as PvPReadyState;

            if (pvpState == null)
            {
                return;
            }
            // The start time and bless id are recorded in the battle info before StartGameRomm is
            // called.
            GameMain.instance.AddBattleInfo(BattleInfo_Index.START_TIME, GameTime.GetCurrntUTCTime());
            GameMain.instance.AddBattleInfo(BattleInfo_Index.BLESS_TYPE, rentForceFight.bless_id);
            pvpState.StartGameRomm();
        }
    }

    /// <summary>
    /// Handles the force-fight result in two states. In PvPLobby there is no UI callback, and in
    /// GameRoom the GUIingame root is told whether the result succeeded. In any other state the
    /// response is logged and ignored.
    /// </summary>
    private void OnRresultForceFight(byte[] arg)
    {
        if (this.DebugMessage)
        {
            DebugFileLogger.Log("OnRentForceFight");
        }
        // This line logs even when DebugMessage is off, and it uses the same text as the rent
        // handler.
        DebugFileLogger.Log("OnRentForceFight");
        lego.RresultForceFight rresultForceFight = this.GetProtoBuf<lego.RresultForceFight>(arg);
        GameState currentGameState = GameStateMgr.instance.currentGameState;
        if (null == currentGameState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        // On success the lobby path makes the same quest, score, cache and EndStage updates as the
        // game-room path. On failure it only logs the code.
        if (currentGameState.gameStateType == GameStateTypes.PvPLobby)
        {
            if (rresultForceFight.res == lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK)
            {
                rresultForceFight.quest.Each(delegate (lego.Quest x)
                {
                    if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                    {
                        GameMain.instance.questMap[x.quest_id] = new lego.Quest
                        {
                            quest_id = x.quest_id,
                            count = x.count,
                            status = x.status
                        };
                        GameMain.instance.needResetQuestList = true;
                    }
                });
                if (rresultForceFight.force_fight_my_info != null)
                {
                    // The previous score is read before pvpPlayerInfo is replaced. A currentScore
                    // of -1 is replaced by 1000. Example: -1 gives pvpPlayerPreScore 1000, and
                    // 1250 gives 1250.
                    if (GameMain.instance.pvpPlayerInfo.currentScore != -1)
                    {
                        GameMain.instance.pvpPlayerPreScore = GameMain.instance.pvpPlayerInfo.currentScore;
                    }
                    else
                    {
                        GameMain.instance.pvpPlayerPreScore = 1000;
                    }
                    // A fresh PVPPlayerInfo replaces the old one, so any field not set from
                    // force_fight_my_info goes back to its default.
                    GameMain.instance.pvpPlayerInfo = new PVPPlayerInfo();
                    GameMain.instance.pvpPlayerInfo.forceId = rresultForceFight.force_fight_my_info.force_id;
                    GameMain.instance.pvpPlayerInfo.currentScore = rresultForceFight.force_fight_my_info.current_score;
                    GameMain.instance.pvpPlayerInfo.enterCount = rresultForceFight.force_fight_my_info.enter_count;
                    GameMain.instance.pvpPlayerInfo.winCount = rresultForceFight.force_fight_my_info.win_count;
                    GameMain.instance.pvpPlayerInfo.currentContinueWinCount = rresultForceFight.force_fight_my_info.current_continue_win_count;
                }
                // Drops the cached QForceRanking response, keyed by its type name, so the cache no
                // longer holds the old ranking.
                ResponseCache.instance.Remove(typeof(lego.QForceRanking).ToString());
                GameTime.EndStage();
                DebugFileLogger.Log("rresultForceFight.res : " + rresultForceFight.res);
            }
            else
            {
                string message = GameMain.instance.GetResString(rresultForceFight.res.ToString());
                DebugFileLogger.LogError("rresultForceFight.res : " + rresultForceFight.res);
            }
            return;
        }
        if (currentGameState.gameStateType != GameStateTypes.GameRoom)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
            return;
        }
        // With no uiRoot the result is dropped without logging. A non-null root of another type
        // makes the direct cast below throw.
        if (currentGameState.uiRoot == null)
        {
            return;
        }
        GUIingame ingameUi = (GUIingame)currentGameState.uiRoot;
        if (null == ingameUi)
        {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }
        // These are the same updates as the lobby path. RecieverPacket(true) is called only after
        // all the shared data has been updated.
        if (rresultForceFight.res == lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK)
        {
            rresultForceFight.quest.Each(delegate (lego.Quest x)
            {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new lego.Quest
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };
                    GameMain.instance.needResetQuestList = true;
                }
            });
            if (rresultForceFight.force_fight_my_info != null)
            {
                if (GameMain.instance.pvpPlayerInfo.currentScore != -1)
                {
                    GameMain.instance.pvpPlayerPreScore = GameMain.instance.pvpPlayerInfo.currentScore;
                }
                else
                {
                    GameMain.instance.pvpPlayerPreScore = 1000;
                }
                GameMain.instance.pvpPlayerInfo = new PVPPlayerInfo();
                GameMain.instance.pvpPlayerInfo.forceId = rresultForceFight.force_fight_my_info.force_id;
                GameMain.instance.pvpPlayerInfo.currentScore = rresultForceFight.force_fight_my_info.current_score;
                GameMain.instance.pvpPlayerInfo.enterCount = rresultForceFight.force_fight_my_info.enter_count;
                GameMain.instance.pvpPlayerInfo.winCount = rresultForceFight.force_fight_my_info.win_count;
                GameMain.instance.pvpPlayerInfo.currentContinueWinCount = rresultForceFight.force_fight_my_info.current_continue_win_count;
            }
            ResponseCache.instance.Remove(typeof(lego.QForceRanking).ToString());
            GameTime.EndStage();
            ingameUi.RecieverPacket(true, string.Empty);
            DebugFileLogger.Log("rresultForceFight.res : " + rresultForceFight.res);
            return;
        }
        else
        {
            // The failure text is looked up by the result's enum name and passed to the UI
            // together with false.
            string text = GameMain.instance.GetResString(rresultForceFight.res.ToString());
            ingameUi.RecieverPacket(false, text);
            DebugFileLogger.LogError("rresultForceFight.res : " + rresultForceFight.res);
            return;
        }

    }

    /// <summary>
    /// Handles the corps ranking response. It requires the current state to be a CorpsLobbyState
    /// whose uiRoot is non-null and castable to GUIcorps_lobby. The cast UI object is only checked
    /// here and is not used afterwards.
    /// </summary>
    private void OnRCorpsRank(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRCorpsRank");
        }
        lego.RCorpsRank rCorpsRank = GetProtoBuf<lego.RCorpsRank>(arg);
        CorpsLobbyState corpsLobbyState = GameStateMgr.instance.currentGameState as CorpsLobbyState;
        if (null == corpsLobbyState)
        {
            DebugFileLogger.LogError(" null == corpsLobbyState");
            return;
        }
        if (corpsLobbyState.uiRoot == null)
        {
            return;
        }
        GUIcorps_lobby corpsLobbyUi = (GUIcorps_lobby)corpsLobbyState.uiRoot;
        if (null == corpsLobbyUi)
        {
            DebugFileLogger.LogError("null == guiCorps_lobby");
            return;
        }

        if (rCorpsRank.res == lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK)
        {
            // myCorpsRankerInfo is updated in place, so it must already exist, and it keeps its
            // old values when my_rank is absent.
            if (rCorpsRank.my_rank != null)
            {
                GameMain.instance.myCorpsRankerInfo.useruid = rCorpsRank.my_rank.useruid;
                GameMain.instance.myCorpsRankerInfo.nickname = rCorpsRank.my_rank.nickname;
                GameMain.instance.myCorpsRankerInfo.lcharacter_id = rCorpsRank.my_rank.lcharacter_id;
                GameMain.instance.myCorpsRankerInfo.score = rCorpsRank.my_rank.score;
                GameMain.instance.myCorpsRankerInfo.rank = rCorpsRank.my_rank.rank;
            }

            // The list is cleared before the null check, so a response without friend ranks leaves
            // it empty. rank_ratio is stored as ratio.
            GameMain.instance.corpsFriendsRanker.Clear();
            if (rCorpsRank.friend_rank != null)
            {
                rCorpsRank.friend_rank.Each(delegate (lego.CorpsRanker x)
                {
                    GameMain.instance.corpsFriendsRanker.Add(new CorpsRanker
                    {
                        useruid = x.useruid,
                        nickname = x.nickname,
                        lcharacter_id = x.lcharacter_id,
                        score = x.score,
                        rank = x.rank,
                        ratio = x.rank_ratio
                    });
                });
            }
            // The top-rank list follows the same rule, so it ends up empty when top_rank is
            // absent.
            GameMain.instance.corpsAllRanker.Clear();
            if (rCorpsRank.top_rank != null)
            {
                rCorpsRank.top_rank.Each(delegate (lego.CorpsRanker x)
                {
                    GameMain.instance.corpsAllRanker.Add(new CorpsRanker
                    {
                        useruid = x.useruid,
                        nickname = x.nickname,
                        lcharacter_id = x.lcharacter_id,
                        score = x.score,
                        rank = x.rank,
                        ratio = x.rank_ratio
                    });
                });
            }

            // corpsPlayerInfo is always replaced, so without corps_fight_info every field keeps
            // its default value.
            GameMain.instance.corpsPlayerInfo = new CorpsPlayerInfo();
            if (rCorpsRank.corps_fight_info != null)
            {
                GameMain.instance.corpsPlayerInfo.currentScore = rCorpsRank.corps_fight_info.current_score;
                GameMain.instance.corpsPlayerInfo.enterCount = rCorpsRank.corps_fight_info.enter_count;
                GameMain.instance.corpsPlayerInfo.todayEnterCount = rCorpsRank.corps_fight_info.today_enter_count;
                GameMain.instance.corpsPlayerInfo.winCount = rCorpsRank.corps_fight_info.win_count;
                GameMain.instance.corpsPlayerInfo.currentContinueWinCount = rCorpsRank.corps_fight_info.current_continue_win_count;
                GameMain.instance.corpsPlayerInfo.todayMedal = rCorpsRank.corps_fight_info.today_medal;
                GameMain.instance.corpsPlayerInfo.yesterdayMedal = rCorpsRank.corps_fight_info.yesterday_medal;
            }
            // The reward flag is stored, and then the state is notified last, once all the ranking
            // data is in place.
            GameMain.instance.isGetReward = rCorpsRank.reward;
            corpsLobbyState.ReceiveCorpsRankInfo();
        }
        else
        {
            DebugFileLogger.LogError("rCorpsRank.res : " + rCorpsRank.res);
            // The popup message is found by passing the result's enum name to GetLocaleString, and
            // the popup has no OK action.
            PopupInfo popupInfo = new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rCorpsRank.res.ToString())
            };
            PopupMgr.instance.Push(popupInfo, null);
        }
    }

    /// <summary>
    /// Handles a standalone top-ranking response for the corps lobby, using the same state and UI
    /// checks as OnRCorpsRank.
    /// </summary>
    private void OnRCorpsTopRank(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRCorpsTopRank");
        }
        lego.RCorpsTopRank rCorpsTopRank = GetProtoBuf<lego.RCorpsTopRank>(arg);
        CorpsLobbyState corpsLobbyState = GameStateMgr.instance.currentGameState as CorpsLobbyState;

        if (null == corpsLobbyState)
        {
            DebugFileLogger.LogError(" null == corpsLobbyState");
            return;
        }
        if (corpsLobbyState.uiRoot == null)
        {
            return;
        }
        GUIcorps_lobby corpsLobbyUi = (GUIcorps_lobby)corpsLobbyState.uiRoot;
        if (null == corpsLobbyUi)
        {
            DebugFileLogger.LogError("null == guiCorps_lobby");
            return;
        }

        if (rCorpsTopRank.res == lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK)
        {
            // An empty ranking returns before Clear, so corpsAllRanker keeps its previous entries
            // and the state gets false.
            if (rCorpsTopRank.top_rank.Count == 0)
            {
                corpsLobbyState.ReceiveCorpsTopRank(false);
                return;
            }
            GameMain.instance.corpsAllRanker.Clear();
            rCorpsTopRank.top_rank.Each(delegate (lego.CorpsRanker x)
            {
                GameMain.instance.corpsAllRanker.Add(new CorpsRanker
                {
                    useruid = x.useruid,
                    nickname = x.nickname,
                    lcharacter_id = x.lcharacter_id,
                    score = x.score,
                    rank = x.rank,
                    ratio = x.rank_ratio
                });
            });
            // Reports true only after corpsAllRanker has been rebuilt from the response.
            corpsLobbyState.ReceiveCorpsTopRank(true);
        }
        else
        {
            // On failure the state is told false before the error popup is pushed.
            corpsLobbyState.ReceiveCorpsTopRank(false);
            DebugFileLogger.LogError("rCorpsTopRank.res : " + rCorpsTopRank.res);
            PopupInfo popupInfo = new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rCorpsTopRank.res.ToString())
            };
            PopupMgr.instance.Push(popupInfo, null);
        }
    }

    /// <summary>
    /// Handles the corps reward exchange. Unlike the ranking handlers, it needs only a
    /// CorpsLobbyState and does not check uiRoot.
    /// </summary>
    private void OnRCorpsFightReward(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRCorpsFightReward");
        }
        lego.RCorpsFightReward rCorpsFightReward = GetProtoBuf<lego.RCorpsFightReward>(arg);
        CorpsLobbyState corpsLobbyState = GameStateMgr.instance.currentGameState as CorpsLobbyState;

        if (null == corpsLobbyState)
        {
            DebugFileLogger.LogError(" null == corpsLobbyState");
            return;
        }

        if (rCorpsFightReward.res == lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK)
        {
            // The exchanged medals are subtracted from yesterday's count. Example: 30 medals with
            // 20 exchanged leave 10. The exchanged medal and fame amounts are kept in their own
            // fields for later reads.
            GameMain.instance.corpsPlayerInfo.yesterdayMedal -= rCorpsFightReward.medal;
            GameMain.instance.exchangedMedal = rCorpsFightReward.medal;
            GameMain.instance.exchangedFamePoint = rCorpsFightReward.fame_point;
            // Only luna, silver, fp and fame points are copied here, and the force ticket values
            // are left as they were.
            if (rCorpsFightReward.wallet != null)
            {
                GameMain.instance.clientInfo.wallet.luna = rCorpsFightReward.wallet.luna;
                GameMain.instance.clientInfo.wallet.silver = rCorpsFightReward.wallet.silver;
                GameMain.instance.clientInfo.wallet.fp = rCorpsFightReward.wallet.fp;
                GameMain.instance.clientInfo.wallet.famePoint = rCorpsFightReward.wallet.fame_point;
            }

            DebugFileLogger.LogError("rCorpsFightReward.medal : " + rCorpsFightReward.medal);
            DebugFileLogger.LogError("rCorpsFightReward.fame_point : " + rCorpsFightReward.fame_point);
            // The state is notified only after the medal and wallet values are updated.
            corpsLobbyState.ReceiveCorpsFightReward();
        }
        else
        {
            DebugFileLogger.LogError("rCorpsFightReward.res : " + rCorpsFightReward.res);
            PopupInfo popupInfo = new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rCorpsFightReward.res.ToString())
            };
            PopupMgr.instance.Push(popupInfo, null);
        }
    }

    /// <summary>
    /// Handles the corps battle history. Both lists are cleared and then refilled from the response
    /// in newest-first order.
    /// </summary>
    private void OnRCorpsHistory(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRCorpsHistory");
        }
        lego.RCorpsHistory rCorpsHistory = GetProtoBuf<lego.RCorpsHistory>(arg);
        CorpsLobbyState corpsLobbyState = GameStateMgr.instance.currentGameState as CorpsLobbyState;

        if (null == corpsLobbyState)
        {
            DebugFileLogger.LogError(" null == corpsLobbyState");
            return;
        }

        if (rCorpsHistory.res == lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK)
        {
            GameMain.instance.corpsWinHistory.Clear();

            // OrderByDescending on etime is a stable sort, so records with the same etime keep the
            // order the server sent. Example: etimes 5, 9, 5 are stored as 9, 5, 5.
            rCorpsHistory.win_history.OrderByDescending(x => x.etime).Each(delegate (lego.CorpsHistory x)
            {
                GameMain.instance.corpsWinHistory.Add(new CorpsHistory
                {
                    historyid = x.history_id,
                    enemyuid = x.enemyuid,
                    medalChange = x.medal_change,
                    status = x.status,
                    etime = x.etime,
                    enemyNickname = x.enemy_nickname,
                    enemyCharacterId = x.enemy_lcharacter_id
                });
            });
            GameMain.instance.corpsLoseHistory.Clear();
            // Loss records are sorted and copied the same way into a separate list.
            rCorpsHistory.lose_history.OrderByDescending(x => x.etime).Each(delegate (lego.CorpsHistory x)
            {
                GameMain.instance.corpsLoseHistory.Add(new CorpsHistory
                {
                    historyid = x.history_id,
                    enemyuid = x.enemyuid,
                    medalChange = x.medal_change,
                    status = x.status,
                    etime = x.etime,
                    enemyNickname = x.enemy_nickname,
                    enemyCharacterId = x.enemy_lcharacter_id
                });
            });
            // The state is notified once both history lists have been filled.
            corpsLobbyState.ReceiveCorpsHistory();
        }
        else
        {
            DebugFileLogger.LogError("rCorpsHistory.res : " + rCorpsHistory.res);
            PopupInfo popupInfo = new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rCorpsHistory.res.ToString())
            };
            PopupMgr.instance.Push(popupInfo, null);
        }
    }
}
