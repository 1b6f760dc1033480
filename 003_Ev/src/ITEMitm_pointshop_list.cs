/*
 * Fills one row of the point shop's goods list from a FAME_POINT_SHOP record and turns its buy
 * button into a confirmation dialog. SettingItemInfo stores the record, then SettingGUIInfo draws
 * the row. Scroll goods get a character face with a rarity-based background, and other goods get
 * their own icon. Every row also gets a title, a description and a price, and jewel categories add
 * a rank sprite chosen from the number at the end of the type name. Pressing buy hands the record
 * to PointShopState and opens dlg_point_item_really with the price, so the current state must be a
 * PointShopState with a GUIpointshop root.
 */
using UnityEngine;
using System;
using System.Linq;

public class ITEMitm_pointshop_list : UIRootEx {
    /// <summary>
    /// Set by SettingItemInfo. ShowReallyPopup and SettingGUIInfo log and return while it is null,
    /// and ScrollItemSetting is reached only after SettingGUIInfo's check.
    /// </summary>
    lego.FAME_POINT_SHOP m_GoodsInfo;

    public override void Initialize() {
        base.Initialize();
    }

    /// <summary>
    /// A null record logs and returns before the GUI objects are updated or the stored record
    /// changes, so the row keeps showing its previous goods.
    /// </summary>
    public void SettingItemInfo(lego.FAME_POINT_SHOP goodsInfo, int remainCount = -1) {
        if (null == goodsInfo) {
            DebugFileLogger.LogError("null == goodsInfo");
            return;
        }

        UpdateGUIObjects();

        m_GoodsInfo = goodsInfo;

        SettingGUIInfo(remainCount);
    }

    public override void ReInitialize() {
        base.ReInitialize();
    }

    public override void DragFinished() {
        UpdateTexture();
    }

    public void OnButton_btn_buy() {
        ShowReallyPopup();
    }

    /// <summary>
    /// Takes both PointShopState and GUIpointshop from the current game state. The goods are handed
    /// to the state before the confirmation dialog's cost label is filled and the dialog is shown.
    /// </summary>
    private void ShowReallyPopup() {
        if (null == m_GoodsInfo) {
            DebugFileLogger.LogError("null == m_GoodsInfo");
            return;
        }

        if (null == GameStateMgr.instance.currentGameState) {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        if (null == GameStateMgr.instance.currentGameState.uiRoot) {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState.uiRoot");
            return;
        }

        PointShopState pointShopState = GameStateMgr.instance.currentGameState as PointShopState;

        if (null == pointShopState) {
            DebugFileLogger.LogError("null == pointShopState");
            return;
        }

        GUIpointshop guiPointShop = GameStateMgr.instance.currentGameState.uiRoot as GUIpointshop;

        if (null == guiPointShop) {
            DebugFileLogger.LogError("null == guiPointShop");
            return;
        }

        pointShopState.SetCurrentGoodsInfo(m_GoodsInfo);

        guiPointShop.SetLabel("pointshop/AnchorCenter/dlg_point_item_really/grp_cost/lbl_cost", m_GoodsInfo.point_shop_price.ToString());
        guiPointShop.OnOffSet("pointshop/AnchorCenter/dlg_point_item_really", true);
    }

    /// <summary>
    /// For scroll goods, point_shop_item_id is looked up as a character_id in character_master; a
    /// miss logs and returns, leaving the row's icons as they were.
    /// </summary>
    void ScrollItemSetting()
    {

        var charMaster = GameMain.instance.gameData.character_master.Where(x => x.character_id == m_GoodsInfo.point_shop_item_id).FirstOrDefault();
        if (charMaster == null)
        {
            DebugFileLogger.LogError("charMaster == null");
            return;
        }

        ReserveSprite("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_scroll_ch/icon_ch", string.Format("face_{0}", charMaster.prefabname));
        // Rarity 2 or lower uses icon_scroll_ch_1, 3 to 6 use the matching number, and anything
        // above 6 gets an empty sprite name; for example, rarity 4 gives icon_scroll_ch_4.
        SetSprite("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_scroll_ch/spr_bg_scroll",
            (charMaster.rarity <= 2) ? "icon_scroll_ch_1" :
            (charMaster.rarity <= 3) ? "icon_scroll_ch_3" :
            (charMaster.rarity <= 4) ? "icon_scroll_ch_4" :
            (charMaster.rarity <= 5) ? "icon_scroll_ch_5" :
            (charMaster.rarity <= 6) ? "icon_scroll_ch_6" : string.Empty, true);

        OnOffSet("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_item_icon/icon_item", false);
        OnOffSet("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_scroll_ch", true);

    }

    /// <summary>
    /// Shows either the scroll group or the plain icon and hides the other, then sets the title,
    /// info and price labels the same way for both.
    /// </summary>
    public void SettingGUIInfo(int remainCount) {
        if (null == m_GoodsInfo) {
            DebugFileLogger.LogError("null == m_GoodsInfo");
            return;
        }

        // Scroll Type 구분
        if (m_GoodsInfo.point_shop_type == lego.GIFT_TYPE.GIFT_TYPE_SCROLL)
        {
            ScrollItemSetting();
        }
        else
        {
            ReserveSprite("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_item_icon/icon_item", m_GoodsInfo.point_shop_icon);

            OnOffSet("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_scroll_ch", false);
            OnOffSet("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_item_icon/icon_item", true);
        }

        SetLabel("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/lbl_title", m_GoodsInfo.point_shop_locale);
        SetLabel("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_info/lbl_info", m_GoodsInfo.point_shop_text_locale);
        SetLabel("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/btn_buy/lbl_point", m_GoodsInfo.point_shop_price.ToString());

        // The rank sprite is shown only for character or equipment jewels, and its name comes from
        // the point_shop_type enum's text.
        bool isCategoryJewel = (m_GoodsInfo.point_shop_category == lego.SHOP_CATEGORY.SHOP_CATEGORY_CHARACTER_JEWEL || m_GoodsInfo.point_shop_category == lego.SHOP_CATEGORY.SHOP_CATEGORY_EQUIPMENT_JEWEL);
        OnOffSet("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_info/dspr_rank", isCategoryJewel);

        if (isCategoryJewel)
        {
            SetSprite("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid/itm_pointshop_list/grp_info/dspr_rank", GetStarIconName(m_GoodsInfo.point_shop_type.ToString()), true);
        }

    }

    /// <summary>
    /// Reads the text after the last '_' as a rarity; for example, a name ending in _4 gives
    /// ch_rank_4, 2 or less gives ch_rank, and above 6 gives an empty name. If that part is not a
    /// number, TryParse leaves rarity at 0, so the result is ch_rank.
    /// </summary>
    string GetStarIconName(string typeString)
    {
        if (string.IsNullOrEmpty(typeString))
        {
            DebugFileLogger.LogError("Type string is null or empty");
            return string.Empty;
        }

        string[] parse = typeString.Split('_');
        int rarity = -1;

        if (!int.TryParse(parse[parse.Length - 1], out rarity))
        {
            DebugFileLogger.LogError("Cant't Parse " + parse[parse.Length - 1]);
        }

        return (rarity <= 2) ? StarIcon.ch_rank.ToString() :
            (rarity <= 3) ? StarIcon.ch_rank_3.ToString() :
            (rarity <= 4) ? StarIcon.ch_rank_4.ToString() :
            (rarity <= 5) ? StarIcon.ch_rank_5.ToString() :
            (rarity <= 6) ? StarIcon.ch_rank_6.ToString() : string.Empty ;
    }

}
