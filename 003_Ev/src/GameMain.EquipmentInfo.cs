/*
 * Fills the item-info dialog for one piece of equipment, either an item the user owns (looked up
 * by unique id) or a row of the equipment table (looked up by id), and also holds purchase
 * requests, price and cost lookups and layout helpers on GameMain. Each EquipmentSetting overload
 * writes name, story, rank stars, base stats and set-effect stats, then set colors. That order
 * matters because EquipColorSetting reads the setItemState that EquipSetEffectSetting hands to
 * SetItemInit. Rate stats pass through AdjustRateToPercentage before display. The purchase senders
 * save the pending order to PlayerPrefs under keys prefixed with the user id, and only then send
 * the request.
 */
using UnityEngine;
using System;
using System.Linq;
using lego;
using Ev;

public partial class GameMain : MonoBehaviour {

    /// <summary>
    /// Shows the item dialog for an equipment table entry. The popup type only decides which button
    /// groups are visible, and then the content is filled. Because equipId is an int, the table
    /// overload of EquipmentSetting is chosen, never the owned-item one. With the default 0, that
    /// overload logs and returns unless the table has an entry with id 0.
    /// </summary>
    public void SetEquipmentInfo(EquipmentPopupTypes equipPopupType = EquipmentPopupTypes.Info, int equipId = 0)
    {
        // The popup manager must already hold the dialog; without it nothing is toggled or filled.
        UIRootEx customDlg = PopupMgr.instance.customDialog;
        if (customDlg == null)
        {
            DebugFileLogger.LogError("customDlg == null");
            return;
        }

        switch (equipPopupType)
        {
            // Info keeps whatever button layout the dialog already has.
            case EquipmentPopupTypes.Info:
                break;

            case EquipmentPopupTypes.Gacha:
                customDlg.OnOffSet("dlg_item_info/grp_gacha_btn", true, false, false);
                customDlg.OnOffSet("dlg_item_info/btn_ok", false, false, false);
                break;

            case EquipmentPopupTypes.Combine:
                customDlg.OnOffSet("dlg_item_info/btn_ok", false, false, false);
                customDlg.OnOffSet("dlg_item_info/grp_combine_btn", true, false, false);
                CombinePopupButtonSetting(customDlg);
                break;

            // Gift is the reverse of Gacha: the gacha group and its again button are hidden and
            // only the ok button is shown.
            case EquipmentPopupTypes.Gift:
                customDlg.OnOffSet("dlg_item_info/grp_gacha_btn", false, false, false);
                customDlg.OnOffSet("dlg_item_info/grp_gacha_btn/btn_item_again", false, false, false);
                customDlg.OnOffSet("dlg_item_info/btn_ok", true, false, false);
                break;
        }
        
        EquipmentSetting(customDlg, equipId);
    }

