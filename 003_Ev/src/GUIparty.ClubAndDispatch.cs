/*
 * Drives the party screen: choosing a team tab, the change, join and remove buttons, the club and
 * team-skill panel, stepping between parties, and the dispatch view that lists three dispatch
 * parties. Button handlers set crewChangestateFlag or teamInstateFlag, and later clicks read them.
 * The team tab handler and DispatchFaceClick then either finish the pending action or cancel it.
 * When partyState.isDispatch is set, each team action goes to its Dispatch variant instead of the
 * normal flow. The local currentPartySlot and GameMain.instance.currentPartySlot are both written
 * on a slot switch. Most handlers do nothing while canAcceptEvent is false.
 */
#define DEBUG_ASSERT

using System;
using System.Linq;
using UnityEngine;
using lego;


public partial class GUIparty : UIRootEx
{
	/// <summary>
	/// 체크박스
	/// </summary>
	public void OnCheckBox_chb_team_3(bool isCheck)
	{
		// The toggle calls this handler for both states; only the checked event does any work.
		if(isCheck == false)
		{
			return;
		}
		
		// A crew change is still pending, so selecting this tab cancels it instead of switching.
		// The three selection markers and empty-slot buttons are turned off, and the tab of the
		// slot in use is checked again (slot 0 gives chb_team_1).
		if(crewChangestateFlag)
		{
			crewChangestateFlag = false;

			OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
			OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
			OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
			OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
			OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
			OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);					
			
			SetCheckBox("party/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn/chb_team_" + (currentPartySlot + 1), true);
		}
		else
		{
			// The field is set to 2 before the partyState check, so it changes even when the
			// method returns early.
			currentPartySlot = 2;
			
			if(partyState == null)
			{
				DebugFileLogger.LogError("(partyState == null");
				return;
			}
			
			// GameMain's slot is switched through PartySlotChange and then also assigned directly.
			GameMain.instance.PartySlotChange(2);
			GameMain.instance.currentPartySlot = 2;
			for(int i = 0; i < 3; i++)
		    {
				// The path suffix comes from i: 0 gives dspr_ch_leader, 1 gives dspr_ch_2 and 2
				// gives dspr_ch_3. Each part is paired with the same index of currentPartyInfo.
				GameMain.instance.ElementLandChage("party/AnchorCenter/pnl_bg/dspr_ch_" + (i == 0 ? "leader" : (i+1).ToString()), GameMain.instance.currentPartyInfo[i]);
		    }
			// After the members are redrawn, the marks are cleared, the party list is reloaded and
			// the club panel is rebuilt for the new slot.
			FalseCheckMark();
			DealNextTeam();
			SettingClubInfo();
		}
	}
	
	/// <summary>
	/// 다음 체크박스 실행
	/// </summary>
	public void DealNextTeam()
	{
		// The crew change flag is cleared before the list reloads, so a reload never runs with a
		// change still pending.
		crewChangestateFlag = false;
		LoadMyPartyList();
	}
	
	/// <summary>
	/// 팀 교체
	/// </summary>
	public void OnButton_btn_team_change(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		// Does nothing when the selected inventory character's status is 0. The character is read
		// here without a null check.
		if(GameMain.instance.currentInvenCharacter.status == 0)
		{
			return;
		}

		// The state is taken from the game state manager at call time rather than from the
		// partyState field.
		var m_state = GameStateMgr.instance.currentGameState as PartyState;
		if(null == m_state)
		{
			DebugFileLogger.Log("null == partyState ");
			return;
		}
		
		// In dispatch mode the dispatch change flow replaces all of the steps below.
		if(m_state.isDispatch)
		{
			DispatchTeamChange();
			return;
		}
		
		// The slot in use is saved here so the team tab handler can check that tab again if the
		// change is cancelled.
		currentPartySlot = GameMain.instance.currentPartySlot;

		normalPartyCamSet();

		FalseCheckMark();

		// While this flag is set, a click on a dispatch face goes to DispatchTeamChangeAction, and
		// selecting the team tab cancels the change.
		crewChangestateFlag = true;
		m_state.DisplayIconArrow();
		m_state.UnloadCharacter();
		
		PopupRelease();
		
		LoadMyPartyList();
	}
	
	/// <summary>
	/// 팀 편입
	/// </summary>
	public void OnButton_btn_team_in(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		// The flag is set before the highlight lookups, so it stays set even if one of them fails
		// and the method returns.
		teamInstateFlag = true;

		normalPartyCamSet();

		partyState.UnloadCharacter();
		
		PopupRelease();

		// 선택된 캐릭터 찾기
		Transform tr = null;
		// Finds the selection highlight on the chosen card. The TweenAlpha is reset before the
		// object is turned on, so its fade starts from the beginning.
		if(m_ItmObject != null)
		{
			tr = m_ItmObject.transform.FindChild("grp_ch_card/dspr_character_select");			
		}
		if (tr == null)
		{
			DebugFileLogger.LogError("tr == null");
			return;
		}
		TweenAlpha ta= tr.gameObject.GetComponent<TweenAlpha>();
		if (ta == null)
		{
			DebugFileLogger.LogError("ta == null");
			return;
		}
		ta.Reset();
		ta.gameObject.SetActive(true);
		
			
		
		// Dispatch mode goes on into DispatchTeamIn; normal mode only shows the placement arrows
		// and waits for a click on a target.
		if(partyState.isDispatch)
		{
			DispatchTeamIn();
		}
		else
		{
			partyState.DisplayIconArrow();
		}

	}
	
	/// <summary>
	/// 스킬
	/// </summary>
	public void OnButton_btn_skill(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
	}

	public void OnButton_btn_club(GameObject btn_object)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		// The dialog is filled from GameMain.instance.currentGroupInfo; if that is null, the
		// dialog still opens but its labels are left unchanged.
		OnOffSet("party/AnchorCenter/dlg_club_info", true);

		SettingClubInfoDlg();

		normalPartyCamSet();

	}

	public void OnButton_btn_touch_screen_club_info(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		OnOffSet("party/AnchorCenter/dlg_club_info", false);

		normalPartyCamSet();
	}
	
	/// <summary>
	/// 팀 아웃
	/// </summary>
	public void OnButton_btn_team_out(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		// In dispatch mode the dispatch removal flow runs and returns. Otherwise list items and
		// marks are cleared, and the network loading indicator starts before TeamOutAction.
		if(partyState.isDispatch)
		{
			DispatchTeamOutAction();
			return;
		}
		
		HidingListItems();
		
		FalseCheckMark();
		
		GameStateMgr.instance.OnStartNetworkLoading();
		TeamOutAction();
	}
	
	public void TeamInState()
	{
		// TeamInState and TeamLiftState mirror each other, so only one of the two buttons is on at
		// a time.
		teamInButton.SetActive(false);		
		teamLiftButton.SetActive(true);
	}
	
	public void TeamLiftState()
	{
		teamInButton.SetActive(true);		
		teamLiftButton.SetActive (false);
	}
	
	public void InitializeCharacterModelInfo()
	{
		// Enumerating a Transform visits only its direct children. The child named spr_ch_bg is
		// kept on and every other child is turned off.
		foreach(Transform tr in selectCharacterInfo.transform)
		{
			if(tr.gameObject.name == "spr_ch_bg")
			{
				tr.gameObject.SetActive(true);
			}
			else
			{
				tr.gameObject.SetActive(false);
			}
		}
	}
	
	public void DialogSetting()
	{
		// The two dialogs are looked up in order. If the first is missing, the method returns
		// before the second lookup, and m_DlgTwoObject keeps its earlier value.
		m_DlgPartyObject = GetObject ("party/AnchorCenter/dlg_ch_party");
		if(m_DlgPartyObject == null)
		{
			DebugFileLogger.LogError("m_DlgPartyObject == null");
			return;
		}
		
		m_DlgTwoObject = GetObject ("party/AnchorCenter/dlg_cost_two");		
		if(m_DlgTwoObject == null)
		{
			DebugFileLogger.LogError("m_DlgTwoObject == null");
			return;
		}
	}
	
	public void RecieverSellEquipment()
	{
		if(null == partyState)
		{
			DebugFileLogger.LogError("null == partyState");
			return;
		}
		
		// The sold item is cleared as the selection, and the LoadEquipmentItem coroutine runs on
		// the party state. The sell dialog then shows currentequipmentSellPrice.
		GameMain.instance.currentInvenEquipment = null;
		
		partyState.StartCoroutineEx("LoadEquipmentItem");
		
		GameMain.instance.UpdateTopMenu();
		
		OnOffSet("party/AnchorCenter/dlg_sell_item", true);
		SetLabel("party/AnchorCenter/dlg_sell_item/grp_cost/lbl_cost", GameMain.instance.currentequipmentSellPrice.ToString());
	}
	
	public void RecieverPacket(bool result, string packmsg = "")
	{
		if(result)
		{
			// A success passes an empty message, which SetDialogPopUp ignores, so only a failure
			// shows the error dialog with packmsg.
			SetDialogPopUp(result, string.Empty);
		}
		else if (!result)
		{
			SetDialogPopUp(result, packmsg);
		}
	}
	
	public void SetDialogPopUp(bool result, string packmsg = "")
	{
		if(!result)
		{
			OnOffSet ("party/AnchorCenter/dlg_error_btn", true);
			SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", packmsg);
		}
		else
		{
			return;
		}
	}
	
	public void SetDialogOneButton(PartyDialogMessage partyMessage)
	{
		string title 	= string.Empty;
		string message 	= string.Empty;
		
		// Only EnhanceCharacter has a case, and it sets both texts to a single space. Any other
		// value leaves them empty, and the icon is turned off in every case.
		switch(partyMessage)
		{
		case PartyDialogMessage.EnhanceCharacter:
			title = " ";
			message = " ";
			break;		
		}
		
		SetLabel("party/AnchorCenter/dlg_one_btn/lbl_congratulation",	title);
		SetLabel("party/AnchorCenter/dlg_one_btn/lbl_get_what", message);
		OnOffSet("party/AnchorCenter/dlg_one_btn/dspr_icon", false);
	}
	
	// 슬롯 변경시 스토리 세팅
	private void SetCharStory()
	{
		if(GameMain.instance.currentInvenCharacter == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentInvenCharacter");
			return;
		}
		
		// Looks for the first master row whose character_id matches the selected character's
		// characterId. If no row matches, both labels keep their old text.
		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == GameMain.instance.currentInvenCharacter.characterId);
		
		if(character == null)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}
		
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_story/lbl_text", character.character_gacha_talk_locale);
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_story/lbl_story", character.character_story_locale);
	}
	
	/// <summary>
	/// 클럽 버튼 이미지 세팅이나 클럽, 스킬 설명 세팅
	/// </summary>
	private void SettingClubInfo()
	{
		// The party is taken at GameMain's slot index, not at the local currentPartySlot.
		var unitInfo = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo;

		if (unitInfo == null)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return;
		}

		// With no group for this line-up, the default GUI is drawn, and it retries the lookup once
		// all three slots hold a prefab. Both paths then refresh the passive count.
		lego.GROUP_INFO groupInfo = UnitMgr.instance.GetTempler(unitInfo);
		if(groupInfo == null)
		{
			SettingDefalutClubGUI();
			SettingApplyPassiveCount();
			return;
		}

		SettingClubGUI(groupInfo);
		SettingApplyPassiveCount();
	}

	private void SettingClubGUI(lego.GROUP_INFO groupInfo)
	{
		if (groupInfo == null)
		{
			DebugFileLogger.LogError("null == albumInfo");
			return;
		}

		SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));

		// The team skill is shown only when the party holds exactly MAXUNITINBATTLE units.
		// Otherwise its area and icon are turned off and both labels are set to a space.
		if(GameMain.instance.GetUnitNumberInParty(GameMain.instance.currentPartySlot) != GameMain.MAXUNITINBATTLE)
		{
			OnOffSet(m_ClubSkillPath, false);
			OnOffSet(m_ClubSkillPath + "/icon_skill", false);
			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_title", " ");
			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_explain", " ");
			return;
		}

		// Looks up the group's teamskill_id in skill_character. If no row is found, m_SkillInfo
		// and the drawn labels keep their earlier values, but the area is still turned on below.
		var teamSkillInfo = GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);

		if(teamSkillInfo != null)
		{
			m_SkillInfo = teamSkillInfo;
			SetSprite(m_ClubSkillPath + "/icon_skill", m_SkillInfo.skill_icon);
			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_title", m_SkillInfo.skill_name_locale);
			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_explain", m_SkillInfo.skill_text_locale);
		}

		OnOffSet(m_ClubSkillPath, true);
		OnOffSet(m_ClubSkillPath + "/icon_skill", true);
	}

	private void SettingDefalutClubGUI()
	{
		// The emblem and the club text are turned off first, whichever branch runs next.
		OnOffSet(m_ClubEmblemPath, false);
		OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_club_explain", false);

		// The team skill is drawn only when all three player slots hold a unit with a non-empty
		// prefabName. These indexes use the local currentPartySlot.
		if ( GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)UnitDefine.ePlayerSlot.Slot1] != null
			&& GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)UnitDefine.ePlayerSlot.Slot2] != null 
			&& GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)UnitDefine.ePlayerSlot.Slot3] != null
			&& !string.IsNullOrEmpty(GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)UnitDefine.ePlayerSlot.Slot1].prefabName)
			&& !string.IsNullOrEmpty(GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)UnitDefine.ePlayerSlot.Slot2].prefabName)
			&& !string.IsNullOrEmpty(GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)UnitDefine.ePlayerSlot.Slot3].prefabName))
		{
			// A missing group or skill row turns the team skill area off and returns.
			lego.GROUP_INFO groupInfo = UnitMgr.instance.GetTempler(GameMain.instance.partyInfos[currentPartySlot].unitInfo);
			if(groupInfo == null)
			{   	
				OnOffSet(m_ClubSkillPath, false);
				return;
			}

			var teamSkillInfo = GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);
			if(teamSkillInfo == null)
			{
				OnOffSet(m_ClubSkillPath, false);
				return;
			}

			// The skill is cached so SettingTeamSkillInfo can redraw it later without another
			// lookup.
			m_SkillInfo = teamSkillInfo;


			if(teamSkillInfo == null)
			{
				DebugFileLogger.LogError("null == teamSkillInfo");
				return;
			}

			OnOffSet(m_ClubSkillPath, true);
			SetSprite(m_ClubSkillPath + "/icon_skill", teamSkillInfo.skill_icon);

			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_title", teamSkillInfo.skill_name_locale);
			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_explain", teamSkillInfo.skill_text_locale);
			SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_club_explain", " ");

		}
		else
		{
			// An incomplete party keeps only the passive count title and turns off the team skill
			// area.
			SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));

			OnOffSet(m_ClubSkillPath, false);
		}
	}

	private void SettingClubInfoDlg()
	{
		if( GameMain.instance.currentGroupInfo == null )
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentGroupInfo");
			return;
		}

		// The sprite name is built from the group's icon name; a group_icon_name of abc gives
		// icon_abc.
		SetSprite("party/AnchorCenter/dlg_club_info/grp_icon/icon_club" , string.Format( "icon_{0}" , GameMain.instance.currentGroupInfo.group_icon_name) );
		SetLabel("party/AnchorCenter/dlg_club_info/lbl_club_name", GameMain.instance.currentGroupInfo.album_locale);

		SetLabel("party/AnchorCenter/dlg_club_info/lbl_club_info", GameMain.instance.currentGroupInfo.passive_locale);
	}

	private void SettingTeamSkillInfo()
	{
		// Redraws the icon and labels from the cached m_SkillInfo, and does nothing if no skill
		// has been cached yet.
		if(m_SkillInfo == null)
		{
			return;
		}

		SetSprite("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/icon_skill", m_SkillInfo.skill_icon);
		SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_title", m_SkillInfo.skill_name_locale);
		SetLabel("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill/lbl_explain", m_SkillInfo.skill_text_locale);
	}

		
	public void InvenCharacterDisplay()
	{
		// Shows the character slot capacity from clientInfo next to the number of units owned.
		SetLabel("party/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_all", GameMain.instance.clientInfo.maxcharacter.ToString());
		SetLabel("party/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_have", GameMain.instance.m_UnitDatas.Count().ToString());
	}
	
	private void InvenItemDisplay()
	{		
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_item/grp_count/lbl_my_box", GameMain.instance.clientInfo.maxequipment.ToString());
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_item/grp_count/lbl_my_have", GameMain.instance.m_EquipmentDatas.Count().ToString());
	}
	
	private void SetExtendInvenButtonDisplay(InvenType invenType)
	{
		if(invenType == InvenType.TypeCharacter)
		{
			SetLabel("party/AnchorCenter/pnl_Center/grp_right/btn_ch_inventory/lbl_ch_inven", GameMain.instance.GetLocaleString(7300001));

			// At an extension count of 13 or more the id is fixed at CharacterInvenEnd. Below that
			// it is CharacterInventory + count + 1, so a count of 4 gives CharacterInventory + 5.
			// An error is logged if no inven row has that id.
			int nextInvenID = GameMain.instance.clientInfo.characterextensioncount >= 13 ? (int)InvenId.CharacterInvenEnd : (int)InvenId.CharacterInventory + GameMain.instance.clientInfo.characterextensioncount + 1;
			var invenData = GameMain.instance.gameData.inven.FirstOrDefault(x => x.inven_id == nextInvenID);

			if(invenData == null)
			{
				DebugFileLogger.LogError("invenData == null");
				return;
			}

		}
		else if(invenType == InvenType.TypeEquipment)
		{
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_item/btn_item_inventory/lbl_item_inven", GameMain.instance.GetLocaleString(7300002));

			// Uses the same rule for equipment: 13 or more extensions gives ItemInvenEnd, and
			// otherwise ItemInventory + count + 1.
			int nextInvenID = GameMain.instance.clientInfo.equipmentextensioncount >= 13 ? (int)InvenId.ItemInvenEnd : (int)InvenId.ItemInventory + GameMain.instance.clientInfo.equipmentextensioncount + 1;
			var invenData = GameMain.instance.gameData.inven.FirstOrDefault(x => x.inven_id == nextInvenID);

			if(invenData == null)
			{
				DebugFileLogger.LogError("invenData == null");
				return;
			}

		}
		else
		{
			// Logs any InvenType other than the character or equipment type.
			DebugFileLogger.LogError("Wrong Mode...currentInvenType : " + invenType);
		}

	}

	
	/// <summary>
	/// 체크박스 판매 가능 아이템만
	/// 			  불가 아이템만
	/// </summary>
	public void OnCheckBox_chb_possible(bool isCheck)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		if(null == partyState)
		{
			DebugFileLogger.LogError("null == partyState");
			return;
		}
		
		// sortCanUseItem is set to the checkbox state each time it changes.
		if(isCheck)
		{
			partyState.sortCanUseItem = true;

		}
		else
		{
			partyState.sortCanUseItem = false;
		}
	}

	private void SetSellCharacterInfo()
	{
		// Each failed check returns without touching currentSellCharacterSilver, so the earlier
		// price stays. The log is written only when DebugMessage is set.
		if(GameMain.instance.currentInvenCharacterUid == 0)
		{
			if(DebugMessage)
			{
				DebugFileLogger.Log("0 == GameMain.instance.currentInvenCharacterUid");
			}
			return;
		}

		// Exactly one unit must carry the selected uid. The query is deferred, so each Count() and
		// Single() scans m_UnitDatas again.
		var unitInfoQuery = GameMain.instance.m_UnitDatas.Where(x => x.characteruid == GameMain.instance.currentInvenCharacterUid);

		if(unitInfoQuery.Count() == 0)
		{
			if(DebugMessage)
			{
				DebugFileLogger.LogError("unitInfoQuery.Count() == 0");
			}
			return;
		}

		if(unitInfoQuery.Count() > 1)
		{
			if(DebugMessage)
			{
				DebugFileLogger.LogError("unitInfoQuery.Count() > 1");
			}

			return;
		}

		UnitInfo currentUnitInfo = unitInfoQuery.Single();

		// The sell table must have exactly one row matching both rarity and reinforce. If there
		// are none or several, the method returns.
		var Queried = GameMain.instance.gameData.sell_character.Where(x => x.rarity == currentUnitInfo.rarity && x.reinforce == currentUnitInfo.reinforce);
		if(Queried.Count() == 0)
		{
			if(DebugMessage)
			{
				DebugFileLogger.LogError("Queried.Count() == 0");
			}

			return;
		}
		else if(Queried.Count() > 1)
		{
			if(DebugMessage)
			{
				DebugFileLogger.LogError("Queried.Count() > 1");
			}
			
			return;		
		}

		var characterData = Queried.Single();
		if(characterData == null)
		{
			if(DebugMessage)
			{
				DebugFileLogger.LogError("characterData == null");
			}

			return;	
		}
		GameMain.instance.currentSellCharacterSilver = characterData.silver;
	}

	public void OnButton_btn_ch_connection(GameObject btnobject)
	{
		if(null == partyState)
		{
			DebugFileLogger.LogError("null == m_state");
			return;
		}
		// The dialog is opened before the character check, so it stays open even when the method
		// then logs and returns.
		OnOffSet("party/AnchorCenter/dlg_ch_connection", true);

		if (GameMain.instance.currentInvenCharacter == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentInvenCharacter");
			return;
		}

		// Passives are gathered for the selected character before the LoadConnectionItem coroutine
		// starts on the party state.
		GameMain.instance.GetCharPassives(GameMain.instance.currentInvenCharacter.characterId);
		partyState.StartCoroutineEx("LoadConnectionItem");
	}

	public void OnButton_btn_ch_pass(GameObject btnobject)
	{
		if(null == partyState)
		{
			DebugFileLogger.LogError("null == partyState");
			return;
		}
		OnOffSet("party/AnchorCenter/dlg_ch_connection", true);

		// Opens the same dialog as the character button, but calls NowPassives with -1 before
		// loading the items.
		GameMain.instance.NowPassives(-1);
		partyState.StartCoroutineEx("LoadConnectionItem");
	}
	
	public void OnButton_btn_connection_close(GameObject btnobject)
	{
		OnOffSet ("party/AnchorCenter/dlg_ch_connection", false);
	}

	// 다음 파티
	public void OnButton_btn_title_next(GameObject btnobject)
	{
		if (canAcceptEvent == false)
		{
			return;
		}

		// While GameMain's LoadCharacter coroutine runs, a party switch is ignored, so the view
		// never changes mid-load.
		if(CoroutineEx.IsCoroutineEx(GameMain.instance, "LoadCharacter") == true)
		{
			return;
		}
		
		// From slot 2 the next index wraps to normalParty_1; otherwise it is the slot + 1. The
		// checks below run in order, so a skip to normalParty_3 is itself checked again. Example:
		// below instanceRequire, a step onto normalParty_2 moves to normalParty_3, and if also
		// below dispatchRequire it wraps to normalParty_1.
		int settingIndex = currentPartySlot == 2 ? (int)TeamConfig.normalParty_1 : currentPartySlot + 1;

		if(settingIndex == (int)TeamConfig.normalParty_2)
		{
			if(GameMain.instance.lastClearStageId < (int)TeamConfig.instanceRequire)
			{
				settingIndex = (int)TeamConfig.normalParty_3;
			}
		}

		if(settingIndex == (int)TeamConfig.normalParty_3)
		{
			if(GameMain.instance.lastClearStageId < (int)TeamConfig.dispatchRequire)
			{
				settingIndex = (int)TeamConfig.normalParty_1;
			}
		}

		// Nothing is rebuilt when the checks land back on the current slot.
		if(settingIndex != currentPartySlot)
		{
			SettingDek(settingIndex);
		}
	}
	
	// 이전 파티 
	public void OnButton_btn_title_back(GameObject btnobject)
	{
		if (canAcceptEvent == false)
		{
			return;
		}

		if(CoroutineEx.IsCoroutineEx(GameMain.instance, "LoadCharacter") == true)
		{
			return;
		}
		// From slot 0 the index wraps to dispatch; otherwise it is the slot - 1. Below
		// dispatchRequire, dispatch falls back to normalParty_2, and below instanceRequire,
		// normalParty_2 falls back to normalParty_1.
		int settingIndex = currentPartySlot == 0 ? (int)TeamConfig.dispatch : currentPartySlot - 1;

		if(settingIndex == (int)TeamConfig.dispatch)
		{
			if(GameMain.instance.lastClearStageId < (int)TeamConfig.dispatchRequire)
			{
				settingIndex = (int)TeamConfig.normalParty_2;
			}
		}

		if(settingIndex == (int)TeamConfig.normalParty_2)
		{
			if(GameMain.instance.lastClearStageId < (int)TeamConfig.instanceRequire)
			{
				settingIndex = (int)TeamConfig.normalParty_1;
			}
		}

		if(settingIndex != currentPartySlot)
		{
			SettingDek(settingIndex);
		}
	}

	public void FirstSetting()
	{
		// When the screen opens in dispatch mode, the dispatch deck is built; otherwise the normal
		// left panel is shown and the dispatch panel is turned off.
		if(partyState.isDispatch)
		{
			SettingDek((int)TeamConfig.dispatch);
		}
		else
		{
			OnOffSet ("party/AnchorCenter/pnl_Center/grp_subjugate", false);
			OnOffSet ("party/AnchorCenter/pnl_Center/grp_left", true);
		}
	}

	public void SettingDek(int index)
	{
		// Effects and both pending flags are reset for any index. Only normalParty_1,
		// normalParty_2 and dispatch have a case that builds a deck.
		HideDispatchEffect();
		FlagInitialize();
		switch(index)
		{
			case (int)TeamConfig.normalParty_1:
			case (int)TeamConfig.normalParty_2:
				NoneDispatch(index);
				break;

			case (int)TeamConfig.dispatch:
				Dispatch();
				break;
		}
	}

	public void FlagInitialize()
	{
		teamInstateFlag = false;
		crewChangestateFlag = false;
	}

	public void NoneDispatch(int index)
	{
		// A fresh PartyMax-sized currentPartyInfo array replaces the old one, and the slot is
		// written both here and on GameMain.
		GameMain.instance.DummyOn();
			
		GameMain.instance.currentPartyInfo = new UnitInfo[(int)PartyNumber.PartyMax];

		currentPartySlot = index;

		GameMain.instance.PartySlotChangeOnly(index);

		// ReSetting is stopped before it starts again, so only one run rebuilds the party.
		if(partyState.IsCoroutineEx("ReSetting") == true)
		{
			partyState.StopCoroutineEx("ReSetting");
		}

		partyState.StartCoroutineEx("ReSetting");		

		OnOffSet ("party/AnchorCenter/pnl_Center/grp_subjugate", false);
		OnOffSet ("party/AnchorCenter/pnl_Center/grp_left", true);

		SettingClubInfo();
	}

	public void Dispatch()
	{
		// The passives of the party shown so far are released before switching to the dispatch
		// parties.
		GameMain.instance.DummyOff();
			
		UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.currentPartyInfo);

		string title = GameMain.instance.GetLocaleString(7020703);
		SetLabel("party/AnchorTop/pnl_Top/grp_title/lbl_title_stage", title);

		OnOffSet ("party/AnchorCenter/pnl_Center/grp_left", false);
		OnOffSet ("party/AnchorCenter/pnl_Center/grp_subjugate", true);

		// SuppressTime is started only if it is not already running, so switching in again does
		// not start a second run.
		if( partyState.IsCoroutineEx("SuppressTime") == false )
		{
			partyState.StartCoroutineEx("SuppressTime");
		}

		if(GameMain.instance.currentParty != null)
		{
			// Each non-null member of the current party has its unit effect released.
			GameMain.instance.currentParty.Each(x =>
			{
				if(null != x)
				{
					x.UnitEffectRelease();
				}
			});
		}


		// Both the local slot and GameMain's slot are set to dispatch.
		GameMain.instance.currentPartySlot = currentPartySlot = (int)TeamConfig.dispatch;

		// Steps from dispatch to dispatch3 inclusive. Each party's passives are released before
		// they are applied again, so an ability present before the switch is not applied twice.
		for(int partyNum = (int)TeamConfig.dispatch; partyNum <= (int)TeamConfig.dispatch3; ++partyNum)
		{
			if( GameMain.instance.partyInfos[partyNum] != null && GameMain.instance.partyInfos[partyNum].unitInfo != null)
			{
				UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[partyNum].unitInfo);
				UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[partyNum].unitInfo);
			}
		}
		
		DispatchSetting();

		SetPartyRank();
	}

	public void DispatchSetting()
	{
		for(int partyNum = (int)TeamConfig.dispatch; partyNum <= (int)TeamConfig.dispatch3; ++partyNum)
		{
			for(int partyIndex = 0; partyIndex < GameMain.MAXUNITINBATTLE; ++partyIndex)
			{
				// The panel number is partyNum - dispatch + 1 and the slot number is partyIndex +
				// 1. The loop's second pass with index 0 gives grp_party2/grp_ch_1. Each slot is
				// turned off first and turned on again only by SettingCharacter.
				OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ch_{1}/grp_ch", partyNum - (int)TeamConfig.dispatch + 1, partyIndex + 1), false);

				// A slot with no unit, or with unitInfoId 0 or below, stays off.
				if( GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex] == null || 0 >= GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex].unitInfoId )
				{
					continue;
				}

				SettingCharacter(partyNum, partyIndex);

			}

			// Passives are set up once per party, after all of its slots are drawn.
			DispatchPassiveSetting(partyNum);
		}
	}


	public void SettingCharacter(int partyNum, int partyIndex)
	{
		if(GameMain.instance.partyInfos[partyNum] == null)
		{
			return;
		}

		if(GameMain.instance.partyInfos[partyNum].unitInfo == null)
		{
			return;
		}

		if(GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex] == null || GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex].unitInfoId == 0)
		{
			return;
		}

		// CharSetting fills the slot's widgets from the unit, and only then is the slot turned on.
		GameMain.instance.CharSetting( GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex] , this , string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ch_{1}/grp_ch", partyNum - (int)TeamConfig.dispatch + 1, partyIndex + 1) ) ;
		OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ch_{1}/grp_ch", partyNum - (int)TeamConfig.dispatch + 1, partyIndex + 1), true);
	}


	public void DispatchFaceClick(int partyNum, int partyIndex)
	{
		// A pending team join is checked before a pending crew change. Without either, the click
		// opens the info popup for the unit in that slot.
		if(teamInstateFlag)
		{
			DispatchTeamInAction(partyNum, partyIndex);
			return;
		}

		if(crewChangestateFlag)
		{			
			DispatchTeamChangeAction(partyNum, partyIndex);
			return;
		}

		if( GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex] == null || 0 >= GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex].unitInfoId )
		{
			return;
		}
		
		
		// The clicked unit becomes the current selection. The buttons switch to the state where
		// the join button is off, and its uid is cached.
		GameMain.instance.currentInvenCharacter = GameMain.instance.partyInfos[partyNum].unitInfo[partyIndex];

		TeamInState();
		GameMain.instance.currentInvenCharacterUid = GameMain.instance.currentInvenCharacter.characteruid;

		if(GameMain.instance.currentInvenCharacter != null)
		{
			// Events are blocked while the popup coroutine runs, and it gets a one-element array
			// whose only element is null.
			canAcceptEvent = false;
			this.StartCoroutineEx("PopupCharacterInfoDlg", new object[1]);
		}
	}


	/// <summary>
	/// The nine face buttons each call DispatchFaceClick with a party and a slot. party1 to party3
	/// map to dispatch, dispatch2 and dispatch3, and ch_1 to ch_3 map to slots 0 to 2.
	/// </summary>
	public void OnButton_btn_party1_ch_1(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		DispatchFaceClick((int)TeamConfig.dispatch, 0); 
	}

	public void OnButton_btn_party1_ch_2(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		DispatchFaceClick((int)TeamConfig.dispatch, 1); 
	}

	public void OnButton_btn_party1_ch_3(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		DispatchFaceClick((int)TeamConfig.dispatch, 2);
	}

	public void OnButton_btn_party2_ch_1(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		DispatchFaceClick((int)TeamConfig.dispatch2, 0); 
	}
	
	public void OnButton_btn_party2_ch_2(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		DispatchFaceClick((int)TeamConfig.dispatch2, 1); 
	}
	
	public void OnButton_btn_party2_ch_3(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		DispatchFaceClick((int)TeamConfig.dispatch2, 2);
	}

	public void OnButton_btn_party3_ch_1(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		DispatchFaceClick((int)TeamConfig.dispatch3, 0); 
	}
	
	public void OnButton_btn_party3_ch_2(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		DispatchFaceClick((int)TeamConfig.dispatch3, 1); 
	}
	
	public void OnButton_btn_party3_ch_3(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		DispatchFaceClick((int)TeamConfig.dispatch3, 2);
	}

	public void OnButton_btn_party1_pass(GameObject btnobject)
	{
		if(null == partyState)
		{
			DebugFileLogger.LogError("null == partyState");
			return;
		}

		// Both pending flags are cleared, so the next face click opens the info popup instead of
		// finishing a join or change.
		if(crewChangestateFlag)
		{
			crewChangestateFlag = false;
		}

		if(teamInstateFlag)
		{
			teamInstateFlag = false;
		}

		OnOffSet("party/AnchorCenter/dlg_ch_connection", true);
		HideDispatchEffect();

		// Passives are gathered with the dispatch index before the connection items load into the
		// dialog opened above.
		GameMain.instance.NowPassives((int)TeamConfig.dispatch);
		partyState.StartCoroutineEx("LoadConnectionItem");
	}

}
