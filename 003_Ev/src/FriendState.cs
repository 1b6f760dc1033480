/*
 * Drives the friend screen, with four scrolling lists: current friends, recommended players,
 * waiting invites and ID search results. OnEnter starts the WaitForUIRoot coroutine, which binds
 * each GridClipping to a row-filling callback and opens the first tab. ClickTapMenu shows one
 * panel and sends a list request, and the Complete* methods size a grid from the matching GameMain
 * list. Click handlers store the chosen row in m_SelectIndex, m_CurrentType and m_Select_Object,
 * and the later completion and error methods read them back. A completion therefore has to follow
 * the click it answers, with no other click in between.
 */
using UnityEngine;
using lego;
using System.Linq;
using System.Collections;
using System;

public class FriendState : GameState
{
	/// <summary>
	/// Set by WaitForUIRoot by casting uiRoot, so it stays null until the UI root exists;
	/// RSendFpError checks for that case.
	/// </summary>
	private GUIfriend guiFriend;

	/// <summary>
	/// Slot 0 is friends, 1 is recommendations, 2 is waiting invites and 3 is search results; each
	/// slot pairs with a GameMain list of the same order.
	/// </summary>
	GridClipping[] m_ClippingList = new GridClipping[4];

	/// <summary>
	/// Chooses which list and grid CurrentPageReset and FriendInvitePacketError change.
	/// ClickTapMenu, ClickRequestFriend and the accept and decline completions set it.
	/// </summary>
	FriendTypes m_CurrentType;

	/// <summary>
	/// Row index into the list of the current type. Click handlers set it and the completions that
	/// follow use it.
	/// </summary>
	int m_SelectIndex;

	/// <summary>
	/// The row clicked in ClickGameFriend; CompleteSendFp uses it to refresh that row's friend
	/// point cooldown.
	/// </summary>
	GameObject m_Select_Object;

	bool isLoadCheck;

	public FriendState() { }

	public override GameStateTypes gameStateType { get { return GameStateTypes.Friend; } }
	
