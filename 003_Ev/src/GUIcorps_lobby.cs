/*
 * Drives the corps lobby screen: it reads player, ranking, medal and reward data from the GameMain
 * singleton into fixed widget paths, and turns button and checkbox events into calls on the
 * CorpsLobbyState it takes from the state manager. Initialize or ReInitialize must run first,
 * because they set m_State, reset pageCount and cache the list grids that the rest of the screen
 * works with. The all/friend and win/lose checkboxes choose which list the state fills and which
 * panel is visible. The previous and next buttons move pageCount and request that page of the
 * all-ranker list. Entering a battle goes through StartCorps, which checks the time window, the
 * daily entry count (with a paid-entry popup) and empty parties before it starts legion mode.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GUIcorps_lobby : UIRootEx
{
    /// <summary>
    /// Set with an "as" cast, so it is null whenever the current game state is some other type; the
    /// checkbox and back handlers log or do nothing in that case.
    /// </summary>
    public CorpsLobbyState m_State;
    /// <summary>
    /// Filled by InitializeCorpsUI; when its scene object is not found, the field keeps whatever it
    /// held before, which is null on the first pass.
    /// </summary>
    public UIGrid allRankerList;
    public UIGrid friendsRankerList;
    public UIGrid rankerRewardList;
    public UIGrid winList;
    public UIGrid loseList;

    /// <summary>
    /// Page number sent with SendCorpsTopRank. It goes back to 1 on every (re)initialize, and each
    /// previous or next press moves it by exactly one before the request is sent.
    /// </summary>
    public int pageCount = 1;

    public GUIcorps_lobby()
    {
    }

    public override void Initialize()
    {
        base.Initialize();
        // Reset so a reopened lobby asks for the first page again and does not carry over the last
        // page viewed.
        this.pageCount = 1;
        // Re-read on every (re)initialize because the current game state object can change between
        // visits.
        this.m_State = GameStateMgr.instance.currentGameState as CorpsLobbyState;
        this.InitializeCorpsUI();
    }

    public override void ReInitialize()
    {
        base.ReInitialize();
        this.pageCount = 1;
        this.m_State = GameStateMgr.instance.currentGameState as CorpsLobbyState;
        this.InitializeCorpsUI();
    }

    public void InitializeCorpsUI()
    {
        // Each lookup is independent: a missing path skips only that grid, and the rest are still
        // cached.
        GameObject allRankGrid = base.GetObject("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid");
        if (null != allRankGrid)
        {
            this.allRankerList = allRankGrid.GetComponent<UIGrid>();
        }
        GameObject friendRankGrid = base.GetObject("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid");
        if (null != friendRankGrid)
        {
            this.friendsRankerList = friendRankGrid.GetComponent<UIGrid>();
        }
        GameObject rewardGrid = base.GetObject("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid");
        if (null != rewardGrid)
        {
            this.rankerRewardList = rewardGrid.GetComponent<UIGrid>();
        }
        GameObject winGrid = base.GetObject("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list/grp_grid");
        if (null != winGrid)
        {
            this.winList = winGrid.GetComponent<UIGrid>();
        }
        GameObject loseGrid = base.GetObject("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid");
        if (null != loseGrid)
        {
            this.loseList = loseGrid.GetComponent<UIGrid>();
        }
    }

    /// <summary>
    /// Fills the "my rank" block on the left and the entry, medal and reward block on the right. A
    /// null unitInfo falls back to the first unit of the current party slot for the face icon.
    /// </summary>
    public void RankInfoSetting(UnitInfo unitInfo)
    {
        if (GameMain.instance.partyInfos == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
            return;
        }
        // Example: with unitInfo null and currentPartySlot 1, the prefab name comes from
        // partyInfos[1].unitInfo[0], so that slot must hold at least one unit entry.
        string str = (unitInfo == null) ? GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0].prefabName : unitInfo.prefabName;
        base.SetSprite("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_face/icon_kakao", string.Format("face_{0}", str), true);
        base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/lbl_id", GameMain.instance.clientInfo.nickname);
        // Rank 0 is treated as "not ranked": both rank and score show a dash and the ratio is not
        // looked at.
        if (GameMain.instance.myCorpsRankerInfo.rank == 0)
        {
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
        }
        else
        {
            // A ratio above float.Epsilon selects locale format 7110045 filled with the ratio;
            // otherwise format 7121016 is filled with the rank number. Example: ratio 0 and rank
            // 12 gives 7121016 with "12".
            if (GameMain.instance.myCorpsRankerInfo.ratio <= float.Epsilon)
            {
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString(7121016), GameMain.instance.myCorpsRankerInfo.rank.ToString()));
            }
            else
            {
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString(7110045), GameMain.instance.myCorpsRankerInfo.ratio.ToString()));
            }
            // The score here comes from corpsPlayerInfo.currentScore, while RankSettingAllRank
            // shows myCorpsRankerInfo.score in the same label.
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", GameMain.instance.corpsPlayerInfo.currentScore.ToString());
        }
        // Takes the value of the first constant row named order_max, or null if there is no such
        // row.
        string s = Enumerable.Select<lego.CONSTANT, string>(Enumerable.Where<lego.CONSTANT>(GameMain.instance.gameData.constant, delegate(lego.CONSTANT x) {
            return x.constant_name == ConstantValues.order_max.ToString();
        }), delegate(lego.CONSTANT y) {
            return y.constant_value;
        }).FirstOrDefault<string>();
        int maxMedal = 300;
        // TryParse writes its out value even when it fails, so maxMedal ends as the parsed number,
        // or 0 when s is null or not numeric; the failure is only logged.
        if (!int.TryParse(s, out maxMedal))
        {
            DebugFileLogger.LogError("TryParse Fail");
        }
        // Remaining entries are the limit minus today's count, clamped to the range 0 to limit.
        // Example: limit 5 with 2 used gives 3; with 7 used it gives 0.
        int remainEnterCount = UnityEngine.Mathf.Clamp(GameMain.instance.vipMgr.GetAddCorpsInk() - GameMain.instance.corpsPlayerInfo.todayEnterCount, 0, GameMain.instance.vipMgr.GetAddCorpsInk());
        // A limit of -1 means no limit, so the label shows an infinity sign instead of the
        // remaining/limit pair.
        if (GameMain.instance.vipMgr.GetAddCorpsInk() == -1)
        {
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join_count/lbl_join_count", "∞");
        }
        else
        {
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join_count/lbl_join_count", string.Format("{0}/{1}", remainEnterCount, GameMain.instance.vipMgr.GetAddCorpsInk()));
        }
        int todayMedal = GameMain.instance.corpsPlayerInfo.todayMedal;
        // Shown as "today/max", for example "120/300" when today's medals are 120 and order_max
        // parses to 300.
        base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_get_medal_today/lbl_get_medal_today_count", string.Format("{0}/{1}", todayMedal, maxMedal));
        int yesterdayMedal = GameMain.instance.corpsPlayerInfo.yesterdayMedal;
        base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_get_medal/lbl_get_medal_count", string.Format("{0}/{1}", yesterdayMedal, maxMedal));
        // The claim button and the "nothing to claim" group are always toggled as a pair, so only
        // one of them is visible; SetMyReward sets the flag back to NOT_REWARD after a claim.
        if (GameMain.instance.isGetReward == lego.DoseNotReward.NOT_REWARD)
        {
            base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", true, false, false);
            base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", false, false, false);
        }
        else
        {
            base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", true, false, false);
            base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", false, false, false);
        }
    }

    /// <summary>
    /// Rewrites only the left rank and score labels for the all-ranker view, using
    /// myCorpsRankerInfo.score. A null ranker info is logged and leaves the labels as they were.
    /// </summary>
    public void RankSettingAllRank()
    {
        if (GameMain.instance.myCorpsRankerInfo == null)
        {
            DebugFileLogger.LogError("GameMain.instance.myCorpsRankerInfo == null");
        }
        else if (GameMain.instance.myCorpsRankerInfo.rank == 0)
        {
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
        }
        else
        {
            if (GameMain.instance.myCorpsRankerInfo.ratio <= float.Epsilon)
            {
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString(7121016), GameMain.instance.myCorpsRankerInfo.rank.ToString()));
            }
            else
            {
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString(7110045), GameMain.instance.myCorpsRankerInfo.ratio.ToString()));
            }
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", GameMain.instance.myCorpsRankerInfo.score.ToString());
        }
    }

    /// <summary>
    /// Shows the player's own standing among friends by finding their entry in corpsFriendsRanker.
    /// An empty list, a missing entry or rank 0 all show dashes.
    /// </summary>
    public void RankSettingFriendRank()
    {
        if (GameMain.instance.myCorpsRankerInfo == null)
        {
            DebugFileLogger.LogError("GameMain.instance.myCorpsRankerInfo == null");
        }
        else if (GameMain.instance.corpsFriendsRanker.Count <= 0)
        {
            DebugFileLogger.Log("GameMain.instance.corpsFriendsRanker.Count : " + GameMain.instance.corpsFriendsRanker.Count);
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
            base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
        }
        else
        {
            // Matches on useruid; FirstOrDefault returns null when the player is not in their own
            // friend ranking, and the null check below handles that.
            CorpsRanker ranker = Enumerable.Where<CorpsRanker>(GameMain.instance.corpsFriendsRanker, delegate(CorpsRanker x) {
                return x.useruid == GameMain.instance.myCorpsRankerInfo.useruid;
            }).FirstOrDefault<CorpsRanker>();
            if (ranker == null || ranker.rank == 0)
            {
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
            }
            else
            {
                if (ranker.ratio <= float.Epsilon)
                {
                    base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString(7121016), ranker.rank.ToString()));
                }
                else
                {
                    base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString(7110045), ranker.ratio.ToString()));
                }
                base.SetLabel("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", ranker.score.ToString());
            }
        }
    }

    /// <summary>
    /// Reads the command_time constant as "start,end" hours and returns true when the current hour
    /// from GameTime lies between them, both ends included. Example: "12,14" lets in 14:59 and
    /// turns away 15:00. Because the test is not wrapped around midnight, a start hour greater than
    /// the end hour matches no hour.
    /// </summary>
    private bool CheckCorpsEnterTime()
    {
        if (GameMain.instance.gameData.constant == null)
        {
            DebugFileLogger.LogError("gameData.constant == null");
            return false;
        }
        string s = Enumerable.Select<lego.CONSTANT, string>(Enumerable.Where<lego.CONSTANT>(GameMain.instance.gameData.constant, delegate(lego.CONSTANT x) {
            return x.constant_name == ConstantValues.command_time.ToString();
        }), delegate(lego.CONSTANT y) {
            return y.constant_value;
        }).FirstOrDefault<string>();
        if (string.IsNullOrEmpty(s))
        {
            DebugFileLogger.LogError("Please Check.. ConstantValues.command_time in gamedata");
            return false;
        }
        // The value must contain at least two comma-separated parts, since index 1 is read without
        // a length check.
        string[] strArray = s.Split(new char[] { ',' });
        int startHour = 0;
        int endHour = 0;
        if (!int.TryParse(strArray[0], out startHour))
        {
            DebugFileLogger.LogError("Please check ConstantValues in gamedata.");
            return false;
        }
        if (!int.TryParse(strArray[1], out endHour))
        {
            DebugFileLogger.LogError("Please check ConstantValues in gamedata.");
            return false;
        }
        System.DateTime currentDateTime = GameTime.GetCurrentDateTime();
        return ((startHour <= currentDateTime.Hour) && (currentDateTime.Hour <= endHour));
    }

    /// <summary>
    /// Returns true, meaning entry is blocked, when player info is missing. With a limit of -1 the
    /// comparison is always true, which is why StartCorps also checks for -1.
    /// </summary>
    private bool CheckCorpsEnterCountOver()
    {
        if (GameMain.instance.corpsPlayerInfo == null)
        {
            DebugFileLogger.LogError("GameMain.instance.corpsPlayerInfo == null");
            return true;
        }
        return (GameMain.instance.corpsPlayerInfo.todayEnterCount >= GameMain.instance.vipMgr.GetAddCorpsInk());
    }

    /// <summary>
    /// Checks party slots 2, 3 and 4 in order and returns true at the first slot where no unit has
    /// a non-zero characteruid. Example: slot 2 filled and slot 3 all zeros returns true without
    /// looking at slot 4. A short party list or a null unit array is logged and returns false, as
    /// does three non-empty slots.
    /// </summary>
    private bool CheckCorpsEmptyParty()
    {
        for (int i = 2; i <= 4; i++)
        {
            // Count <= i means index i does not exist; for i = 4 the list needs at least five
            // entries.
            if (Enumerable.Count<PartyInfo>(GameMain.instance.partyInfos) <= i)
            {
                DebugFileLogger.LogError(string.Concat(new object[] { "check GameMain.instance.partyInfos .. i = ", i, " , partyInfos Count : ", Enumerable.Count<PartyInfo>(GameMain.instance.partyInfos) }));
                return false;
            }
            if (GameMain.instance.partyInfos[i].unitInfo == null)
            {
                DebugFileLogger.LogError("GameMain.instance.partyInfos[i].unitInfo == null");
                return false;
            }
            if (!Enumerable.Any<UnitInfo>(GameMain.instance.partyInfos[i].unitInfo, delegate(UnitInfo x) {
                return x.characteruid != 0UL;
            }))
            {
                return true;
            }
        }
        return false;
    }

    public void OnButton_btn_reward(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            base.OnOffSet("corps_lobby/AnchorCenter/dlg_corps_reward", true, false, false);
        }
    }

    /// <summary>
    /// Closing takes no canAcceptEvent check, so the dialog can be dismissed while other input is
    /// blocked.
    /// </summary>
    public void OnButton_btn_corps_reward_close()
    {
        base.OnOffSet("corps_lobby/AnchorCenter/dlg_corps_reward", false, false, false);
    }

    /// <summary>
    /// Acts only when this box becomes checked; the unchecked event fired for the other box in the
    /// pair is ignored. The state refills the win list from its stored item prefab before the
    /// panels swap.
    /// </summary>
    public void OnCheckBox_chb_win(bool isCheck)
    {
        if (isCheck)
        {
            if (this.m_State == null)
            {
                DebugFileLogger.LogError("m_State == null");
            }
            else
            {
                this.m_State.OnLoadCompleteCorpsWinListItem(this.m_State.m_GUIWinListItem);
                base.OnOffSet("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list", isCheck, false, false);
                base.OnOffSet("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list", !isCheck, false, false);
            }
        }
    }

    public void OnCheckBox_chb_lose(bool isCheck)
    {
        if (isCheck)
        {
            if (this.m_State == null)
            {
                DebugFileLogger.LogError("m_State == null");
            }
            else
            {
                this.m_State.OnLoadCompleteCorpsLoseListItem(this.m_State.m_GUILoseListItem);
                base.OnOffSet("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list", isCheck, false, false);
                base.OnOffSet("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list", !isCheck, false, false);
            }
        }
    }

    /// <summary>
    /// The rank labels are refreshed even when m_State is null. isFriendRank is set to false
    /// because the page buttons only act in the all-ranker view.
    /// </summary>
    public void OnCheckBox_chb_all(bool isCheck)
    {
        if (isCheck)
        {
            this.RankSettingAllRank();
            if (this.m_State == null)
            {
                DebugFileLogger.LogError("m_State == null");
            }
            else
            {
                this.m_State.isFriendRank = false;
                this.m_State.OnLoadCompleteCorpsAllRankItem(this.m_State.m_GUICorpsAllRankItem);
                base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank", isCheck, false, false);
                base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", !isCheck, false, false);
            }
        }
    }

    /// <summary>
    /// Mirror of the all-rank handler: sets isFriendRank to true, which disables paging, and fills
    /// the friend list from the state's stored item prefab.
    /// </summary>
    public void OnCheckBox_chb_friend(bool isCheck)
    {
        if (isCheck)
        {
            this.RankSettingFriendRank();
            if (this.m_State == null)
            {
                DebugFileLogger.LogError("m_State == null");
            }
            else
            {
                this.m_State.isFriendRank = true;
                this.m_State.OnLoadCompleteCorpsFriendRankItem(this.m_State.m_GUICorpsFrinedsRankItem);
                base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank", !isCheck, false, false);
                base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", isCheck, false, false);
            }
        }
    }

    /// <summary>
    /// Pages back only when no rank-list coroutine is running, the all-ranker view is active and
    /// the current list holds at least 50 entries. pageCount changes before the request is sent.
    /// </summary>
    public void OnButton_btn_before_50(GameObject btnobject)
    {
        if (this.canAcceptEvent && (!this.m_State.IsCoroutineEx("WaitingAllRankList") && (!this.m_State.IsCoroutineEx("WaitingFriendRankList") && (!this.m_State.isFriendRank && (GameMain.instance.corpsAllRanker.Count >= 50)))))
        {
            this.pageCount--;
            this.m_State.SendCorpsTopRank(this.pageCount);
        }
    }

    public void OnButton_btn_party(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            if (null == GameStateMgr.instance)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance");
            }
            else
            {
                // Selects party slot 2, the first of the slots CheckCorpsEmptyParty inspects,
                // before switching to the Party state.
                GameMain.instance.PartySlotChangeOnly(2);
                GameStateMgr.instance.SetState(GameStateTypes.Party, true);
            }
        }
    }

    public void OnButton_btn_corps_ready(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            this.StartCorps(false, 0L);
        }
    }

    /// <summary>
    /// Gates run in this order: event acceptance, state manager present, CheckPastMidnight false,
    /// time window, daily entry count, empty party; the first gate that fails stops the rest.
    /// ignoreEnterCnt skips only the count gate, and historyId is passed through unchanged to every
    /// StartLegionMode call.
    /// </summary>
    public void StartCorps(bool ignoreEnterCnt, long historyId = 0)
    {
        if (this.canAcceptEvent)
        {
            if (null == GameStateMgr.instance)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance");
            }
            else if (!GameStateMgr.instance.currentGameState.CheckPastMidnight())
            {
                if (!this.CheckCorpsEnterTime())
                {
                    PopupInfo info = new PopupInfo {
                        taskName = GameMain.instance.GetLocaleString(7110243),
                        message = GameMain.instance.GetLocaleString(7230035)
                    };
                    PopupMgr.instance.Push(info, null);
                }
                else
                {
                    // Price of consume_luna row 7000; FirstOrDefault gives 0 when the row is
                    // missing, so the prompt would then show a cost of 0.
                    int requiredLuna = Enumerable.Select<lego.CONSUME_LUNA, int>(Enumerable.Where<lego.CONSUME_LUNA>(GameMain.instance.gameData.consume_luna, delegate(lego.CONSUME_LUNA x) {
                        return x.consumeluna_id == 7000;
                    }), delegate(lego.CONSUME_LUNA y) {
                        return y.price;
                    }).FirstOrDefault<int>();
                    // The count gate applies only when the VIP limit is not -1; otherwise
                    // unlimited entry would always count as over the limit.
                    if (!ignoreEnterCnt && (this.CheckCorpsEnterCountOver() && (GameMain.instance.vipMgr.GetAddCorpsInk() != -1)))
                    {
                        string str = GameMain.instance.GetLocaleString(7230036);
                        PopupInfo info2 = new PopupInfo {
                            taskName = GameMain.instance.GetLocaleString(7110243),
                            popupType = PopupTypes.OKCANCEL,
                            message = string.Format(str, requiredLuna),
                            okAction = () => {
                                // The wallet is checked when OK is pressed, not when the popup
                                // opens. A shortfall offers a jump to the luna shop instead of
                                // starting.
                                if (GameMain.instance.CheckWallet(ShopSellTypes.luna.ToString(), requiredLuna) != ResultWallet.ResultOK)
                                {
                                    PopupInfo info = new PopupInfo {
                                        taskName = GameMain.instance.GetLocaleString(7110243),
                                        popupType = PopupTypes.OKCANCEL,
                                        message = GameMain.instance.GetLocaleString(7020418),
                                        okAction = () => {
                                            GameMain.instance.shopState = GoShopState.LUNA;
                                            GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
                                        }
                                    };
                                    PopupMgr.instance.Push(info, null);
                                }
                                else
                                {
                                    // This paid path passes true as the first argument, while the
                                    // other two start paths pass false.
                                    GameMain.instance.StartLegionMode(true, historyId);
                                }
                            }
                        };
                        PopupMgr.instance.Push(info2, null);
                    }
                    else if (this.CheckCorpsEmptyParty())
                    {
                        PopupInfo info3 = new PopupInfo {
                            taskName = GameMain.instance.GetLocaleString(7110243),
                            popupType = PopupTypes.OKCANCEL,
                            message = GameMain.instance.GetLocaleString(7230025),
                            okAction = () => GameMain.instance.StartLegionMode(false, historyId)
                        };
                        PopupMgr.instance.Push(info3, null);
                    }
                    else
                    {
                        GameMain.instance.StartLegionMode(false, historyId);
                    }
                }
            }
        }
    }

    public void OnButton_btn_next_50(GameObject btnobject)
    {
        // Same guard as the previous-page button, so paging forward is also limited to the
        // all-ranker view with at least 50 entries.
        if (this.canAcceptEvent && (!this.m_State.IsCoroutineEx("WaitingAllRankList") && (!this.m_State.IsCoroutineEx("WaitingFriendRankList") && (!this.m_State.isFriendRank && (GameMain.instance.corpsAllRanker.Count >= 50)))))
        {
            this.pageCount++;
            this.m_State.SendCorpsTopRank(this.pageCount);
        }
    }

    public void OnButton_btn_medal(GameObject btnobject)
    {
        if (this.canAcceptEvent && (this.m_State != null))
        {
            // With no medals from yesterday, a notice is shown and no reward request is sent to
            // the state.
            if (GameMain.instance.corpsPlayerInfo.yesterdayMedal <= 0)
            {
                PopupInfo info = new PopupInfo {
                    taskName = GameMain.instance.GetLocaleString(7110243),
                    message = GameMain.instance.GetLocaleString(7230034)
                };
                PopupMgr.instance.Push(info, null);
            }
            else
            {
                this.m_State.SendCorpsFightReward();
            }
        }
    }

    public void OnButton_btn_battle_data(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            base.OnOffSet("corps_lobby/AnchorCenter/dlg_battle_data", true, false, false);
        }
    }

    public void OnButton_btn_battle_data_close(GameObject btnobject)
    {
        base.OnOffSet("corps_lobby/AnchorCenter/dlg_battle_data", false, false, false);
    }

    public void OnButton_btn_back(GameObject btnobject)
    {
        // Leaving is blocked while either rank-list coroutine is still running.
        if (this.canAcceptEvent && ((this.m_State != null) && (!this.m_State.IsCoroutineEx("WaitingAllRankList") && !this.m_State.IsCoroutineEx("WaitingFriendRankList"))))
        {
            GameStateMgr.instance.PrevState(1);
        }
    }

    public void OnButton_btn_chat(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            GameMain.instance.ShowChattingDialog();
        }
    }

    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
        }
    }

    /// <summary>
    /// Each currency button records which shop tab to open in shopState before Shop switches state.
    /// </summary>
    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (this.canAcceptEvent)
        {
            GameMain.instance.shopState = GoShopState.INK;
            this.Shop();
        }
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (this.canAcceptEvent)
        {
            GameMain.instance.shopState = GoShopState.LUNA;
            this.Shop();
        }
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (this.canAcceptEvent)
        {
            GameMain.instance.shopState = GoShopState.SILVER;
            this.Shop();
        }
    }

    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (this.canAcceptEvent)
        {
            GameMain.instance.ShowOptionDialog();
        }
    }

    /// <summary>
    /// canAcceptEvent is checked again here, so a caller that bypasses the button check still
    /// cannot switch state while input is blocked.
    /// </summary>
    private void Shop()
    {
        if (this.canAcceptEvent)
        {
            if (null == GameStateMgr.instance)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance");
            }
            else
            {
                GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
            }
        }
    }

    public void OnButton_btn_reward_get(GameObject btnObject)
    {
        // Sends the claim request with no canAcceptEvent check; the reply is not handled here.
        Client.Send(new lego.QgetReward { reward_type = lego.RewardType.CORPS_REWARD }, null);
    }

    public void OnButton_btn_confirm(GameObject btnObject)
    {
        base.OnOffSet("corps_lobby/AnchorCenter/dlg_reward_get", false, false, false);
    }

    /// <summary>
    /// Fills the reward dialog from rewardList, then opens it and marks the reward as claimed. An
    /// empty or null list does nothing at all.
    /// </summary>
    public void SetMyReward()
    {
        if ((GameMain.instance.rewardList != null) && (GameMain.instance.rewardList.Count > 0))
        {
            using (List<lego.LookGift>.Enumerator enumerator = GameMain.instance.rewardList.GetEnumerator())
            {
                // Every entry writes to the same icon, count, info and rank widgets, so with
                // several gifts only the last one stays on screen.
                while (enumerator.MoveNext())
                {
                    lego.LookGift current = enumerator.Current;
                    base.SetSprite("corps_lobby/AnchorCenter/dlg_reward_get/grp_reward/dspr_icon", GameMain.instance.SettingIcon(current.gift_type), true);
                    base.SetLabel("corps_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_count", current.count.ToString());
                    lego.GIFT_TYPE giftType = (lego.GIFT_TYPE)current.gift_type;
                    string reward = Enumerable.Where<lego.GIFT_TYPE_NAME>(GameMain.instance.gameData.gift_type_name, delegate(lego.GIFT_TYPE_NAME x) {
                        return x.gift_type == giftType;
                    }).Select<lego.GIFT_TYPE_NAME, string>(delegate(lego.GIFT_TYPE_NAME x) {
                        return x.gift_type_locale;
                    }).FirstOrDefault<string>();
                    // A gift type with no locale name returns at once, skipping the dialog, the
                    // button swap and the flag reset below.
                    if (string.IsNullOrEmpty(reward))
                    {
                        DebugFileLogger.LogError("true == string.IsNullOrEmpty(reward)");
                        return;
                    }
                    reward = GameMain.instance.SettingFormat(7121017, reward, current.count.ToString());
                    base.SetLabel("corps_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_info", reward);
                    // Rank 1 shows the top-rank sprite and hides the rank label; any other rank
                    // fills the label with format 7121016 and shows it.
                    if (current.rank == 1)
                    {
                        base.OnOffSet("corps_lobby/AnchorCenter/dlg_reward_get/grp_condition/spr_top_rank", true, false, false);
                        base.OnOffSet("corps_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", false, false, false);
                    }
                    else
                    {
                        string rankText = GameMain.instance.SettingFormat(7121016, current.rank.ToString(), null);
                        base.OnOffSet("corps_lobby/AnchorCenter/dlg_reward_get/grp_condition/spr_top_rank", false, false, false);
                        base.SetLabel("corps_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", rankText);
                        base.OnOffSet("corps_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", true, false, false);
                    }
                }
            }
            base.OnOffSet("corps_lobby/AnchorCenter/dlg_reward_get", true, false, false);
            base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", false, false, false);
            base.OnOffSet("corps_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", true, false, false);
            // Matches the NOT_REWARD branch in RankInfoSetting, so the claim button stays hidden
            // when that panel is redrawn.
            GameMain.instance.isGetReward = lego.DoseNotReward.NOT_REWARD;
        }
    }
}
