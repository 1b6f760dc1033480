/*
 * Drives the quest screen. Initialize caches the tab list groups, badges and grids, and keeps the
 * active QuestState. Selecting a tab records its QuestInfoTypes in chbQuestInfoType, shows only
 * that tab's list, then asks QuestState to load its items. The Display*RemainingReward methods
 * draw each tab's badge from questState.remainingRewardCnt. The claim-all button confirms through
 * a popup before QuestState sends the request, and the other buttons go to chat, the previous
 * state, the lobby, options or the shop. Initialize must have found a QuestState before the tab
 * and badge methods run, since they use questState without a null check.
 */
using System.Linq;

using lego;

using UnityEngine;




public class GUIquest : UIRootEx
{
	/// <summary>
	/// Grid components inside the list groups; Initialize fetches only the daily and main grids by
	/// hierarchy path.
	/// </summary>
	public UIGrid dailyQuestList;
	public UIGrid eventQuestList;
	public UIGrid tutorialQuestList;
	public UIGrid mainQuestList;

	/// <summary>
	/// Per-tab list containers; SelectedQuestOn hides them all and then shows one. Initialize
	/// assigns every group except the weekly one.
	/// </summary>
	public GameObject grpDailyQuestList;
	public GameObject grpWeeklyQuestList;
	public GameObject grpAchieveQuestList;
	public GameObject grpEventQuestList;
	public GameObject grpMainQuestList;

	/// <summary>
	/// Badge objects on the tab buttons, shown or hidden by the matching Display*RemainingReward
	/// method.
	/// </summary>
	public GameObject grpDailyQuestNotGet;
	public GameObject grpWeeklyQuestNotGet;
	public GameObject grpAchieveQuestNotGet;
	public GameObject grpMainQuestNotGet;
	public GameObject grpEventQuestNotGet;

	/// <summary>
	/// Set only in Initialize, from GameStateMgr's current state.
	/// </summary>
	private QuestState questState;

	/// <summary>
	/// Currently selected tab; it starts at DAILY and drives the switch in SelectedQuestOn.
	/// </summary>
	public QuestInfoTypes chbQuestInfoType = QuestInfoTypes.DAILY;

	public override void Initialize()
	{
		base.Initialize();

		// If no state is active, or the state is not a QuestState, Initialize returns before any
		// lookup, leaving every field unassigned.
		if(null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.Log("null == GameStateMgr.instance.currentGameState");
			return;
		}

		questState = GameStateMgr.instance.currentGameState as QuestState;

		if(questState == null)
		{
			DebugFileLogger.LogError("questState == null");
			return;
		}

		grpDailyQuestList = GetObject("quest/AnchorCenter/pnl_Center/grp_quest/grp_daily_quest_list");
		// The ACHIEVE tab uses the objects named combo in the scene hierarchy.
		grpAchieveQuestList = GetObject("quest/AnchorCenter/pnl_Center/grp_quest/grp_combo_quest_list");
		grpMainQuestList = GetObject("quest/AnchorCenter/pnl_Center/grp_quest/grp_main_quest_list");
		grpEventQuestList = GetObject("quest/AnchorCenter/pnl_Center/grp_quest/grp_event_quest_list");

		grpDailyQuestNotGet = GetObject("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_daily/grp_new");
		grpAchieveQuestNotGet = GetObject("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_combo/grp_new");
		grpMainQuestNotGet = GetObject("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_main/grp_new");
		grpEventQuestNotGet = GetObject("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_event/grp_new");

		// A missing grid object or component leaves the field null and only logs an error;
		// initialization carries on.
		GameObject dailyQuestObject = GetObject("quest/AnchorCenter/pnl_Center/grp_quest/grp_daily_quest_list/grp_quest_list_grid");
		if(null != dailyQuestObject)
			dailyQuestList = dailyQuestObject.GetComponent<UIGrid>();

		if(null == dailyQuestList)
		{
			DebugFileLogger.LogError("null == dailyQuestList");
		}

		GameObject mainQuestObject = GetObject("quest/AnchorCenter/pnl_Center/grp_quest/grp_main_quest_list/grp_quest_list_grid");
		if(null != mainQuestObject)
			mainQuestList = mainQuestObject.GetComponent<UIGrid>();

		if(null == mainQuestList)
		{
			DebugFileLogger.LogError("null == mainQuestList");
		}

	}

