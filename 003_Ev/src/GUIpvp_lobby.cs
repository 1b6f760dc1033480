/*
 * Runs the PvP lobby screen. On each Initialize or ReInitialize it resets paging to page one,
 * selects the overall-ranking tab and caches the reward dialog grids. It also starts a coroutine
 * that waits for the current game state, takes it as a PvPLobbyState and caches the two ranking
 * grids. Handlers then read rank and player data from GameMain.instance and m_State, switch
 * between the overall and friend ranking panels, page the overall ranking through
 * m_State.SendRankGeneralResult, run the reward dialog and move to other game states.
 * RankInfoSetting and SetMyReward keep the claim button and its "none" group mutually exclusive
 * through GameMain.instance.isGetReward.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using lego;

public class GUIpvp_lobby : UIRootEx
{
    /// <summary>
    /// Set only by WaitForUIGameState. Handlers that use it return while it is null, and the two
    /// reward-root properties yield null until then.
    /// </summary>
    public PvPLobbyState m_State;

    /// <summary>
    /// Looked up by path in WaitForUIGameState, so they stay unset until the game state exists.
    /// </summary>
    public UIGrid allRankerList;
    public UIGrid friendsRankerList;
    
    /// <summary>
    /// Filled in order by ItemRootSetting. A failed lookup stops that method, so the later fields
    /// keep their previous values.
    /// </summary>
    public UIGrid joinRewardList;
    public UIGrid rankRewardList;
    public GameObject joinRewardObject;
    public GameObject rankRewardObject;

    /// <summary>
    /// One-based page of the overall ranking passed to SendRankGeneralResult. It is reset to 1 on
    /// every Initialize and ReInitialize and changed only by the next and before-50 buttons.
    /// </summary>
    public int pageCount = 1;

    /// <summary>
    /// RankInfoSetting builds the face sprite name in m_TempName before handing it to SetSprite.
    /// </summary>
    public string m_TempPath = string.Empty;
    public string m_TempName = string.Empty;

    /// <summary>
    /// The reward list the reward dialog shows; PvPLobbyState words the reward rows by it.
    /// </summary>
    public GUIBase_PVP.State _state = GUIBase_PVP.State.Rank_Reward;

    /// <summary>
    /// Forwards to the state's join-reward UI root, or gives null before m_State is set.
    /// </summary>
    public UIRootEx m_GUIPVPJoinReward
    {
        get { return (null != m_State) ? m_State.m_GUIPVPJoinReward : null; }
    }

    /// <summary>
    /// Same as above for the rank-reward UI root.
    /// </summary>
    public UIRootEx m_GUIPVPRankReward
    {
        get { return (null != m_State) ? m_State.m_GUIPVPRankReward : null; }
    }

    public override void Initialize()
    {
        // ReInitialize repeats these exact steps. The coroutine finishes on a later frame, so
        // m_State and the ranking grids may still be null when this method returns.
        base.Initialize();
        pageCount = 1;

        // Started by name on this object. Code after this call cannot rely on anything the
        // coroutine assigns.
        CoroutineEx.StartCoroutineEx(this, "WaitForUIGameState");
        
        CheBoxSetting();
        ItemRootSetting();
    }
    
    public override void ReInitialize()
    {
        base.ReInitialize();
        pageCount = 1;

        CoroutineEx.StartCoroutineEx(this, "WaitForUIGameState");
        
        CheBoxSetting();
        ItemRootSetting();
    }

    public IEnumerator WaitForUIGameState()
    {
        // Suspends until GameStateMgr reports a current state. The checks that follow log each
        // missing piece in turn.
        yield return new Ev.WaitForCondition(delegate () {
            return GameStateMgr.instance.currentGameState != null;
        });

        if(null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            yield return "break";
        }

        // The as cast yields null when the current state is some other type, which the next check
        // logs.
        m_State = GameStateMgr.instance.currentGameState as PvPLobbyState;

        if(m_State == null)
        {
            DebugFileLogger.LogError("m_State == null");
            yield return "break";
        }

        // The path must match the lobby prefab hierarchy, or GetObject finds nothing and the error
        // below is logged.
        GameObject grpAllRankerList = GetObject("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid");

        if(null == grpAllRankerList)
        {
            DebugFileLogger.LogError("null == grpAllRankerList");
            yield return "break";
        }

        allRankerList = grpAllRankerList.GetComponent<UIGrid>();

        if(null == allRankerList)
        {
            DebugFileLogger.LogError("null == allRankerList");
            yield return "break";
        }

        GameObject grpFriendsRankerList = GetObject("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid");

        if(null == grpFriendsRankerList)
        {
            DebugFileLogger.LogError("null == grpFriendsRankerList");
            yield return "break";
        }

        friendsRankerList = grpFriendsRankerList.GetComponent<UIGrid>();

        if(null == friendsRankerList)
        {
            DebugFileLogger.LogError("null == friendsRankerList");
            yield return "break";
        }
    }
    
    public void ItemRootSetting()
    {
        // Each lookup depends on the one before. For example, joinRewardList is only assigned when
        // both reward grid objects were found.
        joinRewardObject = GetObject("pvp_lobby/AnchorCenter/dlg_reward/grp_join_reward_list/grp_grid");
        
        if(joinRewardObject == null)
        {
            DebugFileLogger.LogError("joinRewardObject == null");
            return;
        }
        
        rankRewardObject = GetObject("pvp_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list/grp_grid");
        
        if(rankRewardObject == null)
        {
            DebugFileLogger.LogError("rankRewardObject == null");
            return;
        }
        
        joinRewardList = joinRewardObject.GetComponent<UIGrid>();
        
        if(null == joinRewardList)
        {
            DebugFileLogger.LogError("null == joinRewardList");
            return;
        }
        
        rankRewardList = rankRewardObject.GetComponent<UIGrid>();
        
        if(null == rankRewardList)
        {
            DebugFileLogger.LogError("null == rankRewardList");
            return;
        }
    }

    public void OnButton_btn_back()
    {
        // The back button does nothing while either of m_State's rank-loading coroutines is
        // running, so the state is not left in the middle of a load.
        if(canAcceptEvent == false)
            return;

        if(null == m_State)
            return;		

        if(CoroutineEx.IsCoroutineEx(m_State, "LoadPVPAllRankItem") == true)
            return;
        
        if(CoroutineEx.IsCoroutineEx(m_State, "LoadPVPFriendsRanktem") == true)
            return;

        // Returns to whichever state GameStateMgr recorded before this one.
        GameStateMgr.instance.PrevState();
    }

    public void OnButton_btn_chat(GameObject btnobject)
    {
        if(canAcceptEvent == false)
            return;
        
        GameMain.instance.ShowChattingDialog();
    }

    public void OnButton_btn_ready()
    {
        // Requires clientInfo, its wallet and the wallet's forceTicket to be non-null, each
        // missing one being logged. The ticket's value itself is not compared here.
        if(canAcceptEvent == false)
            return;

        if(GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("GameMain.instance.clientInfo == null");
            return;
        }

        if(GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("GameMain.instance.clientInfo.wallet == null");
            return;
        }

        if(GameMain.instance.clientInfo.wallet.forceTicket == null)
        {
            DebugFileLogger.LogError("GameMain.instance.clientInfo.wallet.forceTicket == null");
            return;
        }

        if(null == m_State)
            return;
        
        if(CoroutineEx.IsCoroutineEx(m_State, "LoadPVPAllRankItem") == true)
            return;

        if(CoroutineEx.IsCoroutineEx(m_State, "LoadPVPFriendsRanktem") == true)
            return;
        
        // Reached only with a state present and no ranking load running.
        GameStateMgr.instance.SetState(GameStateTypes.PvPReady, true);
    }

    public void OnButton_btn_reward()
    {
        if(canAcceptEvent == false)
            return;

        // Every opening starts on the ranking tab: the dialog is shown, _state is set to
        // Rank_Reward, the ranking radio is checked and only the rank list is visible.
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward", true, false, false);
        _state = GUIBase_PVP.State.Rank_Reward;

        SetCheckBox("pvp_lobby/AnchorCenter/dlg_reward/grp_radio_tap_btn/chb_ranking", true);
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list", true, false, false);
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward/grp_join_reward_list", false, false, false);
    }

    public void OnCheckBox_chb_join(bool isCheck)
    {
        if(canAcceptEvent == false)
            return;

        // Checkbox callbacks also fire on uncheck. Only the newly checked tab acts, so _state and
        // the visible list always change together.
        if(!isCheck)
            return;

        _state = GUIBase_PVP.State.Join_Reward;
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward/grp_join_reward_list", true, false, false);
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list", false, false, false);
    }

    public void OnCheckBox_chb_ranking(bool isCheck)
    {
        if(canAcceptEvent == false)
            return;

        if(!isCheck)
            return;

        _state = GUIBase_PVP.State.Rank_Reward;
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list", true, false, false);
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward/grp_join_reward_list", false, false, false);
    }

    public void OnButton_btn_close()
    {
        // Unlike most handlers, this one has no canAcceptEvent check.
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward", false, false, false);
    }

    public void OnButton_btn_next_50()
    {
        if(canAcceptEvent == false)
            return;

        if(null == m_State)
            return;

        // Paging applies only to the overall ranking view.
        if(m_State.isFriendRank)
            return;

        // A page counts as full at 50 entries. For example, on page 2 with 50 rankers the next
        // request is page 3, while 49 rankers means no further page is requested.
        if(GameMain.instance.pvpAllRanker.Count < 50)
            return;

        // Incremented before the request is sent, so pageCount names the page just asked for.
        pageCount++;

        m_State.SendRankGeneralResult(pageCount);
    }

    public void OnButton_btn_before_50()
    {
        if(canAcceptEvent == false)
            return;

        if(null == m_State)
            return;

        if(m_State.isFriendRank)
            return;

        // A list that holds rank 1 is the first page, so nothing earlier exists. The pageCount ==
        // 1 check covers the same case when rank 1 is absent. For example, moving back from page 3
        // sends page 2.
        if(GameMain.instance.pvpAllRanker.Any(x => x.rank == 1))
            return;

        if(pageCount == 1)
            return;
        
        pageCount--;

        m_State.SendRankGeneralResult(pageCount);
    }

    /// <summary>
    /// 전체 랭킹 보기
    /// </summary>
    /// <param name="isCheck"></param>
    public void OnCheckBox_chb_all(bool isCheck)
    {
        // Only the checking event acts. The own-rank labels refresh before the m_State check, so
        // they update even without a state. The list is then rebuilt from m_GUIPVPAllRank, and
        // because isCheck is always true at this point the overall panel shows and the friend
        // panel hides.
        if(isCheck == false)
            return;

        AllRankMyInfo();

        if(null == m_State)
            return;

        m_State.isFriendRank = false;
        m_State.OnLoadCompletePVPAllRankItem(m_State.m_GUIPVPAllRank);
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank", isCheck, false, false);
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", !isCheck, false, false);
    }

    /// <summary>
    /// 지인 랭킹 보기
    /// </summary>
    /// <param name="isCheck"></param>
    public void OnCheckBox_chb_friend(bool isCheck)
    {
        // Mirror of the overall tab: refreshes the labels from the friend list, sets isFriendRank
        // so paging buttons do nothing, rebuilds from m_GUIPVPFrinedsRank and shows only the
        // friend panel.
        if(isCheck == false)
            return;

        FriendsMyInfo();

        if(null == m_State)
            return;

        m_State.isFriendRank = true;
        m_State.OnLoadCompletePVPFriendsRankItem(m_State.m_GUIPVPFrinedsRank);
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank", !isCheck, false, false);
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", isCheck, false, false);
    }

    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if(canAcceptEvent == false)
            return;

        // Switches straight to the Lobby state without the loading checks that the back button
        // makes.
        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
    }

    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if(canAcceptEvent == false)
            return;
        
        // Records which currency was asked for in GameMain.instance.shopState before Shop enters
        // the Shop state. The silver and luna buttons differ only in this value.
        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if(canAcceptEvent == false)
            return;
        
        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if(canAcceptEvent == false)
            return;
        
        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
    }

    public void OnButton_btn_fail_confirm(GameObject btnobject)
    {
        if(canAcceptEvent == false)
            return;

        // Confirm and cancel both just hide the failure dialog.
        OnOffSet("pvp_lobby/AnchorCenter/dlg_fail", false, false, false);
    }   

    public void OnButton_btn_fail_cancel(GameObject btnobject)
    {
        if(canAcceptEvent == false)
            return;

        OnOffSet("pvp_lobby/AnchorCenter/dlg_fail", false, false, false);
    }

    public void Shop()
    {
        // Rechecks canAcceptEvent because Shop is public and can be called outside the currency
        // buttons.
        if(canAcceptEvent == false)
            return;

        if(null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        
        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }

    public void CheckBoxSetting()
    {
        // Sets only the two radios. CheBoxSetting does the same and also hides the friend panel.
        SetCheckBox("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_radio_tap_btn/chb_all", true);
        SetCheckBox("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_radio_tap_btn/chb_friend", false);
    }

    public void OnButton_btn_setting(GameObject btnobject)
    {
        if(canAcceptEvent == false)
            return;
        
        GameMain.instance.ShowOptionDialog();
    }

    /// <summary>
    /// 좌측에 전체 랭킹, 지인 랭킹 CheBoxSetting
    /// </summary>
    public void CheBoxSetting()
    {
        SetCheckBox("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_radio_tap_btn/chb_all", true);
        SetCheckBox("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_radio_tap_btn/chb_friend", false);
        // The overall panel is not shown here. Only the friend panel is hidden, to match the
        // checked overall radio.
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", false, false, false);
    }

    /// <summary>
    /// 전체 Rank Info
    /// 내 순위와 점수를 보여준다.
    /// </summary>
    public void AllRankMyInfo()
    {
        // Rank 0 shows a dash. Otherwise a ratio at or below float.Epsilon shows the rank through
        // locale 7121016, and a larger ratio shows the ratio through locale 7110045. For example,
        // rank 12 with ratio 0 formats "12", while rank 12 with ratio 3.5 formats "3.5".
        if(GameMain.instance.pvpMyRankerInfo.rank == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
        }
        else
        {
            if(GameMain.instance.pvpMyRankerInfo.ratio <= float.Epsilon)
            {
                string Rank = GameMain.instance.GetLocaleString(7121016);
                Rank = string.Format(Rank, GameMain.instance.pvpMyRankerInfo.rank.ToString());
                SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", Rank);
            }
            else
            {
                string Rank = GameMain.instance.GetLocaleString(7110045);
                Rank = string.Format(Rank, GameMain.instance.pvpMyRankerInfo.ratio.ToString());
                SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", Rank);
            }
        }

        // A score of 0 shows a dash rather than "0".
        if(GameMain.instance.pvpMyRankerInfo.score == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", GameMain.instance.pvpMyRankerInfo.score.ToString());
        }
    }

    /// <summary>
    /// 지인 Rank Info 내 useruid로 랭킹을 찾자
    /// </summary>
    public void FriendsMyInfo()
    {
        // An empty friend list shows a dash for the rank.
        if(GameMain.instance.pvpFriendsRanker.Count != 0)
        {
            // Finds this player's own entry by useruid. FirstOrDefault gives null when the player
            // is not in the list.
            var item = GameMain.instance.pvpFriendsRanker.Where(x => x.useruid == GameMain.instance.pvpMyRankerInfo.useruid).FirstOrDefault();

            // Rank -1 is logged and returns early, leaving both the rank and score labels as they
            // were.
            if(item != null && item.rank == -1)
            {
                DebugFileLogger.LogError("userRank == -1");
                return;
            }

            if(item == null || item.rank == 0)
            {
                SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
            }
            else
            {
                // Uses the same ratio rule as AllRankMyInfo, but reads the friend-list entry
                // instead of pvpMyRankerInfo.
                if(item.ratio <= float.Epsilon)
                {
                    string Rank = GameMain.instance.GetLocaleString(7121016);
                    Rank = string.Format(Rank, item.rank.ToString());
                    SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", Rank);
                }
                else
                {
                    string Rank = GameMain.instance.GetLocaleString(7110045);
                    Rank = string.Format(Rank, item.ratio.ToString());
                    SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", Rank);
                }
            }
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
        }

        // The score label shows a dash when pvpMyRankerInfo.rank is 0, and otherwise shows
        // pvpMyRankerInfo.score.
        if(GameMain.instance.pvpMyRankerInfo.rank == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", GameMain.instance.pvpMyRankerInfo.score.ToString());
        }
    }
    
    public void RankInfoSetting()
    {
        if(GameMain.instance.partyInfos == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
            return;
        }

        //내 정보 세팅
        m_TempName = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0].prefabName;
        m_TempName = string.Format("face_{0}", m_TempName);
        SetSprite("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_face/icon_kakao", m_TempName, true);
        SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/lbl_id", GameMain.instance.clientInfo.nickname);

        if(GameMain.instance.pvpMyRankerInfo.rank == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
        }
        else
        {
            if(GameMain.instance.pvpMyRankerInfo.ratio <= float.Epsilon)
            {
                string Rank = GameMain.instance.GetLocaleString(7121016);
                Rank = string.Format(Rank, GameMain.instance.pvpMyRankerInfo.rank.ToString());
                SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", Rank);
            }
            else
            {
                string Rank = GameMain.instance.GetLocaleString(7110045);
                Rank = string.Format(Rank, GameMain.instance.pvpMyRankerInfo.ratio.ToString());
                SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", Rank);
            }
        }

        // Copies the current PvP score into pvpMyRankerInfo.score before drawing, so this panel
        // and later AllRankMyInfo calls read the same score.
        GameMain.instance.pvpMyRankerInfo.score = GameMain.instance.pvpPlayerInfo.currentScore;

        if(GameMain.instance.pvpMyRankerInfo.rank == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_score/lbl_score_count", GameMain.instance.pvpMyRankerInfo.score.ToString());
        }

        // The right-hand stats each show a dash for zero and the number otherwise.
        if(GameMain.instance.pvpPlayerInfo.currentScore == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", GameMain.instance.pvpPlayerInfo.currentScore.ToString());
        }

        if(GameMain.instance.pvpPlayerInfo.winCount == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_win/lbl_win_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_win/lbl_win_count", GameMain.instance.pvpPlayerInfo.winCount.ToString());
        }

        if(GameMain.instance.pvpPlayerInfo.enterCount == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join/lbl_high_join_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join/lbl_high_join_count", GameMain.instance.pvpPlayerInfo.enterCount.ToString());
        }

        if(GameMain.instance.pvpPlayerInfo.currentContinueWinCount == 0)
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_conti_win/lbl_conti_win_count", " - ");
        }
        else
        {
            SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_conti_win/lbl_conti_win_count", GameMain.instance.pvpPlayerInfo.currentContinueWinCount.ToString());
        }

        // DoseNotReward.NOT_REWARD means there is nothing to claim. Only one of the claim button and
        // the "none" group is visible at a time.
        if(GameMain.instance.isGetReward == DoseNotReward.NOT_REWARD)
        {
            OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", true, false, false);
            OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", false, false, false);
        }
        else
        {
            OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", true, false, false);
            OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", false, false, false);
        }
    }

    public void OnButton_btn_reward_get(GameObject btnObject)
    {
        // Sends a claim for the force reward with a null second argument. This handler neither
        // opens the reward dialog nor changes the button.
        Client.Send(new QgetReward() { reward_type = RewardType.FORCE_REWARD }, null);
    }

    public void OnButton_btn_confirm(GameObject btnObject)
    {
        // Hides only the reward-received dialog. The claim button state was already changed by
        // SetMyReward.
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward_get", false, false, false);
    }
    public void SetMyReward()
    {
        // A null reward list returns without opening the dialog or clearing the reward flag.
        if(GameMain.instance.rewardList == null || 0 > GameMain.instance.rewardList.Count)
        {
            return;
        }

        // Every reward writes to the same dialog widgets, so with several rewards the last one
        // processed is what the dialog shows.
        foreach(var reward in GameMain.instance.rewardList)
        {
            SetSprite("pvp_lobby/AnchorCenter/dlg_reward_get/grp_reward/dspr_icon", GameMain.instance.SettingIcon(reward.gift_type), true);
            SetLabel("pvp_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_count", reward.count.ToString());
            // Casts the numeric gift type to GIFT_TYPE to look up its locale name in
            // gameData.gift_type_name.
            var typeName = (GIFT_TYPE)reward.gift_type;
            string getReward = GameMain.instance.gameData.gift_type_name.Where(x => x.gift_type == typeName).Select(x => x.gift_type_locale).FirstOrDefault();

            // A gift type with no name logs and returns, before the dialog opens and before
            // isGetReward is cleared.
            if(string.IsNullOrEmpty(getReward))
            {
                DebugFileLogger.LogError("true == string.IsNullOrEmpty(reward)");
                return;
            }

            // Locale 7121017 is formatted with the gift name and the count.
            getReward = GameMain.instance.SettingFormat(7121017, getReward, reward.count.ToString());
            SetLabel("pvp_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_info", getReward);
            
            // Rank 1 shows the top-rank sprite instead of the rank label. Any other rank hides the
            // sprite and shows the label, formatted with locale 7121016, the same id the rank
            // labels use.
            if(reward.rank == 1)
            {
                OnOffSet("pvp_lobby/AnchorCenter/dlg_reward_get/grp_condition/spr_top_rank", true, false, false);
                OnOffSet("pvp_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", false, false, false);
            }
            else
            {
                string rank = GameMain.instance.SettingFormat(7121016, reward.rank.ToString());
                OnOffSet("pvp_lobby/AnchorCenter/dlg_reward_get/grp_condition/spr_top_rank", false, false, false);
                SetLabel("pvp_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", rank);
                OnOffSet("pvp_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", true, false, false);
            }
        }

        // After the dialog opens, the claim button is swapped for the "none" group and the reward
        // flag is cleared. This matches the DoseNotReward.NOT_REWARD case in RankInfoSetting.
        OnOffSet("pvp_lobby/AnchorCenter/dlg_reward_get", true, false, false);
        // Reaching this point requires every reward to have had a gift name.
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", false, false, false);
        OnOffSet("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", true, false, false);
        GameMain.instance.isGetReward = DoseNotReward.NOT_REWARD;
    }
}
