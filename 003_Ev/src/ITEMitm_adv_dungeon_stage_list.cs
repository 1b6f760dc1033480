/*
 * Drives one row of the dungeon stage list, whose object name ends in '$' and a 1-based index into
 * GameMain.instance.stageList. The stage button highlights the row and hands its dungeon_info
 * record to the current DungeonState. That state holds the shared selection: the selected row, the
 * highlighted object and the chosen record. The enter button copies the stage's dungeon_info into
 * GameMain.instance.currentDungeon and moves to AdventureReady. StageSelect must fill
 * m_DungeonState before GetDungeonInfo or ActiveSelect can succeed.
 */
using System.Linq;
using UnityEngine;
using lego;

public class ITEMitm_adv_dungeon_stage_list : UIRootEx
{
	private GUIadv_dungeon m_GuiDungeon = null;
	/// <summary>
	/// Cached from the current game state by StageSelect; the lookup and highlight helpers return
	/// early while it is null.
	/// </summary>
	private DungeonState m_DungeonState = null;
	public lego.DUNGEON_INFO m_DungeonInfo = null;
	private int m_TempCurrentStageUid;
	private int m_TempBossId;
	private CHARACTER_MASTER m_TempBoss = null;

	public void OnButton_btn_enter(GameObject btnobject)
	{
		if(!this.canAcceptEvent) {
			return;
		}
		
		if(null == btnobject)
		{
			DebugFileLogger.LogError("null == btnobject");
			return;
		}

		string[] stageId = gameObject.name.Split('$');

		DebugFileLogger.Log("Pass Dungeon Scene");

		if(null == GameMain.instance.stageList)
		{
			DebugFileLogger.LogError("null == GameMain.instance.stageList");
			return;
		}

		if(null == stageId)
		{
			DebugFileLogger.LogError("stageId == null");
			return;
		}

		int index = 0;
		if(false == int.TryParse(stageId[1], out index))
		{
			DebugFileLogger.LogError("false == int.TryParse(stageId[1])");
			return;
		}

		// Rejects indexes past the list end: with 5 stages, index 6 gives 5 <= 5 and returns,
		// while index 5 reads stageList[4].
		if(GameMain.instance.stageList.Count <= (index-1))
		{
			DebugFileLogger.LogError("GameMain.instance.stageList.Count <= index-1 ");
			return;
		}

		//block Dungeon index out of range provider
		var currentStage = GameMain.instance.stageList[index - 1];
		if(null == currentStage)
		{
			DebugFileLogger.LogError("null == currentStage");
			return;
		}

		if(null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}
		
		m_TempCurrentStageUid = currentStage.stage_id;
		// Only the first dungeon_info record with a matching stage_id is copied; unlike the
		// dungeon list row, no stage_info is copied here.
		var dungeonInfoList = GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == m_TempCurrentStageUid);
		var dungeonInfo = dungeonInfoList.FirstOrDefault();
		if(null == dungeonInfo)
		{
			DebugFileLogger.LogError("null == dungeonInfo ");
			return;
		}

		var tempDungeonInfo = new DungeonInfo();
		tempDungeonInfo.dungeonId = dungeonInfo.dungeon_id;
		tempDungeonInfo.stageId = dungeonInfo.stage_id;
		tempDungeonInfo.entryElementCnt = dungeonInfo.entry_element_cnt;
		tempDungeonInfo.entryElementId = dungeonInfo.entry_element_id;
		tempDungeonInfo.entryFp = dungeonInfo.entry_fp;
		tempDungeonInfo.entryInk = dungeonInfo.entry_ink;
		tempDungeonInfo.entryLuna = dungeonInfo.entry_luna;
		tempDungeonInfo.entrySilver = dungeonInfo.entry_silver;
		// The new DungeonInfo is published on GameMain.instance before its stage reference is set;
		// both happen before the state change.
		GameMain.instance.currentDungeon = tempDungeonInfo;
		tempDungeonInfo.stage = currentStage;
		
