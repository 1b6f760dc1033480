/*
 * Runs the endless-mode lobby screen. Initialize and ReInitialize bind it to the current
 * InfiniteLobbyState. It fills the player's rank, record and reward widgets from data held on
 * GameMain, and turns button and checkbox events into state changes, rank paging requests or
 * reward claims. Every widget is reached by a full hierarchy path string through the inherited
 * GetObject, SetLabel, SetSprite, SetCheckBox and OnOffSet helpers, so renaming a scene node means
 * changing each matching string. The bound state is shared with the handlers through m_State,
 * which is null when the current game state is of another type. Most handlers first check
 * canAcceptEvent, and ready and back also wait for the state's rank-list coroutines to finish.
 */
using System;
using System.Linq;
using lego;
using UnityEngine;

public class GUIinfinity_lobby : UIRootEx
{
	/*
		Resource	
	*/
	public int		pageCount = 1;
	/// <summary>
	/// UIGrid components found by ItemRootSetting. ReInitialize clears only rankerList and
	/// firendList of these four.
	/// </summary>
	public UIGrid rankerList;
	public UIGrid firendList;
	public UIGrid joinRewardList;
	public UIGrid rankRewardList;
	/// <summary>
	/// Grid root objects located by path in ItemRootSetting. The grids above are components taken
	/// from them.
	/// </summary>
	public GameObject	joinRewardObject = null;
	public GameObject	rankRewardObject = null;
	public GameObject	grpRankerList = null;
	public GameObject	friendsRankerList = null;

	/// <summary>
	/// Set by CopyInfiniteLobbyGameState. It is null while the current state is not the lobby
	/// state, and the handlers guard on that.
	/// </summary>
	private InfiniteLobbyState m_State = null;
	/// <summary>
	/// Scratch value in RankInfoSetting, holding first the unit prefab name and then the face
	/// sprite name built from it.
	/// </summary>
	string  m_TempName = string.Empty;
	
	/*
		Implement	
	*/
	#region UI message handling
	public override void Initialize()
	{
		base.Initialize();
		CopyInfiniteLobbyGameState();
	}
	#endregion

	#region private methods
	
