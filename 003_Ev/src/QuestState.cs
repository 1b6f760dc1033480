/*
 * Runs the quest screen as a game state. On entry it waits for the GUIquest root, binds grid slots
 * in m_ClippingList to one row builder per category and drops event quests outside their date
 * window. Each row builder looks up the static QUEST_INFO by quest_id, toggles the row's button,
 * overlay and reward markers by quest status, then calls SetItmQuestList to fill text and reward
 * icons. Reward packets go through Client.Send. The result handlers restyle existing rows with
 * QuestTypeAply and reload lists through GameMain.SettingQuestList, which ends in
 * OnCompleteSettingQuestList. m_TempItemPath, rewardCount, m_QuestInfoType and remainingRewardCnt
 * are shared and overwritten row by row, so they hold whatever the last row left.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using lego;
using System.Linq;
using Ev;
using System;

public class QuestState : GameState
{
    /// <summary>
    /// One grid per quest category, indexed by slot: 1 daily, 2 weekly (left null), 3 achieve
    /// (combo list), 4 event, 5 main. Slot 0 is also null. OnCompleteSettingQuestList picks a slot
    /// by tab, and Release_items walks all six and skips nulls.
    /// </summary>
    private GridClipping[] m_ClippingList = new GridClipping[6];
    /// <summary>
    /// Grid path of the category being drawn. Every OnOffSet path is built as
    /// "{path}/itm_quest_list${n}/...", so it must match the grid the row really lives under.
    /// SetItmQuestList still reads it in its MAIN case, so each builder sets it before calling that
    /// method.
    /// </summary>
    private string       m_TempItemPath     = string.Empty;
	/// <summary>
	/// Category of the most recently looked-up quest. Only QuestTypeAply branches on it; the row
	/// builders just overwrite it.
	/// </summary>
	private QuestInfoTypes m_QuestInfoType = QuestInfoTypes.DAILY;
    private UIRootEx     m_GUIQuestItem;
	public List<QUEST_INFO> m_QuestInfo = new List<QUEST_INFO>();
    /// <summary>
    /// Set only by QuestTypeAply and cleared in OnLeave. The row builders declare locals with the
    /// same name, which shadow this field, so they never touch it.
    /// </summary>
    private UIRootEx     m_UiListItemRoot;
	private GUIquest     guiquest;
	/// <summary>
	/// Recreated on every OnEnter. Only main-quest rows are added to it.
	/// </summary>
	private List<GameObject> item_list;
	public QuestEventInfo m_questEventInfo = new QuestEventInfo();
	public Dictionary<int, QuestEventInfo> m_QuestInfoDic = new Dictionary<int, QuestEventInfo>();
	
	/// <summary>
	/// Incremented once per row drawn in WaitReward state. The daily and main builders reset it to
	/// 0 at their start, while the achieve and event builders do not. DisplayRemainingRewards
	/// overwrites it with one list's count just before each guiquest display call.
	/// </summary>
	public int remainingRewardCnt = 0;
	/// <summary>
	/// Reward slot count of the row being built. It bounds the dspr_reward_complete loop, while the
	/// dspr_dont_reward loop always covers three slots.
	/// </summary>
	int rewardCount = 0;
	
    /// <summary>
    /// Read-only access to m_GUIQuestItem; nothing in this class assigns it.
    /// </summary>
    public UIRootEx guiQuestItem
    {
        get { return m_GUIQuestItem; }
    }
    
    public override GameStateTypes gameStateType { get { return GameStateTypes.Quest; } }

    /// <summary>
    /// Entry only starts the work. Everything that needs the GUI runs inside WaitForUIRoot once
    /// uiRoot exists.
    /// </summary>
    public override void OnEnter(GameState prevState)
    {
		base.OnEnter(prevState);
		
		// A fresh list per visit, so main rows from a previous visit are not kept.
		item_list = new List<GameObject>();

		// wait for uiRoot loaded...
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
		
		if(DebugMessage) DebugFileLogger.Log("Request QuestList packet");
    }

    public override IEnumerator WaitForUIRoot()
    {
        // Polls until the base state's uiRoot is assigned, then casts it. The rest of the setup
        // depends on guiquest.
        yield return new Ev.WaitForCondition(() => uiRoot != null);
        guiquest = uiRoot as GUIquest;
		if(guiquest == null)
		{
			DebugFileLogger.LogError("guiquest == null");
			yield return "break";
		}
       
		// Chat and top-menu state are refreshed once the quest GUI is in place.
		GameMain.instance.SetChatGUIControlFlag();
		GameMain.instance.UpdateTopMenu();
		
		// set clipping list
		SetClippingList();
		
		// event day set
		GetEventDayInfo();

    }
   
    /// <summary>
    /// Binds each visible category grid to the shared "itm_quest_list" row template and its row
    /// callback. The grid path given here must equal the m_TempItemPath its callback sets, because
    /// all child lookups are built from that string.
    /// </summary>
    private void SetClippingList()
    {
		// Daily Quest List
		m_ClippingList[0] = null;
		m_ClippingList[1] = GameMain.instance.AddClippingScript(guiquest.GetObject(@"quest/AnchorCenter/pnl_Center/grp_quest/grp_daily_quest_list/grp_quest_list_grid"));
		m_ClippingList[1].Initialize(Set_Itm_Info_Daily, "itm_quest_list", false, 0);


		// Weekly Quest List
		m_ClippingList[2] = null; // remove weekly quest list...
		

		// Achieve Quest List
		m_ClippingList[3] = GameMain.instance.AddClippingScript(guiquest.GetObject(@"quest/AnchorCenter/pnl_Center/grp_quest/grp_combo_quest_list/grp_quest_list_grid"));
		m_ClippingList[3].Initialize(Set_Itm_Info_Achieve, "itm_quest_list", false, 0);
		
		// Main Quest List
		m_ClippingList[5] = GameMain.instance.AddClippingScript(guiquest.GetObject(@"quest/AnchorCenter/pnl_Center/grp_quest/grp_main_quest_list/grp_quest_list_grid"));
		m_ClippingList[5].Initialize(Set_Itm_Info_Tutorial, "itm_quest_list", false, 0);

		// Event Quest List
		m_ClippingList[4] = GameMain.instance.AddClippingScript(guiquest.GetObject(@"quest/AnchorCenter/pnl_Center/grp_quest/grp_event_quest_list/grp_quest_list_grid"));
		m_ClippingList[4].Initialize(Set_Itm_Info_Event, "itm_quest_list", false, 0);
		
		// Either way the daily checkbox is turned on. When the GUI already reports DAILY, its
		// handler is called directly instead of going through SetCheckBox.
		if(guiquest.chbQuestInfoType == QuestInfoTypes.DAILY)
		{
			guiquest.OnCheckBox_chb_daily(true);
		}
		else
		{
			guiquest.SetCheckBox(@"quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_daily", true);
		}
    }

    /// <summary>
    /// Called when a grid finishes laying out its rows. It removes both the state's loading overlay
    /// and the network loading screen.
    /// </summary>
    public override void GridSettingComplate()
    {
		EndLoading();
		GameMain.instance.HideNetworkdLoadingScreen();
    }

	/// <summary>
	/// Row callback for the daily grid. index is both the position in GameMain.dailyQuestList and,
	/// plus one, the row's name suffix. For example, index 0 renames "itm_quest_list(Clone)" to
	/// "itm_quest_list$1", whose button path ends
	/// "grp_quest_list_grid/itm_quest_list$1/btn_reward".
	/// </summary>
	public void Set_Itm_Info_Daily(GameObject itm_object, int index)
	{
		// Reset per row, so after a daily redraw it counts only the daily row just drawn.
		remainingRewardCnt = 0;
		guiquest = uiRoot as GUIquest;
		if(null == guiquest)
		{
			DebugFileLogger.LogError("null == guiquest");
			return;
		}
		
		// index must be within dailyQuestList. The order is whatever SortQuest left there.
		Quest Quest_Info = GameMain.instance.dailyQuestList[index];
		
		// FirstOrDefault yields the enum's zero value when no QUEST_INFO has this quest_id.
		m_QuestInfoType = GameMain.instance.gameData.quest_info
						 .Where(x => x.quest_id == Quest_Info.quest_id)
						 .Select(x => (QuestInfoTypes)x.quest_type).FirstOrDefault();
		
		// The row is moved under the daily list object, which makes the path below valid.
		itm_object.transform.parent = guiquest.dailyQuestList.transform;

		// Removing the template's own UIPanel lets the enclosing grid's panel draw and clip the
		// row.
		UIPanel a_4 = itm_object.GetComponent<UIPanel>();
		if(a_4 != null)
        {
           GameObject.DestroyImmediate(a_4);
        }  
		GameObject.DestroyImmediate(a_4);
		
		// Replacing "(Clone)" gives every row a unique name, and later paths and QuestTypeAply's
		// FindChild rely on it.
		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));
		m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_daily_quest_list/grp_quest_list_grid";

        UIRootEx m_UiListItemRoot = itm_object.GetComponent<UIRootEx>();
        if(null == m_UiListItemRoot && DebugMessage)
        {
            DebugFileLogger.LogError("null == m_UiListItemRoot");
        }
        
        // Runs after the rename, since every lookup below uses the new $N name.
        m_UiListItemRoot.UpdateGUIObjects();
		
		// The same QUEST_INFO lookup is repeated in SetItmQuestList. A quest_id missing from
		// gameData gives null here.
		QUEST_INFO currentInfo = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == Quest_Info.quest_id).FirstOrDefault();
						
		rewardCount = GameMain.instance.GetQuestRewardCount(currentInfo);				
					 
        // Daily status table: the reward button is always on. The black overlay shows only for
        // CompletReward. The per-slot "complete" marks show only for CompletReward. The "don't
        // reward" marks are hidden only for WaitReward, which is also counted as claimable.
        switch ((QuestTypes)Quest_Info.status)
        {
            case QuestTypes.NoneActive:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);

				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				// Touches only slots that exist. For example, rewardCount 2 sets grp_reward1 and
				// grp_reward2, leaving grp_reward3 as the template had it.
				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
                break;

            case QuestTypes.Active:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
                break;

            case QuestTypes.CompletReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
                break;

            case QuestTypes.WaitReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				// Each WaitReward row adds one to the claimable count.
				remainingRewardCnt += 1;
				
                break;
        }
        
        // Text, progress and icons are filled after the status toggles and read the m_TempItemPath
        // set above.
        SetItmQuestList(Quest_Info, m_UiListItemRoot, index);
        
    }
	
	//주간 퀘스트 안씀
	public void Set_Itm_Info_Weekly(GameObject itm_object, int index)
	{
		
	}

	//업적 퀘스트
	public void Set_Itm_Info_Achieve(GameObject itm_object, int index)
	{

		// Row callback for the achieve (combo) grid. Unlike the daily and main builders, it does
		// not reparent the row, check guiquest or reset remainingRewardCnt.
		Quest Quest_info = GameMain.instance.achieveQuestList[index];
		
		UIPanel a_2 = itm_object.GetComponent<UIPanel>();
		if (a_2 != null)
        {
			DestroyImmediate(a_2);
        }     
		
		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index +1));
		m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_combo_quest_list/grp_quest_list_grid";

		UIRootEx m_UiListItemRoot = itm_object.GetComponent<UIRootEx>();
		if( null == m_UiListItemRoot && DebugMessage )
        {
			DebugFileLogger.LogError("null == m_UiListItemRoot");
        }

		m_UiListItemRoot.UpdateGUIObjects();
		
		QUEST_INFO currentInfo = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == Quest_info.quest_id).FirstOrDefault();
						
		rewardCount = GameMain.instance.GetQuestRewardCount(currentInfo);				
					 


        // Same table as daily except that NoneActive also shows the black overlay.
        switch ((QuestTypes)Quest_info.status)
        {
            case QuestTypes.NoneActive:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);

				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
                break;				
            case QuestTypes.Active:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);

				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
                break;

            case QuestTypes.CompletReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
                break;

            case QuestTypes.WaitReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				remainingRewardCnt += 1;
				
                break;
        }
        
        // After filling, the row's scale is forced back to 1.
        SetItmQuestList(Quest_info, m_UiListItemRoot, index);

        //DEBUG 2015.04.06 리스트 위치(2배)
        m_UiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
        
    }
	
	//튜토리얼 퀘스트
	public void Set_Itm_Info_Tutorial(GameObject itm_object, int index)
	{
		// Row callback for the main grid. It resets the claimable count per row, and each row is
		// also recorded in item_list.
		remainingRewardCnt = 0;
		guiquest = uiRoot as GUIquest;
		if(null == guiquest)
		{
			DebugFileLogger.LogError("null == guiquest");
			return;
		}
		
		// index must be within GameMain.mainQuestList.
		Quest Quest_info = GameMain.instance.mainQuestList[index];
		
		item_list.Add(itm_object);
		
		m_QuestInfoType = GameMain.instance.gameData.quest_info
						 .Where(x => x.quest_id == Quest_info.quest_id)
						 .Select(x => (QuestInfoTypes)x.quest_type).FirstOrDefault();
		
		// The row is moved under guiquest.mainQuestList so the main-list paths resolve.
		itm_object.transform.parent = guiquest.mainQuestList.transform;
		
		UIPanel a_2 = itm_object.GetComponent<UIPanel>();
		if (a_2 != null)
        {
			DestroyImmediate(a_2);
        }   

		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));
		m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_main_quest_list/grp_quest_list_grid";

        UIRootEx m_UiListItemRoot = itm_object.GetComponent<UIRootEx>();
        if( null == m_UiListItemRoot && DebugMessage )
        {
            DebugFileLogger.LogError("null == m_UiListItemRoot");
        }
        
        m_UiListItemRoot.UpdateGUIObjects();
		
		QUEST_INFO currentInfo = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == Quest_info.quest_id).FirstOrDefault();
						
		rewardCount = GameMain.instance.GetQuestRewardCount(currentInfo);				
					 
        // Same status table as the achieve builder: NoneActive and CompletReward show the overlay,
        // and WaitReward hides every marker and is counted.
        switch ((QuestTypes)Quest_info.status)
        {
           
		   case QuestTypes.NoneActive:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
				break;

            case QuestTypes.Active:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
                break;

            case QuestTypes.CompletReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
                break;

            case QuestTypes.WaitReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
                remainingRewardCnt += 1;
                break;
				
        }
       
        // The row's path uses the main grid, which is also the one SetItmQuestList reads in its
        // MAIN case.
        SetItmQuestList(Quest_info, m_UiListItemRoot, index);
        
        //DEBUG 2015.04.06 리스트 위치(2배)
        m_UiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
        
    }
	
	//이벤트 퀘스트
	public void Set_Itm_Info_Event(GameObject itm_object, int index)
	{
		// Row callback for the event grid. It reads eventQuestList after GetEventDayInfo has
		// dropped out-of-window quests, so index follows the filtered list.
		Quest quest = GameMain.instance.eventQuestList[index];
		
		UIPanel a_2 = itm_object.GetComponent<UIPanel>();
		if(a_2 != null)
        {
           DestroyImmediate(a_2);
        }   

		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1));
		m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_event_quest_list/grp_quest_list_grid";

        UIRootEx m_UiListItemRoot = itm_object.GetComponent<UIRootEx>();
        if( null == m_UiListItemRoot && DebugMessage )
        {
            DebugFileLogger.LogError("null == m_UiListItemRoot");
        }
        
        m_UiListItemRoot.UpdateGUIObjects();

		QUEST_INFO currentInfo = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == quest.quest_id).FirstOrDefault();
						
		rewardCount = GameMain.instance.GetQuestRewardCount(currentInfo);				
					 

        // Same status table as the achieve and main builders.
        switch ((QuestTypes)quest.status)
        {
			   case QuestTypes.NoneActive:

				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);
				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
				break;

            case QuestTypes.Active:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);

			
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
                break;

            case QuestTypes.CompletReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), true, false);
				}
				
                break;

            case QuestTypes.WaitReward:
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);
				
				m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);

				for(int i = 0; i < rewardCount; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_reward_complete", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				for(int i = 0; i < 3 ; ++i)
				{
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/dspr_dont_reward", m_TempItemPath, index + 1, i + 1), false, false);
				}
				
				remainingRewardCnt += 1;
				
                break;
        }
        
        // SetItmQuestList hides the quest notice label for EVENT quests.
        SetItmQuestList(quest, m_UiListItemRoot, index);
        
        //DEBUG 2015.04.06 리스트 위치(2배)
        m_UiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
		
    }
	
	/// <summary>
	/// Fills a row's title sprite, quest text, progress label and up to three reward slots. The
	/// grid path comes from the quest's QUEST_TYPE, not from the caller.
	/// </summary>
	public void SetItmQuestList(Quest quest, UIRootEx uiRootEx, int index)
	{
		// currentInfo must be non-null, since count_num, quest_type and quest_locale are read from
		// it.
		QUEST_INFO currentInfo = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == quest.quest_id).FirstOrDefault();

		// Maps icon sprite name to the count text shown under it. The key order sets the slot
		// order.
		Dictionary<string,string> tempIconInfo = GameMain.instance.GetIconInfo(currentInfo);
		List<string> iconKeyList = new List<string>(tempIconInfo.Keys);
		List<int> giftIdList = new List<int>();
		List<GIFT_TYPE> giftInfoList = new List<GIFT_TYPE>();
		
		// Progress as "current / target". For example, count 3 and count_num 10 give "3 / 10".
		string questStatusString = string.Format(@"{0} / {1}", quest.count.ToString(), currentInfo.count_num.ToString());
		string questTypeString = string.Empty;

		// guiquest's notice label is shared by all rows, so whichever row is filled last decides
		// whether it shows.
		bool questNoticeIsActive = true;
		
		// Quest 타입별
		switch (currentInfo.quest_type)
		{
			case QUEST_TYPE.TUTORIAL:
				questTypeString = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_daily_quest_list/grp_quest_list_grid";
				uiRootEx.SetSprite(string.Format(@"{0}/itm_quest_list${1}/grp_quest_type/dspr_text_quest", questTypeString, index + 1), @"text_tutorial");
				break;			
			case QUEST_TYPE.MAIN:
				questTypeString = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_main_quest_list/grp_quest_list_grid";
				uiRootEx.SetSprite(string.Format(@"{0}/itm_quest_list${1}/grp_quest_type/dspr_text_quest",m_TempItemPath, index + 1), @"text_main2");
				break;
			case QUEST_TYPE.COMBO:
				questTypeString = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_combo_quest_list/grp_quest_list_grid";
				uiRootEx.SetSprite(string.Format(@"{0}/itm_quest_list${1}/grp_quest_type/dspr_text_quest",questTypeString, index + 1), @"text_combo");
				break;
			case QUEST_TYPE.EVENT:
				questTypeString = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_event_quest_list/grp_quest_list_grid";
				uiRootEx.SetSprite(string.Format(@"{0}/itm_quest_list${1}/grp_quest_type/dspr_text_quest",questTypeString, index + 1), @"text_event");
				// Event quests hide the shared notice label.
				questNoticeIsActive = false;
				break;
		}

		guiquest.OnOffSet(@"quest/AnchorCenter/pnl_Center/grp_quest/lbl_quest_notice", questNoticeIsActive , false);

		uiRootEx.SetLabel(string.Format(@"{0}/itm_quest_list${1}/lbl_quest", questTypeString, index + 1), currentInfo.quest_locale);
		uiRootEx.SetLabel(string.Format(@"{0}/itm_quest_list${1}/grp_progress/lbl_quest_count", questTypeString, index + 1), questStatusString);

		// set reward icon
		
		giftInfoList = GameMain.instance.GetGiftInfo(currentInfo);
		giftIdList = GameMain.instance.GetGiftId(currentInfo);
		
		if(tempIconInfo == null)
        {
            DebugFileLogger.LogError("tempIconInfo == null");
        }
        // Always three slots. For example, two icon keys show slots 1 and 2 and hide slot 3's icon
        // and count.
        for(int i = 0; i < 3; ++i)
        {
			if(iconKeyList.Count > i)
			{
				// The rank group is hidden first and shown again only for character or equipment
				// gifts. This keeps a reused row from showing a stale rank.
				uiRootEx.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/grp_rank", questTypeString, index + 1, i + 1), false, false);
				
				if(giftInfoList[i] == GIFT_TYPE.GIFT_TYPE_CHARACTER || giftInfoList[i] == GIFT_TYPE.GIFT_TYPE_EQUIPMENT)
				{
					uiRootEx.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/grp_rank", questTypeString, index + 1, i + 1), true, false);
					
					int rarity = 0;
					
					// Rarity comes from the character or equipment master data matched by the gift
					// id in the same slot.
					if(giftInfoList[i] ==  GIFT_TYPE.GIFT_TYPE_CHARACTER)
						rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == giftIdList[i]).FirstOrDefault().rarity;
					else
						rarity = GameMain.instance.gameData.equipment.Where(x => x.equipment_id == giftIdList[i]).FirstOrDefault().rarity;
						
					GameMain.instance.SetIconRarityRank(rarity, uiRootEx, string.Format("{0}/itm_quest_list${1}/grp_reward{2}/grp_rank", questTypeString, index + 1, i + 1));
				}
				// The slot's sprite is the icon key itself, and its label is that key's count
				// text.
				uiRootEx.SetSprite(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/icon_item", questTypeString, index + 1, i + 1),iconKeyList[i], false);
				uiRootEx.SetLabel(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/lbl_reward_count", questTypeString, index + 1, i + 1), tempIconInfo[iconKeyList[i]]);
				
				uiRootEx.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/icon_item", questTypeString, index + 1, i + 1), true, false);
				uiRootEx.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/lbl_reward_count", questTypeString, index + 1, i + 1), true, false);
			}
			else
			{
				uiRootEx.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/icon_item", questTypeString, index + 1, i + 1), false, false);
				uiRootEx.OnOffSet(string.Format("{0}/itm_quest_list${1}/grp_reward{2}/lbl_reward_count", questTypeString, index + 1, i + 1), false, false);
			}

        }
    }
	
	/// <summary>
	/// Removes event quests whose date window is not open. A quest is kept when start &lt;= now
	/// &lt; end, compared in UTC. For example, with end at 00:00 UTC, a quest is dropped exactly at
	/// 00:00. The removals are collected first and applied after both loops, so eventQuestList is
	/// not changed while it is being iterated.
	/// </summary>
	public void GetEventDayInfo()
	{
		System.DateTime currentDate;
		
		//조건 날짜 중 하나라도 만족하지 않을 경우 List에서 삭제 할  List
		List<Quest> removeQuest = new List<Quest>();
		
		GameMain.instance.m_QuestInfoDic.Each(x => {

			// The current time is re-read for every entry in the event map.
			currentDate = GameTime.GetCurrentDateTime().ToUniversalTime();
			 
			if(System.DateTime.Compare(currentDate,x.Value.startDate) >= 0 && 
			System.DateTime.Compare(currentDate,x.Value.endDate) < 0)
			{
			}
			else
			{
				// Every event quest with this questID is marked, so duplicates are all removed.
				GameMain.instance.eventQuestList.Each(y => {
					if(y.quest_id == x.Value.questID)
					{
						removeQuest.Add(y);
					}
				});
			}
			
		});
		
		//이벤트 날짜 조건에 부합하지 않는 퀘스트 리스트 에서 삭제
		removeQuest.Each(x =>
		{
			GameMain.instance.eventQuestList.Remove(x);
		});

		// Removal happens only once the Each loop over the collected list has finished.
		removeQuest.Clear();
		
		// 이벤트 퀘스트 갯수가 0개 일 경우 탭 클릭 X
		EventTapOnOff(GameMain.instance.eventQuestList.Count>0);
	}

	/// <summary>
	/// Shows or hides the event tab button. GetEventDayInfo hides it when no event quests remain.
	/// </summary>
	public void EventTapOnOff(bool isActive)
	{
		guiquest.OnOffSet(@"quest/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_event", isActive, false);
	}

    /// <summary>
    /// Frees the grids' pooled rows, then drops the row reference QuestTypeAply kept.
    /// </summary>
    public override void OnLeave(GameState nextState)
    {
		base.OnLeave(nextState);
		
		Release_items();
		
		m_UiListItemRoot = null;
    }
    
	
	/// <summary>
	/// Walks every slot, including the unused 0 and 2, and skips nulls.
	/// </summary>
	private void Release_items()
    {
        for(int i = 0; i < 6; ++i)
        {
            if(m_ClippingList[i] != null)
                m_ClippingList[i].DeletePoolMemory();
        }
    }
	
	/// <summary>
	/// Asks GameMain to rebuild the quest lists. The lambda reads guiquest.chbQuestInfoType only
	/// when the callback runs, so the tab selected at that moment decides which grid is refreshed.
	/// </summary>
	public void OnLoadCompleteQuestItem()
	{
		GameMain.instance.SettingQuestList(()=> {OnCompleteSettingQuestList(guiquest.chbQuestInfoType); } );
	}
	
	/// <summary>
	/// Re-sorts the selected category's list, then tells its grid how many rows to build. The rows
	/// are then drawn through the row callbacks registered in SetClippingList.
	/// </summary>
	private void OnCompleteSettingQuestList(QuestInfoTypes chbQuestInfoType)
	{
				
       switch (chbQuestInfoType)
        {
            case QuestInfoTypes.DAILY:
				GameMain.instance.SortQuest(GameMain.instance.dailyQuestList);
				m_ClippingList[1].SetGridList(GameMain.instance.dailyQuestList.Count, 0);
                break;

            case QuestInfoTypes.WEEKLY:
				GameMain.instance.SortQuest(GameMain.instance.weeklyQuestList);
				m_ClippingList[2].SetGridList(GameMain.instance.weeklyQuestList.Count, 0);
                break;

            case QuestInfoTypes.ACHIEVE:
				GameMain.instance.SortQuest(GameMain.instance.achieveQuestList);
				m_ClippingList[3].SetGridList(GameMain.instance.achieveQuestList.Count, 0);
                break;

            case QuestInfoTypes.TUTORIAL:
				GameMain.instance.SortQuest(GameMain.instance.mainQuestList);
				m_ClippingList[5].SetGridList(GameMain.instance.mainQuestList.Count, 0);
                break;

            case QuestInfoTypes.EVENT:
				GameMain.instance.SortQuest(GameMain.instance.eventQuestList);
				m_ClippingList[4].SetGridList(GameMain.instance.eventQuestList.Count, 0);
                break;
        }
		
		// Badges are refreshed for all categories, not only the selected one.
		DisplayRemainingRewards();
		
	}
	
	/// <summary>
	/// For each list, remainingRewardCnt is set to the number of quests whose status equals 2,
	/// immediately before that list's guiquest display call. After the method, it holds the event
	/// list's count.
	/// </summary>
	public void DisplayRemainingRewards()
	{
		remainingRewardCnt = 0;
		remainingRewardCnt = GameMain.instance.dailyQuestList.Where(x => x.status == 2).Count();
        guiquest.DisplayDailyRemainingReward();
		
		remainingRewardCnt = 0;
		remainingRewardCnt = GameMain.instance.weeklyQuestList.Where(x => x.status == 2).Count();
		guiquest.DisplayWeeklyRemainingReward();
		
		remainingRewardCnt = 0;
		remainingRewardCnt = GameMain.instance.achieveQuestList.Where(x => x.status == 2).Count();
		guiquest.DisplayAchieveRemainingReward();
		
		remainingRewardCnt = 0;
		remainingRewardCnt = GameMain.instance.mainQuestList.Where(x => x.status == 2).Count();
		guiquest.DisplayMainRemainingReward();
		
		remainingRewardCnt = 0;
		remainingRewardCnt = GameMain.instance.eventQuestList.Where(x => x.status == 2).Count();
		guiquest.DisplayEventRemainingReward();

	}
	
	/// <summary>
	/// Pushes a popup whose title and message are looked up by locale id.
	/// </summary>
	public void ConfirmGetReward()
	{
		// set popup
		PopupInfo info = new PopupInfo();
		info.taskName = GameMain.instance.GetLocaleString(7120001);
		info.message = GameMain.instance.GetLocaleString(7060011);
		PopupMgr.instance.Push(info, null);
	}

	/// <summary>
	/// Requests the reward for GameMain.currentQuestId, which must be set beforehand.
	/// </summary>
	public void OnSendQuestReward()
	{
		QQuestRewardTakeOne packet = new QQuestRewardTakeOne();
		
		packet.quest_id = GameMain.instance.currentQuestId;
		
		// The completion callback only logs.
		Client.Send(packet, OnCompleteSendQuestReward);
	}
	
	public void OnCompleteSendQuestReward()
	{
		DebugFileLogger.Log("OnCompleteSendQuestReward");
	}

	/// <summary>
	/// Requests every available quest reward in one packet.
	/// </summary>
	public void OnSendQuestRewardAll()
	{
		QQuestRewardTakeAll packet = new QQuestRewardTakeAll();
		
		Client.Send(packet, OnCompleteSendQuestRewardAll);
	}
	
	public void OnCompleteSendQuestRewardAll()
	{
	}

	/// <summary>
	/// Reloads the quest lists. The top menu is refreshed only when the quest GUI exists.
	/// </summary>
	public void OnResetCompleteQuest()
	{
		OnLoadCompleteQuestItem();
		
		if( guiquest != null)
		{
			GameMain.instance.UpdateTopMenu();
		}
	}
	
	/// <summary>
	/// Reloads the lists and top menu, then shows the reward popup.
	/// </summary>
	public void OnRCompleteQuestReward(int[] index)
	{		
		OnLoadCompleteQuestItem();
				
		if( guiquest != null)
		{
			GameMain.instance.UpdateTopMenu();
		}
		
		ConfirmGetReward();
	}
	
	/// <summary>
	/// Maps a category to GameMain's list. EVENT and any other value return null, so callers here
	/// pass only the four listed categories.
	/// </summary>
	public List<Quest> GetListQuestType(QuestInfoTypes questType)
	{
		switch (questType)
        {
            case QuestInfoTypes.DAILY:
				return GameMain.instance.dailyQuestList;

            case QuestInfoTypes.WEEKLY:
				return GameMain.instance.weeklyQuestList;

            case QuestInfoTypes.ACHIEVE:
				return GameMain.instance.achieveQuestList;
                
            case QuestInfoTypes.TUTORIAL:
				return GameMain.instance.mainQuestList;

        }
		return null;

	}
	
	
	/// <summary>
	/// Restyles the existing rows of all four non-event lists in place, then shows a popup. If the
	/// message text is empty, it logs and returns before the popup and the top-menu refresh.
	/// </summary>
	public void OnRCompleteQuestRewardSomeFailed()
	{
		List<Quest> curList = GetListQuestType(QuestInfoTypes.DAILY); // 일일
		QuestTypeAply(curList);
		
		curList = GetListQuestType(QuestInfoTypes.WEEKLY); //주간
		QuestTypeAply(curList);
		
		curList = GetListQuestType(QuestInfoTypes.ACHIEVE); // 업적
		QuestTypeAply(curList);
		
		curList = GetListQuestType(QuestInfoTypes.TUTORIAL);; // 메인
		QuestTypeAply(curList);
		
				
		string message = GameMain.instance.GetLocaleString(7090013);
		
		if(string.IsNullOrEmpty(message))
		{
			DebugFileLogger.LogError("LocalizingTextIndex.QUESTTAKE_REWARDED_IN_PART is null or empty");
			return;
		}
			
		PopupInfo info = new PopupInfo();
		info.taskName =  GameMain.instance.GetLocaleString(7120001);
		info.message = message;
		PopupMgr.instance.Push(info, null);

		if( guiquest != null)
		{
			GameMain.instance.UpdateTopMenu();
		}
	}
	
	/// <summary>
	/// Like the partial-failure handler, but with its own popup title and message, and it also
	/// reloads the lists at the end. An empty message returns before both the popup and the reload.
	/// </summary>
	public void OnRCompleteQuestRewardAll()
	{
		List<Quest> curList = GetListQuestType(QuestInfoTypes.DAILY); // 일일
		QuestTypeAply(curList);
		
		curList = GetListQuestType(QuestInfoTypes.WEEKLY); //주간
		QuestTypeAply(curList);
		
		curList = GetListQuestType(QuestInfoTypes.ACHIEVE); // 업적
		QuestTypeAply(curList);
		
		curList = GetListQuestType(QuestInfoTypes.TUTORIAL); // 메인
		QuestTypeAply(curList);
		
		
		string message = GameMain.instance.GetLocaleString(7060010);
		
		if(string.IsNullOrEmpty(message))
		{
			DebugFileLogger.LogError("LocalizingTextIndex.AllReceiveComplete is null or empty");
			return;
		}
			
		PopupInfo info = new PopupInfo();
		info.taskName =  GameMain.instance.GetLocaleString(8000339);
		info.message = message;
		PopupMgr.instance.Push(info, null);

		if( guiquest != null)
		{
			GameMain.instance.UpdateTopMenu();
		}
		
		OnLoadCompleteQuestItem();

	}
	
	/// <summary>
	/// Restyles rows already in the grid from the current list statuses without rebuilding them.
	/// Row index+1 in the list is the child named "itm_quest_list$index+1" under the quest
	/// category's grid. Any missing grid, row or component logs and returns, leaving the rest of
	/// the list unprocessed.
	/// </summary>
	private void QuestTypeAply(List<Quest> curList)
	{
		for(int index=0; index < curList.Count; ++index)
		{
			
		// A category outside the four handled below leaves m_TempItemPath as the previous row set
		// it.
		m_QuestInfoType = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == curList[index].quest_id).Select(x => (QuestInfoTypes)x.quest_type).FirstOrDefault();

			switch (m_QuestInfoType)
			{
				case QuestInfoTypes.DAILY:
					m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_daily_quest_list/grp_quest_list_grid";
					break;

				case QuestInfoTypes.WEEKLY:
					m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_weekly_quest_list/grp_quest_list_grid";
					break;

				case QuestInfoTypes.ACHIEVE:
					m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_combo_quest_list/grp_quest_list_grid";
					break;

				case QuestInfoTypes.TUTORIAL:
					m_TempItemPath = @"quest/AnchorCenter/pnl_Center/grp_quest/grp_main_quest_list/grp_quest_list_grid";
					break;
			}

			GameObject ItemRoot = guiquest.GetObject(m_TempItemPath);
			if(ItemRoot == null)
			{
				DebugFileLogger.LogError("ItemRoot == null");
				return;
			}

			// The lookup is by the $N name the row builders assigned. For example, list position 2
			// looks for "itm_quest_list$3".
			if(ItemRoot.transform.FindChild(string.Format("itm_quest_list${0}", index + 1)) == null)
			{
				DebugFileLogger.LogError("ItemRoot.transform.GetChild(index) == null");
				return;
			}
			GameObject Item = ItemRoot.transform.FindChild(string.Format("itm_quest_list${0}", index + 1)).gameObject;
			if(Item == null)
			{
				DebugFileLogger.LogError("Item == null");
				return;
			}
			m_UiListItemRoot = Item.GetComponent<UIRootEx>();
			if(m_UiListItemRoot == null)
			{
				DebugFileLogger.LogError("m_UiListItemRoot == null");
				return;
			}

			// In this method, the complete and don't-reward markers are addressed directly under
			// the row rather than under grp_reward{n}.
			m_UiListItemRoot.UpdateGUIObjects();
			switch ((QuestTypes)curList[index].status)
			{
				// QuestTypeAply table: the button shows only for CompletReward and WaitReward. The
				// overlay shows for NoneActive and CompletReward. The complete mark shows only for
				// CompletReward. WaitReward hides every marker.
				case QuestTypes.NoneActive:
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), false, false);
					
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_reward_complete", m_TempItemPath, index + 1), false, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_dont_reward", m_TempItemPath, index + 1), true, false);
					break;

				case QuestTypes.Active:
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), false, false);
					
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_reward_complete", m_TempItemPath, index + 1), false, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_dont_reward", m_TempItemPath, index + 1), true, false);
					break;

				case QuestTypes.CompletReward:
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);

					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), true, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_reward_complete", m_TempItemPath, index + 1), true, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_dont_reward", m_TempItemPath, index + 1), true, false);
					break;

				case QuestTypes.WaitReward:
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/btn_reward", m_TempItemPath, index + 1), true, false);

					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_complete_black", m_TempItemPath, index + 1), false, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_reward_complete", m_TempItemPath, index + 1), false, false);
					m_UiListItemRoot.OnOffSet(string.Format("{0}/itm_quest_list${1}/dspr_dont_reward", m_TempItemPath, index + 1), false, false);
					break;
			}

		}
		
	}
}
