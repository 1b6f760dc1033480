/*
 * Handles the party screen's input: sort and page checkboxes, fusion and upgrade buttons, the
 * three party slots and their empty-slot buttons, and the team tabs. Two shared flags pick what a
 * slot tap does. With teamInstateFlag set, the current inventory character is placed into the slot
 * (TeamInAction). With crewChangestateFlag set, it is moved or swapped inside the team
 * (TeamCrewChangeAction). With neither set, the slot occupant becomes the current character and
 * its info popup opens. Both actions edit GameMain.instance.partyInfos[currentPartySlot] together
 * with its currentPartyInfo and currentPartyChangeInfo mirrors, then call
 * partyState.RequestSetParty and redraw the lists, icons and club info.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public partial class GUIparty : UIRootEx
{
    /// <summary>
    /// Acts only when the box becomes checked. It stores PropertySort as SortCallback, so later
    /// page checkboxes re-run the property sort instead of LevelSort, and then sorts once right
    /// away.
    /// </summary>
    public void OnCheckBox_chb_element(bool isCheck)
    {
        if (isCheck == false)
            return;

        if (partyState == null) { return; }

        SortCallback = new InvenDele(partyState.PropertySort);
        if (SortCallback != null)
            SortCallback();
        else
            partyState.PropertySort();
    }

    /// <summary>
    /// Page checkboxes set CurrentPage (0 here, 1 and 2 below) before re-sorting. The last stored
    /// SortCallback is reused, and LevelSort is the fallback while none has been stored yet.
    /// </summary>
    public void OnCheckBox_chb_inven_plus_1(bool isCheck)
    {
        if (isCheck == false) { return; }

        if (partyState == null) { return; }

        partyState.CurrentPage = 0;
        if (SortCallback != null)
            SortCallback();
        else
            partyState.LevelSort();
    }

    public void OnCheckBox_chb_inven_plus_2(bool isCheck)
    {
        if (isCheck == false) { return; }

        if (partyState == null) { return; }

        partyState.CurrentPage = 1;
        if (SortCallback != null)
            SortCallback();
        else
            partyState.LevelSort();
    }

    public void OnCheckBox_chb_inven_plus_3(bool isCheck)
    {
        if (isCheck == false) { return; }

        if (partyState == null) { return; }

        partyState.CurrentPage = 2;
        if (SortCallback != null)
            SortCallback();
        else
            partyState.LevelSort();
    }

    /// <summary>
    /// Fusion is allowed only for a character at MaxLevel, with reinforce exactly 5, whose status
    /// is Store. For example, a max-level unit with reinforce 4, or one with InTeam status, makes
    /// the tap do nothing.
    /// </summary>
    public void OnButton_btn_ch_fusion(GameObject btnobject)
    {
        if (!canAcceptEvent) { return; }

        if (GameMain.instance.currentInvenCharacter.level != GameMain.instance.currentInvenCharacter.MaxLevel || GameMain.instance.currentInvenCharacter.reinforce != 5 || GameMain.instance.currentInvenCharacter.status != (int)UnitMgr.UnitStatus.Store)
        {
            return;
        }

        GameStateMgr.instance.SetState(GameStateTypes.Combine, true);
    }

    /// <summary>
    /// No level or reinforce check here; only the canAcceptEvent guard stands before the state
    /// change.
    /// </summary>
    public void OnButton_btn_ch_upgrade(GameObject btnobject)
    {
        if (!canAcceptEvent) { return; }

        GameStateMgr.instance.SetState(GameStateTypes.Reinforce, true);
    }

    public void OnButton_btn_onebtn_close(GameObject btnobject)
    {

        if (!canAcceptEvent) { return; }

    }

    /// <summary>
    /// Clears the dspr_ch_select mark on every direct child of the character grid. Children without
    /// that mark are skipped.
    /// </summary>
    public void HidingListItems()
    {
        GameObject objCharacterListItem;
        objCharacterListItem = GetObject("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");

        Transform objCheckMark;
        foreach (Transform item in objCharacterListItem.transform)
        {
            objCheckMark = item.FindChild("dspr_ch_select");
            if (null != objCheckMark)
                objCheckMark.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Leader empty-slot button. In placement mode it places the current character at index 0; in
    /// crew-change mode it moves it to index 0. Both paths then hide the card checkmark, the three
    /// slot highlights and the three empty-slot buttons. With neither flag set, the tap does
    /// nothing.
    /// </summary>
    public void OnButton_btn_empty_leader(GameObject btnobject)
    {
        if (!canAcceptEvent) { return; }

        // The FindChild result is dereferenced without a null check in both branches below, so
        // m_ItmObject must hold this child whenever a mode flag is set.
        Transform checkmark = m_ItmObject.transform.FindChild("grp_ch_card/dspr_character_select");
        if (teamInstateFlag == true)
        {
            // The bool from TeamInAction is ignored; the UI is cleared whether the placement
            // succeeded or not.
            TeamInAction(0);
            checkmark.gameObject.SetActive(false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);
    
            HidingListItems();

            return;
        }
        if (crewChangestateFlag == true)
        {
            TeamCrewChangeAction(0);
            checkmark.gameObject.SetActive(false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

            HidingListItems();

            return;
        }
    }

    /// <summary>
    /// Same flow as the leader button but for index 1. In crew-change mode it also checks whether
    /// the character sits at index 0.
    /// </summary>
    public void OnButton_btn_empty_ch2(GameObject btnobject)
    {
        if (!canAcceptEvent) { return; }

        Transform checkmark = m_ItmObject.transform.FindChild("grp_ch_card/dspr_character_select");
        if (teamInstateFlag == true)
        {
            TeamInAction(1);
            checkmark.gameObject.SetActive(false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

            HidingListItems();

            return;
        }
        if (crewChangestateFlag == true)
        {
            // True when the current character's partyIndex is 0. The mode is then just cancelled
            // and nothing is moved.
            if (CheckSelectParty(0) == true)
            {
                crewChangestateFlag = false;
                checkmark.gameObject.SetActive(false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
                OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
                OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

                HidingListItems();

                return;
            }
            TeamCrewChangeAction(1);
            checkmark.gameObject.SetActive(false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

            HidingListItems();

            return;
        }
    }


    /// <summary>
    /// Same as the index 1 button, targeting index 2.
    /// </summary>
    public void OnButton_btn_empty_ch3(GameObject btnobject)
    {
        if (!canAcceptEvent) { return; }

        Transform checkmark = m_ItmObject.transform.FindChild("grp_ch_card/dspr_character_select");
        if (teamInstateFlag == true)
        {
            TeamInAction(2);
            checkmark.gameObject.SetActive(false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

            HidingListItems();

            return;
        }
        if (crewChangestateFlag == true)
        {
            // As for index 1, a character whose partyIndex is 0 only cancels crew-change mode.
            if (CheckSelectParty(0) == true)
            {
                crewChangestateFlag = false;
                checkmark.gameObject.SetActive(false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
                OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
                OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

                HidingListItems();

                return;
            }
            TeamCrewChangeAction(2);
            checkmark.gameObject.SetActive(false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

            HidingListItems();

            return;
        }
    }


    /// <summary>
    /// Compares only partyIndex and not team membership. A character that TeamInAction or
    /// TeamOutAction has taken out of a team has partyIndex reset to 0, so it also matches 0.
    /// </summary>
    public bool CheckSelectParty(int partyIndex)
    {
        if (GameMain.instance.currentInvenCharacter.partyIndex == partyIndex)
            return true;
        else
            return false;
    }


    /// <summary>
    /// Slot taps pass a PartyIndex. ShowPartyInfoPopup casts it to int and uses it as the unitInfo
    /// index.
    /// </summary>
    public void OnButton_btn_leader(GameObject btnobject)
    {
        ShowPartyInfoPopup(PartyIndex.Leader);
    }

    public void OnButton_btn_ch_2(GameObject btnobject)
    {
        ShowPartyInfoPopup(PartyIndex.Bench1);
    }

    public void OnButton_btn_ch_3(GameObject btnobject)
    {
        ShowPartyInfoPopup(PartyIndex.Bench2);
    }

    /// <summary>
    /// Runs the pending placement or crew change when a mode flag is set. Otherwise it highlights
    /// the tapped slot, makes its occupant the current character and opens the character info
    /// popup.
    /// </summary>
    public void ShowPartyInfoPopup(PartyIndex index)
    {
        if (!canAcceptEvent) { return; }

        Transform checkmark = null;
        // Unlike the empty-slot buttons, a missing m_ItmObject or checkmark is tolerated here.
        if(m_ItmObject != null)
            checkmark = m_ItmObject.transform.FindChild("grp_ch_card/dspr_character_select");
        
        if (teamInstateFlag == true || crewChangestateFlag == true)
        {
            // At most one action runs: TeamInAction clears crewChangestateFlag at its start, so
            // the second test fails after it.
            if (teamInstateFlag == true)
            {
                TeamInAction((int)index);
            }
            if (crewChangestateFlag == true)
            {
                TeamCrewChangeAction((int)index);
            }
            if (checkmark != null)
            {
                checkmark.gameObject.SetActive(false);
            }

            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

            HidingListItems();

            // 튜토리얼 플레이 확인
            if (!TutorialMgr.instance.NeedForceTutorial())
            {
                TutorialMgr.instance.StartTutorial(TutorialNames.Party.ToString());
            }

            return;
        }
        // Info mode: clear all three highlights, then turn on only the tapped slot's highlight.
        if (checkmark != null)
        {
            checkmark.gameObject.SetActive(false);
        }

        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
        OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);

        
        switch (index)
        {
            case PartyIndex.Leader:
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", true, true, false);
                break;
            case PartyIndex.Bench1:
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", true, true, false);
                break;
            case PartyIndex.Bench2:
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", true, true, false);
                break;
            default:
                DebugFileLogger.LogError("GUIparty :: ShowPartyInfoPopup() : index is not match");
                break;
        }

        // An empty slot may hold null here. The characterId is only read after the null check below.
        GameMain.instance.currentInvenCharacter = GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)index];

        // Runs after the current character has been replaced by the slot occupant and before the
        // null test, so it also runs for an empty slot.
        TeamInState();

        if (GameMain.instance.currentInvenCharacter != null)
        {
            // Id and uid are copied only for an occupied slot; for an empty slot they keep their
            // earlier values.
            GameMain.instance.currentInvenCharacterId = GameMain.instance.currentInvenCharacter.characterId;
            GameMain.instance.currentInvenCharacterUid = GameMain.instance.currentInvenCharacter.characteruid;

            // Blocks every handler that checks canAcceptEvent while the popup coroutine runs.
            canAcceptEvent = false;
            
            // The coroutine is started by name with a one-element argument array whose element is
            // null.
            this.StartCoroutineEx("PopupCharacterInfoDlg", new object[1], null, null);
        }
         
        HidingListItems();
    }

    /// <summary>
    /// Starts equipment reinforcement for the current equipment. An error dialog with a localized
    /// notice appears when nothing is equipped or when reinforce has reached 5.
    /// </summary>
    public void OnButton_btn_upgrade(GameObject btnobject)
    {
        if (!canAcceptEvent) { return; }

        // 장착무기 없음
        if (GameMain.instance.currentInvenEquipment == null)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(7020216));
            return;
        }

        //최대 강화단계
        if (GameMain.instance.currentInvenEquipment.reinforce == 5)
        {
            OnOffSet("party/AnchorCenter/dlg_error_btn", true);
            SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", GameMain.instance.GetLocaleString(8000096));
            return;
        }

        // Unloads the character before leaving. If the character popup is open, it is kept, and
        // the equipment slot type is recorded as popupResolveType so the party state knows which
        // slot to return to. Slot types other than the four listed leave popupResolveType
        // unchanged.
        partyState.UnloadCharacter();
        if (m_CharacterPopupDlg != null)
        {
            AddKeepObject(m_CharacterPopupDlg);
            switch (GameMain.instance.equipmentSlotTypes)
            {
                case EquipmentSlotTypes.Weapon:
                    partyState.popupResolveType = PartyPopupResolveTypes.Weapon;
                    break;
                case EquipmentSlotTypes.Amor:
                    partyState.popupResolveType = PartyPopupResolveTypes.Armor;
                    break;
                case EquipmentSlotTypes.Accessory1:
                    partyState.popupResolveType = PartyPopupResolveTypes.Acc1;
                    break;
                case EquipmentSlotTypes.Accessory2:
                    partyState.popupResolveType = PartyPopupResolveTypes.Acc2;
                    break;
            }
        }
        PopupRelease();

        if (GameMain.instance.currentInvenEquipment != null)
        {
            GameStateMgr.instance.SetState(GameStateTypes.EquipmentReinforce, true);
        }
    }

    /// <summary>
    /// Indexes 0 to 2 of grpPartyCharacter; each entry must have a dspr_ch_select child, since the
    /// result is used without a null check.
    /// </summary>
    public void FalseCheckMark()
    {
        for (int i = 0; i < 3; i++)
        {
            Transform checkmark = grpPartyCharacter[i].transform.FindChild("dspr_ch_select");
            checkmark.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Puts the current inventory character into slot partyindex of the active team and returns
    /// false when it refuses. Network loading is started first and ended on each false return.
    /// </summary>
    public bool TeamInAction(int partyindex)
    {
        GameStateMgr.instance.OnStartNetworkLoading();
        UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.currentPartyInfo);
        if (crewChangestateFlag == true)
        {
            crewChangestateFlag = false;
        }

        //이미 팀에 편성중인 캐릭터이면
        bool isSame = false;
        // isSame is true when the character already occupies any slot of this team, matched by
        // unitInfoId.
        GameMain.instance.partyInfos[currentPartySlot].unitInfo.Each(x => { if (x != null && x.unitInfoId == GameMain.instance.currentInvenCharacter.unitInfoId) isSame = true; });
        // Example with team [A, B, empty] and current character A. Tapping index 1 finds B, a
        // different unit, so placement mode is cancelled and false is returned. Tapping index 2
        // finds it empty, so false is returned and teamInstateFlag keeps its value. Tapping index
        // 0 finds A itself, so the code continues and re-places A.
        if (isSame == true)
        {
            if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] != null)
            {
                if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex].unitInfoId != GameMain.instance.currentInvenCharacter.unitInfoId)
                {
                    teamInstateFlag = false;
                    partyState.InitIconArrow();
                    OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
                    OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
                    OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
                    GameStateMgr.instance.OnEndNetworkdLoading();
                    return false;
                }
            }
            else
            {
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
                OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
                GameStateMgr.instance.OnEndNetworkdLoading();
                return false;
            }
        }

        
        // Evicts the current occupant, skipping null slots and occupants whose characteruid is 0.
        // The occupant is found in m_UnitDatas by characteruid.
        if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] != null &&
            GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex].characteruid != 0)
        {
            IEnumerable<UnitInfo> queried =
                    GameMain.instance.m_UnitDatas.Where(x => x.characteruid == GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex].characteruid);
            if (queried.Count() == 0)
            {
                DebugFileLogger.LogError("queried.Count() == 0");
            }
            if (queried.Count() > 1)
            {
                DebugFileLogger.LogError("queried.Count() > 1");
            }
            // Single() throws when the match count is not exactly one; the two log lines above
            // record which case happened first.
            UnitInfo unitinfo = queried.Single();
            // The occupant leaves only this team. Its status returns to Store only when its
            // partySlot list becomes empty, since it may still belong to other teams.
            unitinfo.partySlot.Remove(currentPartySlot);
            unitinfo.partyIndex = 0;
            if (unitinfo.partySlot.Count <= 0)
                unitinfo.status = (int)UnitMgr.UnitStatus.Store;
            TeamIconSetting(unitinfo.characteruid);
        }

        // Writes the new occupant into partyInfos and the currentPartyInfo mirror, records
        // membership, and marks the slot Change.
        GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] = GameMain.instance.currentInvenCharacter;
        GameMain.instance.currentInvenCharacter.partySlot.Add(currentPartySlot);
        GameMain.instance.currentInvenCharacter.partyIndex = (int)partyindex;
        GameMain.instance.currentInvenCharacter.status = (int)UnitMgr.UnitStatus.InTeam;
        GameMain.instance.currentPartyChangeInfo[(int)partyindex] = PartyChangeStates.Change;
        GameMain.instance.currentPartyInfo[(int)partyindex] = GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex];

        // Background path from partyIndex: 0 gives dspr_ch_leader, 1 gives dspr_ch_2 and 2 gives
        // dspr_ch_3.
        GameMain.instance.ElementLandChage(string.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}", (GameMain.instance.currentPartyInfo[(int)partyindex].partyIndex == 0 ? "leader" : (GameMain.instance.currentPartyInfo[(int)partyindex].partyIndex + 1).ToString())), GameMain.instance.currentPartyInfo[(int)partyindex]);

        // Sends the new party, then redraws the lobby character, environment, list, arrows, club
        // info and icon from the updated data.
        partyState.RequestSetParty();
        GameMain.instance.UpdateLobbyCharacter();
        partyState.SetEnvirmentCharacter();

        LoadMyPartyList();
        partyState.DisplayIconArrow();
        SettingClubInfo();
        TeamIconSetting(GameMain.instance.currentInvenCharacter.characteruid);
        teamInstateFlag = false;

        // Team skill indexes follow team 0 only; edits to other teams do not change them.
        if( currentPartySlot == 0 ){
            SkillMgr.instance.SetTeamSkillIndex(GameMain.instance.partyInfos[0].unitInfo);
        }
        
        return true;
    }

    /// <summary>
    /// Moves the current character to slot partyindex of the active team, swapping with the
    /// occupant. An empty target is filled by a fresh UnitInfo placeholder.
    /// </summary>
    public bool TeamCrewChangeAction(int partyindex)
    {
        if (teamInstateFlag == true)
        {
            teamInstateFlag = false;
        }
        // This local shadows the partyState field and is taken from the current game state. The
        // method returns false when that state is not a PartyState.
        PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;
        if (partyState == null)
        {
            DebugFileLogger.Log("null == partyState ");
            return false;
        }

        //처음에 선택한 캐릭터가 본인이고, 클릭한 위치가 비어있다면 캣치치가 비어있는 경우는 없으니 리턴
        if (GameMain.instance.partyInfos[0].unitInfo[0].characteruid == GameMain.instance.currentInvenCharacter.characteruid &&
            GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] == null)
        {
            teamInstateFlag = false;
            return false;
        }
        GameStateMgr.instance.OnStartNetworkLoading();

        //기존 팀에 자리가 있었다면
        if (GameMain.instance.currentInvenCharacter.partySlot.Any(x => x == currentPartySlot))
        {
            int fromindex = GameMain.instance.currentInvenCharacter.partyIndex;
            int toindex = (int)partyindex;

            
            UnitInfo temp = GameMain.instance.partyInfos[currentPartySlot].unitInfo[fromindex];
            GameMain.instance.currentPartyInfo[fromindex] = GameMain.instance.partyInfos[currentPartySlot].unitInfo[toindex];
            GameMain.instance.currentPartyInfo[toindex] = temp;
            GameMain.instance.currentPartyChangeInfo[fromindex] = PartyChangeStates.Change;
            GameMain.instance.currentPartyChangeInfo[toindex] = PartyChangeStates.Change;
            GameMain.instance.ElementLandChage(string.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}", (toindex == 0 ? "leader" : (toindex + 1).ToString())), GameMain.instance.currentPartyInfo[toindex]);
            GameMain.instance.ElementLandChage(string.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}", (fromindex == 0 ? "leader" : (fromindex + 1).ToString())), GameMain.instance.currentPartyInfo[fromindex]);
            GameMain.instance.UpdateLobbyCharacter();
            partyState.SetEnvirmentCharacter();
        }
        if (GameMain.instance.currentInvenCharacter == null)
        {
            DebugFileLogger.Break();
        }
        // m_TempUniinfo is the displaced occupant, or a new placeholder when the target is empty.
        m_TempUniinfo = GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] == null ? new UnitInfo() : GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex]; 
        // An empty placeholder gets a copy of the mover's partySlot list. A displaced occupant
        // keeps its own list.
        if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] == null)
            m_TempUniinfo.partySlot = GameMain.instance.currentInvenCharacter.partySlot.ToList();
        // The displaced unit takes the mover's old index, so the two writes below complete the
        // swap. With the mover at 0 and C at 2, C.partyIndex becomes 0, slot 2 gets the mover and
        // slot 0 gets C.
        m_TempUniinfo.partyIndex = GameMain.instance.currentInvenCharacter.partyIndex;
        GameMain.instance.currentInvenCharacter.partyIndex = (int)partyindex;
        GameMain.instance.partyInfos[currentPartySlot].unitInfo[(int)partyindex] = GameMain.instance.currentInvenCharacter;
        GameMain.instance.partyInfos[currentPartySlot].unitInfo[m_TempUniinfo.partyIndex] = m_TempUniinfo;
        // The shared temp field is cleared so no later call sees this swap's unit.
        m_TempUniinfo = null;
        partyState.RequestSetParty();
        LoadMyPartyList();
        partyState.DisplayIconArrow();
        SettingClubInfo();

        crewChangestateFlag = false;

        if (currentPartySlot == 0)
        {
            SkillMgr.instance.SetTeamSkillIndex(GameMain.instance.partyInfos[0].unitInfo);
        }

        return true;
    }

    /// <summary>
    /// Takes the current inventory character out of the active team, redraws and re-sends the
    /// party. Passive abilities are released before the edit and reapplied after it.
    /// </summary>
    public bool TeamOutAction()
    {
        UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.currentPartyInfo);

        // Walks 5 teams by 3 slots, so partyInfos must hold at least 5 teams. Only the active team
        // is edited because of the p == currentPartySlot test.
        for (int p = 0; p < 5; p++)
        {
            for (int i = 0; i < 3; i++)
            {
                if (GameMain.instance.partyInfos[p].unitInfo[i] == null)
                    continue;

                if (GameMain.instance.partyInfos[p].unitInfo[i].characteruid == GameMain.instance.currentInvenCharacter.characteruid && p == currentPartySlot)
                {
                    // The removed team number comes from GameMain.instance.currentPartySlot, not
                    // this class's field. Status returns to Store only when the character is left
                    // in no team.
                    GameMain.instance.currentInvenCharacter.partySlot.Remove(GameMain.instance.currentPartySlot);
                    GameMain.instance.currentInvenCharacter.partyIndex = 0;
                    if (GameMain.instance.currentInvenCharacter.partySlot.Count <= 0)
                        GameMain.instance.currentInvenCharacter.status = (int)UnitMgr.UnitStatus.Store;
                    // The slot gets an empty UnitInfo rather than null.
                    GameMain.instance.partyInfos[currentPartySlot].unitInfo[i] = new UnitInfo();
                    GameMain.instance.currentPartyChangeInfo[i] = PartyChangeStates.Change;
                    // When a spawned unit exists for that slot, it is released and the mirror and
                    // background are cleared.
                    if (GameMain.instance.currentParty[i] != null)
                    {
                        GameMain.instance.currentParty[i].SimpleRelease(false);
                        GameMain.instance.currentParty[i] = null;
                        GameMain.instance.currentPartyInfo[i] = null;
                        GameMain.instance.ElementLandChage(string.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}", (i == 0 ? "leader" : (i + 1).ToString())), null);
                    }
                }
            }
        }

        UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.currentPartyInfo);
        normalPartyCamSet();

        partyState.UnloadCharacter();
        PopupRelease();

        partyState.RequestSetParty();
        LoadMyPartyList();
        SettingClubInfo();
        TeamIconSetting(GameMain.instance.currentInvenCharacter.characteruid);


        // Restores the focused unit's weapon only when both the unit and its weapon exist.
        if (null != GameMain.instance.focusingUnit &&
            null != GameMain.instance.focusingUnit.weapon)
        {
            ItemMgr.instance.RestoreWeapon(GameMain.instance.focusingUnit.weapon);
        }
        // 튜토리얼 플레이 확인
        if (!TutorialMgr.instance.NeedForceTutorial())
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.Party.ToString());
        }
        return true;
    }

    /// <summary>
    /// Crew-change mode blocks tab switching: the mode is cancelled and the previous tab is
    /// re-checked. currentPartySlot + 1 maps slot 0 to chb_team_1.
    /// </summary>
    public void OnCheckBox_chb_team_1(bool isCheck)
    {
        if (isCheck == false)
            return;
        if (crewChangestateFlag == true)
        {
            crewChangestateFlag = false;
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);
            SetCheckBox("party/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn/chb_team_" + (currentPartySlot + 1), true);
            return;
        }
        // currentPartySlot is set before the partyState null check, so it changes even when the
        // method then logs and returns.
        currentPartySlot = 0;
        if (partyState == null) { DebugFileLogger.LogError("(partyState == null"); return; }
        GameMain.instance.PartySlotChange(0);
        GameMain.instance.currentPartySlot = 0;
        // Redraws the three slot backgrounds from currentPartyInfo, which by this point holds team
        // 0.
        for (int i = 0; i < 3; i++)
        {
            GameMain.instance.ElementLandChage(string.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}", (i == 0 ? "leader" : (i + 1).ToString())), GameMain.instance.currentPartyInfo[i]);
        }
        FalseCheckMark();
        DealNextTeam();
        SettingClubInfo();
    }

    /// <summary>
    /// Same as chb_team_1 for team 1, except that GameMain.instance.currentPartySlot is not
    /// assigned directly here.
    /// </summary>
    public void OnCheckBox_chb_team_2(bool isCheck)
    {
        if (isCheck == false)
            return;
        if (crewChangestateFlag == true)
        {
            crewChangestateFlag = false;
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);
            SetCheckBox("party/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn/chb_team_" + (currentPartySlot + 1), true);
            return;
        }
        // Set before the null check, as in chb_team_1.
        currentPartySlot = 1;
        if (partyState == null) { DebugFileLogger.LogError("(partyState == null"); return; }
        GameMain.instance.PartySlotChange(1);
        for (int i = 0; i < 3; i++)
        {
            GameMain.instance.ElementLandChage(string.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}", (i == 0 ? "leader" : (i + 1).ToString())), GameMain.instance.currentPartyInfo[i]);
        }
        FalseCheckMark();
        DealNextTeam();
        SettingClubInfo();
    }
}
