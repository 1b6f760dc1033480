/*
 * Drives the party screen: resolves its widgets by hierarchy path, caches the current PartyState
 * and party slot, and handles inventory-extension purchases, the character detail popup, team
 * button states and the awaken button. To buy an extension, a button handler checks the cap of 13
 * and calls an extend method, which fills m_InvenData and m_BuyExtension and opens a confirmation
 * dialog; the OK handler reads that shared state and then either routes to the shop or sends the
 * request. The character popup coroutine waits for PartyState's LoadCharacter coroutine before it
 * shows the dialog. WaitForPopupCharacterInfoDlg in turn waits for that popup and then opens one
 * equipment detail panel.
 */
using UnityEngine;
using lego;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public partial class GUIparty : UIRootEx
{
    /// <summary>
    /// A single request object is reused for every purchase; each extend method overwrites its
    /// inven_id and wallet, and the OK handler sends whatever was set last.
    /// </summary>
    private QbuyExtension m_BuyExtension = new QbuyExtension();
    public UIGrid userCharacterList;
    public UIGrid userEquipmentList;
	
    /// <summary>
    /// Inventory row for the pending extension, set by CharacterInvenExtend or
    /// EquipmentInvenExtend; the confirmation popup and the OK handler read it, so one of those
    /// must run first.
    /// </summary>
    private INVEN m_InvenData = null;
    /// <summary>
    /// Capacity captured before a purchase; ShowBuyExtensionResultPopup formats it as the first
    /// argument, next to the new capacity.
    /// </summary>
    private int m_MaxInvenCntBeforeExtention = 0;

    public GameObject selectCharacterInfo = null;
    public GameObject teamInButton = null;
    public GameObject teamLiftButton = null;
    public GameObject teamcrewchange = null;
    /// <summary>
    /// Copied from GameMain on each (re)initialize and used as the index into
    /// GameMain.instance.partyInfos.
    /// </summary>
    public int currentPartySlot = 0;
    public bool teamInstateFlag = false;
    public bool crewChangestateFlag = false;

    private GameObject m_ItmObject = null;
    private UnitInfo m_TempUniinfo = null;
    private SKILL_CHARACTER m_TempSkill = null;   
	
    public PartyState partyState = null;
    /// <summary>
    /// Three entries filled by Initialize from the leader path and two further member paths; the
    /// empty-slot buttons in the next array use the same order.
    /// </summary>
    public GameObject[] grpPartyCharacter = new GameObject[3];
    public GameObject[] grpEmptyCharacter = new GameObject[3];
    private GameObject m_CharacterPopupDlg = null;
    public bool DebugMessage = true;

    private string m_PartyIndex = string.Empty;
    public bool isSellCharacter = false;

    private GameObject m_DlgPartyObject = null;
    private GameObject m_DlgTwoObject = null;

    private SKILL_CHARACTER m_SkillInfo = null;
    public UIGrid connectionList;
	
    //정렬관련	
    private bool m_IgnoreLoad = true;
    private bool goReinforce = false;
    private string m_TempName = string.Empty;
	
    //클럽정보 표출
    private string m_ClubEmblemPath = "party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_club/icon_club";
    private string m_ClubSkillPath = "party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill";
    private string m_ClubTitlePath = "party/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_team_title";
	
    // 보유수량 연속 매각시 문제 방지용
    private int m_CachePrice = 0;
    private List<int> m_AutoSellRaritys = new List<int>();

    private delegate void InvenDele();
    private InvenDele SortCallback;

    /// <summary>
    /// Setup order matters: base first, then widget lookups, then PartyState, then the setup
    /// routines. Any failed lookup returns early, so partyState and everything after it stay unset
    /// for that pass.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        currentPartySlot = GameMain.instance.currentPartySlot;

        // Both mode flags are cleared so a reopened screen never starts in team-in or crew-change
        // mode.
        teamInstateFlag = false;

        crewChangestateFlag = false;

        m_TempUniinfo = null;

        grpPartyCharacter[0] = GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader");
        grpPartyCharacter[1] = GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2");
        grpPartyCharacter[2] = GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3");

        grpEmptyCharacter[0] = GetObject("party/AnchorCenter/pnl_bg/btn_empty_leader");
        grpEmptyCharacter[1] = GetObject("party/AnchorCenter/pnl_bg/btn_empty_ch2");
        grpEmptyCharacter[2] = GetObject("party/AnchorCenter/pnl_bg/btn_empty_ch3");

        teamInButton = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_in");
        teamLiftButton = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_out");

        selectCharacterInfo = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch");

        GameObject goUserCharacterList = GetObject("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");
        // The null check covers a missing UIGrid component on a found object.
        userCharacterList = goUserCharacterList.GetComponent<UIGrid>();
        if (null == userCharacterList)
        {
            DebugFileLogger.LogError("null == userCharacterList");
            return;
        }

        m_CharacterPopupDlg = GetObject("party/AnchorCenter/dlg_ch_party");
        if (null == m_CharacterPopupDlg)
        {
            DebugFileLogger.LogError("null == m_CharacterPopupDlg");
            return;
        }

        GameObject goChConnectionList = GetObject("party/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid");
        if (null == goChConnectionList)
        {
            DebugFileLogger.LogError("null == grpChConnectionList");
            return;
        }

        connectionList = goChConnectionList.GetComponent<UIGrid>();

        if (null == connectionList)
        {
            DebugFileLogger.LogError("null == connectionList");
            return;
        }

        // The as-cast yields null when the active game state is not a PartyState, which stops the
        // remaining setup.
        partyState = GameStateMgr.instance.currentGameState as PartyState;

        if (null == partyState)
        {
            DebugFileLogger.Log("null == partyState ");
            return;
        }
		
        teamcrewchange = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change");

        InitializeCharacterModelInfo();

        SettingClubInfo();

        SettingTeamSkillInfo();		
        
        SetExtendInvenButtonDisplay(InvenType.TypeCharacter);

        FirstSetting();	
        // With one argument, string.Format returns the path unchanged; the call ticks the first
        // checkbox of the inventory-plus radio group.
        SetCheckBox(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_radio_tap_btn_inven_plus/chb_inven_plus_1"), true);
    }

    /// <summary>
    /// Repeats Initialize, except that SettingTeamSkillInfo is not called and a character popup
    /// that is still open gets rebuilt.
    /// </summary>
    public override void ReInitialize()
    {
        base.ReInitialize();

        currentPartySlot = GameMain.instance.currentPartySlot;

        teamInstateFlag = false;

        crewChangestateFlag = false;

        m_TempUniinfo = null;

        grpPartyCharacter[0] = GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader");
        grpPartyCharacter[1] = GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2");
        grpPartyCharacter[2] = GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3");

        grpEmptyCharacter[0] = GetObject("party/AnchorCenter/pnl_bg/btn_empty_leader");
        grpEmptyCharacter[1] = GetObject("party/AnchorCenter/pnl_bg/btn_empty_ch2");
        grpEmptyCharacter[2] = GetObject("party/AnchorCenter/pnl_bg/btn_empty_ch3");

        teamInButton = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_in");
        teamLiftButton = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_out");

        selectCharacterInfo = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch");

        GameObject goUserCharacterList = GetObject("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");
        userCharacterList = goUserCharacterList.GetComponent<UIGrid>();
        if (null == userCharacterList)
        {
            DebugFileLogger.LogError("null == userCharacterList");
            return;
        }

        m_CharacterPopupDlg = GetObject("party/AnchorCenter/dlg_ch_party");
        if (null == m_CharacterPopupDlg)
        {
            DebugFileLogger.LogError("null == m_CharacterPopupDlg");
            return;
        }

        if (true == m_CharacterPopupDlg.activeSelf)
        {
            // Hiding the dialog first lets the restarted popup coroutine show it again once
            // loading has finished.
            m_DlgPartyObject.SetActive(false);
            // Passing null skips the sibling loop in PopupCharacterInfoDlg and keeps the
            // previously stored m_ItmObject.
            this.StartCoroutineEx("PopupCharacterInfoDlg", new object[]{null});

            // if true, PopupCharacterInfoDlg popup direct
            if (partyState.popupResolveType != PartyPopupResolveTypes.Character)
            {
                // Queued only when the pending resolve type is not Character, so an equipment
                // detail panel can be reopened after the character popup is rebuilt.
                this.StartCoroutineEx("WaitForPopupCharacterInfoDlg");            
            }
        }

        partyState = GameStateMgr.instance.currentGameState as PartyState;
        if (null == partyState)
        {
            DebugFileLogger.Log("null == partyState ");
            return;
        }
		
        teamcrewchange = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change");

        InitializeCharacterModelInfo();

        SettingClubInfo();
        
        SetExtendInvenButtonDisplay(InvenType.TypeCharacter);

        FirstSetting();
        SetCheckBox(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_radio_tap_btn_inven_plus/chb_inven_plus_1"), true);
    }

    /// <summary>
    /// Polls until PopupCharacterInfoDlg has finished, then opens the equipment info panel for
    /// GameMain.instance.equipmentSlotTypes by calling that slot's button handler with its button
    /// object. A slot value outside the four cases opens nothing.
    /// </summary>
    public IEnumerator WaitForPopupCharacterInfoDlg()
    {
        yield return new Ev.WaitForCondition(() => { return this.IsCoroutineEx("PopupCharacterInfoDlg") == false; });

        // Character resolution needs no extra panel, so this path only logs and ends.
        if (partyState.popupResolveType == PartyPopupResolveTypes.Character)
        {
            DebugFileLogger.LogError("partyState.popupResolveType == PartyPopupResolveTypes.Character");
            yield break;
        }

        // 팝업
        switch (GameMain.instance.equipmentSlotTypes)
        {
            case EquipmentSlotTypes.Weapon:
                var btngow = GetObject("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_weapon/btn_go_weapon_info");
                OnButton_btn_go_weapon_info(btngow);
                break;

            case EquipmentSlotTypes.Amor:
                var btngoa = GetObject("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_armor/btn_go_armor_info");
                OnButton_btn_go_armor_info(btngoa);
                break;

            case EquipmentSlotTypes.Accessory1:
                var btngoa1 = GetObject("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc1/btn_go_acc1_info");
                OnButton_btn_go_acc1_info(btngoa1);
                break;

            case EquipmentSlotTypes.Accessory2:
                var btngoa2 = GetObject("party/AnchorCenter/dlg_ch_party/grp_info/grp_item_now/grp_acc2/btn_go_acc2_info");
                OnButton_btn_go_acc2_info(btngoa2);
                break;
        }

    }

    /// <summary>
    /// Character extension ids start at 1: the next id is extension count + 1, so with 4 extensions
    /// bought the row with inven_id 5 is used. A missing row logs and leaves the previous request
    /// contents in place.
    /// </summary>
    public void CharacterInvenExtend()
    {
        m_MaxInvenCntBeforeExtention = GameMain.instance.clientInfo.maxcharacter;
        int _invenID = 0 + GameMain.instance.clientInfo.characterextensioncount + 1;
        
        m_InvenData = GameMain.instance.gameData.inven.FirstOrDefault(x => x.inven_id == _invenID);
        if (m_InvenData == null)
        {
            DebugFileLogger.LogError("m_InvenData = null");
            return;
        }

        // A fresh wallet is built from the row's sell type and price and attached to the reused
        // request.
        lego.Wallet wallet = new lego.Wallet();
        GameMain.instance.SetWallet(wallet, m_InvenData.sell_type, m_InvenData.price);
		
        m_BuyExtension.inven_id = _invenID;
        m_BuyExtension.wallet = wallet;
		
        ShowInvenExtendReallyPopup(GameMain.instance.GetLocaleString(7300003));
    }

    /// <summary>
    /// Same flow as CharacterInvenExtend, but equipment ids are offset by 100: with 4 extensions
    /// bought the row is 105.
    /// </summary>
    public void EquipmentInvenExtend()
    {
        m_MaxInvenCntBeforeExtention = GameMain.instance.clientInfo.maxequipment;
        int _invenID = 100 + GameMain.instance.clientInfo.equipmentextensioncount + 1;

        m_InvenData = GameMain.instance.gameData.inven.FirstOrDefault(x => x.inven_id == _invenID);
        if (m_InvenData == null)
        {
            DebugFileLogger.LogError("m_InvenData = null");
            return;
        }

        lego.Wallet wallet = new lego.Wallet();
        GameMain.instance.SetWallet(wallet, m_InvenData.sell_type, m_InvenData.price);

        m_BuyExtension.inven_id = _invenID;
        m_BuyExtension.wallet = wallet;
		
        ShowInvenExtendReallyPopup(GameMain.instance.GetLocaleString(7300004));
    }

    /// <summary>
    /// Fills the confirmation dialog from m_InvenData: price label, an "icon_" + icon_type sprite,
    /// and the remaining extension count as 13 minus extensions used. For example, 4 used formats 9
    /// into the notice.
    /// </summary>
    public void ShowInvenExtendReallyPopup(string message)
    {
        if (m_InvenData == null)
        {
            DebugFileLogger.LogError("m_InvenData == null");
            return;
        }

        OnOffSet("party/AnchorCenter/dlg_inventory_really", true);

        SetLabel("party/AnchorCenter/dlg_inventory_really/lbl_notice1", message);
        SetLabel("party/AnchorCenter/dlg_inventory_really/grp_cost/lbl_cost", m_InvenData.price.ToString());
        SetSprite("party/AnchorCenter/dlg_inventory_really/grp_cost/dspr_icon", string.Format("icon_{0}", m_InvenData.icon_type), true);

        string _message = GameMain.instance.GetLocaleString(7300005);
        if (string.IsNullOrEmpty(_message) == false)
        {
            string _message2 = null;
            // If the row type is neither CHARACTER nor ITEM, _message2 stays null and that null is
            // passed to the label.
            if (m_InvenData.inven_type == INVEN_TYPE.CHARACTER)
            {
                _message2 = string.Format(_message, 13 - GameMain.instance.clientInfo.characterextensioncount);
            }
            if (m_InvenData.inven_type == INVEN_TYPE.ITEM)
            {
                _message2 = string.Format(_message, 13 - GameMain.instance.clientInfo.equipmentextensioncount);
            }
            SetLabel("party/AnchorCenter/dlg_inventory_really/lbl_notice2", _message2);
        }
    }

    /// <summary>
    /// 13 extensions is the cap; at the cap the max dialog opens instead of a purchase prompt.
    /// </summary>
    public void OnButton_btn_ch_inventory(GameObject btnobject)
    {
        if(canAcceptEvent == false)
        {
            return;
        }

        // Equality rather than >= means only exactly 13 shows the max dialog.
        if (GameMain.instance.clientInfo.characterextensioncount == 13)
        {
            OnOffSet("party/AnchorCenter/dlg_inventory_max", true);
            return;
        }
        
        CharacterInvenExtend();
    }

    /// <summary>
    /// Equipment counterpart of the character handler, checked against equipmentextensioncount.
    /// </summary>
    public void OnButton_btn_item_inventory(GameObject btnobject)
    {
        if(canAcceptEvent == false)
        {
            return;
        }

        if (GameMain.instance.clientInfo.equipmentextensioncount == 13)
        {
            OnOffSet("party/AnchorCenter/dlg_inventory_max", true);
            return;
        }

        EquipmentInvenExtend();
    }

    public void OnButton_btn_inventory_really_cancel(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_inventory_really", false);
    }

    /// <summary>
    /// The dialog closes before the funds check. When funds are short, an OK/CANCEL popup is pushed
    /// and nothing is sent; its OK action calls the current PartyState's GotoShop.
    /// </summary>
    public void OnButton_btn_inventory_really_ok(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_inventory_really", false);

        // 재화부족시 교환상자 추가 
        if (GameMain.instance.CheckWallet(m_InvenData.sell_type, m_InvenData.price) != ResultWallet.ResultOK)
        {
            string title = GameMain.instance.GetLocaleString(8000339);
            var type = LocalizingTextIndex.NotEnoughLunaDlgMsg;

            // sell_type picks the shop tab and message: "silver" selects SILVER, "luna" selects
            // LUNA, and any other value logs an error and selects GACHA with the luna message.
            if (m_InvenData.sell_type.Equals("silver"))
            {
                GameMain.instance.shopState = GoShopState.SILVER;
                type = LocalizingTextIndex.NotEnoughSilverDlgMsg;
            }
            else if (m_InvenData.sell_type.Equals("luna"))
            {
                GameMain.instance.shopState = GoShopState.LUNA;
                type = LocalizingTextIndex.NotEnoughLunaDlgMsg;
            }
            else
            {
                DebugFileLogger.LogError("Please check datasheet sell_type");
                GameMain.instance.shopState = GoShopState.GACHA;
                type = LocalizingTextIndex.NotEnoughLunaDlgMsg;
            }

            var info = new PopupInfo
            {
                taskName = title,
                message = GameMain.instance.GetLocaleString((int)type),
                popupType = PopupTypes.OKCANCEL,
                okAction = ((PartyState)GameStateMgr.instance.currentGameState).GotoShop
            };

            PopupMgr.instance.Push(info);
            return;
        }
		
        // Sent only after the wallet check passes; the completion callback below only logs.
        Client.Send(m_BuyExtension, OnCompleteBuyExtension);
    }

    void OnCompleteBuyExtension()
    {
        DebugFileLogger.Log("OnCompleteBuyExtension");
    }

    public void OnButton_btn_got_touchscreen(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_inventory_got_it", false);
    }

    public void OnButton_btn_inventory_max_confirm(GameObject btnobject)
    {
        OnOffSet("party/AnchorCenter/dlg_inventory_max", false);
    }

    //? 이하 에러 모달창
    public void OnButton_btn_error_confirm(GameObject btnObject)
    {
        OnOffSet("party/AnchorCenter/dlg_error_btn", false);
    }

    /// <summary>
    /// Opens the result dialog, refreshes the matching inventory display and formats the before and
    /// after capacities into the notice. For example, 50 before and 55 after become the two format
    /// arguments.
    /// </summary>
    public void ShowBuyExtensionResultPopup(EXT_INVEN_TYPE resultType, int resultMaxInvenCount)
    {
        OnOffSet("party/AnchorCenter/dlg_inventory_got_it", true);
		
        string _message = null;
        if (resultType == EXT_INVEN_TYPE.CHARACTER)
        {
            InvenCharacterDisplay();
            _message = GameMain.instance.GetLocaleString(7300007);
        }
        if (resultType == EXT_INVEN_TYPE.ITEM)
        {
            InvenItemDisplay();
            _message = GameMain.instance.GetLocaleString(7300008);
        }
        // An unmatched result type leaves _message null, so the label keeps its previous text; the
        // top menu is still updated.
        if (string.IsNullOrEmpty(_message) == false)
        {
            SetLabel("party/AnchorCenter/dlg_inventory_got_it/grp_inventory_add/lbl_notice_ch_item", string.Format(_message, m_MaxInvenCntBeforeExtention, resultMaxInvenCount));
        }
        GameMain.instance.UpdateTopMenu();
    }

    public void OnButton_btn_chat(GameObject btnobject)
    {
        if(canAcceptEvent == false)
        {
            return;
        }

        GameMain.instance.ShowChattingDialog();
    }

    /// <summary>
    /// Back is ignored while input is blocked, while PartyState's LoadCharacter runs or while the
    /// popup coroutine runs, so the state is not left part-way through a load.
    /// </summary>
    public void OnButton_btn_back(GameObject btnobject)
    {
        if(canAcceptEvent == false)
        {
            return;
        }

        if(partyState == null)
        {
            return;
        }
		
        // 코루틴 동작 중에는 뒤로 갈 수 없습니다.
        if (partyState.IsCoroutineEx("LoadCharacter") == true)
        {
            return;
        }		
		
        //캐릭터 정보 출력중에는 뒤로가지 않음
        if (this.IsCoroutineEx("PopupCharacterInfoDlg") == true)
        {
            return;
        }		
		
        GameStateMgr.instance.PrevState(1);
    }

    /// <summary>
    /// Closes the character popup: restores normal camera focus, resets the character camera depth
    /// to 0 and hides the dialog. Each failed check returns early and leaves the dialog visible.
    /// </summary>
    public void PopupRelease()
    {			
        if (null == partyState)
        {
            DebugFileLogger.LogError("partyState == null");
            return;
        }

        if (null == partyState.charCam)
        {
            DebugFileLogger.LogError("partyState.charCam == null");
            return;
        }

        if (null != partyState.charCam.gameObject)
        {
            GameMain.instance.NormalFocusingPosSet(partyState.charCam.gameObject);
        }

        if (null == partyState.charCam.gameObject)
        {
            DebugFileLogger.LogError("charCam.gameObject == null");
            return;
        }

        if (null == partyState.charCam.gameObject.camera)
        {
            DebugFileLogger.LogError("charCam.gameObject.camera == null");
            return;
        }
		
        partyState.charCam.gameObject.camera.depth = 0.0f;

        m_DlgPartyObject.SetActive(false);
    }
    
    // Character popup
    public IEnumerator PopupCharacterInfoDlg(GameObject itmObject)
    {
        if(null != itmObject)
        {
            m_ItmObject = itmObject;

            var anotherObjects = itmObject.Sibling();

            anotherObjects.Each(x =>
            {
                var rootEx = x.GetComponent<UIRootEx>();
                if (rootEx != null)
                {
                    rootEx.canAcceptEvent = true;
                }
            });
        }

        TeamManagementButtonSetting();
		
        // LoadCharacter starts only when no unit is focused; the wait below still runs and ends at
        // once if the coroutine is not running.
        if (GameMain.instance.focusingUnitObject == null)
        {
            partyState.StartCoroutineEx("LoadCharacter");
        }

        // 코루틴 동작이 끝날 때까지 대기
        yield return new Ev.WaitForCondition(() =>
        {
            return partyState.IsCoroutineEx("LoadCharacter") == false;
        });
        
        // Viewport, loading indicator and panels are set only after loading, so the dialog never
        // shows before its model exists.
        partyState.SetCameraViewPort();		
        GameStateMgr.instance.OnEndNetworkdLoading();

        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info", true);	
        OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item", false);		
        SetExtendInvenButtonDisplay(InvenType.TypeCharacter);

        m_DlgPartyObject.SetActive(true);
        if (GameMain.instance.focusingUnitObject != null)
        {
            GameMain.instance.focusingUnitObject.SetActive(true);
        }

        SettingCharEquip();			
        // Input is re-enabled only at the end, after the dialog, unit and equipment are all set.
        canAcceptEvent = true;

        // The party-character tutorial starts only when no forced tutorial is pending.
        if (TutorialMgr.instance.NeedForceTutorial() == false)
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.PartyCharacter.ToString());
        }
    }
	
    /// <summary>
    /// Chooses which of the change, in and out buttons to show. A character in no party gets "in"
    /// only. Otherwise membership is checked against the current slot, or against slots 2 to 4 in
    /// dispatch mode.
    /// </summary>
    public void TeamManagementButtonSetting()
    {
        // Stays true; it is only compared against in the dispatch loop to stop at the first slot
        // that matches.
        var flag = true;
        
        partyState = GameStateMgr.instance.currentGameState as PartyState;
        if (null == partyState)
        {
            DebugFileLogger.LogError("null == partyState");
            return;
        }
		
        if (0 < GameMain.instance.currentInvenCharacter.partySlot.Count)
        {
            bool _flag = false;
			
            if (partyState.isDispatch == false)
            {
                _flag = GameMain.instance.currentInvenCharacter.partySlot.Any(x => x == currentPartySlot);
            }
            else
            {
                // Trace: with partySlot {3} in dispatch mode, i=2 gives false and i=3 gives true,
                // so the loop breaks. The lambda captures i, but Any evaluates immediately, so
                // each test sees the current i.
                for (int i = 2; i <= 4; ++i)
                {
                    _flag = GameMain.instance.currentInvenCharacter.partySlot.Any(x => x == i);
				
                    if (_flag == flag)
                        break;
                }
            }
			
            if (_flag == true)
            {
                int index = 0;
                // Sets partyIndex to the position of this character in the current slot's
                // unitInfo; a later duplicate would overwrite an earlier match. With no match, the
                // old partyIndex stays.
                GameMain.instance.partyInfos[currentPartySlot].unitInfo.Each(x =>
                {
                    if (x != null && x.unitInfoId == GameMain.instance.currentInvenCharacter.unitInfoId)
                    {
                        GameMain.instance.currentInvenCharacter.partyIndex = index;
                    }
					
                    ++index;
                });
            }
            
            // A leader in normal mode gets change only. A dispatch-mode leader falls through to
            // the last branch and gets change and out.
            if (_flag == true && GameMain.instance.currentInvenCharacter.partyIndex == 0 && partyState.isDispatch == false)
            {
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change", true);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_in", false);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_out", false);
				
                // If unit slots 1 and 2 are both null, the change button is hidden as well.
                if (null == GameMain.instance.partyInfos[currentPartySlot].unitInfo[1] && null == GameMain.instance.partyInfos[currentPartySlot].unitInfo[2])
                {
                    OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change", false);
                }
            }
            else if (_flag == false)
            {
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change", false);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_in", true);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_out", false);
            }
            else
            {
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change", true);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_in", false);
                OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_out", true);
            }
        }
        else
        {
            OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_change", false);
            OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_in", true);
            OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_team_out", false);
        }
    }

    //각성 버튼 셋팅
    public void AwakenButtonSetting()
    {
        GameObject btnAwakenObject = GetObject("party/AnchorCenter/dlg_ch_party/grp_info/grp_btn/btn_awaken/dspr_dissable");	

        if (null == btnAwakenObject)
        {
            DebugFileLogger.Log("null == btnAwakenObject ");
            return;
        }

        // FirstOrDefault yields 0 when no row matches, so a missing row is treated the same as
        // another_ver 0.
        int awakenNum = GameMain.instance.gameData.character_master
                                    .Where(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId)
                                    .Select(x => x.another_ver).FirstOrDefault<int>();
        // 0 shows the disabled overlay; any other value hides it.
        if (awakenNum == 0)
        {
            btnAwakenObject.SetActive(true);
        }
        else
        {
            btnAwakenObject.SetActive(false);
        }
    }
}