		GameStateMgr.instance.SetState(GameStateTypes.AdventureReady, true);
	}	

	public void OnButton_btn_stage(GameObject btnobject)
	{
		if(!this.canAcceptEvent) {
			return;
		}

		string[] stageId = gameObject.name.Split('$');

		DebugFileLogger.Log("Pass Dungeon Scene");

		if(null == GameMain.instance.stageList)
		{
			DebugFileLogger.LogError("null == GameMain.instance.stageList");
			return;
		}
		
		if(null == stageId)
		{
			DebugFileLogger.LogError("stageId == null");
			return;
		}
		
		int index = 0;
		if(false == int.TryParse(stageId[1], out index))
		{
			DebugFileLogger.LogError("false == int.TryParse(stageId[1])");
			return;
		}
		
		if(GameMain.instance.stageList.Count <= (index-1))
		{
			DebugFileLogger.LogError("GameMain.instance.stageList.Count <= index-1 ");
			return;
		}
		
		//block Dungeon index out of range provider
		var currentStage = GameMain.instance.stageList[index - 1];
		if(null == currentStage)
		{
			DebugFileLogger.LogError("null == currentStage");
			return;
		}

		// Normal stages unlock in order: with lastClearStageId 4, stage 5 can be selected and
		// stage 6 is ignored, while stage ids of 10000 or more skip this check.
		if(IsNomalDungeon(currentStage.stage_id) && currentStage.stage_id > GameMain.instance.lastClearStageId + 1)
		{
			return;
		}

		StageSelect();
	}

	public void StageSelect()
	{
		m_DungeonState = GameStateMgr.instance.currentGameState as DungeonState;
		if(null == m_DungeonState)
		{
			DebugFileLogger.LogError("null == m_DungeonState");
			return;
		}

		// Pressing the row that is already selected does nothing, so SetBoss and the highlight are
		// not redone.
		if(m_DungeonState.currentDungeon == this)
		{
			return;
		}

		// The row is recorded as selected before its dungeon_info is looked up, so a failed lookup
		// still leaves it marked and a second press returns early.
		m_DungeonState.currentDungeon = this;

		var curDungeonInfo = GetDungeonInfo();
		if(null == curDungeonInfo)
		{
			DebugFileLogger.LogError("null == curDungeonInfo");
			return;
		}

		if(null == m_DungeonState)
		{
			return;
		}

		m_DungeonState.SetBoss(curDungeonInfo);
		ActiveSelect();
	}
	
	private void ActiveSelect()
	{
		// The highlight is a child named dspr_select under this row; the previous row's highlight
		// is kept on DungeonState so only one row shows it at a time.
		var str1 = string.Format("{0}/dspr_select", gameObject.name);
		var obj = GetObject(str1);
		if(null == obj)
		{
			DebugFileLogger.LogError("null == obj");
			return;
		}

		if(null == m_DungeonState)
		{
			DebugFileLogger.LogError("null == m_DungeonState");
			return;
		}

		var prevObj = m_DungeonState.prevSelectObject;
		if( null != prevObj && prevObj.activeSelf == true)
		{
			prevObj.SetActive(false);
		}

		m_DungeonState.prevSelectObject = obj;
		obj.SetActive(true);
	}

	private int GetIndex()
	{
		var stageId = gameObject.name.Split('$');

		// Names must split into exactly two parts, such as "row$4"; the 1-based index is returned,
		// or -1 on any failure.
		if(2 != stageId.Count())
		{
			DebugFileLogger.LogError("2 != stageId.Count()");
			return -1;
		}
		
		int index = 0;
		if(false == int.TryParse(stageId[1], out index))
		{
			DebugFileLogger.LogError("false == int.TryParse(stageId[1])");
			return -1;
		}
		
		if(GameMain.instance.stageList.Count <= (index-1))
		{
			DebugFileLogger.LogError("GameMain.instance.stageList.Count <= index-1 ");
			return -1;
		}

		return index;
	}

	private lego.Stage GetStage()
	{
		int index = GetIndex();
		if (-1 == index)
		{
			DebugFileLogger.LogError("-1 == index");
			return null;
		}
		
		var stage = GameMain.instance.stageList[index - 1];
		if(null == stage)
		{
			DebugFileLogger.LogError("null == stage");
			return null;
		}
		
		return stage;
	}

	private DUNGEON_INFO GetDungeonInfo()
	{
		var stage = GetStage();
		if (null == stage)
		{
			DebugFileLogger.LogError("null == stage");
			return null;
		}

		if (m_DungeonState == null)
		{
			DebugFileLogger.LogError("m_DungeonState == null");
			return null;
		}

		// The first matching record, or null, is stored on DungeonState as curSelectDungeonInfo
		// and also returned.
		m_DungeonState.curSelectDungeonInfo = GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == stage.stage_id).FirstOrDefault();
		if(null == m_DungeonState.curSelectDungeonInfo)
		{
			DebugFileLogger.LogError("null == dungeonInfo");
			return null;
		}

		return m_DungeonState.curSelectDungeonInfo;
	}

	/// <summary>
	/// Treats ids from 1 to 9999 as normal; ids below 1 are logged and, like ids of 10000 and up,
	/// return false.
	/// </summary>
	private bool IsNomalDungeon(int currentStageIndex)
	{
		if(currentStageIndex < 1)
		{
			DebugFileLogger.LogError("currentStageIndex < (int)DungeonIndex.Normal");
			return false;
		}

		if( currentStageIndex < 10000)
		{
			return true;
		}

		return false;
	}
}
