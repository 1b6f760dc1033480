/*
 * Drives one row of the party screen's owned-equipment list. Ticking the row's checkbox makes its
 * equipmentData the global current inventory equipment and records its zero-based index and sell
 * price. When the weapon slot is active, a tick also asks ItemMgr to attach that weapon to the
 * focused unit, with GUIparty.OnCompleteWeaponLoad as the completion callback. Unticking the
 * selected row drops the selection and, in the weapon slot, reattaches through the AttachWeapon
 * overload without a uid. The index comes from the number after '$' in the row's GameObject name,
 * starting at 1. After a tick, every other row's checkbox is cleared and PartyState is told
 * whether reinforce or combine applies.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class ITEMitm_party_dlg_item_have_list : UIRootEx
{
    /// <summary>
    /// Row data set by the list's owner; equipmentUid is passed on by InstallAttachWeapon and the
    /// info button, and equipmentData becomes GameMain's current inventory equipment when the row
    /// is ticked.
    /// </summary>
    public ulong equipmentUid;
    public int equipmentId;
    public int equipmentType;
    public EquipmentData equipmentData = new EquipmentData();
    // PartyState sets the row's equipment and place in the list under these names.
    public ulong EquipmentUid { get { return equipmentUid; } set { equipmentUid = value; } }
    public int Index = 0;
    /// <summary>
    /// Refreshed from the current game state on each tick and used only to switch between reinforce
    /// and combine.
    /// </summary>
    PartyState m_State;

    public override void Initialize()
    {
        base.Initialize();
    }

    public void OnActivate(bool isCheck)
    {
        DebugFileLogger.Log("EquipmentList : ");   
    }

    public override void DragFinished()
    {
    }

	/// <summary>
	/// Runs on a tick in the weapon slot. It walks from GameStateMgr down to the GUIparty root and
	/// returns with a log at the first missing link. If the current character can't wear the
	/// current equipment, it falls back to ClearAttachWeapon instead of attaching.
	/// </summary>
	void InstallAttachWeapon()
    { 
    
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        if (partyState.uiRoot == null)
        {
            return;
        }

        GUIparty guiparty = (GUIparty)partyState.uiRoot;

        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guiparty");
            return;
        }

        if (!ItemMgr.instance.CheckWearable(GameMain.instance.currentInvenEquipment, GameMain.instance.currentInvenCharacter))
        {
            DebugFileLogger.Log("No Wearable");
            ClearAttachWeapon(); // Weapon Clear with NonWear Weapon
            return;
        }

        if (null == GameMain.instance.focusingUnit)
        {
            DebugFileLogger.LogError("null == GameMain.instance.focusingUnit");
            return;
        }
        
        string wholeWeaponName = GameMain.instance.currentInvenEquipment.prefabname;
        
        // The prefab name goes into the party state's wpnList only once, so ticking the same
        // weapon again adds no duplicate entry.
        if (!partyState.wpnList.Contains(wholeWeaponName))
        {
            partyState.wpnList.Add(wholeWeaponName);
        }

        // Attaches by this row's uid; the GUIparty callback is handed over for when the weapon
        // load completes.
        ItemMgr.instance.AttachWeapon(GameMain.instance.focusingUnit, equipmentUid, guiparty.OnCompleteWeaponLoad);   
    }

    /// <summary>
    /// Resets the item buttons, hiding combine and showing upgrade. If the current equipment is
    /// still wearable and a unit is focused, it then calls the AttachWeapon overload that takes no
    /// uid.
    /// </summary>
    void ClearAttachWeapon()
    {
        PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;

        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        if (partyState.uiRoot == null)
        {
            return;
        }

        GUIparty guiparty = (GUIparty)partyState.uiRoot;

        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guiparty");
            return;
        }


        // The button changes come before the wearable check, so they apply even when nothing is
        // reattached.
        guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_btn/btn_item_combine", false, false, false);
        guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_btn/btn_upgrade", true, false, false);

        // On the untick path currentInvenEquipment still holds the row being unticked, because
        // OnCheckBox_chb_select sets it to null only after this call.
        if (!ItemMgr.instance.CheckWearable(GameMain.instance.currentInvenEquipment, GameMain.instance.currentInvenCharacter))
        {
            DebugFileLogger.Log("No Wearable");
            return;
        }

        if (null == GameMain.instance.focusingUnit)
        {
            DebugFileLogger.LogError("null == GameMain.instance.focusingUnit ");
            return;
        }

        ItemMgr.instance.AttachWeapon(GameMain.instance.focusingUnit, guiparty.OnCompleteWeaponLoad);
    }

    /// <summary>
    /// An untick acts only when this row's uid matches the current selection, so a row unticked
    /// while another row is selected leaves that selection alone.
    /// </summary>
    public void OnCheckBox_chb_select(bool isCheck)
    {
        if (!isCheck)
        {
            if (GameMain.instance.currentInvenEquipment == null)
            {
                return;
            }
            
            if (equipmentUid != GameMain.instance.currentInvenEquipment.equipmentUid)
            {
                return;
            }
            if (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Weapon)
            {
                ClearAttachWeapon();
            }
            // Set to null after ClearAttachWeapon has read it.
            GameMain.instance.currentInvenEquipment = null;
            return;
        }

        // 클릭한 아이템의 Id 세팅.
        string[] parseString = new string[2];
        // The row name must contain '$' followed by a 1-based index; for example, ...$3 gives
        // parseString[1] = "3".
        parseString = gameObject.name.Split('$');

        if (GameStateMgr.instance.DebugMessage)
        {
            DebugFileLogger.Log("EquipmentList : " + parseString);
        }

        // 선택 여부를 표시하는 체크박스.
        GameObject selectChbObject = GetObject("party/AnchorCenter/dlg_ch_party/grp_item/grp_have_list/grp_grid/itm_party_dlg_item_have_list$" + parseString[1] + "/chb_select");
        if (null == selectChbObject)
        {
            DebugFileLogger.LogError("null == selectChbObject");
            return;
        }
        GameObject selectChbObjectImage = GetObject("party/AnchorCenter/dlg_ch_party/grp_item/grp_have_list/grp_grid/itm_party_dlg_item_have_list$" + parseString[1] + "/chb_select/dspr_check");
        if (null == selectChbObjectImage)
        {
            DebugFileLogger.Log("null == selectChbObjectImage");
            return;
        }
        // 체크박스의 체크 상황을 매번 갱신해줌으로써 하나씩만 나오도록 함.
        UICheckbox uiCheckBox = selectChbObject.gameObject.GetComponent<UICheckbox>();
        if (null == uiCheckBox)
        {
            DebugFileLogger.LogError("null == uICheckbox");
            return;
        }

        if (isCheck)
        {
            uiCheckBox.isChecked = true;
            selectChbObjectImage.SetActive(true);
            // Stored zero-based: a row named ...$3 gives currentequipmentId 2.
            GameMain.instance.currentequipmentId = (int.Parse(parseString[1]) - 1);
            GameMain.instance.currentInvenEquipment = equipmentData;
            GameMain.instance.currentequipmentSellPrice = equipmentData.sellPrice;

            if (GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Weapon)
            {
                // 장착되는 무기 변경.
                InstallAttachWeapon();
            }

            // 강화와 조합 옵션이 겹치지 않도록. 무기의 경우 최고 강화치가 5.
            m_State = GameStateMgr.instance.currentGameState as PartyState;
            if (m_State == null)
            {
                DebugFileLogger.LogError("m_State == null");
                return;
            }

            // For example, reinforce 4 passes true to SwitchReinforceCombine and reinforce 5 or
            // more passes false.
            if (equipmentData.reinforce >= 5)
            {
                m_State.SwitchReinforceCombine(false);
            }
            else
            {
                m_State.SwitchReinforceCombine(true);
            }
        }
        else
        {
            selectChbObjectImage.SetActive(false);
            uiCheckBox.isChecked = false;
        }


        // 모든 checkbox 의 value 값을 false로 변경.
        IEnumerable<GameObject> anotherObjects = gameObject.Sibling();

        // An empty sibling set, or one in which no object has a chb_select child, ends the method
        // with a log before any sibling is touched.
        if (anotherObjects.Count() == 0)
        {
            DebugFileLogger.LogError("0 == anotherObjects.Count()");
            return;
        }

        // The predicate relies on Unity's implicit Transform-to-bool conversion, which is false
        // when FindChild returns null.
        if (!anotherObjects.Where(x => x.transform.FindChild("chb_select")).Any())
        {
            DebugFileLogger.LogError("!anotherObjects.Where(x => x.transform.FindChild(chb_select)).Any()");
            return;
        }

        anotherObjects.Each(x =>
        {
            // Reuses the uiCheckBox variable; each sibling's checkbox is unticked and its
            // enclosing UIPanel refreshed so the change is redrawn.
            uiCheckBox = x.transform.FindChild("chb_select").gameObject.GetComponent<UICheckbox>();
            if (null != uiCheckBox)
            {
                uiCheckBox.isChecked = false;
            }
            
            UIPanel grid = NGUITools.FindInParents<UIPanel>(x.gameObject);

            if (grid != null)
            {
                grid.Refresh();
            }
            
        });
    }

    /// <summary>
    /// Opens the Info equipment popup for this row's uid, and does nothing while canAcceptEvent is
    /// false.
    /// </summary>
    public void OnButton_btn_have_item_info(GameObject btnObejct)
    {
        if (!canAcceptEvent)
            return;
           
        GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Info, equipmentUid);
    }
}
