/*
 * Runs the screen that reinforces the current inventory equipment by consuming up to six other
 * pieces as materials. Entering the state starts a coroutine that waits for the UI root. It then
 * sets up a clipping grid whose rows are filled by Set_Itm_Info, and draws the base item, the
 * material slots and the candidate list. Clicking a row toggles it in m_OfferItemList, and
 * OfferItemSetting then recomputes points, silver price and the progress bar. CheckReinforce
 * validates the request and asks for confirmation before SendPacketForReinforce sends it.
 * RecieverPacket shows the success animation or a failure popup, and both paths end in
 * Reainforce_Reset, which drops the consumed materials from the global equipment list and redraws
 * everything.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using lego;
using Ev;
using System.Linq;

public class EquipmentReinforceState : GameState
{
    /// <summary>
    /// Cast from uiRoot in WaitForUIRoot and null before that, so every method that draws UI must
    /// run after that coroutine has passed its wait.
    /// </summary>
    public GUIitem_reinforce guiItemReinforce;
    /// <summary>
    /// Grid that creates row objects and calls Set_Itm_Info(row, index) for entries of
    /// m_SelectItemList.
    /// </summary>
    private GridClipping m_ClippingList;
    
    /// <summary>
    /// Candidate materials shown in the grid; the index given to Set_Itm_Info and ClickItemList
    /// points into this list, so it must not change between building the grid and a click.
    /// </summary>
    private List<EquipmentData> m_SelectItemList = new List<EquipmentData>();
    /// <summary>
    /// Materials chosen for the next reinforce, compared by reference and capped at six by
    /// ClickItemList; it drives the slots, the price and the request packet.
    /// </summary>
    private List<EquipmentData> m_OfferItemList = new List<EquipmentData>();
    
    /// <summary>
    /// Stays false until FilterItem has rebuilt m_SelectItemList, so SetReinforceList cannot size
    /// the grid from a stale or empty list.
    /// </summary>
    private bool ItemListLoad = false;
    
    /// <summary>
    /// Silver cost from the last OfferItemSetting call; CheckReinforce compares it with the wallet
    /// and SendPacketForReinforce sends it, so it must be recomputed after every change to
    /// m_OfferItemList.
    /// </summary>
    private int Reinforce_Price = 0;
    
    /// <summary>
    /// Filled by the effect load callbacks and cleared in OnLeave.
    /// </summary>
    private Effect upgrade_effect;
    private Effect success_effect;

    public override GameStateTypes gameStateType
    {
        get { return GameStateTypes.EquipmentReinforce; }
    }
    
    public override void OnEnter(GameState prevState)
    {
        base.OnEnter(prevState);
        // The UI root may not exist yet on entry, so all screen setup is deferred to this
        // coroutine, which is started by name.
        CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
        // The reinforce tutorial starts only when no forced tutorial is pending.
        if (TutorialMgr.instance.NeedForceTutorial() == false)
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.ItemReinforce.ToString());
        }
    }

    public override void OnLeave(GameState nextState)
    {
        base.OnLeave(nextState);

        // Returns the guard to false so the grid is not sized again until FilterItem runs on the
        // next entry; m_SelectItemList itself is cleared by FilterItem.
        ItemListLoad = false;

        m_OfferItemList.Clear();
        
        GUIMgr.instance.UnLoad("item_reinforce");

        upgrade_effect = null;
        success_effect = null;
    }

    public override System.Collections.IEnumerator WaitForUIRoot()
    {
        // Checked again each frame until the UI root has been assigned.
        yield return new WaitForCondition(() => { return uiRoot != null; });
        guiItemReinforce = (GUIitem_reinforce)uiRoot;

        m_ClippingList = GameMain.instance.AddClippingScript(guiItemReinforce.GetObject("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid"));
        // Registers Set_Itm_Info as the per-row callback, with the prefab name of the material
        // row.
        m_ClippingList.Initialize(Set_Itm_Info, "itm_item_reinforce_material_list");

        // Draws the base item, then the slots, then the list; FilterItem fills the grid, and the
        // grid reports back through GridSettingComplate.
        LoadBaseItem();
        OfferItemSetting();
        FilterItem();
    }

    private void LoadBaseItem()
    {
        // With no base item selected, only the base card is skipped; an error is logged.
        if (GameMain.instance.currentInvenEquipment == null)
        {
            DebugFileLogger.LogError("GameMain.instance.currentInvenEquipment == null.");
            return;
        }
        
        GameMain.instance.EquipSetting(GameMain.instance.currentInvenEquipment, guiItemReinforce, "item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_main");
    }

    private void SetItemInfoGUI(string path, EquipmentData iteminfo)
    {
        GameMain.instance.EquipSetting(iteminfo, guiItemReinforce, path);
        // Makes the slot group at path visible after its contents are set.
        guiItemReinforce.OnOffSet(path, true, false, false);
    }

    /// <summary>
    /// Redraws the six material slots and derives the totals. Example: two materials worth 10
    /// add-points each, with an equipment_reinforce_cost constant of 50, give offerPoint 20 and
    /// price 20 × 50 = 1000. The point label shows current, offered and required points through the
    /// format string of locale 7510002.
    /// </summary>
    private void OfferItemSetting()
    {
        int currentPoint = GameMain.instance.currentInvenEquipment.rpoint;
        int offerPoint = 0;
        int maxpoint = GameMain.instance.GetCombinePoint(GameMain.instance.currentInvenEquipment.rarity, GameMain.instance.currentInvenEquipment.reinforce, REINFORCE_TYPE.R_EQUIPMENT_NEEDPOINT);
        int price = 0;

        // Six slots, matching the limit that ClickItemList enforces.
        for (int i = 0; i < 6; i++)
        {
            if (m_OfferItemList.Count > i)
            {
                SetItemInfoGUI(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}", i + 1), m_OfferItemList[i]);
                int addpoint = GameMain.instance.GetCombinePoint(m_OfferItemList[i].rarity, m_OfferItemList[i].reinforce, REINFORCE_TYPE.R_EQUIPMENT_ADDPOINT);
                offerPoint += addpoint;

                // Price grows by the material's add-points times the per-point silver constant.
                price += addpoint * GameMain.instance.GetIntConstantValue(ConstantValues.equipment_reinforce_cost.ToString());
                guiItemReinforce.ChangeColor(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}/grp_item_card/spr_item_bg", i + 1), GameMain.instance.GetColorRarity(m_OfferItemList[i].rarity));
                
                guiItemReinforce.OnOffSet(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}/grp_item_card/grp_item_info", i+1), true, false, false);
            }
            else
            {
                guiItemReinforce.OnOffSet(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}/grp_item_card/grp_item_info", i + 1), false, false, false);
                guiItemReinforce.OnOffSet(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}/grp_item_card/icon_item", i + 1), false, false, false);

                guiItemReinforce.ChangeColor(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}/grp_item_card/spr_item_bg", i + 1), Color.black);
                guiItemReinforce.ChangeColor(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_slot/grp_slot_{0}/grp_item_card/spr_item_frame", i + 1), Color.white);
            }
        }

        // The reinforce button is shown only when at least one material is chosen.
        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/pnl_Center/grp_left/btn_reinforce", m_OfferItemList.Count > 0, false, false);
        Reinforce_Price = price;
        guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_point/lbl_point_count", string.Format(GameMain.instance.GetLocaleString(7510002), currentPoint, offerPoint, maxpoint));
        guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/pnl_Center/grp_left/btn_reinforce/grp_upgrade_cost/lbl_silver_cost", price.ToString());

        // Stops the running bar animation so two coroutines do not move the same slider.
        if (CoroutineEx.IsCoroutineEx(this, "StartPointSlider"))
        {
            CoroutineEx.StopCoroutineEx(this, "StartPointSlider");
        }
        // Fraction of the required points reached with the chosen materials. Example: current 30,
        // offered 20, max 100 gives 0.5; nothing here clamps it to 1.
        float goalPoint = ((float)offerPoint + currentPoint) / maxpoint;
        CoroutineEx.StartCoroutineEx(this, "StartPointSlider", new object[] { "item_reinforce/AnchorCenter/pnl_Center/grp_left/grp_point/prb_reinforce_point", goalPoint });
    }

    /// <summary>
    /// Moves the slider linearly toward goalPoint in about one second: each frame adds diff ×
    /// deltaTime, and tempdiff tracks the distance left. Example: from 0.2 to 0.5, diff is 0.3, and
    /// at 60 fps each frame adds 0.005 for about 60 frames. The value is not set to goalPoint at
    /// the end, so it lands within one frame's step of it.
    /// </summary>
    private IEnumerator StartPointSlider(string path, float goalPoint)
    {

        UISlider slider = guiItemReinforce.GetObject(path).GetComponent<UISlider>();

        // Measured from the current slider value, so a restarted animation continues from wherever
        // the stopped one left the bar.
        float diff = goalPoint - slider.sliderValue;
        float tempdiff = Math.Abs(diff);
        

        // Already at the goal, so no frames are spent.
        if (Math.Abs(diff) <= float.Epsilon)
        {
            yield break;
        }

        while (true)
        {
            slider.sliderValue += diff * Time.deltaTime;
            tempdiff -= Math.Abs(diff) * Time.deltaTime;
            
            if (tempdiff <= float.Epsilon)
            {
                break;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Candidates are all owned equipment except the base item (matched by uid) and items whose
    /// status is 1. m_OfferItemList is left as it is; Set_Itm_Info restores each row's check mark
    /// from it.
    /// </summary>
    private void FilterItem()
    {
        m_SelectItemList.Clear();
        for (int i = 0; i < GameMain.instance.m_EquipmentDatas.Count; i++)
        {
            if (GameMain.instance.m_EquipmentDatas[i].equipmentUid == GameMain.instance.currentInvenEquipment.equipmentUid)
                continue;

            if (GameMain.instance.m_EquipmentDatas[i].status == 1)
                continue;

            m_SelectItemList.Add(GameMain.instance.m_EquipmentDatas[i]);
        }

        // Shows the candidate count against the player's equipment capacity.
        guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_count/lbl_my_have", m_SelectItemList.Count.ToString());
        guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_count/lbl_my_box", GameMain.instance.clientInfo.maxequipment.ToString());
  
        ItemListLoad = true;

        SetReinforceList();
    }
    
    /// <summary>
    /// Sizes the grid to the candidate count, but only once FilterItem has built the list.
    /// </summary>
    private void SetReinforceList()
    {
        if (!ItemListLoad)
            return;

        m_ClippingList.SetGridList(m_SelectItemList.Count, 0);
    }

    /// <summary>
    /// Called once the grid has built its rows; ends the loading state.
    /// </summary>
    public override void GridSettingComplate()
    {
        EndLoading();
    }

    /// <summary>
    /// Fills one grid row with the candidate at index: check mark, item card, name, stat text and
    /// set-item label.
    /// </summary>
    public override void Set_Itm_Info(GameObject itm_object, int index)
    {
        UIPanel panel = itm_object.GetComponent<UIPanel>();
        EquipmentData item_info = m_SelectItemList[index];
        
        if (panel != null)
        {
            // DestroyImmediate removes the row's own UIPanel at once rather than at the end of the
            // frame.
            UnityEngine.Object.DestroyImmediate(panel);
        }

        // Renames the row from "(Clone)" to a 1-based "$n" suffix, e.g. index 0 becomes "...$1",
        // so the paths built below resolve to this row; a name without "(Clone)" stays as it is.
        itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());

        UIRootEx uiListItemRoot = itm_object.GetComponent<UIRootEx>();

        if (null == uiListItemRoot && DebugMessage == true)
        {
            DebugFileLogger.LogError("null == uiListItemRoot");
        }
        // Called after the rename and before any path-based setter on this row.
        uiListItemRoot.UpdateGUIObjects();

        (uiListItemRoot.GetComponent<ITEMitm_item_reinforce_material_list>() as ITEMitm_item_reinforce_material_list).index = index;

        (uiListItemRoot.GetComponent<ITEMitm_item_reinforce_material_list>() as ITEMitm_item_reinforce_material_list).Check_Click(false);
        // The check mark is cleared first and set again only if this item is in m_OfferItemList,
        // so rows match the current selection after the grid is rebuilt.
        for (int i = 0; i < m_OfferItemList.Count; i++)
        {
            if (m_OfferItemList[i] == item_info)
            {
                (uiListItemRoot.GetComponent<ITEMitm_item_reinforce_material_list>() as ITEMitm_item_reinforce_material_list).Check_Click(true);
                break;
            }
        }

        string lblName  = string.Empty;
        string equipIdentifier = string.Empty;
        
        GameMain.instance.EquipSetting(item_info, uiListItemRoot, string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list${0}", (index + 1).ToString()));
        lblName = string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list${0}/lbl_item_name", (index + 1).ToString());
        
        // Display name from the equipment table row with the same equipment id; FirstOrDefault
        // yields null when no row matches.
        equipIdentifier = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == item_info.equipmentId)
                .Select(x => x.equipment_locale).FirstOrDefault();

        uiListItemRoot.SetLabel(lblName, equipIdentifier);

        uiListItemRoot.SetLabel(string.Format("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list${0}/lbl_ap", (index + 1).ToString()), GameMain.instance.GetEquipmentDisplayText(item_info));

        var setStat = ItemMgr.instance.GetSetItemState(item_info.equipmentId);
        // The set label is reset to white first, then recoloured, shown and filled only when the
        // item belongs to a set.
        uiListItemRoot.ChangeColor("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_set", Color.white);
        if (setStat != null)
        {
            uiListItemRoot.ChangeColor("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_set", ItemMgr.instance.GetSetItemColor(setStat));
            uiListItemRoot.OnOffSet("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_set", true, false, false);
            uiListItemRoot.SetLabel("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_set", setStat.setItemLocale);
            uiListItemRoot.ChangeColor("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_name", ItemMgr.instance.GetSetItemColor(setStat));
        }
        else
        {
            uiListItemRoot.OnOffSet("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_set", false, false, false);
        }

        // The name colour is applied after both branches, with setStat passed even when it is
        // null.
        uiListItemRoot.ChangeColor("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1).ToString() + "/lbl_item_name", ItemMgr.instance.GetSetItemColor(setStat));
    }
    
    /// <summary>
    /// Toggles the candidate at index in the selection. An item already chosen is removed and
    /// unchecked. With six already chosen, the click is refused and the row unchecked. Otherwise
    /// the item is added and checked. Example: three chosen, a new item is clicked, the count
    /// becomes four and the slots and price are redrawn.
    /// </summary>
    public void ClickItemList(int index, ITEMitm_item_reinforce_material_list itmobj)
    {
        EquipmentData selectItem = m_SelectItemList[index];
        for (int i = 0; i < m_OfferItemList.Count; i++)
        {
            if (m_OfferItemList[i] == selectItem)
            {
                m_OfferItemList.RemoveAt(i);
                // Returns at once, so a removal never falls through to the add path.
                OfferItemSetting();
                itmobj.Check_Click(false);
                return;
            }
        }

        if (m_OfferItemList.Count >= 6)
        {
            itmobj.Check_Click(false);
            return;
        }
        m_OfferItemList.Add(selectItem);
        itmobj.Check_Click(true);
        OfferItemSetting();
    }

    /// <summary>
    /// Checks, in order, the level cap, the base item's table row, the silver balance and material
    /// rarity; only a confirmation popup's OK action sends the request.
    /// </summary>
    public void CheckReinforce()
    {
        // Reinforce level 5 is treated as the cap and opens the error dialog instead.
        if (GameMain.instance.currentInvenEquipment.reinforce == 5)
        {
            guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_error_btn", true, false, false);
            guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(8000096));
            return;
        }

        lego.EQUIPMENT baseEquipment = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == GameMain.instance.currentInvenEquipment.equipmentId).FirstOrDefault();
        if (baseEquipment == null)
        {
            DebugFileLogger.LogError("baseEquipment == null");
            return;
        }

        // The price is cast to ulong to compare it with the silver balance; when it is too high
        // the shop dialog opens.
        if ((ulong)Reinforce_Price > GameMain.instance.clientInfo.wallet.silver)
        {
            guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_go_shop_btn", true, false, false);
            guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/dlg_go_shop_btn/lbl_notice", GameMain.instance.GetLocaleString(7020316));
            return;
        }

        // The first material rarer than the base item brings up the warning popup (7510005) and
        // stops the loop, so only one popup is pushed.
        for (int i = 0; i < m_OfferItemList.Count; i++)
        {
            if (m_OfferItemList[i].rarity > GameMain.instance.currentInvenEquipment.rarity)
            {
                PopupMgr.instance.Push(
                    new PopupInfo()
                    {
                        taskName = GameMain.instance.GetLocaleString(8000339),
                        message = GameMain.instance.GetLocaleString(7510005),
                        popupType = PopupTypes.OKCANCEL,
                        okAction = () =>
                        {
                            SendPacketForReinforce();
                        }
                    });
                return;
            }
        }
        // With no materials, the notice popup has no okAction, so no request is sent.
        if (m_OfferItemList.Count > 0)
        {
            PopupMgr.instance.Push(
                new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(7510007),
                    popupType = PopupTypes.OKCANCEL,
                    okAction = () =>
                    {
                        SendPacketForReinforce();
                    }
                });
        }
        else
        {
            PopupMgr.instance.Push(
                new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(7020216)
                });
        }
    }

    /// <summary>
    /// Builds the reinforce request: the base uid, the material uids in selection order, and
    /// Reinforce_Price as the silver amount.
    /// </summary>
    private void SendPacketForReinforce()
    {
        QEquipmentReinforce packet = new QEquipmentReinforce();
        packet.baseequipmentuid = GameMain.instance.currentInvenEquipment.equipmentUid;
        for (int i = 0; i < m_OfferItemList.Count; i++)
        {
            packet.offerequipmentuid.Add(m_OfferItemList[i].equipmentUid);
        }
        packet.wallet = new Wallet();
        packet.wallet.silver = (ulong)Reinforce_Price;
        // The completion callback only logs; the screen is updated through RecieverPacket.
        Client.Send(packet, OnCompleteReinforceEquipment);
    }

    private void OnCompleteReinforceEquipment()
    {
        DebugFileLogger.Log("OnCompleteReinforceEquipment");
    }

    /// <summary>
    /// On success, opens the result dialog in its in-progress state, with the result and confirm
    /// button hidden until StartSuccessEffect reveals them. On failure, pushes a popup with the
    /// points gained. Example: rpoint 25 before and 40 after shows 15. The failure path reads
    /// rpoint from both arguments, so neither may be null there.
    /// </summary>
    public void RecieverPacket(bool result, EquipmentData prevEquipment = null, lego.Equipment resultEquipment = null)
    {
        if (result == true)
        {
            guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success", false, false, false); 
            guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/btn_confirm", false, false, false);
            guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/dlg_item_reinforce/lbl_ing", GameMain.instance.GetLocaleString(7020319));
            guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/lbl_ing", true, false, false);
            guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce", true, false, false);
            ShowSuccessPopUp(prevEquipment , resultEquipment);
           
        }
        else if (result == false)
        {
            string strResult = GameMain.instance.GetLocaleString(7510006);
            string message;

            int resultPoint = resultEquipment.rpoint - prevEquipment.rpoint;

            message = string.Format(strResult, resultPoint.ToString());
            PopupMgr.instance.Push(
            new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = message
            });

            // Clears the selection and redraws the screen from the updated equipment list.
            Reainforce_Reset();
            return;
        }
    }
    
    /// <summary>
    /// The "before" column comes from prevEquipment. The "after" level sprite uses
    /// resultEquipment.reinforce, e.g. level 3 gives "text_gold_3". The "after" stats come from the
    /// local record with the same uid, so m_EquipmentDatas must already hold the updated entry. The
    /// result group stays hidden until the effect delay passes.
    /// </summary>
    private void ShowSuccessPopUp(EquipmentData prevEquipment, lego.Equipment resultEquipment)
    {
        EquipmentData equipInfo = GameMain.instance.m_EquipmentDatas.Where(x => x.equipmentUid == resultEquipment.equipmentuid).FirstOrDefault();
        guiItemReinforce.SetSprite("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success/grp_result/grp_before/dspr_number", "text_gold_" + prevEquipment.reinforce.ToString(), true);

        guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success/grp_result/grp_before/grp_ap/lbl_ap", GameMain.instance.GetEquipmentDisplayTextForSuccessPopup(prevEquipment));

        guiItemReinforce.SetSprite("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success/grp_result/grp_after/dspr_number", "text_gold_" + resultEquipment.reinforce.ToString(), true);
        guiItemReinforce.SetLabel("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success/grp_result/grp_after/grp_ap/lbl_ap", GameMain.instance.GetEquipmentDisplayTextForSuccessPopup(equipInfo));

        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success/grp_result", false, false, false);

        // Arguments are passed as an object array to the named coroutine, in parameter order.
        CoroutineEx.StartCoroutineEx(this, "StartSuccessEffect", new object[] { resultEquipment.equipment_type, true, 3.0f });
    }

    /// <summary>
    /// Plays the upgrade effect, waits delayTime seconds, then swaps the in-progress label for the
    /// result and confirm button and resets the selection.
    /// </summary>
    private IEnumerator StartSuccessEffect(EquipmentTypes equipType, bool result, float delayTime)
    {
        GameMain.instance.upgradeEffectName = "eff_upgrade_1";
        RequestEffectInfo upgradeEffectInfo = new RequestEffectInfo() { source = GameMain.instance.upgradeEffectName, attachType = EffectAttachTypes.World };

        // The effect loads asynchronously, so it is positioned in the callback rather than here.
        EffectMgr.instance.PlayEffect(upgradeEffectInfo, null, (Effect x) =>
            {
                OnUpgradeEffectLoad(x);
            });

        yield return new WaitForSeccond(delayTime);
       
        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/lbl_ing", false, false, false);
        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/btn_confirm", true, false, false);
        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success", true, false, false);
        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce/grp_success/grp_result", true, false, false);
    
        Reainforce_Reset();

        yield break;
    }

    /// <summary>
    /// Removes the consumed materials from the global equipment list by reference, clears the
    /// selection and redraws. FilterItem runs after the removal so consumed items leave the grid,
    /// and OfferItemSetting runs after the clear so the slots show empty and the price becomes 0.
    /// </summary>
    private void Reainforce_Reset()
    {
        m_OfferItemList.Each(x =>
        {
            // Remove runs only for items still present in the global list.
            if (GameMain.instance.m_EquipmentDatas.Any(y => y == x))
            {
                GameMain.instance.m_EquipmentDatas.Remove(x);
            }
        });
        m_OfferItemList.Clear();
        // Refreshes the top menu after the silver has been spent.
        GameMain.instance.UpdateTopMenu();
        LoadBaseItem();
        OfferItemSetting();
        FilterItem();
    }

    private void OnUpgradeEffectLoad(Effect effect)
    {
        if (effect == null)
        {
            DebugFileLogger.LogError("effect == null");
            return;
        }
        // Places the loaded effect at a fixed world position and keeps a reference to it.
        effect.transform.position = new Vector3(0, 3000, -0.05f);
        upgrade_effect = effect;
    }

    private void OnSuccessEffectLoad(Effect effect)
    {
        if (effect == null)
        {
            DebugFileLogger.LogError("effect == null");
            return;
        }
        // Same placement as the upgrade effect, stored in success_effect.
        effect.transform.position = new Vector3(0, 3000, -0.05f);
        success_effect = effect;
    }

    /// <summary>
    /// Only hides the result dialog; the selection was already reset when the result was shown.
    /// </summary>
    public void CloseResultWindow()
    {
        guiItemReinforce.OnOffSet("item_reinforce/AnchorCenter/dlg_item_reinforce", false, false, false);
    }

}
