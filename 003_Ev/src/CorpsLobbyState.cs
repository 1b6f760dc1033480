/*
 * Drives the corps lobby screen: once the lobby UI root appears it requests rank and
 * battle-history data, loads five row templates through GUIMgr and fills five scrolling lists from
 * data held on GameMain.instance. Each template load ends in an OnLoadComplete handler that starts
 * a Waiting* coroutine, which reuses the list's existing child rows, clones the template for any
 * extra rows and writes labels, sprites and toggles by path. Loading ends only after the all-rank,
 * friend-rank and reward coroutines have each bumped a shared counter to 3. Leaving the state
 * destroys every clone made here and unloads all five templates.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ev;
using lego;

public class CorpsLobbyState : GameState {
	
	/// <summary>
	/// Row templates loaded by GUIMgr; each is assigned in its Waiting* coroutine, used as the
	/// clone source for new rows and unloaded in Release_items.
	/// </summary>
	public UIRootEx m_GUICorpsAllRankItem;
	public UIRootEx m_GUICorpsFrinedsRankItem;
	public UIRootEx m_GUIRankRewardListItem;
	public UIRootEx m_GUIWinListItem;
	public UIRootEx m_GUILoseListItem;
	public bool isFriendRank = false;

	#region varien private
	
	private GUIcorps_lobby guiCorpsLobby;
	private string m_TempPath = string.Empty;
	private string m_TempName = string.Empty;
	private string m_TempFormat = string.Empty;
	/// <summary>
	/// Counts finished template coroutines for the all-rank, friend-rank and reward lists;
	/// CheckEndLoading waits for exactly 3. OnEnter resets it to 0. The win and lose lists do not
	/// add to it.
	/// </summary>
	private int m_CompleteItemList = 0;
	/// <summary>
	/// Scratch values shared by every list coroutine; each is written and read within one row's
	/// setup with no yield in between, so rows from different coroutines do not mix values.
	/// </summary>
	private Vector3 m_TempPosition = Vector3.one;
	private Vector3 m_TempAngels = Vector3.one;
	private Vector3 m_TempScale = Vector3.one;

	/// <summary>
	/// Owns each row cloned by the Waiting* coroutines. Reused child rows are not added, so
	/// Release_items destroys only what this class instantiated.
	/// </summary>
	private List<GameObject> item_list = new List<GameObject>();
	
	#endregion

	#region STATE_MACHINE
	
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.CorpsLobby; }
	}
	
	/// <summary>
	/// The counter is cleared before WaitForUIRoot starts, so completions from an earlier visit
	/// cannot count toward this visit's loading check.
	/// </summary>
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		m_CompleteItemList = 0;
		GameMain.instance.gameSubType = GameSubTypes.Legion;
		this.StartCoroutineEx("WaitForUIRoot");
	}
	
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
		Release_items();
	}
	
	/// <summary>
	/// Entries already destroyed compare equal to null through Unity's overloaded ==, so the Where
	/// step skips them before Destroy is called. The list is then emptied and all five templates
	/// are unloaded, including any that were never assigned.
	/// </summary>
	void Release_items()
	{
		item_list
			.Where(x=> x != null)
				.Each(x=> Destroy(x));
		item_list.Clear();

		GUIMgr.instance.UnLoadItem(this.m_GUICorpsAllRankItem, "itm_corps_lobby_all_rank_list");
		GUIMgr.instance.UnLoadItem(this.m_GUICorpsFrinedsRankItem, "itm_corps_lobby_friend_rank_list");
		GUIMgr.instance.UnLoadItem(this.m_GUIRankRewardListItem, "itm_corps_rank_reward");
		GUIMgr.instance.UnLoadItem(this.m_GUIWinListItem, "itm_corps_win_list");
		GUIMgr.instance.UnLoadItem(this.m_GUILoseListItem, "itm_corps_lose_list");
	}

	/// <summary>
	/// Runs as a coroutine started by name from OnEnter. It yields until the state has a uiRoot,
	/// because the requests and list building below all need guiCorpsLobby.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition(()=> this.uiRoot != null);

		this.guiCorpsLobby = this.uiRoot as GUIcorps_lobby;
		// If the root is not a GUIcorps_lobby, the coroutine ends here, so no requests are sent
		// and CheckEndLoading is never started.
		if(null == this.guiCorpsLobby) {
			DebugFileLogger.LogError("guiCorpsLobby == null");
			yield break;
		}

		// Both requests go out before the reward template loads. Their responses arrive later
		// through ReceiveCorpsRankInfo and ReceiveCorpsHistory, which load the remaining four
		// templates.
		SendCorpsRankInfo();
		SendCorpsHistory ();

		GUIMgr.instance.LoadItem("itm_corps_rank_reward", x=> OnLoadCompleteCorpsRankRewardListItem(x));

		ShowBattleWindow(GameMain.instance.isRevengeLegion);

		// Started last, so it only begins waiting after the reward template load has been
		// requested.
		this.StartCoroutineEx("CheckEndLoading");
	}

	#endregion

	#region ETC
	
	/// <summary>
	/// Used when the lobby is entered for a revenge. It opens the battle-data dialog, selects its
	/// lose tab and clears GameMain.instance.isRevengeLegion, so a later entry into the lobby opens
	/// normally.
	/// </summary>
	void ShowBattleWindow (bool isShow)
	{
		if (!isShow) {
			return;
		}
		
		this.guiCorpsLobby.OnOffSet (string.Format("corps_lobby/AnchorCenter/dlg_battle_data"), true, false, false);
		this.guiCorpsLobby.SetCheckBox (string.Format("corps_lobby/AnchorCenter/dlg_battle_data/grp_radio_tap_btn/chb_lose"), true);
		GameMain.instance.isRevengeLegion = false;
	}
	
	#endregion

	#region SEND

	/// <summary>
	/// Sends a QCorpsRank request with no fields set. The completion callback only logs; the list
	/// work happens in ReceiveCorpsRankInfo.
	/// </summary>
	public void SendCorpsRankInfo()
	{
		var qCorpsRank = new lego.QCorpsRank ();
		if (null == qCorpsRank) {
			DebugFileLogger.LogError("null == qCorpsRank");
			return;
		}
		
		Client.Send(qCorpsRank, OnCompleteQCorpsRank);
	}
	
	public void OnCompleteQCorpsRank()
	{
		DebugFileLogger.Log("Recieve QCorpsRank");
	}
	
	/// <summary>
	/// Refreshes the leader info panel, then requests both rank-list templates. Each load completes
	/// into its OnLoadComplete handler, which starts the coroutine that builds the rows.
	/// </summary>
	public void ReceiveCorpsRankInfo()
	{
		RankInfoSetting ();
		GUIMgr.instance.LoadItem("itm_corps_lobby_all_rank_list", x=> OnLoadCompleteCorpsAllRankItem(x));
		GUIMgr.instance.LoadItem ("itm_corps_lobby_friend_rank_list", x => OnLoadCompleteCorpsFriendRankItem (x));
	}

	/// <summary>
	/// Sends an empty QCorpsHistory request. ReceiveCorpsHistory then loads the win and lose row
	/// templates.
	/// </summary>
	public void SendCorpsHistory()
	{
		var qCorpsHistory = new lego.QCorpsHistory ();
		if (null == qCorpsHistory) {
			DebugFileLogger.LogError("null == qCorpsHistory");
			return;
		}
		
		Client.Send(qCorpsHistory, OnCompleteQCorpsHistory);
	}
	
	public void OnCompleteQCorpsHistory()
	{
		DebugFileLogger.Log("Recieve QCorpsRank");
	}
	
	/// <summary>
	/// Neither load here adds to m_CompleteItemList, so the end of loading does not wait for the
	/// history lists.
	/// </summary>
	public void ReceiveCorpsHistory()
	{
		GUIMgr.instance.LoadItem ("itm_corps_win_list", x => OnLoadCompleteCorpsWinListItem (x));
		GUIMgr.instance.LoadItem ("itm_corps_lose_list", x => OnLoadCompleteCorpsLoseListItem (x));
	}

	/// <summary>
	/// The page number comes from the caller, usually guiCorpsLobby.pageCount, which
	/// ReceiveCorpsTopRank rolls back when the reply reports failure.
	/// </summary>
	public void SendCorpsTopRank(int pageCount)
	{
		var qCorpsTopRank = new lego.QCorpsTopRank ();
		if (null == qCorpsTopRank) {
			DebugFileLogger.LogError("null == qCorpsTopRank");
			return;
		}
		qCorpsTopRank.page_num = pageCount;
		Client.Send(qCorpsTopRank, OnCompleteQCorpsTopRank);
	}
	
	public void OnCompleteQCorpsTopRank()
	{
		DebugFileLogger.Log("Recieve OnCompleteQCorpsTopRank");
	}
	
	/// <summary>
	/// On success the current all-rank template is unloaded and loaded again, which runs
	/// WaitingAllRankList once more against the fresh corpsAllRanker data. On failure the page
	/// counter drops by one, so the next request asks for the same page again.
	/// </summary>
	public void ReceiveCorpsTopRank(bool result)
	{
		if (result) {
			//리퀘스트 페이지카운트 증가된 시점에서 진입.
			if(null != this.m_GUICorpsAllRankItem)
			{
				GUIMgr.instance.UnLoadItem(this.m_GUICorpsAllRankItem, "itm_corps_lobby_all_rank_list");
			}
			GUIMgr.instance.LoadItem("itm_corps_lobby_all_rank_list", x=> OnLoadCompleteCorpsAllRankItem(x));
		} else {
			//페이지 카운트 감소
			this.guiCorpsLobby.pageCount--;
		}
	}
	
	#endregion
	
	/// <summary>
	/// Does nothing when yesterdayMedal is 0 or negative. Otherwise the whole yesterdayMedal count
	/// goes into the request; for example, 35 medals sends medal = 35.
	/// </summary>
	public void SendCorpsFightReward() 
	{
		var qCorpsFightReward = new lego.QCorpsFightReward ();
		if (null == qCorpsFightReward) {
			DebugFileLogger.LogError("null == qCorpsFightReward");
			return;
		}

		if(GameMain.instance.corpsPlayerInfo.yesterdayMedal <= 0){
			//보유한 메달도 없는데 요청했음.
			DebugFileLogger.LogError("no Medal to exchange");
			return;
		}

		qCorpsFightReward.medal = GameMain.instance.corpsPlayerInfo.yesterdayMedal;//남겨진 메달 100퍼센트 교환한다.
		Client.Send (qCorpsFightReward, OnCompleteQCorpsFightReward);
	}
	
	public void OnCompleteQCorpsFightReward()
	{
		DebugFileLogger.Log("Recieve OnCompleteQCorpsFightReward");
	}
	
	/// <summary>
	/// Gives up quietly if either singleton is missing. Otherwise it redraws the leader info and
	/// shows a popup whose template is filled in order with GameMain.instance.exchangedMedal and
	/// exchangedFamePoint.
	/// </summary>
	public void ReceiveCorpsFightReward()
	{
		if (null == PopupMgr.instance
			|| null == GameMain.instance) {
			return;
		}
		
		RankInfoSetting ();
		string messageTemplate = GameMain.instance.GetLocaleString(7230024);
		PopupMgr.instance.Push(new PopupInfo()
		                       {
			taskName = GameMain.instance.GetLocaleString (7110243),
			message = string.Format( messageTemplate, GameMain.instance.exchangedMedal, GameMain.instance.exchangedFamePoint)
		}, null);
	}

	#region SETTING
	/// <summary>
	/// Passes the first non-empty unit found by FindCorpsReaderInfo (null if none) to the lobby
	/// UI's own RankInfoSetting.
	/// </summary>
	void RankInfoSetting() 
	{
		if (null == this.guiCorpsLobby) {
			DebugFileLogger.LogError("guiCorpsLobby == null");
			return;
		}

		this.guiCorpsLobby.RankInfoSetting(FindCorpsReaderInfo());
	}

	/// <summary>
	/// Every OnLoadComplete handler follows this pattern. If the state's GameObject is already
	/// inactive, the template is unloaded at once and no coroutine starts. Otherwise the template
	/// moves to world x = -800, keeping y and z, and becomes the clone source.
	/// </summary>
	public void OnLoadCompleteCorpsAllRankItem(UIRootEx allRankItem)
	{
		if (null == allRankItem) {
			DebugFileLogger.LogError ("null == allRankItem");
			return;
		}

		if(this.gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(allRankItem, "itm_corps_lobby_all_rank_list");
			return;
		}

		allRankItem.gameObject.transform.position = new Vector3(-800, allRankItem.gameObject.transform.position.y, allRankItem.gameObject.transform.position.z);
		// Both callbacks passed to StartCoroutineEx increment the counter, so the count rises
		// whichever of them is invoked.
		this.StartCoroutineEx ("WaitingAllRankList", new object[] { allRankItem }, () => this.m_CompleteItemList++, () => this.m_CompleteItemList++);
	}

	/// <summary>
	/// Builds one row per entry of GameMain.instance.corpsAllRanker inside
	/// guiCorpsLobby.allRankerList. Existing child rows are reused first, in child order, before
	/// any new clones are made.
	/// </summary>
	IEnumerator WaitingAllRankList(UIRootEx allRankItem)
	{
		if (null == allRankItem) {
			DebugFileLogger.LogError ("null == allRankItem");
			yield break;
		}
		
		this.m_GUICorpsAllRankItem = allRankItem;
		
		if (null == this.guiCorpsLobby) {
			DebugFileLogger.LogError ("null == guiCorpsLobby");
			yield break;
		}
		if (this.guiCorpsLobby.allRankerList == null) {
			DebugFileLogger.LogError ("guiCorpsLobby.allRankerList == null");
			yield break;
		}

		
		// Takes a snapshot of the grid's current children so that rows built on an earlier pass,
		// such as after a top-rank page change, are filled again instead of piling up.
		List<UIRootEx> items = new List<UIRootEx>();
		if(this.guiCorpsLobby.allRankerList.transform.childCount > 0)
		{
			int count = this.guiCorpsLobby.allRankerList.transform.childCount;
			for(int i=0; i<count; i++)
			{
				items.Add( this.guiCorpsLobby.allRankerList.transform.GetChild(i).GetComponent<UIRootEx>());
			}
		}

		this.m_GUICorpsAllRankItem.gameObject.SetActive(true);

		// With no rankers the coroutine stops before any rows are touched, so rows from an earlier
		// pass stay active and unchanged.
		if (GameMain.instance.corpsAllRanker.Count <= 0) {
			DebugFileLogger.LogError ("GameMain.instance.corpsAllRanker.Count == 0");
			yield break;
		}
		
		for (int i = 0; i < GameMain.instance.corpsAllRanker.Count; i++)
		{
			GameObject newListItem = null;

			if (items.Count > 0) {
				// A reused row drops its reserved sprite, is reactivated and is renamed with the
				// template name plus "$" and the 1-based row number. For example, i = 0 gives a
				// name ending in "$1".
				items[0].ClearReserveSprite();
				newListItem = items[0].gameObject;
				newListItem.SetActive(true);
				items.RemoveAt(0);

				newListItem.name = this.m_GUICorpsAllRankItem.name + "$" + (i + 1);
			} else {
				// A new clone is used only after the reusable rows run out. For example, 3
				// existing children and 5 rankers give 3 reused rows and 2 clones.
				newListItem = (GameObject)Instantiate(this.m_GUICorpsAllRankItem.gameObject);
				if(null == newListItem)
				{
					DebugFileLogger.LogError("null == newListItem");
					yield break;
				}

				if (null == this.guiCorpsLobby.allRankerList) {
					DebugFileLogger.LogError("null == guiCorpsLobby.allRankerList");
					yield break;
				}

				item_list.Add( newListItem );

				// Setting transform.parent keeps the clone's world transform. The world values
				// read here are then written back as local values, so the row sits at the same
				// offsets relative to the grid as the template had in world space.
				m_TempPosition = newListItem.transform.position;	//Vector이든, 뭐든 값 복사하고 수정못해서 temp값으로 초기화 시킨 후 값 넣고 다시 셋팅함.
				m_TempAngels = newListItem.transform.eulerAngles;	//Scale값에 1인가 아닌가?를 판단할 수 없으니, 내부에서 복사했다가 넣어주자.
				m_TempScale = newListItem.transform.localScale;
				
				newListItem.transform.parent = this.guiCorpsLobby.allRankerList.transform;
				newListItem.transform.localPosition = m_TempPosition;
				newListItem.transform.localEulerAngles = m_TempAngels;
				newListItem.transform.localScale = m_TempScale;

				UIPanel uipanel = newListItem.GetComponent<UIPanel>();
				if (uipanel != null) {
					// Removes any UIPanel the clone carries, immediately rather than at the end of
					// the frame, before the row is filled.
					DestroyImmediate (uipanel);
				}

				if (null == newListItem) {
					DebugFileLogger.LogError ("null == newListItem");
					yield break;
				}
				
				// Turns the "(Clone)" suffix into "$" plus the row number, for example "$2" when i
				// = 1. Every label path below is formatted with that same suffix to reach this
				// row's widgets.
				newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString ());
			}

			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (null == uiListItemRoot && DebugMessage) {
				DebugFileLogger.LogError("null == uiListItemRoot");
			}
			
			uiListItemRoot.UpdateGUIObjects();
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/lbl_user_name", (i + 1).ToString());
			uiListItemRoot.SetLabel(this.m_TempPath, GameMain.instance.corpsAllRanker[i].nickname);

			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/grp_rank/lbl_rank_count", (i + 1).ToString ());
			// A ratio of 0 or less shows the rank number through one locale format. A positive
			// ratio such as 12.5 is shown through the other format instead, as "12.5".
			if (GameMain.instance.corpsAllRanker [i].ratio <= float.Epsilon) {
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (GameMain.instance.GetLocaleString (7121016), GameMain.instance.corpsAllRanker [i].rank.ToString ()));
			} else {
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (GameMain.instance.GetLocaleString (7110045), GameMain.instance.corpsAllRanker [i].ratio.ToString ()));
			}
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/grp_score/lbl_score_count", (i + 1).ToString());
			uiListItemRoot.SetLabel(this.m_TempPath, GameMain.instance.corpsAllRanker[i].score.ToString());
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/grp_face/icon_kakao", (i + 1).ToString());
			// For the player's own row, the face comes from the first non-empty unit in parties 2
			// to 4. If none is found, it falls back to unit 0 of the current party slot.
			UnitInfo unitInfo = FindCorpsReaderInfo();
			if(GameMain.instance.clientInfo.useruId == GameMain.instance.corpsAllRanker[i].useruid)
			{
				this.m_TempName = unitInfo == null ? GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0].prefabName : unitInfo.prefabName;
			}
			else
			{
				// Other players' faces come from the character_master row whose character_id
				// matches lcharacter_id. If nothing matches, FirstOrDefault gives null and the
				// sprite name becomes just "face_".
				this.m_TempName = 
					GameMain.instance.gameData.character_master
						.Where(x=> x.character_id == GameMain.instance.corpsAllRanker[i].lcharacter_id)
							.Select(x=> x.prefabname)
								.FirstOrDefault();
			}
			this.m_TempName = string.Format("face_{0}", this.m_TempName);
			uiListItemRoot.ReserveSprite (this.m_TempPath, this.m_TempName);
			
			// The own/other toggles are skipped when either id is 0. Otherwise the player's own
			// row hides the go-to-lobby button and shows dspr_me, while other rows show the button
			// and hide grp_mine and dspr_me.
			if (GameMain.instance.clientInfo.useruId != 0 && GameMain.instance.corpsAllRanker[i].useruid != 0)
			{
				if (GameMain.instance.clientInfo.useruId == GameMain.instance.corpsAllRanker[i].useruid)
				{
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/btn_go_friend_lobby", (i + 1).ToString()), false);
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/dspr_me", (i + 1).ToString()), true);
				}
				else
				{
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/btn_go_friend_lobby", (i + 1).ToString()), true);
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/grp_mine", (i + 1).ToString()), false);
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_all_rank/grp_rank_list/grp_grid/itm_corps_lobby_all_rank_list${0}/dspr_me", (i + 1).ToString()), false);
				}
			}
			
		}

		//남아있으면 비활성화 시킨다.
		if (items.Count > 0) {
			items.Each (x => x.gameObject.SetActive(false));
			items.Clear();
		}
		
		if (null == this.guiCorpsLobby.allRankerList) {
			DebugFileLogger.LogError("null == guiCorpsLobby.allRankerList");
			yield break;
		}
		
		// ui 갱신
		this.guiCorpsLobby.allRankerList.Reposition();
		this.guiCorpsLobby.UIDraggablePanelResetPosition(this.guiCorpsLobby.allRankerList);
		
		// 텍스쳐 갱신
		foreach (Transform trChild in this.guiCorpsLobby.allRankerList.transform)
		{						
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			} 
		}
	}
	
	/// <summary>
	/// Scans partyInfos at indices 2, 3 and 4 and returns the first unit with a non-zero
	/// characteruid from the first party that has one. It returns null if none has one, or as soon
	/// as an index is missing. For example, with 4 parties and parties 2 and 3 empty, i = 4 is past
	/// the end, so it logs and returns null.
	/// </summary>
	UnitInfo FindCorpsReaderInfo ()
	{
		UnitInfo unitInfo = null;
		for (int i = 2; i <= 4; ++i) {
			if (GameMain.instance.partyInfos.Count() <= i) {
				DebugFileLogger.LogError("check GameMain.instance.partyInfos .. i = " + i + " , partyInfos Count : "+GameMain.instance.partyInfos.Count());
				return null;
			}
			if(GameMain.instance.partyInfos [i].unitInfo.Any (x => x.characteruid != 0)){
				unitInfo = GameMain.instance.partyInfos [i].unitInfo.Where (x => x.characteruid != 0).FirstOrDefault ();
				break;
			}
		}
		return unitInfo;
	}

	public void OnLoadCompleteCorpsFriendRankItem(UIRootEx friendRankItem)
	{
		if (null == friendRankItem) {
			DebugFileLogger.LogError ("null == friendRankItem");
			return;
		}

		if(this.gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(friendRankItem, "itm_corps_lobby_friend_rank_list");
			return;
		}

		friendRankItem.gameObject.transform.position = new Vector3(-800, friendRankItem.gameObject.transform.position.y, friendRankItem.gameObject.transform.position.z);
		this.StartCoroutineEx ("WaitingFriendRankList", new object[] { friendRankItem }, () => this.m_CompleteItemList++, () => this.m_CompleteItemList++);
	}

	/// <summary>
	/// Same reuse-or-clone build as WaitingAllRankList, but over corpsFriendsRanker and
	/// friendsRankerList with the friend-list widget paths.
	/// </summary>
	IEnumerator WaitingFriendRankList(UIRootEx friendRankItem)
	{
		if (null == friendRankItem) {
			DebugFileLogger.LogError ("null == friendRankItem");
			yield break;
		}
		
		this.m_GUICorpsFrinedsRankItem = friendRankItem;
		
		if (null == this.guiCorpsLobby) {
			DebugFileLogger.LogError ("null == guiCorpsLobby");
			yield break;
		}
		if (this.guiCorpsLobby.friendsRankerList == null) {
			DebugFileLogger.LogError ("guiCorpsLobby.friendsRankerList == null");
			yield break;
		}

		
		List<UIRootEx> items = new List<UIRootEx>();
		if(this.guiCorpsLobby.friendsRankerList.transform.childCount > 0)
		{
			int count = this.guiCorpsLobby.friendsRankerList.transform.childCount;
			for(int i=0; i<count; i++)
			{
				items.Add( this.guiCorpsLobby.friendsRankerList.transform.GetChild(i).GetComponent<UIRootEx>());
			}
		}
		
		this.m_GUICorpsFrinedsRankItem.gameObject.SetActive(true);
		
		if (GameMain.instance.corpsFriendsRanker.Count <= 0) {
			DebugFileLogger.LogError ("GameMain.instance.corpsFriendsRanker.Count == 0");
			yield break;
		}
		
		for (int i = 0; i < GameMain.instance.corpsFriendsRanker.Count; i++)
		{
			GameObject newListItem = null;

			if (items.Count > 0) {
				items[0].ClearReserveSprite();
				newListItem = items[0].gameObject;
				newListItem.SetActive(true);
				items.RemoveAt(0);

				newListItem.name = this.m_GUICorpsFrinedsRankItem.name + "$" + (i + 1);
			} else {
				newListItem = (GameObject)Instantiate(this.m_GUICorpsFrinedsRankItem.gameObject);
				if(null == newListItem)
				{
					DebugFileLogger.LogError("null == newListItem");
					yield break;
				}

				if (null == this.guiCorpsLobby.friendsRankerList) {
					DebugFileLogger.LogError("null == guiCorpsLobby.friendsRankerList");
					yield break;
				}

				item_list.Add( newListItem );

				m_TempPosition = newListItem.transform.position;	//Vector이든, 뭐든 값 복사하고 수정못해서 temp값으로 초기화 시킨 후 값 넣고 다시 셋팅함.
				m_TempAngels = newListItem.transform.eulerAngles;	//Scale값에 1인가 아닌가?를 판단할 수 없으니, 내부에서 복사했다가 넣어주자.
				m_TempScale = newListItem.transform.localScale;
				
				newListItem.transform.parent = this.guiCorpsLobby.friendsRankerList.transform;
				newListItem.transform.localPosition = m_TempPosition;
				newListItem.transform.localEulerAngles = m_TempAngels;
				newListItem.transform.localScale = m_TempScale;

				UIPanel uipanel = newListItem.GetComponent<UIPanel>();
				if (uipanel != null) {
					DestroyImmediate (uipanel);
				}

				if (null == newListItem) {
					DebugFileLogger.LogError ("null == newListItem");
					yield break;
				}
				
				newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString ());
			}
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (null == uiListItemRoot && DebugMessage) {
				DebugFileLogger.LogError("null == uiListItemRoot");
			}
			
			uiListItemRoot.UpdateGUIObjects();
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/lbl_user_name", (i + 1).ToString());
			uiListItemRoot.SetLabel(this.m_TempPath, GameMain.instance.corpsFriendsRanker[i].nickname);
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/grp_rank/lbl_rank_count", (i + 1).ToString());
			if (GameMain.instance.corpsFriendsRanker [i].ratio <= float.Epsilon) {
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (GameMain.instance.GetLocaleString (7121016), GameMain.instance.corpsFriendsRanker [i].rank.ToString ()));
			} else {
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (GameMain.instance.GetLocaleString (7110045), GameMain.instance.corpsFriendsRanker [i].ratio.ToString ()));
			}
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/grp_score/lbl_score_count", (i + 1).ToString());
			uiListItemRoot.SetLabel(this.m_TempPath, GameMain.instance.corpsFriendsRanker[i].score.ToString());
			
			this.m_TempPath = string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/grp_face/icon_kakao", (i + 1).ToString());
			UnitInfo unitInfo = FindCorpsReaderInfo();
			if(GameMain.instance.clientInfo.useruId == GameMain.instance.corpsFriendsRanker[i].useruid)
			{
				this.m_TempName = unitInfo == null ? GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0].prefabName : unitInfo.prefabName;
			}
			else
			{
				this.m_TempName = 
					GameMain.instance.gameData.character_master
						.Where(x=> x.character_id == GameMain.instance.corpsFriendsRanker[i].lcharacter_id)
							.Select(x=> x.prefabname)
								.FirstOrDefault();
			}
			
			this.m_TempName = string.Format("face_{0}", this.m_TempName);
			uiListItemRoot.ReserveSprite (this.m_TempPath, this.m_TempName);

			// The own row hides the button and shows dspr_me. Unlike the all-rank list, other rows
			// only hide grp_mine and dspr_me here; the button is not switched on.
			if (GameMain.instance.clientInfo.useruId != 0 && GameMain.instance.corpsFriendsRanker[i].useruid != 0)
			{
				if (GameMain.instance.clientInfo.useruId == GameMain.instance.corpsFriendsRanker[i].useruid)
				{
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/btn_go_friend_lobby", (i + 1).ToString()), false);
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/dspr_me", (i + 1).ToString()), true);
				}
				else
				{
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/grp_mine", (i + 1).ToString()), false);
					uiListItemRoot.OnOffSet(string.Format("corps_lobby/AnchorCenter/pnl_Center/grp_left/grp_friend_rank/grp_friend_rank_list/grp_grid/itm_corps_lobby_friend_rank_list${0}/dspr_me", (i + 1).ToString()), false);
				}
			}
			
		}

		//남아있으면 비활성화 시킨다.
		if (items.Count > 0) {
			items.Each (x => x.gameObject.SetActive(false));
			items.Clear();
		}

		// ui 갱신
		this.guiCorpsLobby.friendsRankerList.Reposition();
		this.guiCorpsLobby.UIDraggablePanelResetPosition(this.guiCorpsLobby.friendsRankerList);
		
		// 텍스쳐 갱신
		foreach (Transform trChild in this.guiCorpsLobby.friendsRankerList.transform)
		{						
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			} 
		}
	}
	
	public void OnLoadCompleteCorpsRankRewardListItem(UIRootEx rankRewardListItem)
	{
		if (null == rankRewardListItem) {
			DebugFileLogger.LogError ("null == rankRewardListItem");
			return;
		}

		if(this.gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(rankRewardListItem, "itm_corps_rank_reward");
			return;
		}

		rankRewardListItem.gameObject.transform.position = new Vector3(-800, rankRewardListItem.gameObject.transform.position.y, rankRewardListItem.gameObject.transform.position.z);
		this.StartCoroutineEx ("WaitingRankRewardList", new object[] { rankRewardListItem }, () => this.m_CompleteItemList++, () => this.m_CompleteItemList++);
	}

	/// <summary>
	/// Builds one row per corps_rank_reward entry. It never reuses children, so every pass
	/// instantiates a clone for each entry and adds it to item_list.
	/// </summary>
	IEnumerator WaitingRankRewardList(UIRootEx rankRewardListItem)
	{
		if (null == rankRewardListItem) {
			DebugFileLogger.LogError ("null == rankRewardListItem");
			yield break;
		}
		
		this.m_GUIRankRewardListItem = rankRewardListItem;

		if (null == GameMain.instance.gameData.corps_rank_reward) {
			DebugFileLogger.LogError ("GameMain.instance.gameData.corps_rank_reward == null");
			yield break;
		}

		this.m_GUIRankRewardListItem.gameObject.SetActive(true);

		// An empty reward table ends the coroutine. The completion counter still rises through the
		// callbacks given by OnLoadCompleteCorpsRankRewardListItem.
		if (GameMain.instance.gameData.corps_rank_reward.Count <= 0) {
			DebugFileLogger.LogError ("GameMain.instance.gameData.corps_rank_reward.Count <= 0");
			yield break;
		}
		for (int i = 0; i < GameMain.instance.gameData.corps_rank_reward.Count; i++)
		{
			CORPS_RANK_REWARD rankRewardData = GameMain.instance.gameData.corps_rank_reward[i];

			GameObject newListItem = (GameObject)Instantiate(this.m_GUIRankRewardListItem.gameObject);
			if(null == newListItem)
			{
				DebugFileLogger.LogError("null == newListItem");
				yield break;
			}

			item_list.Add( newListItem );

			if (null == this.guiCorpsLobby.rankerRewardList) {
				DebugFileLogger.LogError("null == guiCorpsLobby.rankerRewardList");
				yield break;
			}
			
			this.m_TempPosition = newListItem.transform.position;	//Vector이든, 뭐든 값 복사하고 수정못해서 temp값으로 초기화 시킨 후 값 넣고 다시 셋팅함.
			this.m_TempAngels = newListItem.transform.eulerAngles;	//Scale값에 1인가 아닌가?를 판단할 수 없으니, 내부에서 복사했다가 넣어주자.
			this.m_TempScale = newListItem.transform.localScale;
			
			newListItem.transform.parent = this.guiCorpsLobby.rankerRewardList.transform;
			newListItem.transform.localPosition = this.m_TempPosition;
			newListItem.transform.localEulerAngles = this.m_TempAngels;
			newListItem.transform.localScale = this.m_TempScale;

			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if (uipanel != null) {
				DestroyImmediate (uipanel);
			}
			
			newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString ());
			
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (null == uiListItemRoot && DebugMessage) {
				DebugFileLogger.LogError("null == uiListItemRoot");
			}
			
			uiListItemRoot.UpdateGUIObjects();
			
			// The first row shows the top-rank sprite and hides the rank label. Every later row
			// does the reverse and fills the label from the row's rank_locale.
			if (i == 0) {
				this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/grp_condition/spr_top_rank", (i + 1).ToString());
				uiListItemRoot.OnOffSet (this.m_TempPath, true);
				
				this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/grp_condition/lbl_rank", (i + 1).ToString());
				uiListItemRoot.OnOffSet (this.m_TempPath, false);
			} else {
				this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/grp_condition/spr_top_rank", (i + 1).ToString());
				uiListItemRoot.OnOffSet (this.m_TempPath, false);
				
				this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/grp_condition/lbl_rank", (i + 1).ToString());
				uiListItemRoot.OnOffSet (this.m_TempPath, true);
				uiListItemRoot.SetLabel (this.m_TempPath, GameMain.instance.GetLocaleString(rankRewardData.rank_locale));
			}
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/lbl_info", (i + 1).ToString ());
			uiListItemRoot.SetLabel (this.m_TempPath, GameMain.instance.GetLocaleString (rankRewardData.rank_reward_locale));
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/grp_reward/dspr_icon", (i + 1).ToString ());
			// The icon name is "icon_" followed by gift_icon, and the amount label shows
			// gift_amount as plain text.
			uiListItemRoot.SetSprite (this.m_TempPath, string.Format("icon_{0}", rankRewardData.gift_icon), true);
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_corps_reward/grp_rank_reward_list/grp_grid/itm_corps_rank_reward${0}/grp_reward/lbl_count", (i + 1).ToString ());
			uiListItemRoot.SetLabel (this.m_TempPath, rankRewardData.gift_amount.ToString());
			
		}

		if (null == this.guiCorpsLobby.rankerRewardList) {
			DebugFileLogger.LogError("null == guiCorpsLobby.rankerRewardList");
			yield break;
		}

		// ui 갱신
		this.guiCorpsLobby.rankerRewardList.Reposition();
		this.guiCorpsLobby.UIDraggablePanelResetPosition(this.guiCorpsLobby.rankerRewardList);
		
		// 텍스쳐 갱신
		foreach (Transform trChild in this.guiCorpsLobby.rankerRewardList.transform)
		{						
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			} 
		}
	}

	/// <summary>
	/// Calls EndLoading once the all-rank, friend-rank and reward coroutines have all reported.
	/// Because the test is equality with 3, a load that never reports keeps the loading state up.
	/// </summary>
	IEnumerator CheckEndLoading()
	{
		yield return new WaitForCondition (() => this.m_CompleteItemList == 3);
		EndLoading();
	}

	public void OnLoadCompleteCorpsWinListItem(UIRootEx winListItem)
	{
		if (null == winListItem) {
			DebugFileLogger.LogError ("null == winListItem");
			return;
		}

		if(this.gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(winListItem, "itm_corps_win_list");
			return;
		}

		winListItem.gameObject.transform.position = new Vector3(-800, winListItem.gameObject.transform.position.y, winListItem.gameObject.transform.position.z);
		// Starts the win-list build with no completion callbacks, so it does not count toward
		// m_CompleteItemList.
		this.StartCoroutineEx ("WaitingWinList", new object[] { winListItem });
	}

	/// <summary>
	/// Rebuilds guiCorpsLobby.winList from corpsWinHistory, reusing and cloning rows the same way
	/// as the rank lists. Each row gets the enemy's face, a status notice, the elapsed time and a
	/// medal line.
	/// </summary>
	IEnumerator WaitingWinList(UIRootEx winListItem)
	{
		if (null == winListItem) {
			DebugFileLogger.LogError ("null == winListItem");
			yield break;
		}
		
		this.m_GUIWinListItem = winListItem;
		
		if (null == this.guiCorpsLobby) {
			DebugFileLogger.LogError ("null == guiCorpsLobby");
			yield break;
		}
		if (this.guiCorpsLobby.winList == null) {
			DebugFileLogger.LogError ("guiCorpsLobby.winList == null");
			yield break;
		}

		
		List<UIRootEx> items = new List<UIRootEx>();
		if(this.guiCorpsLobby.winList.transform.childCount > 0)
		{
			int count = this.guiCorpsLobby.winList.transform.childCount;
			for(int i=0; i<count; i++)
			{
				items.Add( this.guiCorpsLobby.winList.transform.GetChild(i).GetComponent<UIRootEx>());
			}
		}
		
		this.m_GUIWinListItem.gameObject.SetActive(true);
		
		if (GameMain.instance.corpsWinHistory.Count <= 0) {
			DebugFileLogger.LogError ("GameMain.instance.corpsWinHistory.Count == 0");
			yield break;
		}
		
		for (int i = 0; i < GameMain.instance.corpsWinHistory.Count; i++)
		{			
			GameObject newListItem = null;

			if (items.Count > 0) {
				items[0].ClearReserveSprite();
				newListItem = items[0].gameObject;
				newListItem.SetActive(true);
				items.RemoveAt(0);

				newListItem.name = this.m_GUIWinListItem.name + "$" + (i + 1);
			} else {
				newListItem = (GameObject)Instantiate(this.m_GUIWinListItem.gameObject);
				if(null == newListItem)
				{
					DebugFileLogger.LogError("null == newListItem");
					yield break;
				}

				if (null == this.guiCorpsLobby.winList) {
					DebugFileLogger.LogError("null == guiCorpsLobby.winList");
					yield break;
				}

				item_list.Add( newListItem );

				m_TempPosition = newListItem.transform.position;	//Vector이든, 뭐든 값 복사하고 수정못해서 temp값으로 초기화 시킨 후 값 넣고 다시 셋팅함.
				m_TempAngels = newListItem.transform.eulerAngles;	//Scale값에 1인가 아닌가?를 판단할 수 없으니, 내부에서 복사했다가 넣어주자.
				m_TempScale = newListItem.transform.localScale;
				
				newListItem.transform.parent = this.guiCorpsLobby.winList.transform;
				newListItem.transform.localPosition = m_TempPosition;
				newListItem.transform.localEulerAngles = m_TempAngels;
				newListItem.transform.localScale = m_TempScale;

				UIPanel uipanel = newListItem.GetComponent<UIPanel>();
				if (uipanel != null) {
					DestroyImmediate (uipanel);
				}

				if (null == newListItem) {
					DebugFileLogger.LogError ("null == newListItem");
					yield break;
				}
				
				newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString ());
			}

			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (null == uiListItemRoot && DebugMessage) {
				DebugFileLogger.LogError("null == uiListItemRoot");
			}
			
			uiListItemRoot.UpdateGUIObjects();
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list/grp_grid/itm_corps_win_list${0}/grp_icon/icon_ch", (i + 1).ToString());
			// The face comes from the character_master row matching enemyCharacterId. If there is
			// no match, the sprite name is "face_".
			this.m_TempName = GameMain.instance.gameData.character_master
				.Where (x => x.character_id == GameMain.instance.corpsWinHistory [i].enemyCharacterId)
					.Select(x=> x.prefabname).FirstOrDefault();
			uiListItemRoot.ReserveSprite (this.m_TempPath, string.Format ("face_{0}", this.m_TempName));
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list/grp_grid/itm_corps_win_list${0}/lbl_notice", (i + 1).ToString ());

			// Picks the notice format by history status; the enemy nickname is put into it below.
			// The label is left untouched when the nickname is null or empty.
			switch (GameMain.instance.corpsWinHistory [i].status) {
			case lego.CorpsHistroyStatus.ATTACKED_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230042);
				break;
			case lego.CorpsHistroyStatus.ATTACKED_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230043);
				break;
			case lego.CorpsHistroyStatus.NORMAL_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230013);
				break;
			case lego.CorpsHistroyStatus.NORMAL_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230014);
				break;
			case lego.CorpsHistroyStatus.REVENGE_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230023);
				break;
			case lego.CorpsHistroyStatus.REVENGE_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230022);
				break;
			}
			if (null == GameMain.instance.corpsWinHistory[i]) {
				DebugFileLogger.LogError("GameMain.instance.corpsWinHistory[i] == null");
			}
			else if(string.IsNullOrEmpty(GameMain.instance.corpsWinHistory[i].enemyNickname) ){
				DebugFileLogger.LogError("GameMain.instance.corpsWinHistory[i].enemyNickname == null");
			}
			else{
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (this.m_TempFormat, GameMain.instance.corpsWinHistory[i].enemyNickname));
			}
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list/grp_grid/itm_corps_win_list${0}/lbl_time", (i + 1).ToString ());
			// etime goes through GetStringElapsedTime, which turns the gap to the current UTC time
			// into a day, hour or minute string.
			uiListItemRoot.SetLabel (this.m_TempPath, this.GetStringElapsedTime(GameMain.instance.corpsWinHistory[i].etime));

			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_win_list/grp_grid/itm_corps_win_list${0}/grp_medal_count/lbl_medal_count", (i + 1).ToString());
			string medalValue = string.Empty;
			// Each status pairs a medal value, read by name from the game's constant table, with
			// an optional format. ATTACKED_WIN and REVENGE_LOSE set the format to null, so their
			// raw constant value is shown as it is.
			switch (GameMain.instance.corpsWinHistory [i].status) {
			case lego.CorpsHistroyStatus.ATTACKED_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230027);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_defence_lose_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.ATTACKED_WIN:
				this.m_TempFormat = null;
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_defence_win_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.NORMAL_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230027);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_lose_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.NORMAL_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230028);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_win_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.REVENGE_LOSE:
				this.m_TempFormat = null;
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_revenge_lose_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.REVENGE_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230028);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_revenge_win_order.ToString ());
				break;
			default:
				DebugFileLogger.LogError("Not define..");
				break;
			}
			if (this.m_TempFormat != null) {
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (this.m_TempFormat, medalValue));
			} else {
				uiListItemRoot.SetLabel (this.m_TempPath, medalValue);
			}
		}
		
		//남아있으면 비활성화 시킨다.
		if (items.Count > 0) {
			items.Each (x => x.gameObject.SetActive(false));
			items.Clear();
		}

		// ui 갱신
		this.guiCorpsLobby.winList.Reposition();
		this.guiCorpsLobby.UIDraggablePanelResetPosition(this.guiCorpsLobby.winList);
		
		// 텍스쳐 갱신
		foreach (Transform trChild in this.guiCorpsLobby.winList.transform)
		{						
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			} 
		}

	}
	/// <summary>
	/// Gets the string elapsed time.
	/// </summary>
	/// <returns>The string elapsed time.</returns>
	/// <param name="battleTime">Battle time.</param>
	public string GetStringElapsedTime(long battleTime){
		string message = null;
		string format = null;

		long temp = GameTime.GetCurrntUTCTime () - battleTime;

		// Integer division truncates toward zero, so a gap of -30 s still gives 0 days, 0 hours
		// and 0 minutes and takes the minutes branch.
		long elapsedday = temp / (60 * 60 * 24);
		
		if (elapsedday >= 999) {
			format = GameMain.instance.GetLocaleString (7230033);
			elapsedday = 999;
			return string.Format(format,elapsedday);
		}else if (elapsedday > 0) {
			format = GameMain.instance.GetLocaleString (7230033);
			return string.Format(format,elapsedday);
		}

		long elapsedhour = temp / (60 * 60);

		if (elapsedhour > 0) {
			format = GameMain.instance.GetLocaleString (7230032);
			return string.Format(format,elapsedhour);
		}

		long elapsedmin = temp / (60);

		// Only a gap of -60 s or less fails this test. For example, -120 s gives -2 minutes, which
		// is logged, and the method returns null.
		if (elapsedmin >= 0) {
			format = GameMain.instance.GetLocaleString (7230031);
			return string.Format(format,elapsedmin);
		}

		DebugFileLogger.LogError ("Please chek GetStringElapsedTime.."+battleTime);
		return message;
	}
	
	public void OnLoadCompleteCorpsLoseListItem(UIRootEx loseListItem)
	{
		if (null == loseListItem) {
			DebugFileLogger.LogError ("null == loseListItem");
			return;
		}

		if(this.gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(loseListItem, "itm_corps_lose_list");
			return;
		}

		loseListItem.gameObject.transform.position = new Vector3(-800, loseListItem.gameObject.transform.position.y, loseListItem.gameObject.transform.position.z);
		// Like the win list, the lose-list coroutine starts without completion callbacks, so it is
		// not waited on by CheckEndLoading.
		this.StartCoroutineEx ("WaitingLoseList", new object[] { loseListItem });
	}

	/// <summary>
	/// Rebuilds guiCorpsLobby.loseList from corpsLoseHistory using the same reuse-or-clone steps
	/// and the same notice, time and medal logic as WaitingWinList. It also sets each row's history
	/// id and revenge widgets.
	/// </summary>
	IEnumerator WaitingLoseList(UIRootEx loseListItem)
	{
		if (null == loseListItem) {
			DebugFileLogger.LogError ("null == loseListItem");
			yield break;
		}
		
		this.m_GUILoseListItem = loseListItem;
		
		if (null == this.guiCorpsLobby) {
			DebugFileLogger.LogError ("null == guiCorpsLobby");
			yield break;
		}
		if (this.guiCorpsLobby.loseList == null) {
			DebugFileLogger.LogError ("guiCorpsLobby.loseList == null");
			yield break;
		}


		
		List<UIRootEx> items = new List<UIRootEx>();
		if(this.guiCorpsLobby.loseList.transform.childCount > 0)
		{
			int count = this.guiCorpsLobby.loseList.transform.childCount;
			for(int i=0; i<count; i++)
			{
				items.Add( this.guiCorpsLobby.loseList.transform.GetChild(i).GetComponent<UIRootEx>());
			}
		}
		
		this.m_GUILoseListItem.gameObject.SetActive(true);
		
		if (GameMain.instance.corpsLoseHistory.Count <= 0) {
			DebugFileLogger.LogError ("GameMain.instance.corpsLoseHistory.Count == 0");
			yield break;
		}
		
		for (int i = 0; i < GameMain.instance.corpsLoseHistory.Count; i++)
		{			
			GameObject newListItem = null;

			if (items.Count > 0) {
				items[0].ClearReserveSprite();
				newListItem = items[0].gameObject;
				newListItem.SetActive(true);
				items.RemoveAt(0);

				newListItem.name = this.m_GUILoseListItem.name + "$" + (i + 1);
			} else {
				newListItem = (GameObject)Instantiate(this.m_GUILoseListItem.gameObject);
				if(null == newListItem)
				{
					DebugFileLogger.LogError("null == newListItem");
					yield break;
				}

				if (null == this.guiCorpsLobby.loseList) {
					DebugFileLogger.LogError("null == guiCorpsLobby.loseList");
					yield break;
				}

				item_list.Add( newListItem );

				m_TempPosition = newListItem.transform.position;	//Vector이든, 뭐든 값 복사하고 수정못해서 temp값으로 초기화 시킨 후 값 넣고 다시 셋팅함.
				m_TempAngels = newListItem.transform.eulerAngles;	//Scale값에 1인가 아닌가?를 판단할 수 없으니, 내부에서 복사했다가 넣어주자.
				m_TempScale = newListItem.transform.localScale;
				
				newListItem.transform.parent = this.guiCorpsLobby.loseList.transform;
				newListItem.transform.localPosition = m_TempPosition;
				newListItem.transform.localEulerAngles = m_TempAngels;
				newListItem.transform.localScale = m_TempScale;

				UIPanel uipanel = newListItem.GetComponent<UIPanel>();
				if (uipanel != null) {
					DestroyImmediate (uipanel);
				}

				if (null == newListItem) {
					DebugFileLogger.LogError ("null == newListItem");
					yield break;
				}
				
				newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString ());
			}

			// Rows are cast to ITEMitm_corps_lose_list so each one can hold its historyid. It is
			// set before UpdateGUIObjects runs on the row.
			ITEMitm_corps_lose_list uiListItemRoot = newListItem.GetComponent<UIRootEx>() as ITEMitm_corps_lose_list;
			if (null == uiListItemRoot && DebugMessage) {
				DebugFileLogger.LogError("null == uiListItemRoot");
			}

			uiListItemRoot.historyId = GameMain.instance.corpsLoseHistory[i].historyid;
			
			uiListItemRoot.UpdateGUIObjects();
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/grp_icon/icon_ch", (i + 1).ToString());
			this.m_TempName = 
				GameMain.instance.gameData.character_master
					.Where(x=> x.character_id == GameMain.instance.corpsLoseHistory[i].enemyCharacterId)
						.Select(x=> x.prefabname).FirstOrDefault();
			uiListItemRoot.ReserveSprite (this.m_TempPath, string.Format ("face_{0}", this.m_TempName));
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/lbl_notice", (i + 1).ToString ());

			switch (GameMain.instance.corpsLoseHistory [i].status) {
			case lego.CorpsHistroyStatus.NORMAL_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230013);
				break;
			case lego.CorpsHistroyStatus.NORMAL_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230014);
				break;
			case lego.CorpsHistroyStatus.ATTACKED_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230042);
				break;
			case lego.CorpsHistroyStatus.ATTACKED_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230043);
				break;
			case lego.CorpsHistroyStatus.REVENGE_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230023);
				break;
			case lego.CorpsHistroyStatus.REVENGE_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230022);
				break;
			}
			if (null == GameMain.instance.corpsLoseHistory[i]) {
				DebugFileLogger.LogError("GameMain.instance.corpsLoseHistory[i] == null");
			}
			else if(string.IsNullOrEmpty(GameMain.instance.corpsLoseHistory[i].enemyNickname) ){
				DebugFileLogger.LogError("GameMain.instance.corpsLoseHistory[i].enemyNickname == null");
			}
			else{
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (this.m_TempFormat, GameMain.instance.corpsLoseHistory[i].enemyNickname));
			}
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/lbl_time", (i + 1).ToString ());
			uiListItemRoot.SetLabel (this.m_TempPath, this.GetStringElapsedTime(GameMain.instance.corpsLoseHistory[i].etime));
			
			this.m_TempPath = string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/grp_medal_count/lbl_medal_count", (i + 1).ToString());
			string medalValue = string.Empty;
			switch (GameMain.instance.corpsLoseHistory [i].status) {
			case lego.CorpsHistroyStatus.ATTACKED_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230027);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_defence_lose_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.ATTACKED_WIN:
				this.m_TempFormat = null;
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_defence_win_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.NORMAL_LOSE:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230027);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_lose_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.NORMAL_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230028);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_win_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.REVENGE_LOSE:
				this.m_TempFormat = null;
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_revenge_lose_order.ToString ());
				break;
			case lego.CorpsHistroyStatus.REVENGE_WIN:
				this.m_TempFormat = GameMain.instance.GetLocaleString (7230028);
				medalValue = GameMain.instance.GetConstantValue (ConstantValues.command_revenge_win_order.ToString ());
				break;
			default:
				DebugFileLogger.LogError("Not define..");
				break;
			}
			if (this.m_TempFormat != null) {
				uiListItemRoot.SetLabel (this.m_TempPath, string.Format (this.m_TempFormat, medalValue));
			} else {
				uiListItemRoot.SetLabel (this.m_TempPath, medalValue);
			}
			
			// All three revenge widgets are hidden first, because reused rows may still show the
			// state from an earlier pass. The switch below then shows at most one of them.
			uiListItemRoot.OnOffSet (string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/btn_revenge", (i + 1).ToString ()), false);
			uiListItemRoot.OnOffSet (string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/grp_revenge_fail", (i + 1).ToString ()), false);
			uiListItemRoot.OnOffSet (string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/grp_revenge_success", (i + 1).ToString ()), false);

			
			// ATTACKED_LOSE shows the revenge button, REVENGE_WIN shows the success group and
			// REVENGE_LOSE shows the fail group. NORMAL_WIN, NORMAL_LOSE and ATTACKED_WIN leave
			// all three hidden.
			switch (GameMain.instance.corpsLoseHistory [i].status) {
			case lego.CorpsHistroyStatus.NORMAL_WIN:
			case lego.CorpsHistroyStatus.NORMAL_LOSE:
			case lego.CorpsHistroyStatus.ATTACKED_WIN:
				break;
			case lego.CorpsHistroyStatus.ATTACKED_LOSE:
				uiListItemRoot.OnOffSet (string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/btn_revenge", (i + 1).ToString ()), true);
				break;
			case lego.CorpsHistroyStatus.REVENGE_WIN:
				uiListItemRoot.OnOffSet (string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/grp_revenge_success", (i + 1).ToString ()), true);
				break;
			case lego.CorpsHistroyStatus.REVENGE_LOSE:
				uiListItemRoot.OnOffSet (string.Format ("corps_lobby/AnchorCenter/dlg_battle_data/grp_rank_lose_list/grp_grid/itm_corps_lose_list${0}/grp_revenge_fail", (i + 1).ToString ()), true);
				break;
			default:
				DebugFileLogger.LogError("What??");
				break;
			}
		}

		//남아있으면 비활성화 시킨다.
		if (items.Count > 0) {
			items.Each (x => x.gameObject.SetActive(false));
			items.Clear();
		}

		// ui 갱신
		this.guiCorpsLobby.loseList.Reposition();
		this.guiCorpsLobby.UIDraggablePanelResetPosition(this.guiCorpsLobby.loseList);
		
		// 텍스쳐 갱신
		foreach (Transform trChild in this.guiCorpsLobby.loseList.transform)
		{						
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			} 
		}
	}
	#endregion
}