	/// <summary>
	/// Binds m_State to the current game state cast to InfiniteLobbyState. It logs and returns
	/// false when the manager or its current state is missing, leaving m_State untouched in those
	/// two cases. Both callers ignore the return value.
	/// </summary>
	private bool CopyInfiniteLobbyGameState()
	{
		//	GameState가 만들어지지 않았거나 초기화 안된 상태에서는 갱신하지 않도록 한다.
		if(null==GameStateMgr.instance) {
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return false;
		}
		
		if(null==GameStateMgr.instance.currentGameState) {
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState in GUIinfinity_lobby::Initialize");
			return false;
		}
		
		// Using as gives null instead of throwing when the current state is another type, so the
		// check below catches a lobby opened over the wrong state.
		m_State = GameStateMgr.instance.currentGameState as InfiniteLobbyState;
		
		if(m_State==null) {
			DebugFileLogger.LogError("m_State == null");
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Finds the four grid roots by path and caches their UIGrid components, stopping at the first
	/// missing object or component. Fields after the failure keep their old values. For example, a
	/// missing friends root leaves grpRankerList set, while rankerList and all reward grids stay
	/// unassigned.
	/// </summary>
	public void ItemRootSetting()
	{
        grpRankerList = GetObject("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid");

        if (grpRankerList == null) 
        { 
            DebugFileLogger.LogError("grpRankerList == null"); 
            return;
        }

        friendsRankerList = GetObject("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid");
        if(friendsRankerList == null)
        {
            DebugFileLogger.LogError("friendsRankerList == null");
            return;
        }

		rankerList = grpRankerList.GetComponent<UIGrid>();
		if(null == rankerList)
		{
			DebugFileLogger.LogError("null == rankerList");
			return;
		}
		
		firendList = friendsRankerList.GetComponent<UIGrid>();
		if(null == firendList)
		{
			DebugFileLogger.LogError("null == firendList");
			return;
		}

        joinRewardObject = GetObject("infinity_lobby/AnchorCenter/dlg_reward/grp_join_reward_list/grp_grid");
        if(joinRewardObject == null)
        {
            DebugFileLogger.LogError("joinRewardObject == null");
            return;
        }

        rankRewardObject = GetObject("infinity_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list/grp_grid");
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
	
	/// <summary>
	/// Drops the cached rank grids, roots and state, then rebinds to whatever state is now current.
	/// The reward grids and objects are not cleared here, so they keep their values until
	/// ItemRootSetting runs again.
	/// </summary>
	public override void ReInitialize()
	{
		base.ReInitialize();
		
		rankerList = null;
		firendList = null;
		grpRankerList = null;
		friendsRankerList = null;
		// Cleared before rebinding so that a failed rebind leaves null rather than the state from
		// an earlier visit.
		m_State = null;
		CopyInfiniteLobbyGameState();
	}
	#endregion
	
	#region UI event handling

	public void OnButton_btn_chat(GameObject btnobject)
	{
		if(!canAcceptEvent)
		{
			return;
		}
		
		GameMain.instance.ShowChattingDialog();
	}
	
	public void OnButton_btn_ready()
	{
		if(!canAcceptEvent)
		{
			return;
		}
		if(null == m_State)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}

		// Ready is refused while either rank-list request coroutine is still running on the state.
		// The lookup is by name, so these strings must match the coroutine names exactly.
		if(CoroutineEx.IsCoroutineEx(m_State, "WaitingAllRankList") == true)
		{
			return;
		}
		
		if(CoroutineEx.IsCoroutineEx(m_State, "WaitingFriendsRankList") == true)
		{
			return;
		}

        if(GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // Goes to the ready state. The same true flag is passed for the Shop and Lobby transitions
        // below.
        GameStateMgr.instance.SetState(GameStateTypes.InfiniteReady, true);
	}
	
	public void OnButton_btn_back()
	{
		if(!canAcceptEvent)
		{
			return;
		}
		
		if(null == m_State)
		{
			return;
		}
		
		if(CoroutineEx.IsCoroutineEx(m_State, "WaitingAllRankList") == true)
		{
			return;
		}
		
		if(CoroutineEx.IsCoroutineEx(m_State, "WaitingFriendsRankList") == true)
		{
			return;
		}


        if(null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

		// Steps one state back in the manager's history instead of naming a target state.
		GameStateMgr.instance.PrevState(1);
	}
	
	/// <summary>
	/// Only the checked transition acts; the unchecked callback from the radio partner is ignored.
	/// It refreshes the my-rank label, puts the state into global mode, replays the cached global
	/// list, then shows the global panel and hides the friends panel.
	/// </summary>
	public void OnCheckBox_chb_all(bool isCheck)
	{
		if(true != isCheck)
		{
			return;
		}

		AllRankMyInfo();
		m_State.isFriendRank = false;
		if(m_State.allRanker != null)
		{
			// Re-renders the already loaded list through the load-complete handler without sending
			// a new request. This is skipped when nothing has been loaded yet.
			m_State.OnLoadCompleteInfinityAllRankItem(m_State.allRanker);
		}
		
		OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank", isCheck);
		OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", !isCheck);
	}
	
	/// <summary>
	/// Friends counterpart of chb_all. It hands friendRanker to the load-complete handler as it
	/// stands, then swaps the panels the other way.
	/// </summary>
	public void OnCheckBox_chb_friend(bool isCheck)
	{
		if(true != isCheck)
		{
			return;
		}

        FriendsMyInfo();
        m_State.isFriendRank = true;
		m_State.OnLoadCompleteInfinityFriendsRankItem(m_State.friendRanker);


        OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank", !isCheck);
		OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", isCheck);
	}
	
	/// <summary>
	/// Pages the global list only. A full page has 50 entries, so fewer than 50 in
	/// infinityGeneralRank means the last page is showing. For example, page 3 with 50 entries
	/// requests page 4, while page 4 with 23 entries sends nothing.
	/// </summary>
	public void OnButton_btn_next_50()
	{
		if(!canAcceptEvent)
		{
			return;
		}
		
		if(null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}
		
		if(m_State.isFriendRank == true)
		{
			return;
		}

		if(GameMain.instance.infinityGeneralRank.Count < 50)
		{
			return;	
		}

        // The counter is advanced first, so SendRankGeneralResult receives the page being asked
        // for, not the one on screen.
        pageCount++;
		m_State.SendRankGeneralResult(pageCount);
	}
	
	public void OnButton_btn_before_50()
	{
		if(!canAcceptEvent)
		{
			return;
		}

		if(null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}
		
		if(m_State.isFriendRank == true)
		{
			return;
		}

		// If the list on screen holds rank 1, it is the first page and there is nothing before it.
		if(GameMain.instance.infinityGeneralRank.Any(x => x.rank == 1) == true)
		{
			return;
		}

        // Separate floor so that the counter never drops below page 1.
        if(pageCount == 1)
            return;

        pageCount--;
		m_State.SendRankGeneralResult(pageCount); 
	}

	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{
			return;
		}
		// Each currency button records which shop tab to open on GameMain. Shop itself only
		// changes state, so shopState is how the choice reaches the shop.
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}
	
	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}
	
	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}

    public void OnButton_btn_reward(GameObject btnObject)
    {
        if (!canAcceptEvent)
        {
            return;
        }

        // The ranking tab is set both before and after the dialog is activated. The rank list is
        // then shown and the join list hidden, so the dialog opens on the ranking tab.
        SetCheckBox("infinity_lobby/AnchorCenter/dlg_reward/grp_radio_tap_btn/chb_ranking", true);
        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward", true);
        SetCheckBox("infinity_lobby/AnchorCenter/dlg_reward/grp_radio_tap_btn/chb_ranking", true);
        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list", true);
        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward/grp_join_reward_list", false);
    }

    /// <summary>
    /// Join and ranking are radio partners. Only the checked one swaps the two reward lists, and
    /// the other side's unchecked callback does nothing.
    /// </summary>
    public void OnCheckBox_chb_join(bool isCheck)
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (isCheck != true)
        {
            return;
        }

        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward/grp_join_reward_list", true);
        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list", false);
    }