	/// <summary>
	/// The UI root may not exist yet, so all setup is deferred to the coroutine, which is started
	/// by name.
	/// </summary>
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter (prevState);

		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
	}

	/// <summary>
	/// Frees the pooled row objects of each of the four grids when the screen is left.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave (nextState);

		for (int i = 0; i < m_ClippingList.Length; i++)
		{
			m_ClippingList[i].DeletePoolMemory();
		}
	}

	/// <summary>
	/// Closes the loading screen that ClickTapMenu opened for the friend and manage tabs, then ends
	/// the loading state.
	/// </summary>
	public override void GridSettingComplate()
	{
		GameMain.instance.HideNetworkdLoadingScreen();
		
		EndLoading();
	}

	public override IEnumerator WaitForUIRoot()
	{
		// Polls until the base state has a UI root; nothing below may touch guiFriend before this.
		yield return new Ev.WaitForCondition(() => {
			return uiRoot != null;
		});

		guiFriend = uiRoot as GUIfriend;
		
		GameMain.instance.SetChatGUIControlFlag();

		// Each grid gets a callback that fills one row at a given index and the prefab name of its
		// rows; the grid calls back when it builds rows.
		m_ClippingList[0] = GameMain.instance.AddClippingScript(guiFriend.GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid"));
		m_ClippingList[0].Initialize(SetMyFriendInfo, "itm_game_friend_list");

		m_ClippingList[1] = GameMain.instance.AddClippingScript(guiFriend.GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid"));
		m_ClippingList[1].Initialize(SetRequestFriendInfo, "itm_game_friend_manage_recommend_list");

		m_ClippingList[2] = GameMain.instance.AddClippingScript(guiFriend.GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid"));
		m_ClippingList[2].Initialize(SetInviteFriendInfo, "itm_game_friend_manage_waiting_list");

		m_ClippingList[3] = GameMain.instance.AddClippingScript(guiFriend.GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid"));
		m_ClippingList[3].Initialize(SetSearchFriendInfo, "itm_id_serch_list");

		// If the friend tab is already checked, the first tab is opened directly. Otherwise only
		// the checkbox is set here and no list request is sent from this method.
		if(guiFriend.GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_radio_tap_btn/chb_game_friend").GetComponent<UICheckbox>().isChecked == true)
			ClickTapMenu(FriendTypes.MyFriend);
		else guiFriend.GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_radio_tap_btn/chb_game_friend").GetComponent<UICheckbox>().isChecked = true;

		// Runs only after the grids are bound, so the tutorial starts on a set-up screen.
		TutorialMgr.instance.StartTutorial(TutorialNames.Friend_20.ToString());
	}

	/// <summary>
	/// Row callback for grid 0, filled from GameMain.friendsList[index]. An index outside that list
	/// throws here.
	/// </summary>
	public void SetMyFriendInfo(GameObject itm_object, int index)
	{
		// Renames "itm_game_friend_list(Clone)" to "itm_game_friend_list$3" for index 2. The label
		// and sprite paths below include this name, so the rename must come before them.
		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));

		ITEMitm_game_friend_list item = itm_object.GetComponent<ITEMitm_game_friend_list>();

		UIPanel panel = itm_object.GetComponent<UIPanel>();
		// DestroyImmediate removes the row's own panel at once rather than at the end of the
		// frame.
		if (panel != null) UnityEngine.Object.DestroyImmediate(panel);

		// Runs after the rename, before any SetLabel or SetSprite call that uses the renamed
		// paths.
		item.UpdateGUIObjects();

		item.index = index;

		FriendInfo info = GameMain.instance.friendsList[index];

		// The icon name is "face_" plus the prefabname of the master character whose id matches
		// lcharacterId. With no match, FirstOrDefault gives null and the name is just "face_".
		item.SetSprite("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/grp_icon/icon_ch", "face_" + GameMain.instance.gameData.character_master.Where(x => x.character_id == (int)info.lcharacterId).Select(x => x.prefabname).FirstOrDefault(), true);
		item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/lbl_id", info.nickName);

		// lastLogin is a second count set against GameTime.GetCurrntUTCTime; zero or less shows
		// "-" in both time labels.
		int timeSpan = info.lastLogin;
		if (timeSpan <= 0)
		{
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/grp_time/lbl_day_count", "-");
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/grp_time/lbl_time_count", "-");
		}
		else
		{

			// Elapsed seconds are split into days and leftover hours. If 200000 seconds have
			// passed and Seconds2Days yields 2, passSeconds becomes 200000 - 172800 = 27200, and
			// Seconds2Hours turns that into the hour label.
			int currntSeconds = GameTime.GetCurrntUTCTime() - timeSpan;
			int days = (int)GameTime.Seconds2Days(currntSeconds);
			int passSeconds = currntSeconds;
			if (days > 0)
				passSeconds = currntSeconds - (days * 86400);
			int hours = (int)GameTime.Seconds2Hours(passSeconds);

			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/grp_time/lbl_day_count", ""+days);
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/grp_time/lbl_time_count", "" + hours);
		}

		// When the friend point end time gives zero seconds or less, the row's cooldown group is
		// hidden. FriendPointTimeCheck below runs in both cases.
		if ((int)GameTime.UTC2Sec((ulong)info.fpendtime) <= 0)
		{
			item.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list$" + (index + 1) + "/btn_game_friend_list_fp/grp_cooltime", false, false, false);
		}

		item.FriendPointTimeCheck(index, (ulong)info.fpendtime);
	}

	/// <summary>
	/// Row callback for grid 1, filled from recommendFriendList. Unlike the other callbacks, it
	/// sets index before UpdateGUIObjects.
	/// </summary>
	public void SetRequestFriendInfo(GameObject itm_object, int index)
	{
		FriendInfo info = GameMain.instance.recommendFriendList[index];

		UIPanel panel = itm_object.GetComponent<UIPanel>();
		if (panel != null) UnityEngine.Object.DestroyImmediate(panel);

		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));

		ITEMitm_game_friend_manage_recommend_list item = itm_object.GetComponent<ITEMitm_game_friend_manage_recommend_list>();
		item.index = index;
		item.UpdateGUIObjects();

		item.SetSprite("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_icon/icon_ch", "face_" + GameMain.instance.gameData.character_master.Where(x => x.character_id == (int)info.lcharacterId).Select(x => x.prefabname).FirstOrDefault(), true);
		item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/lbl_id", info.nickName);

		int timeSpan = info.lastLogin;
		// With no login time, both labels show "-" and the DateTime branch below is skipped.
		if (0 >= timeSpan)
		{
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_time/lbl_day_count", "-");
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_time/lbl_time_count", "-");
		}
		else
		{
			int currntSeconds = GameTime.GetCurrntUTCTime() - timeSpan;
			int days = (int)GameTime.Seconds2Days(currntSeconds);
			int passSeconds = currntSeconds;
			if (days > 0)
				passSeconds = currntSeconds - (days * 86400);
			int hours = (int)GameTime.Seconds2Hours(passSeconds);

			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_time/lbl_day_count", "" + days);
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_time/lbl_time_count", "" + hours);

			// The labels written just above are overwritten here by a second count. It adds
			// lastLogin seconds to 1970-01-01, converts the result to local time and subtracts it
			// from DateTime.Now.
			DateTime startDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
			startDateTime = startDateTime.AddSeconds(timeSpan).ToLocalTime();
			DateTime ServerDateTime = DateTime.Now;
			TimeSpan diffDateTime = ServerDateTime - startDateTime;

			// The day label is a single space when less than a day has passed. After 30 hours the
			// labels read "1" and "6"; after 5 hours they read " " and "5".
			string days_String = " ";
			if (diffDateTime.Days > 0)
				days_String = diffDateTime.Days.ToString();

			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_time/lbl_day_count", days_String);
			// TimeSpan.Hours is only the hour part, 0 to 23, not the total hours.
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_recommend/grp_game_friend_manage_recommend_list/grp_game_friend_manage_recommend_list_grid/itm_game_friend_manage_recommend_list$" + (index + 1) + "/grp_time/lbl_time_count", "" + (diffDateTime.Hours).ToString());
		}
	}

	/// <summary>
	/// Row callback for grid 2, filled from friendInviteList. It sets the time labels first, then
	/// the icon and name.
	/// </summary>
	public void SetInviteFriendInfo(GameObject itm_object, int index)
	{
		FriendInfo info = GameMain.instance.friendInviteList[index];

		UIPanel panel = itm_object.GetComponent<UIPanel>();
		if (panel != null) UnityEngine.Object.DestroyImmediate(panel);

		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));

		ITEMitm_game_friend_manage_waiting_list item = itm_object.GetComponent<ITEMitm_game_friend_manage_waiting_list>();
		item.UpdateGUIObjects();

		item.index = index;

		int timeSpan = info.lastLogin;
		if(timeSpan <= 0)
		{
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid/itm_game_friend_manage_waiting_list$" + (index + 1) + "/grp_time/lbl_day_count", "-");
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid/itm_game_friend_manage_waiting_list$" + (index + 1) + "/grp_time/lbl_time_count", "-");
		}
		else
		{
			int currntSeconds = GameTime.GetCurrntUTCTime() - timeSpan;
			int days = (int)GameTime.Seconds2Days(currntSeconds);
			int passSeconds = currntSeconds;
			if (days > 0)
				passSeconds = currntSeconds - (days * 86400);
			int hours = (int)GameTime.Seconds2Hours(passSeconds);

			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid/itm_game_friend_manage_waiting_list$" + (index + 1) + "/grp_time/lbl_day_count", "" + days);
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid/itm_game_friend_manage_waiting_list$" + (index + 1) + "/grp_time/lbl_time_count", "" + hours);
		}

		item.SetSprite("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid/itm_game_friend_manage_waiting_list$" + (index + 1) + "/grp_icon/icon_ch", "face_" + GameMain.instance.gameData.character_master.Where(x => x.character_id == (int)info.lcharacterId).Select(x => x.prefabname).FirstOrDefault(), true);
		item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/grp_game_friend_manage_waiting/grp_game_friend_manage_waiting_list/grp_game_friend_manage_waiting_list_grid/itm_game_friend_manage_waiting_list$" + (index + 1) + "/lbl_id", info.nickName);
	}

	/// <summary>
	/// Row callback for grid 3, filled from IDSearchList. It passes false as the last SetSprite
	/// argument, where the other rows pass true.
	/// </summary>
	public void SetSearchFriendInfo(GameObject itm_object, int index)
	{
		FriendInfo info = GameMain.instance.IDSearchList[index];

		UIPanel panel = itm_object.GetComponent<UIPanel>();
		if (panel != null) UnityEngine.Object.DestroyImmediate(panel);

		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));

		ITEMitm_id_serch_list item = itm_object.GetComponent<ITEMitm_id_serch_list>();
		// The missing component is logged only when DebugMessage is set.
		if (null == item && DebugMessage)
		{
			DebugFileLogger.LogError("null == uiListItemRoot");
		}
		
		item.UpdateGUIObjects();
		item.index = index;

		// The icon path here ends in a different child name than the other rows' icon_ch.
		item.SetSprite("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid/itm_id_serch_list$" + (index + 1) + "/grp_icon/icon_kakao", "face_" + GameMain.instance.gameData.character_master.Where(x => x.character_id == (int)info.lcharacterId).Select(x => x.prefabname).FirstOrDefault(), false);
		item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid/itm_id_serch_list$" + (index + 1) + "/lbl_id", info.nickName);

		int timeSpan = info.lastLogin;
		if (timeSpan <= 0)
		{
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid/itm_id_serch_list$" + (index + 1) + "/grp_time/lbl_day_count", "-");
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid/itm_id_serch_list$" + (index + 1) + "/grp_time/lbl_time_count", "-");
		}
		else
		{
			int currntSeconds = GameTime.GetCurrntUTCTime() - timeSpan;
			int days = (int)GameTime.Seconds2Days(currntSeconds);
			int passSeconds = currntSeconds;
			if (days > 0)
				passSeconds = currntSeconds - (days * 86400);
			int hours = (int)GameTime.Seconds2Hours(passSeconds);

			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid/itm_id_serch_list$" + (index + 1) + "/grp_time/lbl_day_count", "" + days);
			item.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/grp_id_serch_list/grp_id_serch_grid/itm_id_serch_list$" + (index + 1) + "/grp_time/lbl_time_count", "" + hours);
		}
	}

	/// <summary>
	/// Records the tab, then shows exactly one of the three panels. Only the friend and manage tabs
	/// show the loading screen and send a request.
	/// </summary>
	public void ClickTapMenu(FriendTypes type)
	{
		m_CurrentType = type;

		switch(type)
		{
			case FriendTypes.MyFriend:
				GameMain.instance.ShowNetWorkLoadingScreen();

				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend", true, false, false);
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage", false, false, false);
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch", false, false, false);
				// The reply is expected to lead to CompleteFriendList, which sizes grid 0.
				QfriendList sndPacket = new QfriendList();
				Client.Send(sndPacket);
				break;

			// Both manage tabs share one panel and one request. The invite list is requested next,
			// from CompleteRrecommendFriendList.
			case FriendTypes.RequestFriend:
			case FriendTypes.InviteFriend:
				GameMain.instance.ShowNetWorkLoadingScreen();

				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend", false, false, false);
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage", true, false, false);
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch", false, false, false);
				
				QrecommendFriendList packet = new lego.QrecommendFriendList();
				Client.Send(packet);
				break;

			// The search tab sends nothing; results arrive through CompleteSearchFriend.
			case FriendTypes.SearchFriend:
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend", false, false, false);
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage", false, false, false);
				guiFriend.OnOffSet("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch", true, false, false);
				break;
		}
	}

	/// <summary>
	/// Rebuilds grid 0 from row 0 with one row per friend and shows the count.
	/// </summary>
	public void CompleteFriendList()
	{
		m_ClippingList[0].SetGridList(GameMain.instance.friendsList.Count, 0);
		guiFriend.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/lbl_count", GameMain.instance.friendsList.Count.ToString());
	}

	/// <summary>
	/// Asks for the invite list, so one tab click loads both manage lists in turn, then sizes the
	/// recommendation grid.
	/// </summary>
	public void CompleteRrecommendFriendList()
	{
		QfriendInviteList packet = new lego.QfriendInviteList();
		Client.Send(packet);

		m_ClippingList[1].SetGridList(GameMain.instance.recommendFriendList.Count, 0);
	}

	/// <summary>
	/// The manage panel's count label shows the number of waiting invites, not recommendations.
	/// </summary>
	public void CompleteFriendInviteList()
	{
		m_ClippingList[2].SetGridList(GameMain.instance.friendInviteList.Count, 0);
		guiFriend.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/lbl_count", GameMain.instance.friendInviteList.Count.ToString());
	}

	/// <summary>
	/// Sizes grid 3 from IDSearchList; unlike the other two completions, no count label is set.
	/// </summary>
	public void CompleteSearchFriend()
	{
		m_ClippingList[3].SetGridList(GameMain.instance.IDSearchList.Count, 0);
	}

	/// <summary>
	/// Removes the selected entry from the current type's list and redraws that grid with the new
	/// count. With 5 entries and m_SelectIndex 2, entry 2 goes and the grid shrinks to 4 rows.
	/// </summary>
	public void CurrentPageReset()
	{
		switch(m_CurrentType)
		{
			case FriendTypes.MyFriend:
				GameMain.instance.friendsList.RemoveAt(m_SelectIndex);
				m_ClippingList[0].Delete_ItemList(GameMain.instance.friendsList.Count, 0);
				break;

			case FriendTypes.InviteFriend:
				GameMain.instance.friendInviteList.RemoveAt(m_SelectIndex);
				m_ClippingList[2].Delete_ItemList(GameMain.instance.friendInviteList.Count, 0);
				guiFriend.SetLabel("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend_manage/lbl_count", GameMain.instance.friendInviteList.Count.ToString());
				break;

			case FriendTypes.RequestFriend:
				// The uid is recorded before removal so that ClickRequestFriend refuses a second
				// invite to the same player.
				GameMain.instance.requestFriendList.Add(GameMain.instance.recommendFriendList[m_SelectIndex].useruId);
				GameMain.instance.recommendFriendList.RemoveAt(m_SelectIndex);
				m_ClippingList[1].Delete_ItemList(GameMain.instance.recommendFriendList.Count, 0);
				break;

			case FriendTypes.SearchFriend:
				GameMain.instance.IDSearchList.RemoveAt(m_SelectIndex);
				m_ClippingList[3].Delete_ItemList(GameMain.instance.IDSearchList.Count, 0);
				break;
		}
	}

	/// <summary>
	/// Same removals as CurrentPageReset, but the recommendation branch does not record the uid.
	/// The friend tab changes nothing.
	/// </summary>
	public void FriendInvitePacketError()
	{
		switch(m_CurrentType)
		{
			case FriendTypes.MyFriend:
				break;

			case FriendTypes.InviteFriend:
				GameMain.instance.friendInviteList.RemoveAt(m_SelectIndex);
				m_ClippingList[2].Delete_ItemList(GameMain.instance.friendInviteList.Count, 0);
				break;

			case FriendTypes.RequestFriend:
				GameMain.instance.recommendFriendList.RemoveAt(m_SelectIndex);
				m_ClippingList[1].Delete_ItemList(GameMain.instance.recommendFriendList.Count, 0);
				break;

			case FriendTypes.SearchFriend:
				GameMain.instance.IDSearchList.RemoveAt(m_SelectIndex);
				m_ClippingList[3].Delete_ItemList(GameMain.instance.IDSearchList.Count, 0);
				break;
		}
	}

	/// <summary>
	/// Buttons 0, 1 and 2 send friend points, open user info and end the friendship. m_CurrentType
	/// is left as the open tab.
	/// </summary>
	public void ClickGameFriend(GameObject itm_object, int index, int btn_num)
	{
		m_Select_Object = itm_object;
		m_SelectIndex = index;

		GameMain.instance.currentUserInfoUid = GameMain.instance.friendsList[index].useruId;

		switch(btn_num)
		{
			case 0 :
				QsendFriendPoint packet = new QsendFriendPoint();
				packet.receive_useruid = GameMain.instance.friendsList[index].useruId;
				// The sender's character is the first unit of the first party. The sent amount is
				// fixed at 10.
				packet.sender_lcharacter_id = GameMain.instance.partyInfos[0].unitInfo[0].characterId;
				packet.sender_nickname = GameMain.instance.clientInfo.nickname;
				packet.send_fp = 10;
				Client.Send(packet);
				break;

			case 1 :
				QuserInfo userInfoPacket = new QuserInfo();
				userInfoPacket.req_useruid = GameMain.instance.friendsList[index].useruId;
				// The nickname is stored for the user info reply, and only on this path.
				GameMain.instance.currentFriendNickname = GameMain.instance.friendsList[index].nickName;
				Client.Send(userInfoPacket);
				break;
				
			case 2 :
				QfriendBreaking breakPacket = new QfriendBreaking();
				breakPacket.break_useruid = GameMain.instance.friendsList[index].useruId;
				Client.Send(breakPacket);
				break;
		}
	}

	/// <summary>
	/// Writes the new cooldown end to the friend at m_SelectIndex. It also writes it as
	/// fpResendTime on every entry of the other GameMain friend list whose uid equals currentFpUid.
	/// </summary>
	public void CompleteSendFp(int endtime)
	{
		if(GameMain.instance.friendsList != null)
		{
			GameMain.instance.friendsList[m_SelectIndex].fpendtime = endtime;
		}
		if (GameMain.instance.kakaoFriendList != null)
			GameMain.instance.kakaoFriendList.Where(x => x.useruid == GameMain.instance.currentFpUid).Each(x => x.fpResendTime = endtime);

		// Restarts the cooldown display on the row stored by ClickGameFriend, using the value just
		// written.
		m_Select_Object.GetComponent<ITEMitm_game_friend_list>().FriendPointTimeCheck(m_SelectIndex, (ulong)GameMain.instance.friendsList[m_SelectIndex].fpendtime);
		
		GameMain.instance.UpdateTopMenu();
	}

	/// <summary>
	/// Buttons 0, 1 and 2 accept, view or decline an incoming invite. m_CurrentType is not set
	/// here; the completions set it.
	/// </summary>
	public void ClickInviteFriend(int index, int btn_num)
	{
		m_SelectIndex = index;

		GameMain.instance.currentUserInfoUid = GameMain.instance.friendInviteList[index].useruId;

		switch(btn_num)
		{
			case 0:
				QfriendAccept packet = new QfriendAccept();
				packet.invite_useruid = GameMain.instance.friendInviteList[index].useruId;
				Client.Send(packet);
				break;

			case 1:
				QuserInfo packet2 = new QuserInfo();
				packet2.req_useruid = GameMain.instance.friendInviteList[index].useruId;
				Client.Send(packet2);
				break;
				
			case 2:
				QfriendDecline packet3 = new QfriendDecline();
				packet3.invite_useruid = GameMain.instance.friendInviteList[index].useruId;
				Client.Send(packet3);
				break;
		}
	}

	/// <summary>
	/// Forces the invite type so that CurrentPageReset removes the accepted entry from
	/// friendInviteList, whatever tab is open.
	/// </summary>
	public void CompleteAcceptFriend()
	{
		m_CurrentType = FriendTypes.InviteFriend;

		CurrentPageReset();
	}

	/// <summary>
	/// Forces the invite type in the same way, so the declined entry leaves friendInviteList.
	/// </summary>
	public void CompleteDeclineFriend()
	{
		m_CurrentType = FriendTypes.InviteFriend;

		CurrentPageReset();
	}

	/// <summary>
	/// Sets the recommendation type, so CompleteInviteFriend later removes the row from
	/// recommendFriendList and records the uid.
	/// </summary>
	public void ClickRequestFriend(int index, int btn_num)
	{
		m_SelectIndex = index;

		m_CurrentType = FriendTypes.RequestFriend;

		GameMain.instance.currentUserInfoUid = GameMain.instance.recommendFriendList[index].useruId;

		switch(btn_num)
		{
			case 0:
				QfriendInvite packet = new QfriendInvite();

				ulong rcmdFriendUid = GameMain.instance.recommendFriendList[index].useruId;


				// Three checks run before sending, and each shows a message and returns with no
				// packet: the friend list count is 50, the uid is already requested, or the uid is
				// already a friend.
				if(GameMain.instance.friendsList.Count == 50)
				{
					GameMain.instance.GetNetworkLocale("FRIEND_INVITE_FRIENDLIST_MAX_ERROR");
					return;
				}	

				if(GameMain.instance.requestFriendList.Contains(rcmdFriendUid))
				{
					GameMain.instance.GetNetworkLocale("FRIEND_ALREADY_INVITEFRIEND_ERROR");
					return;
				}

				if(GameMain.instance.friendsList.Any(x=>x.useruId == rcmdFriendUid))
				{
					GameMain.instance.GetNetworkLocale("FRIEND_ALREADY_FRIEND_ERROR");
					return;
				}

				packet.accept_useruid = rcmdFriendUid;
				Client.Send(packet);
				break;

			case 1:
				QuserInfo packet2 = new QuserInfo();
				packet2.req_useruid = GameMain.instance.recommendFriendList[index].useruId;
				Client.Send(packet2);
				break;
		}
	}

	/// <summary>
	/// Removes the row of whatever type is current: recommendation after ClickRequestFriend, or the
	/// open tab's type after ClickSearchFriend.
	/// </summary>
	public void CompleteInviteFriend()
	{
		CurrentPageReset();
	}

	/// <summary>
	/// Unlike ClickRequestFriend, it sends the invite with no limit or duplicate checks and keeps
	/// the tab's m_CurrentType.
	/// </summary>
	public void ClickSearchFriend(int index, int btn_num)
	{
		m_SelectIndex = index;

		GameMain.instance.currentUserInfoUid = GameMain.instance.IDSearchList[index].useruId;

		switch(btn_num)
		{
			case 0:
				QfriendInvite packet = new QfriendInvite();
				packet.accept_useruid = GameMain.instance.IDSearchList[index].useruId;
				Client.Send(packet);
				break;

			case 1:
				QuserInfo packet2 = new QuserInfo();
				packet2.req_useruid = GameMain.instance.IDSearchList[index].useruId;
				Client.Send(packet2);
				break;
		}
	}

	/// <summary>
	/// Shows the friend point error dialog with a notice built from a fixed format string. If the
	/// UI was never bound, it logs and returns.
	/// </summary>
	public void RSendFpError()
	{
		if(guiFriend == null)
		{
			DebugFileLogger.LogError("guiFriend == null");
			return;
		}

		guiFriend.SetLabel("friend/AnchorCenter/dlg_friend_fp_error/lbl_notice", string.Format("@{0}", 7070025));
		guiFriend.OnOffSet("friend/AnchorCenter/dlg_friend_fp_error", true, false, false);
	}
}
