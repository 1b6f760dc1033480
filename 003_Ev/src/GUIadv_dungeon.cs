/*
 * Drives the dungeon stage-select screen. It binds the stage grid to the current DungeonState, and
 * it routes the top-bar buttons to chat, options, shop, lobby or the previous state. It also fills
 * the boss panel, the five reward slots and the three-row mission dialog from GameMain's game
 * data. Initialize and ReInitialize both re-read GameStateMgr's current state into m_State and
 * reset GameMain.currentStateBossid to -1, which DungeonSetting later overwrites with the selected
 * dungeon's boss id. Most button handlers return early while canAcceptEvent is false. The reward
 * slot helpers only switch on the parts they fill, so running RewardItemInit first leaves just the
 * filled parts visible.
 */
using UnityEngine;
using System;
using System.Linq;
using lego;

/// <summary>
/// UI root for the dungeon screen. Every lookup is a string path under the adv_dungeon node, so
/// renaming a node in the hierarchy silently breaks the matching path here.
/// </summary>
public class GUIadv_dungeon : UIRootEx 
{
	/// <summary>
	/// UIGrid found on grp_grid under the stage list. It is reassigned on every Initialize and
	/// ReInitialize.
	/// </summary>
	public UIGrid stageList = null;
	/// <summary>
	/// UIGridEx on the same grid object as stageList. Only Initialize obtains and initializes it;
	/// ReInitialize leaves it as it was.
	/// </summary>
	public UIGridEx gridEx = null;
	
	/// <summary>
	/// Current game state cast to DungeonState. It is null when the current state is another type,
	/// and SettingMission then logs and stops.
	/// </summary>
	public DungeonState m_State = null;
	
	// 미션 상태
	private bool m_IsClear = false;
	
	public GUIadv_dungeon()
	{
	}
	
	/// <summary>
	/// Binds the screen to the active dungeon state and its stage grid. A missing state, grid
	/// object or UIGrid logs and returns, so the boss id reset at the end runs only when all three
	/// are found.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
		
		m_State = GameStateMgr.instance.currentGameState as DungeonState;
		if(m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}
		
		GameObject gridOj = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_select_stage/grp_stage_list/grp_grid");
		if(null == gridOj)
		{
			DebugFileLogger.LogError("null == grpList");
			DebugFileLogger.LogWarning("null == grpList");
			return;
		}
		stageList = gridOj.GetComponent<UIGrid>();
		if(null == stageList)
		{
			return;
		}
		
		gridEx = gridOj.EnsureComponent(typeof(UIGridEx)) as UIGridEx;
		if(gridEx == null)
		{
			DebugFileLogger.LogError("gridEx == null");
		}
		gridEx.Initialize();
		
		if(null == stageList)
		{
			DebugFileLogger.LogError("null == stageList");
			DebugFileLogger.LogWarning("null == stageList");
			return;
		}
		