    //장비 장착중인 세트아이템 색상 변경
    void EquipColorSetting(UIRootEx uiRoot)
    {
        // Recolors the item name, the story text and the story background with one color derived
        // from the dialog's setItemState. Both EquipmentSetting overloads call this after
        // EquipSetEffectSetting, which passes that state to SetItemInit. A root that is not a
        // GUIdlg_item_info logs and changes nothing.
        GUIdlg_item_info guiDlgItemInfo = uiRoot as GUIdlg_item_info;

        if (guiDlgItemInfo == null)
        {
            DebugFileLogger.LogError("iteminfo == null");
            return;
        }

        guiDlgItemInfo.ChangeColor("dlg_item_info/grp_result/lbl_item_name", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
        guiDlgItemInfo.ChangeColor("dlg_item_info/grp_result/grp_story/lbl_item_explain", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
        guiDlgItemInfo.ChangeColor("dlg_item_info/grp_result/grp_story/spr_explain_bg", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
    }

    //고유장비 정보 세팅
    public void EquipmentSetting(UIRootEx uiRoot, ulong equipmentUid)
    {
        // The item is checked before the root, so a missing item logs "equip == null" even when
        // the root is also null.
        EquipmentData equip = ItemMgr.instance.GetEquipmentData(equipmentUid);

        if (equip == null)
        {
            DebugFileLogger.LogError("equip == null");
            return;
        }

        if (uiRoot == null)
        {
            DebugFileLogger.LogError("uiRoot == null");
            return;
        }

        // The cast gives null for other dialog types. In that case the name, story and stat labels
        // are still written, while the set-effect and color steps log and stop.
        GUIdlg_item_info guiDlgItemInfo = uiRoot as GUIdlg_item_info;

        //장비 장착 GUI 시 세트아이템 색상 변경 무효화
        if (null != guiDlgItemInfo)
        {
            // Resets colors before the new item is drawn, so a previously shown item's set colors
            // do not stay on the labels; EquipColorSetting applies fresh colors at the end.
            guiDlgItemInfo.ColorInit();                
        }

        // The label paths here are built from the root object's name, while the star and dialog
        // toggles below use the fixed name dlg_item_info. Both reach the same nodes only when the
        // root object has that name.
        instance.EquipSetting(equip, guiDlgItemInfo, string.Format("{0}/grp_result", uiRoot.gameObject.name));       
        uiRoot.SetLabel(string.Format("{0}/grp_result/lbl_item_name", uiRoot.gameObject.name), equip.name);
        uiRoot.SetLabel(string.Format("{0}/grp_result/grp_story/lbl_item_explain", uiRoot.gameObject.name), equip.story);

        //Rare
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank1", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank2", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank3", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank4", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank5", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank6", false, false, false);

        // All six star groups were hidden just above, so after this switch at most one is visible.
        // A rarity that matches none of the six grades leaves every group hidden.
        switch ((CharacterGrade)equip.rarity)
        {
            case CharacterGrade._1:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank1", true, false, false);
                break;
            case CharacterGrade._2:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank2", true, false, false);
                break;
            case CharacterGrade._3:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank3", true, false, false);
                break;
            case CharacterGrade._4:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank4", true, false, false);
                break;
            case CharacterGrade._5:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank5", true, false, false);
                break;
            case CharacterGrade._6:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank6", true, false, false);
                break;
        }

        // The set-effect step passes the set state to SetItemInit, and the color step right after
        // reads it, so these three calls must stay in this order.
        EquipStatusSetting(uiRoot, equip);
        EquipSetEffectSetting(uiRoot, equip);

        //장비 장착 GUI 시 장착중인 세트아이템 색상 변경
        EquipColorSetting(uiRoot);

        // The dialog root is switched on only after all of its content has been written.
        uiRoot.OnOffSet("dlg_item_info", true, false, false);
    }

    //리소스 장비 세팅
    public void EquipmentSetting(UIRootEx uiRoot, int equipmentId)
    {
        // Takes the first table row whose equipment_id matches. Unlike the owned-item overload,
        // uiRoot is used below without a null check, so callers must pass a live root.
        EQUIPMENT equip = instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == equipmentId).FirstOrDefault();

        if (equip == null)
        {
            DebugFileLogger.LogError("equip == null");
            return;
        }

        instance.EquipSetting(equip, uiRoot, string.Format("{0}/grp_result", uiRoot.gameObject.name));
        uiRoot.SetLabel(string.Format("{0}/grp_result/lbl_item_name", uiRoot.gameObject.name), equip.equipment_locale);
        uiRoot.SetLabel(string.Format("{0}/grp_result/grp_story/lbl_item_explain", uiRoot.gameObject.name), equip.equipment_story);
        // Table entries carry no reinforce level, so this overload always shows 0.
        uiRoot.SetLabel(string.Format("{0}/grp_result/grp_reinforce/lbl_reinforce_count", uiRoot.gameObject.name), "0");

        //Rare
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank1", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank2", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank3", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank4", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank5", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank6", false, false, false);

        switch ((CharacterGrade)equip.rarity)
        {
            case CharacterGrade._1:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank1", true, false, false);
                break;
            case CharacterGrade._2:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank2", true, false, false);
                break;
            case CharacterGrade._3:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank3", true, false, false);
                break;
            case CharacterGrade._4:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank4", true, false, false);
                break;
            case CharacterGrade._5:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank5", true, false, false);
                break;
            case CharacterGrade._6:
                uiRoot.OnOffSet("dlg_item_info/grp_result/grp_rank_star/grp_rank6", true, false, false);
                break;
        }

        EquipStatusSetting(uiRoot, equip);
        EquipSetEffectSetting(uiRoot, equip);

        // Unlike the owned-item overload, this one neither resets colors first nor switches the
        // dlg_item_info root on, so the root's visibility is left as it was.
        EquipColorSetting(uiRoot);
    }