	public void OnButton_btn_chat(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		GameMain.instance.ShowChattingDialog();
	}

	public void OnButton_btn_back(GameObject btnobject)
	{
		
		if(canAcceptEvent == false)
		{
			return;
		}
		
		GameStateMgr.instance.PrevState(1);
	}

	// 모두 받기 버튼 클릭
	public void OnButton_btn_all(GameObject btnobject)
	{
		if(!canAcceptEvent)
		{
			return;
		}

		if(!GameMain.instance.canQuestReward)
		{
			return;
		}

		if(null == questState)
		{
			return;
		}

		// The popup opens only if at least one quest in questMap has status 2; otherwise the tap
		// does nothing.
		if (!GameMain.instance.questMap.Values.Where(x => x.status == 2).Any())
		{
			return;
		}

		PopupInfo pInfo = new PopupInfo();
		pInfo.taskName = GameMain.instance.GetLocaleString(8000339);
		pInfo.message = GameMain.instance.GetLocaleString(7060009);
		pInfo.popupType = PopupTypes.OKCANCEL;
		// Nothing is sent here; the bulk request goes out only if the player presses OK.
		pInfo.okAction = this.ReceiveRewardAll;
		
		PopupMgr.instance.Push(pInfo, null);
	}

	/// <summary>
	/// OK callback of the claim-all popup; hands the request to QuestState.
	/// </summary>
	public void ReceiveRewardAll()
	{
		questState.OnSendQuestRewardAll();
	}

	public void OnCheckBox_chb_weekly(bool isCheck)
	{
		// Only the checked event acts, so unchecking a tab changes nothing. Each tab handler sets
		// the type, updates visibility, then reloads items, in that order.
		if(isCheck == false)
		{
			return;
		}

		chbQuestInfoType = QuestInfoTypes.WEEKLY;

		SelectedQuestOn();

		// 퀘스트 항목 화면에 로딩하기.
		questState.OnLoadCompleteQuestItem();
	}


	/// <summary>
	/// Every Display method reads the same questState.remainingRewardCnt, so the badge shows
	/// whatever count QuestState holds at call time. Example: a count of 3 writes "3" to the label
	/// and shows the badge, while 0 hides it.
	/// </summary>
	public void DisplayWeeklyRemainingReward()
	{
		if(null == grpWeeklyQuestNotGet)
		{
			return;
		}

		if (questState.remainingRewardCnt == 0)
		{
			grpWeeklyQuestNotGet.SetActive(false);
		}
		else
		{
			SetLabel("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_weekly/grp_new/lbl_new_count", questState.remainingRewardCnt.ToString());
			grpWeeklyQuestNotGet.SetActive(true);
		}
	}

	public void OnCheckBox_chb_daily(bool isCheck)
	{
		if(isCheck == false)
		{
			return;
		}

		chbQuestInfoType = QuestInfoTypes.DAILY;

		SelectedQuestOn();

		// 퀘스트 항목 화면에 로딩하기.
		questState.OnLoadCompleteQuestItem();
	}

	public void DisplayDailyRemainingReward()
	{
		if(null == grpDailyQuestNotGet)
		{
			return;
		}

		if (questState.remainingRewardCnt == 0)
		{
			grpDailyQuestNotGet.SetActive(false);
		}
		else
		{
			SetLabel("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_daily/grp_new/lbl_new_count", questState.remainingRewardCnt.ToString());
			grpDailyQuestNotGet.SetActive(true);
		}
	}

	public void OnCheckBox_chb_combo(bool isCheck)
	{
		if (isCheck == false)
		{
			return;
		}

		chbQuestInfoType = QuestInfoTypes.ACHIEVE;

		SelectedQuestOn();

		// 퀘스트 항목 화면에 로딩하기.
		questState.OnLoadCompleteQuestItem();
	}

	public void OnCheckBox_chb_event(bool isCheck)
	{
		if (isCheck == false)
		{
			return;
		}

		chbQuestInfoType = QuestInfoTypes.EVENT;

		SelectedQuestOn();

		// 퀘스트 항목 화면에 로딩하기.
		questState.OnLoadCompleteQuestItem();
	}