    public void OnCheckBox_chb_ranking(bool isCheck)
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (isCheck != true)
        {
            return;
        }

        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward/grp_rank_reward_list", true);
        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward/grp_join_reward_list", false);
    }

    public void OnButton_btn_close(GameObject btnObject)
    {
        if (!canAcceptEvent)
        {
            return;
        }

        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward", false);
    }

	/// <summary>
	/// Shared by the three currency buttons. Its own canAcceptEvent check repeats the one they
	/// already made.
	/// </summary>
	public void Shop()
	{
		if(!canAcceptEvent)
		{
			return;
		}
		
		if(null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}
	
	public void OnButton_btn_lobby(GameObject btnobject)
	{
		if(!canAcceptEvent)
		{
			return;
		}
		
		if(null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		
		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
		
	}
	
	public void OnButton_btn_setting(GameObject btnobject)
	{
		if(!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.ShowOptionDialog();
	}
	
	#endregion
	
	/// <summary>
	/// Resets the left panel to the global tab and hides the friends panel. The global panel itself
	/// is not switched on here.
	/// </summary>
	public void CheckBoxSetting()
	{
		SetCheckBox("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_radio_tap_btn/chb_all", true);
		SetCheckBox("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_radio_tap_btn/chb_friend", false);
		OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank", false);
	}

	/// <summary>
	/// Writes the my-rank label in global mode. No rank record, or rank 0, puts " - " into the
	/// RANK_NUMBER1 format. A near-zero ratio shows the absolute rank, and any other ratio uses
	/// RANK_PERCENT_NUMBER. For example, rank 12 with ratio 0 gives the rank format with "12", and
	/// ratio 7.5 gives the percent format with "7.5".
	/// </summary>
	public void AllRankMyInfo()
	{
		if(null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		if(GameMain.instance.infinityMyRank == null)
		{
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER1),	" - "));

			// The side labels are hidden only in the no-record case. The other branches leave
			// their visibility as it was.
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank", false);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_percent", false);
		}
		else 
		{
			if(GameMain.instance.infinityMyRank.rank == 0)
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER1),	" - "));
			}
			else if(GameMain.instance.infinityMyRank.rank_ratio <= float.Epsilon )
			{
				// A ratio up to float.Epsilon counts as zero, which absorbs tiny float values that
				// should read as no ratio.
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER1),		GameMain.instance.infinityMyRank.rank.ToString()));
			}
			else
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_PERCENT_NUMBER),	GameMain.instance.infinityMyRank.rank_ratio.ToString()));
			}
        }
	}

    /// <summary>
    /// Friends-mode version of AllRankMyInfo. It finds the player's own entry in infinityFriendRank
    /// by useruid and applies the same three-way choice. With no own entry, it logs and leaves the
    /// label unchanged. With no rank record, it shows a bare " - ". With no friend list, it shows a
    /// single space. The last two also hide lbl_rank and lbl_percent.
    /// </summary>
    public void FriendsMyInfo()
    {
        if(null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if(GameMain.instance.infinityFriendRank != null)
        {
            if(GameMain.instance.infinityMyRank != null)
            {
                // FirstOrDefault takes the first match when a useruid repeats, and gives null when
                // there is none.
                var userRanker = GameMain.instance.infinityFriendRank.Where(x => x.useruid == GameMain.instance.infinityMyRank.useruid).FirstOrDefault();
                if(userRanker == null)
                {
                    DebugFileLogger.LogError("null == userRanker" );
                    return;
                }

                if(userRanker.rank == 0)
                {
                    SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER1),	" - "));
                }
                else if(userRanker.rank_ratio <= float.Epsilon )
                {
                    SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER1),		userRanker.rank.ToString()));
                }
                else
                {
                    SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_PERCENT_NUMBER),	userRanker.rank_ratio.ToString()));
                }
			}
			else
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank", false);
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_percent", false);
			}
        }
        else
        {
            SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " ");
            OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank", false);
            OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_percent", false);
        }
    }

	/// <summary>
	/// Fills both panels from GameMain: the face icon from the first unit of the current party, the
	/// left rank line, the right record counts, the nickname and the claim button. Every failed
	/// guard returns at once, including the locale checks midway, which skip the record panel,
	/// nickname and claim button.
	/// </summary>
	public void RankInfoSetting()
	{
		if(GameMain.instance == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}
		
		if(GameMain.instance.partyInfos == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			return;
		}
		
		// The slot must lie in [0, Length). Both bounds are checked before partyInfos is indexed.
		if(GameMain.instance.currentPartySlot >= GameMain.instance.partyInfos.Length)
		{
			DebugFileLogger.LogError("(int)GameMain.instance.currentPartySlot >= GameMain.instance.partyInfos.Length");
			return;
		}
        
		if(GameMain.instance.currentPartySlot < 0)
		{
			DebugFileLogger.LogError("GameMain.instance.currentPartySlot < 0 ");
			return;
		}
		
		if(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo");
			return;
		}

        // The party must hold at least three units, although only element 0 is read below.
        if(3 > GameMain.instance.partyInfos[(int)GameMain.instance.currentPartySlot].unitInfo.Length)
        {
            DebugFileLogger.LogError("(int)GameMain.instance.currentPartySlot >= GameMain.instance.partyInfos.Length");
			return;
        }
		m_TempName = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0].prefabName;
		
		if(String.IsNullOrEmpty(m_TempName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(m_TempName)");
			return;
		}
		
		// The sprite name is the prefab name with a face_ prefix, so prefab "knight" becomes
		// "face_knight".
		m_TempName = string.Format("face_{0}", m_TempName);

		SetSprite("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_face/icon_kakao", m_TempName, true);
		
		if(GameMain.instance.infinityMyRank == null)
		{
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
		}
		else if(GameMain.instance.infinityMyRank.rank == 0)
		{
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", " - ");
		}
		else if(GameMain.instance.infinityMyRank.rank <= 500)
		{
			// Ranks 1 to 500 show the absolute number with the RANK_NUMBER2 caption. Higher ranks
			// fall to the ratio branch. For example, rank 480 shows "480" with lbl_rank, and rank
			// 501 shows its ratio with lbl_percent.
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", GameMain.instance.infinityMyRank.rank.ToString());

			string rankFormat = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER2);

			if(String.IsNullOrEmpty(rankFormat))
			{
				DebugFileLogger.LogError("true == string.IsNullOrEmpty(rankFormat)");
				return;
			}
			
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank", rankFormat);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_percent", false);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank", true);
		}
		else
		{
			// float.ToString follows the current culture, so the decimal separator of the ratio
			// depends on the device locale.
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank_count", GameMain.instance.infinityMyRank.rank_ratio.ToString());
			
			string ratioFormat = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_UNDER_RATIO);
			
			if(String.IsNullOrEmpty(ratioFormat))
			{
				DebugFileLogger.LogError("true == string.IsNullOrEmpty(ratioFormat)");
				return;
			}
			
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_percent", ratioFormat);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_rank", false);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/grp_rank/lbl_percent", true);
		}
		
        // With no record info, both none labels get the NO_ENTER_RECORD text and are shown, and
        // the count fields read " - ".
        if(GameMain.instance.infinityMyInfo == null)
		{
			string recordEmpty = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.NO_ENTER_RECORD);
			
			if(String.IsNullOrEmpty(recordEmpty))
			{
				DebugFileLogger.LogError("(int)LocalizingTextIndex.NO_ENTER_RECORD) is null or empty");
				return;
			}
			
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count_none", recordEmpty);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count_none", true);
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join/lbl_high_join_count", " - ");
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_round/lbl_high_score_count", " - ");
			SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count_none", recordEmpty);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count_none", true);
		}
		else
		{
			// A zero count shows " - " rather than 0, marking a mode never entered or never
			// cleared.
			if(GameMain.instance.infinityMyInfo.enter_count == 0)
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join/lbl_high_join_count", " - ");
			}
			else
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_join/lbl_high_join_count", GameMain.instance.infinityMyInfo.enter_count.ToString());
			}
			
			if(GameMain.instance.infinityMyInfo.best_clear_round == 0)
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_round/lbl_high_score_count", " - ");
			}
			else
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_round/lbl_high_score_count", GameMain.instance.infinityMyInfo.best_clear_round.ToString());
			}
			
			if(GameMain.instance.infinityMyInfo.best_time == 0)
			{
				// A zero best time shows "00:00".
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count", "00:00");
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count", true);
			}
			else
			{
				// best_time is whole seconds, split into minutes and seconds with each part padded
				// to two digits. For example, 125 becomes "02:05" and 754 becomes "12:34". Minutes
				// above 99 print in full, so 6000 becomes "100:00".
				int minute = GameMain.instance.infinityMyInfo.best_time / 60;
				int second = GameMain.instance.infinityMyInfo.best_time % 60;

				string best_time_format = string.Format("{0}:{1}",
                                                        ((minute > 9 ? minute.ToString() : string.Format("0{0}", minute.ToString()))),
				                                        ((second > 9 ? second.ToString() : string.Format("0{0}", second.ToString()))));
				
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count", best_time_format);
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count_none", false);
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_high_score/lbl_high_score_count", true);
			}
			
			// This branch only checks infinityMyInfo, so a missing infinityMyRank is shown as
			// " - ". A rank_ratio of exactly zero
			// means the absolute rank is shown; any other value shows the ratio itself.
			if(GameMain.instance.infinityMyRank == null)
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", " - ");
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", true);
			}
			else if(GameMain.instance.infinityMyRank.rank_ratio == 0)
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_NUMBER1), GameMain.instance.infinityMyRank.rank.ToString()));
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", true);
			}
			else
			{
				SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", GameMain.instance.infinityMyRank.rank_ratio.ToString());
				OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_my_info/grp_score/lbl_score_count", true);
			}
		}

		// Set only after both panels are filled, so any early return above leaves the nickname as
		// it was.
		SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_left/grp_my_rank/lbl_id",  GameMain.instance.clientInfo.nickname);

        // The claim button shows unless the flag reads NOT_REWARD. SetMyReward sets it back to
        // NOT_REWARD after a claim, so the next refresh hides the button.
        if (GameMain.instance.isGetReward == DoseNotReward.NOT_REWARD)
		{
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", true);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", false);
        }
        else
		{
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", true);
			OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", false);
		}
	}

    /// <summary>
    /// Sends the claim request with no callback and without checking canAcceptEvent. The result
    /// dialog is filled by SetMyReward, which this handler does not call.
    /// </summary>
    public void OnButton_btn_reward_get(GameObject btnObject)
    {
        lego.QgetReward qGetReward = new lego.QgetReward();
        qGetReward.reward_type = RewardType.INFINITY_REWARD;
        Client.Send(qGetReward, null);
    }

    /// <summary>
    /// Closes the claim result dialog opened by SetMyReward.
    /// </summary>
    public void OnButton_btn_confirm(GameObject btnObject)
    {
        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward_get", false);
    }

    /// <summary>
    /// Fills the claim dialog from rewardList, then opens it, swaps the claim button for the none
    /// marker and clears the reward flag. Every entry writes to the same icon, count, info and
    /// condition widgets, so with several entries only the last one stays visible.
    /// </summary>
    public void SetMyReward()
    {
        if(GameMain.instance.rewardList == null || 0 > GameMain.instance.rewardList.Count)
            return;

        foreach (var data in GameMain.instance.rewardList)
        {
            SetSprite("infinity_lobby/AnchorCenter/dlg_reward_get/grp_reward/dspr_icon", GameMain.instance.SettingIcon(data.gift_type), true);
            SetLabel("infinity_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_count", data.count.ToString());
            // Cast to the enum so it can be compared with the GIFT_TYPE keys of gift_type_name.
            GIFT_TYPE typeName = (GIFT_TYPE)data.gift_type;
            //	쿼리결과 gift_type이 유니크하다는 쿼리 결과값을 보고 FirstOrDefault()로 변경
            string reward = GameMain.instance.gameData.gift_type_name.Where(x => x.gift_type == typeName).Select(x => x.gift_type_locale).FirstOrDefault();
            
            // A gift type with no locale name returns here, before the dialog opens and before the
            // flag is cleared, so the claim button stays as it was.
            if(string.IsNullOrEmpty(reward))
            {
                DebugFileLogger.LogError("true == string.IsNullOrEmpty(reward)");
                return;
            }
            
            // The localized gift name and the count are merged into the RANK_GIFT text.
            reward = GameMain.instance.SettingFormat((int)LocalizingTextIndex.RANK_GIFT, reward, data.count.ToString());
            
            SetLabel("infinity_lobby/AnchorCenter/dlg_reward_get/grp_reward/lbl_info", reward);
            string rankMent = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RANK_PERCENT_NUMBER);
            // Ratios at or below 0.1 print as "0.1", so 0.05 shows "0.1" while 2.5 shows "2.5".
            SetLabel("infinity_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", string.Format(rankMent, ((data.ratio <= 0.1f) ? "0.1" : data.ratio.ToString())));
            OnOffSet("infinity_lobby/AnchorCenter/dlg_reward_get/grp_condition/lbl_rank", true);
        }

        OnOffSet("infinity_lobby/AnchorCenter/dlg_reward_get", true);
        OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/btn_reward_get", false);
        OnOffSet("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_reward_get_none", true);
        // Cleared last so that a later RankInfoSetting keeps the claim button hidden.
        GameMain.instance.isGetReward = DoseNotReward.NOT_REWARD;
    }
}
