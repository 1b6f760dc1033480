/*
 * Drives the equipment side of the party dialog for GameMain.instance.currentInvenCharacter. It
 * draws the weapon, armor and two accessory slots, swaps between the summary panel grp_info and
 * the item panel grp_item, and sends install and clear packets.
 * GameMain.instance.equipmentSlotTypes and equipmentTypes pick the slot that the list, the
 * current-item card and the packets act on, and currentInvenEquipment holds the item chosen for
 * install. Slot buttons and checkboxes set that state, restart partyState's LoadEquipmentItem
 * coroutine and redraw the card. ItemPut sends the install, and the server callbacks reload the
 * weapon model, redraw and reset currentInvenEquipment to null.
 */
using UnityEngine;
using System;
using System.Linq;

public partial class GUIparty : UIRootEx
{
    /// <summary>
    /// Redraws the four-slot summary in grp_info from the uids stored on unitinfo, one slot after
    /// another with the same rules. A uid of zero or less shows the default icon and the slot's
    /// name label, with the item details hidden. A positive uid is looked up in
    /// GameMain.instance.m_EquipmentDatas and drawn by GameMain.instance.EquipSetting. A positive
    /// uid with no match in that list leaves that slot's widgets as they were, apart from the
    /// background colour reset at the top.
    /// </summary>
    private void SettingEquipGUI(UnitInfo unitinfo)
    {
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        // 무기 색상
        ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/spr_item_bg", Color.black);

        // 아머 색상
        ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/spr_item_bg", Color.black);

        // 악세서리1 색상
        ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/spr_item_bg", Color.black);

        // 악세서리2 색상
        ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/spr_item_bg", Color.black);

        // Weapon
        if (0 >= unitinfo.weapon)
        {
            // Empty weapon slot: the placeholder icon goes in, the rank, upgrade, background and
            // info widgets are hidden, the slot's name label is shown and the frame is reset to
            // white.
            SetSprite(
                "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/icon_item",
                "icon_default",
                true);

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/grp_item_info/lbl_rank");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/grp_item_info/lbl_upgrade");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/spr_item_bg");

            On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/lbl_weapon");

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/grp_item_info/dspr_speciality");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/grp_item_info");

            ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/spr_item_frame", Color.white);
        }
        else
        {

            // FirstOrDefault takes the first entry whose equipmentUid matches; a null result skips
            // drawing for this slot.
            EquipmentData equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == unitinfo.weapon);
            if (equip != null)
            {
                Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/lbl_weapon");
                GameMain.instance.EquipSetting(equip, this, "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon");
                // grp_item_info may have been switched off by the empty-slot branch of an earlier
                // draw, so it is turned back on after EquipSetting fills the card under
                // grp_weapon.
                On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/grp_item_card/grp_item_info");
            }
        }

        // 갑옷
        if (0 >= unitinfo.armor)
        {
            // Armor slot, handled with the same empty and filled rules as the weapon slot.
            SetSprite(
                "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/icon_item",
                "icon_default",
                true);

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/grp_item_info/lbl_rank");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/grp_item_info/lbl_upgrade");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/spr_item_bg");

            On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/lbl_armor");

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/grp_item_info/dspr_speciality");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/grp_item_info");

            ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/spr_item_frame", Color.white);
        }
        else
        {
            EquipmentData equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == unitinfo.armor);
            if (equip != null)
            {
                Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/lbl_armor");
                GameMain.instance.EquipSetting(equip, this, "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor");
                On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/grp_item_card/grp_item_info");
            }
        }

        // 악세서리 1
        if (0 >= unitinfo.accessory1)
        {
            // First accessory slot, same rules as the weapon slot.
            SetSprite(
                "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/icon_item",
                "icon_default",
                true);

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/grp_item_info/lbl_rank");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/grp_item_info/lbl_upgrade");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/spr_item_bg");

            On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/lbl_acc1");

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/grp_item_info/dspr_speciality");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/grp_item_info");

            ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/spr_item_frame", Color.white);
        }
        else
        {
            EquipmentData equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == unitinfo.accessory1);
            if (equip != null)
            {
                Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/lbl_acc1");
                GameMain.instance.EquipSetting(equip, this, "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1");
                On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/grp_item_card/grp_item_info");
            }
        }

        // 악세서리 2
        if (0 >= unitinfo.accessory2)
        {
            // Second accessory slot, same rules as the weapon slot.
            SetSprite(
                "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/icon_item",
                "icon_default",
                true);

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/grp_item_info/lbl_rank");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/grp_item_info/lbl_upgrade");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/spr_item_bg");

            On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/lbl_acc2");

            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/grp_item_info/dspr_speciality");
            Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/grp_item_info");

            ChangeColor("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/spr_item_frame", Color.white);
        }
        else
        {
            EquipmentData equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == unitinfo.accessory2);
            if (equip != null)
            {
                Off("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/lbl_acc2");
                GameMain.instance.EquipSetting(equip, this, "party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2");
                On("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/grp_item_card/grp_item_info");
            }
        }
    }

    /// <summary>
    /// Refreshes the current-item card for whichever slot GameMain.instance.equipmentSlotTypes
    /// selects, publishes the found item as currentInvenEquipment and updates the left character
    /// slots through SettingCharEquip. The slot type must be set before the call; ItemPopupSetting
    /// and the checkbox handlers do this first.
    /// </summary>
    private void UpdateCurrentEquip(UnitInfo unitinfo)
    {
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        // 강화 탭 플래그 On
        partyState.SwitchReinforceCombine(true);

        DebugFileLogger.Log("curEquipslot : " + GameMain.instance.equipmentSlotTypes.ToString());
        EquipmentData equip = null;
        // Weapon slot: an empty or unknown weapon returns early after showing lbl_get_item. Unlike
        // the other slots, this leaves currentInvenEquipment and the left slots untouched.
        if (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Weapon)
        {
            equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == (unitinfo.weapon));
            if (equip == null)
            {
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now", false, false, false);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/lbl_get_item", true, false, false);
                return;
            }

            // 무기 장착
            int index = GameMain.instance.currentPartyInfo.FindIndex(x => x != null && x.characteruid == unitinfo.characteruid);
            // The index found in currentPartyInfo is used on currentParty, so the two lists are
            // taken to share order. A character not in the party gives -1 and gets no weapon
            // update.
            if (index != -1)
                ItemMgr.instance.AttachWeapon(GameMain.instance.currentParty[index], equip.equipmentUid);
        }
        else
        {
            // Armor, then accessory 1, otherwise accessory 2: any slot type other than Weapon,
            // Amor or Accessory1 reads accessory2. A null result is passed on and drawn as the
            // empty state by the overload below.
            equip = GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Amor ?
                GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == (unitinfo.armor)) : // 아마
                (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 ?
                GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == (unitinfo.accessory1)) : // 악세1
                GameMain.instance.m_EquipmentDatas.FirstOrDefault(x => x.equipmentUid == (unitinfo.accessory2))); //악세2
        }

        // Overload resolution picks UpdateCurrentEquip(EquipmentData). ItemPut reads
        // currentInvenEquipment, so right after this the selection is the item already worn in
        // this slot, or null.
        UpdateCurrentEquip(equip);
        GameMain.instance.currentInvenEquipment = equip;

        SettingCharEquip(); // 왼쪽 캐릭터 선택 슬롯에 장비세팅
    }

    /// <summary>
    /// Draws one item into grp_now of the item panel, or shows lbl_get_item when equip is null. The
    /// set label and card background are reset first on both paths, so nothing from the previous
    /// item stays visible.
    /// </summary>
    private void UpdateCurrentEquip(EquipmentData equip)
    {
        ChangeColor(
            "party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now/lbl_item_set",
            Color.white);

        OnOffSet(
            "party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now/lbl_item_set",
            false,
            false,
            false);
        
        ChangeColor(
            "party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now/grp_item_card/spr_item_bg",
            Color.black);

        if (null == equip)
        {
            OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now", false, false, false);
            OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/lbl_get_item", true, false, false);
            return;
        }

        // grp_now and lbl_get_item are toggled as a pair on both paths, so exactly one of them
        // shows.
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now", true, false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/lbl_get_item", false, false, false);

        SetLabel("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now/lbl_item_name", equip.name);
        SetLabel("party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now/lbl_ap", GameMain.instance.GetEquipmentDisplayText(equip));

        GameMain.instance.EquipSetting(equip, this, "party/AnchorCenter/dlg_ch_party/grp_item/grp_item_now/grp_now");
    }

    /// <summary>
    /// Completion callback for the QEquipmentInstall packet sent by ItemPut. It reads the installed
    /// item from currentInvenEquipment, so that field must still hold the item that was sent. A
    /// missing focusingUnit, item or character stops the rest of the refresh.
    /// </summary>
    private void OnCompleteInstallEquipment()
    {
        if (null == GameMain.instance.focusingUnit)
        {
            DebugFileLogger.LogError("null == GameMain.instance.focusingUnit ");
            return;
        }

        EquipmentData equip = GameMain.instance.currentInvenEquipment;
        if (equip == null)
        {
            DebugFileLogger.LogError("null == equip");
            return;
        }
        // Type 1 is the weapon code, the same value ItemPopupSetting gives the Weapon slot. Only
        // for that type is the weapon model reloaded, with OnCompleteWeaponLoad as the callback.
        if (equip.equipmentType == 1)
        {
            ItemMgr.instance.AttachWeapon(
                GameMain.instance.focusingUnit,
                (x) => { OnCompleteWeaponLoad(x); });
        }

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }
        // The redraw sets currentInvenEquipment to the slot's now-worn item; the next line clears
        // it, so another put needs a fresh selection.
        UpdateCurrentEquip(unitinfo);
        GameMain.instance.currentInvenEquipment = null;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        // 자동 장착 상태에서는 다른 캐릭 선택 가능
        if (partyState.IsAutoPut())
        {
            partyState.CanNextPut();
        }
        else
        {
            // Outside auto-put, partyState reloads the equipment list by starting its
            // LoadEquipmentItem coroutine by name.
            CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);
        }
    }

    /// <summary>
    /// Completion callback for the QEquipmentClear packet sent by OnButton_btn_remove. It reloads
    /// the list, redraws the slot from unitinfo, reloads focusingUnit's weapon whichever slot was
    /// cleared, and resets currentInvenEquipment to null.
    /// </summary>
    private void OnCompleteClearEquipment()
    {
        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);
        UpdateCurrentEquip(unitinfo);

        ItemMgr.instance.AttachWeapon(
            GameMain.instance.focusingUnit,
            (x) => { OnCompleteWeaponLoad(x); });

        GameMain.instance.currentInvenEquipment = null;
    }

    /// <summary>
    /// Callback for ItemMgr.AttachWeapon. A null weapon or a null weapon.gameObject is logged and
    /// ignored; otherwise the weapon is attached to GameMain.instance.focusingUnit.
    /// </summary>
    public void OnCompleteWeaponLoad(Weapon weapon)
    {
        if (null == weapon)
        {
            DebugFileLogger.LogError("null == weapon");
            return;
        }

        if (null == weapon.gameObject)
        {
            DebugFileLogger.LogError("null  == weapon.gameObject");
            return;
        }

        GameMain.instance.focusingUnit.AttachWeapon(weapon);
    }

    /// <summary>
    /// Opens the info popup for the item worn in the selected slot; an empty slot with uid 0 only
    /// logs.
    /// </summary>
    public void OnButton_btn_item_now_info(GameObject btnObejct)
    {
        if (!canAcceptEvent)
            return;

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        // Slot-to-uid mapping: Weapon, Amor and Accessory1 read their own fields, and any other
        // slot type reads accessory2.
        UInt64 equipuid =
            (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Weapon) ?
            unitinfo.weapon :
            (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Amor ?
            unitinfo.armor :
            (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 ?
            unitinfo.accessory1 :
            unitinfo.accessory2));
        if (0 >= equipuid)
        {
            DebugFileLogger.LogError("0 <= equipuid");
            return;
        }

        GameMain.instance.EquipPopupOn(
            EquipmentPopupTypes.Info,
            equipuid);
    }

    /// <summary>
    /// Leaves the item panel for the summary panel and redraws all four slots, because installs or
    /// removals made in the item panel may have changed unitinfo's uids.
    /// </summary>
    public void OnButton_btn_item_back(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        Off("party/AnchorCenter/dlg_ch_party/grp_item");
        On("party/AnchorCenter/dlg_ch_party/grp_info");

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        SettingEquipGUI(unitinfo);
    }

    /// <summary>
    /// Closes the whole party dialog. It restores the summary panel, unloads the shown character,
    /// clears the selection marker on the leader and the second and third party slots, and undoes
    /// the list and dispatch effects. Only after that is m_DlgPartyObject deactivated.
    /// </summary>
    public void OnButton_btn_item_close(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item", false, false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info", true, false, false);
        SetExtendInvenButtonDisplay(InvenType.TypeEquipment);

        partyState.UnloadCharacter();
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false, false, false);
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false, false, false);
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false, false, false);

        // List에 모두를 내보냈던게 있으면 되돌림.
        HidingListItems();

        // 파견 월드 예약 효과 끄기
        HideDispatchEffect();

        // A focused unit's weapon is restored before the dialog is deactivated (UnloadCharacter above has released it).
        if (null != GameMain.instance.focusingUnit && null != GameMain.instance.focusingUnit.weapon)
            ItemMgr.instance.RestoreWeapon(GameMain.instance.focusingUnit.weapon);

        m_DlgPartyObject.SetActive(false);

        // The Party tutorial starts only when no forced tutorial is pending.
        if (false == TutorialMgr.instance.NeedForceTutorial())
            TutorialMgr.instance.StartTutorial(TutorialNames.Party.ToString()); // 파티창으로 나가면 바로 이어서 -> 강화 튜토리얼 시작.
    }

    /// <summary>
    /// The four slot buttons differ only in the slot passed to ItemPopupSetting.
    /// ChangeItemPopupInDispatch only shows a notice and does not stop the panel from opening; both
    /// run.
    /// </summary>
    public void OnButton_btn_go_weapon_info(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (partyState == null)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }

        ChangeItemPopupInDispatch();
        ItemPopupSetting(EquipmentSlotTypes.Weapon);
    }
    
    /// <summary>
    /// Armor button, same flow as the weapon button.
    /// </summary>
    public void OnButton_btn_go_armor_info(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (partyState == null)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }

        ChangeItemPopupInDispatch();
        ItemPopupSetting(EquipmentSlotTypes.Amor);
    }
    
    /// <summary>
    /// First accessory button, same flow as the weapon button.
    /// </summary>
    public void OnButton_btn_go_acc1_info(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (partyState == null)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }

        ChangeItemPopupInDispatch();
        ItemPopupSetting(EquipmentSlotTypes.Accessory1);
    }

    /// <summary>
    /// Second accessory button, same flow as the weapon button.
    /// </summary>
    public void OnButton_btn_go_acc2_info(GameObject btnObject)
    {
        if (!canAcceptEvent)
            return;

        if (partyState == null)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }

        ChangeItemPopupInDispatch();
        ItemPopupSetting(EquipmentSlotTypes.Accessory2);
    }

    public void ChangeItemPopupInDispatch() // 파견중인 캐릭을 장비장착버튼을 누를 때 처리.
    {
        // partySlot values of 2 or more are used as indices into GameMain.instance.partyInfos.
        // FirstOrDefault yields 0 when no value is that high, which ends the method. Example:
        // partySlot {0, 3} gives 3, and the notice shows only if partyInfos[3].suppressStatus is
        // 1.
        int dispacthedState = GameMain.instance.currentInvenCharacter.partySlot.Where(x => x >= 2).FirstOrDefault();
        if (dispacthedState == 0) // 파견중인 캐릭이 아님
            return;

        if (2 <= dispacthedState)
        {
            if (GameMain.instance.partyInfos[dispacthedState].suppressStatus == 1)
            {
                // An empty locale string is logged but still written to the notice label.
                string label = GameMain.instance.GetLocaleString(7020522); // 파견 중인 캐릭터입니다.
                if (String.IsNullOrEmpty(label))
                    DebugFileLogger.LogError("(true == string.IsNullOrEmpty(label)");

                SetLabel("party/AnchorCenter/dlg_one_btn/lbl_notice", label);
                OnOffSet("party/AnchorCenter/dlg_one_btn", true, false, false);
            }
        }
    }

    /// <summary>
    /// Closes the one-button notice. If goReinforce is set, it is cleared before
    /// dlg_reinforce_ready is pushed on the AlwaysOnTop layer, so each setting of the flag opens
    /// that popup once.
    /// </summary>
    public void OnButton_btn_one_btn_confirm(GameObject btnObject)
    {
        OnOffSet("party/AnchorCenter/dlg_one_btn", false, false, false);

        if (goReinforce == true)
        {
            goReinforce = false; // reset

            PopupInfo info = new PopupInfo();
            info.popupType = PopupTypes.CUSTOM;
            info.customPopupName = "dlg_reinforce_ready";
            info.message = "test";
            info.layer = UILayerTypes.AlwaysOnTop;
            PopupMgr.instance.Push(info, null);
        }
    }

    /// <summary>
    /// Opens the item panel for one slot. It caches the grid component into userEquipmentList,
    /// writes the slot into both GameMain.instance.equipmentTypes and equipmentSlotTypes, checks
    /// the matching radio checkbox and swaps grp_info for grp_item. It then loads the list and
    /// redraws the current-item card.
    /// </summary>
    public void ItemPopupSetting(EquipmentSlotTypes equipType)
    {
        GameObject grpUserEquipmentList = GetObject(
            "party/AnchorCenter/dlg_ch_party/grp_item/grp_have_list/grp_grid");
        if (null == grpUserEquipmentList)
        {
            DebugFileLogger.LogError("null\t == grpUserEquipmentList");
            return;
        }

        userEquipmentList = grpUserEquipmentList.GetComponent<UIGrid>();
        if (null == userEquipmentList)
        {
            DebugFileLogger.LogError("null == userCharacterList");
            return;
        }

        // Item type code: Weapon gives 1, Amor gives 2 and both accessory slots give 3, so only
        // equipmentSlotTypes tells accessory 1 from accessory 2.
        GameMain.instance.equipmentTypes = (EquipmentTypes)(equipType == EquipmentSlotTypes.Weapon ? 1 :
            (EquipmentSlotTypes.Amor == equipType ? 2 : 3));
        GameMain.instance.equipmentSlotTypes = equipType;

        // 체크 박스 셋팅
        if (EquipmentSlotTypes.Weapon == equipType) // 무기 슬롯을 선택 했을 떄
        {
            SetCheckBox("party/AnchorCenter/dlg_ch_party/grp_item/grp_radio_item_btn/chb_weapon", true);
        }

        if (EquipmentSlotTypes.Amor == equipType) // 아머 슬롯을 선택 했을 때
        {
            SetCheckBox("party/AnchorCenter/dlg_ch_party/grp_item/grp_radio_item_btn/chb_armor", true);
        }

        if (EquipmentSlotTypes.Accessory1 == equipType) // 악세사리1 슬롯을 선택 했을 때
        {
            SetCheckBox("party/AnchorCenter/dlg_ch_party/grp_item/grp_radio_item_btn/chb_acc1", true);
        }
        if (EquipmentSlotTypes.Accessory2 == equipType) // 악세사리2 슬롯을 선택 했을 때
        {
            SetCheckBox("party/AnchorCenter/dlg_ch_party/grp_item/grp_radio_item_btn/chb_acc2", true);
        }

        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info", false, false, false);
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item", true, false, false);

        // 장비 인벤 버튼 모션
        SetExtendInvenButtonDisplay(InvenType.TypeEquipment);

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        // m_IgnoreLoad skips the list reload for a single call; it is set back to false after the
        // redraw, whatever its value was.
        if (false == m_IgnoreLoad)
            CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);

        UpdateCurrentEquip(unitinfo);
        m_IgnoreLoad = false;

        // The Item tutorial starts after the panel is shown and drawn, and only when no forced
        // tutorial is pending.
        if (false == TutorialMgr.instance.NeedForceTutorial())
            TutorialMgr.instance.StartTutorial(TutorialNames.Item.ToString()); // 강화 -> 장비장착 튜토리얼 시작. 
    }

    /// <summary>
    /// Radio checkbox handlers return at once on unchecked events, so only the newly checked box
    /// acts. Each sets the type and slot, restarts LoadEquipmentItem and redraws the card. Both
    /// accessory boxes share EquipmentTypes.Accessory and differ only in equipmentSlotTypes.
    /// </summary>
    public void OnCheckBox_chb_weapon(bool isCheck)
    {
        if (!isCheck)
            return;
        
        GameMain.instance.equipmentTypes = EquipmentTypes.Weapon;
        GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Weapon;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        // The list reload starts before the unitinfo check, so it runs even when no character is
        // selected.
        CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        UpdateCurrentEquip(unitinfo);
    }

    /// <summary>
    /// First accessory box: type Accessory, slot Accessory1.
    /// </summary>
    public void OnCheckBox_chb_acc1(bool isCheck)
    {
        if (!isCheck)
            return;

        GameMain.instance.equipmentTypes = EquipmentTypes.Accessory;
        GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Accessory1;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        UpdateCurrentEquip(unitinfo);
    }

    /// <summary>
    /// Second accessory box: type Accessory, slot Accessory2.
    /// </summary>
    public void OnCheckBox_chb_acc2(bool isCheck)
    {
        if (!isCheck)
            return;

        GameMain.instance.equipmentTypes = EquipmentTypes.Accessory;
        GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Accessory2;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        UpdateCurrentEquip(unitinfo);
    }

    /// <summary>
    /// Armor box: type and slot are both Amor.
    /// </summary>
    public void OnCheckBox_chb_armor(bool isCheck)
    {
        if (!isCheck)
            return;
        GameMain.instance.equipmentTypes = EquipmentTypes.Amor;
        GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Amor;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        CoroutineEx.StartCoroutineEx(partyState, "LoadEquipmentItem", null, null);

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        UpdateCurrentEquip(unitinfo);
    }

    /// <summary>
    /// Only opens the auto-install confirmation; StartAutoPut runs from
    /// OnButton_btn_install_confirm.
    /// </summary>
    public void OnButton_btn_auto_install(GameObject btnObejct)
    {
        if (!canAcceptEvent)
            return;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        OnOffSet("party/AnchorCenter/dlg_auto_install", true, false, false);
    }

    public void OnButton_btn_install_cancel(GameObject btnObejct)
    {
        OnOffSet("party/AnchorCenter/dlg_auto_install", false, false, false);
    }

    public void OnButton_btn_install_confirm(GameObject btnObejct)
    {
        OnOffSet("party/AnchorCenter/dlg_auto_install", false, false, false);

        // While partyState.IsAutoPut is true, OnCompleteInstallEquipment calls CanNextPut instead
        // of reloading the equipment list.
        partyState.StartAutoPut();
    }

    public void OnButton_btn_ch_put(GameObject btnObejct)
    {
        if (!canAcceptEvent)
            return;

        // ItemPut is public and does not check canAcceptEvent itself; this button handler does.
        ItemPut();
    }

    /// <summary>
    /// Checks the selected item against the selected character and sends QEquipmentInstall, with
    /// OnCompleteInstallEquipment as the completion callback of Client.Send. With no selection, or
    /// an item that ItemMgr.CheckWearable rejects, an error dialog with a locale string is shown
    /// and nothing is sent.
    /// </summary>
    public void ItemPut()
    {
        EquipmentData equip = GameMain.instance.currentInvenEquipment;
        if (equip == null)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020215)); // 장비 선택
            return;
        }

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        if (!ItemMgr.instance.CheckWearable(equip, unitinfo))
        {
            DebugFileLogger.LogError("Can't Put Equip");
            OnOffSet("party/AnchorCenter/dlg_error_btn", true, false, false);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020213)); // 장비 착용 불가
            return;
        }

        UInt64 equipuid = (equip.equipmentType == 1 ?
            unitinfo.weapon :
            (equip.equipmentType == 2 ? unitinfo.armor : (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1) ? unitinfo.accessory1 : unitinfo.accessory2));
        if (0 > equipuid)
        {
            DebugFileLogger.LogError("0 > equipuid");
            return;
        }

        lego.QEquipmentInstall packet = new lego.QEquipmentInstall();
        packet.equipmentuid = equip.equipmentUid;
        packet.characteruid = unitinfo.characteruid;
        // The accessory slot is set only when the current equipmentTypes is Accessory. It is taken
        // from the tab's equipmentSlotTypes, not from the item.
        if (GameMain.instance.equipmentTypes == EquipmentTypes.Accessory)
        {
            packet.accessory_slot = (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 ? lego.AccessorySlot.ACCESSORY_SLOT_1 : lego.AccessorySlot.ACCESSORY_SLOT_2);
        }

        // During the ChnForceTutoTwo tutorial, the packet also carries GetCurrentTutorialNum() in
        // complete_tutorial_id.
        if (TutorialMgr.instance.currentTutorial != null && TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoTwo.ToString())
        {
            packet.complete_tutorial_id = TutorialMgr.instance.GetCurrentTutorialNum();
        }

        Client.Send(packet, OnCompleteInstallEquipment);
    }

    /// <summary>
    /// Sends QEquipmentClear for the item worn in the current slot; an empty slot only logs.
    /// </summary>
    public void OnButton_btn_remove(GameObject btnObejct)
    {
        if (!canAcceptEvent)
            return;

        UnitInfo unitinfo = GameMain.instance.currentInvenCharacter;
        if (null == unitinfo)
        {
            DebugFileLogger.LogError("null == unitinfo");
            return;
        }

        // Unlike the info button, this picks the slot from equipmentTypes first (Weapon, Amor).
        // Only accessories consult equipmentSlotTypes to choose slot 1 or 2.
        UInt64 equipuid = (GameMain.instance.equipmentTypes == EquipmentTypes.Weapon) ?
            unitinfo.weapon :
            (EquipmentTypes.Amor == GameMain.instance.equipmentTypes ? unitinfo.armor : (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1) ? unitinfo.accessory1 : unitinfo.accessory2);
        if (0 >= equipuid)
        {
            DebugFileLogger.LogError("0 >= equipuid");
            return;
        }

        // The removed item is held in currentInvenEquipment while the request is out;
        // OnCompleteClearEquipment redraws and then resets it to null.
        EquipmentData removedata = ItemMgr.instance.GetEquipmentData(equipuid);
        GameMain.instance.currentInvenEquipment = removedata;

        lego.QEquipmentClear packet = new lego.QEquipmentClear();
        packet.equipmentuid = equipuid;
        packet.characteruid = unitinfo.characteruid;
        if (GameMain.instance.equipmentTypes == EquipmentTypes.Accessory)
        {
            packet.accessory_slot = (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 ? lego.AccessorySlot.ACCESSORY_SLOT_1 : lego.AccessorySlot.ACCESSORY_SLOT_2);
        }

        Client.Send(packet, OnCompleteClearEquipment);
    }
}
