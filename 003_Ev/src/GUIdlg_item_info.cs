/*
 * Shows a set item's pieces in an info dialog along with the story of one chosen piece. It also
 * handles the dialog's exit buttons for gacha and equipment combine results. Initialize resets
 * colours and hides the four piece icons; SetItemInit then stores the set, draws each filled slot
 * into its weapon, armor, acc1 or acc2 group and shows the weapon slot's text. The four slot
 * buttons check the stored set and redraw the text panel through SetEquipInfo. The OK buttons
 * close the popup and, depending on the current game state, show the shop again, retry a purchase
 * or retry a combine, or go back.
 */
using System.Linq;
using UnityEngine;

public class GUIdlg_item_info : UIRootEx
{
    public SetItemNumber selectedNum = SetItemNumber._1;
    public SetItemState setItemState;


    public override void Initialize()
    {
        base.Initialize();
        ColorInit();
    }

    /// <summary>
    /// Puts the dialog back to a neutral look: text and story background white, each piece icon
    /// hidden and each piece background black, so pieces missing from the next set stay blank.
    /// </summary>
    public void ColorInit()
    {
        ChangeColor("dlg_item_info/grp_result/lbl_item_name", Color.white);
        ChangeColor("dlg_item_info/grp_result/grp_story/lbl_item_explain", Color.white);
        ChangeColor("dlg_item_info/grp_result/grp_story/spr_explain_bg", Color.white);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_name", Color.white);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_explain", Color.white);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/spr_explain_bg", Color.white);
        OnOffSet("dlg_item_info/grp_result/grp_set_item/grp_weapon/grp_item_card/icon_item", false, false, false);
        OnOffSet("dlg_item_info/grp_result/grp_set_item/grp_armor/grp_item_card/icon_item", false, false, false);
        OnOffSet("dlg_item_info/grp_result/grp_set_item/grp_acc1/grp_item_card/icon_item", false, false, false);
        OnOffSet("dlg_item_info/grp_result/grp_set_item/grp_acc2/grp_item_card/icon_item", false, false, false);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_weapon/grp_item_card/spr_item_bg", Color.black);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_armor/grp_item_card/spr_item_bg", Color.black);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_acc1/grp_item_card/spr_item_bg", Color.black);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_acc2/grp_item_card/spr_item_bg", Color.black);
    }


    #region Equipment

    /// <summary>
    /// The rank sprite name comes from rarity: every rarity below 4 shares ch_rank, otherwise the
    /// rarity is appended, so rarity 5 gives ch_rank_5. The speciality icon name comes from
    /// GameMain's lookup on the enum's integer value.
    /// </summary>
    private void EquipEtcValueSetting(lego.EQUIPMENT equip, out string specialityImage, out string rankImage)
    {
        //Speciality
        int specialityNum = (int)equip.speciality;
        specialityImage = GameMain.instance.SpecialityIconSetting(specialityNum);

        if (equip.rarity < 4)
            rankImage = "ch_rank";
        else
            rankImage = "ch_rank_" + equip.rarity;
    }

    /// <summary>
    /// A null set is stored as null and draws nothing. Slots that are null or have no equipment
    /// data are skipped and keep the look ColorInit gave them.
    /// </summary>
    public void SetItemInit(SetItemState setItem)
    {
        setItemState = setItem;
        if (setItemState == null)
            return;

        for (int i = 0; i < setItemState.equips.Count(); i++)
        {
            if (setItemState.equips[i] == null || setItemState.equips[i].equipData == null)
                continue;

            string specialityImage;
            string rankImage;
            EquipEtcValueSetting(setItemState.equips[i].equipData, out specialityImage, out rankImage);
            string setNum = string.Empty;
            // The slot index picks the group name: 0 is weapon, 1 armor, 2 acc1, and any index of
            // 3 or more acc2, so a fifth entry would redraw the acc2 group.
            if (i == 0)
            {
                setNum = "weapon";
            }
            else if (i == 1)
            {
                setNum = "armor";
            }
            else if (i == 2)
            {
                setNum = "acc1";
            }
            else
            {
                setNum = "acc2";
            }

            // EquipSetting fills the card under the group path; the upgrade label is then hidden
            // and the info group shown for each drawn slot.
            GameMain.instance.EquipSetting(setItemState.equips[i].equipData, this, string.Format("dlg_item_info/grp_result/grp_set_item/grp_{0}", setNum));
            OnOffSet(string.Format("dlg_item_info/grp_result/grp_set_item/grp_{0}/grp_item_card/grp_item_info/lbl_upgrade", setNum), false, false);
            OnOffSet(string.Format("dlg_item_info/grp_result/grp_set_item/grp_{0}/grp_item_card/grp_item_info", setNum), true, false);
        }
        // Slot 0 is shown first, but only when the weapon slot holds equipment data.
        if (setItemState.equips.Count() > 0 && setItemState.equips[0] != null && setItemState.equips[0].equipData != null)
            SetEquipInfo(SetItemNumber._1);
    }
    #endregion
    #region Callback

    /// <summary>
    /// Each slot button requires the slot to exist and hold equipment data; otherwise it only logs
    /// an error and the panel keeps its last piece. Each handler checks slot n-1 and passes
    /// SetItemNumber._n, matching SetEquipInfo's use of the enum value as the index.
    /// </summary>
    public void OnButton_btn_weapon(GameObject btnobject)
    {
        //Weapon
        if (setItemState.equips.Count() < 1)
        {
            DebugFileLogger.LogError("setItemState.equips.Count() <= (int)SetItemNumber._1");
            return;
        }

        if (setItemState.equips[0].equipData == null)
        {
            DebugFileLogger.LogError("setItemState.equips[(int)SetItemNumber._1].equipData == null");
            return;
        }
        SetEquipInfo(SetItemNumber._1);
    }

    /// <summary>
    /// The combine offer and recombine globals are cleared before the screen checks, so they stay
    /// cleared even if the method returns on a missing GUIitem_combine. Popups are closed and one
    /// state popped only when both checks pass.
    /// </summary>
    public void OnButton_btn_ok_combine(GameObject btnobject)
    {
        EquipmentCombineState state = GameStateMgr.instance.currentGameState as EquipmentCombineState;
        if (state == null)
        {
            DebugFileLogger.LogError("equipCombineState == null");
            return;
        }

        GameMain.instance.combineOfferEquipment = null;
        GameMain.instance.reCombineEquipment = null;

        GUIitem_combine uiState = state.uiRoot as GUIitem_combine;
        if (uiState == null)
        {
            DebugFileLogger.LogError("guiItemCombine == null");
            return;
        }

        PopupMgr.instance.Clear();
        PopupMgr.instance.ReleaseCustomPopup();

        GameStateMgr.instance.PrevState(1);
    }

    public void OnButton_btn_armor(GameObject btnobject)
    {
        //Armor
        if (setItemState.equips.Count() < 2)
        {
            DebugFileLogger.LogError("setItemState.equips.Count() <= (int)SetItemNumber._2");
            return;
        }

        if (setItemState.equips[1].equipData == null)
        {
            DebugFileLogger.LogError("setItemState.equips[(int)SetItemNumber._2].equipData == null");
            return;
        }
        SetEquipInfo(SetItemNumber._2);
    }

    public void OnButton_btn_acc1(GameObject btnobject)
    {
        //Acc1
        if (setItemState.equips.Count() < 3)
        {
            DebugFileLogger.LogError("setItemState.equips.Count() <= (int)SetItemNumber._3");
            return;
        }

        if (setItemState.equips[2].equipData == null)
        {
            DebugFileLogger.LogError("setItemState.equips[(int)SetItemNumber._3].equipData == null");
            return;
        }
        SetEquipInfo(SetItemNumber._3);
    }

    public void OnButton_btn_acc2(GameObject btnobject)
    {
        //Acc2
        if (setItemState.equips.Count() < 4)
        {
            DebugFileLogger.LogError("setItemState.equips.Count() <= (int)SetItemNumber._4");
            return;
        }

        if (setItemState.equips[3].equipData == null)
        {
            DebugFileLogger.LogError("setItemState.equips[(int)SetItemNumber._4].equipData == null");
            return;
        }
        SetEquipInfo(SetItemNumber._4);
    }

    public void OnButton_btn_ok(GameObject btnobject)
    {
        PopupMgr.instance.Clear();
        PopupMgr.instance.ReleaseCustomPopup();
    }


    /// <summary>
    /// Name and story come from the chosen piece, but all three colours come from GetSetItemColor
    /// on the whole set, so every piece shows in the same set colour.
    /// </summary>
    private void SetEquipInfo(SetItemNumber num)
    {
        SetLabel("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_name", setItemState.equips[(int)num].equipData.equipment_locale);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_name", ItemMgr.instance.GetSetItemColor(setItemState));
        SetLabel("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_explain", setItemState.equips[(int)num].equipData.equipment_story);
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/lbl_item_explain", ItemMgr.instance.GetSetItemColor(setItemState));
        ChangeColor("dlg_item_info/grp_result/grp_set_item/grp_set_item_info/spr_explain_bg", ItemMgr.instance.GetSetItemColor(setItemState));
    }

    /// <summary>
    /// Popups close in any non-null state; only the Shop state also shows grp_shop again on the
    /// shop root.
    /// </summary>
    public void OnButton_btn_item_gacha_ok(GameObject btnobj)
    {
        GameState state = GameStateMgr.instance.currentGameState;
        if (state == null)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        PopupMgr.instance.Clear();
        PopupMgr.instance.ReleaseCustomPopup();

        switch (state.gameStateType)
        {
            case GameStateTypes.Shop:
                state.uiRoot.OnOffSet("shop/AnchorCenter/pnl_Center/grp_shop", true, false, false);
                break;
        }
    }

    /// <summary>
    /// The state is read before the popup closes, and gacha_ok then does the closing and shop
    /// reshow. In the shop, a full equipment inventory ends things there; otherwise ReallyPopUp
    /// runs again with the current shop id.
    /// </summary>
    public void OnButton_btn_item_again(GameObject btnobj)
    {
        GameState state = GameStateMgr.instance.currentGameState;
        if (state == null)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        OnButton_btn_item_gacha_ok(null);

        switch (state.gameStateType)
        {
            case GameStateTypes.Shop:
                GUIshop uiState = state.uiRoot as GUIshop;

                if (uiState != null)
                {
                    if (uiState.CheckFullEquipment())
                    {
                        return;
                    }
                    uiState.ReallyPopUp(uiState.GetNowShopId, true, string.Empty);
                }
                break;
            case GameStateTypes.EquipmentCombine:
                // Again on an equipment combine's result makes the piece again (the recombine).
                GUIitem_combine combine = state.uiRoot as GUIitem_combine;
                if (combine != null)
                {
                    combine.SendRetryCombine();
                }
                break;
        }
    }

    #endregion
}
