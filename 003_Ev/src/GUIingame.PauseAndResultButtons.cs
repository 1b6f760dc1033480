/*
 * Drives the in-game HUD's reactions to player input: the camera preset buttons and their notices,
 * the team skill title banner, the win and lose result buttons, and the pause and settings
 * dialogs. The camera buttons share three fields. m_NextCheckBoxIs and m_NextCheckBoxIsForManual
 * hold whatever SetCheckBox returned after the last switch. m_LongPresschk is set by OnLongPress
 * so that the tap following a long press is swallowed. The "before" and "next" result buttons
 * rebuild GameMain.instance.currentDungeon and currentStage from the dungeon_info and stage_info
 * tables, then release the round and make a GameStateMgr transition. Most handlers do nothing
 * until both canAcceptEvent and completeIngameLoading are true. Settings checkboxes write the
 * chosen value into GameMain's current options, into the sound or unit managers, and into
 * PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using lego;

/// <summary>
/// 인게임 유아이
/// 2014. 11. 05
/// </summary>
public partial class GUIingame : UIRootEx
{
	#region 인게임 로딩 유저 프리셋 지원
	/// <summary>
	/// Shows grp_camera when check is true and grp_camera_2 when it is false, so the two camera
	/// groups are always set to opposite states.
	/// </summary>
	public void SettingUserCameraPresetGUI(bool check)
	{
		this.OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera", check, false);
		this.OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera_2", !check, false);		
	}
	
	/// <summary>
	/// Updates the save marker for the given preset type, then starts the notice coroutine again
	/// with check and isLoading; the two comments below list the combinations callers pass.
	/// </summary>
	public void SeetingSLabelAndMessage(UserPresetInfoTypes userPresetInfoTypes, bool check, bool isLoading)
	{
		//case 1 : check on / userPresetInfoTypes dynamic, stay
		//case 2 : check off / userPresetInfoTypes dynamic, stay
		this.SettingCameraSLabel(userPresetInfoTypes, check);
				
		// A run still in progress is stopped first. If it were left running, its Off call after
		// the wait would hide the notice the new run has just shown.
		if(this.IsCoroutineEx("ShowUserCameraUserMessage"))
		{
			this.StopCoroutineEx("ShowUserCameraUserMessage");
		}
		
		this.StartCoroutineEx("ShowUserCameraUserMessage", new object[]{check, isLoading});		
	}
	
	/// <summary>
	/// Turns the dspr_save marker on or off to match check. The marker is under grp_stay for Stay
	/// and under grp_dynamic for any other type except None; None is logged and ignored.
	/// </summary>
	private void SettingCameraSLabel(UserPresetInfoTypes userPresetInfoTypes, bool check)
	{
		if(userPresetInfoTypes == UserPresetInfoTypes.None)
		{
			DebugFileLogger.LogError("userPresetInfoTypes == UserPresetInfoTypes.None");
			return;
		}
		
		if(userPresetInfoTypes == UserPresetInfoTypes.Stay)
		{
			GameObject saveLable = this.GetObject("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera/grp_stay/dspr_save");	
			if(saveLable == null)
			{
				DebugFileLogger.LogError("saveLable == null");				
				return;
			}
			
			saveLable.SetActive(check);
		}
		else
		{
			GameObject saveLable = this.GetObject("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera/grp_dynamic/dspr_save");
			if(saveLable == null)
			{
				DebugFileLogger.LogError("saveLable == null");				
				return;
			}
			
			saveLable.SetActive(check);
		}		
	}
	
	public IEnumerator ShowUserCameraUserMessage(bool check, bool isLoading)
	{
		if(isLoading == true)
		{
			yield return "break";
		}
		
		if(check == true)
		{
			this.On("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice");
			StringBuilder sb_MessageLabel = new StringBuilder("@");
			sb_MessageLabel.Append(7040011.ToString());
			
			DebugFileLogger.Log("sb_MessageLabel.ToString() : " + sb_MessageLabel.ToString());
			this.SetLabel("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice/lbl_notice", sb_MessageLabel.ToString());
			
			// The notice stays visible until this yield resumes; only then does the Off below run.
			yield return new Ev.WaitForSeccond(2.0f);
			this.Off("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice");
		}
		else
		{
			this.On("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice");
			StringBuilder sb_MessageLabel = new StringBuilder("@");
			sb_MessageLabel.Append(7040012.ToString());
			
			this.SetLabel("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice/lbl_notice", sb_MessageLabel.ToString());
			
			yield return new Ev.WaitForSeccond(2.0f);			
			this.Off("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice");
		}
	}
	#endregion
	
	#region 팀 스킬 연출
	/// <summary>
	/// -1 is rejected before any coroutine starts. Any other index is passed to
	/// ShowTeamSkillMessageNow, which looks it up by skill_id.
	/// </summary>
	public void ShowTeamSkillMessage(int skillIndex)
	{
		if(skillIndex == -1)
		{
			DebugFileLogger.LogError("skillIndex == -1");
			return;
		}
		
		this.StartCoroutineEx("ShowTeamSkillMessageNow", new object[]{skillIndex});
	}
	
	private IEnumerator ShowTeamSkillMessageNow(int skillIndex)
	{
		// Takes the first skill_character row whose skill_id equals the index; the cast gives null
		// if that row is not a SKILL_CHARACTER.
		SKILL_CHARACTER skill = GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id==skillIndex) as SKILL_CHARACTER;
		if(skill == null)
		{
			DebugFileLogger.LogError("null == skill");
			yield return "break";
		}
		
		string skillName = skill.skill_name_locale;
		
		// The group, its label and its background are switched on together and the name is
		// written. After the wait, all three are switched off in the same order.
		this.OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title", true, false);
		this.OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title/lbl_skill_name", true, true);
		this.OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title/dspr_skill_bg", true, true);
		
		this.SetLabel("ingame/AnchorTop/pnl_Top/grp_skill_title/lbl_skill_name", skillName);
		
		yield return new Ev.WaitForSeccond(2.0f);
		
		this.OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title", false, false);
		this.OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title/lbl_skill_name", false, false);
		this.OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title/dspr_skill_bg", false, false);
	}
	#endregion
	
	#region 유저 카메라 관련 처리(프리셋)
	/// <summary>
	/// Resolves exactly four paths into GameObjects, keeping their order. SetCheckBox depends on
	/// that order: slots 0 and 3 form one pair and slots 1 and 2 the other. Any other count is
	/// logged and returns null.
	/// </summary>
	private GameObject[] InitCheckBox(string[] path)
	{
		if(path.Count() != 4)
		{
			DebugFileLogger.LogError("path.Count() != (int)CheckButtonTypes.Max");
			return null;
		}
		
		GameObject[] objectArray = new GameObject[4];
		
		objectArray[0] = this.GetObject(path[0]);
		objectArray[1] = this.GetObject(path[1]);
		objectArray[2] = this.GetObject(path[2]);
		objectArray[3] = this.GetObject(path[3]);
			
		return objectArray;
	}
	
	/// <summary>
	/// Shows one pair, hides the other and returns the opposite type, which callers store for the
	/// next press to compare against. Example: OneTrue activates slots 0 and 3, hides 1 and 2, and
	/// returns TwoTrue; TwoTrue activates 1 and 2 and returns OneTrue. Any other value, or an array
	/// whose length is not 4, returns None.
	/// </summary>
	private CheckButtonTypes SetCheckBox(GameObject[] checkObject, CheckButtonTypes checkTrue)
	{
		if(checkTrue == CheckButtonTypes.OneFalse && checkTrue == CheckButtonTypes.TwoFalse)
		{	
			DebugFileLogger.LogError("Invalid Value");
			return CheckButtonTypes.None;
		}
		
		if(checkObject.Count() != 4)
		{
			DebugFileLogger.LogError("checkObject.Count() != (int)CheckButtonTypes.Max");
			return CheckButtonTypes.None;
		}
		
		if(checkTrue == CheckButtonTypes.OneTrue)
		{
			checkObject[0].SetActive(true);
			checkObject[1].SetActive(false);
			checkObject[2].SetActive(false);
			checkObject[3].SetActive(true);			
			
			return CheckButtonTypes.TwoTrue;
		}
		else if(checkTrue == CheckButtonTypes.TwoTrue)
		{
			checkObject[0].SetActive(false);
			checkObject[1].SetActive(true);
			checkObject[2].SetActive(true);
			checkObject[3].SetActive(false);			
			
			return CheckButtonTypes.OneTrue;
		}
		
		return CheckButtonTypes.None;
	}	
	
	public void OnButton_btn_dynamic()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		// A long press on this button has already been handled by OnLongPress. This flag swallows
		// the tap that follows it and is then cleared, so the next tap works normally.
		if(m_LongPresschk == true)
		{
			DebugFileLogger.Log("m_LongPresschk == true");
			m_LongPresschk = false;
			return;
		}		
		
		// OneTrue here means the last switch was to dynamic, because SetCheckBox(TwoTrue) returned
		// OneTrue. A repeat press therefore only clears CameraMgr.initDynamic and leaves the mode
		// and the check boxes as they are.
		if(m_NextCheckBoxIs == CheckButtonTypes.OneTrue)
		{			
			if(CameraMgr.instance == null)
			{
				DebugFileLogger.LogError("CameraMgr.instance == null");
				return;
			}
			
			CameraMgr.instance.initDynamic = false;
			
			return;
		}
		else
		{
			if(CameraMgr.instance == null)
			{
				DebugFileLogger.LogError("CameraMgr.instance == null");				
				return;
			}
			
			// When switching in, the mode is set and the check boxes are flipped. The returned
			// OneTrue makes the next press of this button take the repeat branch above.
			CameraMgr.instance.cameraMode = CameraMode.Dynamic;
			
			m_NextCheckBoxIs = this.SetCheckBox(m_UserCameraCheckBox, CheckButtonTypes.TwoTrue);
		}
	}
	
	/// <summary>
	/// Mirrors the dynamic handler. TwoTrue in m_NextCheckBoxIs means stay is already selected, so
	/// a repeat press only clears CameraMgr.initStay. Otherwise the mode becomes Stay and
	/// SetCheckBox(OneTrue) stores TwoTrue.
	/// </summary>
	public void OnButton_btn_stay()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		if(m_LongPresschk == true)
		{
			DebugFileLogger.Log("m_LongPresschk == true");
			m_LongPresschk = false;
			return;
		}
		
		if(m_NextCheckBoxIs == CheckButtonTypes.TwoTrue)
		{
			if(CameraMgr.instance == null)
			{
				DebugFileLogger.LogError("CameraMgr.instance == null");				
				return;
			}
			
			CameraMgr.instance.initStay = false;
			
			return;
		}
		else
		{
			if(CameraMgr.instance == null)
			{
				DebugFileLogger.LogError("CameraMgr.instance == null");
				return;
			}
			
			CameraMgr.instance.cameraMode = CameraMode.Stay;
			
			m_NextCheckBoxIs = this.SetCheckBox(m_UserCameraCheckBox, CheckButtonTypes.OneTrue);
		}
	}
	
	/// <summary>
	/// Uses its own state, m_NextCheckBoxIsForManual, and the manual check box set. Pressing while
	/// manual dynamic is already selected (OneTrue) does nothing. Otherwise it sets the Manual type
	/// with Static mode, sends a ChangeCamera request in Lerp input mode with that mode, and flips
	/// the check boxes so OneTrue is stored.
	/// </summary>
	public void OnButton_btn_manual_dynamic()
	{
		if(CheckButtonTypes.OneTrue == m_NextCheckBoxIsForManual)
			return;
		
		if(CameraMgr.instance == null)
		{
			DebugFileLogger.LogError("CameraMgr.instance == null");			
			return;
		}
		
		CameraMgr.instance.cameraType = CameraTypes.Manual;
		CameraMgr.instance.cameraMode = CameraMode.Static;
		
		RequestCameraInfo requestCameraInfo = new RequestCameraInfo();			
		requestCameraInfo.cameraMode = CameraMgr.instance.cameraMode;
		requestCameraInfo.cameraInputMode = CameraInputMode.Lerp;
		
		CameraMgr.instance.ChangeCamera(requestCameraInfo);
		
		m_NextCheckBoxIsForManual = this.SetCheckBox(m_ManualUserCameraCheckBox, CheckButtonTypes.TwoTrue);
	}
	
	/// <summary>
	/// Returns at once when manual stay is already selected (TwoTrue). Otherwise it sets the Manual
	/// type with OtherStatic mode and flips the manual check boxes; only the type and mode are set
	/// here, with no ChangeCamera request.
	/// </summary>
	public void OnButton_btn_manual_stay()
	{
		if(CheckButtonTypes.TwoTrue == m_NextCheckBoxIsForManual)
			return;
		
		if(CameraMgr.instance == null)
		{
			DebugFileLogger.LogError("CameraMgr.instance == null");
			return;
		}
		
		CameraMgr.instance.cameraType = CameraTypes.Manual;
		CameraMgr.instance.cameraMode = CameraMode.OtherStatic;
		
		m_NextCheckBoxIsForManual = this.SetCheckBox(m_ManualUserCameraCheckBox, CheckButtonTypes.OneTrue);
	}

	/// <summary>
	/// A long press on btn_stay or btn_dynamic saves the current camera as a user preset, but only
	/// when that button's mode is the active one. m_LongPresschk is set before the name test, so
	/// any long press with a selection makes the next stay or dynamic tap be ignored.
	/// </summary>
	private void OnLongPress(LongPressGesture gesture)
	{
		if(gesture == null)
			return;
		
		if(null == gesture.Selection)
			return;
		
		m_LongPresschk = true;
		
		if(gesture.Selection.name == "btn_stay")
		{
			if(CameraMgr.instance.cameraMode == CameraMode.Stay)
			{
				CameraMgr.instance.UserCameraPresetData(UserPresetInfoTypes.Stay);
			}
			return;
		}
		else if(gesture.Selection.name == "btn_dynamic")
		{
			if(CameraMgr.instance.cameraMode == CameraMode.Dynamic)
			{
				CameraMgr.instance.UserCameraPresetData(UserPresetInfoTypes.Dynamic);
			}
			return;
		}
		
		Camera guiCamera = this.gameObject.camera;
		if(null == guiCamera)
		{
			DebugFileLogger.LogError("null == guiCamera");
			return;
		}
	}
	#endregion
	
	#region 인게임
	public void OnButton_btn_ingame_fail_before()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		//이전전투 타입과 지금과타입과 같으면 이전 전투 카운트 감소 시킴
		DUNGEON_INFO _currentDungeon = GameMain.instance.gameData.dungeon_info
			.Where(x => x.dungeon_id == GameMain.instance.selectDungeonIndex)
			.FirstOrDefault();
		
		// If the row for selectDungeonIndex holds the current stage, both selectDungeonIndex and
		// currentDungeonId are stepped back by one. The first-stage exit below steps them forward
		// again, so on that path they end unchanged.
		if(_currentDungeon.stage_id == GameMain.instance.currentDungeon.stageId)
		{
			GameMain.instance.selectDungeonIndex--;
			GameMain.instance.currentDungeonId--;
		}
		
		//이전전투 정보에 index가 이전 전투 indexario와 같은거 찾음
		DUNGEON_INFO beforeDungeon = GameMain.instance.gameData.dungeon_info
			.Where(x => x.stage_id == GameMain.instance.currentDungeon.stageId - 1)
			.FirstOrDefault();
		
		// No dungeon row holds stage stageId - 1; for example, stage 1 looks for stage 0. The code
		// logs the current dungeon and then searches dungeon_id - 1 with the same stage_id.
		if(beforeDungeon == null)
		{
			DebugFileLogger.Log(GameMain.instance.gameData.dungeon_info
				.Where(x => x.dungeon_id == GameMain.instance.currentDungeon.dungeonId)
				.First().ToString() + "Dungeon : this is First Stage");
			
			beforeDungeon = GameMain.instance.gameData.dungeon_info
				.Where(x => x.dungeon_id == GameMain.instance.currentDungeon.dungeonId - 1)
				.Where(x => x.stage_id == GameMain.instance.currentDungeon.stageId - 1)
				.FirstOrDefault();
			
			if(beforeDungeon == null)
			{
				DebugFileLogger.Log("This is First Dungeon && First Stage");
				// Undoes the decrement made above before returning, so leaving from the first
				// stage keeps the selection as it was.
				if(_currentDungeon.stage_id == GameMain.instance.currentDungeon.stageId)
				{
					GameMain.instance.selectDungeonIndex++;
					GameMain.instance.currentDungeonId++;
				}
				return;
			}
		}
		
		//현재 던전 이전 던전으로 세이브
		DUNGEON_INFO table = beforeDungeon as DUNGEON_INFO;
		
		if(table == null)
		{
			DebugFileLogger.LogError("null == beforeDungeon"); 
			return;
		}
		
		DungeonInfo dungeonInfo 		= new DungeonInfo();
		dungeonInfo.dungeonId			= table.dungeon_id;
		dungeonInfo.stageId 			= table.stage_id;
		dungeonInfo.entryElementCnt		= table.entry_element_cnt;
		dungeonInfo.entryElementId		= table.entry_element_id;
		dungeonInfo.entryFp				= table.entry_fp;
		dungeonInfo.entryInk			= table.entry_ink;
		dungeonInfo.entryLuna			= table.entry_luna;
		dungeonInfo.entrySilver			= table.entry_silver;
		
		// The stage query below reads currentStage, not currentDungeon, so it still targets
		// stageID - 1 of the stage being left. For example, leaving stage 12 loads stage 11.
		GameMain.instance.currentDungeon = dungeonInfo;
		
		// Matches on stage_id, like the next-stage path. First() throws if
		// nothing matches, so the null check below does not cover an empty result.
		IEnumerable<STAGE_INFO> query = GameMain.instance.gameData.stage_info
			.Where(x=>x.stage_id == GameMain.instance.currentStage.stageID - 1);
		
		//이전 전투 정보 stage로 세이브
		STAGE_INFO beforeStage = query.First() as STAGE_INFO;
		
		if(beforeStage == null)
		{
			DebugFileLogger.LogError("ull == beforeStage"); 
			return;
		}
		
		// Copies the stage row's reward, exp, id and round xml fields into a new StageInfo that
		// becomes currentStage. Only after that is the round's common data released and the state
		// returned to WORLD.
		StageInfo stageInfo 	= new StageInfo();
		stageInfo.rewardType1	= (StageRewardType)beforeStage.reward_type1;
		stageInfo.rewardType2	= (StageRewardType)beforeStage.reward_type2;
		stageInfo.rewardType3	= (StageRewardType)beforeStage.reward_type3;
		
		stageInfo.rewardId1	= beforeStage.reward_id1;
		stageInfo.rewardId2	= beforeStage.reward_id2;
		stageInfo.rewardId3	= beforeStage.reward_id3;
		
		stageInfo.rewardCount1	= beforeStage.reward_count1;
		stageInfo.rewardCount2	= beforeStage.reward_count2;
		stageInfo.rewardCount3	= beforeStage.reward_count3;
		
		stageInfo.rewardExp1	= beforeStage.reward_exp1;
		stageInfo.rewardExp2	= beforeStage.reward_exp2;
		stageInfo.rewardExp3	= beforeStage.reward_exp3;
		stageInfo.rewardExp4	= beforeStage.reward_exp4;
		
		stageInfo.rewardmaxSilver = beforeStage.reward_max_silver;
		stageInfo.clear_exp = beforeStage.clear_exp;
		stageInfo.stageID = beforeStage.stage_id;
		stageInfo.stageUid = beforeStage.stage_uid;
		
		DebugFileLogger.Log(beforeStage.round_xml_name);
		stageInfo.roundXmlName = beforeStage.round_xml_name;
		GameMain.instance.currentStage = stageInfo;
		RoundMgr.instance.ReleaseCommon();
		GameStateMgr.instance.PrevState(GOTOSTATE.WORLD);
	}
	
	/// <summary>
	/// Releases the round's common data and returns to the DUNGEON state without changing the
	/// current dungeon or stage.
	/// </summary>
	public void OnButton_btn_ingame_fail_confirm()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		RoundMgr.instance.ReleaseCommon();
		GameStateMgr.instance.PrevState(GOTOSTATE.DUNGEON);
	}
	
	/// <summary>
	/// Performs the same release but returns to WORLD, leaving currentStage unchanged so the same
	/// stage stays current.
	/// </summary>
	public void OnButton_btn_ingame_fail_again()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		RoundMgr.instance.ReleaseCommon();
		GameStateMgr.instance.PrevState(GOTOSTATE.WORLD);
	}
	
	public void OnButton_btn_ingame_sueeess_confirm()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		//튜토리얼 중일시 버튼 못누르게 조정
		if(TutorialMgr.instance.IsTutorial(TutorialNames.PreIngameTutorial.ToString()) == true)
			return;
		
		// isSuccessEnd is set before any branch, so it stays true even when the contents popup
		// path returns early.
		GameMain.instance.isSuccessEnd = true;
		
		// A nonzero contents_id replaces normal navigation: a popup shows contents_msg, and its OK
		// action moves to the Lobby state.
		if(0 != GameMain.instance.contents_id)
		{
			PopupInfo pinfo = new PopupInfo();
			// 시스템 알림
			pinfo.taskName = GameMain.instance.GetLocaleString(8000339);
			pinfo.message = GameMain.instance.contents_msg;
			pinfo.okAction = () => 
			{
				GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
			};
			
			PopupMgr.instance.Push(pinfo);
			return;
		}
		
		// LastOrDefault takes the final matching row, in table order, as the dungeon's last stage.
		DUNGEON_INFO lastDungeonInfo = GameMain.instance.gameData.dungeon_info
			.Where(x=> x.dungeon_id == GameMain.instance.currentDungeon.dungeonId)
			.LastOrDefault();
		
		if(lastDungeonInfo == null)
		{
			DebugFileLogger.LogError("lastDungeonInfo == null");
			return;
		}
		
		// Example: dungeon 3 has rows for stages 7, 8 and 9. Clearing stage 9 while any row for
		// dungeon 4 exists advances selectDungeonIndex by one; clearing 7 or 8 leaves it alone.
		if(GameMain.instance.currentStage.stageID == lastDungeonInfo.stage_id)
		{
			if(GameMain.instance.gameData.dungeon_info
					.Where(x=> x.dungeon_id == GameMain.instance.currentDungeon.dungeonId + 1).Any())
			{
				GameMain.instance.selectDungeonIndex++;
			}
		}
		
		// During the ChnForceTutoSix tutorial the state is set to Dungeon directly instead of
		// going through the PrevState transition.
		if((TutorialMgr.instance.currentTutorial != null 
			&& TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoSix.ToString()))
		{
			GameStateMgr.instance.SetState(GameStateTypes.Dungeon, true);
			return;
		}
		
		GameStateMgr.instance.PrevState(GOTOSTATE.DUNGEON);
	}
	
	public void OnButton_btn_ingame_sueeess_next()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		GameMain.instance.isSuccessEnd = true;
		
		if(0 != GameMain.instance.contents_id)
		{
			PopupInfo pinfo = new PopupInfo();
			// 시스템 알림
			pinfo.taskName = GameMain.instance.GetLocaleString(8000339);
			pinfo.message = GameMain.instance.contents_msg;
			pinfo.okAction = () => 
			{
				GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
			};
			
			PopupMgr.instance.Push(pinfo);
			return;
		}
		
		// The next stage is the dungeon_info row with stage_id + 1, which may belong to a
		// different dungeon; its dungeon_id becomes selectDungeonIndex below.
		DUNGEON_INFO queried = GameMain.instance.gameData.dungeon_info
			.Where(x=> x.stage_id == GameMain.instance.currentDungeon.stageId + 1)
			.FirstOrDefault();
		
		if(queried == null)
		{
			DebugFileLogger.LogError("null == queried");
			return;
		}
		
		// This increments stageId on the old DungeonInfo object, which is replaced a few lines
		// below.
		GameMain.instance.currentDungeon.stageId++;
		DUNGEON_INFO nextDungeon = queried as DUNGEON_INFO;
		
		if(nextDungeon == null)
		{
			DebugFileLogger.LogError("null == nextDungeon");
			return;
		}
		
		DungeonInfo dungeonInfo		 = new DungeonInfo();
		dungeonInfo.dungeonId 		 = nextDungeon.dungeon_id;
		dungeonInfo.stageId			 = nextDungeon.stage_id;
		dungeonInfo.entryElementCnt	 = nextDungeon.entry_element_cnt;
		dungeonInfo.entryElementId 	 = nextDungeon.entry_element_id;
		dungeonInfo.entryFp 		 = nextDungeon.entry_fp;
		dungeonInfo.entryInk 		 = nextDungeon.entry_ink;
		dungeonInfo.entryLuna 		 = nextDungeon.entry_luna;
		dungeonInfo.entrySilver 	 = nextDungeon.entry_silver;
		
		GameMain.instance.currentDungeon 	 = dungeonInfo;
		GameMain.instance.selectDungeonIndex = nextDungeon.dungeon_id;
		
		// As in the "before" path, this query uses currentStage, which is still the cleared stage.
		// First() throws when no row has stageID + 1, so the null check below catches only a null
		// row.
		IEnumerable<STAGE_INFO> query = GameMain.instance.gameData.stage_info
			.Where(x=>x.stage_id == GameMain.instance.currentStage.stageID + 1);

		STAGE_INFO stageInfo = query.First() as STAGE_INFO;
		
		if(stageInfo == null)
		{
			DebugFileLogger.LogError("null == stageInfo"); 
			return;
		}
		
		StageInfo sinfo			= new StageInfo();
		sinfo.rewardType1		= (StageRewardType)stageInfo.reward_type1;
		sinfo.rewardType2		= (StageRewardType)stageInfo.reward_type2;
		sinfo.rewardType3		= (StageRewardType)stageInfo.reward_type3;
		
		sinfo.rewardId1		= stageInfo.reward_id1;
		sinfo.rewardId2		= stageInfo.reward_id2;
		sinfo.rewardId3		= stageInfo.reward_id3;
		
		sinfo.rewardCount1		= stageInfo.reward_count1;
		sinfo.rewardCount2		= stageInfo.reward_count2;
		sinfo.rewardCount3		= stageInfo.reward_count3;
		
		sinfo.rewardExp1		= stageInfo.reward_exp1;
		sinfo.rewardExp2		= stageInfo.reward_exp2;
		sinfo.rewardExp3		= stageInfo.reward_exp3;
		sinfo.rewardExp4		= stageInfo.reward_exp4;
		
		sinfo.rewardmaxSilver	= stageInfo.reward_max_silver;
		
		sinfo.clear_exp			= stageInfo.clear_exp;
		sinfo.stageID			= stageInfo.stage_id;
		sinfo.stageUid			= stageInfo.stage_uid;
		DebugFileLogger.Log(stageInfo.round_xml_name);
		sinfo.roundXmlName		= stageInfo.round_xml_name;
		
		// currentStage is replaced only after every field is copied; releasing the round and
		// returning to WORLD come last.
		GameMain.instance.currentStage = sinfo;
		RoundMgr.instance.ReleaseCommon();
		GameStateMgr.instance.PrevState(GOTOSTATE.WORLD);
	}
	
	public void OnButton_btn_ingame_sueeess_again()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		//튜토리얼 중일시 버튼 못누르게 조정
		if(TutorialMgr.instance.IsTutorial(TutorialNames.PreIngameTutorial.ToString()) == true)
			return;
		
		GameMain.instance.isSuccessEnd = true;
		
		// Unlike the confirm and next handlers, this one releases the round's common data before
		// the contents check, so the release also happens on the popup path.
		RoundMgr.instance.ReleaseCommon();
		
		if(0 != GameMain.instance.contents_id)
		{
			PopupInfo pinfo = new PopupInfo();
			// 시스템 알림
			pinfo.taskName = GameMain.instance.GetLocaleString(8000339);
			pinfo.message = GameMain.instance.contents_msg;
			pinfo.okAction = () => 
			{
				GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
			};
			
			PopupMgr.instance.Push(pinfo);
			return;
		}
		
		GameStateMgr.instance.PrevState(GOTOSTATE.WORLD);
	}
	#endregion
	
	#region 인게임 일시정지 버튼
	/// <summary>
	/// Closes the pause dialog and resumes AI, game time, effects and units. BGM is resumed only
	/// when its option is on, so music muted in settings stays silent.
	/// </summary>
	public void OnButton_btn_ingame_pause_back()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		//일시정지 팝업 close
		OnOffOptionDlg (false);
		//all ai action on
		AIMgr.instance.Resume();
		GameTime.Resume();
		if(GameMain.instance.currentSettingOptions.bgmOnOff == BGMOnOff.on)
		{
			SoundMgr.instance.ResumeSound();
		}
		EffectMgr.instance.Resume();
		UnitMgr.instance.Resume();
		
		// Clears PauseCheck and appends battle info: under GIVE_UP the round index and then 1, and
		// under GIVE_UP_TIME the current UTC time.
		this.PauseCheck = false;
		GameMain.instance.AddBattleInfo(BattleInfo_Index.GIVE_UP, RoundMgr.instance.currenRoundIndex);
		GameMain.instance.AddBattleInfo(BattleInfo_Index.GIVE_UP_TIME, GameTime.GetCurrntUTCTime());
		GameMain.instance.AddBattleInfo(BattleInfo_Index.GIVE_UP, 1);
	}
	
	/// <summary>
	/// Refuses once the round is already complete. Otherwise it asks for confirmation in an
	/// OK/Cancel popup and runs QuitStage only when OK is chosen.
	/// </summary>
	public void OnButton_btn_ingame_pause_giveup()
	{
		if(this.canAcceptEvent == false)
			return;
		
		if(RoundMgr.instance.alreadyCompleteRound == true)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		PopupInfo pinfo = new PopupInfo();
		pinfo.taskName = GameMain.instance.GetLocaleString(8000339);
		pinfo.message = GameMain.instance.GetLocaleString(7040006);
		pinfo.popupType = PopupTypes.OKCANCEL;
		pinfo.okAction = QuitStage;
		
		PopupMgr.instance.Push(pinfo);
	}
	
	/// <summary>
	/// For Raid and RaidAuto the raid is left first, and a running sequence adventure is stopped,
	/// before the round is cancelled with -1.
	/// </summary>
	public void QuitStage()
	{
		if( GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
		{
			RaidOut();
		}
		if(GameMain.instance.IsSequenceAdventure())
		{
			GameMain.instance.StopSequenceAdvneture(false);
		}
		RoundMgr.instance.CancelGame(-1);
	}
	
	/// <summary>
	/// Works as a tab pair. Only the checked call acts, showing its own group and hiding the other;
	/// the false call from the tab being unchecked is ignored.
	/// </summary>
	public void OnCheckBox_chb_ingame_pause_mission(bool isCheck)
	{
		if(isCheck == true)
		{
			this.OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_mission", true, false);
			this.OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_setting", false, false);
		}
	}
	
	public void OnCheckBox_chb_ingame_pause_setting(bool isCheck)
	{
		if(isCheck == true)
		{
			this.OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_mission", false, false);
			this.OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_setting", true, false);
		}
	}
	
	/// <summary>
	/// Opens dlg_setting; OnButton_btn_setting_close hides it again behind the same guards.
	/// </summary>
	public void OnButton_btn_ingame_pause_setting()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		
		//openOptionDlg
		this.OnOffSet ("ingame/AnchorCenter/dlg_setting", true, false);
	}
	
	/// <summary>
	/// Like every option checkbox here, this acts only on the checked call. It stores high in the
	/// current options, shows unit effects and writes 0 to PlayerPrefs under the qualityLevel name;
	/// mid writes 2 and low writes 1.
	/// </summary>
	public void OnCheckBox_chb_radio_graphic_high(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.qualityLevel = QualityLevels.high;
		UnitMgr.instance.ShowAllUnitEffects();
		m_TempOption = SystemOptions.qualityLevel.ToString();
		PlayerPrefs.SetInt(m_TempOption, 0);
		
	}
	
	public void OnCheckBox_chb_radio_graphic_mid(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.qualityLevel = QualityLevels.mid;
		UnitMgr.instance.ShowAllUnitEffects();
		m_TempOption = SystemOptions.qualityLevel.ToString();
		PlayerPrefs.SetInt(m_TempOption, 2);
	}
	
	public void OnCheckBox_chb_radio_graphic_low(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.qualityLevel = QualityLevels.low;
		// Low is the only quality level that hides unit effects.
		UnitMgr.instance.HideAllUnitEffects();
		m_TempOption = SystemOptions.qualityLevel.ToString();
		PlayerPrefs.SetInt(m_TempOption, 1);
	}
	
	/// <summary>
	/// The option field changes first. If SoundMgr is missing, the mute flag and PlayerPrefs are
	/// left untouched. Off writes 1.
	/// </summary>
	public void OnCheckBox_chb_bgm_off(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.bgmOnOff = BGMOnOff.off;
		if(null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		
		SoundMgr.instance.muteBGM = true;
		m_TempOption = SystemOptions.bgmOnOff.ToString();
		PlayerPrefs.SetInt(m_TempOption, 1);
	}
	
	/// <summary>
	/// Follows the same order as the off handler, but clears muteBGM and writes 0.
	/// </summary>
	public void OnCheckBox_chb_bgm_on(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.bgmOnOff = BGMOnOff.on;
		if(null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		
		SoundMgr.instance.muteBGM = false;
		m_TempOption = SystemOptions.bgmOnOff.ToString();
		PlayerPrefs.SetInt(m_TempOption, 0);
	}
	
	/// <summary>
	/// Off sets muteEffect and writes 1 under the effectSoundOnOff name; on clears it and writes 0.
	/// A missing SoundMgr stops both before the flag and PlayerPrefs are touched.
	/// </summary>
	public void OnCheckBox_chb_effect_off(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.effectSoundOnOff = EffectSoundOnOff.off;
		if(null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		
		SoundMgr.instance.muteEffect = true;
		m_TempOption = SystemOptions.effectSoundOnOff.ToString();
		PlayerPrefs.SetInt(m_TempOption, 1);
	}
	
	public void OnCheckBox_chb_effect_on(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.effectSoundOnOff = EffectSoundOnOff.on;
		if(null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.muteEffect = false;
		m_TempOption = SystemOptions.effectSoundOnOff.ToString();
		PlayerPrefs.SetInt(m_TempOption, 0);
	}
	
	public void OnCheckBox_chb_auto_off(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
	}
	
	public void OnCheckBox_chb_auto_on(bool isCheck)
	{
		if(!isCheck)
		{
			return;
		}
	}
	
	
	/// <summary>
	/// Ticks the check box matching each current option by appending the enum value's name to the
	/// path. For example, qualityLevel high gives chb_radio_graphic_high and bgmOnOff off gives
	/// chb_bgm_off, the same names the handlers above use.
	/// </summary>
	public void CurrentOptionSetting()
	{
		//graphic
		SetCheckBox(string.Format("ingame/AnchorCenter/dlg_ingame_pause/grp_setting/grp_grappic/grp_radio_graphic_btn/chb_radio_graphic_{0}",GameMain.instance.currentSettingOptions.qualityLevel.ToString() ),true);
		//music
		SetCheckBox(string.Format("ingame/AnchorCenter/dlg_ingame_pause/grp_setting/grp_bgm/grp_radio_bgm_btn/chb_bgm_{0}",GameMain.instance.currentSettingOptions.bgmOnOff.ToString() ),true);
		//effect
		SetCheckBox(string.Format("ingame/AnchorCenter/dlg_ingame_pause/grp_setting/grp_effect/grp_radio_effect_btn/chb_effect_{0}",GameMain.instance.currentSettingOptions.effectSoundOnOff.ToString() ),true);
	}
	
	public void OnButton_btn_setting_close()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
		this.OnOffSet ("ingame/AnchorCenter/dlg_setting", false, false);
	}
	
	public void OnButton_confirm()
	{
		if(this.canAcceptEvent == false)
			return;
	}
	
	public void OnButton_btn_coupon()
	{
		if(this.canAcceptEvent == false)
			return;
		if(GameMain.instance.completeIngameLoading == false)
			return;
	}
	#endregion
}
