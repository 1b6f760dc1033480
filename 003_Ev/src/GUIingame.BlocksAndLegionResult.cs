/*
 * Runs the in-game HUD rules for the `GUIingame` screen, and every decision reads shared state on
 * the `GameMain.instance` singleton: sub type, play type, party slots and legion data.
 * `SettingTeamSkillCount` waits for the party units to spawn and writes `teamSkillPossibleCount`.
 * `BlockTeamSkillAndStrikerBeforeDisappear` later reads that count to decide whether the
 * team-skill lock comes off. Other helpers toggle overlays by hierarchy path through `OnOffSet`,
 * `SetSprite` and `SetLabel`: raid death and ping markers, legion result dialogs, win marks and
 * reward icons. Button handlers push popups or start named coroutines through `CoroutineEx`.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;
using lego;
using Ev;



public partial class GUIingame : UIRootEx
{
    /// <summary>
    /// Coroutine that stores how many times the leader's team skill can be used. Legion battles
    /// leave the stored count untouched. Other modes reset it to 0 first, so every early exit below
    /// leaves 0.
    /// </summary>
    public IEnumerator SettingTeamSkillCount()
    {
        if (GameSubTypes.Legion == GameMain.instance.gameSubType)
        {
            yield break;
        }

        GameMain.instance.teamSkillPossibleCount = 0;

        // Exits only when both bench infos exist and both have `unitInfoId` 0, meaning no bench
        // units are configured. A null bench info skips this shortcut and falls through to the
        // waits.
        if(GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] != null && GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].unitInfoId == 0 &&
            GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] != null && GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].unitInfoId == 0)
        {
            yield break;
        }

        // The leader must be spawned, `UnitMgr` must have finished loading, and the leader must
        // have a nonzero id before its skills can be read.
        yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Leader] != null && UnitMgr.instance.completeLoad);
        yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Leader].id != 0 );

        // Waits only for the bench slots that have a configured unit; an empty slot would never
        // spawn and the wait would never end.
        if(GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] != null && GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].unitInfoId != 0)
        {
            yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null && GameMain.instance.currentParty[(int)PartyIndex.Bench1].id != 0);
        }
        if (GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] != null && GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].unitInfoId != 0)
        {
            yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Bench2] != null && GameMain.instance.currentParty[(int)PartyIndex.Bench2].id != 0);
        }
        
        if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader]");
            yield break;
        }

        if (GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo");
            yield break;
        }

        // A leader without a team skill in its private skill slot keeps the count at 0.
        if (GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo.skillInfo[(int)PrivateSkillIndex.TeamSkill] == null)
        {
            yield break;
        }

        GameMain.instance.teamSkillPossibleCount = GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo.skillInfo[(int)PrivateSkillIndex.TeamSkill].teamSkillCount;
    }

    /// <summary>
    /// Returns true only when `m_State` and its `uiRootObject` both exist and that object is
    /// inactive. It returns false while the loading root is still shown or when either reference is
    /// missing.
    /// </summary>
    private bool CheckDisableLoadingScreen(GameSubTypes gameSubType)
    {
        if (null == m_State)
        {
            DebugFileLogger.LogError("null == m_State");
            return false;
        }

        if (null == m_State.uiRootObject)
        {
            DebugFileLogger.LogError("null == m_State");
            return false;
        }

        GameObject loadingscreen = m_State.uiRootObject;
        if (null == loadingscreen)
        {
            DebugFileLogger.LogError("null == loadingscreen");
            return false;
        }

        if (loadingscreen.activeSelf == true)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// PVP shows only the `pvp_mine` group and Legion shows only `corps_mine`. Every other sub type
    /// shows the character, both bench and default groups instead.
    /// </summary>
    private void OnOffPlayerSetting()
    {
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine", GameSubTypes.PVP == GameMain.instance.gameSubType, false,false);
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine", GameSubTypes.Legion == GameMain.instance.gameSubType, false,false);
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch", GameSubTypes.PVP != GameMain.instance.gameSubType && GameSubTypes.Legion != GameMain.instance.gameSubType, false,false);
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1", GameSubTypes.PVP != GameMain.instance.gameSubType && GameSubTypes.Legion != GameMain.instance.gameSubType, false,false);
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2", GameSubTypes.PVP != GameMain.instance.gameSubType && GameSubTypes.Legion != GameMain.instance.gameSubType, false,false);
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_default", GameSubTypes.PVP != GameMain.instance.gameSubType && GameSubTypes.Legion != GameMain.instance.gameSubType, false,false);
    }

    public void BlockTeamSkill()
    {
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/dspr_lock", true,false,false);
    }

    /// <summary>
    /// Shows or hides the `dspr_no` overlay on a bench portrait and tints its face texture to
    /// match.
    /// </summary>
    public void OnOffBlockFace(PartyIndex partyIndex, bool onOff)
    {
        string pathFace = string.Empty;

        switch(partyIndex)
        {
            case PartyIndex.Bench1:
                {
                    pathFace = "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/prb_st_1/icon_ch";
                    OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/dspr_no", onOff,false,false);
                        break;
                }
            case PartyIndex.Bench2:
                {
                    pathFace = "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/prb_st_2/icon_ch";
                    OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/dspr_no", onOff,false,false);
                        break;
                }
            // Any index other than `Bench1` or `Bench2` is logged, and the lookup below then runs
            // with an empty path.
            default:
                {
                    DebugFileLogger.LogError("Invalid PartyIndex in OnOffBlockFace");
                }
                break;
        }

        var faceObj = GetObject(pathFace);
        if (null == faceObj)
        {
            DebugFileLogger.LogError("null == faceObj");
            return;
        }

        var uiTex = faceObj.GetComponent<UITexture>();
        if (null == uiTex)
        {
            DebugFileLogger.LogError("null == uiTex");
            return;
        }

        if (onOff == true)
        {
            // Dividing by 255 gives roughly (0.196, 0.196, 0.196, 0.78): a dark, partly
            // transparent tint over the face.
            uiTex.color = (new Color(50.0f,50.0f,50.0f,200.0f)) / 255.0f ;
        }
        else
        {
            uiTex.color = Color.white;
        }
    }

    /// <summary>
    /// Only bench slots that currently hold a unit get their striker button overlay toggled.
    /// </summary>
    public void OnOffBlockStriker(bool onOff)
    {
        if (null != GameMain.instance.currentParty[(int)PartyIndex.Bench1])
            OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill1/dspr_no", onOff,false,false);
        if (null != GameMain.instance.currentParty[(int)PartyIndex.Bench2])
            OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill2/dspr_no", onOff,false,false);
    }

    public void OnOffBlockSkill(bool onOff)
    {
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_Skill1/dspr_no", onOff,false,false);
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_Skill2/dspr_no", onOff,false,false);
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_Skill3/dspr_no", onOff,false,false);
    }

    public void OnOffBlockTeamSkill(bool onOff)
    {
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/dspr_no", onOff,false,false);
    }

    /// <summary>
    /// Coroutine that locks the team-skill button at once and keeps it locked until both bench
    /// units' `Striker` components are gone. It then unlocks the button only if
    /// `SettingTeamSkillCount` stored a count above 0.
    /// </summary>
    public IEnumerator BlockTeamSkillAndStrikerBeforeDisappear()
    {
        BlockTeamSkill();

        if (null == GameMain.instance.currentParty)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty");
            yield break;
        }
        // These stay null when a bench slot is empty or its unit has no `Striker`, so that slot
        // never holds up the wait.
        Striker benchContainer1 = null;
        Striker benchContainer2 = null;
        if (null != GameMain.instance.currentParty[(int)PartyIndex.Bench1])
        {
            Unit bench1 = GameMain.instance.currentParty[(int)PartyIndex.Bench1];
            if (null != bench1)
            {
                benchContainer1 = bench1.GetComponent<Striker>();
            }
        }
        if (null != GameMain.instance.currentParty[(int)PartyIndex.Bench2])
        {
            Unit bench2 = GameMain.instance.currentParty[(int)PartyIndex.Bench2];
            if (null != bench2)
            {
                benchContainer2 = bench2.GetComponent<Striker>();
            }
        }

        // 스트라이커 조건
        yield return new WaitForCondition(() => benchContainer1 == null && benchContainer2 == null);

        // 팀스킬 조건

        if (GameMain.instance.teamSkillPossibleCount > 0)
        {
            OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/dspr_lock", false,false,false);
        }
    }

    /// <summary>
    /// Only a raid battle reaches the markers: it shows the player's own death marker and hides the
    /// whole bottom-right panel, skill buttons included.
    /// </summary>
    public void MyDieCheckForRaid()
    {
        if (GamePlayTypes.Battle != GameMain.instance.gamePlayType)
        {
            return;
        }

        if (GameSubTypes.Raid != GameMain.instance.gameSubType && GameSubTypes.Raid != GameMain.instance.gameSubType)
        {
            return;
        }

        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/dspr_raid_die", true, false,false);
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight", false, false, false);
    }

    /// <summary>
    /// Marks a fallen raid ally on the bottom user list, using the slot that the current
    /// `GameRoomState` maps to that user id.
    /// </summary>
    public void FriendDieCheckForRaid(ulong dieUser)
    {
        if (GamePlayTypes.Battle != GameMain.instance.gamePlayType)
        {
            return;
        }

        if (GameSubTypes.Raid != GameMain.instance.gameSubType && GameSubTypes.RaidAuto != GameMain.instance.gameSubType)
        {
            return;
        }

        GameRoomState gameRoom = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoom)
        {
            DebugFileLogger.LogError("null == gameRoom");
            return;
        }

        var userIndex = gameRoom.userUId2slot[dieUser];

        if (0 > userIndex )
        {
            DebugFileLogger.LogError("userUId2slot have not userIndex");
            return;
        }

        // The slot fills both placeholders; slot 2, for example, gives
        // `grp_user_list_2/grp_user_2_die`.
        OnOffSet(string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/grp_user_{0}_die", userIndex), true, false, false);
    }

    /// <summary>
    /// Both the icon name and the slot path must resolve, or nothing is drawn.
    /// </summary>
    public void ShowPingStateForRaid(ulong userUid, int latency)
    {
        string pingColor = GetPingIconName(latency);
        if (string.IsNullOrEmpty(pingColor) == true)
        {
            DebugFileLogger.LogError("pingColor is null or Empty");
            return;
        }

        string path = GetPathRaidSlotForPing(userUid);
        if (string.IsNullOrEmpty(path) == true)
        {
            DebugFileLogger.LogError("path is null or empty");
            return;
        }

        SetSprite(path , pingColor, true);
    }

    /// <summary>
    /// Negative latency yields an empty name, which the caller rejects.
    /// </summary>
    private string GetPingIconName(int latency)
    {
        if (0 > latency)
        {
            DebugFileLogger.LogError("Invalid latency");
            return string.Empty;
        }

        // Thresholds are inclusive: 30 gives `ping_g`, 50 still gives `ping_g`, 70 gives `ping_y`
        // and 71 gives `ping_r`.
        string pingColor = (50 >= latency) ? "ping_g" : (70 >= latency) ? "ping_y" : "ping_r";

        return pingColor;
    }

    /// <summary>
    /// The local user's ping goes to the top-left info panel. Other users go to their raid list
    /// slot, looked up in `m_State.userUId2slot`.
    /// </summary>
    private string GetPathRaidSlotForPing(ulong userUid)
    {
        if (null == m_State)
        {
            DebugFileLogger.LogError("null == m_State");
            return string.Empty;
        }

        if(GameMain.instance.clientInfo.useruId == userUid)
        {
            return "ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info/dspr_ping";
        }

        int userIndex = -1;
        if (false == m_State.userUId2slot.TryGetValue(userUid, out userIndex))
        {
            DebugFileLogger.LogError("Falid Get Slot");
            return string.Empty;
        }

        return string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/dspr_ping", userIndex);
    }

    /// <summary>
    /// Routes the escape key by mode. Adventure and Infinite pause unless already paused, and Raid
    /// or RaidAuto opens the option dialog. PVP asks to give up, and other battle sub types do
    /// nothing.
    /// </summary>
    public void KeyDownEscape()
    {
        if(GamePlayTypes.Adventure == GameMain.instance.gamePlayType)
        {
            if (GameTime.pause == true)
            {
                return;
            }
            OnButton_btn_pause();
        }
        else if(GamePlayTypes.Battle == GameMain.instance.gamePlayType)
        {
            if (GameSubTypes.Raid == GameMain.instance.gameSubType || GameSubTypes.RaidAuto == GameMain.instance.gameSubType)
            {
                OnOffOptionDlg(true);
            }
            else if(GameSubTypes.PVP == GameMain.instance.gameSubType)
            {
                OnButton_btn_give_up();
            }
            else if (GameSubTypes.Infinite == GameMain.instance.gameSubType)
            {
                if (GameTime.pause == true)
                {
                    return;
                }
                OnButton_btn_pause();
            }
        }
        else
        {
            DebugFileLogger.LogError("Not Matching GamePlayType");
        }
    }

    /// <summary>
    /// Covers the raid macro buttons with a block overlay for five seconds, then removes it.
    /// </summary>
    private IEnumerator RaidMarcoBlockForTime()
    {
        OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_macro_button/grp_block", true, false,false);

        yield return new WaitForSeccond(5.0f);

        OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_macro_button/grp_block", false, false,false);
    }

    /// <summary>
    /// Points the current target's container at the enemy nearest to that target. Any missing or
    /// dead link in the chain, or an empty enemy list, leaves it unchanged.
    /// </summary>
    void ApplyNearestEnemy()
    {
        if(null == UnitMgr.instance.me)
        {
            return;
        }
        if(null == UnitMgr.instance.me.Target)
        {
            return;
        }
        if(UnitMgr.instance.me.Target.isAlive == false)
        {
            return;
        }
        var enemys = UnitMgr.instance.GetEnemy(UnitMgr.instance.me.Target);
        if (null == enemys)
        {
            return;
        }
        if(false == enemys.Any())
        {
            return;
        }

        // `SqrMagnitude` avoids a square root and keeps the same ordering as real distance, so
        // `MinBy` picks the same unit.
        UnitMgr.instance.me.Target.container.target = enemys.MinBy((x) =>
        {
            return Vector3.SqrMagnitude(x.transform.position - UnitMgr.instance.me.Target.transform.position);
        });
    }

    /// <summary>
    /// Swaps the manual result buttons for the auto group, then starts the result countdown on
    /// `m_State` by coroutine name.
    /// </summary>
    void SuccessDlgSettingForSequenceAdventure()
    {
        OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_ingame_btn", false,false,false);
        OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_auto_ingame_btn", true,false,false);
        CoroutineEx.StartCoroutineEx(m_State, "CountSequenceAdventrueResultTime");
    }

    /// <summary>
    /// Stops the automatic sequence first, then reuses the regular play-again handler.
    /// </summary>
    public void OnButton_btn_auto_ingame(GameObject btnObject)
    {
        GameMain.instance.StopSequenceAdvneture(true);
        OnButton_btn_ingame_sueeess_again();
    }

    /// <summary>
    /// Stopping a running copy before starting again makes repeated taps restart the message
    /// coroutine rather than stack copies. Both callbacks hide `dlg_autoplay_msg`.
    /// </summary>
    private void ShowCanNotControllMessage()
    {
        if (null == m_State)
        {
            DebugFileLogger.LogError("null == m_State in Guiingame::ShowCanNotControllMessage");
            return;
        }        
        if(CoroutineEx.IsCoroutineEx(m_State , "ShowCanNotControllMessageNow") == true)
        {
            CoroutineEx.StopCoroutineEx(m_State, "ShowCanNotControllMessageNow");
        }
        CoroutineEx.StartCoroutineEx(m_State , "ShowCanNotControllMessageNow" , 
            () =>
            {
                OnOffSet("ingame/AnchorCenter/dlg_autoplay_msg", false,false,false);
            } , 
            () =>
            {
                OnOffSet("ingame/AnchorCenter/dlg_autoplay_msg", false,false,false);
            }
            );
    }

    /// <summary>
    /// Legion battles ignore taps on the blocking layer; other modes show the cannot-control
    /// message.
    /// </summary>
    public void OnButton_btn_black()
    {
        if (GameSubTypes.Legion == GameMain.instance.gameSubType)
        {
            return;
        }
        ShowCanNotControllMessage();
    }

    /// <summary>
    /// The enum member's name becomes the button path segment, so it must match a `btn_` child's
    /// name. `Max` is skipped because it names no slot.
    /// </summary>
    public void OnOffSkillReservation(SkillGroupIndex skillGroupIndex, bool onOff)
    {
        if(SkillGroupIndex.Max == skillGroupIndex)
        {
            return;
        }

        string skillSlot = skillGroupIndex.ToString();
        OnOffSet(string.Format("ingame/AnchorBottomRight/pnl_BottomRight/btn_{0}/eff_reserve_skill", skillSlot), onOff,false,false);
    }
    /// <summary>
    /// Fills the legion win or lose dialog. A pending give-up is consumed here: the flag is cleared
    /// and no result is shown.
    /// </summary>
    public void SetLegionResult(CorpsFightInfo corpsFightInfo)
    {
        if (true == GameMain.instance.isGiveUpLegion)
        {
            GameMain.instance.isGiveUpLegion = false;
            return;
        }

        if(null == corpsFightInfo)
        {
            DebugFileLogger.LogError("null == corpsFightInfo");
            return;
        }

        OnOffSet("ingame/AnchorCenter/dlg_give_up_btn", false,false,false);
        // All labels below are relative to this dialog root, so the win and lose dialogs need the
        // same child layout.
        string resultSetting = GameMain.instance.GetLegionResult() ? "ingame/AnchorCenter/dlg_corps_win" : "ingame/AnchorCenter/dlg_corps_lose";
        OnOffSet(resultSetting, true ,false,false);

        // 점수
        SetLabel(string.Format("{0}/grp_in/grp_past_score/lbl_score_count", resultSetting), GameMain.instance.currentLegionInfo.score.ToString());
        SetLabel(string.Format("{0}/grp_in/grp_after_score/lbl_score_count", resultSetting), corpsFightInfo.current_score.ToString());
        // Gained score is the new score minus the stored legion score, so 1200 before and 1250
        // after shows 50.
        SetLabel(string.Format("{0}/grp_in/grp_get_score/lbl_score_count", resultSetting), (corpsFightInfo.current_score - GameMain.instance.currentLegionInfo.score).ToString());

        // Revenge fights read the revenge silver constant; normal fights read the regular one.
        SetLabel(string.Format("{0}/grp_in/grp_gold/lbl_win_count", resultSetting), (GameMain.instance.isRevengeLegion) ? GameMain.instance.GetConstantValue(ConstantValues.command_revenge_silver.ToString()) : GameMain.instance.GetConstantValue(ConstantValues.command_silver.ToString()));
        string value = "0";
        if (GameMain.instance.GetLegionResult() == true)
        {
            value = (GameMain.instance.isRevengeLegion) ? GameMain.instance.GetConstantValue(ConstantValues.command_revenge_win_order.ToString()) : GameMain.instance.GetConstantValue(ConstantValues.command_win_order.ToString());
            SetLabel(string.Format("{0}/grp_in/grp_medal/lbl_win_count", resultSetting), string.Format(GameMain.instance.GetLocaleString(7230028),value));
        }
        else
        {
            value = (GameMain.instance.isRevengeLegion) ? GameMain.instance.GetConstantValue(ConstantValues.command_revenge_lose_order.ToString()) : GameMain.instance.GetConstantValue(ConstantValues.command_lose_order.ToString());

            // A lost revenge fight shows the raw constant. A lost normal fight formats it into a
            // locale string, as a win does.
            if (true == GameMain.instance.isRevengeLegion)
                SetLabel(string.Format("{0}/grp_in/grp_medal/lbl_win_count", resultSetting), value);
            else
                SetLabel(string.Format("{0}/grp_in/grp_medal/lbl_win_count", resultSetting), string.Format(GameMain.instance.GetLocaleString(7230027), value));
        }
    }

    /// <summary>
    /// `None` and `Neutrality` are rejected because neither names a defeated side. Otherwise the
    /// win animation and the result popup coroutines both start with that team.
    /// </summary>
    public void SetLegionResultDisplay()
    {
        var deathteamTypes = GameMain.instance.deathLegionTeam;
        if (TeamTypes.None == deathteamTypes || TeamTypes.Neutrality == deathteamTypes)
        {
            DebugFileLogger.LogError("deathteamTypes == TeamTypes.None || deathteamTypes == TeamTypes.Neutrality");
            return;
        }

        CoroutineEx.StartCoroutineEx(this, "PlayWinAnimation",deathteamTypes);
        CoroutineEx.StartCoroutineEx(this, "VisiblePVPResultPopUp",deathteamTypes);
    }

    /// <summary>
    /// Shows both win-mark groups, then lights the first inactive of `spr_win1` to `spr_win3` for
    /// the team. `Ally` uses the player's side and any other team the enemy side. Once all three
    /// are lit, further calls change nothing.
    /// </summary>
    public void SettingWinMark(TeamTypes team)
    {
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_win_mine", true,false,false); // 자캐 확인
        OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_win_enemy", true,false,false); // 상대 확인

        var winMarkPath = (team == TeamTypes.Ally) ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_win_mine" : "ingame/AnchorTopRight/pnl_TopRight/grp_win_enemy";

        var markObject = GetObject(string.Format("{0}/spr_win1", winMarkPath));
        if (null == markObject)
        {
            DebugFileLogger.LogError("null == markObject");
            return;
        }

        if (false == markObject.activeSelf)
        {
            markObject.SetActive(true);
            return;
        }

        markObject = GetObject(string.Format("{0}/spr_win2", winMarkPath));
        if (null == markObject)
        {
            DebugFileLogger.LogError("null == markObject");
            return;
        }

        if (false == markObject.activeSelf)
        {
            markObject.SetActive(true);
            return;
        }

        markObject = GetObject(string.Format("{0}/spr_win3", winMarkPath));
        if (null == markObject)
        {
            DebugFileLogger.LogError("null == markObject");
            return;
        }

        if (false == markObject.activeSelf)
        {
            markObject.SetActive(true);
            return;
        }
    }

    /// <summary>
    /// Plain item icons fill `icon_item`. Names containing "scroll" switch to the scroll-character
    /// layout instead.
    /// </summary>
    private void SetRewardIcon(string path, string iconName, int rarity = -1)
    {
        if(string.IsNullOrEmpty(path) == true)
        {
            DebugFileLogger.LogError("path is null or empty");
            return;
        }

        if(string.IsNullOrEmpty(iconName) == true)
        {
            DebugFileLogger.LogError("iconName is null or empty");
            return;
        }

        if(0 > iconName.IndexOf("scroll"))
        {
            OnOffSet(string.Format( "{0}/icon_item", path), true , false ,false);
            OnOffSet(string.Format( "{0}/grp_scroll_ch",path) , false ,false ,false );
            
            SetSprite(string.Format( "{0}/icon_item", path), iconName,true);
        }
        else {
            // A scroll name must split into exactly two parts on '/', and the second part becomes
            // the character icon; "scroll/abc", for example, shows "abc".
            string[] iconNames = iconName.Split('/');

            if (iconNames.Count() != 2)
            {
                DebugFileLogger.LogError("iconNames.Count() != 2");
                return;
            }

            OnOffSet(string.Format("{0}/icon_item", path), false, false, false);
            OnOffSet(string.Format("{0}/grp_scroll_ch", path), true, false, false);

            SetSprite(string.Format("{0}/grp_scroll_ch/icon_ch", path), iconNames[1], true);
            // Rarity picks the scroll background: 2 or less, including the default -1, uses 1.
            // Rarities 3, 4 and 5 use their own number, and anything above 5 uses 6.
            SetSprite(string.Format("{0}/grp_scroll_ch/spr_bg_scroll", path), string.Format("icon_scroll_ch_{0}",(rarity <= 2) ? "1" : (rarity == 3) ? "3" : (rarity == 4) ? "4" : (rarity == 5) ? "5" : "6"),true );
        } 
    }

    /// <summary>
    /// The fail, infinity, pvp and corps grow-strong buttons all push the same custom popup.
    /// </summary>
    public void OnButton_btn_ingame_fail_grow_strong(GameObject btnobject)
    {
        PopupMgr.instance.Push(new PopupInfo
        {
            taskName="dlg_grow_strong",
            popupType = PopupTypes.CUSTOM,
            message = "strong",
            customPopupName = "dlg_grow_strong",
            layer = UILayerTypes.PopupPopup,
        });
    }
    /// <summary>
    /// Raid asks for confirmation first; only OK leaves the game through `MoveRaidReadyState`.
    /// </summary>
    public void OnButton_btn_raid_fail_grow_strong(GameObject btnobject)
    {
        PopupMgr.instance.Push(new PopupInfo
        {
            popupType = PopupTypes.OKCANCEL,
            message = GameMain.instance.GetLocaleString(7200245),
            okAction = MoveRaidReadyState
        } );
    }
    /// <summary>
    /// Leaves the game for the raid ready state and then opens the grow-strong popup.
    /// </summary>
    private void MoveRaidReadyState()
    {
        RoundMgr.instance.OutGame((int)GameStateTypes.RaidReady);
        PopupMgr.instance.Push(new PopupInfo
        {
            taskName = "dlg_grow_strong",
            popupType = PopupTypes.CUSTOM,
            message = "strong",
            customPopupName = "dlg_grow_strong",
            layer = UILayerTypes.PopupPopup,
        });

        
    }
    public void OnButton_btn_infinity_grow_strong(GameObject btnobject)
    {
        PopupMgr.instance.Push(new PopupInfo
        {
            taskName = "dlg_grow_strong",
            popupType = PopupTypes.CUSTOM,
            message = "strong",
            customPopupName = "dlg_grow_strong",
            layer = UILayerTypes.PopupPopup,
        });
    }
    public void OnButton_btn_pvp_grow_strong(GameObject btnobject)
    {
        PopupMgr.instance.Push(new PopupInfo
        {
            taskName = "dlg_grow_strong",
            popupType = PopupTypes.CUSTOM,
            message = "strong",
            customPopupName = "dlg_grow_strong",
            layer = UILayerTypes.PopupPopup,
        });
    }
    public void OnButton_btn_corps_grow_strong(GameObject btnobject)
    {
        PopupMgr.instance.Push(new PopupInfo
        {
            taskName = "dlg_grow_strong",
            popupType = PopupTypes.CUSTOM,
            message = "strong",
            customPopupName = "dlg_grow_strong",
            layer = UILayerTypes.PopupPopup,
        });
    }
}
