/*
 * Handles button and checkbox events on the party screen: the equipment info dialog, currency shop
 * shortcuts, the checks run before awaken, character combine and equipment combine, reinforce,
 * selling characters or equipment, skill info, closing the character dialog and list sorting. Most
 * handlers first return when canAcceptEvent is false. They do not take the selection as a
 * parameter; they read GameMain.instance.currentInvenCharacter or currentInvenEquipment, so that
 * selection must be set before the buttons are pressed. A failed check either opens dlg_error_btn
 * with a localized notice or pushes an alert popup. A passing check clears kept objects, releases
 * popups and switches the GameStateMgr state. Selling takes two steps: an opener sets
 * isSellCharacter and shows a cost dialog, and a confirm handler branches on that flag.
 */
using UnityEngine;
using System;
using lego;
using System.Linq;

public partial class GUIparty : UIRootEx
{
    /// <summary>
    /// Removes the weapon from the matching party member and switches the item panel to its empty
    /// look by hiding grp_now and showing lbl_get_item. The panel is switched even when the
    /// character is not in the current party and nothing was detached.
    /// </summary>
    public void UpdateUnUsingEquipment(UnitInfo unitinfo)
    {
        if (unitinfo == null)
        {
            DebugFileLogger.LogError("unitinfo = null");
            return;
        }

        // Matches on characteruid and gives -1 when no party entry matches.
        int idx = GameMain.instance.currentPartyInfo.FindIndex(x => x.characteruid == unitinfo.characteruid);
        if (idx != -1)
        {
            // The index found in currentPartyInfo is used to index currentParty, so the two lists
            // must stay in the same order, entry for entry.
            ItemMgr.instance.AttachWeapon(GameMain.instance.currentParty[idx], null);
        }
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/lbl_get_item", true, false);
    }
        
