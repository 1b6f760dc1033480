/*
 * Drives the adventure-ready screen shown before a dungeon stage. It fills the party panels,
 * enchant checkboxes, fever gauge, club and team-skill info and the support-friend slot from
 * GameMain.instance data. Pressing start runs a chain of checks: ink, then character, equipment
 * and awaken capacity, then luna. Each check either opens a blocking dialog or calls the next, and
 * the last one opens dlg_adv_select. A normal start then goes through Enter2Stage, which builds
 * m_TempParty and has the AdventureReadyState send the entry; the continuity button starts a
 * sequence adventure instead. Most button handlers do nothing while canAcceptEvent is false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;

/// <summary>
/// GUIadv_adventureready 的摘要说明
/// 功能：介绍进入副本之前的选项，随机Party，选队伍，cool
/// </summary>
public class GUIadv_adventureready : UIRootEx
{
    #region checkBoxs


    #endregion

    #region variables

    /// <summary>
    /// Leader of the party slot last chosen through OnCheckBox_chb_team_1/2/3. It can be null when
    /// that slot has no leader, since those handlers only log that case.
    /// </summary>
    public UnitInfo selectedCharacter;

    /// <summary>
    /// UIGrid of the support-friend list, bound in Initialize and ReInitialize from m_GUIObjects.
    /// OnButton_btn_change walks its children to refresh their textures.
    /// </summary>
    public UIGrid helpFriendList;

    /// <summary>
    /// The current game state cast to AdventureReadyState. Several methods reassign it right before
    /// use, because the state may not exist yet when this UI initializes; the cast gives null while
    /// the current state is of another type.
    /// </summary>
    public AdventureReadyState advReadyState;

    public int currentPartySlot;

    /// <summary>
    /// Set at the end of GridSetting, once the state's uiRoot exists.
    /// </summary>
    public UIGrid connectionList;

    private int vipGrade;

    /// <summary>
    /// Cached result of CheckVipGrade, refreshed on each initialization. When true, the extra pot
    /// reward is forced on, and CheckLunaNum shows its cost as 0 because neededLuna is never looked
    /// up.
    /// </summary>
    private bool isVipOverNinthGrade;

    #endregion variables

    #region attributions

    #endregion attributions

	#region handlers

    #region UIRootEx

    /// <summary>
    /// Rebuilds the temporary entry wallet, binds the friend grid, draws the fever gauge and starts
    /// two coroutines that wait for the AdventureReadyState. If the friend-grid object is missing,
    /// the method logs and returns early, skipping the coroutines, the state lookup and the luna
    /// checkbox setup.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        // Read first, because the checkbox logic at the end depends on it.
        isVipOverNinthGrade = CheckVipGrade();

        // A fresh Wallet with its own Ink object. DungeonConditionSetting writes ink.last_value
        // into it, so the Ink must exist before that call.
        m_TempDungeonConditionWallet = new Wallet();
        m_TempDungeonConditionWallet.ink = new Ink();

        // The friend grid is taken from m_GUIObjects by its full hierarchy path. A missing key, a
        // null object or a missing UIGrid each stops initialization at that point.
        if (false == m_GUIObjects.ContainsKey("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid"))
        {
            Debug.LogError("false == m_GUIObjects.ContainsKey(adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid");
            return;
        }

        GameObject friendslistGrid = m_GUIObjects["adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid"];
        if (null == friendslistGrid)
        {
            Debug.LogError("null == grpList");
            return;
        }

        helpFriendList = friendslistGrid.GetComponent<UIGrid>();
        if (null == helpFriendList)
        {
            Debug.LogError("null == helpFriendList");
            return;
        }

        SetFeverInfo();

		// GridSetting and the direct cast below can run before the state switch has finished, in
		// which case the cast gives null. ShowSequenceResultWhenReady assigns the field again once
		// an AdventureReadyState exists.
		CoroutineEx.StartCoroutineEx(this, "GridSetting");
        advReadyState = GameStateMgr.instance.currentGameState as AdventureReadyState;

		CoroutineEx.StartCoroutineEx(this, "ShowSequenceResultWhenReady");

		// Order matters here. Outside a sequence adventure the luna checkbox is cleared first, and
		// then the VIP branch below turns it back on, so a VIP 9+ player ends with it checked
		// either way.
		if (false == GameMain.instance.IsSequenceAdventure())
		{
			SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", false);
		}

		if (isVipOverNinthGrade)
		{
			GameMain.instance.useOneMoreTimePotReward = true;
			SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", true);
			OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/dspr_check", true);
		}
    }

    /// <summary>
    /// Same setup as Initialize with two differences: the temporary party is replaced by an empty
    /// one, and ShowSequenceResultWhenReady is not started again. A reserved sequence result is
    /// therefore shown only from Initialize or from CheckInkNum.
    /// </summary>
    public override void ReInitialize()
    {
        base.ReInitialize();

		isVipOverNinthGrade = CheckVipGrade();

		m_TempDungeonConditionWallet = new Wallet();
        m_TempDungeonConditionWallet.ink = new Ink();

        if (false == m_GUIObjects.ContainsKey("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid"))
        {
            Debug.LogError("false == m_GUIObjects.ContainsKey(adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid");
            return;
        }

        GameObject friendslistGrid = m_GUIObjects["adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid"];
        if (null == friendslistGrid)
        {
            Debug.LogError("null == grpList");
            return;
        }

        helpFriendList = friendslistGrid.GetComponent<UIGrid>();
        if (null == helpFriendList)
        {
            Debug.LogError("null == helpFriendList");
            return;
        }
        SetFeverInfo();

        m_TempParty = new Party();

		CoroutineEx.StartCoroutineEx(this, "GridSetting");

		if (false == GameMain.instance.IsSequenceAdventure())
		{
			SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", false);
		}

		if (isVipOverNinthGrade)
		{
			GameMain.instance.useOneMoreTimePotReward = true;
			SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", true);
			OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/dspr_check", true);
		}
    }

	/// <summary>
	/// True when the VIP grade is 9 or higher: grade 8 gives false, grade 9 gives true.
	/// </summary>
	private bool CheckVipGrade()
	{
		return GameMain.instance.vipMgr.GetVIPGrade() >= 9 ? true : false;
	}

    #endregion UIRootEx

    /// <summary>
    /// Shows the sequence reward window only when one was reserved, then clears the reservation so
    /// each reserved result is shown once. advReadyState must already be set, because
    /// SetResultWindowInfo calls into it.
    /// </summary>
    private void ShowSequenceResult()
    {
        if (null == GameMain.instance.sequenceRewardWindowInfo)
        {
            Debug.LogError("null == GameMain.instance.sequenceRewardWindowInfo");
            return;
        }
        //is not reserved?
        if (false == GameMain.instance.sequenceRewardWindowInfo.reservedShowWindow)
        {
            return;
        }

        SetResultWindowInfo();

        //clear reservation
        GameMain.instance.sequenceRewardWindowInfo.reservedShowWindow = false;
    }

    /// <summary>
    /// Waits until the adventure ready state exists, then shows the reserved result.
    /// </summary>
    private IEnumerator ShowSequenceResultWhenReady()
    {
        // The coroutine is held on an Ev.WaitForCondition built from this delegate. It continues
        // only once the current state is an AdventureReadyState, so the cast after it does not
        // give null.
        yield return new Ev.WaitForCondition
        (
            delegate()
            {
                return GameStateMgr.instance.currentGameState is AdventureReadyState;
            }
        );

        advReadyState = GameStateMgr.instance.currentGameState as AdventureReadyState;
        ShowSequenceResult();
    }


    /// <summary>
    /// Fills the auto-play reward dialog. The localized count format receives playCount, the gold
    /// label gets the sliver total, and the state fills the award item grid.
    /// </summary>
    private void SetResultWindowInfo()
    {
        //auto adventure count  
        SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_clear_gold_cost/lbl_clear_cost",
            string.Format(
                GameMain.instance.GetLocaleString(
                    (int)LocalizingTextIndex.SequenceWindowTextForCnt),
                    GameMain.instance.sequenceRewardWindowInfo.playCount.ToString()));
        //total earning
        SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_clear_gold_cost/lbl_gold_cost2",
            GameMain.instance.sequenceRewardWindowInfo.sliver.ToString());

        //setting award item grid
        advReadyState.StartSettingSequenceResult();
    }


    public void OnButton_btn_ok()
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_autopaly_reward", false);
    }


    void OnGUI()
    {

    }

    #endregion handlers

    #region methods

    /// <summary>
    /// Waits for any current game state and casts it to AdventureReadyState. It then waits again
    /// until that state's uiRoot is set, and finally caches the connection-list UIGrid in
    /// connectionList.
    /// </summary>
    private IEnumerator GridSetting()
    {
		yield return new Ev.WaitForCondition
		(
			delegate()
			{
				return GameStateMgr.instance.currentGameState != null;
			}
		);


        if (null == GameStateMgr.instance.currentGameState)
        {
            Debug.LogError("null == GameStateMgr.instance.currentGameState");
			yield return "break";
        }

        advReadyState = GameStateMgr.instance.currentGameState as AdventureReadyState;
        if (null == advReadyState)
        {
            Debug.LogError("advReadyState == null");
			yield return "break";
        }

		yield return new Ev.WaitForCondition
		(
			delegate()
			{
				return advReadyState.uiRoot != null;
			}
		);
        
        GameObject grpList = null;
        grpList = GetObject("adv_adventureready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid");
        if (null == grpList)
        {
            Debug.LogError("null == grpList");
			yield return "break";
        }

		connectionList = grpList.GetComponent<UIGrid>();
        if (null == connectionList)
        {
            Debug.LogError("null == connectionList");
			yield return "break";
        }
    }

    private GameObject GetCharacterInfoObject(PartyIndex partyIndex)
    {
        return null;
    }

    /// <summary>
    /// Maps the three party positions to their panels: Leader to grp_ch_leader, Bench1 to grp_ch_2
    /// and Bench2 to grp_ch_3. Any other index only logs. The leader badge sprite is shown or
    /// hidden together with the leader panel.
    /// </summary>
    private void OnOffCharacterInfo(PartyIndex partyIndex, bool OnOff)
    {
        string objName = (partyIndex == PartyIndex.Leader ? "grp_ch_leader" :
            partyIndex == PartyIndex.Bench1 ? "grp_ch_2" :
            partyIndex == PartyIndex.Bench2 ? "grp_ch_3" : string.Empty);
        if (string.IsNullOrEmpty(objName))
        {
            Debug.LogError("objName is null or empty");
            return;
        }

        string path = string.Format("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_party/{0}",
            objName);
        OnOffSet(path, OnOff);

        if (PartyIndex.Leader == partyIndex)
        {
            OnOffSet("adv_adventureready/AnchorCenter/pnl_Center/grp_left/spr_leader", OnOff);
        }
    }

    //캐릭터 세팅
    private void SetCharacterInfo(UnitInfo unitInfo, PartyIndex partyIndex)
    {
        // Writes one party panel: stats, stars, job and speciality icons, level and name. Each
        // stat shown is the sum of five sources. For example, attack 120 + item 30 + special 0 +
        // set item 10 + additional 5 is shown as 165.
        if (null == unitInfo)
        {
            Debug.LogError("null == unitInfo");
            return;
        }

        string objName = (partyIndex == PartyIndex.Leader ? "grp_ch_leader" :
            partyIndex == PartyIndex.Bench1 ? "grp_ch_2" :
            partyIndex == PartyIndex.Bench2 ? "grp_ch_3" : string.Empty);
        if (string.IsNullOrEmpty(objName))
        {
            Debug.LogError("objName is null or empty");
            return;
        }

        string path = string.Format("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_party/{0}",
            objName);
        
        int apSum = 0;

        apSum = unitInfo.attackPower + unitInfo.itemAttackPower + unitInfo.specialAttackPower
            + unitInfo.setItemAttackPower + unitInfo.additionalAttackPower;

        SetLabel(
            string.Format("{0}/grp_ch_info/grp_ap/lbl_ap_count", path),
            apSum.ToString());
        
        
        int dpSum = 0;
        dpSum = unitInfo.defencePoint + unitInfo.itemDefencePoint + unitInfo.specialDefencePoint
            + unitInfo.setItemDefencePoint + (int)unitInfo.additionalDefencePoint;
        
        SetLabel(
            string.Format("{0}/grp_ch_info/grp_dp/lbl_dp_count", path),
            dpSum.ToString());


        int hpSum = 0;
        hpSum = unitInfo.maxHP + unitInfo.itemMaxHealthPoint + unitInfo.specialMaxHealthPoint
            + unitInfo.setItemMaxHealthPoint + unitInfo.additionalHP;
        
        SetLabel(
            string.Format("{0}/grp_ch_info/grp_hp/lbl_hp_count", path),
            hpSum.ToString());

        GameMain.instance.SetRarityStar(unitInfo.rarity, this, path);
        
		SetPropertyNClass(string.Format("{0}/grp_element/dspr_job", path), unitInfo);
        SetSprite(string.Format("{0}/grp_element/dspr_speciality", path), unitInfo.specialityIcon.ToString(), true);
        
        SetLabel
        (
			string.Format("{0}/lbl_ch_level", path), 
			string.Format("Lv.{0}", unitInfo.level.ToString())
		);

        // The name label is written last. When the master row or its locale is missing, the method
        // returns here and the label keeps its previous text.
        string localeName = GetUnitLocale(unitInfo);
        if (string.IsNullOrEmpty(localeName))
        {
            Debug.LogError("true == string.IsNullOrEmpty(localeName)");
            return;
        }

        SetLabel(
			string.Format("{0}/lbl_ch_name", path),
			localeName);
    }
    
    /// <summary>
    /// Returns the localized name from the first character_master row whose character_id equals the
    /// unit's characterId. It logs and returns an empty string for a null unit, a missing row or an
    /// empty name.
    /// </summary>
    private string GetUnitLocale(UnitInfo unitInfo)
    {
        if (null == unitInfo)
        {
            Debug.LogError("null == unitInfo");
            return string.Empty;
        }

        CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == unitInfo.characterId);
        if (null == character)
        {
            Debug.LogError("null == character");
            return string.Empty;
        }
        
        string namelocale = character.character_name_locale;
        if (string.IsNullOrEmpty(namelocale))
        {
            Debug.LogError("namelocale is null or empty");
            return string.Empty;
        }

        return namelocale;
    }

    /// <summary>
    /// Shows exactly one rank group. Ranks 6, 5 and 4 each have their own group, any rank below 4
    /// shares grp_ch_rank, and a rank above 6 hides all four. For rank 3, only grp_ch_rank is on.
    /// </summary>
    private void OnOffRank(int rank, string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            Debug.LogError("path is null or empty :: OnOffRank");
            return;
        }
        
        OnOffSet(string.Format("{0}/grp_ch_rank6", path), rank == 6);
        OnOffSet(string.Format("{0}/grp_ch_rank5", path), rank == 5);
        OnOffSet(string.Format("{0}/grp_ch_rank4", path), rank == 4);
        OnOffSet(string.Format("{0}/grp_ch_rank", path), rank < 4);
    }

    /// <summary>
    /// Turns on the first rank children of tr and turns the rest off. With rank 3 and five
    /// children, indices 0 to 2 are active and 3 and 4 are inactive. A rank below 1 or a null
    /// transform only logs.
    /// </summary>
    private void DetailSetRank(int rank, Transform tr)
    {
        if (rank < 1)
        {
            Debug.LogError("rank < 1");
            return;
        }
        
        if (null == tr)
        {
            Debug.LogError("null == tr");
            return;
        }
        int cnt = tr.childCount;

        for (int i = 0; i < cnt; ++i)
        {
            Transform childTr = tr.GetChild(i);
            if (null == childTr)
            {
                Debug.LogError("null == childTr");
                continue;
            }
            
            GameObject childObj = childTr.gameObject;
            if (null == childObj)
            {
                Debug.LogError("null == childObj");
                return;
            }

            childObj.SetActive(i < rank);
        }
    }


    /// <summary>
    /// Sets the job icon to the unit's jobSubType name, prefixed with icon_ and lowercased. It then
    /// tints that same sprite with the colour GameMain returns for the unit's property type.
    /// </summary>
    private void SetPropertyNClass(string path, UnitInfo character)
    {
        if (string.IsNullOrEmpty(path))
        {
            Debug.LogError("path is null or empty");
            return;
        }
        if (null == character)
        {
            Debug.LogError("null == character");
            return;
        }

        string spritename = string.Format("icon_{0}",
            character.jobSubType.ToString());

		SetSprite(path, spritename.ToLower(), true);
        
        Color propertyColor = GameMain.instance.GetCharacterPropertyColor(character.characterPropertyType);

        ChangeColor(path, propertyColor);
    }

    /// <summary>
    /// Restores one enchant checkbox from GameMain.instance.isAdvEnchantChecked. An index value n
    /// targets checkbox chb_select_n inside grp_enchant_n and reads array slot n - 1.
    /// </summary>
    public void EnchantCheckBoxSetting(EnchantIndex enchantIndex)
    {
		GameObject check = GetObject
		(
			string.Format
			(
				"adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}",
				(int)enchantIndex
			)
		);
		
		if (check == null)
		{
            Debug.LogError("checkbox == null");
			return;
		}
			
		UICheckbox uiCheckbox = check.GetComponent<UICheckbox>();
		if (uiCheckbox == null)
		{
            Debug.LogError("uiCheckbox == null");
			return;
		}
		
		uiCheckbox.isChecked = GameMain.instance.isAdvEnchantChecked[(int)enchantIndex - 1];
    }

    /// <summary>
    /// This handler and most of the ones below share the same guard: nothing happens while
    /// canAcceptEvent is false.
    /// </summary>
    public void OnButton_btn_chat(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameMain.instance.ShowChattingDialog();
    }



    public void OnButton_btn_inven(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }
    /// <summary>
    /// Stops the fever countdown before switching to the Lobby state. OnButton_btn_back does the
    /// same before going back.
    /// </summary>
    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        StopCheckFeverTime();
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
        GameMain.instance.ShowOptionDialog();
    }

    public void OnButton_btn_setting_close(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
        OnOffSet("adv_adventureready/AnchorCenter/dlg_setting", false);
    }

    /// <summary>
    /// Each currency add button records in GameMain.instance.shopState which shop tab to open, then
    /// calls Shop to switch to the Shop state.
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
    /// Repeats the canAcceptEvent guard, so callers such as the luna popup OK actions also do
    /// nothing while events are blocked.
    /// </summary>
    public void Shop()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        if (null == GameStateMgr.instance)
        {
            Debug.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Shop);
    }

    /// <summary>
    /// Opens the club info dialog and fills it from m_GroupInfo, which SettingClubInfo caches. If
    /// no group was found, the dialog opens with its previous content and an error is logged.
    /// </summary>
    public void OnButton_btn_club(GameObject btn_object)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("adv_adventureready/AnchorCenter/dlg_club_info", true);

        SettingClubInfoDlg();
    }

    public void OnButton_btn_touch_screen_club_info(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("adv_adventureready/AnchorCenter/dlg_club_info", false);
    }

    /// <summary>
    /// Opens the team skill dialog and fills it from m_SkillInfo, which SettingClubGUI or
    /// SettingDefalutClubGUI set when they found a skill.
    /// </summary>
    public void OnButton_btn_skill(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
        
        OnOffSet("adv_adventureready/AnchorCenter/dlg_teamskill_info", true);

        SettingTeamSkillInfoDlg();
    }

    public void OnButton_btn_touch_screen_team_skill_info(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("adv_adventureready/AnchorCenter/dlg_teamskill_info", false);
    }

    private void PopupNotEnoughGoodsOK()
    {
        Debug.Log("OnClickOK");
    }

    /// <summary>
    /// Toggles the enchant description label. The text is replaced only when enchantInfo is
    /// non-empty, so hiding with the default argument keeps the old text.
    /// </summary>
    private void OnOffEnchantInfo(bool OnOff, string enchantInfo = "")
    {
        string path = "adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info";

        OnOffSet(path, OnOff);
        if (string.IsNullOrEmpty(enchantInfo))
        {
            return;
        }

        SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info",
            enchantInfo);
    }


    /// <summary>
    /// Unchecks every enchant that is on in enchantOnOff but fails CheckMyWalletForEnChant. Slot i
    /// maps to checkbox number i + 1, so slot 0 is chb_select_1.
    /// </summary>
    public void Select_Buf_Check()
    {
        for (int i = 0; i < GameMain.instance.enchantOnOff.Length; ++i)
        {
            if (GameMain.instance.enchantOnOff[i])
            {
                if (GameMain.instance.CheckMyWalletForEnChant(i) == false)
                {
                    SetCheckBox("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_" + (i + 1) + "/chb_select_" + (i + 1), false);
                    //chbx_select -> 1~4
                }
            }
        }
    }

    /// <summary>
    /// This handler and the next three follow one pattern, and the checked flag is stored first.
    /// Unchecking turns the enchant off and hides its checkmark, its icon and the description.
    /// Checking turns the enchant on, then asks CheckMyWalletForEnChant. If that fails, the
    /// checkbox is reset and a not-enough-goods popup is pushed. Otherwise the checkmark, icon and
    /// description are shown.
    /// </summary>
    public void OnCheckBox_chb_select_1(bool isCheck)
    {
        GameMain.instance.isAdvEnchantChecked[(int)EnchantIndex.One - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.One - 1] = false;

            // m_TempCheckMark and m_TempCheckIcon are shared scratch fields that every enchant
            // handler overwrites.
            m_TempCheckMark = GetCheckmark(EnchantIndex.One);
            if (null == m_TempCheckMark)
            {
                Debug.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);
            if (null == m_TempCheckIcon)
            {
                Debug.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);

            OnOffEnchantInfo(false);

            return;
        }

        // enchantOnOff is raised before the wallet check runs, using the same slot index that the
        // check receives.
        GameMain.instance.enchantOnOff[(int)EnchantIndex.One - 1] = true;

        if (GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.One - 1) == false)
        {
            SetCheckBox("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_1/chb_select_1", false);

            PopupMgr.instance.Push
            (
                new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ENCHANT_ENCHANT_SELECT),
					message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.GOODS_NOT_ENOUGH_TEXT)
                }
            );

            return;
        }

        m_TempCheckMark = GetCheckmark(EnchantIndex.One);
        if (null == m_TempCheckMark)
        {
            Debug.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);
        if (null == m_TempCheckIcon)
        {
            Debug.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);

        ShowEnchantInfo(EnchantIndex.One);
    }

    public void OnCheckBox_chb_select_2(bool isCheck)
    {
        GameMain.instance.isAdvEnchantChecked[(int)EnchantIndex.Two - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Two - 1] = false;

            m_TempCheckMark = GetCheckmark(EnchantIndex.Two);
            if (null == m_TempCheckMark)
            {
                Debug.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);
            if (null == m_TempCheckIcon)
            {
                Debug.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);

            OnOffEnchantInfo(false);

            return;
        }

        GameMain.instance.enchantOnOff[(int)EnchantIndex.Two - 1] = true;

        if (GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Two - 1) == false)
        {
            SetCheckBox("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_2/chb_select_2", false);

            PopupMgr.instance.Push
            (
                new PopupInfo()
                {
					taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ENCHANT_ENCHANT_SELECT),
					message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.GOODS_NOT_ENOUGH_TEXT)
                }
            );

            return;
        }


        m_TempCheckMark = GetCheckmark(EnchantIndex.Two);
        if (null == m_TempCheckMark)
        {
            Debug.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);
        if (null == m_TempCheckIcon)
        {
            Debug.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);

        ShowEnchantInfo(EnchantIndex.Two);
    }

    /// <summary>
    /// Enchant three also drives GameMain.instance.autoSkill. Unchecking sets it false; checking
    /// sets it true only after the wallet check passes and the icons are shown.
    /// </summary>
    public void OnCheckBox_chb_select_3(bool isCheck)
    {
        GameMain.instance.isAdvEnchantChecked[(int)EnchantIndex.Three - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Three - 1] = false;

            m_TempCheckMark = GetCheckmark(EnchantIndex.Three);
            if (null == m_TempCheckMark)
            {
                Debug.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Three);
            if (null == m_TempCheckIcon)
            {
                Debug.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);

            OnOffEnchantInfo(false);

            // 3번 체크해제시 smartauto 발동방지
            GameMain.instance.autoSkill = isCheck;

            return;
        }

        GameMain.instance.enchantOnOff[(int)EnchantIndex.Three - 1] = true;

        if (GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Three - 1) == false)
        {
            SetCheckBox("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_3/chb_select_3", false);

            PopupMgr.instance.Push
            (
				new PopupInfo()
				{
					taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ENCHANT_ENCHANT_SELECT),
					message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.GOODS_NOT_ENOUGH_TEXT)
				}
            );

            return;
        }

        m_TempCheckMark = GetCheckmark(EnchantIndex.Three);
        if (null == m_TempCheckMark)
        {
            Debug.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Three);
        if (null == m_TempCheckIcon)
        {
            Debug.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);

        ShowEnchantInfo(EnchantIndex.Three);

        GameMain.instance.autoSkill = isCheck;  // SmartAuto 강화를 활성화
    }

    /// <summary>
    /// Same pattern for EnchantIndex.Rand. It uses slot (int)Rand - 1 in both arrays, and checkbox
    /// number 4 when the wallet check fails.
    /// </summary>
    public void OnCheckBox_chb_select_4(bool isCheck)
    {
        GameMain.instance.isAdvEnchantChecked[(int)EnchantIndex.Rand - 1] = isCheck;

        if (false == isCheck)
        {
            GameMain.instance.enchantOnOff[(int)EnchantIndex.Rand - 1] = false;

            m_TempCheckMark = GetCheckmark(EnchantIndex.Rand);
            if (null == m_TempCheckMark)
            {
                Debug.LogError("m_TempCheckMark == null");
                return;
            }

            m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Rand);
            if (null == m_TempCheckIcon)
            {
                Debug.LogError("m_TempCheckIcon == null");
                return;
            }

            m_TempCheckMark.SetActive(false);
            m_TempCheckIcon.SetActive(false);

            OnOffEnchantInfo(false);

            return;
        }

        GameMain.instance.enchantOnOff[(int)EnchantIndex.Rand - 1] = true;

        if (GameMain.instance.CheckMyWalletForEnChant((int)EnchantIndex.Rand - 1) == false)
        {
            SetCheckBox("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_4/chb_select_4", false);

            PopupMgr.instance.Push
            (
				new PopupInfo()
				{
					taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ENCHANT_ENCHANT_SELECT),
					message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.GOODS_NOT_ENOUGH_TEXT)
				}
            );

            return;
        }

        m_TempCheckMark = GetCheckmark(EnchantIndex.Rand);
        if (null == m_TempCheckMark)
        {
            Debug.LogError("m_TempCheckMark == null");
            return;
        }

        m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Rand);
        if (null == m_TempCheckIcon)
        {
            Debug.LogError("m_TempCheckIcon == null");
            return;
        }

        m_TempCheckMark.SetActive(true);
        m_TempCheckIcon.SetActive(true);

        ShowEnchantInfo(EnchantIndex.Rand);
    }


    /// <summary>
    /// Returns the Checkmark child of the enchant's checkbox; GetCheckmarkIcon returns the
    /// dspr_check sprite of the same enchant group. The enchant handlers treat a null result as
    /// missing and stop.
    /// </summary>
    public GameObject GetCheckmark(EnchantIndex enchantIndex)
    {
		return GetObject
		(
			string.Format
			(
				"adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}/Checkmark",
				(int)enchantIndex
			)
		);
    }

    public GameObject GetCheckmarkIcon(EnchantIndex enchantIndex)
    {
		return GetObject
		(
			string.Format
			(
				"adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/dspr_check",
				(int)enchantIndex
			)
		);
    }

    /// <summary>
    /// Shows the localized text of the enchant_info row whose enchant_id equals the index value. A
    /// missing row or empty text only logs and leaves the label unchanged.
    /// </summary>
    public void ShowEnchantInfo(EnchantIndex enchantIndex)
    {
        string enchantInfo = GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (int)enchantIndex)
            .Select(x => x.enchant_text_locale).FirstOrDefault();

        if (string.IsNullOrEmpty(enchantInfo))
        {
            Debug.LogError("string.IsNullOrEmpty(enchantInfo)");
            return;
        }
        OnOffEnchantInfo(true, enchantInfo);
    }

    /// <summary>
    /// Builds m_TempParty from the current party and marks the run as with a friend when a non-zero
    /// friend character uid is given. It then asks AdventureReadyState to send the stage entry with
    /// m_TempDungeonConditionWallet. Passing 0, 0 enters alone; this method never clears
    /// withFriend, and the alone handlers set it false after calling it.
    /// </summary>
    public void Enter2Stage(int friendUID, int friendCharUID)
    {
        //PartyUnitSetting
        PartyUnitSetting();

        if (friendCharUID != 0)
        {
            GameMain.instance.withFriend = true;
        }

        advReadyState = GameStateMgr.instance.currentGameState
                        as AdventureReadyState;

        if (null == advReadyState)
        {
            Debug.LogError("advReadyState == null");
            return;
        }

        // The wallet sent is whatever DungeonConditionSetting last wrote into
        // m_TempDungeonConditionWallet, or the empty wallet created at initialization.
        advReadyState.SendStageEnter(m_TempDungeonConditionWallet, m_TempParty, friendUID, friendCharUID);
    }

    /// <summary>
    /// Only NotEnoughInk is mapped to a dialog: dlg_two_btn with the NotEnoughInk text. Any other
    /// result leaves the paths empty, so the method logs and returns without showing anything.
    /// </summary>
    public void SetFailDlg(EnterStageResult enterStageResult)
    {
        string pathObject = string.Empty;
        string pathTextObject = string.Empty;
        int resultText = 0;

        switch (enterStageResult)
        {
            case EnterStageResult.NotEnoughInk:
                {
                    pathObject = "adv_adventureready/AnchorCenter/dlg_two_btn";
                    pathTextObject = "adv_adventureready/AnchorCenter/dlg_two_btn/lbl_notice";
                    resultText = (int)LocalizingTextIndex.NotEnoughInk;

                    break;
                }
        }

        if (string.IsNullOrEmpty(pathObject) || string.IsNullOrEmpty(pathTextObject))
        {
            Debug.Log("string.IsNullOrEmpty(pathObject) || string.IsNullOrEmpty(pathTextObject)");
            return;
        }
        
        if (resultText == 0)
        {
            Debug.Log("resultTextIndex == 0");
            return;
        }

        SetPopUpDlg(pathObject, pathTextObject, resultText);
    }

    //stage_enter //들어 갈수 없는 상황일시 pop-up
    public void SetPopUpDlg(string pathObject, string pathTextObject, int resultTextIndex)
    {
        // Opens the given dialog and writes the localized text for resultTextIndex into its label.
        // Empty paths or an index of 0 are rejected before anything is shown.
        if (string.IsNullOrEmpty(pathObject) || string.IsNullOrEmpty(pathTextObject))
        {
            Debug.Log("string.IsNullOrEmpty(pathObject) || string.IsNullOrEmpty(pathTextObject)");
            return;
        }

        if (resultTextIndex == 0)
        {
            Debug.Log("resultTextIndex == 0");
            return;
        }

        OnOffSet(pathObject, true);
        
        SetLabel(pathTextObject, GameMain.instance.GetLocaleString(resultTextIndex));
    }
    
    /// <summary>
    /// Enters without a support friend. withFriend is cleared after Enter2Stage, so it is false
    /// afterwards even though Enter2Stage(0, 0) never sets it.
    /// </summary>
    public void OnButton_btn_alone(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        Enter2Stage(0, 0);

		GameMain.instance.withFriend = false;
		Debug.Log("Request EnterStage");
    }

    /// <summary>
    /// Enters with the friend in GameMain.instance.selectFriendInfo. The first guard rejects an
    /// adventureFriendsListId that is not a valid index into supportFriendList, for example id 3
    /// with 3 friends. The second guard rejects a missing selection. Both uids are narrowed to int
    /// for Enter2Stage.
    /// </summary>
    public void OnButton_btn_help_friend_with(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        if (GameMain.instance.supportFriendList.Count <= GameMain.instance.adventureFriendsListId)
        {
            Debug.LogError("GameMain.instance.friendsList.Count <= GameMain.instance.adventureFriendsListId");
            return;
        }

        if(GameMain.instance.selectFriendInfo==null)
        {
            Debug.LogError("null == GameMain.instance.selectFriendInfo");
            return;
        }

        // The network loading screen goes up before the entry request is built and sent.
        GameMain.instance.ShowNetWorkLoadingScreen();

        int friendUserUid = (int)GameMain.instance.selectFriendInfo.useruId;
        int friendUnitUid = (int)GameMain.instance.selectFriendInfo.lcharacterUid;

        Debug.Log("Stage Enter With Friend // [FriendUser Uid] : " + friendUserUid +
            " [FriendUnit Uid] : " + friendUnitUid);

        Enter2Stage(friendUserUid, friendUnitUid);
    }

    public void OnButton_btn_delet(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }

    #region Change Party

    /// <summary>
    /// The team radio handlers react only when their checkbox turns on. Each one switches GameMain
    /// to that slot, redraws the party panels and club info for it, then records its leader. A
    /// missing leader is only logged; PartySetting then hides that panel.
    /// </summary>
    public void OnCheckBox_chb_team_1(bool isCheck)
    {
        if (false == isCheck)
        {
            return;
        }

        if (GameMain.instance.partyInfos[0].unitInfo[(int)PartyIndex.Leader] == null)
        {
            Debug.Log("Current Party Leader Character is null");
        }

        ChangeTeam(0);
        PartySetting(0);

        selectedCharacter = GameMain.instance.partyInfos[0].unitInfo[(int)PartyIndex.Leader];
    }

    public void SkillButtonSetting()
    {
    }

    /// <summary>
    /// Copies the leader and both bench units of partyInfos[slot] into currentPartyInfo, which
    /// PartyUnitSetting reads when it builds the entry party.
    /// </summary>
    public void SetCurrentPartyInfo(int slot)
    {
        GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader] = 
            GameMain.instance.partyInfos[slot].unitInfo[(int)PartyIndex.Leader];
        GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] = 
            GameMain.instance.partyInfos[slot].unitInfo[(int)PartyIndex.Bench1];
        GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] = 
            GameMain.instance.partyInfos[slot].unitInfo[(int)PartyIndex.Bench2];
    }

    public void OnCheckBox_chb_team_2(bool isCheck)
    {
        if (false == isCheck)
        {
            return;
        }

        if (GameMain.instance.partyInfos[1].unitInfo[(int)PartyIndex.Leader] == null)
        {
            Debug.Log("Second Party Leader Character is null");
        }

        ChangeTeam(1);
        PartySetting(1);

        selectedCharacter = GameMain.instance.partyInfos[1].unitInfo[(int)PartyIndex.Leader];
    }


    public void OnCheckBox_chb_team_3(bool isCheck)
    {
        if (false == isCheck)
        {
            return;
        }

        if (GameMain.instance.partyInfos[2].unitInfo[(int)PartyIndex.Leader] == null)
        {
            Debug.Log("Third Party Leader Character is null");
        }

        ChangeTeam(2);
        PartySetting(2);

        selectedCharacter = GameMain.instance.partyInfos[2].unitInfo[(int)PartyIndex.Leader];
    }

    #endregion Change Party

    public void OnButton_btn_help_friend_close(GameObject btnobject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_help_friend", false);
    }

    public void OnButton_btn_onebtn_close(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }

    public void OnButton_btn_party(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Party);
    }

    public void OnButton_btn_shop(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Shop);
    }

    public void OnButton_btn_skill1(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
    }
    public void OnButton_btn_skill2(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
    }
    public void OnButton_btn_skill3(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }

    public void OnButton_btn_ch_1()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }
    public void OnButton_btn_ch_2()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }
    public void OnButton_btn_ch_3()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }

    public void OnButton_btn_teamskill(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }

    /// <summary>
    /// Auto-selects the first friend list item whose checkcooltime is true, calling its select
    /// handler and showing the with-friend button. If no item qualifies, or the grid has no
    /// children, the help-friend slot is reset to the no-friend state and the alone button is
    /// shown.
    /// </summary>
    public void StartFirendWithCheck()
    {
        GameObject friendsGridObject = GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid");
        if (friendsGridObject == null)
        {
            Debug.Log("friendsGridObject == null");
            return;
        }

        GameObject friendsNoHelpFriendObject = GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/btn_help_friend_alone");
        GameObject friendsWithBtnObject = GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/btn_help_friend_with");

        if (friendsGridObject.transform.childCount != 0)
        {
            for (int i = 0; i < friendsGridObject.transform.childCount; ++i)
            {
                Transform childObject = friendsGridObject.transform.GetChild(i);
                ITEMitm_adv_ready_dlg_help_friend_list friendItem = childObject.gameObject.GetComponent<ITEMitm_adv_ready_dlg_help_friend_list>();
                // Every child of the grid is expected to carry an
                // ITEMitm_adv_ready_dlg_help_friend_list component, since the result is used
                // without a null check.
                if (friendItem.checkcooltime)
                {
                    friendItem.OnButton_btn_select(null);
                    friendsNoHelpFriendObject.SetActive(false);
                    friendsWithBtnObject.SetActive(true);
                    return;
                }
            }
            SetHelpFriendInfo(null);
            friendsNoHelpFriendObject.SetActive(true);
            friendsWithBtnObject.SetActive(false);
        }
        else
        {
            SetHelpFriendInfo(null);
            friendsNoHelpFriendObject.SetActive(true);
            friendsWithBtnObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// The main-tutorial case and every other case both go to ReadyForStaringAdventure, which
    /// starts the pre-entry check chain.
    /// </summary>
    public void OnButton_btn_start()
    {
        //1. check play
        if (canAcceptEvent == false)
        {
            return;
        }

        if (null != TutorialMgr.instance.currentTutorial &&
        TutorialMgr.instance.currentTutorialName.Equals(TutorialNames.MainTutorial.ToString()))
        {
			ReadyForStaringAdventure();
        }
        else
        {
			ReadyForStaringAdventure();
        }
    }

    /// <summary>
    /// Opens the help-friend dialog with the alone button shown and the with-friend button hidden.
    /// A missing button logs and stops before the dialog opens. CheckLunaNum calls this during the
    /// main tutorial in place of dlg_adv_select, and so does the awaken-full continue button.
    /// </summary>
    public void WithFriend()
    {
        GameObject friendsWithBtnObject = GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/btn_help_friend_with");
        if (friendsWithBtnObject == null)
        {
            Debug.Log("friendsWithBtnObject == null");
            return;
        }
        friendsWithBtnObject.SetActive(false);

        GameObject friendsNoHelpFriendObject = GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/btn_help_friend_alone");
        if (friendsNoHelpFriendObject == null)
        {
            Debug.Log("aloneBtnObject == null");
            return;
        }
        friendsNoHelpFriendObject.SetActive(true);
        OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_help_friend", true);
    }

    /// <summary>
    /// Same entry as OnButton_btn_alone, but the network loading screen is shown first.
    /// </summary>
    public void OnButton_btn_help_friend_alone()
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        GameMain.instance.ShowNetWorkLoadingScreen();

        Debug.Log("Stage Enter Alone");
        Enter2Stage(0, 0);
        GameMain.instance.withFriend = false;
    }

    /// <summary>
    /// Stops the fever countdown and returns to the previous state through PrevState(1).
    /// </summary>
    public void OnButton_btn_back(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        StopCheckFeverTime();
        GameStateMgr.instance.PrevState(1);
    }

    public void OnButton_btn_two_btn_cancel(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

        OnOffSet("adv_adventureready/AnchorCenter/dlg_two_btn", false);
    }

    public void OnButton_btn_two_btn_confirm(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
        OnOffSet("adv_adventureready/AnchorCenter/dlg_two_btn", false);
    }

    public void OnButton_btn_cancel(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }
    }
    public void OnButton_btn_confirm(GameObject btnobject)
    {
        if (canAcceptEvent == false)
        {
            return;
        }

    }

    /// <summary>
    /// Shows a team radio button only for party slots whose leader has a prefab name. The first
    /// PartyNumber.Max children of grp_radio_team_btn are taken as the slots, so having fewer
    /// children aborts the whole pass. Slots with null data are skipped and keep their current
    /// visibility.
    /// </summary>
    public void PartySlotCheck()
    {
        GameObject chbPartySlotObject = GetObject("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn");

        if (null == chbPartySlotObject)
        {
            Debug.LogError("chbPartySlotObject == null");
            return;
        }

        if (chbPartySlotObject.transform.childCount < (int)PartyNumber.Max)
        {
            Debug.LogError("chbPartySlotObject.transform.childCount < (int)PartyNumber.Max");
            return;
        }

        for (int i = 0; i < (int)PartyNumber.Max; i++)
        {
            Transform childPartySlotTr = chbPartySlotObject.transform.GetChild(i);

            if (null == childPartySlotTr)
            {
                continue;
            }

            GameObject partySlotObject = childPartySlotTr.gameObject;

            if (null == partySlotObject)
            {
                Debug.LogError("partySlotObject == null");
                continue;
            }

            if (null == GameMain.instance.partyInfos[i])
            {
                Debug.LogError("null == GameMain.instance.partyInfos[i]");
                continue;
            }

            if (null == GameMain.instance.partyInfos[i].unitInfo)
            {
                Debug.LogError("null == GameMain.instance.partyInfos[i].unitInfo");
                continue;
            }

            if (null == GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Leader])
            {
                Debug.LogError("null == GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Leader]");
                continue;
            }

            // An empty leader prefab name marks the slot as unused, so its button is hidden.
            if (string.IsNullOrEmpty(GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Leader].prefabName))
            {
                partySlotObject.SetActive(false);
                continue;
            }

            partySlotObject.SetActive(true);
        }
    }

    public void CheckMarkSet(int partyIndex, bool onOff)
    {
    }

    /// <summary>
    /// Draws the three position panels for partySlot. A null unit or a unitInfoId of 0 hides that
    /// panel; otherwise the panel is shown and filled by SetCharacterInfo. Club info is refreshed
    /// last. Nothing is drawn when GameMain.instance.currentParty is null.
    /// </summary>
    public void PartySetting(int partySlot)
    {
        for (int i = 0; i < (int)PartyIndex.Max; ++i)
        {
            CheckMarkSet(i, false);
        }

        if (null == GameMain.instance.currentParty)
        {
            Debug.LogError("null == GameMain.instance.currentParty");
            return;
        }

        for (int i = 0; i < (int)PartyIndex.Max; i++)
        {
            UnitInfo unitInfo = GameMain.instance.partyInfos[partySlot].unitInfo[i];

            if (null == unitInfo || 0 == unitInfo.unitInfoId /*unit id*/)
            {
                OnOffCharacterInfo((PartyIndex)i, false);
                continue;
            }

            OnOffCharacterInfo((PartyIndex)i, true);
            SetCharacterInfo(unitInfo, (PartyIndex)i);
        }

		SettingClubInfo( partySlot );
    }


    /// <summary>
    /// Replaces the sprite name of target's child at childIndex, then calls UpdateUVs(true) so the
    /// UISprite refreshes its coordinates for the new sprite.
    /// </summary>
    public void ChildSpriteSetting(GameObject target, int childIndex, string sprName)
    {
        if (null == target)
        {
            Debug.LogError("target == null");
            return;
        }

        if (string.IsNullOrEmpty(sprName))
        {
            Debug.LogError("string.IsNullOrEmpty(sprName)");
            return;
        }

        if (childIndex < 0)
        {
            Debug.LogError("childIndex < 0");
            return;
        }

        GameObject childTarget = target.transform.GetChild(childIndex).gameObject;
        if (null == childTarget)
        {
            Debug.LogError("childTarget == null");
            return;
        }

        UISprite sprChildTarget = childTarget.GetComponent<UISprite>();
        if (null == sprChildTarget)
        {
            Debug.LogError("sprChildTarget == null");
            return;
        }
        sprChildTarget.spriteName = sprName;
        sprChildTarget.UpdateUVs(true);
    }

	/// <param name="starCnt">0부터</param>
    public void RankStarSetting(GameObject target, int starCnt)
    {
        // Activates target and hides every child returned by GetChildAll except one named
        // spr_ch_bg. It then turns children 0 to starCnt - 1 back on by index. With starCnt 3 the
        // first three children are on; with starCnt 0 none are turned back on.
        target.SetActive(true);
        
        target.transform.GetChildAll()
            .Select(x => x.gameObject).Each(
                x =>
                {
                    if (x.transform.gameObject.name != "spr_ch_bg")
                    {
                        x.SetActive(false);
                    }
                });

        for (int i = 0; i < starCnt; ++i)
        {
            GameObject starObject = target.transform.GetChild(i).gameObject;
            if (null == starObject)
            {
                Debug.LogError("starObject == null");
                return;
            }

            starObject.SetActive(true);
        }
    }
    /// <summary>
    /// Party만들 시(party.Set) 반드시 초기화 시켜 줘야 된다
    /// </summary>
    public void DungeonConditionSetting()
    {
        // Copies the dungeon's entry costs (fp, luna, silver and ink) into
        // m_TempDungeonConditionWallet, which Enter2Stage sends with the entry request.
        m_TempDungeonConditionWallet.fp = (ulong)GameMain.instance.currentDungeon.entryFp;
        m_TempDungeonConditionWallet.luna = (ulong)GameMain.instance.currentDungeon.entryLuna; ;
        m_TempDungeonConditionWallet.silver = (ulong)GameMain.instance.currentDungeon.entrySilver; ;
        m_TempDungeonConditionWallet.ink.last_value = GameMain.instance.currentDungeon.entryInk; ;

        if (null == GameMain.instance.currentDungeon)
        {
            Debug.LogError("null == GameMain.instance.currentDungeon");
            return;
        }

        // The title and header labels come from the first dungeon_info row for the current stage
        // id. A missing row or an empty stage title stops before any label is written.
        DUNGEON_INFO dunInfo = GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == GameMain.instance.currentDungeon.stageId).FirstOrDefault();
        if (null == dunInfo)
        {
            Debug.LogError("null == dunInfo");
            return;
        }

        string dunTitle = dunInfo.stage_locale;
        if (string.IsNullOrEmpty(dunTitle))
        {
            Debug.LogError("dunInfo.stage_locale is null or empty");
            return;
        }

        SetLabel("adv_adventureready/AnchorTop/pnl_Top/grp_title/lbl_title_stage", dunInfo.stage_header_locale);
        SetLabel("adv_adventureready/AnchorTop/pnl_Top/grp_title/lbl_title", dunTitle);

        // Normal dungeons also show a clear count. The stage list index treats each dungeon as 15
        // stages: stage_id 17 in dungeon 2 gives 17 - 15 - 1 = 1. The count is capped at 10 and
        // the target steps through 1, 5 and 10. So clear_sum 0 shows 0/1, 3 shows 3/5, 7 shows
        // 7/10 and 25 shows 10/10.
        if (GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
        {
            int idx = dunInfo.stage_id - (dunInfo.dungeon_id - 1) * 15 - 1;
            int currCnt = GameMain.instance.stageList[idx].clear_sum;
            currCnt = currCnt <= 10 ? currCnt : 10;
            int maxCnt = (currCnt == 0 ? 1 : (currCnt >= 1 && currCnt < 5 ? 5 : 10));

            SetLabel("adv_adventureready/AnchorTop/pnl_Top/grp_title/lbl_clear_count",
                string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.MissionDescRepeat),
                    currCnt.ToString(), maxCnt.ToString()));
        }
    }

    /// <summary>
    /// Party slots are 1-based on the wire, so slot 0 is sent as 1. Bench uids are copied only when
    /// positive into a fresh party, so empty bench positions stay empty.
    /// </summary>
    public void PartyUnitSetting()
    {
        // A leader must be present in currentPartyInfo, because its uid is read without a null
        // check.
        m_TempParty = new Party();

        m_TempParty.slot = ((byte)(GameMain.instance.currentPartySlot+ 1));//0index보정

        m_TempParty.lcharacteruid = GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader].characteruid;
        if (null != GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] && 
            GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].characteruid > 0)
        {
            m_TempParty.p1characteruid = 
                GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
        }
        if (null != GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] &&
            GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].characteruid > 0)
        {
            m_TempParty.p2characteruid = 
                GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].characteruid;
        }
    }

    /// <summary>
    /// Draws the fever gauge. Outside fever it shows current_fever / max_fever and hides the timer.
    /// For example, 30 of 120 gives slider 0.25 and label 25%; the percentage is truncated, so
    /// 0.999 shows 99%. During fever the gauge is full and CheckFeverTime is started with end_time.
    /// </summary>
    public void SetFeverInfo()
    {
        if (null == GameMain.instance.feverInfo)
        {
            Debug.LogError("null == GameMain.instance.feverInfo");
            return;
        }

        /// <summary>
        /// if(gameData.IsFever())
        ///    피버타임 (Enchant BUFF)
        /// else
        ///    게임 타임 피버 스킬에 따른 gauge 표시
        /// </summary>
        Fever feverInfo = GameMain.instance.feverInfo;

        GameObject feverObj = GetObject("adv_adventureready/AnchorCenter/pnl_Center/grp_fever/prb_fever");
        if (null == feverObj)
        {
            Debug.LogError("null == feverObj");
            return;
        }

        UISlider uiSlider = feverObj.GetComponent<UISlider>();
        if (null == uiSlider)
        {
            Debug.LogError("null == uiSlider");
            return;
        }

        if (feverInfo.is_fever == IS_FEVER.FEVER_OFF)
        {
            float percent = (float)feverInfo.current_fever / (float)feverInfo.max_fever;
            uiSlider.sliderValue = percent;
            SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_fever/lbl_gauge",
                string.Format("{0}%", (int)(percent * 100.0f)));
            OnOffSet("adv_adventureready/AnchorCenter/pnl_Center/grp_fever/lbl_time", false);
        }
        else
        {
            uiSlider.sliderValue = 1.0f;
            SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_fever/lbl_gauge", "100%");

            OnOffSet("adv_adventureready/AnchorCenter/pnl_Center/grp_fever/lbl_time", true);
            CoroutineEx.StartCoroutineEx(this, "CheckFeverTime", new object[] { feverInfo.end_time });
        }
    }

    /// <summary>
    /// Updates the countdown every frame, treating GameTime.UTC2Sec(endTime) as the seconds left.
    /// It prints minutes:seconds with two-digit seconds, so 125 shows 2:05 and 600 shows 10:00.
    /// Once the value reaches 0 or below, it marks fever off, redraws the gauge through
    /// SetFeverInfo (which then takes the non-fever branch), and ends.
    /// </summary>
    IEnumerator CheckFeverTime(int endTime)
    {
        while (true)
        {
            int time = (int)GameTime.UTC2Sec((ulong)endTime);

            int remainMinute = time / 60;
            int remainSecond = time % 60;
            string remainTime = string.Format("{0}:{1}", remainMinute.ToString(),
                remainSecond > 9 ? remainSecond.ToString() : string.Format("0{0}", remainSecond.ToString()));

            SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_fever/lbl_time", remainTime);

            if (time <= 0)
            {
                GameMain.instance.feverInfo.is_fever = IS_FEVER.FEVER_OFF;
                SetFeverInfo();
                yield break;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Stops the countdown only when CoroutineEx reports it as running.
    /// </summary>
    public void StopCheckFeverTime()
    {
        if (CoroutineEx.IsCoroutineEx(this, "CheckFeverTime"))
        {
            CoroutineEx.StopCoroutineEx(this, "CheckFeverTime");
        }
    }

    /// <summary>
    /// Writes the same m:ss text as CheckFeverTime into uiLabel. Returns true once the remaining
    /// seconds are 0 or less, and false while time remains or when the label is null.
    /// </summary>
    private bool SettingFeverTimeGUI(UILabel uiLabel, ulong endTime)
    {
        if (null == uiLabel)
        {
            Debug.LogError("null == uiLabel");
            return false;
        }

        int minute = (int)GameTime.UTC2Sec(endTime) / 60;
        int second = (int)GameTime.UTC2Sec(endTime) % 60;
        string strTime = string.Empty;
        if (second < 10)
        {
            strTime = string.Format("{0}:0{1}", minute, second);
        }
        else
        {
            strTime = string.Format("{0}:{1}", minute, second);
        }

        uiLabel.text = strTime;

        return GameTime.UTC2Sec(endTime) <= 0 ? true : false;
    }


    /// <summary>
    /// Hides all four rank groups under each of the three panels below AnchorLeft/pnl_Left.
    /// </summary>
    public void DisableRank()
    {
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_leader/grp_ch_rank", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_leader/grp_ch_rank4", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_leader/grp_ch_rank5", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_leader/grp_ch_rank6", false);

        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_2/grp_ch_rank", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_2/grp_ch_rank4", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_2/grp_ch_rank5", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_2/grp_ch_rank6", false);

        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_3/grp_ch_rank", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_3/grp_ch_rank4", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_3/grp_ch_rank5", false);
        OnOffSet("adv_adventureready/AnchorLeft/pnl_Left/grp_ch_3/grp_ch_rank6", false);
    }

	/// <summary>
	/// Paths of the club emblem, the team skill group and the team title label inside the party
	/// panel, shared by the club GUI methods.
	/// </summary>
	private string m_ClubEmblemPath = "adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_club";
	private string m_ClubSkillPath = "adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill";
	private string m_ClubTitlePath = "adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_team_title";

	/// <summary>
	/// Gets the group template for the party's units from UnitMgr and caches it in m_GroupInfo for
	/// the club dialog. It then draws either the club GUI or the default one. The units come from
	/// GameMain.instance.currentPartySlot, while partySlot is passed only to the default GUI. Both
	/// branches rewrite the passive count label at the end.
	/// </summary>
	private void SettingClubInfo(int partySlot)
	{
		UnitInfo[] unitInfo = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo;

		if (null == unitInfo)
		{
			Debug.LogError("null == unitInfo");
			return;
		}

		GROUP_INFO groupInfo = UnitMgr.instance.GetTempler(unitInfo);
		m_GroupInfo = groupInfo;
		
		if (null == groupInfo)
		{
			SettingDefalutClubGUI(partySlot);
			SettingApplyPassiveCount();
			return;
		}

		SettingClubGUI(groupInfo);
		SettingApplyPassiveCount();
	}

	/// <summary>
	/// Last group template and team skill found, read by the club and team-skill info dialogs.
	/// m_GroupInfo can be null, and m_SkillInfo keeps its earlier value when no skill is found.
	/// </summary>
	GROUP_INFO m_GroupInfo;
	SKILL_CHARACTER m_SkillInfo;

	/// <summary>
	/// Shows the team skill only when GetUnitNumberInParty counts exactly three units in the
	/// current slot; otherwise the skill group is hidden. The skill is the first skill_character
	/// row whose skill_id equals the template's teamskill_id.
	/// </summary>
	private void SettingClubGUI(GROUP_INFO groupInfo)
	{
		if (null == groupInfo)
		{
			Debug.LogError("null == albumInfo");
			return;
		}

		SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));

		if( GetUnitNumberInParty( GameMain.instance.currentPartySlot ) != 3 )
		{
			OnOffSet(m_ClubSkillPath, false);
			return;
		}

		SKILL_CHARACTER teamSkillInfo = GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);
		if (null == teamSkillInfo)
		{
			Debug.LogError("null == teamSkillInfo");
			return;
		}
		m_SkillInfo = teamSkillInfo;

		if (null == teamSkillInfo)
		{
			Debug.LogError("null == teamSkillInfo");
			return;
		}

		OnOffSet(m_ClubSkillPath, true);

		SetSprite(string.Format("{0}/icon_skill", m_ClubSkillPath), teamSkillInfo.skill_icon, true);
		SetLabel(string.Format("{0}/lbl_title", m_ClubSkillPath), teamSkillInfo.skill_name_locale);
		SetLabel(string.Format("{0}/lbl_explain", m_ClubSkillPath), teamSkillInfo.skill_text_locale);
	}

	/// <summary>
	/// Used when the current party has no template. It hides the club emblem and title parts. If
	/// all three positions of partySlot hold units with prefab names, it looks the template up
	/// again for those units and tries to show a team skill. A missing template or skill hides the
	/// skill group.
	/// </summary>
	private void SettingDefalutClubGUI(int partySlot)
	{
		OnOffSet(m_ClubEmblemPath, false);
		OnOffSet(string.Format("{0}/grp_club", m_ClubTitlePath), false);
		OnOffSet(string.Format("{0}/lbl_team_title", m_ClubTitlePath), false);
		OnOffSet(string.Format("{0}/lbl_club_explain", m_ClubTitlePath), false);

		UnitInfo[] unitInfo = GameMain.instance.partyInfos[partySlot].unitInfo;
		if (null != unitInfo[(int)PartyIndex.Leader] &&
			null != unitInfo[(int)PartyIndex.Bench1] &&
			null != unitInfo[(int)PartyIndex.Bench2] &&
			false == string.IsNullOrEmpty(unitInfo[(int)PartyIndex.Leader].prefabName) &&
			false == string.IsNullOrEmpty(unitInfo[(int)PartyIndex.Bench1].prefabName) &&
			false == string.IsNullOrEmpty(unitInfo[(int)PartyIndex.Bench2].prefabName))
		{
			GROUP_INFO groupInfo = UnitMgr.instance.GetTempler(unitInfo);
			
			if (null == groupInfo)
			{
				Debug.LogError("null == groupInfo");

				OnOffSet(m_ClubSkillPath, false);
				return;

			}

			SKILL_CHARACTER teamSkillInfo = GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);
			if (null == teamSkillInfo)
			{
				Debug.LogError("null == teamSkillInfo");

				OnOffSet(m_ClubSkillPath, false);

				return;
			}
			m_SkillInfo = teamSkillInfo;

			if (null == teamSkillInfo)
			{
				Debug.LogError("null == teamSkillInfo");
				return;
			}

			OnOffSet(m_ClubSkillPath, true);

			SetSprite(string.Format("{0}/icon_skill", m_ClubSkillPath), teamSkillInfo.skill_icon, true);
			SetLabel(string.Format("{0}/lbl_title", m_ClubSkillPath), teamSkillInfo.skill_name_locale);
			SetLabel(string.Format("{0}/lbl_explain", m_ClubSkillPath), teamSkillInfo.skill_text_locale);
		}
		else
		{
			OnOffSet(m_ClubSkillPath, false);
		}
	}

	/// <summary>
	/// Counts the units in the slot that are non-null and have a non-zero unitInfoId, so a party
	/// with the leader and one bench filled gives 2. Returns -1 when the slot or its unit array is
	/// null.
	/// </summary>
	private int GetUnitNumberInParty(int slot)
	{
		if (null == GameMain.instance.partyInfos[slot])
		{
			Debug.LogError("null == GameMain.instance.partyInfos[slot]");
			return -1;
		}

		UnitInfo[] unitInfos = GameMain.instance.partyInfos[slot]
			.unitInfo;

		if (null == unitInfos)
		{
			Debug.LogError("null == unitInfos");
			return -1;
		}

		int unitCnt = unitInfos
			.Where(x => null != x)
			.Where(x => false == (x.unitInfoId == 0))
			.Count();

		if (0 >= unitCnt && 4 <= unitCnt)
		{
			Debug.LogError("Unit Number is Invalid");
			return -1;
		}

		return unitCnt;
	}

    /// <summary>
    /// Fills the club info dialog's icon (icon_ plus group_icon_name) and writes the album and
    /// passive texts. Returns without changing anything when no template has been cached.
    /// </summary>
    private void SettingClubInfoDlg()
    {
        if (null == m_GroupInfo)
        {
            Debug.LogError("null == m_GroupInfo");
            return;
        }

        SetSprite("adv_adventureready/AnchorCenter/dlg_club_info/grp_icon/icon_club",
            string.Format("icon_{0}", m_GroupInfo.group_icon_name), true);

        SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_team_title",
            m_GroupInfo.album_locale);

        SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_club_explain",
            m_GroupInfo.passive_locale);
    }

    /// <summary>
    /// Writes the cached team skill's icon, name and description into the team skill group. Returns
    /// early when no skill has been cached.
    /// </summary>
    private void SettingTeamSkillInfoDlg()
    {
        if (null == m_SkillInfo)
        {
            Debug.LogError("null == m_SkillInfo");
            return;
        }

        SetSprite("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/icon_skill",
            m_SkillInfo.skill_icon, true);

        SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_title",
            m_SkillInfo.skill_name_locale);

        SetLabel("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_explain",
            m_SkillInfo.skill_text_locale);

    }

    /// <summary>
    /// Entry point of the pre-start check chain. Each check either blocks with a dialog or calls
    /// the next one, and the chain ends in CheckLunaNum.
    /// </summary>
    private void ChkFullAndLackValue()
    {
        //1. check play

        if (canAcceptEvent == false)
        {
            return;
        }

        CheckInkNum();
    }

    /// <summary>
    /// 잉크 잔량 체크
    /// </summary>
    public void CheckInkNum()
    {
        // With ink left and the sequence cap not reached, the chain moves on to CheckUnitNum. The
        // cap counts as reached when sequenceRewardWindowInfo exists and playCount is at least the
        // VIP consecutive-adventure limit, for example playCount 10 with a limit of 10. In that
        // case a running sequence adventure is stopped with its result reserved and shown, and
        // playCount is reset. Otherwise, no ink opens dlg_no_ink.
        if (null == GameMain.instance.clientInfo.wallet)
        {
            Debug.LogError("null == GameMain.instance.clientInfo.wallet");
            StopSequenceAdvneture();
            return;
        }

        if (null == GameMain.instance.clientInfo.wallet.ink)
        {
            Debug.LogError("null == GameMain.instance.clientInfo.wallet.ink");
            StopSequenceAdvneture();
            return;
        }
		
        if (0 < GameMain.instance.clientInfo.wallet.ink.inklastvalue 
            && false == (null != GameMain.instance.sequenceRewardWindowInfo 
            && GameMain.instance.sequenceRewardWindowInfo.playCount >= GameMain.instance.vipMgr.GetConsecutivelyAdvanture()))
        {
            CheckUnitNum();
            return;
        }

        if (GameMain.instance.IsSequenceAdventure())
        {
            StopSequenceAdvneture(true);
            ShowSequenceResult();

            // playCount is reset so the next sequence starts counting from zero.
            if (null != GameMain.instance.sequenceRewardWindowInfo)
            {
                GameMain.instance.sequenceRewardWindowInfo.playCount = 0;
            }

            return;
        }

        if (0 >= GameMain.instance.clientInfo.wallet.ink.inklastvalue)
        {
            OnOffSet("adv_adventureready/AnchorCenter/dlg_no_ink", true);
            return;
        }

        CheckUnitNum();
    }

    /// <summary>
    /// 유닛 보유량 체크
    /// </summary>
    public void CheckUnitNum()
    {
        // Blocks when owned characters are within three of the cap: with maxcharacter 50, a count
        // of 47 or more opens dlg_ch_full. The notice shows the remaining extensions as 13 minus
        // characterextensioncount, and only when that value is between 0 and 13. Any block stops a
        // running sequence adventure. The dialog's continue button resumes at CheckEquipmentNum.
        if (null == GameMain.instance.m_UnitDatas)
        {
            Debug.LogError("null == GameMain.instance.m_UnitDatas");
            StopSequenceAdvneture();
            return;
        }

        if (null == GameMain.instance.clientInfo)
        {
            Debug.LogError("null == GameMain.instance.clientInfo");
            StopSequenceAdvneture();
            return;
        }

        if (GameMain.instance.m_UnitDatas.Count >= GameMain.instance.clientInfo.maxcharacter - 3)
        {
            OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_full", true);

            string invenIncreaseCntForm1 = GameMain.instance.GetLocaleString(
                (int)LocalizingTextIndex.INVENTORY_IS_EXTENDABLE);
            if (false == string.IsNullOrEmpty(invenIncreaseCntForm1))
            {
                int remainExtendCnt = 13 - GameMain.instance.clientInfo.characterextensioncount;
                if (remainExtendCnt >= 0 && remainExtendCnt <= 13)
                {
                    SetLabel("adv_adventureready/AnchorCenter/dlg_ch_full/lbl_notice2", string.Format(invenIncreaseCntForm1, remainExtendCnt.ToString()));
                }
            }

            StopSequenceAdvneture();
            return;
        }
    
        CheckEquipmentNum();
    }

    /// <summary>
    /// 장비 보유량 체크
    /// </summary>
    public void CheckEquipmentNum()
    {
        // Applies the same three-slot margin to equipment against maxequipment and opens
        // dlg_item_full. Its continue button resumes at CheckAwakenNum.
        if (null == GameMain.instance.m_EquipmentDatas)
        {
            Debug.LogError("null == GameMain.instance.m_EquipmentDatas");
            StopSequenceAdvneture();
            return;
        }

        int itemCnt = GameMain.instance.m_EquipmentDatas.Count<EquipmentData>();
        if (itemCnt >= GameMain.instance.clientInfo.maxequipment - 3)
        {
            OnOffSet("adv_adventureready/AnchorCenter/dlg_item_full", true);

            string invenIncreaseCntForm1 = GameMain.instance.GetLocaleString(
                (int)LocalizingTextIndex.INVENTORY_IS_EXTENDABLE);
            if (false == string.IsNullOrEmpty(invenIncreaseCntForm1))
            {
                int remainExtendCnt = 13 - GameMain.instance.clientInfo.equipmentextensioncount;
                if (remainExtendCnt >= 0 && remainExtendCnt <= 13)
                {
                    SetLabel("adv_adventureready/AnchorCenter/dlg_item_full/lbl_notice2", string.Format(invenIncreaseCntForm1, remainExtendCnt.ToString()));
                }
            }

            StopSequenceAdvneture();
            return;
        }

        CheckAwakenNum();
    }

    /// <summary>
    /// 각성 보유량 체크
    /// </summary>
    public void CheckAwakenNum()
    {
        // Sums the count of every element entry instead of counting entries, then applies the same
        // three-below-max rule against maxelement. Entries with counts 5 and 8 give 13, which
        // blocks when maxelement is 16 or less. The awaken-full continue button goes to
        // WithFriend, not to CheckLunaNum.
        if (null == GameMain.instance.clientInfo)
        {
            Debug.LogError("null == GameMain.instance.clientInfo");
            StopSequenceAdvneture();
            return;
        }

        if (null == GameMain.instance.m_ElementDatas)
        {
            Debug.LogError("null == GameMain.instance.m_ElementDatas");
            StopSequenceAdvneture();
            return;
        }

        int elementCount = 0;
        GameMain.instance.m_ElementDatas.Each(x => elementCount += x.count);
        if (elementCount >= GameMain.instance.clientInfo.maxelement - 3)
        {
            OnOffSet("adv_adventureready/AnchorCenter/dlg_awaken_full", true);

            StopSequenceAdvneture();
            return;
        }

        CheckLunaNum();
    }

    //Luna 체크는 추가 포션 보상 체크에 따라서 1회만 체크함.
    private void CheckLunaNum()
    {
        // During a sequence adventure with the pot reward on, luna must cover the price of the
        // AddPotId consume_luna row. If it does not, a popup offers the shop and the sequence is
        // stopped. FirstOrDefault gives 0 when no row exists, and that always passes.
        if (GameMain.instance.IsSequenceAdventure()
            && GameMain.instance.useOneMoreTimePotReward)
        {
            int neededLuna = GameMain.instance.gameData.consume_luna
                .Where(x => (int)ConsumeLunaId.AddPotId == x.consumeluna_id)
                .Select(x => x.price).FirstOrDefault();

            if (GameMain.instance.clientInfo.wallet.luna < (ulong)neededLuna)
            {
                //goto shop, goto lobby
                DebugFileLogger.Log("Less Luna");

                PopupMgr.instance.Push(
					new PopupInfo()
					{
						message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.NOT_ENOUGH_LUNA),
						popupType = PopupTypes.OKCANCEL,
						displyType = PopupDisplayTypes.Alert,
						okAction = () =>
						{
							GameMain.instance.shopState = GoShopState.LUNA;
							Shop();
							OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select", false);
						}
					}
				);

                StopSequenceAdvneture();
                return;
            }
        }

		// Outside the main tutorial this opens dlg_adv_select. Its notice shows the pot cost: 0
		// for VIP 9+ or when GetFreePotPull returns -1, and the table price otherwise. VIP grade 0
		// hides the continuity button and shows the none group. Other grades show the
		// consecutive-adventure count from the vip_reward row for that grade.
		if (null != TutorialMgr.instance.currentTutorial &&
		TutorialMgr.instance.currentTutorialName.Equals(TutorialNames.MainTutorial.ToString()))
		{
			WithFriend();
		}
		else
		{
            int neededLuna = 0;
            if (isVipOverNinthGrade == false)
            {
                neededLuna = GameMain.instance.gameData.consume_luna
                .Where(x => (int)ConsumeLunaId.AddPotId == x.consumeluna_id)
                .Select(x=>x.price).FirstOrDefault();
            }

			string lblGUIpath = "adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/lbl_notice2";

			string contents = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.AdvenheadyDlg);
            int potCost = GameMain.instance.vipMgr.GetFreePotPull() != -1 ? neededLuna : 0;
			var str = string.Format(contents, potCost.ToString());

			SetLabel(lblGUIpath, str);

			OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select", true);

            if (GameMain.instance.vipMgr.GetVIPGrade() == 0)
            {
                OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/btn_adv_continuity", false);
                OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_adv_continuity_none", true);
                OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/lbl_continuity_count", false);
            }
            else
            {
                OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_adv_continuity_none", false);
                OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/lbl_continuity_count", true);
                OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/btn_adv_continuity", true);

                SetLabel("adv_adventureready/AnchorCenter/dlg_adv_select/lbl_continuity_count",
                string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.BUY_ADT_CNT)
                , GameMain.instance.gameData.vip_reward.Where(x=>x.grade == GameMain.instance.vipMgr.GetVIPGrade())
                .Select(x=>x.consecutively_advanture).FirstOrDefault().ToString()));
            }
		}

        // Reapplied after the dialog is opened, so a VIP 9+ player always sees the pot option
        // checked.
        if (isVipOverNinthGrade)
        {
            GameMain.instance.useOneMoreTimePotReward = true;
            SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", true);
            OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/dspr_check", true);
        }
    }

	/// <summary>
	/// Ignored during a sequence adventure, and unchecking clears the pot reward. When checking,
	/// the condition parses as (false == useOneMoreTimePotReward) == isCheck, and isCheck is true
	/// here. So the confirmation popup appears only while the reward is still off; checking when it
	/// is already on does nothing.
	/// </summary>
	public void OnCheckBox_chb_select_luna(bool isCheck)
	{
		if (GameMain.instance.IsSequenceAdventure())
		{
			return;
		}

		if (false == isCheck)
		{
			GameMain.instance.useOneMoreTimePotReward = false;

			OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/dspr_check", false);
		}
		else if (false == GameMain.instance.useOneMoreTimePotReward == isCheck)
		{
            int neededLuna = GameMain.instance.gameData.consume_luna
                .Where(x => (int)ConsumeLunaId.AddPotId == x.consumeluna_id)
                .Select(x => x.price).FirstOrDefault();

            string potGetMsgForm = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.AdvenheadyDlg2);
            string potMessage = string.Format(potGetMsgForm, (GameMain.instance.vipMgr.GetFreePotPull() != -1 ? neededLuna : 0).ToString());

			PopupMgr.instance.Push
			(
				new PopupInfo()
				{
					message = potMessage,
					popupType = PopupTypes.OKCANCEL,
					displyType = PopupDisplayTypes.Alert,
					okAction = OnOkActionAddPotForSequenceAdv,
					cancelAction = OnCancelActionAddPotForSequenceAdv
				}
			);
		}
	}


    /// <summary>
    /// Confirms the pot reward. When luna is below the price and GetFreePotPull is not -1, it
    /// pushes a shop popup and unchecks the box instead. When GetFreePotPull is -1, the reward is
    /// enabled whatever the luna balance.
    /// </summary>
    private void OnOkActionAddPotForSequenceAdv()
    {
        int neededLuna = GameMain.instance.gameData.consume_luna
            .Where(x => (int)ConsumeLunaId.AddPotId == x.consumeluna_id)
            .Select(x => x.price).FirstOrDefault();
        
        if (GameMain.instance.clientInfo.wallet.luna < (ulong)neededLuna
            && GameMain.instance.vipMgr.GetFreePotPull() != -1)
        {
            //goto shop, close this
            PopupMgr.instance.Push(
				new PopupInfo()
				{
					message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.LESS_LUNA_FOR_POT_REWARD),
					popupType = PopupTypes.OKCANCEL,
					displyType = PopupDisplayTypes.Alert,
					okAction = () =>
					{
						GameMain.instance.shopState = GoShopState.LUNA;
						Shop();
						OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select", false);
					}
				}
			);

            SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", false);
            return;
        }

        GameMain.instance.useOneMoreTimePotReward = true;
        OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/dspr_check", true);
    }


    /// <summary>
    /// Declining the popup unchecks the box again.
    /// </summary>
    private void OnCancelActionAddPotForSequenceAdv()
    {
        SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", false);    
    }

	/// <summary>
	/// Does nothing outside a sequence adventure. Otherwise GameMain stops it, optionally reserving
	/// the result window for ShowSequenceResult, and the luna checkbox is cleared.
	/// </summary>
	private void StopSequenceAdvneture(bool reserveShowResult = false)
	{
        if (false == GameMain.instance.IsSequenceAdventure())
        {
            return;
        }
        
        GameMain.instance.StopSequenceAdvneture(reserveShowResult);

		SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", false);
    }

    /// <summary>
    /// Prepares a character inventory purchase. It remembers the current cap for the result popup
    /// and picks the inven row numbered extension count + 1, so 2 extensions gives id 3. It then
    /// prices a wallet with SetWallet, stores both in m_BuyExtension, and asks for confirmation.
    /// </summary>
    public void CharacterInvenExtend()
    {
        m_MaxInvenCntBeforeExtention = GameMain.instance.clientInfo.maxcharacter;

        int invenID = GameMain.instance.clientInfo.characterextensioncount + 1;

        m_InvenData = GameMain.instance.gameData.inven.FirstOrDefault(x => x.inven_id == invenID);
        if (null == m_InvenData)
        {
            Debug.LogError("m_InvenData = null");
            return;
        }

        lego.Wallet wallet = new lego.Wallet();
        GameMain.instance.SetWallet(wallet, m_InvenData.sell_type, m_InvenData.price);

        m_BuyExtension.inven_id = invenID;
        m_BuyExtension.wallet = wallet;

        ShowInvenExtendReallyPopup(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.CHARACTER_INVENTORY_EXTEND));
    }

    /// <summary>
    /// Equipment rows are offset by 100 in the inven table, so 2 equipment extensions gives id 103.
    /// </summary>
    public void EquipmentInvenExtend()
    {
        m_MaxInvenCntBeforeExtention = GameMain.instance.clientInfo.maxequipment;

        int invenID = GameMain.instance.clientInfo.equipmentextensioncount + 1 + 100;

        m_InvenData = GameMain.instance.gameData.inven.FirstOrDefault(x => x.inven_id == invenID);

        if (null == m_InvenData)
        {
            Debug.LogError("m_InvenData = null");
            return;
        }

        lego.Wallet wallet = new lego.Wallet();
        GameMain.instance.SetWallet(wallet, m_InvenData.sell_type, m_InvenData.price);

        m_BuyExtension.inven_id = invenID;
        m_BuyExtension.wallet = wallet;

        ShowInvenExtendReallyPopup(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.EQUIPMENT_INVENTORY_EXTEND));
    }

    /// <summary>
    /// Opens the confirmation dialog with the message, price and currency icon of m_InvenData. The
    /// remaining-extensions line uses the counter that matches the row's inven_type, computed as 13
    /// minus the extensions done, and is written only for values 0 to 13.
    /// </summary>
    public void ShowInvenExtendReallyPopup(string message)
    {
        if (null == m_InvenData)
        {
            Debug.LogError("m_InvenData == null");
            return;
        }

        OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_really", true);
        
        SetLabel("adv_adventureready/AnchorCenter/dlg_inventory_really/lbl_notice1",
            message);

        SetLabel("adv_adventureready/AnchorCenter/dlg_inventory_really/grp_cost/lbl_cost",
            m_InvenData.price.ToString());
        
        SetSprite(
            "adv_adventureready/AnchorCenter/dlg_inventory_really/grp_cost/dspr_icon",
            string.Format("icon_{0}", m_InvenData.icon_type),
            true);

        string invenIncreaseCntForm2 = GameMain.instance.GetLocaleString(
            (int)LocalizingTextIndex.INVENTORY_IS_EXTENDABLE);
        if (false == string.IsNullOrEmpty(invenIncreaseCntForm2))
        {
            int remainExtendCnt = (lego.INVEN_TYPE.CHARACTER == m_InvenData.inven_type)
                ? 13 - GameMain.instance.clientInfo.characterextensioncount
                : 13 - GameMain.instance.clientInfo.equipmentextensioncount;

            if (remainExtendCnt >= 0 && remainExtendCnt <= 13)
            {
                SetLabel("adv_adventureready/AnchorCenter/dlg_inventory_really/lbl_notice2",
                    string.Format(invenIncreaseCntForm2,
                        remainExtendCnt.ToString()));
            }
        }
    }

    /// <summary>
    /// Shows the old cap saved by the extend methods next to the new cap. A result type other than
    /// CHARACTER or ITEM has no text, so the dialog opens with its label unchanged.
    /// </summary>
    public void ShowBuyExtensionResultPopup(EXT_INVEN_TYPE resultType, int resultMaxInvenCount)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_got_it", true);
        string contentsForm = null;

        if (EXT_INVEN_TYPE.CHARACTER == resultType)
        {
            contentsForm = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.CHARACTER_INVENTORY_ADD_NOTICE);
        }
        
        if (EXT_INVEN_TYPE.ITEM == resultType)
        {
            contentsForm = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.EQUIPMENT_INVENTORY_ADD_NOTICE);
        }
        
        if (string.IsNullOrEmpty(contentsForm))
        {
            Debug.LogError("GetLocaleString format null");
            return;
        }
        
        SetLabel("adv_adventureready/AnchorCenter/dlg_inventory_got_it/grp_inventory_add/lbl_notice_ch_item",
            string.Format(contentsForm, m_MaxInvenCntBeforeExtention, resultMaxInvenCount));
        
        GameMain.instance.UpdateTopMenu();
    }

    public void OnButton_btn_no_ink_ok(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_no_ink", false);
    }

    /// <summary>
    /// From the no-ink dialog, sets the play type to battle before moving to BattleReady.
    /// </summary>
    public void OnButton_btn_go_battle(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_no_ink", false);

        GameMain.instance.gamePlayType = GamePlayTypes.Battle;
        GameStateMgr.instance.SetState(GameStateTypes.BattleReady);
    }

    public void OnButton_btn_go_shop(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_no_ink", false);

        GameMain.instance.shopState = GoShopState.INK;
        GameStateMgr.instance.SetState(GameStateTypes.Shop);
    }

	public void OnButton_btn_go_lobby(GameObject btnObject)
	{
		OnOffSet("adv_adventureready/AnchorCenter/dlg_no_ink", false);
		GameStateMgr.instance.SetState(GameStateTypes.Party);
	}

    /// <summary>
    /// Continuing past the full-character warning resumes the chain at the equipment check.
    /// </summary>
    public void OnButton_btn_ch_full_go_adv(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_full", false);
        CheckEquipmentNum();
    }

    public void OnButton_btn_ch_full_go_party(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_full", false);
    
        GameStateMgr.instance.SetState(GameStateTypes.Party);
    }

    public void OnButton_btn_touch_screen_ch_full(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_full", false);
    }

    /// <summary>
    /// At 13 character extensions, the max dialog is shown instead of the purchase flow.
    /// </summary>
    public void OnButton_btn_ch_inventory(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_full", false);

        if (GameMain.instance.clientInfo.characterextensioncount == 13)
        {
            OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_max", true);
            return;
        }

        CharacterInvenExtend();
    }

    public void OnButton_btn_inventory_max_confirm(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_max", false);
    }

    public void OnButton_btn_item_full_go_adv(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_item_full", false);
    
        CheckAwakenNum();
    }

    public void OnButton_btn_item_full_go_party(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_item_full", false);

        GameStateMgr.instance.SetState(GameStateTypes.Party);
    }

    public void OnButton_btn_touch_screen_item_full(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_item_full", false);
    }

    /// <summary>
    /// At 13 equipment extensions, the max dialog is shown instead of the purchase flow.
    /// </summary>
    public void OnButton_btn_item_inventory(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_item_full", false);

        if (GameMain.instance.clientInfo.equipmentextensioncount == 13)
        {
            OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_max", true);
            return;
        }

        EquipmentInvenExtend();
    }

    public void OnButton_btn_inventory_really_cancel(GameObject btnobject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_really", false);
    }

    /// <summary>
    /// Buys the prepared extension. A non-zero CheckWallet result counts as a shortfall. The shop
    /// tab and message are then picked by comparing sell_type exactly against silver and luna; any
    /// other value logs, selects the GACHA tab and reuses the luna message. The popup's OK calls
    /// the state's GotoShop. Otherwise m_BuyExtension is sent through Client.Send.
    /// </summary>
    public void OnButton_btn_inventory_really_ok(GameObject btnobject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_really", false);

        if (GameMain.instance.CheckWallet(m_InvenData.sell_type, m_InvenData.price) != 0)
        {
            LocalizingTextIndex textIndex = LocalizingTextIndex.NotEnoughLunaDlgMsg;
            if (m_InvenData.sell_type.Equals("silver"))
            {
                GameMain.instance.shopState = GoShopState.SILVER;
                textIndex = LocalizingTextIndex.NotEnoughSilverDlgMsg;
            }
            else if (m_InvenData.sell_type.Equals("luna"))
            {
                GameMain.instance.shopState = GoShopState.LUNA;
                textIndex = LocalizingTextIndex.NotEnoughLunaDlgMsg;
            }
            else
            {
                Debug.LogError("Please check datasheet sell_type");
                GameMain.instance.shopState = GoShopState.GACHA;
                textIndex = LocalizingTextIndex.NotEnoughLunaDlgMsg;
            }

            PopupMgr.instance.Push
            (
                new PopupInfo()
                {
					taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.POPUP_DEFAULT_TITLE),
                    message = GameMain.instance.GetLocaleString((int)textIndex),
                    popupType = PopupTypes.OKCANCEL,
                    okAction = ((AdventureReadyState)GameStateMgr.instance.currentGameState).GotoShop,
                }
            );
            return;
        }

        // The completion callback only logs; ShowBuyExtensionResultPopup is what displays the new
        // cap.
        Client.Send(m_BuyExtension, OnCompleteBuyExtension);
    }

    private void OnCompleteBuyExtension()
    {
        Debug.Log("OnCompleteBuyExtension");
    }

    public void OnButton_btn_got_touchscreen(GameObject btnobject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_inventory_got_it", false);
    }

    /// <summary>
    /// Continuing past the awaken warning opens the help-friend dialog directly, skipping
    /// CheckLunaNum.
    /// </summary>
    public void OnButton_btn_awaken_full_go_adv(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_awaken_full", false);

        WithFriend();
    }

    public void OnButton_btn_awaken_full_go_giftbox(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_awaken_full", false);

        GameStateMgr.instance.SetState(GameStateTypes.GiftBox);
    }

    public void OnButton_btn_awaken_close(GameObject btnObject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_awaken_full", false);
    }


    /// <summary>
    /// Switches the active party slot in GameMain, then has the state run
    /// CurrentPartyElementLandChange. If there is no AdventureReadyState, only the slot switch
    /// happens.
    /// </summary>
    private void ChangeTeam(int slot)
    {
        GameMain.instance.PartySlotChange(slot);

        advReadyState = GameStateMgr.instance.currentGameState
                        as AdventureReadyState;

		if (null == advReadyState)
		{
			Debug.LogError("advReadyState == null");
			return;
		}

		advReadyState.CurrentPartyElementLandChange();
    }

    /// <summary>
    /// Checks the team radio button for a 0-based team number. Button names are 1-based, so team 0
    /// is chb_team_1.
    /// </summary>
    public void InitTeamCheckBox(int teamNumber)
    {
        int realTeamNumber = teamNumber + 1;
        GameObject teamNumberCheckObject = GetObject("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn/chb_team_" + realTeamNumber.ToString());
        if(null==teamNumberCheckObject)
        {
            Debug.LogError("null == obj");
            return;
        }
        UICheckbox uiCheck = teamNumberCheckObject.GetComponent<UICheckbox>();
        if(null==uiCheck)
        {
            Debug.LogError("null == uiCheck");
            return;
        }
        uiCheck.isChecked = true;

    }

    #region Bless

    /// <summary>
    /// Checks whether the wallet holds strictly more than the bless price in its sell_type
    /// currency: fp, luna or silver, matched case-insensitively. Equal funds fail, so luna 100
    /// against price 100 gives false. Wallet values are cast to int before the comparison. An
    /// unknown currency or missing data returns false.
    /// </summary>
    private bool CanSelcetBless(int blessId)
    {
        BLESS_INFO blessInfo = GameMain.instance.gameData.bless_info.FirstOrDefault(x => x.bless_id == blessId);
        if (null == blessInfo)
        {
            Debug.LogError("null == blessInfo");
            return false;
        }

        string good = blessInfo.sell_type;
        if (string.IsNullOrEmpty(good))
        {
            Debug.LogError("good is null or empty");
            return false;
        }

        if (null == GameMain.instance.clientInfo)
        {
            Debug.LogError("null == GameMain.instance.clientInfo");
            return false;
        }

        if (null == GameMain.instance.clientInfo.wallet)
        {
            Debug.LogError("null == GameMain.instance.clientInfo");
            return false;
        }

        switch (good.ToLower())
        {
            case "fp":
                return (int)GameMain.instance.clientInfo.wallet.fp > blessInfo.price;

            case "luna":
                return (int)GameMain.instance.clientInfo.wallet.luna > blessInfo.price;

            case "silver":
                return (int)GameMain.instance.clientInfo.wallet.silver > blessInfo.price;

            default:
                return false;
        }
    }

    /// <summary>
    /// Writes the currency icon and price of each bless_info row into the matching enchant slot's
    /// grp_cost, so bless_id n lands in grp_enchant_n.
    /// </summary>
    public void SettingBlessInfos()
    {
        GameMain.instance.gameData.bless_info.Each(
            x => SettingBlessInfo(x));
    }

    private void SettingBlessInfo(BLESS_INFO bless)
    {
        if (null == bless)
        {
            Debug.LogError("null == bless");
            return;
        }

        string path = GetBlessGUIPath(bless.bless_id);
        SetSprite(string.Format("{0}/spr_silver", path),
            string.Format("icon_{0}", bless.sell_type), true);

        SetLabel(string.Format("{0}/lbl_cost", path),
            bless.price.ToString());
    }

    private string GetBlessGUIPath(int blessId)
    {
        return string.Format("adv_adventureready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/grp_cost",
            blessId);
    }
    #endregion Bless

	/// <summary>
	/// Runs the check chain. When a sequence adventure is active, it also advances the current
	/// tutorial step.
	/// </summary>
	void ReadyForStaringAdventure()
	{
		ChkFullAndLackValue();

		if (GameMain.instance.IsSequenceAdventure())
		{
			TutorialMgr.instance.currentTutorial.NextStep();
		}
	}

	/// <summary>
	/// Starts at once when no enchant is on. Otherwise it opens a confirmation dialog whose confirm
	/// button starts the sequence.
	/// </summary>
	private void ReadySequenceAdventrue()
	{
		if (false == GameMain.instance.enchantOnOff.Any(x => x == true))
		{
			StartSequenceAdventrue();
			return;
		}
		
		OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select_two_btn", true);
	}

		
	/// <summary>
	/// Resets the continue flag and sends the solo entry through OnButton_btn_alone, which applies
	/// the canAcceptEvent guard. Only then does it mark the sequence adventure as started in
	/// GameMain.
	/// </summary>
	private void StartSequenceAdventrue()
	{
		GameMain.instance.m_continueflag = ContinueFlag.Default;

		OnButton_btn_alone(null);
		
		GameMain.instance.StartSequenceAdvneture();
	}

    /// <summary>
    /// Normal start from dlg_adv_select. It sets ContinueWithMine, then enters with or without the
    /// friend depending on withFriend, which SetHelpFriendInfo and the entry handlers keep up to
    /// date.
    /// </summary>
    public void OnButton_btn_adv_normal(GameObject btnObject)
    {
        GameMain.instance.m_continueflag = ContinueFlag.ContinueWithMine;

        if (GameMain.instance.withFriend)
        {
            OnButton_btn_help_friend_with(null);  
        }
        else
        {
            OnButton_btn_help_friend_alone();
        }
    }

	/// <summary>
	/// Sequence mode needs the current stage cleared at least once. A stageList entry for this
	/// stage with clear_sum 0 shows a notice and stops. Otherwise dlg_adv_select closes and the
	/// sequence is prepared.
	/// </summary>
	public void OnButton_btn_adv_continuity(GameObject btnObject)
	{
        foreach (lego.Stage stage in GameMain.instance.stageList)
        {
            if (stage.stage_id == (GameMain.instance.currentDungeon.stageId) && stage.clear_sum == 0)
            {
                PopupMgr.instance.Push(new PopupInfo() {
                    message = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.SEQUENCE_ADVENTURE_AVAILABLE),
                    displyType = PopupDisplayTypes.Alert
                });
                return;
            }
        }
        OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select", false);
        ReadySequenceAdventrue();
	}

	/// <summary>
	/// Closing the select dialog also unchecks the pot-reward box.
	/// </summary>
	public void OnButton_btn_close(GameObject btnObject)
	{
		OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select", false);

		SetCheckBox("adv_adventureready/AnchorCenter/dlg_adv_select/grp_check/chb_select_luna", false);//원래 off
	}


	public void OnButton_btn_adv_select_two_btn_cancel(GameObject btnObject)
	{
		OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select_two_btn", false);
	}

	public void OnButton_btn_adv_select_two_btn_confirm(GameObject btnObject)
	{
		OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select_two_btn", false);

		StartSequenceAdventrue();
	}

    /// <summary>
    /// Opens the connection dialog and calls NowPassives(-1). It then runs LoadConnectionItem as a
    /// coroutine owned by the state object rather than by this UI.
    /// </summary>
    public void OnButton_btn_ch_pass(GameObject btnobject)
    {
        advReadyState = GameStateMgr.instance.currentGameState
                        as AdventureReadyState;

        if (null == advReadyState)
        {
            Debug.LogError("null == partyState");
            return;
        }

        OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_connection", true);
        GameMain.instance.NowPassives(-1);

        CoroutineEx.StartCoroutineEx(advReadyState, "LoadConnectionItem");
    }

    public void OnButton_btn_connection_close(GameObject btnobject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_ch_connection", false);
    }

    /// <summary>
    /// Returns the first character_master row with the given id, or null after logging.
    /// </summary>
    private CHARACTER_MASTER GetChacterInfo(int charaterid)
    {
        CHARACTER_MASTER characterInfo = GameMain.instance.gameData.character_master
                .Where(x => x.character_id == charaterid).FirstOrDefault();
            
        if (null == characterInfo)
        {
            Debug.LogError("null == characterInfo");
            return null;
        }

        return characterInfo;
    }

    /// <summary>
    /// Draws the help-friend slot and sets GameMain.instance.withFriend to match. A null friend
    /// shows the X placeholder and hides the info; a friend shows face, level, nickname, character
    /// name and rarity. If the master row is missing, the method returns after the flag and
    /// visibility have already changed, leaving the older labels.
    /// </summary>
    public void SetHelpFriendInfo(FriendInfo friendinfo)
    {
        // change]x 버튼 (도움 안받을 때) 초기화
        string path = "adv_adventureready/AnchorCenter/pnl_Center/help_friend";

        if (friendinfo == null)
        {
            // 비 활성화
            GameMain.instance.withFriend = false;
            OnOffSet(string.Format("{0}/grp_face/grp_x", path), true);
            OnOffSet(string.Format("{0}/grp_face/icon_ch", path), false);
            OnOffSet(string.Format("{0}/grp_info", path), false);
        }
        else
        {
            // 활성화       
            GameMain.instance.withFriend = true;
            OnOffSet(string.Format("{0}/grp_face/grp_x", path), false);
            OnOffSet(string.Format("{0}/grp_face/icon_ch", path), true);
            OnOffSet(string.Format("{0}/grp_info", path), true);

            CHARACTER_MASTER charInfo = GetChacterInfo((int)friendinfo.lcharacterId);
            if (null == charInfo)
            {
                Debug.LogError("null == charInfo");
                return;
            }

            SetLabel(string.Format("{0}/grp_info/lbl_lv", path), string.Format("LV.{0}", friendinfo.level));
            SetLabel(string.Format("{0}/grp_info/grp_id/lbl_id", path), friendinfo.nickName);
			SetSprite(string.Format("{0}/grp_face/icon_ch", path), string.Format("face_{0}", charInfo.prefabname), true);
            
            SetLabel(string.Format("{0}/grp_info/lbl_id", path), charInfo.character_name_locale);

            GameMain.instance.SetRarityStar(charInfo.rarity, this, string.Format("{0}/grp_info", path));
        }
    }

    /// <summary>
    /// Opens the friend dialog and calls UpdateTexture on every list item that has a UIRootEx
    /// component; children without one are skipped.
    /// </summary>
    public void OnButton_btn_change(GameObject btnobject)
    {
        OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_help_friend", true);

        UIGrid myGrid = helpFriendList;
        foreach (Transform childTr in myGrid.transform)
        {
            UIRootEx itemClass = childTr.GetComponent<UIRootEx>();
            if (itemClass != null)
            {
                itemClass.UpdateTexture();
            }
        }
    }

	/// <summary>
	/// Rewrites the team title label with GameMain's passive count text for the current slot.
	/// </summary>
	private void SettingApplyPassiveCount()
	{
		SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));
	}

	public void CloseEntSelectDlg()
	{
		OnOffSet("adv_adventureready/AnchorCenter/dlg_adv_select", false);
	}

	/// <summary>
	/// Cap before an extension purchase. The extend methods set it, and ShowBuyExtensionResultPopup
	/// shows it as the old value.
	/// </summary>
	private int m_MaxInvenCntBeforeExtention;
	/// <summary>
	/// Entry costs sent with the stage entry. Each initialization replaces it with a new wallet.
	/// </summary>
	private lego.Wallet m_TempDungeonConditionWallet = new lego.Wallet();
	/// <summary>
	/// Party built by PartyUnitSetting for Enter2Stage, replaced on every PartyUnitSetting call.
	/// </summary>
	private lego.Party m_TempParty = new lego.Party();
	
    private GameObject m_TempCheckMark;
    private GameObject m_TempCheckIcon;
	/// <summary>
	/// Purchase request reused across extensions; its inven_id and wallet are overwritten each
	/// time.
	/// </summary>
	private QbuyExtension m_BuyExtension = new QbuyExtension();
	/// <summary>
	/// Row of the pending extension, read by ShowInvenExtendReallyPopup and by the confirm handler.
	/// </summary>
	private INVEN m_InvenData;

	#endregion methods
}
