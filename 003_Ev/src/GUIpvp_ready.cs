/*
 * Runs the PvP ready screen: it shows the chosen party, its club and team skill, the enchant
 * choices and the entry dialogs, and routes button presses to GameStateMgr. Initialize and
 * ReInitialize fill club info and enchant boxes at once and start two coroutines. These wait for a
 * current PvPReadyState, store it in m_State, build the party panel and find the connection grid.
 * Enchant and team checkboxes write their choices into arrays and slot fields on
 * GameMain.instance, which the rest of the screen reads back. Start and luna-confirm do nothing
 * until m_State is set; they end by calling Enter2Stage on it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;
using Ev;
using System.Xml.Serialization;

public partial class GUIpvp_ready : UIRootEx
{
	/// <summary>
	/// Set by WaitForUIGameState once the current game state is a PvPReadyState. While it is null,
	/// the start and luna-confirm handlers return without doing anything.
	/// </summary>
	public PvPReadyState m_State = null;
	/// <summary>
	/// One Party object reused by PartyUnitSetting, which overwrites its slot and its three
	/// character uids from the current slot on each call.
	/// </summary>
	private lego.Party m_TempParty = new lego.Party();

	/// <summary>
	/// UI paths under the left panel's team-title group. SettingClubInfo and its helpers toggle or
	/// fill them; m_ClubTitlePath is the label that shows the passive-count string.
	/// </summary>
	private const string m_ClubEmblemPath = "pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_club";
	private const string m_ClubSkillPath = "pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill";
	private const string m_ClubTitlePath = "pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_team_title";

	#region Public UI Variable
	/// <summary>
	/// The leader (place 0) of the party slot on show. It is reassigned when the state becomes
	/// ready and each time a team radio box is checked, and it may be null when that slot has no
	/// leader.
	/// </summary>
	public UnitInfo selectedCharacter;
	/// <summary>
	/// Found by GridSetting once the state's UI root exists; it stays null until that coroutine
	/// reaches the end.
	/// </summary>
	public UIGrid connectionList;
	#endregion

	#region Private UI Variable
	/// <summary>
	/// Scratch references shared by the enchant checkbox handlers: each handler loads the checkmark
	/// and icon of its own box into these before toggling them.
	/// </summary>
	private GameObject m_TempCheckMark = null;
	private GameObject m_TempCheckIcon = null;
	#endregion

	#region Settings
	/// <summary>
	/// Read by SettingClubInfoDlg, which leaves the club dialog unfilled while this is null.
	/// </summary>
	private GROUP_INFO m_GroupInfo = null;
	/// <summary>
	/// The last team skill row found by SettingClubGUI or SettingDefalutClubGUI;
	/// SettingTeamSkillInfoDlg fills its dialog from it.
	/// </summary>
	private SKILL_CHARACTER m_SkillInfo = null;
    #endregion

    #region Base
    /// <summary>
    /// Fills club info and enchant boxes synchronously, then lets the coroutines fill the party
    /// panel and the grid once a game state exists. The enchant boxes are set here and again at the
    /// end of WaitForUIGameState, after the party panel is built.
    /// </summary>
    public override void Initialize()
	{
		base.Initialize();

        CoroutineEx.StartCoroutineEx(this, "WaitForUIGameState");

        SettingClubInfo(GameMain.instance.currentPartySlot);
		EnchantCheckBoxSetting();
		CoroutineEx.StartCoroutineEx(this, "GridSetting");
    }

	/// <summary>
	/// Repeats the steps of Initialize for a screen that is shown again, so the panel reflects any
	/// slot or enchant change made elsewhere in the meantime.
	/// </summary>
	public override void ReInitialize()
	{
		base.ReInitialize();
		CoroutineEx.StartCoroutineEx(this, "WaitForUIGameState");

		SettingClubInfo(GameMain.instance.currentPartySlot);
		EnchantCheckBoxSetting();
		CoroutineEx.StartCoroutineEx(this, "GridSetting");
    }
	#endregion

	#region States
	// PvPReadyState setup 
	#region WaitForUIGameState
	public IEnumerator WaitForUIGameState()
	{
		// Waits until the game-state manager has a current state; the null test after the wait
		// only logs and ends the coroutine.
		yield return new WaitForCondition(() => (null != GameStateMgr.instance.currentGameState));

		if (null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			yield break;
		}

		// The cast gives null when the current state is of another type. The coroutine then ends
		// with m_State still null, and the start and luna-confirm handlers stay inert.
		m_State = GameStateMgr.instance.currentGameState as PvPReadyState;

		if (m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			yield break;
		}

		GameMain.instance.UpdateTopMenu();


		// Index 0 is the leader place; this read assumes the current slot has a party entry in
		// partyInfos.
		selectedCharacter = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0];
		PartySetting(GameMain.instance.currentPartySlot);

		EnchantCheckBoxSetting();
	}

	/// <summary>
	/// Waits for a PvPReadyState and then for its uiRoot before looking up the connection grid by
	/// path, because the grid object comes from the screen's loaded hierarchy.
	/// </summary>
	IEnumerator GridSetting()
	{
		yield return new WaitForCondition(() => (null != GameStateMgr.instance.currentGameState));

		if (null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			yield break;
		}

		var pvpReady = GameStateMgr.instance.currentGameState as PvPReadyState;
		if (pvpReady == null)
		{
			DebugFileLogger.LogError("pvpReady == null");
			yield break;
		}

		// A second wait is needed because the state can exist before its uiRoot is assigned.
		yield return new WaitForCondition(() => (pvpReady.uiRoot != null));

		GameObject grpList = null;
		grpList = GetObject("pvp_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid");
		if (null == grpList)
		{
			DebugFileLogger.LogError("null == grpList");
			yield break;
		}

		connectionList = grpList.GetComponent<UIGrid>();
		if (null == connectionList)
		{
			DebugFileLogger.LogError("null == connectionList");
			yield break;
		}
    }
	#endregion
	#endregion

	#region OnButton
	/// <summary>
	/// Restores boxes 1 to 4 from GameMain.instance.isPVPEnchantChecked, where box i reads element
	/// i - 1; for example, box 4 reads element 3. The loop stops at the first missing box or
	/// checkbox component, so later boxes keep their previous state.
	/// </summary>
	public void EnchantCheckBoxSetting()
	{
		for (int i = 1; i < 5; i++)
		{
			var checkbox = GetObject($"pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{i}/chb_select_{i}");
			if (checkbox == null)
			{
				DebugFileLogger.LogError("checkbox == null");
				return;
			}

			var uiCheckbox = checkbox.GetComponent<UICheckbox>();
			if (uiCheckbox == null)
			{
				DebugFileLogger.LogError("uiCheckbox == null");
				return;
			}

            // The third enchant is always checked
            if (i == 3)
            {
                uiCheckbox.isChecked = true;
            }
			else
			{
				uiCheckbox.isChecked = GameMain.instance.isPVPEnchantChecked[i - 1];
			}
		}
	}

	public void OnButton_btn_chat(GameObject btnobject)
	{
		// canAcceptEvent comes from UIRootEx; while it is false the press is ignored. Most
		// handlers on this screen repeat this guard.
		if (canAcceptEvent == false)
		{
			return;
		}

		var gameMain = GameMain.instance;
		gameMain.ShowChattingDialog();
    }

    /// <summary>
    /// Pays entry with a ticket. With at least one ticket left, or when the VIP manager's
    /// GetAddTeamInk returns -1, it records EnterTicket and calls Enter2Stage. Otherwise it opens
    /// the luna-entry dialog. Example: inklastvalue 0 with GetAddTeamInk 2 opens the dialog, while
    /// inklastvalue 0 with -1 enters.
    /// </summary>
    public void OnButton_btn_start()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        if (m_State == null)
        {
            return;
        }

        var gameMain = GameMain.instance;

        if (gameMain.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return;
        }

		if (gameMain.clientInfo.wallet.forceTicket.inklastvalue < 1 && gameMain.vipMgr.GetAddTeamInk() != -1)
        {
            ShowEntryLunaPopUp();
			return;
        }

		// pvpEnterType is set just before Enter2Stage; the luna confirm path sets EnterLuna at the
		// same point.
		gameMain.pvpEnterType = EnterWalletType.EnterTicket;
        m_State.Enter2Stage();
        return;
    }

    /// <summary>
    /// Checks the state manager, current state and wallet in order. It pushes an error popup
    /// (locale 7020418) when luna compares below zero, and otherwise calls Enter2Stage on m_State.
    /// Unlike OnButton_btn_start, it neither checks canAcceptEvent nor sets pvpEnterType.
    /// </summary>
    public void CheckRunaForInfinityEnter()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return;
        }

        if (0 > GameMain.instance.clientInfo.wallet.luna)
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = "Error", message = GameMain.instance.GetLocaleString(7020418) });
            return;
        }

        if (null == m_State)
        {
            DebugFileLogger.LogError("null == m_State");
            return;
        }

        m_State.Enter2Stage();
    }

    public void OnButton_btn_back()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameStateMgr.instance.PrevState(1);
    }

    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
    }

    /// <summary>
    /// The ink, luna and silver top-up buttons share Shop(). Each first records in GameMain's
    /// shopState which currency the shop state receives.
    /// </summary>
    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
	}

	/// <summary>
	/// The guard is repeated here, so OnButton_btn_shop, which has no guard of its own, is still
	/// ignored while events are blocked.
	/// </summary>
	public void Shop()
	{
		if (canAcceptEvent == false)
		{
			return;
		}

		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		GameStateMgr.instance.SetState(GameStateTypes.Shop);
	}

    public void OnButton_btn_shop(GameObject btnobject)
    {
        Shop();
    }

    public void OnButton_btn_party(GameObject btnobject)
    {
        var gameMain = GameMain.instance;
		if (canAcceptEvent == false)
		{
			return;
		}

		// PartySlotChangeOnly(1) runs before the switch to the Party state.
		gameMain.PartySlotChangeOnly(1);
        GameStateMgr.instance.SetState(GameStateTypes.Party);
    }

    public void OnButton_btn_setting(GameObject btnobject)
    {
        var gameMain = GameMain.instance;
		if (canAcceptEvent == false)
		{
			return;
		}

		gameMain.ShowOptionDialog();
    }

    public void OnButton_btn_club(GameObject btn_object)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        // The club dialog is shown first and then filled from m_GroupInfo. When that field is
        // null, the dialog opens with whatever text it already held.
        OnOffSet("pvp_ready/AnchorCenter/dlg_club_info", true);
        SettingClubInfoDlg();
    }

    public void OnButton_btn_touch_screen_club_info(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("pvp_ready/AnchorCenter/dlg_club_info", false);
    }

    public void OnButton_btn_skill(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        // Shows the team-skill dialog, then fills it from m_SkillInfo, which the club setup stored
        // for the current slot.
        OnOffSet("pvp_ready/AnchorCenter/dlg_teamskill_info", true);
        SettingTeamSkillInfoDlg();
    }

    public void OnButton_btn_touch_screen_team_skill_info(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("pvp_ready/AnchorCenter/dlg_teamskill_info", false);
    }

    /// <summary>
    /// Toggles the team-skill group by whether the current slot has a leader, then looks up the
    /// leader's skillTeam in skill_character. The icon name is empty when there is no leader, and
    /// null from FirstOrDefault when no row matches.
    /// </summary>
    public void TeamSkillInfoSetting()
    {
        // 팀 스킬 정보
        if (GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0] != null)
        {
            OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_team_skill", true);
        }
        else
        {
            OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_team_skill", false);
        }

        var skillIcon = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0] != null
                    ? GameMain.instance.gameData.skill_character
                        .Where(x => (x.skill_id == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0].skillTeam))
                        .Select(x => x.skill_icon)
                        .FirstOrDefault()
                    : string.Empty;

        SetSprite("adv_adventureready/AnchorLeft/pnl_Left/grp_team_skill/btn_skill/dspr_skill", skillIcon);
    }

    /// <summary>
    /// Handler for box 1. The choice goes into isPVPEnchantChecked first, whatever follows.
    /// Unticking clears enchantOnOff and hides the mark, the icon and the info label. Boxes 2 and 4
    /// repeat these steps with EnchantIndex.Two and EnchantIndex.Rand; box 3's handler has no body,
    /// and EnchantCheckBoxSetting keeps box 3 ticked.
    /// </summary>
    public void OnCheckBox_chb_select_1(bool isCheck)
    {
        // (int)EnchantIndex.One - 1 is the zero-based array element; GetCheckmark puts the same
        // enum value into the grp_enchant_{n} path.
        GameMain.instance.isPVPEnchantChecked[(int)EnchantIndex.One - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.One - 1] = false;
            m_TempCheckMark = GetCheckmark(EnchantIndex.One);
            if (m_TempCheckMark == null)
            {
                DebugFileLogger.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);
            if (m_TempCheckIcon == null)
            {
                DebugFileLogger.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);
            // One info label serves every enchant box, so unticking any box hides it.
            OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);
            return;
        }

        // The enchant flag is switched on before the wallet is checked. When the wallet falls
        // short, the box is unticked before the popup, which clears the flag and the stored choice.
        GameMain.instance.enchantOnOff[(int)EnchantIndex.One - 1] = true;
        if (!GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.One - 1))
        {
            SetCheckBox("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_1/chb_select_1", false);
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120005),
                message = GameMain.instance.GetLocaleString(8000147)
            });
            return;
        }

        // The mark and icon are looked up and shown only after the wallet check has passed.
        m_TempCheckMark = GetCheckmark(EnchantIndex.One);
        if (m_TempCheckMark == null)
        {
            DebugFileLogger.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);
        if (m_TempCheckIcon == null)
        {
            DebugFileLogger.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);
        // Shows the text of the ticked enchant in the shared label, replacing any text from
        // another box.
        ShowEnchantInfo(EnchantIndex.One);
    }

    /// <summary>
    /// Same steps as box 1 for EnchantIndex.Two; a failed wallet check unticks the box-2 path.
    /// </summary>
    public void OnCheckBox_chb_select_2(bool isCheck)
    {
        GameMain.instance.isPVPEnchantChecked[(int)EnchantIndex.Two - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Two - 1] = false;
            m_TempCheckMark = GetCheckmark(EnchantIndex.Two);
            if (m_TempCheckMark == null)
            {
                DebugFileLogger.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);
            if (m_TempCheckIcon == null)
            {
                DebugFileLogger.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);
            OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);
            return;
        }

        // As for box 1, the flag goes on before the wallet check and is undone through the
        // checkbox when the check fails.
        GameMain.instance.enchantOnOff[(int)EnchantIndex.Two - 1] = true;
        if (!GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Two - 1))
        {
            SetCheckBox("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_2/chb_select_2", false);
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120005),
                message = GameMain.instance.GetLocaleString(8000147)
            });
            return;
        }

        m_TempCheckMark = GetCheckmark(EnchantIndex.Two);
        if (m_TempCheckMark == null)
        {
            DebugFileLogger.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);
        if (m_TempCheckIcon == null)
        {
            DebugFileLogger.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);

        ShowEnchantInfo(EnchantIndex.Two);
    }

    public void OnCheckBox_chb_select_3(bool isCheck)
    {
    }
    /// <summary>
    /// Box 4 uses EnchantIndex.Rand, whose value selects both the array element and the
    /// grp_enchant_{n} path used by GetCheckmark and GetCheckmarkIcon.
    /// </summary>
    public void OnCheckBox_chb_select_4(bool isCheck)
    {
        GameMain.instance.isPVPEnchantChecked[(int)EnchantIndex.Rand - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Rand - 1] = false;
            m_TempCheckMark = GetCheckmark(EnchantIndex.Rand);
            if (m_TempCheckMark == null)
            {
                DebugFileLogger.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Rand);
            if (m_TempCheckIcon == null)
            {
                DebugFileLogger.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);
            OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);
            return;
        }

        GameMain.instance.enchantOnOff[(int)EnchantIndex.Rand - 1] = true;
        if (!GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Rand - 1))
        {
            SetCheckBox("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_4/chb_select_4", false);
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(7120005),
                message = GameMain.instance.GetLocaleString(8000147)
            });
            return;
        }

        m_TempCheckMark = GetCheckmark(EnchantIndex.Rand);
        if (m_TempCheckMark == null)
        {
            DebugFileLogger.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Rand);
        if (m_TempCheckIcon == null)
        {
            DebugFileLogger.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);

        ShowEnchantInfo(EnchantIndex.Rand);
    }

    public GameObject GetCheckmark(EnchantIndex enchantIndex)
    {
        // Both {0} placeholders take the same number; an index of value 2 gives
        // .../grp_enchant_2/chb_select_2/Checkmark.
        return GetObject(string.Format("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}/Checkmark", (int)enchantIndex));
    }

    public GameObject GetCheckmarkIcon(EnchantIndex enchantIndex)
    {
        // The check icon sits beside the checkbox under grp_enchant_{n}, not inside it.
        return GetObject(string.Format("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/dspr_check", (int)enchantIndex));
    }

    public void ShowEnchantInfo(EnchantIndex enchantIndex)
    {
        // Takes the first enchant_info row whose enchant_id equals the enum value. When there is
        // no row or its text is empty, it logs and leaves the label unchanged.
        var enchantInfo = GameMain.instance.gameData.enchant_info
            .Where(x => (x.enchant_id == (int)enchantIndex))
            .Select(x => x.enchant_text_locale)
            .FirstOrDefault();

        if (string.IsNullOrEmpty(enchantInfo))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(enchantInfo)");
            return;
        }

        OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", true);
        SetLabel("pvp_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", enchantInfo);
    }

    /// <summary>
    /// Radio handler for slot 0. It ignores the untick event and sets currentPartySlot, then copies
    /// the slot into currentPartyInfo. PartySetting rebuilds the panel and club info, and
    /// ChangeTeam switches GameMain's slot and the state's element land. The leader becomes
    /// selectedCharacter. A missing leader is only logged, so the later steps run with a null
    /// leader.
    /// </summary>
    public void OnCheckBox_chb_team_1(bool isCheck)
    {
        if (!isCheck)
        {
            return;
        }

        if (GameMain.instance.partyInfos[0].unitInfo[0] == null)
        {
            DebugFileLogger.Log("Current Party Leader Character is null");
        }

        if (isCheck)
        {
            GameMain.instance.currentPartySlot = 0;
            SetCurrentPartyInfo(0);
        }

        SetCurrentPartyInfo(0);
        PartySetting(0);
        ChangeTeam(0);
        selectedCharacter = GameMain.instance.partyInfos[0].unitInfo[0];
    }

    /// <summary>
    /// Same steps as the first team box, for slot 1.
    /// </summary>
    public void OnCheckBox_chb_team_2(bool isCheck)
    {
        if (!isCheck)
        {
            return;
        }

        if (GameMain.instance.partyInfos[1].unitInfo[0] == null)
        {
            DebugFileLogger.Log("Second Party Leader Character is null");
        }

        if (isCheck)
        {
            GameMain.instance.currentPartySlot = 1;
            SetCurrentPartyInfo(1);
        }

        SetCurrentPartyInfo(1);
        PartySetting(1);

        ChangeTeam(1);
        selectedCharacter = GameMain.instance.partyInfos[1].unitInfo[0];
    }

    /// <summary>
    /// Same steps as the first team box, for slot 2.
    /// </summary>
    public void OnCheckBox_chb_team_3(bool isCheck)
    {
        if (!isCheck)
        {
            return;
        }

        if (GameMain.instance.partyInfos[2].unitInfo[0] == null)
        {
            DebugFileLogger.Log("Third Party Leader Character is null");
        }

        if (isCheck)
        {
            GameMain.instance.currentPartySlot = 2;
            SetCurrentPartyInfo(2);
        }

        SetCurrentPartyInfo(2);
        PartySetting(2);

        ChangeTeam(2);

        selectedCharacter = GameMain.instance.partyInfos[2].unitInfo[0];
    }

    /// <summary>
    /// Copies the first three places of the slot into currentPartyInfo; null places are copied as
    /// null.
    /// </summary>
    private void SetCurrentPartyInfo(int slot)
    {
        GameMain.instance.currentPartyInfo[0] = GameMain.instance.partyInfos[slot].unitInfo[0];
        GameMain.instance.currentPartyInfo[1] = GameMain.instance.partyInfos[slot].unitInfo[1];
        GameMain.instance.currentPartyInfo[2] = GameMain.instance.partyInfos[slot].unitInfo[2];
    }

    public void PartySlotCheck()
    {
        // Walks the first five children of the team radio group, pairing child i with
        // partyInfos[i]. Slots with no party or no leader are skipped and keep their current
        // visibility. A leader with an empty prefabName hides the slot button, and any other
        // leader shows it.
        GameObject chbPartySlotObject = GetObject("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn");
        if (chbPartySlotObject == null)
        {
            DebugFileLogger.LogError("chbPartySlotObject == null");
            return;
        }

        for (int i = 0; i < 5; i++)
        {
            GameObject PartySlotObject = chbPartySlotObject.transform.GetChild(i).gameObject;
            if (PartySlotObject == null)
            {
                DebugFileLogger.LogError("PartySlotObject == null");
                return;
            }

            if (GameMain.instance.partyInfos[i] == null)
            {
                continue;
            }

            if (GameMain.instance.partyInfos[i].unitInfo[0] == null)
            {
                continue;
            }

            if (string.IsNullOrEmpty(GameMain.instance.partyInfos[i].unitInfo[0].prefabName))
            {
                PartySlotObject.SetActive(false);
            }
            else
            {
                PartySlotObject.SetActive(true);
            }
        }
    }

    public void CheckMarkSet(int partyIndex, bool onOff)
    {
    }

    // 파티 각 영웅 위치에 영웅 정보창 세팅.
    public void PartySetting(int partySlot)
    {
        // Requires GameMain's currentParty. For the three places of the given slot, a place that
        // is null or has unitInfoId 0 is hidden; every other place is shown and filled. Club info
        // for the same slot follows.
        if (GameMain.instance.currentParty == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            return;
        }
        for (int i = 0; i < 3; i++)
        {
            var unitInfo = GameMain.instance.partyInfos[partySlot].unitInfo[i];
            if (unitInfo == null || unitInfo.unitInfoId == 0)
            {
                OnOffCharacterInfo((PartyIndex)i, false);
            }
            else
            {
                OnOffCharacterInfo((PartyIndex)i, true);
                SetCharacterInfo(unitInfo, (PartyIndex)i);
            }
        }
        SettingClubInfo(partySlot);
    }

    private void OnOffCharacterInfo(PartyIndex partyIndex, bool OnOff)
    {
        // Maps Leader, Bench1 and Bench2 to grp_ch_leader, grp_ch_2 and grp_ch_3; any other
        // PartyIndex logs and changes nothing. The leader place also toggles the spr_leader
        // marker.
        var objName = partyIndex == PartyIndex.Leader ? "grp_ch_leader" :
                    partyIndex == PartyIndex.Bench1 ? "grp_ch_2" :
                    partyIndex == PartyIndex.Bench2 ? "grp_ch_3" :
                    string.Empty;
        if (string.IsNullOrEmpty(objName))
        {
            DebugFileLogger.LogError("objName is null or empty");
            return;
        }
        var path = string.Format("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/{0}", objName);
        OnOffSet(path, OnOff);
        if (partyIndex == PartyIndex.Leader)
        {
            OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/spr_leader", OnOff);
        }
    }

    private void ChangeTeam(int slot)
    {
        // GameMain's slot changes first. If the current state is a PvPReadyState, it then
        // refreshes its element land; otherwise only the slot change happens.
        GameMain.instance.PartySlotChange(slot);

        PvPReadyState pvpReadyState = GameStateMgr.instance.currentGameState as PvPReadyState;
        if (pvpReadyState == null)
        {
            DebugFileLogger.LogError("pvpReadyState == null");
            return;
        }
        pvpReadyState.CurrentPartyElementLandChange();
    }

    /// <summary>
    /// Fills one place on the panel. Each stat is the sum of five parts; for example, attack 100 +
    /// item 20 + special 5 + set item 0 + additional 3 shows 128. Then come the rarity stars, the
    /// job icon tinted by property colour, the speciality sprite, "Lv.n" and the name. When no name
    /// is found, the earlier fields stay set and the name label keeps its old text.
    /// </summary>
    private void SetCharacterInfo(UnitInfo unitInfo, PartyIndex partyIndex)
	{
		if (unitInfo == null)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return;
		}
		var objName = partyIndex == PartyIndex.Leader ? "grp_ch_leader" :
					partyIndex == PartyIndex.Bench1 ? "grp_ch_2" :
					partyIndex == PartyIndex.Bench2 ? "grp_ch_3" :
					string.Empty;
		
		if (string.IsNullOrEmpty(objName))
		{
			DebugFileLogger.LogError("objName is null or empty");
			return;
		}
		
		var path = string.Format("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/{0}", objName);

        var apPoint = unitInfo.attackPower + unitInfo.itemAttackPower + unitInfo.specialAttackPower +
                unitInfo.setItemAttackPower + unitInfo.additionalAttackPower;

        SetLabel(string.Format("{0}/grp_ch_info/grp_ap/lbl_ap_count", path), apPoint.ToString());

        // The (int) cast drops any fractional part of additionalDefencePoint before the sum; for
        // example, 2.9 adds 2.
        var dpPoint = unitInfo.defencePoint + unitInfo.itemDefencePoint + unitInfo.specialDefencePoint +
                unitInfo.setItemDefencePoint + (int)(unitInfo.additionalDefencePoint);
        SetLabel(string.Format("{0}/grp_ch_info/grp_dp/lbl_dp_count", path), dpPoint.ToString());

        var hpPoint = unitInfo.maxHP + unitInfo.itemMaxHealthPoint + unitInfo.specialMaxHealthPoint +
                unitInfo.setItemMaxHealthPoint + unitInfo.additionalHP;
        SetLabel(string.Format("{0}/grp_ch_info/grp_hp/lbl_hp_count", path), hpPoint.ToString());

		GameMain.instance.SetRarityStar(unitInfo.rarity, this, string.Format("{0}", path));

        SetPropertyNClass(string.Format("{0}/grp_element/dspr_job", path), unitInfo);
        SetSprite(string.Format("{0}/grp_element/dspr_speciality", path), unitInfo.specialityIcon.ToString());

        SetLabel(string.Format("{0}/lbl_ch_level", path), string.Format("Lv.{0}", unitInfo.level.ToString()));
        var localeName = GetUnitLocale(unitInfo);
        if (string.IsNullOrEmpty(localeName))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty(localeName)");
            return;
        }
        SetLabel(string.Format("{0}/lbl_ch_name", path), localeName);
	}

    private string GetUnitLocale(UnitInfo unitInfo)
    {
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return string.Empty;
        }

        // Takes the first character_master row with the unit's characterId. A null unit, no row or
        // an empty name each log and return string.Empty, so the caller tests a single value.
        var character = GameMain.instance.gameData.character_master
                                                    .FirstOrDefault(x => x.character_id == unitInfo.characterId);

        if (character == null)
        {
            DebugFileLogger.LogError("null == character");
            return string.Empty;
        }

        var namelocale = character.character_name_locale;
        if (string.IsNullOrEmpty(namelocale))
        {
            DebugFileLogger.LogError("namelocale is null or empty");
            return string.Empty;
        }
        return namelocale;
    }

    private void SetPropertyNClass(string path, UnitInfo character)
	{
		if (string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("path is null or empty");
			return;
		}
		
		if (character == null)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}
		
		// The whole name is lower-cased, so a job sub-type named Warrior gives icon_warrior. The
		// same sprite is then recoloured by the unit's property type.
		var sprName = $"icon_{character.jobSubType.ToString()}";
		SetSprite(path, sprName.ToLower());
		
		var color = GameMain.instance.GetCharacterPropertyColor(character.characterPropertyType);
		ChangeColor(path, color);
	}

	/// <summary>
	/// Sets the sprite of the child at childIndex and calls UpdateUVs(true) on it; childIndex must
	/// be below the target's child count.
	/// </summary>
	public void ChildSpriteSetting(GameObject target, int childIndex, string sprName)
	{
		if (target == null)
		{
			DebugFileLogger.LogError("target == null");
			return;
		}
		
		if (string.IsNullOrEmpty(sprName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(sprName)");
			return;
		}
		
		var childTarget = target.transform.GetChild(childIndex).gameObject;
		if (childTarget == null)
		{
			DebugFileLogger.LogError("childTarget == null");
			return;
		}
		
		var sprChildTarget = childTarget.GetComponent<UISprite>();
		if (sprChildTarget == null)
		{
			DebugFileLogger.LogError("sprChildTarget == null");
			return;
		}
		
		sprChildTarget.spriteName = sprName;
		sprChildTarget.UpdateUVs(true);
	}

	/// <summary>
	/// Shows the target, hides every child except one named spr_ch_bg, then shows the first starCnt
	/// children by position. Example: with stars at positions 0 to 4, a starCnt of 3 shows
	/// positions 0 to 2 alongside the background. Positions count spr_ch_bg too, if it lies within
	/// the first starCnt.
	/// </summary>
	public void RankStarSetting(GameObject target, int starCnt)
	{
		target.SetActive(true);
		var children = target.transform.GetChildAll();
		children.Select(x => x.gameObject).Each(x =>
				{
					if (x.transform.gameObject.name != "spr_ch_bg")
					{
						x.SetActive(false);
					}
				});
		
		for (int i = 0; i < starCnt; i++)
		{
			var starObject = target.transform.GetChild(i).gameObject;
			if (starObject == null)
			{
				DebugFileLogger.LogError("starObject == null");
				return;
			}

			starObject.SetActive(true);
		}
	}

	public void PartyUnitSetting()
	{
		// The slot is stored one-based: a currentPartySlot of 0 is sent as 1.
		m_TempParty.slot = GameMain.instance.currentPartySlot + 1;

		// The leader uid is read without a null check, so the current slot needs a leader.
		m_TempParty.lcharacteruid = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Leader].characteruid;
		// The same object is reused across calls, so an empty bench place resets its uid to the
		// default value of a fresh Party.
		if (GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench1] != null)
		{
			m_TempParty.p1characteruid = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench1].characteruid;
		}
		else
		{
			m_TempParty.p1characteruid = new lego.Party().p1characteruid;
		}
		if (GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench2] != null)
		{
			m_TempParty.p2characteruid = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench2].characteruid;
		}
		else
		{
			m_TempParty.p2characteruid = new lego.Party().p2characteruid;
		}
	}

	/// <summary>
	/// Hides the four rank groups (grp_ch_rank and grp_ch_rank4 to grp_ch_rank6) on each of the
	/// three places.
	/// </summary>
	public void DisableRank()
	{
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank4", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank5", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank6", false);

		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank4", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank5", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank6", false);

		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank4", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank5", false);
		OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank6", false);
	}

    /// <summary>
    /// Asks UnitMgr for the group matching the slot's units. With no match it uses the default club
    /// layout; with a match it uses SettingClubGUI. Either way the passive-count title is written
    /// last. SettingClubGUI and SettingApplyPassiveCount read GameMain's currentPartySlot, not the
    /// partySlot passed in.
    /// </summary>
    public void SettingClubInfo(int partySlot)
    {
        var unitInfo = GameMain.instance.partyInfos[partySlot].unitInfo;
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        var group = UnitMgr.instance.GetTempler(unitInfo);

        if (group == null)
        {
            SettingDefalutClubGUI(partySlot);
            SettingApplyPassiveCount();
            return;
        }

        SettingClubGUI(group);
        SettingApplyPassiveCount();
    }

    /// <summary>
    /// Counts places that are non-null and have a nonzero unitInfoId. Only 1 to 3 are returned; a
    /// count of 0, 4 or more, or a missing slot gives -1. Example: a leader plus one bench unit
    /// returns 2, so SettingClubGUI hides the team skill.
    /// </summary>
    private int GetUnitNumberInParty(int slot)
    {
        if (GameMain.instance.partyInfos[slot] == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos[slot]");
            return -1;
        }

        var unitInfos = GameMain.instance.partyInfos[slot].unitInfo;
        if (unitInfos == null)
        {
            DebugFileLogger.LogError("null == unitInfos");
            return -1;
        }

        var cnt = unitInfos.Where(x => (x != null) && (x.unitInfoId != 0)).Count();
        if ((0 >= cnt) || (4 <= cnt))
        {
            DebugFileLogger.LogError("Unit Number is Invalid");
            return -1;
        }

        return cnt;
    }

    /// <summary>
    /// Writes the passive-count title, then shows the group's team skill only for a full three-unit
    /// party. When the skill row is missing from skill_character, it logs and leaves the skill
    /// group as it was. The row found is kept in m_SkillInfo for the team-skill dialog.
    /// </summary>
    private void SettingClubGUI(GROUP_INFO groupInfo)
    {
        if (groupInfo == null)
        {
            DebugFileLogger.LogError("null == albumInfo");
            return;
        }
        
        SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));

        if (GetUnitNumberInParty(GameMain.instance.currentPartySlot) != 3)
        {
            OnOffSet(m_ClubSkillPath, false);
            return;
        }

        var teamSkillInfo = GameMain.instance.gameData.skill_character
                                                            .FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);
        if (teamSkillInfo == null)
        {
            DebugFileLogger.LogError("null == teamSkillInfo");
            return;
        }

        m_SkillInfo = teamSkillInfo;
        OnOffSet(m_ClubSkillPath, true);
        SetSprite(string.Format("{0}/icon_skill", m_ClubSkillPath), teamSkillInfo.skill_icon);
        SetLabel(string.Format("{0}/lbl_title", m_ClubSkillPath), teamSkillInfo.skill_name_locale);
        SetLabel(string.Format("{0}/lbl_explain", m_ClubSkillPath), teamSkillInfo.skill_text_locale);
    }

    /// <summary>
    /// Hides the emblem, the explain label and the title children. If all three places hold a unit
    /// with a prefab name, it asks UnitMgr for a group and shows its team skill; otherwise, or when
    /// the group or skill is missing, it hides the skill group. Completeness is judged here by
    /// prefabName, whereas SettingClubGUI counts unitInfoId.
    /// </summary>
    private void SettingDefalutClubGUI(int partySlot)
    {
        OnOffSet(m_ClubEmblemPath, false);
        OnOffSet("pvp_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_explain", false);
        OnOffSet(string.Format("{0}/grp_club", m_ClubTitlePath), false);
        OnOffSet(string.Format("{0}/lbl_team_title", m_ClubTitlePath), false);
        OnOffSet(string.Format("{0}/lbl_club_explain", m_ClubTitlePath), false);

        var party = GameMain.instance.partyInfos[partySlot].unitInfo;
        if ((null != party[0]) && (null != party[1]) && (null != party[2]) &&
            (!string.IsNullOrEmpty(party[0].prefabName)) && (!string.IsNullOrEmpty(party[1].prefabName)) && (!string.IsNullOrEmpty(party[2].prefabName)))
        {
            var groupInfo = UnitMgr.instance.GetTempler(GameMain.instance.partyInfos[partySlot].unitInfo);
            if (groupInfo == null)
            {
                DebugFileLogger.LogError("null == groupInfo");
                OnOffSet(m_ClubSkillPath, false);
                return;
            }

            var teamSkillInfo = GameMain.instance.gameData.skill_character
                                    .FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);
            if (teamSkillInfo == null)
            {
                DebugFileLogger.LogError("null == teamSkillInfo");
                OnOffSet(m_ClubSkillPath, false);
                return;
            }

            m_SkillInfo = teamSkillInfo;
            OnOffSet(m_ClubSkillPath, true);
            SetSprite(string.Format("{0}/icon_skill", m_ClubSkillPath), teamSkillInfo.skill_icon);
            SetLabel(string.Format("{0}/lbl_title", m_ClubSkillPath), teamSkillInfo.skill_name_locale);
            SetLabel(string.Format("{0}/lbl_explain", m_ClubSkillPath), teamSkillInfo.skill_text_locale);
        }
        else
        {
            OnOffSet(m_ClubSkillPath, false);
        }
    }

    private void SettingClubInfoDlg()
    {
        if (m_GroupInfo == null)
        {
            DebugFileLogger.LogError("null == m_GroupInfo");
            return;
        }

        // The club icon sprite name is "icon_" followed by group_icon_name.
        SetSprite("pvp_ready/AnchorCenter/dlg_club_info/grp_icon/icon_club", $"icon_{m_GroupInfo.group_icon_name}");
        SetLabel("pvp_ready/AnchorCenter/dlg_club_info/lbl_club_name", m_GroupInfo.album_locale);
        SetLabel("pvp_ready/AnchorCenter/dlg_club_info/lbl_club_info", m_GroupInfo.passive_locale);
    }

    private void SettingTeamSkillInfoDlg()
    {
        if (m_SkillInfo == null)
        {
            DebugFileLogger.LogError("null == m_SkillInfo");
            return;
        }

        SetSprite("pvp_ready/AnchorCenter/dlg_teamskill_info/grp_icon/icon_skill", m_SkillInfo.skill_icon);
        SetLabel("pvp_ready/AnchorCenter/dlg_teamskill_info/lbl_skill_name", m_SkillInfo.skill_name_locale);
        SetLabel("pvp_ready/AnchorCenter/dlg_teamskill_info/lbl_skill_info", m_SkillInfo.skill_text_locale);
    }

    #region Entry
    /// <summary>
    /// Reads the price of consume_luna row 4000, the same row OnButton_btn_use_luna_confirm checks
    /// against. With no row, FirstOrDefault gives the price type's default, and that value is shown
    /// as the cost.
    /// </summary>
    private void ShowEntryLunaPopUp()
    {
        var entryLuna = GameMain.instance.gameData.consume_luna
            .Where(x => x.consumeluna_id == 4000)
            .Select(x => x.price)
            .FirstOrDefault();

        SetLabel("pvp_ready/AnchorCenter/dlg_use_luna/lbl_cost", entryLuna.ToString());
        OnOffSet("pvp_ready/AnchorCenter/dlg_use_luna", true);
    }

    public void OnButton_btn_use_luna_cancel(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("pvp_ready/AnchorCenter/dlg_use_luna", false);
    }

    /// <summary>
    /// Re-reads the price of row 4000 instead of using the shown label. A price below 1 (no row
    /// included) logs and stops. A balance below the price swaps to the no-luna dialog. Otherwise
    /// it records EnterLuna and enters. Example: price 30 with balance 25 shows the shop prompt,
    /// while balance 30 enters.
    /// </summary>
    public void OnButton_btn_use_luna_confirm(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        if (m_State == null)
        {
            return;
        }

        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return;
        }

        var enterPVPLuna = GameMain.instance.gameData.consume_luna
            .Where(x => x.consumeluna_id == 4000)
            .Select(x => x.price)
            .FirstOrDefault();

        if (enterPVPLuna < 1)
        {
            DebugFileLogger.LogError("enterPVPLuna < 1");
            return;
        }

        // The price was checked to be at least 1 above, so this ulong cast never receives a
        // negative value.
        if (GameMain.instance.clientInfo.wallet.luna < (ulong)enterPVPLuna)
        {
            ShowGoToShopPopUp();
            return;
        }

        GameMain.instance.pvpEnterType = EnterWalletType.EnterLuna;

        m_State.Enter2Stage();
    }

    private void ShowGoToShopPopUp()
    {
        // Closes the luna dialog before opening the no-luna one, so only one of the two shows.
        OnOffSet("pvp_ready/AnchorCenter/dlg_use_luna", false);
        OnOffSet("pvp_ready/AnchorCenter/dlg_fail_no_luna", true);
    }

    public void OnButton_btn_no_luna_cancel(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("pvp_ready/AnchorCenter/dlg_fail_no_luna", false);
    }

    public void OnButton_btn_no_luna_ok(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        // The dialog closes first; with no state manager, only that close happens and the shop is
        // not opened.
        OnOffSet("pvp_ready/AnchorCenter/dlg_fail_no_luna", false);

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameMain.instance.shopState = GoShopState.LUNA;
        GameStateMgr.instance.SetState(GameStateTypes.Shop);
    }
    #endregion

    /// <summary>
    /// Opens the connection dialog, calls GameMain.NowPassives, then starts LoadConnectionItem as a
    /// coroutine on the state object itself. Neither this handler nor the close button checks
    /// canAcceptEvent.
    /// </summary>
    public void OnButton_btn_ch_pass(GameObject btnobject)
	{
        var pvpReady = GameStateMgr.instance.currentGameState as PvPReadyState;
		if (null == pvpReady)
		{
			DebugFileLogger.LogError("null == pvpReady");
			return;
		}

        OnOffSet("pvp_ready/AnchorCenter/dlg_ch_connection", true);

		GameMain.instance.NowPassives();
		CoroutineEx.StartCoroutineEx(pvpReady, "LoadConnectionItem");
    }

    public void OnButton_btn_connection_close(GameObject btnobject)
    {
        OnOffSet("pvp_ready/AnchorCenter/dlg_ch_connection", false);
    }
    #endregion
    #region OWN METHOD
    /// <summary>
    /// Writes the same label and text as the first step of SettingClubGUI; SettingClubInfo calls it
    /// after either club layout.
    /// </summary>
    private void SettingApplyPassiveCount()
    {
        SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));
    }
    #endregion
}
