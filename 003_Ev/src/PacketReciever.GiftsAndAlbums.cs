/*
 * Applies server replies for the gift box, element selling and capacity, and the character,
 * equipment and special albums to the client's shared state. Each handler decodes its payload with
 * GetProtoBuf and treats only a negative res as an error, which goes to DefaultResHandle. On
 * success, it copies reply values into the fields, lists and maps on GameMain.instance. It then
 * reaches the active screen through GameStateMgr.instance.currentGameState to refresh it. Taking
 * all gifts runs in rounds: OnRgiftAllTake calls TakeAllGift again while giftAllTakeList still
 * holds entries, and shows the combined result only after the last round.
 */
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
    /// <summary>
    /// Handles the reply to taking a single gift. The state and UI checks come before decoding, so
    /// a reply that arrives after leaving the gift box screen changes no client data. On success it
    /// removes the taken gift and applies every reward block in the box. It then ends the loading
    /// indicator, plays the receive sound and runs the reveal, in that order.
    /// </summary>
    private void OnRgiftTake(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRgiftTake"));
        }

        var giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (null == giftBoxState)
        {
            DebugFileLogger.LogError("null == giftBoxState");
            return;
        }

        var guiGiftBox = giftBoxState.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guigiftbox");
            return;
        }

        var protoRGifytTake = GetProtoBuf<lego.RgiftTake>(arg);

        // Only a negative res is a failure. Zero and positive values continue to the reward code.
        // The loading indicator is ended here as well, because the success path ends it only at
        // the very end.
        if (protoRGifytTake.res < 0)
        {
            GameStateMgr.instance.OnEndNetworkdLoading();
            DefaultResHandle(protoRGifytTake.res.ToString(), protoRGifytTake.res, false);
            return;
        }

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // currentGiftId holds the giftboxuid of the gift being taken. If no entry matches,
        // FindIndex returns -1, and both giftInfoList and currentGiftId are left unchanged.
        int idx = GameMain.instance.giftInfoList.FindIndex(x => x.giftboxuid == GameMain.instance.currentGiftId);
        if (idx > -1)
        {
            GameMain.instance.giftInfoList.RemoveAt(idx);
            GameMain.instance.currentGiftId = 0;
        }

        GameMain.instance.selectGiftObject = null;

        // User limits are assigned, not added, so the client takes the reply's numbers as they
        // are.
        if (protoRGifytTake.box.user != null)
        {
            GameMain.instance.PotionCount = protoRGifytTake.box.user.exp_potion;
            GameMain.instance.clientInfo.maxcharacter = protoRGifytTake.box.user.max_character;
            GameMain.instance.clientInfo.characterextensioncount = protoRGifytTake.box.user.character_extension_count;
            GameMain.instance.clientInfo.maxequipment = protoRGifytTake.box.user.max_equipment;
            GameMain.instance.clientInfo.equipmentextensioncount = protoRGifytTake.box.user.equipment_extension_count;
        }

        // Every currency and ticket is overwritten from the reply. The three ticket kinds reuse
        // the inklastvalue/inklastupdate pair of fields. The nested ink and ticket objects are
        // read without checks, so they must be present whenever wallet is.
        if (protoRGifytTake.box.wallet != null)
        {
            GameMain.instance.clientInfo.wallet.fp = protoRGifytTake.box.wallet.fp;
            GameMain.instance.clientInfo.wallet.ink.inklastvalue = protoRGifytTake.box.wallet.ink.last_value;
            GameMain.instance.clientInfo.wallet.ink.inklastupdate = protoRGifytTake.box.wallet.ink.last_update;
            GameMain.instance.clientInfo.wallet.luna = protoRGifytTake.box.wallet.luna;
            GameMain.instance.clientInfo.wallet.silver = protoRGifytTake.box.wallet.silver;
            GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = protoRGifytTake.box.wallet.force_ticket.last_value;
            GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = protoRGifytTake.box.wallet.force_ticket.last_update;
            GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = protoRGifytTake.box.wallet.infinity_ticket.last_value;
            GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = protoRGifytTake.box.wallet.infinity_ticket.last_update;
            GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = protoRGifytTake.box.wallet.raid_ticket.last_value;
            GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = protoRGifytTake.box.wallet.raid_ticket.last_update;
            GameMain.instance.clientInfo.wallet.famePoint = protoRGifytTake.box.wallet.fame_point;
        }

        if (protoRGifytTake.box.element != null)
        {
            // An element id missing from m_ElementDatas is logged and only its count update is
            // skipped. The other rewards, the loading end and the screen refresh still run.
            var elementData = GameMain.instance.m_ElementDatas.FirstOrDefault(y => y.elementid == protoRGifytTake.box.element.element_id);
            if (elementData == null)
            {
                DebugFileLogger.LogError("null == element");
            }
            else
            {
                // The lookup is repeated to get a position for the indexed write. elementData was
                // found in the same list by the same id, so the index is at least 0 here.
                var elementIdx = GameMain.instance.m_ElementDatas.FindIndex(x => x.elementid == elementData.elementid);
                GameMain.instance.m_ElementDatas[elementIdx].count = protoRGifytTake.box.element.count;
            }
        }

        // Tells CompleteTakeGift which reveal to play. It stays None when the box has no character
        // and no equipment, for example a currency-only box. If a box carried both, Equipment
        // would win because it is assigned later.
        var seq = GachaSequence.None;


        if (protoRGifytTake.box.character != null)
        {
            // Copies the reply's character field by field. Slot uids (weapon, armor, accessory1/2)
            // and their item ids are stored in separate fields.
            var data = new UnitData
            {
                characteruid = protoRGifytTake.box.character.characteruid,
                characterId = protoRGifytTake.box.character.character_id,
                ap = protoRGifytTake.box.character.ap,
                dp = protoRGifytTake.box.character.dp,
                hp = protoRGifytTake.box.character.hp,
                critpower = protoRGifytTake.box.character.critpower,
                level = protoRGifytTake.box.character.level,
                exp = protoRGifytTake.box.character.exp,
                reinforce = protoRGifytTake.box.character.reinforce,
                rpoint = protoRGifytTake.box.character.rpoint,
                awaken = protoRGifytTake.box.character.awaken,
                weapon = protoRGifytTake.box.character.weaponuid,
                weaponId = protoRGifytTake.box.character.weapon_id,
                armor = protoRGifytTake.box.character.armoruid,
                armorId = protoRGifytTake.box.character.armor_id,
                accessory1 = protoRGifytTake.box.character.accessoryuid1,
                accessory2 = protoRGifytTake.box.character.accessoryuid2,
                accessory1Id = protoRGifytTake.box.character.accessory_id1,
                accessory2Id = protoRGifytTake.box.character.accessory_id2,
                status = protoRGifytTake.box.character.status,
                gettime = protoRGifytTake.box.character.gettime,
                transcendence = protoRGifytTake.box.character.transcendence_count,
                maxLevel = protoRGifytTake.box.character.max_level
            };

            // Appended without checking whether the characteruid is already in m_UnitDatas.
            GameMain.instance.m_UnitDatas.Add(UnitInfo.Create(data));

            // The album is touched only for character ids already present in albumMap. An unknown
            // id is not added.
            if (GameMain.instance.albumMap.ContainsKey(protoRGifytTake.box.character.character_id))
            {
                GameMain.instance.albumMap[protoRGifytTake.box.character.character_id].character_id = protoRGifytTake.box.character.character_id;
                // The max-level reward flag is set only when level equals max_level. Otherwise the
                // existing flag is kept.
                if (protoRGifytTake.box.character.level == protoRGifytTake.box.character.max_level)
                    GameMain.instance.albumMap[protoRGifytTake.box.character.character_id].max_level_reward = lego.REWARD_FLAG.REWARD_GAIN;

                // Keeps NORMAL if the entry was already NORMAL, and marks any other value as NEW.
                // For example, an entry at NORMAL stays NORMAL, and an entry in any other state
                // becomes NEW.
                GameMain.instance.albumMap[protoRGifytTake.box.character.character_id].new_check =
                    GameMain.instance.albumMap[protoRGifytTake.box.character.character_id].new_check ==
                    lego.NewCheck.NEW_CHECK_NORMAL
                        ? lego.NewCheck.NEW_CHECK_NORMAL
                        : lego.NewCheck.NEW_CHECK_NEW;
            }

            seq = GachaSequence.Character;
        }

        if (protoRGifytTake.box.equipment != null)
        {
            // Looks up the static equipment definition by equipment_id. FirstOrDefault yields null
            // when nothing matches, and that null is passed on to CreateEquipmentData as is.
            var info = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == protoRGifytTake.box.equipment.equipment_id).FirstOrDefault();
            var equipment = EquipmentEx.CreateEquipmentData(protoRGifytTake.box.equipment.equipmentuid, info, protoRGifytTake.box.equipment.reinforce, protoRGifytTake.box.equipment.rpoint, protoRGifytTake.box.equipment.status, protoRGifytTake.box.equipment.gettime, 0);
            GameMain.instance.m_EquipmentDatas.Add(equipment);

            seq = GachaSequence.Equipment;
        }

        if (protoRGifytTake.box.scroll != null)
        {
            // Scrolls of the same id are merged. Holding 3 of a scroll and receiving 2 gives 5. An
            // unseen scroll id adds the reply's own scroll object to m_ScrollInfo.
            var scroll = GameMain.instance.m_ScrollInfo.FirstOrDefault(x => x.scroll_id == protoRGifytTake.box.scroll.scroll_id);

            if (scroll != null)
            {
                scroll.amount += protoRGifytTake.box.scroll.amount;
            }
            else
            {
                GameMain.instance.m_ScrollInfo.Add(protoRGifytTake.box.scroll);
            }
        }

        // Only quests already present in questMap are replaced, each with a fresh Quest built from
        // the reply. needResetQuestList is raised whenever at least one is replaced. Ids not in
        // the map are dropped.
        protoRGifytTake.quest.Each(x =>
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

        // Drops the cached gift list in ResponseCache after the local gift list has changed.
        ResponseCache.instance.RemoveQgiftList();

        GameStateMgr.instance.OnEndNetworkdLoading();
        GameMain.instance.PlayEffectSound(EffectName.receive.ToString(), false);
        // Receives the raw reward box together with the reveal kind chosen above.
        guiGiftBox.CompleteTakeGift(protoRGifytTake.box, seq);//獲得物演出
        guiGiftBox.DisplayGiftBoxCount();
        // Called last, after the UI has been given the reward and the new count.
        giftBoxState.RecieveGiftBox();
    }

    /// <summary>
    /// Handles one round of taking all gifts; the reply can carry many boxes. Rewards are applied
    /// box by box as in OnRgiftTake, but without album updates or a reveal. The uids in
    /// giftAllTakeListUid are then removed from giftAllTakeList and giftInfoList. While
    /// giftAllTakeList is still non-empty, the handler asks for another round. giftAllTakeStats
    /// carries the outcome across rounds until the result is shown.
    /// </summary>
    private void OnRgiftAllTake(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRgiftAllTake"));
        }

        var giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (null == giftBoxState)
        {
            DebugFileLogger.LogError("null == giftBoxState");
            return;
        }

        var guiGiftBox = giftBoxState.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guiGiftBox");
            return;
        }

        var protoRGifytAllTake = GetProtoBuf<lego.RgiftAllTake>(arg);

        // A negative res stops here, before any reward is applied and before any gift is removed
        // from the lists.
        if (protoRGifytAllTake.res < 0)
        {
            GameStateMgr.instance.OnEndNetworkdLoading();
            DefaultResHandle(protoRGifytAllTake.res.ToString(), protoRGifytAllTake.res, false);
            return;
        }

        // The cached gift list is cleared before the rewards are applied, whereas OnRgiftTake
        // clears it afterwards.
        ResponseCache.instance.RemoveQgiftList();

        // Boxes are applied in reply order. User and wallet values are plain assignments, so when
        // several boxes carry them, the last box's values remain.
        protoRGifytAllTake.box.Each(x =>
        {
            if (x.user != null)
            {
                GameMain.instance.PotionCount = x.user.exp_potion;
                GameMain.instance.clientInfo.maxcharacter = x.user.max_character;
                GameMain.instance.clientInfo.characterextensioncount = x.user.character_extension_count;
                GameMain.instance.clientInfo.maxequipment = x.user.max_equipment;
                GameMain.instance.clientInfo.equipmentextensioncount = x.user.equipment_extension_count;
            }

            if (x.wallet != null)
            {
                GameMain.instance.clientInfo.wallet.fp = x.wallet.fp;
                GameMain.instance.clientInfo.wallet.ink.inklastvalue = x.wallet.ink.last_value;
                GameMain.instance.clientInfo.wallet.ink.inklastupdate = x.wallet.ink.last_update;
                GameMain.instance.clientInfo.wallet.luna = x.wallet.luna;
                GameMain.instance.clientInfo.wallet.silver = x.wallet.silver;
                GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = x.wallet.force_ticket.last_value;
                GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = x.wallet.force_ticket.last_update;
                GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = x.wallet.infinity_ticket.last_value;
                GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = x.wallet.infinity_ticket.last_update;
                GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = x.wallet.raid_ticket.last_value;
                GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = x.wallet.raid_ticket.last_update;
                GameMain.instance.clientInfo.wallet.famePoint = x.wallet.fame_point;
            }

            if (x.element != null)
            {
                // If the element id is unknown, the return below leaves only this box's lambda.
                // The character, equipment and scroll in the same box are then not applied.
                var element = GameMain.instance.m_ElementDatas.FirstOrDefault(y => y.elementid == x.element.element_id);
                if (element == null)
                {
                    DebugFileLogger.LogError("null == element");
                    return;
                }
                element.count = x.element.count;
            }


            if (x.character != null)
            {
                var data = new UnitData
                {
                    characteruid = x.character.characteruid,
                    characterId = x.character.character_id,
                    ap = x.character.ap,
                    dp = x.character.dp,
                    hp = x.character.hp,
                    critpower = x.character.critpower,
                    level = x.character.level,
                    exp = x.character.exp,
                    reinforce = x.character.reinforce,
                    rpoint = x.character.rpoint,
                    awaken = x.character.awaken,
                    weapon = x.character.weaponuid,
                    weaponId = x.character.weapon_id,
                    armor = x.character.armoruid,
                    armorId = x.character.armor_id,
                    accessory1 = x.character.accessoryuid1,
                    accessory2 = x.character.accessoryuid2,
                    accessory1Id = x.character.accessory_id1,
                    accessory2Id = x.character.accessory_id2,
                    status = x.character.status,
                    gettime = x.character.gettime,
                    transcendence = x.character.transcendence_count,
                    maxLevel = x.character.max_level
                };

                // Unlike the single-take path, albumMap is not updated for characters received
                // this way.
                GameMain.instance.m_UnitDatas.Add(UnitInfo.Create(data));
            }

            if (x.equipment != null)
            {
                var info = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == x.equipment.equipment_id).FirstOrDefault();
                var equipment = EquipmentEx.CreateEquipmentData(x.equipment.equipmentuid, info, x.equipment.reinforce, x.equipment.rpoint, x.equipment.status, x.equipment.gettime, 0);
                GameMain.instance.m_EquipmentDatas.Add(equipment);
            }

            if (x.scroll != null)
            {
                var scroll = GameMain.instance.m_ScrollInfo.FirstOrDefault(y => y.scroll_id == x.scroll.scroll_id);

                if (scroll != null)
                {
                    scroll.amount += x.scroll.amount;
                }
                else
                {
                    GameMain.instance.m_ScrollInfo.Add(x.scroll);
                }
            }
        });

        protoRGifytAllTake.quest.Each(x =>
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

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // Negative results returned earlier, so this catches non-negative results other than OK.
        // Such a round still applied its rewards above, but the final result is reported as not
        // fully successful.
        if (protoRGifytAllTake.res != lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK)
        {
            giftBoxState.giftAllTakeStats = false;
        }

        // Each uid in giftAllTakeListUid is removed from both lists on its own terms. A uid
        // missing from one list is skipped for that list, and only the first match in each list is
        // removed.
        GameMain.instance.giftAllTakeListUid.Each(x =>
        {
            int idx = GameMain.instance.giftAllTakeList.FindIndex(y => y.giftboxuid == x);
            if (-1 < idx)
            {
                GameMain.instance.giftAllTakeList.RemoveAt(idx);
            }

            int index = GameMain.instance.giftInfoList.FindIndex(y => y.giftboxuid == x);
            if (-1 < index)
            {
                GameMain.instance.giftInfoList.RemoveAt(index);
            }
        });

        GameMain.instance.currentGiftId = 0;

        // While gifts remain, the next round is requested and this handler returns without sound
        // or result. The result screen therefore appears once, after the round that empties
        // giftAllTakeList.
        if (0 < GameMain.instance.giftAllTakeList.Count)
        {
            giftBoxState.TakeAllGift();
            return;
        }

        GameMain.instance.PlayEffectSound(EffectName.receive.ToString(), false);
        // Shows the outcome accumulated over all rounds. The flag is then reset to true so that
        // the next take-all starts as successful.
        guiGiftBox.ShowTakeAllResult(giftBoxState.giftAllTakeStats);
        giftBoxState.giftAllTakeStats = true;

        guiGiftBox.DisplayGiftBoxCount();
    }

    /// <summary>
    /// Handles the reply to selling elements. The wallet is overwritten and the counts of the
    /// listed elements are set from the reply. Only after that is the gift box screen required, and
    /// that check gates only the top menu refresh.
    /// </summary>
    private void OnRsellElement(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRsellElement"));
        }

        var protoSellElement = GetProtoBuf<lego.RsellElement>(arg);

        if (protoSellElement.res < 0)
        {
            DebugFileLogger.LogError("rSellElement.res != 0 : " + protoSellElement.res);
            DefaultResHandle(protoSellElement.res.ToString(), protoSellElement.res, false);
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        // Without a wallet, the handler stops before any element count is updated.
        if (protoSellElement.wallet == null)
        {
            DebugFileLogger.LogError("null == rElementMaxIncrease.wallet");
            return;
        }

        GameMain.instance.clientInfo.wallet.fp = protoSellElement.wallet.fp;
        GameMain.instance.clientInfo.wallet.ink.inklastvalue = protoSellElement.wallet.ink.last_value;
        GameMain.instance.clientInfo.wallet.ink.inklastupdate = protoSellElement.wallet.ink.last_update;
        GameMain.instance.clientInfo.wallet.luna = protoSellElement.wallet.luna;
        GameMain.instance.clientInfo.wallet.silver = protoSellElement.wallet.silver;
        GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = protoSellElement.wallet.force_ticket.last_value;
        GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = protoSellElement.wallet.force_ticket.last_update;
        GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = protoSellElement.wallet.infinity_ticket.last_value;
        GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = protoSellElement.wallet.infinity_ticket.last_update;
        GameMain.instance.clientInfo.wallet.famePoint = protoSellElement.wallet.fame_point;
        GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = protoSellElement.wallet.raid_ticket.last_value;
        GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = protoSellElement.wallet.raid_ticket.last_update;

        // Counts are set to the reply's values, not decremented. An element whose id is not in
        // m_ElementDatas is skipped, and an element sold down to 0 stays in the list with count 0.
        protoSellElement.modified_element_list.Each(x =>
        {
            var elementIdx = GameMain.instance.m_ElementDatas.FindIndex(y => y.elementid == x.element_id);

            if (0 <= elementIdx)
            {
                GameMain.instance.m_ElementDatas[elementIdx].count = x.count;
            }
        });

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // These checks are made after all data has been applied, so leaving the gift box screen
        // only skips UpdateTopMenu.
        var state = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (state == null)
        {
            DebugFileLogger.LogError("giftBoxState == null");
            return;
        }

        var guiGiftBox = state.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guiGiftBox");
            return;
        }

        GameMain.instance.UpdateTopMenu();
    }

    /// <summary>
    /// Handles the reply to raising the element capacity. It stores the new maxelement, the wallet
    /// and any tracked quests, then refreshes the top menu and the gift box count when the gift box
    /// screen is active.
    /// </summary>
    private void OnRElementMaxIncrease(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRgiftTake"));
        }

        var protoRElementMaxIncrease = GetProtoBuf<lego.RElementMaxIncrease>(arg);

        if (protoRElementMaxIncrease.res < 0)
        {
            DebugFileLogger.LogError("rElementMaxIncrease.res != 0 : " + protoRElementMaxIncrease.res);
            DefaultResHandle(protoRElementMaxIncrease.res.ToString(), protoRElementMaxIncrease.res, false);
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        // Stored before the wallet check, so the new capacity is kept even if the reply has no
        // wallet.
        GameMain.instance.clientInfo.maxelement = protoRElementMaxIncrease.max_element;

        if (protoRElementMaxIncrease.wallet == null)
        {
            DebugFileLogger.LogError("null == rElementMaxIncrease.wallet");
            return;
        }

        GameMain.instance.clientInfo.wallet.fp = protoRElementMaxIncrease.wallet.fp;
        GameMain.instance.clientInfo.wallet.ink.inklastvalue = protoRElementMaxIncrease.wallet.ink.last_value;
        GameMain.instance.clientInfo.wallet.ink.inklastupdate = protoRElementMaxIncrease.wallet.ink.last_update;
        GameMain.instance.clientInfo.wallet.luna = protoRElementMaxIncrease.wallet.luna;
        GameMain.instance.clientInfo.wallet.silver = protoRElementMaxIncrease.wallet.silver;
        GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = protoRElementMaxIncrease.wallet.force_ticket.last_value;
        GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = protoRElementMaxIncrease.wallet.force_ticket.last_update;
        GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = protoRElementMaxIncrease.wallet.infinity_ticket.last_value;
        GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = protoRElementMaxIncrease.wallet.infinity_ticket.last_update;
        GameMain.instance.clientInfo.wallet.famePoint = protoRElementMaxIncrease.wallet.fame_point;
        GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = protoRElementMaxIncrease.wallet.raid_ticket.last_value;
        GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = protoRElementMaxIncrease.wallet.raid_ticket.last_update;

        // Same quest rule as in the gift handlers: only ids already in questMap are replaced, and
        // needResetQuestList is raised.
        protoRElementMaxIncrease.quest.Each(x =>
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

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        var giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (giftBoxState == null)
        {
            DebugFileLogger.LogError("giftBoxState == null");
            return;
        }

        var guiGiftBox = giftBoxState.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guiGiftBox");
            return;
        }

        // Both refreshes require the gift box state and its GUIgiftbox; otherwise the data above
        // stays applied with no redraw.
        GameMain.instance.UpdateTopMenu();
        guiGiftBox.DisplayGiftBoxCount();
    }

    /// <summary>
    /// Handles the equipment album list. On OK it refreshes entries for item ids already in
    /// equipAlbumMap and then switches to the EquipmentAlbum state. A negative res goes to
    /// DefaultResHandle. Any other non-OK value does nothing.
    /// </summary>
    private void OnRItemAlbumList(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRentForceFight"));
        }

        var res = GetProtoBuf<lego.RItemAlbumList>(arg);
        if (res.res == lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK)
        {
            res.album.Each(x =>
            {
                // Logs every entry's new_check whether or not DebugMessage is set.
                DebugFileLogger.Log("attendance : " + x.new_check.ToString());
                // Item ids not already present in equipAlbumMap are not added.
                if (GameMain.instance.equipAlbumMap.ContainsKey(x.item_id))
                {
                    // A normal (not new) flag maps to AlbumIndex.None, and every other value maps to
                    // AlbumIndex.New.
                    GameMain.instance.equipAlbumMap[x.item_id] = new EquipAlbumInfo
                    {
                        itemId = x.item_id,
                        status = x.new_check == lego.NewCheck.NEW_CHECK_NORMAL? global::AlbumIndex.None: global::AlbumIndex.New
                    };
                }
            });

            if (null == GameStateMgr.instance)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance");
                return;
            }
            // The state switch happens only after every known entry has been refreshed.
            GameStateMgr.instance.SetState(GameStateTypes.EquipmentAlbum, true);
        }
        else if (res.res < 0)
        {
            DebugFileLogger.LogError("rItemAlbumList.res : " + res.res);
            DefaultResHandle(res.res.ToString(), res.res, false);
        }

    }

    /// <summary>
    /// Handles the character album list. On OK it replaces the albumMap entries for known character
    /// ids, appends each special album, and replaces the scroll list when the reply has one. It
    /// then switches to the Album state. Non-OK, non-negative results do nothing.
    /// </summary>
    private void OnRalbumlist(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRentForceFight"));
        }

        var res = GetProtoBuf<lego.Ralbumlist>(arg);
        if (res.res == lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK)
        {
            res.album.Each(x =>
            {
                if (GameMain.instance.albumMap.ContainsKey(x.character_id))
                {
                    // new_check is folded to two values: NORMAL stays NORMAL, and every other
                    // value becomes NEW.
                    GameMain.instance.albumMap[x.character_id] = new lego.Album
                    {
                        character_id = x.character_id,
                        max_level_reward = x.max_level_reward,
                        new_check = x.new_check ==
                            lego.NewCheck.NEW_CHECK_NORMAL
                                ? lego.NewCheck.NEW_CHECK_NORMAL
                                : lego.NewCheck.NEW_CHECK_NEW
                    };
                }
            });
            // Special albums are appended as they arrive, with reward_flag stored as an int.
            // OnRSpecialAlbumReward is where entries are matched by id.
            res.special_album.Each(x =>
            {
                GameMain.instance.specialAlbumDatas.Add(new SpecialAlbum { specialAlbumId = x.special_album_id, rewardFlag = (int)x.reward_flag });
            });

            if (null == GameStateMgr.instance)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance");
                return;
            }

            // The whole scroll list is replaced only when the reply carries one. Otherwise the
            // scrolls gathered so far, including gift rewards, are kept.
            if (res.scroll != null)
            {
                GameMain.instance.m_ScrollInfo.Clear();
                GameMain.instance.m_ScrollInfo.AddRange(res.scroll);
            }

            GameStateMgr.instance.SetState(GameStateTypes.Album, true);
        }
        else if (res.res < 0)
        {
            DebugFileLogger.LogError("ralbumlist.res : " + res.res);
            DefaultResHandle(res.res.ToString(), res.res, false);
        }

    }


    /// <summary>
    /// Handles claiming a special album reward. It updates or adds one entry in specialAlbumDatas
    /// by id, then ends the loading indicator only when the album screen is active. On error, the
    /// loading indicator is ended after DefaultResHandle.
    /// </summary>
    private void OnRSpecialAlbumReward(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log(("OnRSpecialAlbumReward"));
        }

        var response = GetProtoBuf<lego.RSpecialAlbumReward>(arg);
        if (response.res < 0)
        {
            DebugFileLogger.LogError("rSpecialAlbumReward.res != " + response.res);
            DebugFileLogger.LogError("rSpecialAlbumReward.res != 0");
            DefaultResHandle(response.res.ToString(), response.res, false);
            GameStateMgr.instance.OnEndNetworkdLoading();
            return;
        }

        // Every entry with the reply's id gets the new flag, and an unknown id is appended. For
        // example, with entries {5:0, 7:0}, a reply for id 7 with flag 1 gives {5:0, 7:1}, and a
        // reply for id 9 appends {9:flag}. An empty list always takes the append branch.
        if (GameMain.instance.specialAlbumDatas.Count > 0)
        {
            if (GameMain.instance.specialAlbumDatas.Any(x => x.specialAlbumId == response.special_album.special_album_id))
            {
                GameMain.instance.specialAlbumDatas.Each(x =>
                {
                    if (x.specialAlbumId == response.special_album.special_album_id)
                    {
                        x.rewardFlag = (int)response.special_album.reward_flag;
                    }
                });
            }
            else {
                GameMain.instance.specialAlbumDatas.Add(new SpecialAlbum { specialAlbumId = response.special_album.special_album_id, rewardFlag = (int)response.special_album.reward_flag });

            }
        }
        else {
            GameMain.instance.specialAlbumDatas.Add(new SpecialAlbum { specialAlbumId = response.special_album.special_album_id, rewardFlag = (int)response.special_album.reward_flag });
        }


        // OnEndNetworkdLoading below runs only if all three checks pass. On any earlier return
        // here, specialAlbumDatas is already updated but the loading indicator is not ended by
        // this handler.
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        var albumState = GameStateMgr.instance.currentGameState as AlbumState;
        if (albumState == null)
        {
            DebugFileLogger.LogError("albumState == null");
            return;
        }

        var guiAlbum = albumState.uiRoot as GUIalbum;
        if (null == guiAlbum)
        {
            DebugFileLogger.LogError("null == guialbum");
            return;
        }

        GameStateMgr.instance.OnEndNetworkdLoading();
    }
}