    //퍼센트 환산
    public EquipmentData AdjustRateToPercentage(EquipmentData equip)
    {
        // Builds a new object holding only the three rate fields; every other field keeps its
        // default, and the input is not modified. Callers must therefore read only move speed,
        // attack speed and critical rate from the result.
        EquipmentData adjustData = new EquipmentData();

        adjustData.moveSpeed = equip.moveSpeed;
        adjustData.attackSpeed = equip.attackSpeed;
        adjustData.criticalRate = equip.criticalRate;

        // A rate whose integer part is zero or less is taken as a fraction and scaled by 100, and
        // a rate of 1 or more is taken as already a percent. For example, 0.5 truncates to 0 and
        // becomes 50, while 12.5 truncates to 12 and stays 12.5. Negative fractions are scaled
        // too, so -0.2 becomes -20.
        adjustData.moveSpeed = ((int)adjustData.moveSpeed <= 0) ? adjustData.moveSpeed * 100f : adjustData.moveSpeed;
        adjustData.attackSpeed = ((int)adjustData.attackSpeed <= 0) ? adjustData.attackSpeed * 100f : adjustData.attackSpeed;
        // Critical rate is compared without the int truncation, so only values of zero or below
        // are multiplied.
        adjustData.criticalRate = (adjustData.criticalRate <= 0) ? adjustData.criticalRate * 100 : adjustData.criticalRate;     

        return adjustData;
    }

    //퍼센트 환산
    public EQUIPMENT AdjustRateToPercentage(EQUIPMENT equip)
    {
        // Applies the same rule as the user-data overload, here to five fields.
        // special_critical_rate is copied but not scaled, and all other fields of the new row keep
        // their defaults.
        EQUIPMENT adjustData = new EQUIPMENT();

        adjustData.attack_speed = equip.attack_speed;
        adjustData.move_speed = equip.move_speed;
        adjustData.critical_rate = equip.critical_rate;
        adjustData.special_attack_speed = equip.special_attack_speed;
        adjustData.special_move_speed = equip.special_move_speed;
        adjustData.special_critical_rate = equip.special_critical_rate;

        adjustData.move_speed = ((int)adjustData.move_speed <= 0) ? adjustData.move_speed * 100f : adjustData.move_speed;
        adjustData.attack_speed = ((int)adjustData.attack_speed <= 0) ? adjustData.attack_speed * 100f : adjustData.attack_speed;
        adjustData.critical_rate = (adjustData.critical_rate <= 0) ? adjustData.critical_rate * 100 : adjustData.critical_rate;

        adjustData.special_attack_speed = ((int)adjustData.special_attack_speed <= 0) ? adjustData.special_attack_speed * 100f : adjustData.special_attack_speed;
        adjustData.special_move_speed = ((int)adjustData.special_move_speed <= 0) ? adjustData.special_move_speed * 100f : adjustData.special_move_speed;

        return adjustData;
    }

    //퍼센트 환산
    public SETITEM_INFO AdjustRateToPercentage(SETITEM_INFO setItemInfo)
    {
        // Copies and scales only the move speed, attack speed and critical rate effects. The flat
        // attack, defense and hp effects are not copied, so callers must read those from the
        // source row.
        SETITEM_INFO adjustData = new SETITEM_INFO();

        adjustData.effection_ms = setItemInfo.effection_ms;
        adjustData.effection_as = setItemInfo.effection_as;
        adjustData.effection_cr = setItemInfo.effection_cr;

        adjustData.effection_ms = ((int)adjustData.effection_ms <= 0) ? adjustData.effection_ms * 100f : adjustData.effection_ms;
        adjustData.effection_as = ((int)adjustData.effection_as <= 0) ? adjustData.effection_as * 100f : adjustData.effection_as;
        adjustData.effection_cr = (adjustData.effection_cr <= 0) ? adjustData.effection_cr * 100 : adjustData.effection_cr;

        return adjustData;
    }

    //유저데이터 기반 장비 세팅  
    public void EquipStatusSetting(UIRootEx uiRoot, EquipmentData equip)
    {
        // Percent labels show the scaled copy, but the zero test uses the source value; a zero
        // shows as " - " either way.
        EquipmentData adjustData = AdjustRateToPercentage(equip);

        //장비 스탯 세팅
        string basePath = string.Format("{0}/grp_result/grp_state/", uiRoot.gameObject.name);
        // Flat stats are printed as stored, without the percent rule.
        uiRoot.SetLabel(basePath + "lbl_atk_count", (equip.ap == 0) ? " - " : equip.ap.ToString());
        // Example: attackSpeed 0.5 shows as 50%, attackSpeed 15 shows as 15%, and 0 shows as " -
        // ".
        uiRoot.SetLabel(basePath + "lbl_atkspd_count", (equip.attackSpeed == 0) ? " - " : adjustData.attackSpeed.ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_critical_count", (equip.criticalRate == 0) ? " - " : adjustData.criticalRate.ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_def_count", (equip.dp == 0) ? " - " : equip.dp.ToString());
        uiRoot.SetLabel(basePath + "lbl_hp_count", (equip.hp == 0) ? " - " : equip.hp.ToString());
        uiRoot.SetLabel(basePath + "lbl_spd_count", (equip.moveSpeed == 0) ? " - " : adjustData.moveSpeed.ToString() + '%');
    }

