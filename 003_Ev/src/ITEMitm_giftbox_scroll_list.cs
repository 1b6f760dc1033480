/*
 * Holds the server scroll data for one gift-box scroll row and provides helpers that write a
 * character face sprite, a food label and a character scroll label into that row. SetScrollInfo
 * must run before SetMyScrollInfo, because a missing personal record is replaced with one copied
 * from m_ScrollInfo.
 */
using UnityEngine;

public class ITEMitm_giftbox_scroll_list : UIRootEx
{
    // scroll_combine 구조체에 담긴 서버에서 받아온 Scroll Info
    lego.SCROLL_COMBINE m_ScrollInfo = null;
    // scroll 구조체에 담긴 서버에서 받아온 Scroll Info
    lego.Scroll m_MyScrollInfo = null;

    public override void DragFinished()
    {
        UpdateTexture();
    }

    // 서버에서 Scroll Info를 받아오는 부분
    public void SetScrollInfo(lego.SCROLL_COMBINE scrollInfo)
    {
        if (null == scrollInfo)
        {
            DebugFileLogger.LogError("null == ScrollInfo");
            return;
        }

        // Null input is logged and the earlier value is kept.
        m_ScrollInfo = scrollInfo;
    }

    // 서버에서 Scroll Info(개성화)를 받아오는 부분
    public void SetMyScrollInfo(lego.Scroll myScrollInfo)
    {
        m_MyScrollInfo = myScrollInfo;

        // A null record becomes a zero-amount record with the shared scroll_id; if SetScrollInfo
        // has not stored a value yet, reading m_ScrollInfo here throws NullReferenceException.
        if (null == myScrollInfo)
        {
            m_MyScrollInfo = new lego.Scroll {  amount = 0,
                                                scroll_id = m_ScrollInfo.scroll_id,
                                             };
        }
    }

    public void SetGuiInfo()
    {
    }

    void SettingFace(lego.CHARACTER_MASTER charInfo)
    {
        if (null == charInfo)
        {
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        // Sprite name is "face_" followed by the character's prefabname.
        ReserveSprite("giftbox/AnchorCenter/pnl_Center/grp_scroll/grp_scroll_list/grp_scroll_list_grid/itm_giftbox_scroll_list/grp_item/grp_scroll_ch/icon_ch",
                      string.Format("face_{0}", charInfo.prefabname));
    }

    void SettingFoodInfo(string path, int rarity, Speciality speciality)
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("path is null or empty");
            return;
        }

        // Locale string 7520002 is a format with {0} for rarity and {1} for the speciality enum
        // name.
        SetLabel(path, string.Format(GameMain.instance.GetLocaleString(7520002),                    // SCROLL_FOOD {0}★ {1}
                                     rarity, speciality.ToString()));
    }

    void SettingScrollCharInfo(lego.CHARACTER_MASTER charInfo)
    {
        if (null == charInfo)
        {
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        // The name locale key has every "@" removed before lookup, so "@abc" is looked up as
        // "abc"; rarity fills {0} and the name fills {1}.
        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_scroll/grp_scroll_list/grp_scroll_list_grid/itm_giftbox_scroll_list/lbl_item_name",
                 string.Format(GameMain.instance.GetLocaleString(7520008),                              // SCROLL_CH {0}★ {1}
                               charInfo.rarity,
                               GameMain.instance.GetLocaleString(charInfo.character_name_locale.Replace("@", string.Empty))));
    }

    void SettingMyScrollInfo()
    {
    }
}
