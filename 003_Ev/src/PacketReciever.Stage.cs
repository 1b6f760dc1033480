/*
 * Handles two server responses about stages: entering a stage, and receiving the stage list for a
 * dungeon. Both decode a protobuf payload, treat a negative res as an error and return early, and
 * otherwise write the results into shared singleton state on GameMain.instance. On a successful
 * entry, the server's quests, party bless, stage rewards, wallet, support unit with its equipment
 * and fever state are copied in, and then the GoGameRoom coroutine starts. The stage list response
 * replaces the local stage list and, while in the AdventureReady state, refreshes that screen's
 * dungeon conditions.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Pathfinding;
using System;

public partial class PacketReciever : MonoBehaviour
{
    private void OnREntStage(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRlogerror");

        var resultRentalStage = GetProtoBuf<lego.RentStage>(arg);
        // The clock is synced before res is checked, so error responses also adjust GameTime.
        GameTime.SetUTCStandard(resultRentalStage.server_time);
        // Negative res values are errors; each error case returns after handling, so none of the
        // stage, wallet or party state below is touched.
        if (0 > resultRentalStage.res)
        {
            DebugFileLogger.LogError("OnREntStage res = " + resultRentalStage.res);
            switch (resultRentalStage.res)
            {
                // On a party mismatch the local party is replaced with the server's copy, so the
                // next attempt uses matching data.
                case lego.entStageResult.ENTER_STAGE_PARTY_NOTMATCH_ERROR:
                    GameMain.instance.HideNetworkdLoadingScreen();
                    Client.instance.SyncParty(resultRentalStage.party, PartyType.Normal);
                    break;
                case lego.entStageResult.ENTER_STAGE_SUPPORT_CHARACTER_ERROR:
                    {
                        // The popup is only pushed when the current state has a UI root; otherwise
                        // this error is only logged. Pressing OK returns to the lobby.
                        var uiroot = GameStateMgr.instance.currentGameState.uiRoot;
                        if (null != uiroot)
                        {
                            PopupMgr.instance.Push(new PopupInfo
                            {
                                message = GameMain.instance.GetLocaleString("msg_need_other_friend_to_help_you"),
                                okAction = () =>
                                {
                                    GameStateMgr.instance.SetState(GameStateTypes.Lobby);
                                }
                            }, null);
                        }
                    }
                    break;
                case lego.entStageResult.ENTER_STAGE_COST_NOT_ENOUGH_ERROR:
                    // Resyncing the wallet makes the client show the server's real balance after
                    // the cost check failed.
                    Client.instance.SyncWallet(resultRentalStage.wallet);
                    GameStateMgr.instance.OnEndNetworkdLoading();
                    break;
                case lego.entStageResult.ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR:
                    GameMain.instance.RefreshFriendData();
                    break;
                default:
                    // Any other error code goes to the shared handler.
                    DefaultResHandle(resultRentalStage.res.ToString(), resultRentalStage.res, false);
                    break;
            }
            return;
        }

        ResponseCache.instance.UpdateQfriendSupportListCache();

        GameMain.instance.stageScrollGacha = resultRentalStage.scroll;


        // Only quests already present in questMap are replaced; unknown quest ids from the server
        // are ignored. The flag marks the quest list for rebuilding.
        resultRentalStage.quest.Each(x =>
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

        // The server's bless id is written to every non-null unit in the currently selected party
        // slot; empty slots are skipped.
        GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Each(x =>
        {
            if(x != null)
                x.blessId = resultRentalStage.bless_id;
        });

        // The static stage table is searched by stage_uid. If no row matches, the method returns
        // here, after quests and bless were already updated, and the game room is not started.
        var d = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == resultRentalStage.stage_uid).FirstOrDefault();
        if (null == d)
        {
            DebugFileLogger.LogError("entStageInfo == null");
            return;
        }

        // The reward and exp fields are copied from the table row; the reward types are cast from
        // the table's integers to StageRewardType.
        GameMain.instance.currentStage.stageUid = resultRentalStage.stage_uid;
        GameMain.instance.currentStage.roundXmlName = d.round_xml_name;
        GameMain.instance.currentStage.rewardType1 = (StageRewardType)d.reward_type1;
        GameMain.instance.currentStage.rewardType2 = (StageRewardType)d.reward_type2;
        GameMain.instance.currentStage.rewardType3 = (StageRewardType)d.reward_type3;
        GameMain.instance.currentStage.rewardId1 = d.reward_id1;
        GameMain.instance.currentStage.rewardId2 = d.reward_id2;
        GameMain.instance.currentStage.rewardId3 = d.reward_id3;
        GameMain.instance.currentStage.rewardCount1 = d.reward_count1;
        GameMain.instance.currentStage.rewardCount2 = d.reward_count2;
        GameMain.instance.currentStage.rewardCount3 = d.reward_count3;
        GameMain.instance.currentStage.rewardExp1 = d.reward_exp1;
        GameMain.instance.currentStage.rewardExp2 = d.reward_exp2;
        GameMain.instance.currentStage.rewardExp3 = d.reward_exp3;
        GameMain.instance.currentStage.rewardExp4 = d.reward_exp4;
        GameMain.instance.currentStage.rewardmaxSilver = d.reward_max_silver;
        GameMain.instance.currentStage.clear_exp = d.clear_exp;
        GameMain.instance.currentStage.stageID = d.stage_id;

        // Ink is stored as a last update time and last value rather than as one current amount.
        GameMain.instance.clientInfo.wallet.ink.inklastupdate = resultRentalStage.wallet.ink.last_update;
        GameMain.instance.clientInfo.wallet.ink.inklastvalue = resultRentalStage.wallet.ink.last_value;

        GameMain.instance.clientInfo.wallet.fp = resultRentalStage.wallet.fp;
        GameMain.instance.clientInfo.wallet.luna = resultRentalStage.wallet.luna;
        GameMain.instance.clientInfo.wallet.silver = resultRentalStage.wallet.silver;
        GameMain.instance.clientInfo.wallet.famePoint = resultRentalStage.wallet.fame_point;

        GameMain.instance.PotionCount = resultRentalStage.exp_potion_count;


        // Without a support character, friendInfo and the friend equipment list keep their
        // previous contents.
        if (null != resultRentalStage.supportcharacter)
        {

            var data = new UnitData
            {
                characteruid = resultRentalStage.supportcharacter.characteruid,
                characterId = resultRentalStage.supportcharacter.character_id,
                ap = resultRentalStage.supportcharacter.ap,
                dp = resultRentalStage.supportcharacter.dp,
                hp = resultRentalStage.supportcharacter.hp,
                critpower = resultRentalStage.supportcharacter.critpower,
                level = resultRentalStage.supportcharacter.level,
                exp = resultRentalStage.supportcharacter.exp,
                reinforce = resultRentalStage.supportcharacter.reinforce,
                rpoint = resultRentalStage.supportcharacter.rpoint,
                awaken = resultRentalStage.supportcharacter.awaken,
                weapon = resultRentalStage.supportcharacter.weaponuid,
                weaponId = resultRentalStage.supportcharacter.weapon_id,
                armor = resultRentalStage.supportcharacter.armoruid,
                armorId = resultRentalStage.supportcharacter.armor_id,
                accessory1 = resultRentalStage.supportcharacter.accessoryuid1,
                accessory2 = resultRentalStage.supportcharacter.accessoryuid2,
                accessory1Id = resultRentalStage.supportcharacter.accessory_id1,
                accessory2Id = resultRentalStage.supportcharacter.accessory_id2,
                status = resultRentalStage.supportcharacter.status,
                gettime = resultRentalStage.supportcharacter.gettime
            };

            // friendInfo starts from the support unit's base stats; equipment and set bonuses are
            // added below.
            GameMain.instance.friendInfo = UnitInfo.Create(data);

            if (GameMain.instance.selectFriendInfo != null)
            {
                // The selected friend's supportEndtime is set to the current UTC time plus
                // GameTime.Hours2Seconds(12), then cast to int.
                var lcharacterUid = GameMain.instance.selectFriendInfo.lcharacterUid;

                // 指定したフレンドを取得する
                var selectData = GameMain.instance.kakaoFriendList.FirstOrDefault(x => x.lcharacteruid == lcharacterUid);

                if (selectData != null)
                {
                    selectData.supportEndtime = (int)(long)(GameTime.GetCurrntUTCTime() + GameTime.Hours2Seconds(12));
                }
            }

            {
                // The friend equipment list is cleared and rebuilt. An entry is dropped when its
                // equipment_id is not in gameData.equipment, when no equipment data is found, or
                // when creation returns null.
                GameMain.instance.m_FriendEquipmentDatas.Clear();
                resultRentalStage.supporter_equipment.Each(x =>
                {
                    if (GameMain.instance.gameData.equipment.Any(y => y.equipment_id == x.equipment_id))
                    {
                        var equipData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == x.equipment_id).FirstOrDefault();
                        if (null != equipData)
                        {
                            var wk = EquipmentEx.CreateEquipmentData(x.equipmentuid, equipData, x.reinforce, x.rpoint, x.status, x.gettime);

                            if (null != wk)
                            {
                                GameMain.instance.m_FriendEquipmentDatas.Add(wk);
                            }
                        }
                    }
                });
                // This Select is deferred, so it is only evaluated when GetSetIdList enumerates
                // it.
                var equipIds = GameMain.instance.m_FriendEquipmentDatas.Select(x => x.equipmentId);

                // Keeps only pieces whose uid matches one of friendInfo's four equipment slots.
                // The query is deferred and is evaluated again by Count, Each and GetSetIdList.
                var frindEquipDatas = GameMain.instance.m_FriendEquipmentDatas.Where(y => y.equipmentUid == GameMain.instance.friendInfo.weapon ||
                                                                                         y.equipmentUid == GameMain.instance.friendInfo.armor ||
                                                                                         y.equipmentUid == GameMain.instance.friendInfo.accessory1 ||
                                                                                         y.equipmentUid == GameMain.instance.friendInfo.accessory2);

                if (0 < frindEquipDatas.Count())
                {
                    frindEquipDatas.Each(equipData =>
                    {
                        // Each matched piece's ability is applied to friendInfo first, then the
                        // bonus for each set id returned.
                        ItemMgr.instance.ApplyEquipAbility(GameMain.instance.friendInfo, equipData);
                    });

                    var idlists = ItemMgr.instance.GetSetIdList(equipIds, frindEquipDatas);

                    if(idlists.Count != 0)
                    {
                        idlists.Each(x =>
                        {
                            ItemMgr.instance.ApplySetEquipStatus(GameMain.instance.friendInfo, x);
                        });
                    }
                }
            }
        }

        // Records the fever flag from before this response, or 0 when no fever info exists yet.
        var tempIsFever = (lego.IS_FEVER)0;
        if (null != GameMain.instance.feverInfo)
        {
            tempIsFever = GameMain.instance.feverInfo.is_fever;
        }
        //フィーバー開始判定
        var tempIsFeverStart = false;
        if (null != resultRentalStage.fever)
        {
            GameMain.instance.feverInfo = resultRentalStage.fever;

            // Fever start is true only on a 0 to 1 transition: 0 before and 1 now gives true,
            // while 1 and 1 gives false. With no fever in the response, feverInfo is kept and the
            // flag stays false.
            tempIsFeverStart = (tempIsFever == (lego.IS_FEVER)0 && GameMain.instance.feverInfo.is_fever == (lego.IS_FEVER)1);
        }

        GameMain.instance.AddBattleInfo(BattleInfo_Index.START_TIME, GameTime.GetCurrntUTCTime());
        GameMain.instance.AddBattleInfo(BattleInfo_Index.BLESS_TYPE, resultRentalStage.bless_id);

        GameMain.instance.HideNetworkdLoadingScreen();
        // The coroutine is started by name, with the fever-start flag as its only argument, after
        // the loading screen is hidden.
        CoroutineEx.StartCoroutineEx(GameMain.instance, "GoGameRoom", new object[] {
                tempIsFeverStart
        });

    }

    private void OnRStageInfo(byte[] arg)
    {
        if (DebugMessage)
            DebugFileLogger.Log("OnRWorldMapInfo");

        // Decodes the stage list response; the debug logging below only reports whether res is
        // zero.
        var resultAPStageList = GetProtoBuf<lego.RstageList>(arg);
        if (DebugMessage)
        {
            if ((int)resultAPStageList.res == 0)
                DebugFileLogger.Log("The ResponseStageList is Success");
            else
                DebugFileLogger.Log("The RessonseStageList is Failed");
        }

        // The switch only has a default case, so every negative res goes to the shared handler.
        if (0 > resultAPStageList.res)
        {
            DebugFileLogger.LogError("OnRStageInfo res = " + resultAPStageList.res);
            switch (resultAPStageList.res)
            {
                default:
                    DefaultResHandle(resultAPStageList.res.ToString(), resultAPStageList.res, false);
                    break;
            }
            return;
        }

        // The list is replaced before the dungeon checks, so it is refreshed even when those
        // checks fail.
        GameMain.instance.stageList.Clear();
        GameMain.instance.stageList.AddRange(resultAPStageList.stage);

        // Scans WorldDungeon for a value equal to selectDungeonIndex and keeps that value, so
        // dungeonId is either selectDungeonIndex or 0. For example, [3,5,7] with index 5 gives 5,
        // and with index 4 gives 0.
        var dungeonId = 0;
        for (int i = 0; i < GameMain.instance.WorldDungeon.Count; i++)
        {

            if (GameMain.instance.WorldDungeon[i] == GameMain.instance.selectDungeonIndex)
            {
                dungeonId = GameMain.instance.WorldDungeon[i];
            }
        }

        // Zero means no match, so the fever info and dungeon state below are left unchanged.
        if (dungeonId == 0)
        {
            DebugFileLogger.Log("dungeonId == 0");
            return;
        }

        // Fever info is only replaced when the response carries it.
        if (null != resultAPStageList.fever)
        {
            GameMain.instance.feverInfo = resultAPStageList.fever;
        }

        // A dungeon missing from worldmap_info is only logged. One missing from dungeon_info is
        // logged and the state goes back one step.
        if (false == GameMain.instance.gameData.worldmap_info.Any(x => x.dungeon_id == dungeonId))
        {
            DebugFileLogger.LogError("false == GameMain.instance.gameData.worldmap_info.Any( x => x.dungeon_id == dungeonId )");
        }
        else if (false == GameMain.instance.gameData.dungeon_info.Any(x => x.dungeon_id == dungeonId))
        {
            DebugFileLogger.LogError("false == GameMain.instance.gameData.dungeon_info.Any( x => x.dungeon_id == dungeonId )");
            GameStateMgr.instance.PrevState(1);
        }
        else
        {

            // currentDungeon is set only when both tables contain the dungeon.
            GameMain.instance.currentDungeon.dungeonId = dungeonId;

            // The UI refresh runs only in AdventureReady, and only when the state and its UI root
            // have the expected types; in any other state only the dungeon id is stored.
            if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.AdventureReady)
            {
                var adventureready = GameStateMgr.instance.currentGameState as AdventureReadyState;
                if (adventureready == null)
                    return;

                var guiAdvReady = adventureready.uiRoot as GUIadv_adventureready;
                if (guiAdvReady == null)
                {
                    DebugFileLogger.LogError("guiAdvReady == null");
                    return;
                }

                guiAdvReady.DungeonConditionSetting();
            }
        }
    }
}