    //리소스 기반 장비 세팅  
    public void EquipStatusSetting(UIRootEx uiRoot, EQUIPMENT equip)
    {
        // Mirrors the user-data overload for table rows. The special speed fields that
        // AdjustRateToPercentage scales are not shown by this method.
        EQUIPMENT adjustData = AdjustRateToPercentage(equip);

        //장비 스탯 세팅
        string basePath = string.Format("{0}/grp_result/grp_state/", uiRoot.gameObject.name);
        uiRoot.SetLabel(basePath + "lbl_atk_count", (equip.ap == 0) ? " - " : equip.ap.ToString());
        uiRoot.SetLabel(basePath + "lbl_atkspd_count", (equip.attack_speed == 0) ? " - " : adjustData.attack_speed.ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_critical_count", (equip.critical_rate == 0) ? " - " : adjustData.critical_rate.ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_def_count", (equip.dp == 0) ? " - " : equip.dp.ToString());
        uiRoot.SetLabel(basePath + "lbl_hp_count", (equip.hp == 0) ? " - " : equip.hp.ToString());
        uiRoot.SetLabel(basePath + "lbl_spd_count", (equip.move_speed == 0) ? " - " : adjustData.move_speed.ToString() + '%');
    }

    //유저데이터 기반 세트아이템 세팅
    public void EquipSetEffectSetting(UIRootEx uiRoot, EquipmentData equip)
    {
        // The set-item state lives on GUIdlg_item_info, so any other root type logs and leaves the
        // set section untouched.
        GUIdlg_item_info guiDlgItemInfo = uiRoot as GUIdlg_item_info;

        if (guiDlgItemInfo == null)
        {
            DebugFileLogger.LogError("guiDlgItemInfo == null");
            return;
        }

        string basePath = string.Format("{0}/grp_result/grp_set_state/", uiRoot.gameObject.name);

        //세트아이템 버프/디버프 정보
        if (equip.setItemId <= 0)
        {
            // A set id of zero or less means the item belongs to no set: all six set stats show "
            // - ", and the set name and text are blanked with a single space.
            uiRoot.SetLabel(basePath + "lbl_atk_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_atkspd_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_critical_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_def_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_hp_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_spd_count", " - ");

            uiRoot.SetLabel("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_explain", " ");
            uiRoot.SetLabel("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_name", " ");

            // Even without a set, a state looked up by equipment id, not by unique id, is passed
            // to SetItemInit.
            guiDlgItemInfo.SetItemInit(ItemMgr.instance.GetSetItemState(equip.equipmentId));

            return;
        }

        // A set exists here, so the no-set note is hidden and the set info group is shown.
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_set_item/lbl_no_set_item", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_set_item/grp_set_item_info", true, false, false);

        // When a character is open in the inventory, the state is resolved from this item's unique
        // id together with that character; otherwise it is resolved from the equipment id alone.
        if (instance.currentInvenCharacter != null)
        {
            guiDlgItemInfo.SetItemInit(ItemMgr.instance.GetSetItemState(equip.equipmentUid, instance.currentInvenCharacter));
        }
        else
        {
            guiDlgItemInfo.SetItemInit(ItemMgr.instance.GetSetItemState(equip.equipmentId));
        }

        // The adjusted copy carries only move speed, attack speed and critical rate, so the
        // set-item speed and critical labels below scale the source's set-item fields with the
        // same percent rule.
        EquipmentData adjustData = AdjustRateToPercentage(equip);
                 
        uiRoot.SetLabel(basePath + "lbl_atk_count", (equip.setItemAttackPower == 0) ? " - " : equip.setItemAttackPower.ToString());
        // The percent rule is applied inline to the set fields. For example, setItemAttackSpeed
        // 0.25 shows as 25% and 5 shows as 5%.
        uiRoot.SetLabel(basePath + "lbl_atkspd_count", (equip.setItemAttackSpeed == 0) ? " - " : (((int)equip.setItemAttackSpeed <= 0) ? equip.setItemAttackSpeed * 100f : equip.setItemAttackSpeed).ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_critical_count", (equip.setItemCriticalRate == 0) ? " - " : ((equip.setItemCriticalRate <= 0) ? equip.setItemCriticalRate * 100 : equip.setItemCriticalRate).ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_def_count", (equip.setItemDefencePoint == 0) ? " - " : equip.setItemDefencePoint.ToString());
        uiRoot.SetLabel(basePath + "lbl_hp_count", (equip.setItemMaxHealthPoint == 0) ? " - " : equip.setItemMaxHealthPoint.ToString());
        uiRoot.SetLabel(basePath + "lbl_spd_count", (equip.setItemMoveSpeed == 0) ? " - " : (((int)equip.setItemMoveSpeed <= 0) ? equip.setItemMoveSpeed * 100f : equip.setItemMoveSpeed).ToString() + '%');

