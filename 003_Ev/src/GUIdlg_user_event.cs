/*
 * Builds and runs a two-tab reward dialog: a VIP tab and a package-event tab, each with a
 * scrolling list of reward packages on the left and a detail panel on the right. Start begins
 * three asynchronous template loads. WaitingMenuList waits for both reward templates, then clones
 * one list button per matching gameData.package_reward entry into each grid. StartSetting then
 * sets claim badges from GameMain.instance.package_reward and opens the tab stored in
 * m_currentindex. Clicking a list item moves the checkmark and refills the right panel, whose
 * reward grid is rebuilt in a coroutine. Claiming sends Qpackagereward only for status 1, and
 * PacketReciive marks the selected entry as status 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using lego;
using Ev;
using Object = UnityEngine.Object;

public class GUIdlg_user_event : UIRootEx
{
    /// <summary>
    /// Reward-row templates, set by the load callbacks. They stay null until loading finishes, and
    /// the coroutines that build reward grids clone them.
    /// </summary>
    UIRootEx m_Item_Reward = null;
    UIRootEx m_Item_Vip_Reward = null;

    /// <summary>
    /// Tab to show. The code treats the value 0 as the VIP tab, both in StartSetting and in
    /// PacketReciive.
    /// </summary>
    User_Event m_currentindex;

    /// <summary>
    /// One entry per list button. Index i matches the grid child named with the suffix "$" + (i +
    /// 1), so entry 0 pairs with "itm_user_event_list$1".
    /// </summary>
    public List<Pack_Struct> pack_event = new List<Pack_Struct>();
    public List<Pack_Struct> vip_event = new List<Pack_Struct>();

    /// <summary>
    /// Selected list index for each tab, with -1 meaning nothing is selected. The Click_ methods
    /// return early when the index is unchanged, so these must be reset to -1 to force a refresh.
    /// </summary>
    int m_Vip_Select_Index = -1;
    int m_Pack_Select_Index = -1;

    public override void Initialize()
    {
        base.Initialize();
    }

    /// <summary>
    /// Unity calls Start once, so the menu templates are loaded once per dialog instance.
    /// </summary>
    public void Start()
    {
        LoadMenuItem();
    }

    #region Initialize

    //초기화
    //Setting Reward
    public void StartSetting(User_Event TapIndex, bool load = false)
    {
        // With load set to true, the tab is only recorded, and the refresh waits for the
        // StartSetting() call that WaitingMenuList makes after the lists exist.
        m_currentindex = TapIndex;

        if (load == false)
        {
            StartSetting();
        }
    }

    void StartSetting()
    {
        //기본세팅
        if (m_Vip_Select_Index != -1)
        {
            // Clears the old checkmark and scrolls the grid back to its start before the selection
            // is dropped, so no stale mark stays on screen.
            vip_event[m_Vip_Select_Index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", m_Vip_Select_Index + 1), false);
            //grid 현재 위치를 0 0에 맟춰주는 작업
            UIDraggablePanelResetPosition(GetObject("dlg_user_event/grp_vip/grp_left_list/grp_grid").GetComponent<UIGrid>());
        }

        if (m_Pack_Select_Index != -1)
        {
            pack_event[m_Pack_Select_Index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", m_Pack_Select_Index + 1), false);
            //grid 현재 위치를 0 0에 맟춰주는 작업
            UIDraggablePanelResetPosition(GetObject("dlg_user_event/grp_event/grp_left_list/grp_grid").GetComponent<UIGrid>());
        }

        // Resetting to -1 makes the tab handlers below fall back to their default selection, and
        // keeps Click_ from skipping a row that was selected before.
        m_Vip_Select_Index = -1;
        m_Pack_Select_Index = -1;

        //badge 만들기 index별 status
        //status0 // 0
        //status1 // spr_icon_clear = Active
        //status2 // dspr_clear = Clear
        //package_id에 값을 넣어 status를 판별하여 Badge 생성

        //for문으로
        for (int i = 0; i < pack_event.Count; i++)
        {
            // The entry is read, given its status from the server-side list, and stored back into
            // the list before the switch below reads it.
            var Event = pack_event[i];
            Event.Reward_Status = Package_Status(Event.Pack_Reward.package_id); //Status Setting
            pack_event[i] = Event;

            // Badge rule: status 0 hides both icons, status 1 shows spr_icon_clear, and status 2
            // shows dspr_clear. Any other value leaves both icons as they were.
            switch (pack_event[i].Reward_Status)
            {
                case 0:
                    pack_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", i + 1), false);
                    pack_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", i + 1), false);
                    break;
                case 1:
                    pack_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", i + 1), true);
                    pack_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", i + 1), false);
                    break;
                case 2:
                    pack_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", i + 1), false);
                    pack_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", i + 1), true);
                    break;
            }
        }

        for (int i = 0; i < vip_event.Count; i++)
        {
            var Event = vip_event[i];
            Event.Reward_Status = Package_Status(Event.Pack_Reward.package_id); //Status Setting
            vip_event[i] = Event;

            switch (vip_event[i].Reward_Status)
            {
                case 0:
                    vip_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", i + 1), false);
                    vip_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", i + 1), false);
                    break;
                case 1:
                    vip_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", i + 1), true);
                    vip_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", i + 1), false);
                    break;
                case 2:
                    vip_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", i + 1), false);
                    vip_event[i].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", i + 1), true);
                    break;
            }
        }

        // If the tab box is already checked, the matching handler is called directly to rebuild
        // the selection and the right panel. If not, the box is checked through SetCheckBox.
        string tap = (int)m_currentindex == 0 ? "dlg_user_event/grp_radio_tap_btn/chb_vip" : "dlg_user_event/grp_radio_tap_btn/chb_event";

        if (GetObject(tap).GetComponent<UICheckbox>().isChecked)
        {
            if ((int)m_currentindex == 0)
            {
                OnCheckBox_chb_vip(true);
            }
            else
            {
                OnCheckBox_chb_event(true);
            }
        }
        else
        {
            SetCheckBox(tap, true);
        }
    }

    //Reward 리스트 아이템 및 VIP 리스트 아이템 생성
    void LoadMenuItem()
    {
        // The three loads may finish in any order; only the list item load starts building the
        // menus, and it waits for both reward templates in WaitingMenuList.
        GUIMgr.instance.LoadItem("itm_user_event_list", (UIRootEx x) => { OnLoadCompleteVipItem(x); });
        // The loads may finish in any order. Each reward-template callback only stores its result,
        // so WaitingMenuList can poll the two fields.
        GUIMgr.instance.LoadItem("itm_event_reward_list", (UIRootEx x) => { OnLoadCompleteRewardItem(x); });
        GUIMgr.instance.LoadItem("itm_vip_reward_list", (UIRootEx x) => { OnLoadCompleteVipRewardItem(x); });
    }

    void OnLoadCompleteRewardItem(UIRootEx RewardItem)
    {
        m_Item_Reward = RewardItem;
    }

    void OnLoadCompleteVipRewardItem(UIRootEx vipreward)
    {
        m_Item_Vip_Reward = vipreward;
    }

    void OnLoadCompleteVipItem(UIRootEx vipItem)
    {
        // The template is hidden so it is never shown itself. Unity clones copy the inactive
        // state, which is why each clone is activated after it is set up.
        vipItem.gameObject.SetActive(false);
        StartCoroutine("WaitingMenuList", vipItem);
    }

    IEnumerator WaitingMenuList(UIRootEx vipItem)
    {
        // Both reward templates are awaited; StartSetting below selects a pack entry, which uses
        // m_Item_Reward.
        while (m_Item_Vip_Reward == null || m_Item_Reward == null)
        {
            // Polls once per frame. If a template never loads, the menus are never built.
            yield return new WaitForFrameCount(1); //m_Item_Vip_Reward null 일 시 프레임이 넘어갈 때 까지 대기
        }

        // Both menus are cloned from the same list-button template. It is unloaded only after both
        // loops have finished instantiating.
        Create_VipMenu(vipItem);
        Create_PackMenu(vipItem);

        GUIMgr.instance.UnLoadItem(vipItem, vipItem.name);

        // Runs after both lists are filled, so the badge loops and the default selection have
        // entries to work on.
        StartSetting(); //아이템 생성 후 초기화
    }

    void Create_VipMenu(UIRootEx vipItem)
    {
        // Collects VIP packages in gameData order, then reverses them, so the last VIP entry in
        // the data becomes list index 0.
        foreach (PACKAGE_REWARD Reward in GameMain.instance.gameData.package_reward)
        {
            if (Reward.package_type == PACKAGE_TYPE.VIP)
            {
                Pack_Struct pack = new Pack_Struct();
                pack.Pack_Reward = Reward;
                vip_event.Add(pack);
            }
        }

        vip_event.Reverse();

        for (int i = 0; i < vip_event.Count; i++)
        {
            // Clone setup order matters. Any UIPanel is removed, the clone is parented into the
            // grid, renamed to the "$n" suffix that every path lookup uses, and has its GUI
            // objects refreshed before SetLabel and OnOffSet address it.
            GameObject newListItem = (GameObject)Object.Instantiate(vipItem.gameObject);
            UIPanel uipanel = newListItem.GetComponent<UIPanel>();
            if (uipanel != null)
                Object.DestroyImmediate(uipanel);

            newListItem.transform.parent = GetObject("dlg_user_event/grp_vip/grp_left_list/grp_grid").transform;

            newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());

            UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
            uiListItemRoot.UpdateGUIObjects();

            uiListItemRoot.SetLabel(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/lbl_btn_text", i + 1), vip_event[i].Pack_Reward.package_locale.ToString());
            uiListItemRoot.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", i + 1), false);

            // The callback receives this row's index i, so a click maps straight back to
            // vip_event[i].
            newListItem.GetComponent<ITEMitm_user_event_list>().Set_CallBack(i, Click_VipMenu);
            newListItem.SetActive(true);

            // Reparenting keeps the world scale, so the local scale is set back to 1 after the
            // parent changes.
            newListItem.transform.localScale = new Vector3(1f, 1f, 1f);
            Pack_Struct newstructObj = vip_event[i];
            newstructObj.Pack_Button = uiListItemRoot;
            DebugFileLogger.LogWarning(newstructObj.Pack_Reward.package_id.ToString());
            // The reward JSON is parsed once at build time, and the result is cached on the entry
            // for the reward grids and the claim popup.
            newstructObj.RewardList = GetReward(newstructObj.Pack_Reward.package_reward);
            vip_event[i] = newstructObj;
        }
        // Lays out the grid once, after all buttons have been added.
        GetObject("dlg_user_event/grp_vip/grp_left_list/grp_grid").GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Linear search of the server-side reward list, returning the status of the first matching
    /// package_id. A package that is absent counts as status 0.
    /// </summary>
    int Package_Status(int package_id)
    {
        for (int i = 0; i < GameMain.instance.package_reward.Count; ++i)
        {
            if (package_id == GameMain.instance.package_reward[i].package_id)
            {
                return GameMain.instance.package_reward[i].status;
            }
        }
        return 0;
    }

    void Create_PackMenu(UIRootEx vipItem)
    {
        foreach (PACKAGE_REWARD Reward in GameMain.instance.gameData.package_reward)
        {
            // LEVEL and STAGE packages are always listed. LIMITED_TIME packages are listed only
            // when their period JSON has a "MONTH" value equal to GameTime.GetCurrentmonth(). For
            // example, {"MONTH":5} is shown only in month 5. Entries keep the gameData order, with
            // no reversal here.
            if (Reward.package_type == PACKAGE_TYPE.LEVEL || Reward.package_type == PACKAGE_TYPE.STAGE)
            {
                Pack_Struct pack = new Pack_Struct();
                pack.Pack_Reward = Reward;
                pack_event.Add(pack);
            }

            if (Reward.package_type == PACKAGE_TYPE.LIMITED_TIME)
            {

                JsonData strObject = JsonMapper.ToObject(Reward.package_period_type);
                for (int i = 0; i < strObject.Count; ++i)
                {
                    if (strObject.objectList[i].Key == "MONTH")
                    {
                        if (Convert.ToInt32(strObject.objectList[i].Value.ToString()) == GameTime.GetCurrentmonth())
                        {
                            Pack_Struct pack = new Pack_Struct();
                            pack.Pack_Reward = Reward;
                            pack_event.Add(pack);
                            // The break keeps a package from being added twice in one check.
                            break;
                        }
                    }

                }
            }
        }

        for (int i = 0; i < pack_event.Count; i++)
        {
            GameObject newListItem = (GameObject)Object.Instantiate(vipItem.gameObject);
            UIPanel uipanel = newListItem.GetComponent<UIPanel>();
            if (uipanel != null)
                Object.DestroyImmediate(uipanel);

            newListItem.transform.parent = GetObject("dlg_user_event/grp_event/grp_left_list/grp_grid").transform;

            newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());

            UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
            uiListItemRoot.UpdateGUIObjects();

            // Unlike the VIP list, the label text is looked up through getLocaleToId.
            uiListItemRoot.SetLabel(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/lbl_btn_text", i + 1), GameMain.instance.getLocaleToId(pack_event[i].Pack_Reward.package_locale));
            uiListItemRoot.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", i + 1), false);

            newListItem.GetComponent<ITEMitm_user_event_list>().Set_CallBack(i, Click_PackMenu);
            newListItem.SetActive(true);

            newListItem.transform.localScale = new Vector3(1f, 1f, 1f);
            Pack_Struct newstructObj = pack_event[i];
            newstructObj.Pack_Button = uiListItemRoot;
            DebugFileLogger.LogWarning(newstructObj.Pack_Reward.package_id.ToString());
            newstructObj.RewardList = GetReward(newstructObj.Pack_Reward.package_reward);
            pack_event[i] = newstructObj;
        }
        GetObject("dlg_user_event/grp_event/grp_left_list/grp_grid").GetComponent<UIGrid>().Reposition();
    }

    #endregion
    #region ButtonEvent

    //Onclick Button Event
    //Vip Menu
    public void OnCheckBox_chb_vip(bool check)
    {
        if (check)
        {
            m_currentindex = User_Event.Vip;
            OnOffSet("dlg_user_event/grp_vip", check);
            OnOffSet("dlg_user_event/grp_event", !check);

            // Grade 0 is treated as grade 1 when choosing the default row. A first visit at grade
            // 3 selects index 10 - 3 = 7, and at grade 0 it selects index 9. After a row has been
            // picked, that row is kept.
            int grade = GameMain.instance.vipMgr.GetVIPGrade() == 0 ? 1 : GameMain.instance.vipMgr.GetVIPGrade();
            Click_VipMenu(m_Vip_Select_Index == -1 ? 10 - grade : m_Vip_Select_Index);

            //Vip Icon
            //dlg_user_event/grp_vip/grp_right/grp_vip_info/grp_vip/lbl_vip_grade = vip_index
            //dlg_user_event/grp_vip/grp_right/grp_vip_info/grp_vip/spr_icon_vip = vip_icon
            GameMain.instance.Set_Vip_Icon(this, "dlg_user_event/grp_vip/grp_right/grp_vip_info/grp_vip", true);
            int currentvip = GameMain.instance.vipMgr.GetVIPGrade();
            int nextvip = currentvip + 1;
            int currentluna = GameMain.instance.myInfo.user.vip_exp;
            // At grade 10 the bar is shown full with "Max" and no next-grade lookup is done.
            if (currentvip == 10)
            {
                //방어코드
                GetObject("dlg_user_event/grp_vip/grp_right/grp_vip_info/prb_vip_bar/Foreground").GetComponent<UISprite>().fillAmount = 1f;
                SetLabel("dlg_user_event/grp_vip/grp_right/grp_vip_info/prb_vip_bar/lbl_vip_point", "Max");
                SetLabel("dlg_user_event/grp_vip/grp_right/grp_vip_info/lbl_vip_info", GameMain.instance.GetLocaleString(7560001));
            }
            else
            {
                //방어코드
                int nextluna = LinqEx.FirstOrDefault(GameMain.instance.gameData.vip_reward, x => x.grade == nextvip).luna_terms;
                GetObject("dlg_user_event/grp_vip/grp_right/grp_vip_info/prb_vip_bar/Foreground").GetComponent<UISprite>().fillAmount = (float)currentluna / (float)nextluna;
                SetLabel("dlg_user_event/grp_vip/grp_right/grp_vip_info/prb_vip_bar/lbl_vip_point", string.Format("{0}/{1}", currentluna, nextluna));
                SetLabel("dlg_user_event/grp_vip/grp_right/grp_vip_info/lbl_vip_info", string.Format(GameMain.instance.GetLocaleString(7560000), nextluna - currentluna, nextvip));
            }
        }
    }

    //Event Menu
    public void OnCheckBox_chb_event(bool check)
    {
        if (check)
        {
            m_currentindex = User_Event.Pack;
            OnOffSet("dlg_user_event/grp_vip", !check);
            OnOffSet("dlg_user_event/grp_event", check);

            // The event tab defaults to the first package when nothing is selected.
            Click_PackMenu(m_Pack_Select_Index == -1 ? 0 : m_Pack_Select_Index);
        }
    }

    //Vip 리스트 클릭
    //인덱스에 따른 Info창 변경
    void Click_VipMenu(int index)
    {
        // Clicking the row that is already selected does nothing, so the right panel is not
        // rebuilt.
        if (m_Vip_Select_Index == index)
        {
            return;
        }
        else
        {
            if (m_Vip_Select_Index != -1)
            {
                vip_event[m_Vip_Select_Index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", m_Vip_Select_Index + 1), false);
            }

            // The new checkmark is set and the index stored before Set_VipInfo, which reads the
            // entry at that index.
            vip_event[index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", index + 1), true);
            m_Vip_Select_Index = index;
            Set_VipInfo(m_Vip_Select_Index);
        }
    }

    //Pack 리스트 클릭
    //인덱스에 따른 Info창 변경
    void Click_PackMenu(int index)
    {
        if (m_Pack_Select_Index == index)
        {
            return;
        }
        else
        {
            if (m_Pack_Select_Index != -1)
            {
                pack_event[m_Pack_Select_Index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", m_Pack_Select_Index + 1), false);
            }

            pack_event[index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/Checkmark", index + 1), true);
            m_Pack_Select_Index = index;
            Set_PackInfo(m_Pack_Select_Index);
        }
    }

    public void Set_VipInfo(int index)
    {
        // The claim button on the right mirrors the list badge: status 1 shows spr_icon_clear and
        // status 2 shows grp_clear.
        switch (vip_event[index].Reward_Status)
        {
            case 0:
                OnOffSet("dlg_user_event/grp_vip/grp_right/btn_vip_get/spr_icon_clear", false);
                OnOffSet("dlg_user_event/grp_vip/grp_right/btn_vip_get/grp_clear", false);
                break;
            case 1:
                OnOffSet("dlg_user_event/grp_vip/grp_right/btn_vip_get/spr_icon_clear", true);
                OnOffSet("dlg_user_event/grp_vip/grp_right/btn_vip_get/grp_clear", false);
                break;
            case 2:
                OnOffSet("dlg_user_event/grp_vip/grp_right/btn_vip_get/spr_icon_clear", false);
                OnOffSet("dlg_user_event/grp_vip/grp_right/btn_vip_get/grp_clear", true);
                break;
        }
        SetLabel("dlg_user_event/grp_vip/grp_right/grp_info_text/lbl_info_text", GameMain.instance.getLocaleToId(vip_event[index].Pack_Reward.reward_condition_locale));
        // The charge label is formatted with package_id - 1, so package 4 displays 3.
        SetLabel("dlg_user_event/grp_vip/grp_right/btn_vip_get/lbl_charge", string.Format(GameMain.instance.GetLocaleString(7560015), vip_event[index].Pack_Reward.package_id - 1));
    }

    //Pack_Reward Text로 넘어오는 값을 Parsing 후. 리스트에 저장
    List<Package_Reward> GetReward(string reward)
    {
        // Parses a JSON object of gift keys. The four listed keys hold arrays of [id, count] pairs
        // and add one entry per pair. For example, "GIFT_TYPE_S":[[101,1],[102,2]] gives (101,1)
        // and (102,2). Any other key holds a single count and adds one entry with Obj_ID 0. Every
        // key must name a GIFT_TYPE member, or Enum.Parse throws.
        List<Package_Reward> templist = new List<Package_Reward>();

        JsonData strObject = JsonMapper.ToObject(reward);

        for (int count = 0; count < strObject.Count; ++count)
        {
            if (strObject.objectList[count].Key == "GIFT_TYPE_CHARACTER" || strObject.objectList[count].Key == "GIFT_TYPE_EQUIPMENT" || strObject.objectList[count].Key == "GIFT_TYPE_ELEMENT" || strObject.objectList[count].Key == "GIFT_TYPE_S")
            {
                for (int i = 0; i < strObject.objectList[count].Value.Count; ++i)
                {
                    Package_Reward newstructObj = new Package_Reward();
                    newstructObj.Type = (GIFT_TYPE)Enum.Parse(typeof(GIFT_TYPE), strObject.objectList[count].Key);
                    newstructObj.Obj_ID = Convert.ToInt32(strObject.objectList[count].Value[i][0].ToString());
                    newstructObj.Obj_Count = Convert.ToInt32(strObject.objectList[count].Value[i][1].ToString());
                    templist.Add(newstructObj);
                }
            }
            else
            {
                Package_Reward newstructObj = new Package_Reward();
                newstructObj.Type = (GIFT_TYPE)Enum.Parse(typeof(GIFT_TYPE), strObject.objectList[count].Key);
                newstructObj.Obj_ID = 0;
                newstructObj.Obj_Count = Convert.ToInt32(strObject.objectList[count].Value.ToString());
                templist.Add(newstructObj);
            }
        }

        return templist;
    }

    public void Set_PackInfo(int index)
    {
        switch (pack_event[index].Reward_Status)
        {
            case 0:
                OnOffSet("dlg_user_event/grp_event/grp_right/btn_package_get/spr_icon_clear", false);
                OnOffSet("dlg_user_event/grp_event/grp_right/btn_package_get/grp_clear", false);
                break;
            case 1:
                OnOffSet("dlg_user_event/grp_event/grp_right/btn_package_get/spr_icon_clear", true);
                OnOffSet("dlg_user_event/grp_event/grp_right/btn_package_get/grp_clear", false);
                break;
            case 2:
                OnOffSet("dlg_user_event/grp_event/grp_right/btn_package_get/spr_icon_clear", false);
                OnOffSet("dlg_user_event/grp_event/grp_right/btn_package_get/grp_clear", true);
                break;
        }
        SetLabel("dlg_user_event/grp_event/grp_right/lbl_event_info", GameMain.instance.getLocaleToId(pack_event[index].Pack_Reward.reward_condition_locale));

        // The list was cached by GetReward when the menu was built, so switching packages only
        // rebuilds the UI rows.
        CoroutineEx.StartCoroutineEx(this, "CreatePackageList", new object[] { pack_event[index].RewardList, GetObject("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid").transform }, null, null);
    }

    IEnumerator CreatePackageList(List<Package_Reward> RewardList, Transform parent)
    {
        // The scroll position is reset before the old rows are removed, so the new list starts at
        // the top.
        UIDraggablePanelResetPosition(parent.GetComponent<UIGrid>());

        // The child count is read once before destroying. Object.DestroyObject is deferred, so the
        // children stay in place while the loop runs.
        int childcount = parent.childCount;
        for (int i = 0; i < childcount; i++)
        {
            Object.DestroyObject(parent.GetChild(i).gameObject);
        }

        // Waits for the deferred destroys to finish, so Reposition below lays out only the new
        // rows.
        yield return new WaitForCondition(() => parent.childCount == 0);

        for (int i = 0; i < RewardList.Count; i++)
        {
            // Requires m_Item_Reward, which WaitingMenuList guarantees before any selection can
            // happen.
            GameObject newListItem = (GameObject)Object.Instantiate(m_Item_Reward.gameObject);
            UIPanel uipanel = newListItem.GetComponent<UIPanel>();
            if (uipanel != null)
                Object.DestroyImmediate(uipanel);

            newListItem.transform.parent = parent;
            newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());
            UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
            uiListItemRoot.UpdateGUIObjects();
            newListItem.GetComponent<ITEMitm_event_reward_list>().SetRewardInfo(i, RewardList[i]);
            newListItem.SetActive(true);
            newListItem.transform.localScale = new Vector3(1f, 1f, 1f);
            newListItem.transform.localPosition = new Vector3(0, 0, 0);
        }
        // Runs after every row exists, so the grid lays them out in index order.
        parent.GetComponent<UIGrid>().Reposition();
    }

    IEnumerator CreateVipRewardList(List<Package_Reward> RewardList, Transform parent)
    {
        UIDraggablePanelResetPosition(parent.GetComponent<UIGrid>());

        int childcount = parent.childCount;
        for (int i = 0; i < childcount; i++)
        {
            Object.DestroyObject(parent.GetChild(i).gameObject);
        }

        //destroy가 완료 될 때까지 기다려주는 함수
        yield return new WaitForCondition(() => parent.childCount == 0);

        for (int i = 0; i < RewardList.Count; i++)
        {
            // Same rebuild pattern as CreatePackageList, but using the VIP reward template and a
            // local z of -2 for each row.
            GameObject newListItem = (GameObject)Object.Instantiate(m_Item_Vip_Reward.gameObject);
            UIPanel uipanel = newListItem.GetComponent<UIPanel>();
            if (uipanel != null)
                Object.DestroyImmediate(uipanel);

            newListItem.transform.parent = parent;
            newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());
            UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
            uiListItemRoot.UpdateGUIObjects();
            newListItem.GetComponent<ITEMitm_vip_reward_list>().SetRewardInfo(i, RewardList[i]);
            newListItem.SetActive(true);

            newListItem.transform.localPosition = new Vector3(0, 0, -2);
            newListItem.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        parent.GetComponent<UIGrid>().Reposition();
    }
    #endregion

    #region ButtonEvent

    //VIP 리워드 Get 버튼
    public void OnButton_btn_vip_get(GameObject btnobject)
    {
        // Opens the reward popup and fills it with the rewards of the VIP row that is currently
        // selected. The popup's Get button sends the actual claim.
        OnOffSet("dlg_user_event/dlg_vip_reward", true);
        CoroutineEx.StartCoroutineEx(this, "CreateVipRewardList", new object[] { vip_event[m_Vip_Select_Index].RewardList, GetObject("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid").transform }, null, null);
    }

    //VIP 리워드 창 닫기 버튼
    public void OnButton_btn_reward_close(GameObject btnobject)
    {
        OnOffSet("dlg_user_event/dlg_vip_reward", false);
    }

    //VIP 리워드 창 Get 버튼
    public void OnButton_btn_reward_get(GameObject btnobject)
    {
        //서버에 리워드 준다고 요청 보내주는거죠
        //VIP
        if (vip_event[m_Vip_Select_Index].Reward_Status == 1)
        {
            Qpackagereward Packet = new Qpackagereward();
            Packet.package_id = vip_event[m_Vip_Select_Index].Pack_Reward.package_id;
            Client.Send(Packet);
        }
        else
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7560029) });
        }
    }

    //Pack 리워드 Get 버튼
    public void OnButton_btn_package_get(GameObject btnobject)
    {
        // Same rule for the event tab: only a package with status 1 is sent to the server.
        if (pack_event[m_Pack_Select_Index].Reward_Status == 1)
        {
            Qpackagereward Packet = new Qpackagereward();
            Packet.package_id = pack_event[m_Pack_Select_Index].Pack_Reward.package_id;
            Client.Send(Packet);
        }
        else
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7560029) });
        }
    }

    //해당 패킷이 넘어올 경우 Status를 바꾸어 Badge 변경
    public void PacketReciive(PackageRewardResult res)
    {
        // The currently shown tab decides which list is updated, and the selected index of that
        // tab is the entry marked as claimed.
        if ((int)m_currentindex == 0)
        {
            var Event_vip = vip_event[m_Vip_Select_Index];
            // Setting status 2 before Set_VipInfo makes the right panel switch to grp_clear.
            Event_vip.Reward_Status = 2; //Status Setting
            vip_event[m_Vip_Select_Index] = Event_vip;

            Set_VipInfo(m_Vip_Select_Index);

            var Event1 = vip_event[m_Vip_Select_Index];
            // Swaps the list badge from the active icon to the cleared icon, matching case 2 in
            // StartSetting.
            Event1.Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", m_Vip_Select_Index + 1), false);
            var Event2 = vip_event[m_Vip_Select_Index];
            Event2.Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", m_Vip_Select_Index + 1), true);
            // Closes the reward popup that OnButton_btn_vip_get opened, then reports the grade as
            // package_id - 1.
            OnOffSet("dlg_user_event/dlg_vip_reward", false);
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = string.Format(GameMain.instance.GetLocaleString(7560016), vip_event[m_Vip_Select_Index].Pack_Reward.package_id-1) });
        }
        else
        {
            // Same update for the event tab, without a popup to close. The message is formatted
            // with the localized package name.
            var Pack1 = pack_event[m_Pack_Select_Index];
            Pack1.Reward_Status = 2; //Status Setting
            pack_event[m_Pack_Select_Index] = Pack1;
            Set_PackInfo(m_Pack_Select_Index);
            pack_event[m_Pack_Select_Index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/spr_icon_clear", m_Pack_Select_Index + 1), false);
            pack_event[m_Pack_Select_Index].Pack_Button.OnOffSet(string.Format("dlg_user_event/grp_event/grp_left_list/grp_grid/itm_user_event_list${0}/btn_btn_list/dspr_clear", m_Pack_Select_Index + 1), true);
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = string.Format(GameMain.instance.GetLocaleString(7560028), GameMain.instance.getLocaleToId(pack_event[m_Pack_Select_Index].Pack_Reward.package_locale)) });

        }
    }

    //VIP &　누적　충전 Charge
    public void OnButton_btn_charge(GameObject btnobject)
    {
        // The dialog is hidden and shopState is assigned before SetState switches to the Shop
        // state.
        gameObject.SetActive(false);
        GameMain.instance.shopState = GoShopState.LUNA;
        GameStateMgr.instance.SetState(GameStateTypes.Shop);

    }

    #endregion
    #region Close Button
    /// <summary>
    /// Only hides the dialog. The lists and the selection stay in memory, and the next StartSetting
    /// call resets the selection.
    /// </summary>
    public void OnButton_btn_dlg_close(GameObject btnobject)
    {
        gameObject.SetActive(false);
    }
    #endregion
}
