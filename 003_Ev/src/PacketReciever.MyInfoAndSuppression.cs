/*
 * Decodes server responses into the client state held on GameMain.instance and then moves the game
 * state machine on. The account handler rebuilds units, equipment, parties, elements, albums,
 * quests, missions and wallet in a set order, because later steps read what earlier ones built:
 * equipment bonuses need both the unit and equipment lists, and parties look units up by uid. The
 * world map and suppression map handlers refresh dungeon lists and switch state. The suppression
 * enter and reward handlers update suppression slots, party timers, quests and wallet, then pass
 * results to the current SuppressionWorldMapState. Every handler treats a negative res as failure
 * and hands it to DefaultResHandle.
 */
using lego;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
    private void OnRmyinfo(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRmyinfo");
        }
        Rmyinfo rMyinfo = GetProtoBuf<Rmyinfo>(arg);
        // A negative res stops here, so none of the GameMain state below is changed by a failed
        // response.
        if (rMyinfo.res < 0)
        {
            DebugFileLogger.LogError("OnRmyinfo res = " + rMyinfo.res);
            DefaultResHandle(rMyinfo.res.ToString(), rMyinfo.res);
            return;
        }
        if (DebugMessage)
        {
            DebugFileLogger.Log("UserId " + rMyinfo.user.useruid);
        }
        // The whole response is kept on GameMain, and selected fields are also copied into
        // clientInfo and other GameMain members.
        GameMain.instance.myInfo = rMyinfo;
        GameMain.instance.package_reward = rMyinfo.package_reward;
        GameMain.instance.lastClearStageId = rMyinfo.user.last_clear_stage_id;
        GameMain.instance.clientInfo.useruId = rMyinfo.user.useruid;
        GameMain.instance.clientInfo.nickname = rMyinfo.user.nickname;
        GameMain.instance.clientInfo.wallet.ink.inklastupdate = rMyinfo.user.wallet.ink.last_update;
        GameMain.instance.clientInfo.wallet.ink.inklastvalue = rMyinfo.user.wallet.ink.last_value;
        GameMain.instance.clientInfo.numcharacter = rMyinfo.user.num_character;
        GameMain.instance.clientInfo.maxcharacter = rMyinfo.user.max_character;
        GameMain.instance.clientInfo.numequipment = rMyinfo.user.num_equipment;
        GameMain.instance.clientInfo.maxequipment = rMyinfo.user.max_equipment;
        GameMain.instance.clientInfo.numelement = rMyinfo.user.num_element;
        GameMain.instance.clientInfo.maxelement = rMyinfo.user.max_element;
        GameMain.instance.weeklyShopList.Clear();
        GameMain.instance.weeklyShopList = rMyinfo.weekly_shopitem;
        GameMain.instance.clientInfo.characterextensioncount = rMyinfo.user.character_extension_count;
        GameMain.instance.clientInfo.equipmentextensioncount = rMyinfo.user.equipment_extension_count;
        DebugFileLogger.Log("vip grade = " + rMyinfo.user.vip_grade.ToString());
        // A missing vipMgr is only logged and the rest of the account load still runs, just
        // without VIP rewards being set.
        if (GameMain.instance.vipMgr == null)
        {
            DebugFileLogger.LogError("#########GameMain.instance.vipMgr is NULL !!!!!!!!!!!!!!!!");
        }
        else
        {
            GameMain.instance.vipMgr.SetVIPReward((int)rMyinfo.user.vip_grade);
        }
        // The currency values below are copied only when the wallet is present; otherwise
        // clientInfo keeps its previous luna, silver, fp, ticket and fame values.
        if (rMyinfo.user.wallet != null)
        {
            GameMain.instance.clientInfo.wallet.luna = rMyinfo.user.wallet.luna;
            GameMain.instance.clientInfo.wallet.silver = rMyinfo.user.wallet.silver;
            GameMain.instance.clientInfo.wallet.fp = rMyinfo.user.wallet.fp;
            GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = rMyinfo.user.wallet.force_ticket.last_value;
            GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = rMyinfo.user.wallet.force_ticket.last_update;
            GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = rMyinfo.user.wallet.infinity_ticket.last_value;
            GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = rMyinfo.user.wallet.infinity_ticket.last_update;
            // The raid ticket is optional on its own; when absent the previous raid ticket values
            // stay.
            if (rMyinfo.user.wallet.raid_ticket != null)
            {
                GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = rMyinfo.user.wallet.raid_ticket.last_value;
                GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = rMyinfo.user.wallet.raid_ticket.last_update;
            }
            GameMain.instance.clientInfo.wallet.famePoint = rMyinfo.user.wallet.fame_point;
        }
        // The unit list is rebuilt from scratch, with each server character copied field by field
        // into a UnitData and wrapped by UnitInfo.Create.
        GameMain.instance.m_UnitDatas.Clear();
        rMyinfo.character.Each(delegate(Character x)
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
        // Equipment whose equipment_id is not found by GetEquipment, or for which
        // CreateEquipmentData returns null, is dropped from the client list.
        GameMain.instance.m_EquipmentDatas.Clear();
        rMyinfo.equipment.Each(delegate(Equipment x)
        {
            EQUIPMENT equipmentById = EquipmentEx.GetEquipment(x.equipment_id);
            if (equipmentById != null)
            {
                var equipmentData = EquipmentEx.CreateEquipmentData(x.equipmentuid, equipmentById, x.reinforce, x.rpoint, x.status, x.gettime, x.characteruid);
                if (equipmentData != null)
                {
                    GameMain.instance.m_EquipmentDatas.Add(equipmentData);
                }
            }
        });
        // This must run after both lists are filled: each unit gets the stats of every owned item
        // whose uid matches its weapon, armor or either accessory, then the bonuses of any sets
        // those items complete.
        GameMain.instance.m_UnitDatas.Each(delegate (UnitInfo x)
        {
            // A deferred LINQ query, so it is evaluated again by Count, by Each and inside
            // GetSetIdList; each run scans the full equipment list.
            var source = from y in GameMain.instance.m_EquipmentDatas
                         where y.equipmentUid == x.weapon || y.equipmentUid == x.armor || y.equipmentUid == x.accessory1 || y.equipmentUid == x.accessory2
                         select y;
            // Example: a unit with weapon uid 501 and armor uid 502, both present, gets two
            // ApplyEquipAbility calls, then one ApplySetEquipStatus call per set id returned for
            // those two items.
            if (0 < source.Count())
            {
                var arg2 = from e in source
                           select e.equipmentId;
                source.Each(delegate (EquipmentData equipData)
                {
                    ItemMgr.instance.ApplyEquipAbility(x, equipData);
                });
                List<int> setIdList = ItemMgr.instance.GetSetIdList(arg2, source);
                if (setIdList.Count != 0)
                {
                    setIdList.Each(delegate(int y)
                    {
                        ItemMgr.instance.ApplySetEquipStatus(x, y);
                    });
                }
            }
        });
        // Five fresh party slots: 0 holds the main party, 1 the PvP party, and 2 to 4 the dispatch
        // parties at server index 0 to 2.
        GameMain.instance.partyInfos = new PartyInfo[5];
        // Shared buffer for the three character uids of the slot being built; every case below
        // writes all three, so nothing carries over between slots.
        ulong[] ids = new ulong[]
        {
            0u,
            0u,
            0u
        };
        for (int i = 0; i < 5; i++)
        {
            // The array was just created, so each slot gets a new PartyInfo here.
            if (GameMain.instance.partyInfos[i] == null)
            {
                GameMain.instance.partyInfos[i] = new PartyInfo();
            }
            switch (i)
            {
                case 0:
                    if (rMyinfo.party == null || 0 >= rMyinfo.party.Count)
                    {
                        ids[0] = 0u;
                        ids[1] = 0u;
                        ids[2] = 0u;
                    }
                    else
                    {
                        ids[0] = rMyinfo.party[0].lcharacteruid;
                        ids[1] = rMyinfo.party[0].p1characteruid;
                        ids[2] = rMyinfo.party[0].p2characteruid;
                    }
                    break;
                case 1:
                    if (rMyinfo.pvp_party == null || 0 >= rMyinfo.pvp_party.Count)
                    {
                        ids[0] = 0u;
                        ids[1] = 0u;
                        ids[2] = 0u;
                    }
                    else
                    {
                        ids[0] = rMyinfo.pvp_party[0].lcharacteruid;
                        ids[1] = rMyinfo.pvp_party[0].p1characteruid;
                        ids[2] = rMyinfo.pvp_party[0].p2characteruid;
                    }
                    break;
                case 2:
                case 3:
                case 4:
                    // Dispatch slot i reads server entry i - 2; a short or null list leaves that
                    // slot empty. Example: with two dispatch entries, slot 4 needs index 2 and so
                    // stays empty.
                    if (rMyinfo.dispatch_party == null || rMyinfo.dispatch_party.Count <= i - 2 || rMyinfo.dispatch_party[i - 2] == null)
                    {
                        ids[0] = 0u;
                        ids[1] = 0u;
                        ids[2] = 0u;
                    }
                    else
                    {
                        ids[0] = rMyinfo.dispatch_party[i - 2].lcharacteruid;
                        ids[1] = rMyinfo.dispatch_party[i - 2].p1characteruid;
                        ids[2] = rMyinfo.dispatch_party[i - 2].p2characteruid;
                    }
                    break;
            }
            for (int j = 0; j < 3; j++)
            {
                // A uid of 0 marks an empty position, which gets a blank UnitInfo.
                if (ids[j] == 0)
                {
                    GameMain.instance.partyInfos[i].unitInfo[j] = new UnitInfo();
                }
                else
                {
                    // A uid with no matching unit is only logged, and that position keeps whatever
                    // PartyInfo put there when constructed.
                    UnitInfo unitInfo = GameMain.instance.m_UnitDatas.Where((UnitInfo x) => x.characteruid == ids[j]).FirstOrDefault();
                    if (unitInfo == null)
                    {
                        DebugFileLogger.LogError("Account Error Not Found Character UID " + ids[j]);
                    }
                    else
                    {
                        // The party holds the same UnitInfo object as m_UnitDatas, so partySlot
                        // collects every slot the unit is in while partyIndex keeps the last
                        // position written. Example: a unit at position 1 of slot 0 and position 0
                        // of slot 2 ends with partySlot {0, 2} and partyIndex 0.
                        GameMain.instance.partyInfos[i].unitInfo[j] = unitInfo;
                        GameMain.instance.partyInfos[i].unitInfo[j].partySlot.Add(i);
                        GameMain.instance.partyInfos[i].unitInfo[j].partyIndex = j;
                        // Runs with the whole three-entry array after each successful placement,
                        // so it can run up to three times per party, sometimes before later
                        // positions are filled.
                        UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[i].unitInfo);
                    }
                }
            }
        }
        // currentPartySlot must be a valid index from 0 to 4; the three current entries share the
        // UnitInfo objects of that party, and currentParty starts as an empty array.
        GameMain.instance.currentParty = new Unit[3];
        GameMain.instance.currentPartyInfo = new UnitInfo[3];
        GameMain.instance.currentPartyInfo[0] = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0];
        GameMain.instance.currentPartyInfo[1] = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[1];
        GameMain.instance.currentPartyInfo[2] = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[2];
        // Elements whose id is missing from gameData.element are dropped; the stored cost is that
        // element's sell_price.
        GameMain.instance.m_ElementDatas.Clear();
        rMyinfo.element.Each(delegate(Element x)
        {
            ELEMENT eLEMENT = GameMain.instance.gameData.element.FirstOrDefault((ELEMENT y) => y.element_id == x.element_id);
            if (eLEMENT != null)
            {
                GameMain.instance.m_ElementDatas.Add(new ElementData
                {
                    elementid = x.element_id,
                    count = x.count,
                    cost = eLEMENT.sell_price
                });
            }
        });
        // Every album entry is reset to not gained and not new, so characters absent from the
        // server list end in that state.
        if (GameMain.instance.albumMap != null)
        {
            GameMain.instance.albumMap.Each(delegate(KeyValuePair<int, Album> x)
            {
                x.Value.max_level_reward = lego.REWARD_FLAG.REWARD_NOT_GAIN;
                x.Value.new_check = lego.NewCheck.NEW_CHECK_NONE;
            });
        }
        // Only characters already in albumMap are updated; server entries with other ids are
        // ignored. Any new_check other than NORMAL is shown as NEW.
        rMyinfo.album.Each(delegate(Album x)
        {
            if (GameMain.instance.albumMap.ContainsKey(x.character_id))
            {
                GameMain.instance.albumMap[x.character_id] = new Album
                {
                    character_id = x.character_id,
                    max_level_reward = x.max_level_reward,
                    new_check = ((x.new_check != lego.NewCheck.NEW_CHECK_NORMAL) ? lego.NewCheck.NEW_CHECK_NEW : lego.NewCheck.NEW_CHECK_NORMAL)
                };
            }
        });
        // Keys are gathered first and removed afterwards, since removing from a Dictionary while
        // enumerating it throws InvalidOperationException.
        List<int> defaultEquips = new List<int>();
        if (GameMain.instance.equipAlbumMap != null)
        {
            GameMain.instance.equipAlbumMap.Each(delegate(KeyValuePair<int, EquipAlbumInfo> x)
            {
                if (ItemMgr.instance.CheckDefaultWeapon(x.Value.itemId))
                {
                    defaultEquips.Add(x.Key);
                }
                // Every remaining entry is reset to AlbumIndex.None before the server list is
                // applied.
                x.Value.status = AlbumIndex.None;
            });
        }
        defaultEquips.Each(delegate(int x)
        {
            GameMain.instance.equipAlbumMap.Remove(x);
        });
        // Only ids still in equipAlbumMap are updated, so the default weapons removed above are
        // not added back here.
        rMyinfo.item_album.Each(delegate(ItemAlbum x)
        {
            if (GameMain.instance.equipAlbumMap.ContainsKey(x.item_id))
            {
                GameMain.instance.equipAlbumMap[x.item_id] = new EquipAlbumInfo
                {
                    itemId = x.item_id,
                    status = ((x.new_check != lego.NewCheck.NEW_CHECK_NORMAL) ? AlbumIndex.New : AlbumIndex.None)
                };
            }
        });
        // Every known quest is reset to count 0 and status 0 before the server values are applied.
        if (GameMain.instance.questMap != null)
        {
            GameMain.instance.questMap.Each(delegate(KeyValuePair<int, Quest> x)
            {
                x.Value.count = 0;
                x.Value.status = 0;
            });
        }
        rMyinfo.quest.Each(delegate(Quest x)
        {
            if (GameMain.instance.questMap.ContainsKey(x.quest_id))
            {
                // The flag is set once any quest id from the server matches, telling other code
                // that reads needResetQuestList to rebuild its quest list.
                GameMain.instance.questMap[x.quest_id] = new Quest
                {
                    quest_id = x.quest_id,
                    count = x.count,
                    status = x.status
                };
                GameMain.instance.needResetQuestList = true;
            }
        });
        // Special albums are rebuilt from scratch, with the reward flag stored as its integer
        // value.
        GameMain.instance.specialAlbumDatas.Clear();
        rMyinfo.special_album.Each(delegate(lego.SpecialAlbum x)
        {
            GameMain.instance.specialAlbumDatas.Add(new SpecialAlbum
            {
                specialAlbumId = x.special_album_id,
                rewardFlag = (int)x.reward_flag
            });
        });
        // A missing fever block ends the handler here, so settings, missions, potions, tutorial
        // progress, gold tree items, rolling notice and the SDK submit are all skipped.
        if (rMyinfo.fever == null)
        {
            DebugFileLogger.LogError("null == rMyinfo.fever");
            return;
        }
        GameMain.instance.feverInfo = rMyinfo.fever;
        GameMain.instance.dailyKakaoInviteCount = rMyinfo.daily_invite_count;
        GameMain.instance.totalKakaoInviteCount = rMyinfo.total_invite_count;
        // Any push flag other than PUSH_ON is treated as off; the Kakao profile flag below follows
        // the same rule with FLAG_ON.
        GameMain.instance.currentSettingOptions.pushOnOff = ((rMyinfo.user.push_flag != PUSH_FLAG.PUSH_ON) ? PushOnOff.off : PushOnOff.on);
        GameMain.instance.currentSettingOptions.kakaoProfileFlag = ((rMyinfo.kakao_profile_flag != lego.KAKAO_FLAG.FLAG_ON) ? KakaoOnOff.off : KakaoOnOff.on);
        // Server missions are marked Clear, then every mission in gameData not yet listed is added
        // with a default status. Example: 3 server missions out of 10 in the data give 3 Clear
        // entries and 7 defaults.
        GameMain.instance.m_Missions.Clear();
        rMyinfo.mission.Each(delegate(lego.Mission x)
        {
            GameMain.instance.m_Missions.Add(new MissionData
            {
                missionId = x.mission_uid,
                statas = MissionStats.Clear
            });
        });
        GameMain.instance.gameData.mission_info.Each(delegate(MISSION_INFO x)
        {
            if (!GameMain.instance.m_Missions.Any((MissionData y) => y.missionId == x.mission_uid))
            {
                GameMain.instance.m_Missions.Add(new MissionData
                {
                    missionId = x.mission_uid
                });
            }
        });
        GameMain.instance.PotionCount = rMyinfo.user.exp_potion;
        // A missing TutorialMgr ends the handler before tutorial progress, gold tree items, the
        // rolling notice interval and the SDK submit.
        if (null == TutorialMgr.instance)
        {
            DebugFileLogger.LogError("null == TutorialMgr.instance");
            return;
        }
        if (rMyinfo == null)
        {
            DebugFileLogger.LogError("null == rMyinfo");
            return;
        }
        if (rMyinfo.user == null)
        {
            DebugFileLogger.LogError("null == rMyinfo.user");
            return;
        }
        TutorialMgr.instance.SetCompleteList(rMyinfo.user.complete_tutorial);
        GameMain.instance.m_GoldTreeItemList = rMyinfo.treeitem;
        ChatMgr.instance.SendRollingNotice = rMyinfo.rolling_interval_time;
        // Highest level among the characters, or 0 when there are none. Example: levels 12, 30 and
        // 7 give 30.
        int num = 0;
        foreach (Character c in rMyinfo.character)
        {
            if (num < c.level)
            {
                num = c.level;
            }
        }
        // The user uid, nickname and highest level are passed as text, together with a locale
        // string looked up by id.
        string localeString = GameMain.instance.GetLocaleString(7020013);
        DorlevioSDK.SubmitExtendData(rMyinfo.user.useruid.ToString(), rMyinfo.user.nickname, num.ToString(), "10001", localeString);
    }

    private void OnRWorldMapInfo(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRWorldMapInfo");
        }
        // Cleared before the result check, so a failed response leaves the event dungeon list
        // empty.
        GameMain.instance.Dungeon_event.Clear();
        RworldMapList rworldMapList = GetProtoBuf<RworldMapList>(arg);
        if (rworldMapList.res < 0)
        {
            DebugFileLogger.LogError("OnRWorldMapInfo res = " + rworldMapList.res);
            DefaultResHandle(rworldMapList.res.ToString(), rworldMapList.res);
            return;
        }
        GameMain.instance.dungeonEventType.Clear();
        // Every dungeon id is recorded, and dungeons with an event type are also stored as text of
        // the form id@type in dungeonEventType.
        rworldMapList.dungeon.Each(delegate(Dungeon x)
        {
            GameMain.instance.Dungeon_event.Add(x.dungeon_id);
            if (x.event_dungeon_type != lego.EventDungeonType.EVENT_DUNGEON_TYPE_NONE)
            {
                string item = string.Format("{0}@{1}", x.dungeon_id, x.event_dungeon_type);
                GameMain.instance.dungeonEventType.Add(item);
            }
        });
        GameMain.instance.main_event_dungeon = rworldMapList.main_event_dungeon;
        if (DebugMessage)
        {
            if (rworldMapList.res == lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK)
            {
                DebugFileLogger.Log("The ResponseWorldmap is Success");
            }
            else
            {
                DebugFileLogger.Log("The ResponseWorldmap is Failed");
            }
        }
        // bImagePopup is true only when sticon_event is EVENT_ON.
        if (rworldMapList.sticon_event == lego.EventFlag.EVENT_ON)
        {
            GameMain.instance.bImagePopup = true;
        }
        else
        {
            GameMain.instance.bImagePopup = false;
        }
        // The state is set only when the game is not already in WorldMap, so an open world map is
        // not entered again.
        if (GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.WorldMap)
        {
            GameStateMgr.instance.SetState(GameStateTypes.WorldMap, true);
        }
    }

    private void OnRsuppressionMap(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRsuppressionMap");
        }
        RSuppressionMap rSuppressionMap = GetProtoBuf<RSuppressionMap>(arg);
        // Server time is synced before the result check, so it is applied even when the response
        // fails.
        GameTime.SetUTCStandard(rSuppressionMap.server_time);
        if (rSuppressionMap.res < 0)
        {
            DebugFileLogger.LogError("OnRsuppressionMap res = " + rSuppressionMap.res);
            DefaultResHandle(rSuppressionMap.res.ToString(), rSuppressionMap.res);
            return;
        }
        // Both suppression lists are rebuilt from scratch on each successful response.
        GameMain.instance.suppressionDungeon.Clear();
        GameMain.instance.suppressionDatas.Clear();
        rSuppressionMap.partys.Each(delegate(SuppressionParty x)
        {
            // The stored slot is the server party slot plus one, the same number used as the
            // partyInfos index in the enter and reward handlers.
            GameMain.instance.suppressionDatas.Add(new SuppressionData
            {
                suppressionSlot = x.party.slot + 1,
                startTime = x.start_time,
                duration = x.suppression_duration,
                mapId = x.map_id
            });
        });
        rSuppressionMap.maps.Each(delegate(lego.SuppressionMap x)
        {
            GameMain.instance.suppressionDungeon.Add(new global::SuppressionMap
            {
                mapId = x.id,
                bossHp = x.boss_hp
            });
        });
        DebugFileLogger.Log("(PacketRecieve) GameMain.instance.suppressionDungeon count : " + GameMain.instance.suppressionDungeon.Count());
        GameMain.instance.SuppressionResetTime = rSuppressionMap.season_endtime;
        // After a successful response the suppression world map state is always entered, with no
        // check of the current state.
        GameStateMgr.instance.SetState(GameStateTypes.SuppressionWorldMap, true);
        if (DebugMessage)
        {
            if (rSuppressionMap.res == lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK)
            {
                DebugFileLogger.Log("The ResponseSuppressionMap is Success");
            }
            else
            {
                DebugFileLogger.Log("The ResponseSuppressionMap is Failed");
            }
        }
    }

    private void OnRSuppressionEnter(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRSuppressionEnter");
        }
        RSuppressionEnter rSuppressionEnter = GetProtoBuf<RSuppressionEnter>(arg);
        // As with the map handler, server time is synced even for a failed response.
        GameTime.SetUTCStandard(rSuppressionEnter.server_time);
        if (rSuppressionEnter.res < 0)
        {
            DebugFileLogger.LogError("OnRSuppressionEnter res = " + rSuppressionEnter.res);
            // Two errors first resync the client with the server's view, using the running
            // suppression party or the server's suppression party; then every error goes to
            // DefaultResHandle.
            switch (rSuppressionEnter.res)
            {
                case lego.SuppressionResult.SUPPRESSION_STILL_PROGRESS_ERROR:
                    Client.instance.SyncSuppressionParty(rSuppressionEnter.party);
                    break;
                case lego.SuppressionResult.SUPPRESSION_PARTY_NOT_MATCHED_ERROR:
                    Client.instance.SyncParty(rSuppressionEnter.server_party, PartyType.Suppression);
                    break;
            }
            DefaultResHandle(rSuppressionEnter.res.ToString(), rSuppressionEnter.res);
            return;
        }
        // Runs only on success, before the local suppression data is changed.
        ResponseCache.instance.RemoveQSuppressionMapCache();
        rSuppressionEnter.party.Each(delegate(SuppressionParty x)
        {
            // A slot that already has suppression data is only logged; a second entry is still
            // added, so suppressionDatas can hold two entries for one slot.
            if (GameMain.instance.suppressionDatas.Any((global::SuppressionData y) => y.suppressionSlot == x.party.slot + 1))
            {
                DebugFileLogger.LogError("true == GameMain.instance.suppressionDatas.Any(y => y.suppressionSlot == x.party.slot + 1)");
            }
            // The party at index slot + 1 gets an end time of start plus duration, for example
            // 1000 + 3600 = 4600, and status 1, which the reward handler's cancel path sets back
            // to 0.
            GameMain.instance.partyInfos[x.party.slot + 1].suppressEndTime = x.start_time + x.suppression_duration;
            GameMain.instance.partyInfos[x.party.slot + 1].suppressStatus = 1;
            GameMain.instance.suppressionDatas.Add(new SuppressionData
            {
                suppressionSlot = x.party.slot + 1,
                startTime = x.start_time,
                duration = x.suppression_duration,
                mapId = x.map_id
            });
        });
        // The party updates above stay even when the current state is not
        // SuppressionWorldMapState, but quests and the state reset below are then skipped.
        SuppressionWorldMapState suppressionWorldMapState = GameStateMgr.instance.currentGameState as SuppressionWorldMapState;
        if (suppressionWorldMapState == null)
        {
            DebugFileLogger.LogError("currentState != SuppressionWorldMapState");
            return;
        }
        rSuppressionEnter.quest.Each(delegate(Quest x)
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
        // Runs after quest data is updated, so the state resets with current quest values.
        suppressionWorldMapState.ResetCurrentSuppression();
        if (DebugMessage)
        {
            if (rSuppressionEnter.res == lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK)
            {
                DebugFileLogger.Log("The rSuppressionEnter is Success");
            }
            else
            {
                DebugFileLogger.Log("The rSuppressionEnter is Failed");
            }
        }
    }

    private void OnRSuppressionReward(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRSuppressionReward");
        }
        RSuppressionReward rSuppressionReward = GetProtoBuf<RSuppressionReward>(arg);
        if (rSuppressionReward.res < 0)
        {
            DebugFileLogger.LogError("OnRSuppressionReward res = " + rSuppressionReward.res);
            DefaultResHandle(rSuppressionReward.res.ToString(), rSuppressionReward.res);
            return;
        }
        ResponseCache.instance.RemoveQSuppressionMapCache();
        // Only ink, fp, luna, silver and fame points are refreshed here; ticket values stay as
        // they were.
        if (rSuppressionReward.wallet != null)
        {
            GameMain.instance.clientInfo.wallet.ink.inklastupdate = rSuppressionReward.wallet.ink.last_update;
            GameMain.instance.clientInfo.wallet.ink.inklastvalue = rSuppressionReward.wallet.ink.last_value;
            GameMain.instance.clientInfo.wallet.fp = rSuppressionReward.wallet.fp;
            GameMain.instance.clientInfo.wallet.luna = rSuppressionReward.wallet.luna;
            GameMain.instance.clientInfo.wallet.silver = rSuppressionReward.wallet.silver;
            GameMain.instance.clientInfo.wallet.famePoint = rSuppressionReward.wallet.fame_point;
        }
        // FindIndex returns -1 when the map is not in suppressionDungeon, and the new boss HP is
        // then not stored.
        int num = GameMain.instance.suppressionDungeon.FindIndex((global::SuppressionMap x) => x.mapId == rSuppressionReward.suppression_id);
        if (num >= 0)
        {
            GameMain.instance.suppressionDungeon[num].bossHp = rSuppressionReward.boss_hp;
        }
        global::SuppressionData cancelSuppression = null;
        // Each cancelled server slot x clears the party at index x + 1, setting end time to -1 and
        // status to 0, and tells SuppressionMgr to ignore that slot.
        rSuppressionReward.cancel_partys.Each(delegate(int x)
        {
            DebugFileLogger.LogWarning("cacneldsup : " + (x + 1));
            cancelSuppression = GameMain.instance.suppressionDatas.FirstOrDefault((global::SuppressionData y) => y.suppressionSlot == x + 1);
            GameMain.instance.partyInfos[x + 1].suppressEndTime = -1;
            GameMain.instance.partyInfos[x + 1].suppressStatus = 0;
            SuppressionMgr.instance.IgnoredSuppression(x + 1);
        });
        rSuppressionReward.quest.Each(delegate(Quest x)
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
        // Wallet, boss HP, cancellations and quests are applied before this check, so they persist
        // even when the state is different.
        SuppressionWorldMapState suppressionWorldMapState = GameStateMgr.instance.currentGameState as SuppressionWorldMapState;
        if (suppressionWorldMapState == null)
        {
            DebugFileLogger.LogError("currentState != SuppressionWorldMapState");
            return;
        }
        // Refreshes the top menu after the wallet values above were changed.
        GameMain.instance.UpdateTopMenu();
        // The status passed on is Clear when a clear reward exists and Join when it does not.
        global::SuppressionStatusTypes status = global::SuppressionStatusTypes.Clear;
        if (rSuppressionReward.clear_reward == null)
        {
            status = global::SuppressionStatusTypes.Join;
        }
        // A join bonus gift takes precedence over a clear bonus gift. The amount passed below
        // follows the same order and falls back to -1 when neither exists.
        GiftType giftType = (rSuppressionReward.join_bonus_reward != null && rSuppressionReward.join_bonus_reward.gift != lego.GiftType.GIFT_TYPE_NONE) ? rSuppressionReward.join_bonus_reward.gift : ((rSuppressionReward.clear_bonus_reward == null || rSuppressionReward.clear_bonus_reward.gift == lego.GiftType.GIFT_TYPE_NONE) ? lego.GiftType.GIFT_TYPE_NONE : rSuppressionReward.clear_bonus_reward.gift);
        // Without any bonus gift the handler stops before RecieveSuppressionReward, so the state
        // receives no boss HP, status or amount for this reward.
        if (giftType == lego.GiftType.GIFT_TYPE_NONE)
        {
            DebugFileLogger.LogError("bonusWallet == null");
            return;
        }
        // Example: no join gift and a clear bonus gift with amount 50 pass the clear gift type and
        // 50.
        suppressionWorldMapState.RecieveSuppressionReward(rSuppressionReward.boss_hp, giftType, rSuppressionReward.suppression_id, status, (rSuppressionReward.join_bonus_reward != null && rSuppressionReward.join_bonus_reward.gift != lego.GiftType.GIFT_TYPE_NONE) ? rSuppressionReward.join_bonus_reward.amount : ((rSuppressionReward.clear_bonus_reward != null) ? rSuppressionReward.clear_bonus_reward.amount : -1));
        if (DebugMessage)
        {
            if (rSuppressionReward.res == lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK)
            {
                DebugFileLogger.Log("The rSuppressionReward is Success");
            }
            else
            {
                DebugFileLogger.Log("The rSuppressionReward is Failed");
            }
        }
    }
}
