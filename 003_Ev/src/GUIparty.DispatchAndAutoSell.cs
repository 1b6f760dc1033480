/*
 * Handles the suppress-party (파견) side of the party screen and the character selling dialogs.
 * Button handlers move characters between parties by rewriting the GameMain.instance.partyInfos
 * slot arrays and each UnitInfo's partySlot list, partyIndex and status, then send the layout with
 * partyState.RequestSetParty. The swap, out and team-in actions release the affected party's
 * passive abilities before a change and apply them after it. The mode flags crewChangestateFlag
 * and teamInstateFlag, shared with the rest of GUIparty, record whether a swap or a team-in is
 * pending, and eff_select_slot objects in a three-by-three grid of slots mark the allowed targets.
 * Bulk sell and auto sell pick stored, unequipped characters by rarity, sum their sell price and
 * send a QsellCharacter request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using lego;

/// <summary>
/// 캐릭터 파견 UI.
/// </summary>
public partial class GUIparty : UIRootEx {

    /// <summary>
    /// Cancels any pending swap or team-in mode, opens dlg_ch_connection, clears slot highlights
    /// and passes 3 to NowPassives, then starts the LoadConnectionItem coroutine on partyState.
    /// partyState must exist because the coroutine runs on it.
    /// </summary>
    public void OnButton_btn_party2_pass(GameObject btnobject) {
        if (null == partyState) {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        // 캐릭터 교체 상태가 되면 취소한다.
        if (crewChangestateFlag == true) {
            crewChangestateFlag = false;
        }

        // 팀 편입 상태가 되면 취소한다.
        if (teamInstateFlag == true) {
            teamInstateFlag = false;
        }
        OnOffSet("party/AnchorCenter/dlg_ch_connection", true, false, false);
        HideDispatchEffect();
        GameMain.instance.NowPassives(3);
        CoroutineEx.StartCoroutineEx(partyState,
            "LoadConnectionItem", null, null);
    }

    /// <summary>
    /// Identical to btn_party2_pass except that it passes 4 to NowPassives.
    /// </summary>
    public void OnButton_btn_party3_pass(GameObject btnobject) {
        if (null == partyState) {
            DebugFileLogger.LogError("null == partyState");
            return;
        }

        // 캐릭터 교체 상태가 되면 취소한다.
        if (crewChangestateFlag == true) {
            crewChangestateFlag = false;
        }

        // 팀 편입 상태가 되면 취소한다.
        if (teamInstateFlag == true) {
            teamInstateFlag = false;
        }
        OnOffSet("party/AnchorCenter/dlg_ch_connection", true, false, false);
        HideDispatchEffect();
        GameMain.instance.NowPassives(4);
        CoroutineEx.StartCoroutineEx(partyState,
            "LoadConnectionItem", null, null);
    }

    /// <summary>
    /// 해당 파견팀에 교체할 캐릭터를 체인지한다.
    /// </summary>
    /// <param name="partyslot">파티슬롯.</param>
    /// <param name="partyindex">파티 인덱스.</param>
    public void DispatchTeamChangeAction(int partyslot, int partyindex) {
        // A swap cancels any pending team-in mode so that mode does not linger after the swap.
        if (teamInstateFlag == true) {
            teamInstateFlag = false;
        }

        PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;
        if (null == partyState) {
            DebugFileLogger.Log("null == partyState ");
            return;
        }

        // Passives are released from both parties before any cell changes, so the bonuses removed
        // belong to the old lineup; they are applied again after the swap. When both positions are
        // in the same party, it is released only once.
        if (currentPartySlot != partyslot) {
            // 이전팀은 패시브를 해재 시킨다.
            UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[currentPartySlot].unitInfo);
        }

        // 보내는팀은 패시브를 해재 시킨다.
        UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[partyslot].unitInfo);

        GameStateMgr.instance.OnStartNetworkLoading();

        // firstIndex is the selected character's position in currentPartySlot and secondIndex the
        // target position. For example, swapping position 0 of the current party with position 2
        // of partyslot moves each unit into the other's cell, and either cell may be null.
        int firstIndex = GameMain.instance.currentInvenCharacter.partyIndex;
        int secondIndex = partyindex;

        // Three-step swap through tempInfo. Here only the unit that lands in currentPartySlot gets
        // its partyIndex rewritten; the selected character's new index is written near the end of
        // the method.
        UnitInfo tempInfo = GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex];
        GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex] = GameMain.instance.partyInfos[partyslot].unitInfo[secondIndex];
        GameMain.instance.partyInfos[partyslot].unitInfo[secondIndex] = tempInfo;
        if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex] != null) {
            GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex].partyIndex = firstIndex;
        }
        if (GameMain.instance.currentInvenCharacter == null) {
            DebugFileLogger.Break();
        }
        // In a swap across parties, each moved unit's partySlot list drops the party it left and
        // gains the one it entered. The partyslot cell is used without a null check, so the unit
        // taken from currentPartySlot must not be null.
        if (currentPartySlot != partyslot) {
            if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex] != null) {
                GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex].partySlot.Remove(partyslot);
                GameMain.instance.partyInfos[currentPartySlot].unitInfo[firstIndex].partySlot.Add(currentPartySlot);
            }
            GameMain.instance.partyInfos[partyslot].unitInfo[partyindex].partySlot.Remove(currentPartySlot);
            GameMain.instance.partyInfos[partyslot].unitInfo[partyindex].partySlot.Add(partyslot);
        }
        HideDispatchEffect();
        crewChangestateFlag = false;
        // The new layout is sent while the loading indicator started above is still shown;
        // OnEndNetworkdLoading at the end closes it.
        partyState.RequestSetParty();

        if (currentPartySlot != partyslot) {
            // 이전팀은 패시브 적용.
            UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[currentPartySlot].unitInfo);
        }

        // 보내지는 팀 패시브 적용.
        UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[partyslot].unitInfo);

        DispatchSetting();

        // The freshly allocated array is replaced on the next line, so currentPartyInfo ends up as
        // the same array object as partyInfos[2].unitInfo, and edits through either are seen by
        // both.
        GameMain.instance.currentPartyInfo = new UnitInfo[UnitMgr.partyUnitCount];
        GameMain.instance.currentPartyInfo = GameMain.instance.partyInfos[2].unitInfo;
        GameMain.instance.currentPartySlot = currentPartySlot = 2;

        // The selected character now sits at partyindex, and its partyIndex follows so that a
        // later swap reads the right firstIndex.
        GameMain.instance.currentInvenCharacter.partyIndex = partyindex;

        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// 캐릭터리스트에서 캐릭터를 클릭했을때 타겟팀을 확인해서 팀 전체를 보여줄것인가 1개 파티만 보여줄것인가를 확인하는 메서드
    /// </summary>
    public void DispatchTeamChange() {
        // Takes the first party at or above suppressPartyIndex that the character belongs to. When
        // there is none, FirstOrDefault yields 0 and nothing happens.
        int currentSlot = GameMain.instance.currentInvenCharacter.partySlot.Where(x => x >= UnitMgr.suppressPartyIndex).FirstOrDefault();
        if (currentSlot == 0) {
            return;
        }
        // A party whose suppressStatus is working cannot be changed, so a one-button notice with
        // locale string 7020520 is shown instead. An empty string is logged but still shown.
        if (GameMain.instance.partyInfos[currentSlot].suppressStatus == (int)enum_unit_park_status.working) {
            string label = GameMain.instance.GetLocaleString(7020520);
            if (string.IsNullOrEmpty(label) == true) {
                DebugFileLogger.LogError("true == string.IsNullOrEmpty(label)");
            }
            SetLabel("party/AnchorCenter/dlg_one_btn/lbl_notice", label);
            OnOffSet("party/AnchorCenter/dlg_one_btn", true, false, false);
            return;
        }
        // Makes the character's party the current one and enters swap mode. ShowDispatchEffect(-1)
        // lights every slot of every non-working suppress party as a swap target.
        GameMain.instance.currentPartyInfo = new UnitInfo[UnitMgr.partyUnitCount];
        GameMain.instance.currentPartyInfo = GameMain.instance.partyInfos[currentSlot].unitInfo;
        GameMain.instance.currentPartySlot = currentPartySlot = currentSlot;
        crewChangestateFlag = true;
        ShowDispatchEffect(-1, false);
        partyState.UnloadCharacter();

        PopupRelease();
    }

    /// <summary>
    /// 캐릭터를 대타 아웃시키고 대타를 보낸다.
    /// </summary>
    public void DispatchTeamOutAction() {
        // Uses the same party lookup and working check as DispatchTeamChange, with locale string
        // 7020518 for the notice.
        int currentSlot = GameMain.instance.currentInvenCharacter.partySlot.Where(x => x >= UnitMgr.suppressPartyIndex).FirstOrDefault();
        if (currentSlot == 0) {
            return;
        }
        if (GameMain.instance.partyInfos[currentSlot].suppressStatus == (int)enum_unit_park_status.working) {
            string label = GameMain.instance.GetLocaleString(7020518);
            if (string.IsNullOrEmpty(label) == true) {
                DebugFileLogger.LogError("true == string.IsNullOrEmpty(label)");
            }
            SetLabel("party/AnchorCenter/dlg_one_btn/lbl_notice", label);
            OnOffSet("party/AnchorCenter/dlg_one_btn", true, false, false);
            return;
        }
        normalPartyCamSet();
        // currentPartyInfo becomes the very array of the party being edited, so releasing and
        // applying passives on it covers that party.
        GameMain.instance.currentPartyInfo = new UnitInfo[UnitMgr.partyUnitCount];
        GameMain.instance.currentPartyInfo = GameMain.instance.partyInfos[currentSlot].unitInfo;
        GameMain.instance.currentPartySlot = currentPartySlot = currentSlot;
        GameStateMgr.instance.OnStartNetworkLoading();

        UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.currentPartyInfo);

        // Every cell holding the selected character by characteruid is emptied. The party leaves
        // its partySlot list and partyIndex drops to 0; a character left in no party returns to
        // Store status.
        for (int index = 0; index < UnitMgr.partyUnitCount; index++) {
            if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[index] == null) {
                continue;
            }
            if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[index].characteruid == GameMain.instance.currentInvenCharacter.characteruid) {
                GameMain.instance.currentInvenCharacter.partySlot.Remove(GameMain.instance.currentPartySlot);
                GameMain.instance.currentInvenCharacter.partyIndex = 0;
                if (GameMain.instance.currentInvenCharacter.partySlot.Count <= 0) {
                    GameMain.instance.currentInvenCharacter.status = (int)UnitMgr.UnitStatus.Store;
                }
                // The cell gets a fresh UnitInfo rather than null; DispatchTeamInAction treats a
                // cell with characteruid 0 as empty.
                GameMain.instance.partyInfos[currentPartySlot].unitInfo[index] = new UnitInfo();
            }
        }
        UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.currentPartyInfo); // 패시브 적용.

        partyState.UnloadCharacter();
        PopupRelease();

        // The layout is sent before the focused unit's weapon is restored and the views are
        // rebuilt.
        partyState.RequestSetParty();
        //기존 입고 해고. 캐릭터를 옮겼으므로 아이템들을 다 벗기고 입히는 과정을 거친다.
        if (GameMain.instance.focusingUnit != null && GameMain.instance.focusingUnit.weapon != null) {
            ItemMgr.instance.RestoreWeapon(GameMain.instance.focusingUnit.weapon);
        }

        // Redraws the dispatch view and resets the current party to slot 2, as
        // DispatchTeamChangeAction does. It then rebuilds the party list and the moved character's
        // team icon.
        DispatchSetting();
        GameMain.instance.currentPartyInfo = new UnitInfo[UnitMgr.partyUnitCount];
        GameMain.instance.currentPartyInfo = GameMain.instance.partyInfos[2].unitInfo;
        GameMain.instance.currentPartySlot = currentPartySlot = 2;
        LoadMyPartyList();
        TeamIconSetting(GameMain.instance.currentInvenCharacter.characteruid);

        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// 캐릭터를 다른 팀에 편입 할때 편입할 위치에 다른 캐릭터가 있는 경우를 대비해서 
    /// 해당 팀원에 아웃 이펙트를 위치에 맞게 설정 해준다.
    /// </summary>
    public void DispatchTeamIn() {
        // index receives the matching unit's unitInfoId, not a position. If the selected
        // character's unitInfoId already sits in any party from suppressPartyIndex through 4, only
        // the slots holding that unitInfoId are lit; otherwise every slot of every non-working
        // party is lit.
        int index = -1;
        for (int x = UnitMgr.suppressPartyIndex; x <= 4; x++) {
            if (GameMain.instance.partyInfos[x].unitInfo != null) {
                GameMain.instance.partyInfos[x].unitInfo.Each(y => {
                    if(y != null && GameMain.instance.currentInvenCharacter.unitInfoId == y.unitInfoId) {
                        index = y.unitInfoId;
                    }
                });
            }
        }
        if (index != -1) {
            ShowDispatchEffect(index, true);
        } else {
            ShowDispatchEffect(-1, false);
        }
    }

    // 아군 편입하기.
    /// <summary>
    /// 파견경험치로 우리팀 캐릭터 편입 행위를 할때 실제 작동을 하는 함수이다.
    /// </summary>
    public void DispatchTeamInAction(int partyNum, int partyindex) {
        // The loading indicator starts first, so each early return below ends it again.
        GameStateMgr.instance.OnStartNetworkLoading();
        if (crewChangestateFlag == true) {
            crewChangestateFlag = false;
        }

        //캐릭터 팀이 기존의 우리팀 파견팀 3명중 누군가와 겹친다면 처리 하지 않는다.
        bool isSame = false;
        // Matching is by unitInfoId across parties suppressPartyIndex through 4, so any unit with
        // the same unitInfoId counts, whatever its characteruid.
        for (int x = UnitMgr.suppressPartyIndex; x <= 4; x++) {
            GameMain.instance.partyInfos[x].unitInfo.Each(y => {
                if (y != null && y.unitInfoId == GameMain.instance.currentInvenCharacter.unitInfoId) {
                    isSame = true;
                }
            });
        }
        // When the character's unitInfoId is already placed, a target holding a different
        // unitInfoId cancels team-in mode and stops. A null target stops without leaving the mode.
        // A target holding the same unitInfoId goes on and is replaced.
        if (isSame == true) {
            //단 같은 곳에 있는거면 놔둔다.
            if (GameMain.instance.partyInfos[partyNum].unitInfo[partyindex] != null) {
                if (GameMain.instance.partyInfos[partyNum].unitInfo[partyindex].unitInfoId != GameMain.instance.currentInvenCharacter.unitInfoId) {
                    teamInstateFlag = false;
                    HideDispatchEffect();
                    GameStateMgr.instance.OnEndNetworkdLoading();
                    return;
                }
            } else {
                GameStateMgr.instance.OnEndNetworkdLoading();
                return;
            }
        }

        //해당 팀은 패시브를 해재 시킨다.
        UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[partyNum].unitInfo);
        // A cell that is null or has characteruid 0 counts as empty and needs no clean-up.
        if (GameMain.instance.partyInfos[partyNum].unitInfo[partyindex] != null && GameMain.instance.partyInfos[partyNum].unitInfo[partyindex].characteruid != 0) {
            //기존 캐릭터 처분.
            var queried = GameMain.instance.m_UnitDatas.Where(x => x.characteruid == GameMain.instance.partyInfos[partyNum].unitInfo[partyindex].characteruid);
            // The occupant is looked up in m_UnitDatas by characteruid. Both counts are only
            // logged, and Single then throws unless there is exactly one match.
            if (queried.Count() == 0) {
                DebugFileLogger.LogError("queried.Count() == 0");
            }
            if (queried.Count() > 1) {
                DebugFileLogger.LogError("queried.Count() > 1");
            }

            UnitInfo unitInfo = queried.Single();

            // The old occupant leaves this party and its partyIndex drops to 0. If it is in no
            // party any more, it returns to Store, and its list icon is redrawn.
            unitInfo.partySlot.Remove(partyNum);
            unitInfo.partyIndex = 0;

            if (unitInfo.partySlot.Count <= 0) {
                unitInfo.status = (int)UnitMgr.UnitStatus.Store;
            }
            TeamIconSetting(unitInfo.characteruid);
        }
        GameMain.instance.currentInvenCharacter.partyIndex = partyindex;
        GameMain.instance.currentInvenCharacter.status = (int)UnitMgr.UnitStatus.InTeam;
        // The cell stores the currentInvenCharacter object itself, so later edits to that
        // character show in the party.
        GameMain.instance.partyInfos[partyNum].unitInfo[partyindex] = GameMain.instance.currentInvenCharacter;
        GameMain.instance.currentInvenCharacter.partySlot.Add(partyNum);
        partyState.RequestSetParty();

        teamInstateFlag = false;
        HideDispatchEffect();

        // SettingCharacter, DispatchPassiveSetting and ApplyPassiveAbility run after the state and
        // the request are updated, so they see the new member.
        SettingCharacter(partyNum, partyindex);
        DispatchPassiveSetting(partyNum);
        UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[partyNum].unitInfo); // 적용.
        LoadMyPartyList();
        TeamIconSetting(GameMain.instance.currentInvenCharacter.characteruid);

        // As after a swap, the current party is reset to slot 2 before the loading indicator ends.
        GameMain.instance.currentPartyInfo = new UnitInfo[UnitMgr.partyUnitCount];
        GameMain.instance.currentPartyInfo = GameMain.instance.partyInfos[2].unitInfo;
        GameMain.instance.currentPartySlot = currentPartySlot = 2;
        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// 캐릭터 교체 시 악령 패시브를 경우 포함해서 바뀐 상태를 보여준다.
    /// </summary>
    /// <param name="partyNum">Party number.</param>
    public void DispatchPassiveSetting(int partyNum) {
        // The label index counts from the first suppress party: for partyNum equal to
        // suppressPartyIndex + 2, the path is grp_party3/btn_party3_pass/lbl_pass. Both
        // placeholders are {0}, so only the first argument is read.
        SetLabel(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/btn_party{0}_pass/lbl_pass", (partyNum - UnitMgr.suppressPartyIndex + 1), (partyNum - UnitMgr.suppressPartyIndex + 1)), GameMain.instance.NowPassiveCountString(partyNum));
    }

    /// <summary>
    /// 해당 슬롯 이펙트들을 전부 끈다.
    /// </summary>
    public void HideDispatchEffect() {
        // Walks grp_party1 to 3 by grp_ch_1 to 3, nine slots in all, and turns off each
        // eff_select_slot found. Missing objects are skipped.
        Transform effectTr = null;
        for (int index = 0; index < 3; index++) {
            for (int index2 = 0; index2 < 3; index2++) {
                var obj = GetObject(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ch_{1}", (index + 1), (index2 + 1)));
                if (obj == null) {
                    continue;
                }
                effectTr = obj.transform.FindChild("eff_select_slot");
                if (effectTr == null) {
                    continue;
                }
                effectTr.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 해당 슬롯 이펙트들을 전부 활성화 시킨다.
    /// </summary>
    /// <param name="unitInfoId">unit info identifier</param>
    /// <param name="reverse">If set to <c>true</c> reverse.</param>
    public void ShowDispatchEffect(int unitInfoId = -1, bool reverse = false) {
        Transform effectTr = null;
        // Covers the three suppress parties starting at suppressPartyIndex. A working party gets
        // no highlight, and with unitInfoId -1 every slot of the other parties is lit.
        for (int index = 0; index < 3; index++) {
            if (GameMain.instance.partyInfos[index + UnitMgr.suppressPartyIndex].suppressStatus == (int)enum_unit_park_status.working) {
                continue;
            }
            for (int index2 = 0; index2 < 3; index2++) {
                // When an id is given, an empty slot is skipped only if the id is 0. With reverse,
                // only slots holding that unitInfoId are lit; without it, every slot except those.
                // For example, ShowDispatchEffect(7, true) lights slots whose unit has unitInfoId
                // 7, plus empty slots, because 7 is not 0.
                if (unitInfoId != -1) {
                    if (GameMain.instance.partyInfos[index + UnitMgr.suppressPartyIndex] == null || GameMain.instance.partyInfos[index + UnitMgr.suppressPartyIndex].unitInfo == null || GameMain.instance.partyInfos[index + UnitMgr.suppressPartyIndex].unitInfo[index2] == null) {
                        if (unitInfoId == 0) {
                            continue;
                        }
                    } else if (reverse == true) {
                        if (GameMain.instance.partyInfos[index + UnitMgr.suppressPartyIndex].unitInfo[index2].unitInfoId != unitInfoId) {
                            continue;
                        }
                    } else {
                        if (GameMain.instance.partyInfos[index + UnitMgr.suppressPartyIndex].unitInfo[index2].unitInfoId == unitInfoId) {
                            continue;
                        }
                    }
                }
                var obj = GetObject(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ch_{1}", (index + 1), (index2 + 1)));
                if (obj == null) {
                    continue;
                }
                effectTr = obj.transform.FindChild("eff_select_slot");
                if (effectTr == null) {
                    continue;
                }
                effectTr.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 자동파견버튼을 누른다.
    /// </summary>
    /// <param name="btnobject">Btnobject.</param>
    void OnButton_btn_auto_party(GameObject btnobject) {
        // canAcceptEvent gates this and the other auto-party buttons. The warning uses locale
        // string 7020646 when the current party is the first suppress party, where all three
        // suppress parties get refilled, and 7020645 otherwise.
        if (canAcceptEvent == false) {
            return;
        }
        if (currentPartySlot == UnitMgr.suppressPartyIndex) {
            SetLabel("party/AnchorCenter/dlg_auto_party_warning/lbl_notice", GameMain.instance.GetLocaleString(7020646));
        } else {
            SetLabel("party/AnchorCenter/dlg_auto_party_warning/lbl_notice", GameMain.instance.GetLocaleString(7020645));
        }
        OnOffSet("party/AnchorCenter/dlg_auto_party_warning", true, false, false);
    }

    void OnButton_btn_auto_btn_confirm(GameObject btnobject) {
        if (canAcceptEvent == false) {
            return;
        }
        OnOffSet("party/AnchorCenter/dlg_auto_party_warning", false, false, false);
        // A copy of the roster list sorted by GetPT descending, with ties by ascending
        // characterId. PT 500 comes before PT 300, and two units of equal PT with characterId 10
        // and 12 keep that order. The list holds the same UnitInfo objects as m_UnitDatas, so the
        // edits below change the roster.
        var unitdatas = new List<UnitInfo>();
        unitdatas.AddRange(GameMain.instance.m_UnitDatas);
        unitdatas.Sort((x, y) => {
            var pt1 = y.GetPT().CompareTo(x.GetPT());
            return pt1 != 0 ? pt1 : x.characterId.CompareTo(y.characterId);
        });

        //기존 파견팀 리셋. 다른 팀도 싸그리 날린다.
        int partyNum = 1;
        // From the first suppress party, the three suppress parties starting at currentPartySlot
        // are rebuilt; from any other party, only that party is.
        if(currentPartySlot == UnitMgr.suppressPartyIndex) {
            partyNum = 3;
        }
        //다른 팀들을 지운다.
        for (int x = 0; x < partyNum; x++) {
            // Only idle parties are cleared. A party in any other suppressStatus keeps its
            // members, and they still block duplicates in the fill below.
            int partySlot = currentPartySlot + x;
            if(GameMain.instance.partyInfos[partySlot].suppressStatus != (int)enum_unit_park_status.idle) {
                continue;
            }
            for (int y = 0; y < GameMain.instance.partyInfos[partySlot].unitInfo.Length; y++) {
                if (GameMain.instance.partyInfos[partySlot].unitInfo[y] == null) {
                    continue;
                }
                // Each member leaves this party's slot list, its partyIndex resets to 0 and it
                // returns to Store when in no party. The cell then gets an empty UnitInfo.
                var unitInfo = unitdatas.Where(q => q.characteruid == GameMain.instance.partyInfos[partySlot].unitInfo[y].characteruid).FirstOrDefault();
                if (unitInfo != null) {
                    unitInfo.partySlot.Remove(partySlot);
                    unitInfo.partyIndex = 0;

                    if (unitInfo.partySlot.Count <= 0) {
                        unitInfo.status = (int)UnitMgr.UnitStatus.Store;
                    }
                    TeamIconSetting(unitInfo.characteruid);
                }
                GameMain.instance.partyInfos[partySlot].unitInfo[y] = new UnitInfo();
            }
        }
        //자동 파견팀 셋팅
        for (int i = 0; i < partyNum; i++) {
            // Idle parties are filled in turn from the top of the sorted list, so the highest-PT
            // free units go to the first party.
            int partySlot = currentPartySlot + i;
            if(GameMain.instance.partyInfos[partySlot].suppressStatus != (int)enum_unit_park_status.idle) {
                continue;
            }
            int parryIndex = 0;
            for (var j = 0; j < unitdatas.Count; j++) {
                // 이미 다른 파견팀에 배정된 것이라면 필터링.
                bool isDuplicated = false;
                // A unit whose unitInfoId is already in any of the parties in range is skipped,
                // including the one being filled and non-idle ones. The fill therefore never adds
                // a unitInfoId already present among them.
                for (int index = 0; index < partyNum; index++) {
                    if (GameMain.instance.partyInfos[currentPartySlot + index].unitInfo.Where(q => q != null && q.unitInfoId == unitdatas[j].unitInfoId).FirstOrDefault() != null) {
                        isDuplicated = true;
                        break;
                    }
                }
                if (isDuplicated == true) {
                    continue;
                }

                var unitInfo = unitdatas.Where(q => q.characteruid == unitdatas[j].characteruid).FirstOrDefault();
                if (unitInfo == null) {
                    continue;
                }
                // The chosen unit gains this party, takes the next index and becomes InTeam; it
                // keeps any other party it was already in.
                unitInfo.partySlot.Add(partySlot);
                unitInfo.partyIndex = parryIndex;
                unitInfo.status = (int)UnitMgr.UnitStatus.InTeam;
                TeamIconSetting(unitInfo.characteruid);

                GameMain.instance.partyInfos[partySlot].unitInfo[parryIndex] = unitdatas[j];
                parryIndex++;
                // The party is full once parryIndex reaches its slot count. If the roster runs out
                // first, the remaining cells stay as empty placeholders.
                if (parryIndex == GameMain.instance.partyInfos[partySlot].unitInfo.Length) {
                    break;
                }
            }
        }

        // One request sends every rebuilt party, then SettingDek redraws the current one.
        partyState.RequestSetParty();
        SettingDek(currentPartySlot);
    }

    void OnButton_btn_auto_btn_cancel(GameObject btnobject) {
        if (canAcceptEvent == false) {
            return;
        }
        OnOffSet("party/AnchorCenter/dlg_auto_party_warning", false, false, false);
    }

    /// <summary>
    /// 팀 계급 표시.
    /// </summary>
    private void SetPartyRank() {
        int pr;
        // Ranks are drawn as two digit sprites: for rank 37, spr_grade_0 gets text_gold_7 and
        // spr_grade_00 gets text_gold_3, and digits above the tens are not shown. On a suppress
        // party all three suppress ranks are drawn; otherwise only the current party's title rank
        // is drawn.
        if (currentPartySlot >= UnitMgr.suppressPartyIndex) {
            for (int index = 0; index < 3; index++) {
                pr = GameMain.instance.partyInfos[UnitMgr.suppressPartyIndex + index].GetPartyRank();
                SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_grade/spr_grade_0", index + 1), string.Format("text_gold_{0}", (pr % 10).ToString()), true);
                SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_grade/spr_grade_00", index + 1), string.Format("text_gold_{0}", (pr % 100 / 10).ToString()), true);
            }
        } else {
            pr = GameMain.instance.partyInfos[currentPartySlot].GetPartyRank();
            SetSprite("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_grade/spr_grade_0", string.Format("text_gold_{0}", (pr % 10).ToString()), true);
            SetSprite("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_grade/spr_grade_00", string.Format("text_gold_{0}", (pr % 100 / 10).ToString()), true);
        }
    }

    /// <summary>
    /// 일괄 판매.
    /// </summary>
    /// <param name="btnobject">Btnobject.</param>
    public void OnButton_btn_sell_ch(GameObject btnobject) {
        // Bulk sell takes only Store characters of rarity N with no weapon, armor or accessory. If
        // there are none, the dialog does not open.
        GameMain.instance.currentSellCharacter = GameMain.instance.m_UnitDatas.Where(x => x.status == (int)UnitMgr.UnitStatus.Store && x.rarity == (int)enum_rarity.N && x.weapon == 0 && x.armor == 0 && x.accessory1 == 0 && x.accessory2 == 0).ToList();
        if (GameMain.instance.currentSellCharacter.Count == 0) {
            return;
        }
        // The total is kept in currentSellCharacterSilver for the confirm button and shown in the
        // dialog.
        GameMain.instance.currentSellCharacterSilver = 0;
        GameMain.instance.currentSellCharacter.ForEach(x => GameMain.instance.currentSellCharacterSilver += GameMain.instance.GetCharacterSellPrice(x.rarity, x.reinforce));
        SetLabel("party/AnchorCenter/dlg_sell_ch/grp_cost/lbl_cost", GameMain.instance.currentSellCharacterSilver.ToString());
        OnOffSet("party/AnchorCenter/dlg_sell_ch", true, false, false);
    }

    /// <summary>
    /// 일괄 판매 트리거.
    /// </summary>
    /// <param name="btnobject">Btnobject.</param>
    public void OnButton_btn_sell_ch_ok(GameObject btnobject) {
        // Sends the uids and the total gathered at the last btn_sell_ch press, without recomputing
        // them; the total goes out as ulong.
        QsellCharacter request = new QsellCharacter();
        request.sellcharacteruid.AddRange(GameMain.instance.currentSellCharacter.Select(x => x.characteruid).ToList());
        request.silver = (ulong)GameMain.instance.currentSellCharacterSilver;
        Client.Send(request, null);
        OnOffSet("party/AnchorCenter/dlg_sell_ch", false, false, false);
    }

    /// <summary>
    /// 일괄 판매 트리거 취소 버튼.
    /// </summary>
    /// <param name="btnobject">Btnobject.</param>
    public void OnButton_btn_sell_ch_cancel(GameObject btnobject) {
        // Cancel drops the pending list and total.
        GameMain.instance.currentSellCharacter.Clear();
        GameMain.instance.currentSellCharacterSilver = 0;
        OnOffSet("party/AnchorCenter/dlg_sell_ch", false, false, false);
    }

    /// <summary>
    /// (네트워크 반영)파견팀에 대한 화면 팀아이콘을 다시 셋팅 하는 작업을 한다.
    /// </summary>
    /// <param name="charUid"></param>
    public void TeamIconSetting(ulong charUid) {
        // Looks the character up in m_UnitDatas, then finds its entry in userCharacterList by the
        // charUid on each child's ITEMitm_party_ch_list, which every child is expected to carry.
        // The entry's Index selects the icon path. Each missing piece is logged and ends the call.
        UnitInfo unitInfo = GameMain.instance.m_UnitDatas.Where(x => x.characteruid == charUid).FirstOrDefault();
        if(unitInfo == null) {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        if(null == userCharacterList) {
            DebugFileLogger.LogError("null == userCharacterList");
            return;
        }
        Transform child = null;
        int index = 0;
        for (int x = 0; x < userCharacterList.transform.childCount; x++) {
            if (userCharacterList.transform.GetChild(x).GetComponent<ITEMitm_party_ch_list>().charUid == charUid) {
                child = userCharacterList.transform.GetChild(x);
                index = userCharacterList.transform.GetChild(x).GetComponent<ITEMitm_party_ch_list>().Index;
                break;
            }
        }

        if (null == child) {
            DebugFileLogger.LogError("null == child");
            return;
        }
        UIRootEx itemUiRoot = child.GetComponent<UIRootEx>();
        if (null == itemUiRoot) {
            DebugFileLogger.LogError("null == itemUiRoot");
            return;
        }

        SetTeamIcon(itemUiRoot, index, unitInfo);
    }

    /// <summary>
    /// 캐릭터리스트 화면에서 파견팀에 배치된 캐루터들의 표시나 해당 팀 이펙트 표시를 해주는 메서드.
    /// </summary>
    private void SetTeamIcon(UIRootEx uiRoot, int index, UnitInfo unitInfo) {
        // A character in no party has grp_team hidden. Otherwise icons fill downward from position
        // partySlot.Count: positions Count through 3 are hidden first, then slot 0, slot 1 and any
        // suppress party each take the next position down. For a character in slot 0 and one
        // suppress party, Count is 2, so dspr_party_2 shows ing_party and dspr_party_1 shows
        // ing_suppress_party.
        if (unitInfo.partySlot.Count <= 0) {
            uiRoot.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team", (index + 1).ToString()), false, false, false);
        } else {
            uiRoot.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team", (index + 1).ToString()), true, false, false);
            int x = unitInfo.partySlot.Count;
            for (int y = x; y <= 3; y++) {
                uiRoot.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), y), false, false, false);
            }
            if (unitInfo.partySlot.Any(z => z == 0)) {
                uiRoot.SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), x), "ing_party", true);
                uiRoot.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), x), true, false, false);
                x--;
            }
            if (unitInfo.partySlot.Any(z => z == 1)) {
                uiRoot.SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), x), "ing_team_party", true);
                uiRoot.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), x), true, false, false);
                x--;
            }
            if (unitInfo.partySlot.Any(z => z >= UnitMgr.suppressPartyIndex)) {
                uiRoot.SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), x), "ing_suppress_party", true);
                uiRoot.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}/grp_ch_card/grp_team/dspr_party_{1}", (index + 1).ToString(), x), true, false, false);
                x--;
            }
        }
    }

    /// <summary>
    /// 버튼에 패시브 어빌리티 적용된 개수를 설정해준다.
    /// </summary>
    private void SettingApplyPassiveCount() {
        // Shows the passive count string of GameMain's current party at m_ClubTitlePath.
        SetLabel(m_ClubTitlePath, GameMain.instance.NowPassiveCountString(GameMain.instance.currentPartySlot));
    }

    /// <summary>
    /// Opens the auto-sell dialog with no rarity ticked, a zero price and its sell button hidden.
    /// </summary>
    public void OnButton_btn_auto_sell() {
        InitAutoSell();
        OnOffSet("party/AnchorCenter/dlg_auto_sell/btn_auto_sell_btn", false, false, false);
        OnOffSet("party/AnchorCenter/dlg_auto_sell", true, false, false);
    }

    public void OnButton_btn_auto_sell_btn_cancel() {
        OnOffSet("party/AnchorCenter/dlg_auto_sell", false, false, false);
    }

    /// <summary>
    /// Moves from choosing rarities to the confirm dialog and recomputes the price there;
    /// m_CachePrice keeps that price for the sale.
    /// </summary>
    public void OnButton_btn_auto_sell_btn() {
        OnOffSet("party/AnchorCenter/dlg_auto_sell", false, false, false);
        OnOffSet("party/AnchorCenter/dlg_auto_sell_ok", true, false, false);
        ExpressPriceForAutoSell("party/AnchorCenter/dlg_auto_sell_ok/grp_gold_cost/lbl_cost");
    }

    /// <summary>
    /// Each rank checkbox adds or removes its rarity (rank1 N, rank2 R, rank3 SR) and recomputes
    /// the shown price.
    /// </summary>
    public void OnCheckBox_chb_select_sell_rank1(bool isCheck) {
        if (isCheck == true) {
            AddAutoSellRarity((int)enum_rarity.N);
        } else {
            RemoveAutoSellRarity((int)enum_rarity.N);
        }
        ExpressPriceForAutoSell("party/AnchorCenter/dlg_auto_sell/grp_gold_cost/lbl_cost");
    }

    public void OnCheckBox_chb_select_sell_rank2(bool isCheck) {
        if (isCheck == true) {
            AddAutoSellRarity((int)enum_rarity.R);
        } else {
            RemoveAutoSellRarity((int)enum_rarity.R);
        }
        ExpressPriceForAutoSell("party/AnchorCenter/dlg_auto_sell/grp_gold_cost/lbl_cost");
    }

    public void OnCheckBox_chb_select_sell_rank3(bool isCheck) {
        if (isCheck == true) {
            AddAutoSellRarity((int)enum_rarity.SR);
        } else {
            RemoveAutoSellRarity((int)enum_rarity.SR);
        }
        ExpressPriceForAutoSell("party/AnchorCenter/dlg_auto_sell/grp_gold_cost/lbl_cost");
    }

    /// <summary>
    /// Closes the confirm dialog and sends the sale; the chosen rarities stay until InitAutoSell
    /// runs again.
    /// </summary>
    public void OnButton_btn_auto_sell_btn_ok() {
        OnOffSet("party/AnchorCenter/dlg_auto_sell_ok", false, false, false);
        SendPacketForAutoSell();
    }

    public void OnButton_btn_auto_sell_btn_cancel_ok() {
        OnOffSet("party/AnchorCenter/dlg_auto_sell_ok", false, false, false);
    }

    private void InitAutoSell() {
        // m_AutoSellRaritys is created on first use and emptied on every open, so rarities chosen
        // on an earlier visit never carry over.
        if (m_AutoSellRaritys == null) {
            m_AutoSellRaritys = new List<int>();
        }
        m_AutoSellRaritys.Clear();
        m_CachePrice = 0;
        SetCheckBox("party/AnchorCenter/dlg_auto_sell/grp_auto_sell_rank1/chb_select_sell_rank1", false);
        SetCheckBox("party/AnchorCenter/dlg_auto_sell/grp_auto_sell_rank2/chb_select_sell_rank2", false);
        SetCheckBox("party/AnchorCenter/dlg_auto_sell/grp_auto_sell_rank3/chb_select_sell_rank3", false);
    }

    private void AddAutoSellRarity(int rarity) {
        // Adding a rarity twice keeps one entry, and removing an absent rarity does nothing, so
        // repeated checkbox events cannot skew the filter.
        if (!m_AutoSellRaritys.Contains(rarity)) {
            m_AutoSellRaritys.Add(rarity);
        }
    }

    private void RemoveAutoSellRarity(int rarity) {
        m_AutoSellRaritys.Remove(rarity);
    }

    /// <summary>
    /// The characters the auto sell takes: stored, unequipped, of a chosen rarity (the same rule
    /// as the bulk sell of btn_sell_ch).
    /// </summary>
    private List<UnitInfo> GetAutoSellCharacters() {
        return GameMain.instance.m_UnitDatas.Where(x => x.status == (int)UnitMgr.UnitStatus.Store && m_AutoSellRaritys.Contains(x.rarity) && x.weapon == 0 && x.armor == 0 && x.accessory1 == 0 && x.accessory2 == 0).ToList();
    }

    /// <summary>
    /// Shows at labelPath the silver the chosen rarities would sell for, and keeps that price for
    /// the sale.
    /// </summary>
    private void ExpressPriceForAutoSell(string labelPath) {
        // The price is rebuilt from zero on each call by summing GetCharacterSellPrice over rarity
        // and reinforce. With no rarity chosen, it is 0.
        m_CachePrice = 0;
        GetAutoSellCharacters().ForEach(x => m_CachePrice += GameMain.instance.GetCharacterSellPrice(x.rarity, x.reinforce));
        SetLabel(labelPath, m_CachePrice.ToString());
    }

    /// <summary>
    /// Sells the chosen characters at the price shown; the reply removes currentSellCharacter from
    /// the roster.
    /// </summary>
    private void SendPacketForAutoSell() {
        // The list is gathered again at send time, while the silver is the m_CachePrice from the
        // last ExpressPriceForAutoSell. If nothing matches, nothing is sent.
        GameMain.instance.currentSellCharacter = GetAutoSellCharacters();
        if (GameMain.instance.currentSellCharacter.Count == 0) {
            return;
        }
        GameMain.instance.currentSellCharacterSilver = m_CachePrice;
        QsellCharacter request = new QsellCharacter();
        request.sellcharacteruid.AddRange(GameMain.instance.currentSellCharacter.Select(x => x.characteruid).ToList());
        request.silver = (ulong)m_CachePrice;
        Client.Send(request, null);
    }
}
