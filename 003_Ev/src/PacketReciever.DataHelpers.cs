/*
 * Handles server reply packets and loads server records into the game's shared client state. Each
 * On* handler decodes its protobuf body with GetProtoBuf and treats a negative res as an error,
 * reported through DefaultResHandle or a popup. On success it passes the reply to GameMain, the
 * current game state, the native web view or the store flow. The static helpers copy protobuf
 * records into the lists and maps on the GameMain.instance singleton, so every handler and helper
 * reads and writes that one shared state. Order matters in places: ApplyUnitEquipment reads
 * m_EquipmentDatas, so equipment must be loaded first, and AddClearedMission should run before
 * AddMissionIfMissing so that cleared entries are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using lego;

using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
    // rBeginOrder 주문을 생성하였고 상점에 팝업창을 요청
    private void OnRbeginorder(byte[] arg)
    {
        // This handler logs every reply, while OnRscrollcombine only logs when DebugMessage is
        // set.
        DebugFileLogger.Log("PacketReciever::OnRbeginorder");

        var rBeginOrder = GetProtoBuf<Rbeginorder>(arg);

        // Any negative res counts as a failure; zero and positive values go on to the purchase
        // check.
        if (rBeginOrder.res < 0)
        {
            DefaultResHandle(rBeginOrder.res.ToString(), rBeginOrder.res);

            return;
        }

        {
            // FirstOrDefault gives null when no shop row has shop_id equal to
            // GameMain.instance.shopItemId, and that null is then passed to CheckOrder as the item
            // id.
            string itemId =
                GameMain.instance.gameData.shopitem
                    .Where(x => x.shop_id == GameMain.instance.shopItemId)
                    .Select(x => x.live_billing_id)
                    .FirstOrDefault();

            // The loading screen goes up before the order is handed to jc.CheckOrder with the
            // server-issued order_id and two empty strings.
            GameMain.instance.ShowNetWorkLoadingScreen();

            GameMain.instance.jc.CheckOrder(itemId, rBeginOrder.order_id, string.Empty, string.Empty);
        }
    }

    // rScrollCombine  스크롤 합성 응답
    private void OnRscrollcombine(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRscrollcombine");
        }

        var rCombinras = GetProtoBuf<lego.Rscrollcombine>(arg);

        // Failures show a popup whose message is looked up by the error code's text, for example
        // res -3 looks up the key "-3".
        if (rCombinras.res < 0)
        {
            DebugFileLogger.LogError("rCombinras.res : " + rCombinras.res);

            PopupMgr.instance.Push(new PopupInfo {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rCombinras.res.ToString()),
            });

            return;
        }

        // The reply is only delivered while a CombineScrollState is current; the cast gives null
        // for any other state, so the reply is logged and dropped.
        var combineScrollState = GameStateMgr.instance.currentGameState as CombineScrollState;

        if (null == combineScrollState)
        {
            DebugFileLogger.LogError("null == combineScrollState");
            return;
        }

        combineScrollState.ReceviePacket(rCombinras);
    }

    // rSlang 슬랭 설정 응답
    private void OnRslang(byte[] arg)
    {
        DebugFileLogger.Log("OnRslang");

        var rSlang = GetProtoBuf<lego.Rslang>(arg);

        if (rSlang.res < 0)
        {
            DebugFileLogger.LogError("rSlang.res != 0 : " + rSlang.res.ToString());

            PopupMgr.instance.Push(new PopupInfo {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rSlang.res.ToString()),
            });

            return;
        }

        // Non-negative results other than SLANG_PACKET_RESULT_OK store nothing. On OK the decoded
        // reply is serialized back to bytes and replaces updatedSlangDataBytes, so only the latest
        // reply is kept.
        if (rSlang.res == lego.SlangResult.SLANG_PACKET_RESULT_OK)
        {
            // 현재 슬랭 1개씩이니까 갱신.
            GameMain.instance.updatedSlangDataBytes
                = GetProtoBufToByte<lego.Rslang>(rSlang);
        }
    }

    // rGetOrder 미처리된 영수증 결제 요청 응답
    private void OnRgetorder(byte[] arg)
    {
        var rGetOrder = GetProtoBuf<Rgetorder>(arg);

        // Unlike the other handlers there is no return here, so the default error handling runs
        // before the hand-off below.
        if (rGetOrder.res < 0)
        {
            DefaultResHandle(rGetOrder.res.ToString(), rGetOrder.res);
        }

        // Failed replies reach the waiting state as well, which then loads the lobby and keeps the
        // pending orders. The cast yields null when the current state is not a WaitingState.
        var waitingState = GameStateMgr.instance.currentGameState
                            as WaitingState;

        if (null == waitingState)
        {
            DebugFileLogger.LogError("null == waitingState");
            return;
        }

        waitingState.ReciveCheckCash(rGetOrder);
    }

    // rNPCToken NPC 토큰 요청 응답
    private void OnRNPCToken(byte[] arg)
    {
        var rnpcToken = GetProtoBuf<RNPCToken>(arg);

        if (rnpcToken.res < 0)
        {
            DefaultResHandle(rnpcToken.res.ToString(), rnpcToken.res);
            return;
        }

        // The token is stored in clientInfo first, and the URL below reads it back from there.
        GameMain.instance.clientInfo.token = rnpcToken.token;

        var live_url  = PathMgr.instance.npcServerURL;

        var baseUrl = live_url;

        // The {0} base is put directly in front of the path with nothing between them, so
        // npcServerURL must already end with a slash for the path to join correctly.
        var url = string.Format(
                    "{0}cgi-bin/csa/guide_csa.py" +
                        "?act=do_login_with_token&token={1}&refer=/sprite.html?tjl",
                    baseUrl,
                    GameMain.instance.clientInfo.token);

        // Only the base URL is logged; the token-bearing URL is not written to the log.
        DebugFileLogger.Log("sec_url : " + baseUrl);

        // The assembled URL is opened in the native web view of type NPC.
        DranoRix.Dalrivik.LaunchWebView(DranoRix.Dalrivik.WebViewType.NPC, url);
    }

    private void OnRcoupon(byte[] arg)
    {
        // OK shows a success popup and negative results go to DefaultResHandle. Any other
        // non-negative result does nothing.
        var recoupon = GetProtoBuf<RCoupon>(arg);

        DebugFileLogger.Log("rCoupon.res" + recoupon.res);
        if (recoupon.res == lego.CouponResult.COUPON_RESULT_OK)
        {
            PopupMgr.instance.Push(new PopupInfo {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(7020013),
            });
        }
        else if (recoupon.res < 0)
        {
            DefaultResHandle(recoupon.res.ToString(), recoupon.res);
        }
    }

    // rPackageReward 지급 완료. 홈으로 이동 response
    private void OnRpackagereward(byte[] arg)
    {
        var rpackagereward = GetProtoBuf<Rpackagereward>(arg);
        if (rpackagereward.res < 0)
        {
            // Unlike the other failure popups, the message here is the raw numeric code and not a
            // localized string.
            PopupMgr.instance.Push(new PopupInfo {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = rpackagereward.res.ToString(),
            });
            return;
        }

        // package_reward is stored before SendPacketRecive is called, so whatever that call
        // triggers already sees the new value.
        GameMain.instance.package_reward = rpackagereward.package_reward;

        GameMain.instance.SendPacketRecive(rpackagereward.res);
    }

    private void OnRguestBind(byte[] arg)
    {
        var rGuestBind = GetProtoBuf<Rguestbinding>(arg);

        DebugFileLogger.Log("rGuestBind.res" + rGuestBind.res);
        if (rGuestBind.res == lego.GuestBindingResult.GUESTBINDING_RESULT_OK)
        {
            // On success the SDK user id is set from DalrivikContainer.userID before the
            // confirmation popup is shown.
            DorlevioSDK.SetSdkUID(DalrivikContainer.userID);

            PopupMgr.instance.Push(new PopupInfo {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(7110278),
            });
        }
        else if (rGuestBind.res < 0)
        {
            DefaultResHandle(rGuestBind.res.ToString(), rGuestBind.res, true);
        }
    }

    /// <summary>
    /// Copies one protobuf character field by field into a new UnitData, wraps it with
    /// UnitInfo.Create and appends it to m_UnitDatas. It does not check for duplicates, so the same
    /// characteruid added twice gives two entries. Equipment slots keep both the instance uid
    /// (weaponuid to weapon) and the master id (weapon_id to weaponId).
    /// </summary>
    private static void AddUnitData(lego.Character x)
    {
        GameMain.instance.m_UnitDatas.Add(
                UnitInfo.Create(new UnitData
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

                    gettime = x.gettime,
                }));
    }

    /// <summary>
    /// Equipment whose master record is not found, or for which CreateEquipmentData returns null,
    /// is skipped without a log entry. The owner's characteruid is kept on the created data.
    /// </summary>
    private static void AddEquipmentData(lego.Equipment x)
    {
        var equipMaster = EquipmentEx.GetEquipment(x.equipment_id);
        if (equipMaster != null)
        {
            var equipment = EquipmentEx.CreateEquipmentData(
                        x.equipmentuid
                        , equipMaster
                        , x.reinforce
                        , x.rpoint
                        , x.status
                        , x.gettime
                        , x.characteruid
                );

            if (equipment != null)
            {
                GameMain.instance.m_EquipmentDatas.Add(equipment);
            }
        }
    }

    private static void ApplyUnitEquipment(UnitInfo x)
    {
        // Matches equipment by uid against the unit's four slots. The query is deferred and runs
        // again at Count, Select and Each, so m_EquipmentDatas must not change while this method
        // runs.
        var equipDatas =
                    from y
                    in GameMain.instance.m_EquipmentDatas
                    where (
                            y.equipmentUid == x.weapon
                            || y.equipmentUid == x.armor
                            || y.equipmentUid == x.accessory1
                            || y.equipmentUid == x.accessory2
                            )
                    select y;

        // A unit with no matching equipment keeps its stats unchanged.
        if (0 < equipDatas.Count())
        {
            // 세트 확인을 해야할게.
            var setCheckList
                 = equipDatas.Select(e => e.equipmentId);

            // Each item's own ability is applied before any set bonus. The set ids are then worked
            // out from the equipped master ids and the same matched items.
            equipDatas.Each(equipData =>
            {
                ItemMgr.instance.ApplyEquipAbility(x, equipData);
            });

            var setIdList = ItemMgr.instance.GetSetIdList(
                                    setCheckList, equipDatas);
            if (0 < setIdList.Count)
            {
                setIdList.Each(y =>
                {
                    ItemMgr.instance.ApplySetEquipStatus(x, y);
                });
            }
        }
    }

    private static void AddElementData(lego.Element x)
    {
        // The master row in gameData.element supplies the sell price stored as cost. An element id
        // with no master row adds nothing.
        var e = GameMain.instance.gameData.element.FirstOrDefault(y => y.element_id == x.element_id);

        if (e != null)
        {
            GameMain.instance.m_ElementDatas.Add(
                new ElementData
                {
                    elementid = x.element_id,
                    count = x.count,
                    cost = e.sell_price,
                });
        }
    }

    /// <summary>
    /// Clears the reward flag and the new mark on an album map entry in place through
    /// KeyValuePair.Value, without replacing the entry.
    /// </summary>
    private static void ResetAlbumEntry(KeyValuePair<int, lego.Album> x)
    {
        x.Value.max_level_reward = lego.REWARD_FLAG.REWARD_NOT_GAIN;
        x.Value.new_check = lego.NewCheck.NEW_CHECK_NONE;
    }

    /// <summary>
    /// Only character ids already in albumMap are replaced, and unknown ids are ignored. new_check
    /// is reduced to two states: NORMAL stays NORMAL and any other value becomes NEW.
    /// </summary>
    private static void UpdateAlbumEntry(lego.Album x)
    {
        if (GameMain.instance.albumMap.ContainsKey(x.character_id))
        {
            GameMain.instance.albumMap[x.character_id] = new lego.Album
            {
                character_id = x.character_id,
                max_level_reward = x.max_level_reward,
                new_check = (x.new_check == lego.NewCheck.NEW_CHECK_NORMAL) ? lego.NewCheck.NEW_CHECK_NORMAL : lego.NewCheck.NEW_CHECK_NEW,
            };
        }
    }

    private static void RemoveEquipAlbumEntry(int x)
    {
        // Removing an item id that is not in the map does nothing.
        GameMain.instance.equipAlbumMap.Remove(x);
    }

    private static void UpdateEquipAlbumEntry(lego.ItemAlbum x)
    {
        // Only known item ids are updated. NEW_CHECK_NORMAL maps to AlbumIndex.None and any other
        // value maps to AlbumIndex.New.
        if (GameMain.instance.equipAlbumMap.ContainsKey(x.item_id))
        {
            GameMain.instance.equipAlbumMap[x.item_id] = new EquipAlbumInfo
            {
                itemId = x.item_id,
                status = (x.new_check == lego.NewCheck.NEW_CHECK_NORMAL) ? 
                            AlbumIndex.None : AlbumIndex.New,
            };
        }
    }

    /// <summary>
    /// Zeroes the count and status of a quest entry in place, leaving its id as it is.
    /// </summary>
    private static void ResetQuestEntry(KeyValuePair<int, lego.Quest> x)
    {
        x.Value.count = 0;
        x.Value.status = 0;
    }

    /// <summary>
    /// Replaces a known quest with a fresh copy of id, count and status. needResetQuestList is only
    /// raised when an entry was actually replaced, and quest ids not in questMap are ignored.
    /// </summary>
    private static void UpdateQuestData(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    private static void AddSpecialAlbum(lego.SpecialAlbum x)
    {
        // reward_flag is stored as its integer value. Entries are appended with no duplicate
        // check.
        GameMain.instance.specialAlbumDatas.Add(new SpecialAlbum
        {
            specialAlbumId = x.special_album_id,
            rewardFlag = (int)x.reward_flag,
        });
    }

    private static void AddClearedMission(lego.Mission x)
    {
        // Appends a cleared entry without checking whether the mission is already in the list.
        GameMain.instance.m_Missions.Add(new MissionData
        {
            missionId = x.mission_uid,
            statas = MissionStats.Clear
        });
    }

    private static void AddMissionIfMissing(MISSION_INFO x)
    {
        // Adds an entry with the default status only when no entry with this mission_uid exists,
        // so an entry already marked cleared is kept as it is.
        if (!GameMain.instance.m_Missions.Any(y => y.missionId == x.mission_uid))
        {
            GameMain.instance.m_Missions.Add(new MissionData
            {
                missionId = x.mission_uid,
            });
        }
    }

    /// <summary>
    /// The server slot is shifted by one for both the partyInfos index and suppressionSlot, so slot
    /// 0 uses partyInfos[1]. A slot that is already taken is logged but still added, giving two
    /// entries. The end time is start plus duration, for example 1000 + 600 = 1600, and
    /// suppressStatus is set to 1.
    /// </summary>
    private static void AddSuppressionData(SuppressionParty x)
    {
        if(GameMain.instance.suppressionDatas.Any(y => y.suppressionSlot == x.party.slot+1))
        {
            DebugFileLogger.LogError(
                "true == GameMain.instance.suppressionDatas.Any(y => y.suppressionSlot == x.party.slot + 1)");
        }

        GameMain.instance.partyInfos[x.party.slot+1].suppressEndTime
                    = x.start_time + x.suppression_duration;
        GameMain.instance.partyInfos[x.party.slot+1].suppressStatus = 1;

        GameMain.instance.suppressionDatas.Add(new SuppressionData
        {
            suppressionSlot = x.party.slot+1,
            startTime = x.start_time,
            duration = x.suppression_duration,
            mapId = x.map_id
        });
    }

    /// <summary>
    /// Same behaviour as UpdateQuestData: replaces only known quest ids and raises
    /// needResetQuestList only when it replaces one.
    /// </summary>
    private static void UpdateQuestData2(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    private static void MoveToLobby()
    {
        // Switches to the lobby state, passing true as the second argument.
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    private static void UpdateQuestData3(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    private static void AddFriendEquipmentData(lego.Equipment x)
    {
        // The id is checked in gameData.equipment, but the master row is read from
        // m_safe_equipment. The owner uid is passed as 0, and the result goes to
        // m_FriendEquipmentDatas, not to the player's own list.
        if (GameMain.instance.gameData.equipment.Any(y => y.equipment_id == x.equipment_id))
        {
            var equipMaster = GameMain.instance.gameData.m_safe_equipment
                .GetEquipmentData(y => y.equipment_id == x.equipment_id)
                .FirstOrDefault();

            if (equipMaster != null)
            {
                var equipment = EquipmentEx.CreateEquipmentData(x.equipmentuid, equipMaster, x.reinforce, x.rpoint, x.status, x.gettime, 0);

                if (equipment != null)
                {
                    GameMain.instance.m_FriendEquipmentDatas.Add(equipment);
                }
            }
        }
    }

    private static int GetEquipmentId(EquipmentData x)
    {
        return x.equipmentId;
    }

    private static bool IsFriendEquipment(EquipmentData y)
    {
        // True when the equipment uid matches any of the four slots of friendInfo.
        return y.equipmentUid == GameMain.instance.friendInfo.weapon
            || y.equipmentUid == GameMain.instance.friendInfo.armor
            || y.equipmentUid == GameMain.instance.friendInfo.accessory1
            || y.equipmentUid == GameMain.instance.friendInfo.accessory2;
    }

    private static void ApplyFriendEquipAbility(EquipmentData equipData)
    {
        // Applies one item's ability to friendInfo instead of to one of the player's units.
        ItemMgr.instance.ApplyEquipAbility(GameMain.instance.friendInfo, equipData);
    }

    private static void ApplyFriendSetEquipStatus(int y)
    {
        ItemMgr.instance.ApplySetEquipStatus(GameMain.instance.friendInfo, y);
    }

    /// <summary>
    /// Removes only the first unit with the same characteruid; if there is no match the list is
    /// left unchanged.
    /// </summary>
    private static void RemoveUnitData(UnitInfo x)
    {
        int index = GameMain.instance.m_UnitDatas.FindIndex(y => x.characteruid == y.characteruid);

        if (index > -1)
        {
            GameMain.instance.m_UnitDatas.RemoveAt(index);
        }
    }

    private static void UpdateQuestData4(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    private static bool IsCurrentInvenCharacter(UnitInfo x)
    {
        // Matches on characteruid and needs currentInvenCharacter to be set, because it is
        // dereferenced with no null check.
        return x.characteruid == GameMain.instance.currentInvenCharacter.characteruid;
    }

    private static bool IsCombineOfferCharacter(UnitInfo x)
    {
        // Needs combineOfferCharacter to be set, because it is dereferenced with no null check.
        return x.characteruid == GameMain.instance.combineOfferCharacter.characteruid;
    }

    private static lego.CHARACTER_PROPERTY GetCombineCharacterProperty(lego.CHARACTER_MASTER x)
    {
        // Gives the first listed property, or the enum's zero value when the master lists none.
        return x.character_property.FirstOrDefault();
    }

    private static lego.JOB_SUBTYPE GetCombineJobSubtype(lego.CHARACTER_MASTER x)
    {
        return x.job_subtype;
    }

    private static int GetCombineRarity(lego.CHARACTER_MASTER x)
    {
        return x.rarity;
    }

    private static bool IsReCombineCharacter(UnitInfo x)
    {
        // Needs reCombineCharacter to be set, because it is dereferenced with no null check.
        return x.characteruid == GameMain.instance.reCombineCharacter.characteruid;
    }

    private static lego.CHARACTER_PROPERTY GetRecombineCharacterProperty(lego.CHARACTER_MASTER x)
    {
        // As with the combine variant, an empty property list gives the enum's zero value.
        return x.character_property.FirstOrDefault();
    }

    private static lego.JOB_SUBTYPE GetRecombineJobSubtype(lego.CHARACTER_MASTER x)
    {
        return x.job_subtype;
    }

    private static int GetRecombineRarity(lego.CHARACTER_MASTER x)
    {
        return x.rarity;
    }

    private static void UpdateQuestData5(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    private static bool IsSelectedInvenCharacter(UnitInfo x)
    {
        // Runs the same characteruid test as IsCurrentInvenCharacter.
        return x.characteruid == GameMain.instance.currentInvenCharacter.characteruid;
    }

    private static void LogUnitInfoId(UnitInfo x)
    {
        DebugFileLogger.Log(x.unitInfoId);
    }

    /// <summary>
    /// Overwrites the stored count instead of adding to it, so a stored 5 and a reply count of 3
    /// leave 3.
    /// </summary>
    private static void UpdateElementCount(lego.Element x)
    {
        int index = GameMain.instance.m_ElementDatas.FindIndex(y => y.elementid == x.element_id);

        // An element id absent from m_ElementDatas is skipped.
        if (index > -1)
        {
            GameMain.instance.m_ElementDatas[index].count = x.count;
        }
    }

    private static lego.CHARACTER_PROPERTY GetAwakenCharacterProperty(lego.CHARACTER_MASTER x)
    {
        // Gives the first listed property, or the enum's zero value when the list is empty.
        return x.character_property.FirstOrDefault();
    }

    private static lego.JOB_SUBTYPE GetAwakenJobSubtype(lego.CHARACTER_MASTER x)
    {
        return x.job_subtype;
    }

    private static int GetAwakenRarity(lego.CHARACTER_MASTER x)
    {
        return x.rarity;
    }

    private static bool IsNotChief(lego.RaidUser x)
    {
        // Any chief value other than 1, including 0, counts as not chief.
        return x.chief != 1;
    }

    private static bool IsNotReady(lego.RaidUser x)
    {
        // Any state other than ROOM_READY counts as not ready.
        return x.state != lego.UserState.ROOM_READY;
    }

    /// <summary>
    /// The raid TCP link is closed only when it is the active one, and pinging stops in every case.
    /// Round resources are released only while the current state is GameRoom, and that state must
    /// not be null.
    /// </summary>
    private static void ReleaseRaidConnection()
    {
        if (Client.instance.isRaidTCP)
        {
            Client.EndTCP();
        }

        Client.StopPing();

        if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
        {
            RoundMgr.instance.ReleaseCommon();
        }
    }

    /// <summary>
    /// Does the same teardown as ReleaseRaidConnection and then calls PrevState with 2.
    /// </summary>
    private static void ReleaseRaidConnectionAndGoBack()
    {
        if (Client.instance.isRaidTCP)
        {
            Client.EndTCP();
        }

        Client.StopPing();

        if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
        {
            RoundMgr.instance.ReleaseCommon();
        }

        GameStateMgr.instance.PrevState(2);
    }

    private static void UpdateQuestData6(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    private static void AddRaidPlayUser(lego.RaidUser x)
    {
        // Appends without checking for duplicates, so a user listed twice is added twice.
        GameMain.instance.raidPlayUserIds.Add(x.useruid);
    }

    private static void UpdateQuestData7(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    /// <summary>
    /// Same as AddRaidPlayUser but takes the raw uid.
    /// </summary>
    private static void AddRaidPlayUserId(ulong x)
    {
        GameMain.instance.raidPlayUserIds.Add(x);
    }

    private static void UpdateQuestData8(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    /// <summary>
    /// Characters without a master row in character_master are skipped. Rarity, property, job
    /// subtype and speciality come from the master row, while level, gear and status come from the
    /// server record.
    /// </summary>
    private static void AddFriendsInven(lego.UserInven x)
    {
        var m = GameMain.instance.gameData.character_master
                    .FirstOrDefault(y => y.character_id == x.character_id);

        if (m != null)
        {
            var friendsInven = new FrinedsInven();

            friendsInven.characterId = (ulong)x.character_id;
            friendsInven.level = x.level;
            friendsInven.reinforce = x.reinforce;
            friendsInven.awaken = x.awaken;
            friendsInven.weaponId = x.weapon_id;
            friendsInven.armorId = x.armor_id;
            friendsInven.status = x.status;
            friendsInven.rarity = m.rarity;
            friendsInven.characterPropertyType =
                    (int)m.character_property.FirstOrDefault();
            friendsInven.jobSubType = (JobSubTypes)m.job_subtype;
            friendsInven.speciality = (Speciality)m.speciality;
            // S maps to the gold icon, SS to silver and SSS to bronze; every other speciality shows none.
            friendsInven.specialityIcon =
                (friendsInven.speciality == Speciality.S) ?
                SpecialityIcon.rare_gold :
                (friendsInven.speciality == Speciality.SS) ?
                    SpecialityIcon.rare_silver :
                    (friendsInven.speciality == Speciality.SSS) ?
                        SpecialityIcon.rare_bronze :
                            SpecialityIcon.None;

            GameMain.instance.frinedsInven.Add(friendsInven);
        }
    }

    private static void ReturnToLobby()
    {
        // Switches to the lobby state with true as the second argument, the same call as
        // MoveToLobby.
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    private static void UpdateQuestData9(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }

    /// <summary>
    /// Null party entries are skipped. Otherwise the unit is replaced with whatever
    /// GameMain.SlotSwap returns for it.
    /// </summary>
    private static void SwapPartySlot(PartyInfo x)
    {
        if (x != null)
        {
            x.unitInfo = GameMain.instance.SlotSwap(x.unitInfo);
        }
    }

    /// <summary>
    /// Same as SwapPartySlot: null entries are skipped and the unit is replaced with the SlotSwap
    /// result.
    /// </summary>
    private static void SwapPartySlot2(PartyInfo x)
    {
        if (x != null)
        {
            x.unitInfo = GameMain.instance.SlotSwap(x.unitInfo);
        }
    }

    /// <summary>
    /// Same behaviour as UpdateQuestData: only known quest ids are replaced, and the reset flag is
    /// raised only when one is.
    /// </summary>
    private static void UpdateQuestData10(lego.Quest x)
    {
        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
        {
            GameMain.instance.questMap[x.quest_id] = new lego.Quest
            {
                quest_id = x.quest_id,
                count = x.count,
                status = x.status,
            };

            GameMain.instance.needResetQuestList = true;
        }
    }
}