	public void DisplayAchieveRemainingReward()
	{
		if (null == grpAchieveQuestNotGet)
		{
			return;
		}

		if (questState.remainingRewardCnt == 0)
		{
			grpAchieveQuestNotGet.SetActive(false);
		}
		else
		{
			SetLabel("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_combo/grp_new/lbl_new_count", questState.remainingRewardCnt.ToString());

			grpAchieveQuestNotGet.SetActive(true);
		}
	}

	public void DisplayEventRemainingReward()
	{
		if (null == grpEventQuestNotGet)
		{
			return;
		}

		if (questState.remainingRewardCnt == 0)
		{
			grpEventQuestNotGet.SetActive(false);
		}
		else
		{
			SetLabel("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_event/grp_new/lbl_new_count", questState.remainingRewardCnt.ToString());

			grpEventQuestNotGet.SetActive(true);
		}
	}

	public void OnCheckBox_chb_main(bool isCheck)
	{
		if(isCheck == false)
		{
			return;
		}

		// The main tab selects TUTORIAL, which SelectedQuestOn maps to grpMainQuestList.
		chbQuestInfoType = QuestInfoTypes.TUTORIAL;

		SelectedQuestOn();

		// 퀘스트 항목 화면에 로딩하기.
		questState.OnLoadCompleteQuestItem();
	}

	/// <summary>
	/// Hides every list group that exists, then activates the group for chbQuestInfoType, so at
	/// most one list is visible afterwards.
	/// </summary>
	public void SelectedQuestOn()
	{
		// 상태값에 따라 해당 목록만 보이게 한다.
		if(null != grpDailyQuestList)
			grpDailyQuestList.SetActive(false);

		if(null != grpWeeklyQuestList)
			grpWeeklyQuestList.SetActive(false);

		if (null != grpAchieveQuestList)
			grpAchieveQuestList.SetActive(false);

		if (null != grpMainQuestList)
			grpMainQuestList.SetActive(false);

		if (null != grpEventQuestList)
			grpEventQuestList.SetActive(false);

		// The group for the selected type must be assigned, because it is activated without a null
		// check.
		switch (chbQuestInfoType)
		{
			case QuestInfoTypes.DAILY: grpDailyQuestList.SetActive(true); break;
			case QuestInfoTypes.WEEKLY: grpWeeklyQuestList.SetActive(true); break;
			case QuestInfoTypes.TUTORIAL: grpMainQuestList.SetActive(true); break;
			case QuestInfoTypes.ACHIEVE: grpAchieveQuestList.SetActive(true); break;
			case QuestInfoTypes.EVENT: grpEventQuestList.SetActive(true); break;

		}
	}

	public void DisplayMainRemainingReward()
	{
		if(null == grpMainQuestNotGet)
		{
			return;
		}

		if (questState.remainingRewardCnt == 0)
		{
			grpMainQuestNotGet.SetActive(false);
		}
		else
		{
			SetLabel("quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_main/grp_new/lbl_new_count", questState.remainingRewardCnt.ToString());
			grpMainQuestNotGet.SetActive(true);
		}
	}

	public void OnButton_btn_lobby(GameObject btnobject)
	{
		
		if(canAcceptEvent == false)
		{
			return;
		}
		
		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);		
	}

	public void OnButton_btn_setting(GameObject btnobject) 
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		GameMain.instance.ShowOptionDialog();
	}

	public void OnButton_btn_ink_add(GameObject btnObject) 
	{ 
		
		if(canAcceptEvent == false)
		{
			return;
		}

		// shopState must be set before Shop runs, so the shop state can read which currency to
		// open on.
		GameMain.instance.shopState = GoShopState.INK; Shop(); 
	}

	public void OnButton_btn_luna_add(GameObject btnObject) 
	{ 
		
		if(canAcceptEvent == false)
		{
			return;
		}

		GameMain.instance.shopState = GoShopState.LUNA; Shop(); 
	}

	public void OnButton_btn_silver_add(GameObject btnObject) 
	{ 
		
		if(canAcceptEvent == false)
		{
			return;
		}

		GameMain.instance.shopState = GoShopState.SILVER; Shop(); 
	}

	public void Shop() 
	{
		// Repeats the canAcceptEvent check so direct calls are also ignored while input is
		// blocked.
		if(canAcceptEvent == false)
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
	
}