		// -1 marks that no boss is chosen yet; DungeonSetting replaces it with the selected
		// dungeon's boss_id.
		GameMain.instance.currentStateBossid = -1;
	}
	
	/// <summary>
	/// Runs when the screen is shown again. It asks GUIMgr to run its LoadSpriteInfo coroutine with
	/// this object's name and object, then repeats the state and grid lookup from Initialize
	/// without touching gridEx.
	/// </summary>
	public override void ReInitialize()
	{
		base.ReInitialize();

		CoroutineEx.StartCoroutineEx(GUIMgr.instance, "LoadSpriteInfo", new object[]{this.gameObject.name, this.gameObject}, null, null);
		
		m_State = GameStateMgr.instance.currentGameState as DungeonState;
		if(m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}
		
		GameObject gridOj = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_select_stage/grp_stage_list/grp_grid");
		if(null == gridOj)
		{
			DebugFileLogger.LogError("null == grpList");
			DebugFileLogger.LogWarning("null == grpList");
			return;
		}
		stageList = gridOj.GetComponent<UIGrid>();
		if(null == stageList)
		{
			DebugFileLogger.LogError("null == stageList");
			DebugFileLogger.LogWarning("null == stageList");
			return;
		}
		
		GameMain.instance.currentStateBossid = -1;
	}
	
	// 주점 
	public void OnButton_btn_chat(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		GameMain.instance.ShowChattingDialog();
	}
	
	// 뒤로가기 
	public void OnButton_btn_back(GameObject btnobject)
	{
		if(false == canAcceptEvent)
		{
			return;			
		}
		
		// Presses are ignored while the DungeonState is still running its LoadCharacter coroutine;
		// otherwise the manager returns to the previous state.
		GameState gs = GameStateMgr.instance.currentGameState;
		if(gs != null)
		{
			if(gs.gameStateType == GameStateTypes.Dungeon)
			{
				DungeonState ds = gs as DungeonState;
				if(CoroutineEx.IsCoroutineEx(ds, "LoadCharacter"))
				{
					return;
				}
			}
		}
		GameStateMgr.instance.PrevState();
	}
	
	// 친구풍경 석차 지우기 
	public void OnButton_btn_delet(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
	}
	
	// 핫 결정 추가 버튼 
	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		// Each currency button records its target in GameMain.shopState before Shop switches
		// state, so the value has to be set before the call.
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}
	
	// 루나 추가 버튼 
	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}
	
	// 은화 추가 버튼 
	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}
	
	/// <summary>
	/// Switches GameStateMgr to the Shop state. It repeats the canAcceptEvent check of its callers,
	/// so a direct call is gated too.
	/// </summary>
	public void Shop()
	{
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
	
	// 로비 버튼 
	public void OnButton_btn_lobby(GameObject btnObject)
	{
		if(false == canAcceptEvent)
		{
			return;
		}
		
		// Same LoadCharacter guard as the back button, but the target is the Lobby state.
		GameState gs = GameStateMgr.instance.currentGameState;
		if(gs != null)
		{
			if(gs.gameStateType == GameStateTypes.Dungeon)
			{
				DungeonState ds = gs as DungeonState;
				if(CoroutineEx.IsCoroutineEx(ds, "LoadCharacter"))
				{
					return;
				}
			}
		}
		
		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}
	
	// 인벤토리 버튼 
	public void OnButton_btn_inven(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
	}
	
	// 셋팅 버튼 
	public void OnButton_btn_setting(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		GameMain.instance.ShowOptionDialog();
	}
	// 버튼 꾹~~~~~~~
	public void OnButton_btn_in1(GameObject btnobject)
	{		
		// Closes the info panels of the other four slots, then flips slot 1's own panel. Here the
		// offset is +2, so indices 0 to 3 give grp_in2 to grp_in5. The other four handlers use +1
		// and skip their own index; for example btn_in3 uses 0, 1, 3 and 4 for grp_in1, grp_in2,
		// grp_in4 and grp_in5. None of these five handlers checks canAcceptEvent.
		int InvenIndex = 0;
		InvenIndex = 0;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 2)), false, false, false);
		InvenIndex = 1;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 2)), false, false, false);
		InvenIndex = 2;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 2)), false, false, false);
		InvenIndex = 3;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 2)), false, false, false);
		
		// If the slot's own panel is missing, the other panels are already closed by the time this
		// returns.
		GameObject getobject = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in1/grp_info");
		if(null == getobject)
		{
			DebugFileLogger.LogError("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in1/grp_info is miss");
			return;
		}
		// The own panel is not in the list above, so activeSelf still holds its state from before
		// the press, and the branch inverts it: an open panel closes and a closed one opens.
		bool InvenActiveValue = getobject.activeSelf;
		if(true == InvenActiveValue)
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in1/grp_info", false, false, false);
		}
		else
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in1/grp_info", true, false, false);
		}
	}
	// 버튼 꾹~~~~~~~
	public void OnButton_btn_in2(GameObject btnobject)
	{
		// Offset +1 with indices 0, 2, 3 and 4 closes grp_in1, grp_in3, grp_in4 and grp_in5,
		// leaving slot 2 to toggle.
		int InvenIndex = 0;
		InvenIndex = 0;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 2;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 3;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 4;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		
		GameObject getobject = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in2/grp_info");
		if(null == getobject)
		{
			DebugFileLogger.LogError("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in2/grp_info is miss");
			return;
		}
		bool InvenActiveValue = getobject.activeSelf;
		if(true == InvenActiveValue)
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in2/grp_info", false, false, false);
		}
		else
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in2/grp_info", true, false, false);
		}
	}
	// 버튼 꾹~~~~~~~
	public void OnButton_btn_in3(GameObject btnobject)
	{
		int InvenIndex = 0;
		InvenIndex = 0;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 1;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 3;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 4;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		
		GameObject getobject = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in3/grp_info");
		if(null == getobject)
		{
			DebugFileLogger.LogError("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in3/grp_info is miss");
			return;
		}
		bool InvenActiveValue = getobject.activeSelf;
		if(true == InvenActiveValue)
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in3/grp_info", false, false, false);
		}
		else
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in3/grp_info", true, false, false);
		}
	}
	// 버튼 꾹~~~~~~~
	public void OnButton_btn_in4(GameObject btnobject)
	{
		int InvenIndex = 0;
		InvenIndex = 0;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 1;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 2;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 4;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		
		GameObject getobject = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in4/grp_info");
		if(null == getobject)
		{
			DebugFileLogger.LogError("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in4/grp_info is miss");
			return;
		}
		bool InvenActiveValue = getobject.activeSelf;
		if(true == InvenActiveValue)
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in4/grp_info", false, false, false);
		}
		else
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in4/grp_info", true, false, false);
		}
	}
	// 버튼 꾹~~~~~~~
	public void OnButton_btn_in5(GameObject btnobject)
	{
		// Indices 0 to 3 with offset +1 close grp_in1 to grp_in4, leaving slot 5 to toggle.
		int InvenIndex = 0;
		InvenIndex = 0;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 1;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 2;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		InvenIndex = 3;
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (InvenIndex + 1)), false, false, false);
		
		GameObject getobject = GetObject("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in5/grp_info");
		if(null == getobject)
		{
			DebugFileLogger.LogError("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in5/grp_info is miss");
			return;
		}
		bool InvenActiveValue = getobject.activeSelf;
		if(true == InvenActiveValue)
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in5/grp_info", false, false, false);
		}
		else
		{
			OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in5/grp_info", true, false, false);
		}
	}
	
	// 셋팅 창 닫기 
	public void OnButton_btn_setting_close(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		OnOffSet("adv_dungeon/AnchorCenter/dlg_setting", false, false, false);
	}
	
	// 원버튼 창 닫기 
	public void OnButton_btn_onebtn_close(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
		
		OnOffSet("adv_dungeon/AnchorCenter/dlg_one_btn", false, false, false);
	}
	
	/// <summary>
	/// Unlike the neighbouring close buttons, this closes the two-button dialog without checking
	/// canAcceptEvent.
	/// </summary>
	public void OnButton_btn_two_btn_cancel(GameObject btnobject)
	{
		OnOffSet("adv_dungeon/AnchorCenter/dlg_two_btn", false, false, false);
	}
	
	public void OnButton_btn_two_btn_confirm(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}
	}

	#region 스테이지 미션 창
	/// <summary>
	/// Fills the three mission rows before showing the dialog, so it opens with current data. This
	/// handler is not gated by canAcceptEvent.
	/// </summary>
	public void OnButton_btn_mission(GameObject btnobject)
	{
		SettingMission();
		OnOffSet("adv_dungeon/AnchorCenter/dlg_stage_mission", true, false, false);
	}
	
	/// <summary>
	/// Resolves the selected dungeon's mission_uid1, mission_uid2 and mission_uid3 to MISSION_INFO
	/// rows and fills rows 1 to 3 in that order.
	/// </summary>
	public void SettingMission()
	{
		if(m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}
		
		MISSION_INFO missionInfo = GameMain.instance.gameData.mission_info.Where(x => x.mission_uid == m_State.curSelectDungeonInfo.mission_uid1).FirstOrDefault();
		// A missing first mission stops here and leaves rows 2 and 3 as they were. A missing
		// second or third mission is passed on as null, and only that row is skipped with a log.
		if(missionInfo == null)
		{
			DebugFileLogger.LogError("missionInfo == null");
			return;
		}
		SettingMissionbyIndex(1, missionInfo);
		
		missionInfo = GameMain.instance.gameData.mission_info.Where(x => x.mission_uid == m_State.curSelectDungeonInfo.mission_uid2).FirstOrDefault();
		SettingMissionbyIndex(2, missionInfo);
		
		missionInfo = GameMain.instance.gameData.mission_info.Where(x => x.mission_uid == m_State.curSelectDungeonInfo.mission_uid3).FirstOrDefault();
		SettingMissionbyIndex(3, missionInfo);
	}
	
	/// <summary>
	/// Fills the row grp_mission_{index}, where index only builds paths and SettingMission passes 1
	/// to 3. m_IsClear is overwritten for each row, so after SettingMission it holds the last row
	/// processed. The rank group is hidden first and shown again only for character or equipment
	/// rewards.
	/// </summary>
	private void SettingMissionbyIndex(int index, MISSION_INFO missionInfo)
	{
		if(index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return;
		}
		
		if(missionInfo == null)
		{
			DebugFileLogger.LogError("missionInfo == null");
			return;
		}
		
		// 클리어한 미션인지 체크한다. 
		m_IsClear = GameMain.instance.m_Missions.Where(x => x.missionId == missionInfo.mission_uid).Select(x => x.statas).FirstOrDefault() == MissionStats.Clear ? true : false;
		
		// 레어도 온오프 
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_rank", index), false, false, false);
		
		// 완료 텍스쳐 온오프
		OnOffSet(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_reward_complete", index), m_IsClear, false, false);
		
		// 미션 내용 
		SetLabel(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/lbl_mission", index), missionInfo.mission_text_locale);
		
		// Item rewards show the count with an x prefix, while other gift types show the bare
		// number: reward_count 3 gives "x3" or "3".
		if(missionInfo.mission_gift_type == GIFT_TYPE.ITEM)
		{
			SetLabel(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_reward/lbl_cost", index), string.Format("x{0}", missionInfo.reward_count.ToString()));
		}
		else
		{
			SetLabel(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_reward/lbl_cost", index), missionInfo.reward_count.ToString());	
		}
		
		// 미션에 아이템 아이콘 
		SetSprite(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_reward/icon_item", index), GameMain.instance.GetIconName(missionInfo), true);
		
		// Only character and equipment rewards carry a rarity. The rank group hidden earlier in
		// this method is shown again, and the rarity is read from character_master or equipment by
		// matching reward_id.
		if(missionInfo.mission_gift_type == GIFT_TYPE.GIFT_TYPE_CHARACTER || missionInfo.mission_gift_type == GIFT_TYPE.GIFT_TYPE_EQUIPMENT)
		{
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_rank", index), true, false, false);
			int iRank = 0;
			if(missionInfo.mission_gift_type == GIFT_TYPE.GIFT_TYPE_CHARACTER)
			{
				iRank = GameMain.instance.gameData.character_master.Where(x => x.character_id == missionInfo.reward_id).FirstOrDefault().rarity;
			}
			else
			{
				iRank = GameMain.instance.gameData.equipment.Where(x => x.equipment_id == missionInfo.reward_id).FirstOrDefault().rarity;
			}
			GameMain.instance.SetIconRarityRank(iRank, this, string.Format("adv_dungeon/AnchorCenter/dlg_stage_mission/grp_mission/grp_mission_{0}/grp_rank", index));
		}
	}
	
	public void OnButton_btn_mission_ok(GameObject btnobject)
	{
		OnOffSet("adv_dungeon/AnchorCenter/dlg_stage_mission", false, false, false);
	}
	#endregion
	
	// 던전 설정 
	public void DungeonSetting()
	{
		// The mission button is shown only in Normal dungeons. The worldmap row is matched on
		// dungeon_id against GameMain.selectDungeonIndex, so the selected index has to be a
		// dungeon id.
		OnOffSet("adv_dungeon/AnchorCenter/pnl_Center/btn_mission", GameMain.instance.currentDunjeonType == DungeonTypes.Normal, false, false);
		WORLDMAP_INFO worldmapInfo = GameMain.instance.gameData.worldmap_info.Where(x => x.dungeon_id == GameMain.instance.selectDungeonIndex).FirstOrDefault();
		if(worldmapInfo == null)
		{
			DebugFileLogger.LogError("worldmapInfo == null");
			return;
		}
		
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_select_stage/lbl_dungeon_name", worldmapInfo.dungeon_locale);	

		int nBossId = worldmapInfo.boss_id;
		// The boss id is stored before the -1 check. A dungeon without a boss therefore still
		// writes -1; its name label is set, but the boss labels keep their old text.
		GameMain.instance.currentStateBossid = nBossId;
		if(nBossId == -1)
		{
			DebugFileLogger.LogError("bossId == -1");
			return;
		}
		
		CHARACTER_MASTER bossInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == nBossId).FirstOrDefault();
		if(bossInfo == null)
		{
			DebugFileLogger.LogError("bossCharacter == null");
			return;
		}
		
		UnitInfo bossUnitInfo = UnitInfo.Create(bossInfo);
		if(bossUnitInfo == null)
		{
			DebugFileLogger.LogError("bossUnitInfo == null");
			return;
		}
		
		// Fills the same story label that SetGuiForBoss fills with character_story_locale, so
		// whichever runs last decides the text shown.
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_ch_info/lbl_ch_name", bossInfo.character_name_locale);	// 캐릭터 이름
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_story/lbl_story", bossInfo.character_boss_talk_locale);	// 보스 대사 텍스트 
	}
	
	// 보스에 대한 정보 
	public void SetGuiForBoss(CHARACTER_MASTER bossInfo, CHARACTER_GROW bossGrow, int bossLevel)
	{
		// Writes the boss story, name and level (bossLevel 12 shows "Lv 12"), then AP, DP and HP
		// from bossGrow. Both bossInfo and bossGrow must be non-null.
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_story/lbl_story", bossInfo.character_story_locale);
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_ch_info/lbl_ch_name", bossInfo.character_name_locale);				// 캐릭터 이름
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_ch_info/lbl_ch_level", string.Format("Lv {0}", bossLevel.ToString())); // 레벨
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_info/grp_ap/lbl_ap_count", bossGrow.ap.ToString());					// ap
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_info/grp_dp/lbl_dp_count", bossGrow.dp.ToString());					// dp
		SetLabel("adv_dungeon/AnchorCenter/pnl_Center/grp_info/grp_hp/lbl_hp_count", bossGrow.hp.ToString());					// hp		
		SetPropertyNClass("adv_dungeon/AnchorCenter/pnl_Center/grp_ch_info/dspr_job", bossInfo);								//직업 이미지, 속성 색상 
		// Speciality S, A and B map to the gold, silver and bronze icon names; any other grade
		// passes string.Empty as the sprite name.
		SetSprite("adv_dungeon/AnchorCenter/pnl_Center/grp_ch_info/dspr_speciality", 
					bossInfo.speciality == SPECIALITY.S ? SpecialityIcon.rare_gold.ToString() : 
						bossInfo.speciality == SPECIALITY.A ? SpecialityIcon.rare_silver.ToString() : 
							bossInfo.speciality == SPECIALITY.B ? SpecialityIcon.rare_bronze.ToString() : string.Empty  , true);
		
		// rank sprite 
		GameMain.instance.SetRarityStar(bossInfo.rarity, this, "adv_dungeon/AnchorCenter/pnl_Center/grp_ch_info");
	}
	
	// 보상 아이템 
	public void RewardItemInit()
	{
		// Hides the button, scroll, info, speciality, rank and icon parts of all five reward
		// slots. The first format string uses {0} twice, so i = 0 gives grp_in1/btn_in1.
		for(int i = 0 ; i < 5 ; ++i)
		{
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/btn_in{0}", (i+1)), false, false, false);
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_scroll_ch", (i+1)), false, false, false);
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_info", (i+1)), false, false, false);
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_speciality", (i+1)), false, false, false);
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/grp_rank", (i+1)), false, false, false);
			OnOffSet(string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}/icon_item", (i+1)), false, false, false);
		}
	}
	
	/// <summary>
	/// Fills a slot as a scroll reward. names must have exactly 5 entries: [0] is the character
	/// icon, [1] the info text, [2] the scroll background sprite and [3] the speciality sprite; [4]
	/// is not read here.
	/// </summary>
	public void RewardScrollSetting(string path, string[] names)
	{
		if(names == null || names.Length != 5)	// 5는 내가 정하는 수다. 이미지 , 설명 텍스트, 등급이미지, 전문기이미지 , ok
		{
			DebugFileLogger.LogError("names == null || names.Length != 5");
			return;
		}
		
		SetSprite(string.Format("{0}/grp_scroll_ch/icon_ch", path), names[0], true);
		SetLabel(string.Format("{0}/grp_info/lbl_item_info", path), names[1]);
		SetSprite(string.Format("{0}/grp_scroll_ch/spr_bg_scroll", path), names[2], true);
		SpecialitySetting(path, names[3]);
		
		// The scroll background stays visible only when names[2] is non-empty.
		OnOffSet(string.Format("{0}/grp_scroll_ch/spr_bg_scroll", path), string.IsNullOrEmpty(names[2]) == false, false, false);
		OnOffSet(string.Format("{0}/grp_scroll_ch", path), true, false, false);
	}
	
	/// <summary>
	/// Fills a slot as a plain item. names needs exactly 3 entries: [0] is the icon sprite and [1]
	/// the info text; [2] is not read.
	/// </summary>
	public void RewardElementItem(string path, string[] names)
	{
		if(names == null || names.Length != 3)	// 3은 내가 정하는 수다. 이미지 , 설명 텍스트 , ok
		{
			DebugFileLogger.LogError("names == null || names.Length != 3");
			return;
		}
		
		SetSprite(string.Format("{0}/icon_item", path), names[0], true);
		SetLabel(string.Format("{0}/grp_info/lbl_item_info", path), names[1]);
		
		OnOffSet(string.Format("{0}/icon_item", path), true, false, false);
	}
	
	/// <summary>
	/// Fills a slot as a character reward from 5 names: [0] is the icon, [1] the info text, [2] the
	/// rank as a decimal string and [3] the speciality sprite; [4] is not read.
	/// </summary>
	public void RewardCharItem(string path, string[] names)
	{
		if(names == null || names.Length != 5)	// 5는 내가 정하는 수다. 이미지 , 설명 텍스트, 등급이미지, 전문기이미지 , ok
		{
			DebugFileLogger.LogError("names == null || names.Length != 5");
			return;
		}
		
		// 등급
		int iRank = System.Convert.ToInt32(names[2]);
		// names[2] goes through Convert.ToInt32, so a non-numeric string throws FormatException
		// while null gives 0. Ranks 2 and below share the ch_rank background, and higher ranks
		// pick ch_rank_N; rank 4 gives ch_rank_4.
		SetLabel(string.Format("{0}/grp_rank/lbl_rank_count", path), iRank.ToString());
		if(iRank <= 2)
		{
			SetSprite(string.Format("{0}/grp_rank/dspr_rank_bg", path), "ch_rank", true);
		}
		else
		{
			SetSprite(string.Format("{0}/grp_rank/dspr_rank_bg", path), string.Format("ch_rank_{0}", iRank), true);
		}
		OnOffSet(string.Format("{0}/grp_rank", path), true, false, false);

		// 특기
		SpecialitySetting(path, names[3]);
		
		// 캐릭터 이미지.
		SetSprite(string.Format("{0}/icon_item", path), names[0], true);
		SetLabel(string.Format("{0}/grp_info/lbl_item_info", path), names[1]);
		
		// ok
		OnOffSet(string.Format("{0}/grp_speciality", path), true, false, false);
		// grp_speciality, switched on just above, is shown even when names[3] was empty and
		// SpecialitySetting skipped its sprite.
		OnOffSet(string.Format("{0}/grp_rank", path), true, false, false);
		OnOffSet(string.Format("{0}/icon_item", path), true, false, false);
	}
	
	// 특기 관련 입니다. 
	private void SpecialitySetting(string path, string speciality)
	{
		// A null or empty speciality leaves the group untouched. Otherwise the given sprite goes
		// on dspr_speciality, and dspr_speciality_1 and dspr_speciality_2 are hidden so only that
		// sprite shows.
		if(string.IsNullOrEmpty(speciality))
		{
			return;
		}
		
		SetSprite(string.Format("{0}/grp_speciality/dspr_speciality", path), speciality, true);
		OnOffSet(string.Format("{0}/grp_speciality/dspr_speciality", path), true, false, false);
		OnOffSet(string.Format("{0}/grp_speciality/dspr_speciality_1", path), false, false, false);
		OnOffSet(string.Format("{0}/grp_speciality/dspr_speciality_2", path), false, false, false);
		
		OnOffSet(string.Format("{0}/grp_speciality", path), true, false, false);
	}
	
	//직업 이미지와 속성 입니다. 
	private void SetPropertyNClass(string path, CHARACTER_MASTER character)
	{
		// path names one sprite node that receives both the job icon and the property colour.
		if(string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("path is null or empty");
			return;
		}
		
		if(character == null)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}		
		
		// 직업 subtype 별로 구분 
		string sprite = string.Format("icon_{0}", character.job_subtype.ToString());
		
		// The whole name is lower-cased, so a subtype whose ToString is "Abc" selects the sprite
		// icon_abc.
		SetSprite(path, sprite.ToLower(), true);
		
		// 캐릭터의 속성!!!
		UnityEngine.Color outlinColor = GameMain.instance.GetCharacterPropertyColor(character.character_property);
		// The colour comes from the character's property via GameMain and is applied to the same
		// node as the job icon.
		ChangeColor(path, outlinColor);
	}
}
