/*
 * Drives the scroll-combine screen by setting labels, sprites, colours and visibility on widgets
 * addressed by full hierarchy path strings, through the base-class helpers SetLabel, SetSprite,
 * OnOffSet and ChangeColor. Screen data and actions come from the GameMain singleton and from the
 * current game state, which is cast to CombineScrollState and cached in m_State by Initialize and
 * ReInitialize. Button handlers first check canAcceptEvent. They then hand the work to m_State
 * (choosing or unloading material characters, sending the combine packet after an OK/Cancel popup)
 * or switch to another game state. The result dialog is filled in two steps: SettingPopUpBefore
 * shows the in-progress view and fills the result character, and SettingPopUpAfter reveals the
 * details and the OK button. charSkill is shared state: the skill buttons assign it and
 * SkillLocaleSetting prints it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using lego;


/// <summary>
/// Every method that reads m_State needs SetGameState to have run while the current game state is a
/// CombineScrollState, because the 'as' cast leaves m_State null for any other state type.
/// </summary>
public class GUIcombine_scroll : UIRootEx
{

	/// <summary>
	/// Cached from GameStateMgr on each (re)initialisation. Selection, unloading, scroll lookup and
	/// packet sending all go through it.
	/// </summary>
	private CombineScrollState m_State;
	private SCROLL_COMBINE m_ScrollInfo;
	/// <summary>
	/// The player's owned scroll entry whose scroll_id equals the scroll unit's characterId. It is
	/// null when the player owns none, and SettingScrollCount then counts it as 0.
	/// </summary>
	private Scroll m_MyScroll;
	/// <summary>
	/// The skill whose name and text SkillLocaleSetting shows. ResultPopUpSetting sets it to the
	/// first normal skill, and the skill buttons replace it.
	/// </summary>
	private SKILL_CHARACTER charSkill;
	/// <summary>
	/// The base setup runs first. The state must be cached before the counts are drawn. The sort
	/// checkboxes are hidden only here, so ReInitialize leaves them as they are.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
		SetGameState();
		SettingUnitCount();
		OffSortCheck();
	}
	/// <summary>
	/// Refreshes the cached state and the unit counts when the screen is shown again, without
	/// touching the sort checkboxes.
	/// </summary>
	public override void ReInitialize ()
    {
        base.ReInitialize();
		SetGameState();
		SettingUnitCount();
	}
	/// <summary>
	/// Sprite names are built from the unit: the portrait is "face_" plus prefabName, and the frame
	/// is "icon_scroll_ch_" plus rarity's ToString, for example "icon_scroll_ch_3" when rarity
	/// prints as 3. A null unit is logged and the sprites stay unchanged.
	/// </summary>
	public void SetMainScroll(UnitInfo charInfo)
	{
        if( null == charInfo )
        {
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        SetSprite("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/icon_ch", string.Format("face_{0}", charInfo.prefabName), true);

        SetSprite("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/spr_bg_scroll",string.Format("icon_scroll_ch_{0}",charInfo.rarity.ToString()),true);
    }
	/// <summary>
	/// Shows the widget at path and fills it from a localized template, with rarity as argument 0
	/// and the speciality enum name as argument 1. An empty path or a missing template is logged
	/// and nothing is shown.
	/// </summary>
	public void SetFoodInfo(string path, int rarity, Speciality speciality)
	{
        if( string.IsNullOrEmpty(path) )
        {
            DebugFileLogger.LogError("path is null or empty");
            return;
        }

		string raritySpecialityMsg = GameMain.instance.GetLocaleString(7520003);
        if( string.IsNullOrEmpty(raritySpecialityMsg) )
        {
            DebugFileLogger.LogError("raritySpecialityMsg is null or empty");
            return;
        }

		OnOffSet( path, true, false, false);
        SetLabel(path, string.Format(raritySpecialityMsg, rarity, speciality.ToString()));
	}
	/// <summary>
	/// If there is no current state, m_State keeps its previous value. If the current state is not
	/// a CombineScrollState, m_State becomes null.
	/// </summary>
	private void SetGameState()
	{
        if( null == GameStateMgr.instance.currentGameState )
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        m_State = GameStateMgr.instance.currentGameState as CombineScrollState;
	}
	/// <summary>
	/// Fills one of two material slots. InvenCharacter maps to the suffix "material" and any other
	/// select type maps to "material2". The empty button is hidden and the character group is shown
	/// before it is filled. A NORMAL property type or a job of None logs and returns early, leaving
	/// the element colour, job icon, stats and background from the previous fill.
	/// </summary>
	public void SettingLoadCharacterInfo(ScrollCombineSelect selectType, UnitInfo unitInfo)
	{
        if( null == unitInfo )
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }
		string text = (selectType == ScrollCombineSelect.InvenCharacter) ? "material" : "material2";
        OnOffSet(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_empty_{0}", text), false, false, false);
        OnOffSet(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}", text), true, false, false);
		SetLabel(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/lbl_ch_name", text), unitInfo.unitName);
		SetLabel(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/lbl_ch_level", text), string.Format("Lv.{0}", unitInfo.level.ToString()));
		GameMain.instance.SetRarityStar(unitInfo.rarity, this, string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}", text));
        int charProperty	= unitInfo.characterPropertyType;
        if( (int)CharacterPropertyTypes.NORMAL == charProperty )
        {
            DebugFileLogger.LogError("charProperty == (int)CharacterPropertyTypes.NORMAL");
            return;
        }

        ChangeColor(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/grp_element/dspr_job", text), GameMain.instance.GetCharacterPropertyColor(charProperty));
		JobSubTypes charJobtype	= unitInfo.jobSubType;
		if( JobSubTypes.None == charJobtype )
		{
            DebugFileLogger.LogError("JobSubTypes.None == charJobtype");
            return;
		}

        string iconJobName = charJobtype.ToString().ToLower();
        SetSprite(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/grp_element/dspr_job", text), string.Format("icon_{0}", iconJobName), true);
        SetSprite(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/grp_element/dspr_speciality", text), unitInfo.specialityIcon.ToString(), true);
		// Displayed stats are base plus item bonus, for example attackPower 120 and
		// itemAttackPower 30 show "150". The same sum is used for defence and HP.
		SetLabel(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/grp_ch_info/grp_ap/lbl_ap_count", text),(unitInfo.attackPower + unitInfo.itemAttackPower).ToString());
		SetLabel(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/grp_ch_info/grp_dp/lbl_dp_count", text),(unitInfo.defencePoint + unitInfo.itemDefencePoint).ToString());
		SetLabel(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}/grp_ch_info/grp_hp/lbl_hp_count", text),(unitInfo.maxHP + unitInfo.itemMaxHealthPoint).ToString());
		// The background sprites name the first slot "material1" rather than "material", so only
		// that suffix is remapped and "material2" passes through unchanged.
		text = (text == "material") ? "material1" : text;
		GameMain.instance.ElementLandChage(string.Format("combine_scroll/AnchorCenter/pnl_bg/dspr_ch_{0}",text), unitInfo);

	}
	/// <summary>
	/// Reverses SettingLoadCharacterInfo for one slot: it shows the empty button, hides the
	/// character group and clears the slot background by passing null. It also hides the "no
	/// condition" label.
	/// </summary>
	public void ThrowBackCharacterInfo(ScrollCombineSelect selectType)
	{
		string text = (selectType == ScrollCombineSelect.InvenCharacter) ? "material" : "material2";
        // combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_empty_material
		OnOffSet(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_empty_{0}", text), true, false, false);
        OnOffSet(string.Format("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_ch_{0}", text), false, false, false);
        text = (text == "material") ? "material1" : text;
		GameMain.instance.ElementLandChage(string.Format("combine_scroll/AnchorCenter/pnl_bg/dspr_ch_{0}",text), null);
		OnOffEmptyUnit(false);
	}
	/// <summary>
	/// With false, only the disabled placeholder is shown. With true, the real button and its cost
	/// come from m_State's selected scroll, and a null selection returns before any widget changes.
	/// </summary>
	public void SettingCombineButton(bool onOff)
    {
        if (!onOff)
        {
            OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_combine_disable", true, false, false);
            OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_scroll_combine", false, false, false);
        }
        else
        {
			SCROLL_COMBINE scrollInfo = m_State.GetSelectedScroll();
			if( null == scrollInfo )
			{
				DebugFileLogger.LogError("null = scrollInfo");
				return;
			}

			SetLabel("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_scroll_combine/lbl_cost", scrollInfo.need_price.ToString());

            OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_combine_disable", false, false, false);
            OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_scroll_combine", true, false, false);
            // need_price is cast to ulong to compare with the silver balance. For example, 500
            // silver against a price of 800 turns the cost red, and 800 or more keeps it white.
            if (GameMain.instance.clientInfo.wallet.silver < (ulong)scrollInfo.need_price)
            {
                ChangeColor("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_scroll_combine/lbl_cost", new Color(1, 0, 0));
            }
            else
            {
                ChangeColor("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/btn_scroll_combine/lbl_cost", new Color(1, 1, 1));
            }
        }
    }
    /// <summary>
    /// Shows the character capacity next to the number of owned units in GameMain.m_UnitDatas.
    /// </summary>
    public void SettingUnitCount()
    {
		SetLabel("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_all", GameMain.instance.clientInfo.maxcharacter.ToString());
		SetLabel("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_have", GameMain.instance.m_UnitDatas.Count().ToString());
	}
	/// <summary>
	/// Exact, case-sensitive match on the currency type string. Any unknown type, including null,
	/// returns an empty string.
	/// </summary>
	public string GetIconName(string pType)
	{
		switch( pType )
		{
		case "GOLD":	return "icon_silver";
		case "LUNA":	return "icon_luna";
		case "FP":		return "icon_fp";
		case "FAME_POINT":	return "icon_point";

		default:		return string.Empty;
		}
	}
	/// <summary>
	/// true shows the label telling the player that no character meets the condition, and false
	/// hides it.
	/// </summary>
	public void OnOffEmptyUnit(bool OnOff)
	{
        // combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_inside/lbl_no_condition_ch
        OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_inside/lbl_no_condition_ch", OnOff, false, false);
    }
    /// <summary>
    /// Hides all three sort checkboxes: element, level and rank.
    /// </summary>
    public void OffSortCheck()
    {
        OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_radio_tap_btn/chb_element", false, false, false);
        OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_radio_tap_btn/chb_level", false, false, false);
        OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_radio_tap_btn/chb_rank", false, false, false);
    }
    /// <summary>
    /// Compares the scroll count the selection needs with the count the player owns and colours
    /// both labels. A missing scroll unit logs and leaves the labels unchanged.
    /// </summary>
    public void SettingScrollCount()
    {
		UnitInfo scrollUnitInfo = m_State.GetScrollUnitInfo();
        if( null == scrollUnitInfo )
        {
            DebugFileLogger.LogError("null == scrollUnitInfo");
            return;
        }

        m_MyScroll = GameMain.instance.m_ScrollInfo.FirstOrDefault(x => x.scroll_id == scrollUnitInfo.characterId);
        if( null == m_MyScroll)
        {
            DebugFileLogger.LogError("myScroll == null : " + scrollUnitInfo.characterId.ToString());
        }

        // A missing owned entry is logged above but still shown as 0 owned.
        int haveScrollCount = (null == m_MyScroll) ? 0 : m_MyScroll.amount;
		m_ScrollInfo = m_State.GetSelectedScroll();
		int needCount = m_State.GetScrollCount(scrollUnitInfo);
		// -1 from GetScrollCount means the requirement is unknown. That case stays white and the
		// label shows "?". For example, need 5 and have 3 turns both labels red, while need 5 and
		// have 5 stays white.
		if( needCount != -1 && needCount > haveScrollCount )
		{
			ChangeColor("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/lbl_scroll_count_have", new Color(1, 0, 0));
			ChangeColor("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/lbl_scroll_count_need", new Color(1, 0, 0));
		}
		else
		{
			ChangeColor("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/lbl_scroll_count_have", new Color(1, 1, 1));
			ChangeColor("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/lbl_scroll_count_need", new Color(1, 1, 1));
		}

		SetLabel("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/lbl_scroll_count_need", string.Format(GameMain.instance.GetLocaleString(7520010), ((needCount != -1) ? needCount.ToString() : "?" )));
		SetLabel("combine_scroll/AnchorCenter/pnl_Center/grp_left/grp_party_scroll/grp_scroll_ch/lbl_scroll_count_have", string.Format(GameMain.instance.GetLocaleString(7520011), haveScrollCount.ToString()));
    }

    /// <summary>
    /// Reuses the notice dialog to show an informational text, which the confirm button below
    /// closes.
    /// </summary>
    public void OnButton_btn_scroll_info()
	{
		SetLabel("combine_scroll/AnchorCenter/dlg_combine_fail_btn/lbl_notice", GameMain.instance.GetLocaleString(7520006));
		OnOffSet("combine_scroll/AnchorCenter/dlg_combine_fail_btn", true, false, false);
	}
	public void OnButton_btn_combine_fail_confirm()
	{
		OnOffSet("combine_scroll/AnchorCenter/dlg_combine_fail_btn", false, false, false);
	}
    /// <summary>
    /// Collects the food_speciality of every current scroll as the filter, marks the first slot as
    /// the one being chosen, then asks the state to load candidates, with combineOfferCharacter as
    /// the other argument. The select type is set before the load.
    /// </summary>
    public void OnButton_btn_empty_material()
    {
		if (!canAcceptEvent)
		{
			return;
		}
		var tempList = GameMain.instance.GetCurrentScrolls();
		var specialitys = new List<Speciality>();
        tempList.Each((x) => specialitys.Add((Speciality)x.food_speciality));

        m_State.SetSelectCharacterType(ScrollCombineSelect.InvenCharacter);
        m_State.LoadCombineItem(specialitys, GameMain.instance.combineOfferCharacter, false);
    }
	/// <summary>
	/// Needs a valid inventory character, which the first slot holds. The candidates for the second
	/// slot are then filtered by that character's single speciality.
	/// </summary>
	public void OnButton_btn_empty_material2()
	{
		if( !canAcceptEvent )
		{
			return;
		}
		if (!GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentInvenCharacter))
		{
			return;
		}
		m_State.SetSelectCharacterType(ScrollCombineSelect.OfferCharacter);
		m_State.LoadCombineItem(new List<Speciality>
		{
			GameMain.instance.currentInvenCharacter.speciality
		}, GameMain.instance.currentInvenCharacter, false);
	}
	/// <summary>
	/// Emptying the first slot clears its widgets, unloads it in the state, hides the item list and
	/// then calls SwapOffer.
	/// </summary>
	public void OnButton_btn_ch_2()
	{
		if( !canAcceptEvent )
		{
			return;
		}
		ThrowBackCharacterInfo(ScrollCombineSelect.InvenCharacter);
		m_State.UnLoadCharacter(ScrollCombineSelect.InvenCharacter);
		m_State.HideItems();
		m_State.SwapOffer();
	}
	/// <summary>
	/// Emptying the second slot clears it and then reopens selection for that slot at once. That
	/// call checks canAcceptEvent again and needs a valid inventory character.
	/// </summary>
	public void OnButton_btn_ch_3()
	{
		if( !canAcceptEvent )
		{
			return;
		}
		ThrowBackCharacterInfo(ScrollCombineSelect.OfferCharacter);
		m_State.UnLoadCharacter(ScrollCombineSelect.OfferCharacter);
		m_State.HideItems();
		OnButton_btn_empty_material2();
	}
	/// <summary>
	/// IsCanSnedPacket gates the confirmation popup. SendPacket runs only inside okAction, so
	/// choosing Cancel sends nothing.
	/// </summary>
	public void OnButton_btn_scroll_combine()
	{
		if( !canAcceptEvent )
		{
			return;
		}
        if (!m_State.IsCanSnedPacket())
        {
            return;
        }

        string taskName = GameMain.instance.GetLocaleString(8000339);
        PopupMgr.instance.Push(new PopupInfo() { taskName = taskName, message = GameMain.instance.GetLocaleString(7520005), popupType = PopupTypes.OKCANCEL, okAction = () => m_State.SendPacket() }, null);
	}
	/// <summary>
	/// Closes the result dialog and steps back one state. Unlike most handlers, it does not check
	/// canAcceptEvent.
	/// </summary>
	public void OnButton_btn_ok_combine()
	{
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine", false, false, false);
		GameStateMgr.instance.PrevState(1);
	}
	/// <summary>
	/// The target shop tab is stored on GameMain before switching, because Shop itself takes no
	/// argument. The luna and silver buttons below follow the same pattern.
	/// </summary>
	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}
	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}
	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}
	/// <summary>
	/// Switches to the Shop state. The canAcceptEvent check repeats here because Shop is public and
	/// may be called directly.
	/// </summary>
	public void Shop()
	{
		if( !canAcceptEvent )
		{
			return;
		}
        if( null == GameStateMgr.instance )
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.SetState( GameStateTypes.Shop, true);
	}
	public void OnButton_btn_chat(GameObject btnobject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameMain.instance.ShowChattingDialog();
	}
	/// <summary>
	/// The lobby and back buttons leave this screen: one jumps to the Lobby state, and the other
	/// steps back one state.
	/// </summary>
	public void OnButton_btn_lobby(GameObject btnObject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameStateMgr.instance.SetState( GameStateTypes.Lobby, true);
	}
	public void OnButton_btn_back(GameObject btnobject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameStateMgr.instance.PrevState(1);
	}
	public void OnButton_btn_setting(GameObject btnobject)
	{
		if( !canAcceptEvent )
		{
			return;
		}
		GameMain.instance.ShowOptionDialog();
	}
	/// <summary>
	/// First stage of the result dialog: it is opened with the in-progress label visible and the OK
	/// button, success group and character panel hidden. The background is "bg_" plus the
	/// lowercased property enum name. ResultPopUpSetting fills the hidden panel now, so
	/// SettingPopUpAfter only has to toggle visibility.
	/// </summary>
	public void SettingPopUpBefore()
	{
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine", true, false, false);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/btn_ok_combine", false, false, false);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result", true, false, false);
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/lbl_ing", GameMain.instance.GetLocaleString(7020417));
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success", false, false, false);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/lbl_ing", true, false, false);
		SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch/icon_bg", string.Format("bg_{0}", ((CharacterPropertyTypes)GameMain.instance.combineResultCharacter.characterPropertyType).ToString().ToLower()), true);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on", false, false, false);
		ResultPopUpSetting(GameMain.instance.combineResultCharacter);
	}
	/// <summary>
	/// Second stage: it swaps the in-progress label for the filled character panel and success
	/// details and enables OK. It needs SettingPopUpBefore to have filled the panel first.
	/// </summary>
	public void SettingPopUpAfter()
    {
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/lbl_ing", false, false, false);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on", true, false, false);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result", true, false, false);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success", true, false, false);
		SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch/icon_bg", string.Format("bg_{0}", ((CharacterPropertyTypes)GameMain.instance.combineResultCharacter.characterPropertyType).ToString().ToLower()), true);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/btn_ok_combine", true, false, false);
	}
	/// <summary>
	/// Everything here depends on finding the character master row for unitInfo.characterId.
	/// Without it nothing is filled. Level, stats, speciality and reinforcement come from unitInfo,
	/// while rarity and job come from GameMain.combineResultCharacter. SettingPopUpBefore passes
	/// that same character, so the two sources match there.
	/// </summary>
	public void ResultPopUpSetting(UnitInfo unitInfo)
    {
		var charMaster = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == unitInfo.characterId);
		if( null == charMaster )
		{
            DebugFileLogger.LogError("charMaster == null");
            return;
		}
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/lbl_ch_name", charMaster.character_name_locale);
		// The club group stays hidden unless UnitMgr returns a group for this character.
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_club", false, false, false);
		GROUP_INFO myGroup = UnitMgr.instance.GetTempler(charMaster.character_id);
		if(null != myGroup)
		{
			SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_club/lbl_club", myGroup.album_locale);
			SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_club/icon_club", string.Format("icon_{0}",myGroup.group_icon_name), true);
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_club", true, false, false);
		}
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/lbl_ch_level", string.Format("Lv.{0}", unitInfo.level.ToString()));
		GameMain.instance.SetRarityStar(GameMain.instance.combineResultCharacter.rarity, this, "combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on");
		int charProperty	= unitInfo.characterPropertyType;
		// A property type of 0 returns early, as does a job of None below. Either one leaves the
		// icons, stats, story, reinforcement and skills as they were.
		if( 0 == charProperty )
		{
            DebugFileLogger.LogError("0 == charProperty");
            return;
		}

		ChangeColor("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
        JobSubTypes charJobtype = GameMain.instance.combineResultCharacter.jobSubType;
        if( JobSubTypes.None == charJobtype )
        {
            DebugFileLogger.LogError("JobSubTypes.None == charJobtype");
            return;
        }

        var iconJobName = GameMain.instance.combineResultCharacter.jobSubType.ToString().ToLower();
        SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/dspr_job", string.Format("icon_{0}", iconJobName), true);
		SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/dspr_speciality", unitInfo.specialityIcon.ToString(), true);
		// Both branches format the same template. A transcendence of 0 passes the integer 0, and
		// any other value passes its string form.
		if(unitInfo.transcendence == 0)
		{ SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce", string.Format(GameMain.instance.GetLocaleString(7170007), 0)); }
		else
		{ SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce", string.Format(GameMain.instance.GetLocaleString(7170007), unitInfo.transcendence.ToString())); }
		if( null == charMaster )
		{
            DebugFileLogger.LogError("charMaster == null");
            return;
		}

		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_info/grp_ap/lbl_ap_count",	(unitInfo.attackPower + unitInfo.itemAttackPower).ToString());
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_info/grp_dp/lbl_dp_count",	(unitInfo.defencePoint + unitInfo.itemDefencePoint).ToString());
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_info/grp_hp/lbl_hp_count",	(unitInfo.maxHP + unitInfo.itemMaxHealthPoint).ToString());
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_story/lbl_story", charMaster.character_story_locale);
		OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce", true, false, false);
		// Three cases. another_ver 0 shows one fixed text and hides the "+N" group. awaken 0 shows
		// a second text and also hides it. Otherwise the group shows "+awaken", for example "+2"
		// when awaken is 2.
		if( 0 == charMaster.another_ver)
		{
			SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce", GameMain.instance.GetLocaleString(7020122));
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1", false, false, false);
		}
		else if(unitInfo.awaken == 0)
		{
			SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce", GameMain.instance.GetLocaleString(7020121));
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1", false, false, false);
		}
		else
		{
			SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1/lbl_reinforce", string.Format("+{0}",unitInfo.awaken.ToString()));
			SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce", GameMain.instance.GetLocaleString(7020103));
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1", true, false, false);
		}
		// The element damage bonus percentage is computed from the master's reinforce_pattern
		// together with awaken and reinforce, then placed into a localized template as argument 0.
		int elementDamage = DamageCalculator.GetElementDamagePlusPercent(charMaster.reinforce_pattern, unitInfo.awaken, unitInfo.reinforce);
		string msg = GameMain.instance.GetLocaleString(7020123);
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce_per", string.Format(msg,elementDamage));
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", string.Format("+{0}",unitInfo.reinforce.ToString()));


		// 컬러를 바꿈
		if( unitInfo.reinforce > 5 )
		{
			// Reinforce values of 6 and above are drawn in red, and 5 or below use the colour in
			// the else branch.
			ChangeColor("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", Color.red);
			ChangeColor("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade", Color.red);
		}
		else
		{
			// The RGBA channels are given as 0-255 and divided by 255 to get Unity's 0-1 range.
			// For example, 236 becomes about 0.925 and alpha 255 becomes 1.
			Color decreaseColor = new Color(236f, 154f, 129f, 255f) / 255f; //질강도 작아지는 부분의 칼라
			ChangeColor("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", decreaseColor);
			ChangeColor("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade", decreaseColor);
		}
		// striker
		var skillData = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_striker);
		// Each skill button is shown only if its skill id exists in skill_character, and its icon
		// comes from the matched row.
		if(null == skillData)
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_s_skill", false, false, false);
		}
		else
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_s_skill", true, false, false);
			SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_s_skill/icon_skill",GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_striker).skill_icon,true);
		}
		// skill 1 (normal)
		var skillData1 = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal1);
		if(null == skillData1)
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill1", false, false, false);
		}
		else
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill1", true, false, false);
			SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill1/icon_skill",GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal1).skill_icon,true);
			// The first normal skill becomes the default shown in the skill info panel.
			charSkill = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal1);
			SkillLocaleSetting();
		}
		// skill 2 (normal)
		var skillData2 = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal2);
		// The second and third normal skills only toggle their button and icon. They leave the
		// info panel alone.
		if(null == skillData2)
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill2", false, false, false);
		}
		else
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill2", true, false, false);
			SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill2/icon_skill",GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal2).skill_icon,true);
		}
		// skill 3 (normal)
		var skillData3 = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal3);
		if(null == skillData3)
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill3", false, false, false);
		}
		else
		{
			OnOffSet("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill3", true, false, false);
			SetSprite("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill3/icon_skill",GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == charMaster.skill_normal3).skill_icon,true);
		}
	}
	/// <summary>
	/// Prints the name and description of whichever skill was last assigned to charSkill. Null is
	/// logged and the labels keep their previous text.
	/// </summary>
	public void SkillLocaleSetting()
	{
		if(null == charSkill)
		{
			DebugFileLogger.LogError("charSkill == null");
			return;
		}
	    SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill_info/lbl_skill_name",charSkill.skill_name_locale);
		SetLabel("combine_scroll/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill_info/lbl_skill_info",charSkill.skill_text_locale);
	}
	/// <summary>
	/// The skill buttons look up skill ids from GameMain.combineResultCharacter rather than from
	/// the character master row that ResultPopUpSetting uses. If no skill matches, charSkill
	/// becomes null and SkillLocaleSetting logs it.
	/// </summary>
	public void OnButton_btn_s_skill(GameObject btnobject)
	{
		charSkill = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == GameMain.instance.combineResultCharacter.skillStriker);
		SkillLocaleSetting();
	}
	public void OnButton_btn_skill1(GameObject btnobject)
	{
		charSkill = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == GameMain.instance.combineResultCharacter.skillNormal1);
		SkillLocaleSetting();
	}
	public void OnButton_btn_skill2(GameObject btnobject)
	{
		charSkill = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == GameMain.instance.combineResultCharacter.skillNormal2);
		SkillLocaleSetting();
	}
	public void OnButton_btn_skill3(GameObject btnobject)
	{
		charSkill = GameMain.instance.gameData.skill_character.FirstOrDefault(x=> x.skill_id == GameMain.instance.combineResultCharacter.skillNormal3);
		SkillLocaleSetting();
	}
}
