/*
 * Shows one awakening-element row in the gift box list and sells one unit of that element.
 * SetElementGUI finds the master record whose element_id matches elementData.elementid, caches it
 * in m_Element, and fills in the icon, name, held count, price and description. A sale needs that
 * cached record, so SetElementGUI must have succeeded before the sell button is used. SetGameState
 * caches the current GiftBoxState. After the server reply, the row is redrawn from elementData and
 * the summed held count across GameMain.instance.m_ElementDatas is written to the parent
 * GUIgiftbox, which only works if SetGameState has succeeded.
 */
using System.Linq;
using UnityEngine;

public class ITEMitm_giftbox_awaken_list : UIRootEx
{
    /// <summary>
    /// Inventory entry for this row; every method reads elementid and count from it.
    /// </summary>
    public ElementData elementData;
    GiftBoxState m_GiftBoxState = null;
    lego.ELEMENT m_Element = null;

    public override void DragFinished()
    {
        UpdateTexture();
    }

    public void SetElementGUI()
    {
        if (null == elementData)
        {
            DebugFileLogger.LogError("null == elementData");
            return;
        }

        // FirstOrDefault gives null when no master record has this id, and the check below stops
        // there.
        lego.ELEMENT element = GameMain.instance.gameData.element.FirstOrDefault(x => x.element_id == elementData.elementid);
        if (null == element)
        {
            DebugFileLogger.LogError("null == element");
            return;
        }

        // Set only after a match, so a failed lookup leaves any earlier record in place for the
        // sell button.
        m_Element = element;


        ReserveSprite("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/grp_item/icon_item",
                       element.element_icon_name);

        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/lbl_item_name",
                 element.element_locale);
        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/grp_item/lbl_item_count",
                 elementData.count.ToString());
        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/btn_sell/grp_cost/lbl_cost",
                 element.sell_price.ToString());
        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/grp_block/grp_cost/lbl_cost",
                 element.sell_price.ToString());
        // The block group and the sell button get opposite conditions, so exactly one shows: count
        // 0 shows the block, count 3 shows the sell button. Both cost labels were set above, so
        // whichever is visible shows the price.
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/grp_block",
                 (elementData.count <= 0), false, false);
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/btn_sell",
                 (elementData.count > 0), false, false);

        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid/itm_giftbox_awaken_list/grp_message/lbl_item_info",
                 element.element_text_locale);
    }

    public void SetGameState()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // Stays null when the current state is not a GiftBoxState, and the total count update
        // after a sale is then skipped.
        m_GiftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (null == m_GiftBoxState)
        {
            DebugFileLogger.LogError("null == m_GiftBoxState");
            return;
        }
    }

    public void OnButton_btn_sell(GameObject btnObejct)
    {
        if (null == m_Element)
        {
            DebugFileLogger.LogError("null == m_Element");
            return;
        }

        lego.QsellElement qSellElement = new lego.QsellElement();
        // Each press sells exactly one unit, so the silver sent is the price of one unit.
        qSellElement.element.Add(new lego.Element { element_id = elementData.elementid, count = 1 });
        qSellElement.silver = (ulong)m_Element.sell_price;

        // OnCompleteSell is handed over as the completion callback, so the row refresh depends on
        // the server reply.
        Client.Send(qSellElement, OnCompleteSell);
    }

    void OnCompleteSell()
    {
        SetElementGUI();
        PrintTotalElementCount();
    }

    private void PrintTotalElementCount()
    {
        int totalCount = 0;
        // Sums count over every entry; counts 2, 0 and 5 give 7.
        GameMain.instance.m_ElementDatas.Each(x => { totalCount += x.count; });

        DebugFileLogger.Log("totalCount : " + totalCount);

        // Null unless SetGameState succeeded; the total is still logged above.
        if (null == m_GiftBoxState)
        {
            DebugFileLogger.LogError("null == m_GiftBoxState");
            return;
        }

        GUIgiftbox guiGiftBox = m_GiftBoxState.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guiGiftBox");
            return;
        }

        // lbl_all shows the capacity from clientInfo.maxelement, lbl_have the sum just computed.
        guiGiftBox.SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_count/lbl_all",
            GameMain.instance.clientInfo.maxelement.ToString());
        guiGiftBox.SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_count/lbl_have",
            totalCount.ToString());
    }
}
