/*
 * Handles the enter button of one dungeon list row. The row object's name carries a 1-based stage
 * number after '$', and that number picks a stage from GameMain.instance.stageList. The first
 * matching dungeon_info and stage_info records are copied into new DungeonInfo and StageInfo
 * objects stored on GameMain.instance. The switch to the AdventureReady state happens only when
 * both records are found.
 */
using System.Linq;
using UnityEngine;
using lego;

public class ITEMitm_adv_dungeon_list : UIRootEx
{
	private int m_TempCurrentStageUid;

	public void OnButton_btn_enter(GameObject btnobject)
	{
		if(!this.canAcceptEvent)
		{
			return;
		}

		// The number after '$' is 1-based: a row named "itm_adv_dungeon_list$3" reads
		// stageList[2].
		string[] stageId = gameObject.name.Split('$');

		DebugFileLogger.Log("Pass Dungeon Scene");

		var currentStage = GameMain.instance.stageList[int.Parse(stageId[1]) - 1];
		if(null == currentStage)
		{
			DebugFileLogger.LogError("null == currentStage");
			return;
		}
		
		m_TempCurrentStageUid = currentStage.stage_id;
		// Only the first dungeon_info record whose stage_id equals the selected stage's id is
		// used; with none, nothing on GameMain.instance changes.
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
		// currentDungeon is replaced here, before the stage_info lookup, so a missing stage_info
		// record leaves the new dungeon set without any state change.
		GameMain.instance.currentDungeon = tempDungeonInfo;
		tempDungeonInfo.stage = currentStage;
		
		// stage_info records are matched on stage_uid, compared against the same stage_id value
		// used for the dungeon_info lookup.
		var stageInfoList = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == m_TempCurrentStageUid);
		var stageInfo = stageInfoList.FirstOrDefault();
		if(null == stageInfo)
		{
			DebugFileLogger.LogError("null == stageInfo");
			return;
		}
		
		var tempStageInfo = new StageInfo();
		tempStageInfo.rewardType1 = (StageRewardType)stageInfo.reward_type1;
		tempStageInfo.rewardType2 = (StageRewardType)stageInfo.reward_type2;
		tempStageInfo.rewardType3 = (StageRewardType)stageInfo.reward_type3;
		tempStageInfo.rewardId1 = stageInfo.reward_id1;
		tempStageInfo.rewardId2 = stageInfo.reward_id2;
		tempStageInfo.rewardId3 = stageInfo.reward_id3;
		tempStageInfo.rewardCount1 = stageInfo.reward_count1;
		tempStageInfo.rewardCount2 = stageInfo.reward_count2;
		tempStageInfo.rewardCount3 = stageInfo.reward_count3;
		tempStageInfo.rewardExp1 = stageInfo.reward_exp1;
		tempStageInfo.rewardExp2 = stageInfo.reward_exp2;
		tempStageInfo.rewardExp3 = stageInfo.reward_exp3;
		tempStageInfo.rewardExp4 = stageInfo.reward_exp4;
		tempStageInfo.rewardmaxSilver = stageInfo.reward_max_silver;
		tempStageInfo.clear_exp = stageInfo.clear_exp;
		tempStageInfo.stageID = stageInfo.stage_id;
		tempStageInfo.stageUid = stageInfo.stage_uid;
		tempStageInfo.roundXmlName = stageInfo.round_xml_name;
		GameMain.instance.currentStage = tempStageInfo;

		GameStateMgr.instance.SetState(GameStateTypes.AdventureReady, true);
	}

	public void OnButton_btn_storyinfo(GameObject btnobject)
	{
		if(!this.canAcceptEvent)
		{
			return;
		}
	}
}