        // isDecrease is true when any set slot that holds equipment data is in state None; slots
        // without data are ignored. The six set labels take the set color only when every filled
        // slot is in some other state; otherwise they keep their current color.
        bool isDecrease = guiDlgItemInfo.setItemState.equips.Where(x => x.equipData != null).Any(x => x.state == EquipmentStateTypes.None);

        //장착중인 세트아이템 색상변화
        if (!isDecrease)
        {
            uiRoot.ChangeColor(basePath + "lbl_atk_count", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
            uiRoot.ChangeColor(basePath + "lbl_atkspd_count", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
            uiRoot.ChangeColor(basePath + "lbl_critical_count", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
            uiRoot.ChangeColor(basePath + "lbl_def_count", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
            uiRoot.ChangeColor(basePath + "lbl_hp_count", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
            uiRoot.ChangeColor(basePath + "lbl_spd_count", ItemMgr.instance.GetSetItemColor(guiDlgItemInfo.setItemState));
        }
    }

    //리소스 기반 세트아이템 세팅
    public void EquipSetEffectSetting(UIRootEx uiRoot, EQUIPMENT equip)
    {
        string basePath = string.Format("{0}/grp_result/grp_set_state/", uiRoot.gameObject.name);

        GUIdlg_item_info guiDlgItemInfo = uiRoot as GUIdlg_item_info;

        if (guiDlgItemInfo == null)
        {
            DebugFileLogger.LogError("guiDlgItemInfo == null");
            return;
        }

        //세트아이템 버프/디버프 정보
        if (equip.setitem_id <= 0)
        {
            // With no set, the labels get the same dashes and blanks as in the user-data overload,
            // but colors are reset with ColorInit instead of a set state being built.
            uiRoot.SetLabel(basePath + "lbl_atk_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_atkspd_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_critical_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_def_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_hp_count", " - ");
            uiRoot.SetLabel(basePath + "lbl_spd_count", " - ");

            uiRoot.SetLabel("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_explain", " ");
            uiRoot.SetLabel("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_name", " ");

            guiDlgItemInfo.ColorInit();

            return;
        }

        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_set_item/lbl_no_set_item", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_result/grp_set_item/grp_set_item_info", true, false, false);

        // The set state is passed to SetItemInit before the set row is looked up, so it is applied
        // even when that row is missing.
        guiDlgItemInfo.SetItemInit(ItemMgr.instance.GetSetItemState(equip.equipment_id));

        SETITEM_INFO setItemInfo = instance.gameData.m_safe_setiteminfo.GetSetItemInfoData(x => x.setitem_id == equip.setitem_id).FirstOrDefault();
        // When no info row matches the set id, the six set labels are not written and keep their
        // earlier text.
        if (setItemInfo == null)
        {
            return;
        }

        // Percent labels read the scaled copy and flat labels read the source row. No set color is
        // applied in this overload.
        SETITEM_INFO adjustData = AdjustRateToPercentage(setItemInfo);

        // Example: effection_ms 0.25 shows as 25%, and effection_ap 0 shows as " - ".
        uiRoot.SetLabel(basePath + "lbl_atk_count", (setItemInfo.effection_ap == 0) ? " - " : setItemInfo.effection_ap.ToString());
        uiRoot.SetLabel(basePath + "lbl_atkspd_count", (setItemInfo.effection_as == 0) ? " - " : adjustData.effection_as.ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_critical_count", (setItemInfo.effection_cr == 0) ? " - " : adjustData.effection_cr.ToString() + '%');
        uiRoot.SetLabel(basePath + "lbl_def_count", (setItemInfo.effection_dp == 0) ? " - " : setItemInfo.effection_dp.ToString());
        uiRoot.SetLabel(basePath + "lbl_hp_count", (setItemInfo.effection_hp == 0) ? " - " : setItemInfo.effection_hp.ToString());
        uiRoot.SetLabel(basePath + "lbl_spd_count", (setItemInfo.effection_ms == 0) ? " - " : adjustData.effection_ms.ToString() + '%');
    }

    //스토어에 따른 뽑기 버튼
    public void EquipmentGachaBtnSetting(UIRootEx uiRoot)
    {
        //포커스 팝업창에 다시 뽑기 버튼 삭제
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // Outside the shop state the method returns without a log and leaves the buttons as they
        // are. Only a shop screen whose root is a GUIshop changes them.
        ShopState s = GameStateMgr.instance.currentGameState as ShopState;

        if (null == s)
        {
            return;
        }

        GUIshop shop = s.uiRoot as GUIshop;

        if (null == shop)
        {
            DebugFileLogger.LogError("null == guiShop");
            return;
        }

        // From here on, ok is hidden and the gacha group is shown, whatever happens to the again
        // button.
        uiRoot.OnOffSet("dlg_item_info/btn_ok", false, false, false);
        uiRoot.OnOffSet("dlg_item_info/grp_gacha_btn", true, false, false);

        //프리미엄 미뽑기, 10연차입시 다시 뽑기 버튼 삭제
        if (!shop.IsPremium() || 1 < (instance.unitGachaDatas.Count + instance.equipmentGachaDatas.Count))
        {
            // The again button stays only for a premium draw that produced at most one result
            // across unit and equipment draws. One equipment result and no units keeps it; a
            // ten-draw with 10 results removes it.
            uiRoot.OnOffSet("dlg_item_info/grp_gacha_btn/btn_item_again", false, false, false);
            return;
        }

        uiRoot.OnOffSet("dlg_item_info/grp_gacha_btn/btn_item_again", true, false, false);
    }

    //캐쉬상품
    public void SendQbuyCash(string orderId,string receipt = "")
    {
        // The shop item comes from GameMain's shared shopItemId; the order id and the receipt come
        // from the caller, and the receipt defaults to an empty string.
        lego.QbuyCash qbuyCash = new lego.QbuyCash();
        qbuyCash.shop_id = instance.shopItemId;
        qbuyCash.order_id = orderId;
        qbuyCash.receipt = receipt;
        // The pending order is saved per user id before sending, so an interrupted purchase can be
        // matched to its shop item, order, receipt and target after a restart.
        PlayerPrefs.SetInt(string.Format("{0}_shop_id",instance.clientInfo.useruId), instance.shopItemId);
        PlayerPrefs.SetString(string.Format("{0}_receipt", instance.clientInfo.useruId), receipt);
        // The user id is stored narrowed to int.
        PlayerPrefs.SetInt(string.Format("{0}_user_id", instance.clientInfo.useruId), (int)instance.clientInfo.useruId);       
        PlayerPrefs.SetString(string.Format("{0}_order_id", instance.clientInfo.useruId),orderId);
        PlayerPrefs.SetInt(string.Format("{0}_buy_cash_target", instance.clientInfo.useruId), (int)instance.buyCashTarget);

        // OnCompleteQBuyCash, the reply handler, only writes a log line.
        Client.Send(qbuyCash, OnCompleteQBuyCash);
    }

    //캐쉬(젬)상품을 친구에게 선물
    public void SendQbuyGiftCash(string orderId, string receipt = "")
    {
        // Follows the same flow as SendQbuyCash and adds the receiving friend's uid, which is also
        // saved as a string. The keys use the same user-id prefix as the cash purchase, so
        // whichever purchase runs later overwrites the record saved by the earlier one.
        lego.QbuyGiftCash qbuyCash = new lego.QbuyGiftCash();
        qbuyCash.shop_id = instance.shopItemId;
        qbuyCash.receipt = receipt;
        qbuyCash.order_id = orderId;
        qbuyCash.receive_useruid = instance.currentGiftFirendUid;

        PlayerPrefs.SetInt(string.Format("{0}_shop_id", instance.clientInfo.useruId), instance.shopItemId);
        PlayerPrefs.SetInt(string.Format("{0}_user_id", instance.clientInfo.useruId), (int)instance.clientInfo.useruId);
        PlayerPrefs.SetString(string.Format("{0}_receipt", instance.clientInfo.useruId), receipt);
        PlayerPrefs.SetString(string.Format("{0}_order_id", instance.clientInfo.useruId), orderId);
        PlayerPrefs.SetString(string.Format("{0}_receive_useruid", instance.clientInfo.useruId), instance.currentGiftFirendUid.ToString());
        PlayerPrefs.SetInt(string.Format("{0}_buy_cash_target", instance.clientInfo.useruId), (int)instance.buyCashTarget);

        DebugFileLogger.LogError("GameMain.instance.currentGiftFirendUid ==  " + instance.currentGiftFirendUid);
		Client.Send(qbuyCash, OnCompleteQBuyGiftCash);
    }

    //월드맵 판매 캐쉬상품(젬)
    public void SendQbuyBMCash(string orderId, string receipt = "")
    {     
        // The product is identified by bmModelID instead of shopItemId and is saved under a
        // _bm_model_id key. Unlike the two shop purchases, this path writes no receipt key.
        lego.QbuyBMCash qbuyCash = new lego.QbuyBMCash();
        qbuyCash.bm_model_id = instance.bmModelID;
        qbuyCash.order_id = orderId;       
        qbuyCash.receipt = receipt;
        PlayerPrefs.SetInt(string.Format("{0}_bm_model_id", instance.clientInfo.useruId), instance.bmModelID);
        PlayerPrefs.SetInt(string.Format("{0}_user_id", instance.clientInfo.useruId), (int)instance.clientInfo.useruId);
        PlayerPrefs.SetString(string.Format("{0}_order_id", instance.clientInfo.useruId), orderId);
        PlayerPrefs.SetInt(string.Format("{0}_buy_cash_target", instance.clientInfo.useruId), (int)instance.buyCashTarget);

        Client.Send(qbuyCash, OnCompleteQBuyBMCash);
    }

    public void OnCompleteQBuyCash()
	{
        DebugFileLogger.Log("Recieve OnCompleteQBuyCash");     
	}
    
    public void OnCompleteQBuyGiftCash()
	{
        DebugFileLogger.Log("Recieve OnCompleteQBuyGiftCash");     
	}

    /// <summary>
    /// Of the three reply handlers, only this one also hides the network loading screen.
    /// </summary>
    public void OnCompleteQBuyBMCash()
    {
        DebugFileLogger.Log("Recieve OnCompleteQBuyBMCash");
        instance.HideNetworkdLoadingScreen();       
    }

    //캐릭터 판매가격 확인
    public int GetCharacterSellPrice(int rarity, int reinforce)
    {
        // Takes the first sell row matching both rarity and reinforce. A missing row returns 0,
        // the same value as a row priced at 0, so callers cannot tell the two apart.
        SELL_CHARACTER sell =instance.gameData.sell_character.Where(x => x.rarity == rarity && x.reinforce == reinforce).FirstOrDefault();

        if(sell == null)
        {
            return 0;
        }

        return sell.silver;
    }

    //스크롤뷰 오브젝트 클리핑 렌더 스크립트 조건 검사 후 리턴
    public GridClipping AddClippingScript(GameObject targetobj)
    {
        // Adds a GridClipping only when the object has none, so repeated calls reuse one component
        // instead of stacking copies.
        if (targetobj.GetComponent<GridClipping>() == null)
        {
            return targetobj.AddComponent<GridClipping>() as GridClipping;
        }

        return targetobj.GetComponent<GridClipping>() as GridClipping;
    }

    //강화비용 포인트 가져오기
    public int GetCombinePoint(int rarity, int reinforce, REINFORCE_TYPE type)
    {
        // The row is chosen by reinforce type and base rarity only. The reinforce level then
        // selects one of the row's eleven need_reinforce columns, 0 through 10; a missing row
        // gives 0.
        REINFORCE_PROB data = instance.gameData.reinforce_prob.Where(x => x.reinforce_type == type && x.base_rarity == rarity).FirstOrDefault();

        if (data == null)
        {
            DebugFileLogger.LogError("Not Find REINFORCE_PROB");
            return 0;
        }

        // EXP and SILVER read the column one above the current level. At reinforce 3 they return
        // need_reinforce_4, while other types return need_reinforce_3.
        if (type == REINFORCE_TYPE.EXP || type == REINFORCE_TYPE.SILVER)
        {
            reinforce++;
        }
        
        // Any level outside 0 to 10 after that shift gives 0. So EXP or SILVER at reinforce 10
        // returns 0, as does a negative level for other types.
        switch (reinforce)
        {
            case 0:
                    return data.need_reinforce_0;
            case 1:
                    return data.need_reinforce_1;
            case 2:
                    return data.need_reinforce_2;
            case 3:
                    return data.need_reinforce_3;
            case 4:
                    return data.need_reinforce_4;
            case 5:
                    return data.need_reinforce_5;
            case 6:
                    return data.need_reinforce_6;
            case 7:
                    return data.need_reinforce_7;
            case 8:
                    return data.need_reinforce_8;
            case 9:
                    return data.need_reinforce_9;
            case 10:
                return data.need_reinforce_10;
            default:
                return 0;
        }
    }

    //모든 캐릭터 카메라 뷰포트 설정
    public void SetCameraViewPort(CharacterCamera charCam)
    {
        // The rect is chosen by an exact match on the screen key string, using Unity's normalized
        // viewport x, y, width and height. Any key not listed falls to the default, which is the
        // same rect given to several listed keys such as 1196x720 and 1280x752.
        string key = GUIMgr.instance.GetScreenKey();
        switch (key)
        {
            case "1280x720":
                charCam.camera.rect = new Rect(-0.4f, 0.12f, 0.95f, 2.09f);
                break;
            case "1024x768":
                charCam.camera.rect = new Rect(0.07f, 0.22f, 0.41f, 0.65f);
                break;
            case "800x480":
                charCam.camera.rect = new Rect(-0.15f, 0.15f, 0.7f, 0.82f);
                break;
            case "1280x800":
                charCam.camera.rect = new Rect(-0.15f, 0.16f, 0.7f, 0.8f);
                break;
            case "1800x1080":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.57f, 0.8f);
                break;
            case "960x540":
                charCam.camera.rect = new Rect(0.0f, 0.13f, 0.55f, 1.0f);
                break;
            case "1280x768":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.82f);
                break;
            case "1196x720":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
                break;
            case "1200x720":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
                break;
            case "1236x720":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
                break;
            case "1803x1080":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
                break;
            case "1280x752":
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
                break;
            case "960x640":
                charCam.camera.rect = new Rect(0.0f, 0.18f, 0.55f, 0.75f);
                break;
            case "1136x640":
                charCam.camera.rect = new Rect(0.0f, 0.13f, 0.55f, 0.9f);
                break;
            default:
                charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
                break;
        }
    }

    /// <summary>
    /// Fills a character card for an album entry with icon, rank, speciality icon and frame,
    /// property and job type. Unlike the UnitInfo overload, it has no reinforce or level step.
    /// </summary>
    public void CharSetting(AlbumUnitInfo unitInfo, UIRootEx uiRoot, string basePath)
    {
       
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        //Item card
        basePath = string.Format("{0}/grp_ch_card", basePath);
        // basePath was reassigned to the card node just above, so every setter below writes under
        // grp_ch_card.
        SetCharIcon(unitInfo.prefabName, uiRoot, basePath);
        SetCharRank(unitInfo.rarity, uiRoot, basePath);
        SetCharSpeciality(unitInfo.specialityIcon, uiRoot, basePath);
        SetCharFrameSpeciality(unitInfo.speciality, uiRoot, basePath);
        SetCharProperty(unitInfo.characterPropertyType, uiRoot,  basePath);
        SetCharJobType(unitInfo.jobSubType, uiRoot, basePath);
    }

    /// <summary>
    /// Fills the same card as the album overload, and adds reinforce and level between the frame
    /// step and the property step.
    /// </summary>
    public void CharSetting(UnitInfo unitInfo, UIRootEx uiRoot, string basePath)
    {
       
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        //Item card
        basePath = string.Format("{0}/grp_ch_card", basePath);
        SetCharIcon(unitInfo.prefabName, uiRoot, basePath);
        SetCharRank(unitInfo.rarity, uiRoot, basePath);
        SetCharSpeciality(unitInfo.specialityIcon, uiRoot, basePath);
        SetCharFrameSpeciality(unitInfo.speciality, uiRoot, basePath);

        SetCharReinforce(unitInfo.reinforce, uiRoot, basePath);
        SetCharLevel(unitInfo.level, uiRoot, basePath);

        SetCharProperty(unitInfo.characterPropertyType, uiRoot, basePath);
        SetCharJobType(unitInfo.jobSubType, uiRoot, basePath);
    }

    /// <summary>
    /// Shows the reinforce level of the equipment in the item dialog that EquipPopupOn pushed, once that dialog is up.
    /// </summary>
    public System.Collections.IEnumerator ItemRaritySetting(int reinforce)
    {
        // Yields until the popup manager has a custom dialog, so the coroutine can be started
        // before the dialog exists. Calling this method does nothing until it is run with
        // StartCoroutine, because the iterator body only executes when it is advanced.
        yield return new Ev.WaitForCondition(() => null != PopupMgr.instance.customDialog);

        UIRootEx customDlg = PopupMgr.instance.customDialog;
        // The reinforce value is written both to the item card and to the reinforce count label.
        SetEquipReinforce(reinforce, customDlg, "dlg_item_info/grp_result/grp_item_card/grp_item_info");
        customDlg.SetLabel("dlg_item_info/grp_result/grp_reinforce/lbl_reinforce_count", reinforce.ToString());
    }
}
