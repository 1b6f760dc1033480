/*
 * Fills a help panel with a title, an image and a message for whichever topic checkbox the player
 * ticks, and closes the panel on request. Each of the seven checkbox handlers writes the same
 * three fields from its own locale id, its own strong_helper row (0 to 6) and its own checkbox
 * label, then calls Set_StrongInfo. Set_StrongInfo copies those three fields into the panel's
 * title label, info sprite and info label. The fields only carry values from a handler to
 * Set_StrongInfo.
 */
using UnityEngine;

public class GUIdlg_grow_strong : UIRootEx
{
    private string m_Strong_msg;
    private string m_Strong_img_name;
    private string m_Strong_title_name;


    public override void Initialize()
    {
        base.Initialize();
    }

    #region Callback

    /// <summary>
    /// Acting only on true means the false call for a box being unticked leaves the panel showing
    /// the topic set last. Row 0 of strong_helper belongs to this box, and the other handlers use
    /// rows 1 to 6 the same way, so that table needs at least seven rows for every box to work.
    /// </summary>
    public void OnCheckBox_chb_hero_reinforce_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550001);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[0].helper_img;
        // The title is read from the checkbox's own label at click time, so the heading matches
        // that label's current text.
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_hero_reinforce_grow_strong/lbl_hero_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    public void OnCheckBox_chb_higher_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550002);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[1].helper_img;
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_higher_grow_strong/lbl_higher_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    public void OnCheckBox_chb_transcendence_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550003);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[2].helper_img;
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_transcendence_grow_strong/lbl_transcendence_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    public void OnCheckBox_chb_hero_combin_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550004);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[3].helper_img;
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_hero_combin_grow_strong/lbl_hero_combin_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    public void OnCheckBox_chb_hero_awaken_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550005);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[4].helper_img;
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_hero_awaken_grow_strong/lbl_hero_awaken_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    public void OnCheckBox_chb_item_intension_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550006);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[5].helper_img;
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_item_intension_grow_strong/lbl_item_intension_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    public void OnCheckBox_chb_item_combin_grow_strong(bool ischeck)
    {
        if (!ischeck) { return; }

        m_Strong_msg = GameMain.instance.GetLocaleString(7550007);
        m_Strong_img_name = GameMain.instance.gameData.strong_helper[6].helper_img;
        m_Strong_title_name = GetObject("dlg_grow_strong/grp_radio_tap_btn/chb_item_combin_grow_strong/lbl_item_combin_grow_strong").GetComponent<UILabel>().text;

        Set_StrongInfo();
    }

    /// <summary>
    /// Takes no parameters and reads the three fields, so it must follow a handler's three
    /// assignments.
    /// </summary>
    private void Set_StrongInfo()
    {
        SetLabel("dlg_grow_strong/lbl_title_now_grow_strong", m_Strong_title_name);
        SetSprite("dlg_grow_strong/grp_grow_strong_info/icon_image_info", m_Strong_img_name, true);
        SetLabel("dlg_grow_strong/grp_grow_strong_info/lbl_grow_strong_info", m_Strong_msg);
    }

    public void OnButton_btn_grow_strong_close(GameObject btnobject)
    {
        // Closes by the popup name, which is also the root of every object path used in this
        // dialog.
        PopupMgr.instance.ClosePopup("dlg_grow_strong");
    }


    #endregion
}