    /// <summary>
    /// Tapping outside the item info dialog closes it.
    /// </summary>
    public void OnButton_btn_touchscreen(GameObject btnObejct)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        OnOffSet("party/AnchorCenter/dlg_item_info", false, false);
    }

    /// <summary>
    /// Fills and opens dlg_item_info for one owned equipment. It first finds the player's
    /// EquipmentData by uid, then finds the master EQUIPMENT row by its equipmentId to get the
    /// story text. If either lookup fails, the method logs and returns before the dialog is shown.
    /// </summary>
    public void SetDigItemInfo(UInt64 equipuid)
    {
        // equipuid is unsigned, so this check is true only for a uid of 0.
        if (0 >= equipuid)
        {
            DebugFileLogger.LogError("0 >= equipuid");
            return;
        }
        EquipmentData equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == equipuid);

        if (equip == null)
        {
            DebugFileLogger.LogError("null == equipdata");
            return;
        }

        // This is the master table row. Only equipment_story is taken from it; every other shown
        // value comes from the owned EquipmentData.
        lego.EQUIPMENT equipData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == equip.equipmentId).FirstOrDefault();

        if (equipData == null)
        {
            DebugFileLogger.LogError("null == equipData");
            return;
        }

        // The dialog is turned on only after both lookups have succeeded.
        OnOffSet("party/AnchorCenter/dlg_item_info", true, false);
        // A weapon shows its ap under the label from locale 7020104. Every other type shows dp
        // under 7020105. For example, a weapon with ap 120 gets "<text of 7020104> : 120".
        int nameIndex = equip.equipmentType == (int)lego.EQUIPMENT_TYPE.WEAPON ? 7020104 : 7020105;
        int Stat = equip.equipmentType == (int)lego.EQUIPMENT_TYPE.WEAPON ? equip.ap : equip.dp;

        // The sprite name is built as "icon_" followed by prefabname.
        SetSprite("party/AnchorCenter/dlg_item_info/grp_item/icon_item", string.Format("icon_{0}", equip.prefabname), true);
        SetLabel("party/AnchorCenter/dlg_item_info/lbl_item_name", equip.name);
        SetLabel("party/AnchorCenter/dlg_item_info/grp_state/lbl_reinforce_count", equip.reinforce.ToString());
        SetLabel("party/AnchorCenter/dlg_item_info/grp_state/lbl_sate", string.Format("{0} : {1}", GameMain.instance.GetLocaleString(nameIndex), Stat.ToString()));
        SetLabel("party/AnchorCenter/dlg_item_info/grp_story/lbl_item_explain", equipData.equipment_story);

        // Bronze, silver and gold share grp_ch_rank and its star sprites. Platinum, diamond and
        // HARIKYU each show their own group and hide the other three. Any other rarity value
        // matches no case, so the groups keep whatever visibility they had from the last item
        // shown.
        switch ((int)equip.rarity)
        {
            case (int)Rarity.BRONZE:
            case (int)Rarity.SILVER:
            case (int)Rarity.GOLD:
                {
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank", true, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank4", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank5", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank6", false, false);

                    // Turns on as many of dspr_rank1..3 as the numeric rarity value, up to three.
                    // For example, a value of 2 shows rank1 and rank2 and hides rank3.
                    for (int i = 0; i < 3; i++)
                    {
                        if (i < (int)equip.rarity)
                        {
                            OnOffSet(string.Format("party/AnchorCenter/dlg_item_info/grp_ch_rank/dspr_rank{0}", (i + 1)), true, false);
                        }
                        else
                        {
                            OnOffSet(string.Format("party/AnchorCenter/dlg_item_info/grp_ch_rank/dspr_rank{0}", (i + 1)), false, false);
                        }
                    }
                }
                break;
            case (int)Rarity.PLATINUM:
                {
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank4", true, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank5", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank6", false, false);
                }
                break;
            case (int)Rarity.DIAMOND:
                {
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank4", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank5", true, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank6", false, false);
                }
                break;
            case (int)Rarity.HARIKYU:
                {
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank4", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank5", false, false);
                    OnOffSet("party/AnchorCenter/dlg_item_info/grp_ch_rank6", true, false);
                }
                break;
        }
    }

    /// <summary>
    /// Each of the three currency add buttons records a shop tab in GameMain.instance.shopState and
    /// then calls Shop. Shop itself only changes the game state.
    /// </summary>
    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        // shopState is written before Shop switches the game state.
        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
    }

    /// <summary>
    /// Checks canAcceptEvent again, so it can be called directly. It logs and stays put if
    /// GameStateMgr has no instance.
    /// </summary>
    public void Shop()
    {
        if (!canAcceptEvent)
        {
          return;
        }
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Shop);
    }

    /// <summary>
    /// Runs the checks for awakening the selected character in a fixed order: master data has an
    /// another version, the awaken cap is not reached, the character is in no party slot, and the
    /// character has no equipment. The first check that fails shows its message and returns. Only
    /// when all pass does the game move to the Awaken state.
    /// </summary>
    public void OnButton_btn_awaken(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }

        // Looks up the character master row by unitInfoId and takes another_ver. When no row
        // matches, FirstOrDefault yields 0, so missing master data is handled the same as having
        // no another version.
        var existanotherver = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId).Select(x => x.another_ver).FirstOrDefault();

        if (existanotherver == 0)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020509));
            return;
        }

        // Diamond is capped at awaken 2 and HARIKYU at awaken 5. Both caps show the same notice,
        // 8000089. Other rarities have no cap check here.
        if ((int)GameMain.instance.currentInvenCharacter.rarity == (int)Rarity.DIAMOND && 2 == GameMain.instance.currentInvenCharacter.awaken)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(8000089));
            return;
        }

        if ((int)GameMain.instance.currentInvenCharacter.rarity == (int)Rarity.HARIKYU && 5 == GameMain.instance.currentInvenCharacter.awaken)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(8000089));
            return;
        }

        // Membership in any party slot blocks awakening.
        if (0 < GameMain.instance.currentInvenCharacter.partySlot.Count)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020512));
            return;
        }

        // The weapon, armor, accessory1 and accessory2 checks push the same alert (title 7120003,
        // message 7020420). Only the first occupied slot in that order triggers it. Its OK action
        // is the empty OnCancelPopup, so pressing OK only closes the alert.
        if (0 != (int)GameMain.instance.currentInvenCharacter.weapon)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120003),
                message = GameMain.instance.GetLocaleString(7020420),                
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        if (0 != (int)GameMain.instance.currentInvenCharacter.armor)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120003),
                message = GameMain.instance.GetLocaleString(7020420),                
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        if (0 != (int)GameMain.instance.currentInvenCharacter.accessory1)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120003),
                message = GameMain.instance.GetLocaleString(7020420),                
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        if (0 != (int)GameMain.instance.currentInvenCharacter.accessory2)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120003),
                message = GameMain.instance.GetLocaleString(7020420),                
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }
        // The true argument to SetState is passed only for the awaken, combine and equipment
        // combine transitions in this file.
        ClearKeepObjects();
        PopupRelease();
        GameStateMgr.instance.SetState(GameStateTypes.Awaken, true);
    }

    /// <summary>
    /// Empty OK callback shared by the equipment alerts, so confirming them has no effect beyond
    /// closing the popup.
    /// </summary>
    public void OnCancelPopup()
    {
    }
    
    /// <summary>
    /// Checks whether the selected character can be combined. HARIKYU rarity is refused. The level
    /// must equal MaxLevel, reinforce must be exactly 5, the character must be in no party slot and
    /// must have nothing equipped. For example, a character at max level with reinforce 4 stops at
    /// notice 8000067.
    /// </summary>
    public void OnButton_btn_combine(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        if ((int)GameMain.instance.currentInvenCharacter.rarity == (int)Rarity.HARIKYU)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020416));
            return;
        }

        if ((int)GameMain.instance.currentInvenCharacter.level != (int)GameMain.instance.currentInvenCharacter.MaxLevel)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020413));
            return;
        }

        if ((int)GameMain.instance.currentInvenCharacter.reinforce != 5)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(8000067));
            return;
        }

        if (0 < GameMain.instance.currentInvenCharacter.partySlot.Count)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020412));
            return;
        }

        // Weapon and armor alerts here use title 7120001, while the accessory alerts below use
        // 7120003.
        if (0 != (int)GameMain.instance.currentInvenCharacter.weapon)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120001),
                message = GameMain.instance.GetLocaleString(7020420),                
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        if (0 != (int)GameMain.instance.currentInvenCharacter.armor)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120001),
                message = GameMain.instance.GetLocaleString(7020420),
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        if (0 != (int)GameMain.instance.currentInvenCharacter.accessory1)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120003),
                message = GameMain.instance.GetLocaleString(7020420),
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        if (0 != (int)GameMain.instance.currentInvenCharacter.accessory2)
        {
            PopupInfo pinfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120003),
                message = GameMain.instance.GetLocaleString(7020420),
                displyType = PopupDisplayTypes.Alert,
                okAction = OnCancelPopup,
            };
            PopupMgr.instance.Push(pinfo);
            return;
        }

        // partyState is checked only after every player-facing check has passed. A null value is
        // logged and no state change happens.
        if(null == partyState)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }

        ClearKeepObjects();
        PopupRelease();
        GameStateMgr.instance.SetState(GameStateTypes.Combine, true);
    }

    /// <summary>
    /// Checks whether the selected equipment can be combined. If nothing is selected, the method
    /// returns with no message. Reinforce must be at least 5, status must be 0 and rarity must be
    /// below 6. For example, reinforce 5, status 0 and rarity 3 passes, while reinforce 4 shows
    /// notice 7020413.
    /// </summary>
    public void OnButton_btn_item_combine(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }

        if (null == GameMain.instance.currentInvenEquipment)
        {
            return;
        }

        if (5 > GameMain.instance.currentInvenEquipment.reinforce)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020413));
            return;
        }

        if (0 != GameMain.instance.currentInvenEquipment.status)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020412));
            return;
        }

        if (6 <= GameMain.instance.currentInvenEquipment.rarity)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020416));
            return;
        }

        if (null == partyState)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }
        ClearKeepObjects();
        PopupRelease();
        GameStateMgr.instance.SetState(GameStateTypes.EquipmentCombine, true);
    }

    /// <summary>
    /// Before the reinforce popup opens, checks whether the character sits in a party slot of index
    /// 2 or higher whose suppressStatus is 1. If so, it sets goReinforce and shows dlg_one_btn with
    /// notice 7020521. If not, it pushes the custom dlg_reinforce_ready popup on the AlwaysOnTop
    /// layer.
    /// </summary>
    public void OnButton_btn_reinforce(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }

        // Takes the first slot index of 2 or more. FirstOrDefault returns 0 when there is none, so
        // 0 here means no such slot. For example, partySlot {0, 3} gives 3, which then indexes
        // partyInfos.
        int supppressSlot = GameMain.instance.currentInvenCharacter.partySlot.Where(x => x >= 2).FirstOrDefault();

        if (0 != supppressSlot && 2 <= supppressSlot && 1 == GameMain.instance.partyInfos[supppressSlot].suppressStatus)
        {
            goReinforce = true;
            string label = GameMain.instance.GetLocaleString(7020521);
            // An empty localized string is only logged; the label is still set with it and the
            // dialog still opens.
            if (string.IsNullOrEmpty(label))
            {
                DebugFileLogger.LogError("true == string.IsNullOrEmpty(label)");
            }

            SetLabel("party/AnchorCenter/dlg_one_btn/lbl_notice", label);
            OnOffSet("party/AnchorCenter/dlg_one_btn", true, false);
            return;
        }

        PopupMgr.instance.Push(new PopupInfo()
        {
            popupType = PopupTypes.CUSTOM,
            customPopupName = "dlg_reinforce_ready",
            message = "test",
            layer = UILayerTypes.AlwaysOnTop
        });
    }

    /// <summary>
    /// If the character popup dialog exists, it is registered as a keep object and partyState is
    /// told the popup resolves as Character, both before PopupRelease runs. With no dialog, popups
    /// are simply released.
    /// </summary>
    public void RemainPopup()
    {
        if (null != m_CharacterPopupDlg)
        {
            AddKeepObject(m_CharacterPopupDlg);
            partyState.popupResolveType = PartyPopupResolveTypes.Character;
        }
        PopupRelease();
    }

    /// <summary>
    /// Closes the shared error dialog that the check handlers open.
    /// </summary>
    public void OnButton_btn_ok_error(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        OnOffSet("party/AnchorCenter/dlg_error_btn", false, false);
    }

    public void OnButton_btn_sell_item_touchscreen(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        OnOffSet("party/AnchorCenter/dlg_sell_item", false, false);
    }

    /// <summary>
    /// Leaving for the lobby is ignored while GameMain is running the LoadCharacter coroutine.
    /// </summary>
    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        if (CoroutineEx.IsCoroutineEx(GameMain.instance,"LoadCharacter"))
        {
            return;
        }
        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
    }

    /// <summary>
    /// Asks GameMain to prepare the option dialog, then shows the local dlg_option.
    /// </summary>
    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        GameMain.instance.ShowOptionDialog();
        OnOffSet("party/AnchorCenter/dlg_option", true, false);
    }

    /// <summary>
    /// Opens the character sell cost dialog. Unlike most handlers it does not check canAcceptEvent,
    /// but it returns if partyState is null. isSellCharacter is set to true so the confirm handlers
    /// take the character branch. The cost label reads currentSellCharacterSilver after
    /// SetSellCharacterInfo has run.
    /// </summary>
    public void OnButton_btn_ch_sell(GameObject btnobject)
    {
        if (null == partyState)
        {
            return;
        }

        
        isSellCharacter = true;
        SetSellCharacterInfo();
        OnOffSet("party/AnchorCenter/dlg_cost_two", true, false);
        SetLabel("party/AnchorCenter/dlg_cost_two/lbl_cost", GameMain.instance.currentSellCharacterSilver.ToString());
    }

    /// <summary>
    /// Closes the cost dialog first, then acts on isSellCharacter as left by whichever opener ran
    /// last. A character sale goes through partyState.RequstSellCharacter. An equipment sale sends
    /// a QsellEquipment holding one uid and a silver amount, with OnCompletesellEquipment as the
    /// callback, which only logs.
    /// </summary>
    public void OnButton_btn_sell_btn_confirm(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_cost_two", false, false);
        if (isSellCharacter)
        {
            partyState.RequstSellCharacter();
        }
        else
        {
            if (null == GameMain.instance.currentInvenEquipment)
            {
                DebugFileLogger.LogError("null == GameMain.instance.currentInvenEquipment");
                return;
            }
            QsellEquipment qEquipment = new QsellEquipment();
            qEquipment.sellequipmentuid.Add(GameMain.instance.currentInvenEquipment.equipmentUid);
            // The silver sent comes from the equipment's own sellPrice, while the cost label
            // showed GameMain.instance.currentequipmentSellPrice.
            qEquipment.silver = (UInt64)GameMain.instance.currentInvenEquipment.sellPrice;
            Client.Send(qEquipment, OnCompletesellEquipment);
        }
    }

    public void OnButton_btn_sell_btn_cancel(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_cost_two", false, false);
    }

    /// <summary>
    /// Same branching as the cost dialog confirm, but it closes dlg_two_btn. The equipment is read
    /// into a local and null-checked a second time before the request is built.
    /// </summary>
    public void OnButton_btn_two_btn_confirm(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_two_btn", false, false);
        if (isSellCharacter)
        {
            partyState.RequstSellCharacter();
        }
        else
        {
            if (null == GameMain.instance.currentInvenEquipment)
            {
                DebugFileLogger.LogError("null == GameMain.instance.currentInvenEquipment");
                return;
            }
            QsellEquipment qEquipment = new QsellEquipment();
            EquipmentData equip = GameMain.instance.currentInvenEquipment;
            if (null == equip)
            {
                DebugFileLogger.LogError("null == equip");
                return;
            }
            qEquipment.sellequipmentuid.Add(GameMain.instance.currentInvenEquipment.equipmentUid);
            qEquipment.silver = (UInt64)GameMain.instance.currentInvenEquipment.sellPrice;
            Client.Send(qEquipment, OnCompletesellEquipment);
        }
    }

    public void OnButton_btn_two_btn_cancel(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_two_btn", false, false);
    }

    /// <summary>
    /// Only logs.
    /// </summary>
    public void OnCompleteSellCharacter()
    {
        DebugFileLogger.Log("OnCompletesellCharacter");
    }

    /// <summary>
    /// Opens the equipment sell cost dialog. With no equipment selected it shows notice 7020214
    /// instead. isSellCharacter is cleared so the confirm handlers send QsellEquipment.
    /// </summary>
    public void OnButton_btn_sell(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        EquipmentData equipData = GameMain.instance.currentInvenEquipment;
        if (null == equipData)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020214));
            return;
        }

        isSellCharacter = false;
        OnOffSet("party/AnchorCenter/dlg_cost_two", true, false);
        SetLabel("party/AnchorCenter/dlg_cost_two/lbl_cost", GameMain.instance.currentequipmentSellPrice.ToString());
    }

    /// <summary>
    /// Only logs.
    /// </summary>
    public void OnCompletesellEquipment()
    {
        DebugFileLogger.Log("OnCompletesellEquipment");
    }

    /// <summary>
    /// Swaps the character dialog from its info group to its story group, then fills the story
    /// through SetCharStory.
    /// </summary>
    public void OnButton_btn_story(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_story", true, false);
        SetCharStory();
    }

    /// <summary>
    /// Reverses the swap made by btn_story; no data is reloaded.
    /// </summary>
    public void OnButton_btn_story_back(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info", true, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_story", false, false);
    }

    /// <summary>
    /// This resets the character camera to depth 0 with the normal viewport and resets its
    /// position. Without partyCharacterCamereaTr the camera is left alone and the lobby character
    /// is still refreshed.
    /// </summary>
    public void normalPartyCamSet()
    {
        // The null partyState check logs an empty message and returns before both the camera reset
        // and the lobby character refresh.
        if (null == partyState)
        {
            DebugFileLogger.LogError(string.Empty);
            return;
        }
        if (null != partyState.partyCharacterCamereaTr)
        {
            CharacterCamera charCam = partyState.partyCharacterCamereaTr.gameObject.GetComponent<CharacterCamera>();
            if (null != charCam)
            {
                if (null == charCam.gameObject)
                {
                    DebugFileLogger.LogError("charCam.gameObject == null");
                    return;
                }
                if (null == charCam.gameObject.camera)
                {
                    DebugFileLogger.LogError("charCam.gameObject.camera == null");
                    return;
                }

                charCam.gameObject.camera.depth = 0;
                charCam.gameObject.camera.rect = GameMain.instance.partyStateNormalRect;
                charCam.ResetPostion();
            }
            // The transform is moved back to normalCharacterTr even when no CharacterCamera
            // component was found.
            partyState.partyCharacterCamereaTr.transform.position = GameMain.instance.normalCharacterTr;
        }

        // While partyState.isDispatch is true, the lobby character and environment character are
        // not refreshed.
        if (!partyState.isDispatch)
        {
            GameMain.instance.UpdateLobbyCharacter(false);
            partyState.SetEnvirmentCharacter();
        }
    }

    /// <summary>
    /// Closes the character dialog. It clears the three slot highlights, the empty-slot buttons and
    /// all skill highlights, and hides the dispatch effect. It then unloads the shown character
    /// before resetting the camera, so normalPartyCamSet runs after the unload. Finally it hides
    /// the list items, deactivates the dialog, starts the Party tutorial only when no forced
    /// tutorial is needed, reloads the party list and removes the dialog from the keep objects.
    /// </summary>
    public void OnButton_btn_close(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }

        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false, false);
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false, false);
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false, false);

        OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false, false);
        OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false, false);
        OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false, false);

        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill/eff_skill_select", false, false);
        
        HideDispatchEffect();

        partyState.UnloadCharacter();
        normalPartyCamSet();
        HidingListItems();
        m_DlgPartyObject.SetActive(false);

        if (!TutorialMgr.instance.NeedForceTutorial())
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.Party.ToString());
        }

        LoadMyPartyList();
        RemoveKeepObject(m_DlgPartyObject);
    }

    /// <summary>
    /// Looks up the first normal skill by skillNormal1 in the skill master, highlights only this
    /// button and fills the skill name and text labels. m_TempSkill keeps the row found here until
    /// another skill button replaces it.
    /// </summary>
    public void OnButton_btn_skill1(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal1).FirstOrDefault();
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1/eff_skill_select", true, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill/eff_skill_select", false, false);

        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
    }

    /// <summary>
    /// Same as btn_skill1 but for skillNormal2, highlighting only the second button.
    /// </summary>
    public void OnButton_btn_skill2(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal2).FirstOrDefault();
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2/eff_skill_select", true, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill/eff_skill_select", false, false);

        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
    }

    /// <summary>
    /// Same as btn_skill1 but for skillNormal3, highlighting only the third button.
    /// </summary>
    public void OnButton_btn_skill3(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal3).FirstOrDefault();
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3/eff_skill_select", true, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill/eff_skill_select", false, false);

        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
    }

    /// <summary>
    /// Same as btn_skill1 but for skillStriker, highlighting only the s_skill button.
    /// </summary>
    public void OnButton_btn_s_skill(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
          return;
        }
        m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillStriker).FirstOrDefault();
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3/eff_skill_select", false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill/eff_skill_select", true, false);

        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
        SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
    }

    /// <summary>
    /// Acts only when the box becomes checked; an unchecked event returns. It stores
    /// partyState.RaritySort in SortCallback and then calls it, so SortCallback still holds the
    /// rarity sort afterward.
    /// </summary>
    public void OnCheckBox_chb_rank(bool isCheck)
    {
        if (!isCheck)
        {
            return;
        }

        if (null == partyState)
        {
            return;
        }

        SortCallback = partyState.RaritySort;
        if (null != SortCallback)
        {
            SortCallback();
        }
        else
        {
            partyState.RaritySort();
        }
        
    }

    /// <summary>
    /// Same as the rank checkbox but stores and calls partyState.LevelSort.
    /// </summary>
    public void OnCheckBox_chb_level(bool isCheck)
    {
        if (!isCheck)
        {
            return;
        }

        if (null == partyState)
        {
            return;
        }

        SortCallback = partyState.LevelSort;
        if (null != SortCallback)
        {
            SortCallback();
        }
        else
        {
            partyState.LevelSort();
        }
        
    }
}
