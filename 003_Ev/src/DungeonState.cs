/*
 * Shows the stage list of one dungeon and the boss preview for a selected stage. OnEnter picks the
 * dungeon id and sends a stage-list request. Its reply starts a chain: wait for the UI root, start
 * tutorials, load a template list item, clone it once per entry of GameMain.instance.stageList,
 * then focus the stage after the last cleared one and end loading. SetBoss loads the boss model
 * from an asset bundle and places it through the character camera, while the boss grow data and
 * reward icons are filled in at once. OnLeave destroys the cloned items, clears the item list and
 * releases the shown boss unit.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using lego;

/// <summary>
/// Game state for the dungeon screen; the list-building coroutines and the boss coroutine all share
/// the fields below.
/// </summary>
public class DungeonState : GameState
{
    /// <summary>
    /// Template list item handed over by GUIMgr. It is cloned once per stage in WaitingStageList,
    /// hidden and unloaded afterwards, and cleared in OnLeave.
    /// </summary>
    UIRootEx m_GUIStageItem;
	
	/// <summary>
	/// Dungeon id chosen in OnEnter. It is a field, so when no match is found it keeps the value it
	/// already had (0 on a new object).
	/// </summary>
	public int dengeonIndex;
	
	/// <summary>
	/// Holds one grp_lock object per stage, in stageList order; an entry is null when the clone has
	/// no such child.
	/// </summary>
	private GameObject[] m_LockObj;
	
	/// <summary>
	/// Stage_locale of the stage item being built, reused on every pass of the list loop.
	/// </summary>
	private string m_TempSelectionStage = string.Empty;
	
	/// <summary>
	/// Item roots in the order their stages were built. GetItemRoot searches this list with
	/// LastOrDefault, so that order must stay ascending by stage_id.
	/// </summary>
	public List<ITEMitm_adv_dungeon_stage_list> m_ItemUIRoots = new List<ITEMitm_adv_dungeon_stage_list>();
	
	/// <summary>
	/// Starting position handed to ConvertPosition; SetEnvirmentCharacter resets it, and
	/// SetCharacterPosition then replaces it with the converted result.
	/// </summary>
	private Vector3 m_DefaultPosition = Vector3.zero;
	
	private Vector3 m_DefaultRotation = new Vector3(0f, 22.87f, 0f);
	
	public GameObject prevSelectObject;
	
	public DUNGEON_INFO curSelectDungeonInfo;
	
	/// <summary>
	/// Boss model currently shown. Its name has "(Clone)" stripped, so it can be compared directly
	/// with the name of a freshly loaded asset.
	/// </summary>
	public GameObject m_UnitObject;
	
	public ITEMitm_adv_dungeon_stage_list currentDungeon;

	public DungeonState()
	{
	}

    /// <summary>
    /// Throws ArgumentOutOfRangeException while m_ItemUIRoots is empty, for example before
    /// WaitingStageList has added any item.
    /// </summary>
    public ITEMitm_adv_dungeon_stage_list firstStageRoot
	{
		get
		{
			return m_ItemUIRoots[0];
		}
	}
	
	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.Dungeon;
		}
	}
	
    /// <summary>
    /// Mission rows for the three mission uids of the stage being built. They are filled only for
    /// Normal dungeons and rebuilt on each SetReward call; FirstOrDefault leaves an entry null when
    /// no row matches.
    /// </summary>
    private MISSION_INFO[] m_TempMissionInfo;
	
	/// <summary>
	/// Starts the load chain: the request sent here calls back OnCompleteWorldMapList, which starts
	/// WaitForUIRoot, which starts LoadStageItem.
	/// </summary>
	public override void OnEnter(GameState prevState)
	{
        base.OnEnter(prevState);
		
		// Hides the lobby character. WaitingStageList waits for this coroutine to finish before
		// calling EndLoading.
		CoroutineEx.StartCoroutineEx(GameMain.instance, "OnOffLobbyCharacter", new object[]{ false }, null, null);
		
		QstageList _QstageList = new QstageList();
				
		// Event dungeons take the selected index as it is. Other dungeon types take it only when
		// WorldDungeon contains it; for example WorldDungeon [3, 4, 5] with selection 4 gives 4,
		// while selection 7 leaves dengeonIndex unchanged.
		if(GameMain.instance.currentDunjeonType == DungeonTypes.Event)
		{
			this.dengeonIndex = GameMain.instance.selectDungeonIndex;
		}
		else
		{
			for(int i = 0; i < GameMain.instance.WorldDungeon.Count; ++i)
			{
				if(GameMain.instance.WorldDungeon[i] == GameMain.instance.selectDungeonIndex)
				{
					this.dengeonIndex = GameMain.instance.WorldDungeon[i];
				}
			}
		}

        // With no id, no request is sent, so OnCompleteWorldMapList never runs and the stage list
        // is never built for this entry.
        if (this.dengeonIndex == 0)
        {
            DebugFileLogger.Log("dengeonIndex == 0");
            return;
        }
		
		_QstageList.dungeon_id = this.dengeonIndex;	
		Client.Send(_QstageList, OnCompleteWorldMapList);
		
		// Set right after sending, so currentDungeonId already holds the new id before the
		// stage-list reply arrives.
		GameMain.instance.currentDungeonId = this.dengeonIndex;
	}
	
	/// <summary>
	/// Runs after the stage list arrives. It waits for uiRoot, since the reply can arrive before
	/// the screen's UI has loaded.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		yield return new Ev.WaitForCondition(() =>
		{
			return this.uiRoot != null;
		});
		
		
		//튜토리얼 씬에 돌아왔을시 다음 스텝으로 넘긴다
		if (!TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoThree.ToString()) &&
			TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoFive.ToString()))
		{
			//↑에서 플레이한 튜토리얼의 다음 화를 플레이
			TutorialMgr.instance.StartTutorial(TutorialNames.ChnForceTutoFive.ToString());
		}
		
		// Same pattern as the check above: when the earlier tutorial step is no longer playable
		// and the next one is, the next one starts.
		if (!TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSix.ToString()) &&
			TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSeven.ToString()))
		{
			//↑에서 플레이한 튜토리얼의 다음 화를 플레이
			TutorialMgr.instance.StartTutorial(TutorialNames.ChnForceTutoSeven.ToString());
		}
		
		// When the cast fails, the coroutine stops, so the top menu, chat flag and stage items are
		// not set up.
		this.guiDungeon = uiRoot as GUIadv_dungeon;
		if (this.guiDungeon == null)
		{
			DebugFileLogger.LogError("guiDungeon == null");
			
			yield break;
		}
		
		CoroutineEx.StartCoroutineEx(GameMain.instance, "MaxLevelPopup", null, null);
		GameMain.instance.UpdateTopMenu();
		this.guiDungeon.DungeonSetting();
		
		//채팅 보이기
		GameMain.instance.SetChatGUIControlFlag();
		
		// The stage items are loaded only after DungeonSetting, because WaitingStageList later
		// waits on guiDungeon.stageList.
		CoroutineEx.StartCoroutineEx(this, "LoadStageItem", null, null);
	}
	
	//맵 리스트 땡겨왔을 때
	public void OnCompleteWorldMapList()
	{
		// Reached from the Client.Send callback in OnEnter, once the stage list has been received.
		DebugFileLogger.Log("Recieve StageList");
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", null, null);		
	}
	
	/// <summary>
	/// Set in WaitForUIRoot and cleared in OnLeave. The list-building, focus, release and boss
	/// methods all read this field.
	/// </summary>
	GUIadv_dungeon guiDungeon;
	
	//itm_stage_select를 로드해옴
	private IEnumerator LoadStageItem()
	{
		// Loading is asynchronous; the work continues in OnLoadCompleteStageItem once GUIMgr hands
		// over the item.
		GUIMgr.instance.LoadItem("itm_adv_dungeon_stage_list", (x) => OnLoadCompleteStageItem(x));
		
		yield break;
	}
	
	/// <summary>
	/// A null item is ignored. When the state object is no longer active, the item is unloaded at
	/// once instead of being used. Otherwise it is hidden and passed to WaitingStageList.
	/// </summary>
	private void OnLoadCompleteStageItem(UIRootEx stageItem)
	{
		if(null == stageItem)
		{
			return;
		}
		
		if(!this.gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(stageItem, "itm_adv_dungeon_stage_list");
			return;
		}
		
		stageItem.gameObject.SetActive(false);
		CoroutineEx.StartCoroutineEx(this, "WaitingStageList", new object[]{ stageItem }, null, null);
	}
	
	/// <summary>
	/// 리스트가 다 생성되고 뿌려줄 준비가 됐을때 대기
	/// </summary>
	/// <returns></returns>
	private IEnumerator WaitingStageList(UIRootEx stageItem)
	{
		// Without a template there is nothing to clone, so neither the list nor EndLoading is
		// reached.
		if(null == stageItem) 
		{
			DebugFileLogger.LogError("null == stageItem");
			yield break;
		}
		
		// 0627 박스튜토리얼 시 ITEMmItm_adv_dungeon_stage_list 객체를 찾지 못하여 들어옴..
		// 이전 콜에서 clear 되지 않아서 아이템 수가 안맞아서 튜토리얼 끝에 진입이 안 되었음..
		m_ItemUIRoots.Clear();


		// The template is shown while it is cloned, so each clone starts active; it is hidden
		// again after the loop.
		stageItem.gameObject.SetActive(true);
		this.m_GUIStageItem = stageItem;
		
		// Waits until the GUI exposes the grid that the clones are parented to.
		yield return new Ev.WaitForCondition(() =>
		{
			return this.guiDungeon.stageList != null;
		});
		
		// Sized to the stage count, so index i lines up with GameMain.instance.stageList[i].
		this.m_LockObj = new GameObject[GameMain.instance.stageList.Count];
		
		//GUIadv_dungeon인지 확인
        bool isGUIadv_dungeon = this.guiDungeon is GUIadv_dungeon;
        if (!isGUIadv_dungeon)
        {
            DebugFileLogger.LogError("guiDungeon is not GUIadv_dungeon");
            yield break;
        }
		
		//List크기 만큼 필요한 StageItem을 추가해줌
		for (int i = 0; i < GameMain.instance.stageList.Count; ++i)
		{
			// Each clone becomes one stage row; every path lookup below starts from its renamed
			// root.
			GameObject newListItem = (GameObject)Object.Instantiate(m_GUIStageItem.gameObject);
			
			UIPanel defaultPanel = newListItem.GetComponent<UIPanel>();
			
			// The clone's own UIPanel is destroyed right away, before it is parented under the
			// stage grid.
			if(defaultPanel != null)
			{
				Object.DestroyImmediate(defaultPanel);	
			}
			
			// For example, with i = 2, "itm_adv_dungeon_stage_list(Clone)" becomes
			// "itm_adv_dungeon_stage_list$3", which matches the "${0}" prefix of every path used
			// below.
			newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i+1));
			
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			// Called after the rename, so the path strings below that start with the renamed root
			// are the ones in use.
			uiListItemRoot.UpdateGUIObjects();
			
			//이미지 배경
			if(i == 4 || i == 9 || i == 14)
			{
				uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/spr_mission_bg2", (i+1).ToString()), true, false, false);
				uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/spr_mission_bg1", (i+1).ToString()), false, false, false);
			}

			// The episode label is "dungeon-row". For example, Normal with dungeonId 3 and i = 1
			// gives "3-2". Event divides with integers, so 40003 / 20000 gives 2 and the label
			// "2-2". Week divides by 10000. Other dungeon types set no label.
			int dungeonIndex = 0;
       		if(GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
			{
				dungeonIndex = GameMain.instance.currentDungeon.dungeonId;
				uiListItemRoot.SetLabel(string.Format("itm_adv_dungeon_stage_list${0}/lbl_ep_num", (i + 1).ToString()), string.Format("{0}-{1}", dungeonIndex.ToString(), (i+1).ToString()));
			}
			else if(GameMain.instance.currentDunjeonType == DungeonTypes.Event)
			{
				dungeonIndex = GameMain.instance.currentDungeon.dungeonId/20000;
				uiListItemRoot.SetLabel(string.Format("itm_adv_dungeon_stage_list${0}/lbl_ep_num", (i + 1).ToString()), string.Format("{0}-{1}", dungeonIndex.ToString(), (i+1).ToString()));
			}
			else if(GameMain.instance.currentDunjeonType == DungeonTypes.Week)
			{
				dungeonIndex = GameMain.instance.currentDungeon.dungeonId/10000;
				uiListItemRoot.SetLabel(string.Format("itm_adv_dungeon_stage_list${0}/lbl_ep_num", (i + 1).ToString()), string.Format("{0}-{1}", dungeonIndex.ToString(), (i+1).ToString()));
			}

			//스테이지를 클리어 할때마다 lastclearstageid가 추가됨
        	//스테이지 리스트는 하나부터 시작하므로 +1을 해줌
			//lastclearstageid가 해제를 해주는 기준
			if(GameMain.instance.stageList[i].stage_id <= GameMain.instance.lastClearStageId+1)
			{
				uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/grp_lock", (i+1).ToString()), false, false, false);
			}
			else
			{
				if(GameMain.instance.stageList[i].clear_sum != 0)
				{
					uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/btn_enter/spr_clear", (i+1).ToString()), true, false, false);
				}
				else
				{	
					uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/grp_lock", (i+1).ToString()), true, false, false);	
				}
			}
				
			// Kept per stage, whether or not the lookup found the object.
			GameObject obj = uiListItemRoot.GetObject(string.Format("itm_adv_dungeon_stage_list${0}/grp_lock", (i+1).ToString()));
			m_LockObj[i] = obj;
			
			if(m_LockObj[i] == null)
			{
				DebugFileLogger.Log("m_LockObj[i] == null");	
			}
			
			// For dungeon types other than Normal and Week, the lock is always hidden, whatever
			// the clear state.
			if(GameMain.instance.currentDunjeonType != DungeonTypes.Normal && GameMain.instance.currentDunjeonType != DungeonTypes.Week)
			{
				obj.SetActive(false);
			}
			
			// A missing DUNGEON_INFO row or an empty stage name stops the coroutine. Later rows,
			// Reposition, FocusStage and EndLoading then do not run.
			DUNGEON_INFO dunInfo = GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == GameMain.instance.stageList[i].stage_id).FirstOrDefault();
			if(null == dunInfo)
			{
				DebugFileLogger.LogError("null == dunInfo");
				yield break;
			}
	
			m_TempSelectionStage = dunInfo.stage_locale;
			
			if(string.IsNullOrEmpty(m_TempSelectionStage))
			{
				DebugFileLogger.LogError("string.IsNullOrEmpty(m_TempSelectionStage)");
				yield break;
			}
			uiListItemRoot.SetLabel(string.Format("itm_adv_dungeon_stage_list${0}/lbl_stage_name", (i+1).ToString()), m_TempSelectionStage);
		    
			// Parenting under the grid can change the clone's scale, so it is reset to 1 right
			// after.
			newListItem.transform.parent = this.guiDungeon.stageList.transform;
			newListItem.transform.localScale = new Vector3(1,1,1);
			
			// Fills grp_item_1 to grp_item_3 of this row; for Normal dungeons this also rebuilds
			// m_TempMissionInfo.
			SetReward(string.Format("itm_adv_dungeon_stage_list${0}/grp_item_list", (i + 1).ToString()), dunInfo, uiListItemRoot);

			// Every fifth stage id uses grp_mission2; for example, 1005 % 5 == 0 while 1006 uses
			// grp_mission.
			if(dunInfo.stage_id % 5 == 0)
			{
				uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/grp_mission", (i+1).ToString()), false, false, false);
				uiListItemRoot.OnOffSet(string.Format("itm_adv_dungeon_stage_list${0}/grp_mission2", (i+1).ToString()), true, false, false);
				SetMission(string.Format("itm_adv_dungeon_stage_list${0}/grp_mission2", (i + 1).ToString()), dunInfo, uiListItemRoot);
			}
			else
			{
				SetMission(string.Format("itm_adv_dungeon_stage_list${0}/grp_mission", (i + 1).ToString()), dunInfo, uiListItemRoot);
			}
			
			// If the cast fails, the row stays in the grid but is not added to m_ItemUIRoots, so
			// GetItemRoot and FocusStage never find it.
			SetItemRoot(uiListItemRoot as ITEMitm_adv_dungeon_stage_list, dunInfo);
		}
		
		// Hides the template so that only the clones stay visible under the grid.
		m_GUIStageItem.gameObject.SetActive(false);
		
		// The grid is arranged once, after all clones are parented.
		this.guiDungeon.stageList.Reposition();
		
		GUIMgr.instance.UnLoadItem(stageItem, "itm_adv_dungeon_stage_list");
		
		// Selects and scrolls to the first stage not yet cleared; GetItemRoot picks a nearby row
		// when that id is not in the list.
		FocusStage(GameMain.instance.lastClearStageId+1);
		
		// Loading ends only after the lobby character is hidden and any boss load started by
		// SetBoss has finished.
		yield return new Ev.WaitForCondition(() =>
		{
			return !CoroutineEx.IsCoroutineEx(GameMain.instance, "OnOffLobbyCharacter") && 
				!CoroutineEx.IsCoroutineEx(this, "LoadCharacter");			
		});
		
        EndLoading();
	}
	
	/// <summary>
	/// ReleaseItems runs before guiDungeon is cleared, because it reads guiDungeon.stageList.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
        base.OnLeave(nextState);
		
		ReleaseItems();
		
		//리스트 초기화
		if(0 < m_ItemUIRoots.Count())
		{
			this.m_ItemUIRoots.Clear();
		}
		
		this.guiDungeon = null;
		this.m_GUIStageItem = null;
		
		RestoreUnit();
	}
	
	/// <summary>
	/// The worldmap_bg atlas is kept only when the next state is the world map.
	/// </summary>
	public override void UnloadAtlas(GameState nextState)
	{
		if(nextState.gameStateType != GameStateTypes.WorldMap)
		{
			this.uiRoot.UnLoadAtlas("worldmap_bg");	
		}
	}
	
	/// <summary>
	/// Same rule as UnloadAtlas, but the atlas is unloaded through GUIMgr rather than the UI root.
	/// </summary>
	private void ReleaseAtlas(GameState nextState)
	{
		if(nextState.gameStateType != GameStateTypes.WorldMap)
		{
			GUIMgr.instance.UnLoadAtlas("worldmap_bg");
		}
	}
	
	/// <summary>
	/// Destroys the grid children from last to first: with 3 children, GetChild takes 2, then 1,
	/// then 0. Because DestroyImmediate removes each child at once, working from the end keeps the
	/// remaining indices valid.
	/// </summary>
	private void ReleaseItems()
	{
		if(null == this.guiDungeon || null == this.guiDungeon.stageList)
		{
			DebugFileLogger.LogError("null == guiDungeon.stageList");
			return;
		}
		
		int maxCount = this.guiDungeon.stageList.transform.childCount;
		
		if(0 >= maxCount)
		{
			DebugFileLogger.LogError("0 >= maxCount");	
			return;
		}
		
		for (int i = 1; i <= maxCount; ++i)
		{
			Transform trChild = this.guiDungeon.stageList.transform.GetChild(maxCount - i);
			if(null == trChild)
			{
				DebugFileLogger.LogError("null == trChild");
				continue;
			}
			
			Object.DestroyImmediate(trChild.gameObject);
		}
		
		// When any child survives, stageList stays assigned. Otherwise it is set to null, and a
		// later WaitingStageList waits until the GUI sets it again.
		if(0 < this.guiDungeon.stageList.transform.childCount)
		{
			DebugFileLogger.LogError("0 < guiDungeon.stageList.transform.childCount");
			return;
		}
		
		this.guiDungeon.stageList = null;
	}
	
	//마지막으로 깬 스테이지까지 자물쇠 해제
	private IEnumerator LockClear()
	{
		// Hides the lock of each stage, and stops at the first missing lock object.
		for (int i = 0; i < GameMain.instance.stageList.Count; ++i)
		{
			if(null == m_LockObj[i])
			{
				DebugFileLogger.LogError("null == m_LockObj[i]");
				yield break;
			}
			
			m_LockObj[i].SetActive(false);
		}

		yield break;
	}
	
	/// <summary>
	/// Waits for the UI root, the unit manager and a completed unit load, then hides the character
	/// camera while the boss asset bundle is fetched. The camera is shown again in
	/// SetCharacterPosition, or directly when the same model is already shown.
	/// </summary>
	public IEnumerator LoadCharacter(CHARACTER_MASTER unit)
	{	
		if(null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			yield break;
		}
		
		if(string.IsNullOrEmpty(unit.prefabname))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(unitName)");
			yield break;
		}
		
		//무조건 실행해서 프리팹을 받아와서 이걸로 등록해주는 과정을 거쳐야함 우선적으로
		//넣어줘야할것은 프리팹의 정보 이걸카메라에
		//넣어줘야하는것은 프리팹을 넣어준후 캐릭터 로딩이 완료된후 카메라에게 넣어줌
		
		yield return new Ev.WaitForCondition(() =>
		{
			return this.uiRoot != null;
		});
		
		// This local shadows the guiDungeon field, which may still be null when SetBoss starts
		// this coroutine.
		GUIadv_dungeon guiDungeon = uiRoot as GUIadv_dungeon;
		if(null == guiDungeon)
		{
			DebugFileLogger.LogError("null == guiDungeon");
			yield break;
		}
		
		yield return new Ev.WaitForCondition(() =>
		{
			return UnitMgr.instance != null;
		});
		
		// The boss is created only after UnitMgr reports that its loading is complete.
		yield return new Ev.WaitForCondition(() =>
		{
			bool isTrue = true;	
			return UnitMgr.instance.completeLoad == isTrue;
		});
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			yield break;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("CharacterCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			yield break;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			yield break;
		}
		
		// Hidden while the bundle loads, so the old model is not shown with the new stage.
		camera3D.gameObject.SetActive(false);
		
		
		// The bundle name and the asset name are both "cha_" plus the prefab name.
		string unitAssetName = string.Format("cha_{0}", unit.prefabname);
		yield return new Ev.WaitForLoadAssetBundle(unitAssetName, unitAssetName, typeof(GameObject));
		
		GameObject obj = AssetBundleMgr.instance.GetAsset(unitAssetName, unitAssetName, typeof(GameObject)) as GameObject;
		
		// This check runs before LoadCharacterComplete, which may replace m_UnitObject.
		// Afterwards, a new clone named like the asset would always compare equal.
		bool isSameUnit = null != obj && null != m_UnitObject && m_UnitObject.name == obj.name;
		//이부분에서 오브젝트를 불러오고 이프리팹을 이제 카메라에 넣어줌
		Unit loadUnit = LoadCharacterComplete(obj, unit);
		// A null result also covers the case where the same model is already shown. The camera
		// is then shown again directly, because SetCharacterPosition is not reached.
		if(null == loadUnit)
		{
			if(isSameUnit)
			{
				camera3D.gameObject.SetActive(true);
			}
			yield break;
		}
		
		//ready로 로딩이 완료된것을 확인
		yield return new Ev.WaitForCondition(() =>
		{
			return loadUnit.ready;
		});
		
		//로딩완료된 캐릭터를 카메라에 넣어줌
		SetCharacterPosition(loadUnit);
	}
	
	//캐릭터 로딩 완료
	private Unit LoadCharacterComplete(GameObject obj, CHARACTER_MASTER character)
	{
		if(null == obj)
		{
			DebugFileLogger.LogError("null == obj");
			return null;
		}
		
		if(null == character)
		{
			DebugFileLogger.LogError("null == character");
			return null;
		}
		
		// When the same model is already shown, it is kept and null is returned. A different model
		// first has its Unit released.
		if(m_UnitObject != null)
		{
			if(m_UnitObject.name == obj.name)
			{
				return null;	
			}
			
			RestoreUnit();
		}

		m_UnitObject = Object.Instantiate(obj) as GameObject;
		
		if(null == m_UnitObject)
		{
			DebugFileLogger.LogError("null == m_UnitObject");
			return null;
		}
		
		// The name is stripped so that it equals obj.name on the next load; the same-model check
		// above depends on this.
		m_UnitObject.name = m_UnitObject.name.Replace("(Clone)", string.Empty);
		
		Unit unit = m_UnitObject.AddComponent<Unit>();
		if(null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;	
		}
		
		UnitInfo unitInfo = UnitInfo.Create(character);
		if(unitInfo == null)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return null;
		}
		
		// The unit is set up from master data only; it is not linked to any player-owned
		// character.
		unit.SimpleInitialize(unitInfo, false);
		
		return unit;
	}
	
	//이전 캐릭터를 복사함과 동시에 릴리즈 해줌
	private void RestoreUnit()
	{
		// Only the Unit component is released here; m_UnitObject itself is not cleared.
		if(null == m_UnitObject)
		{
			DebugFileLogger.LogError("null == m_UnitObject");
			return;
		}
		
		Unit prevUnit = m_UnitObject.GetComponent<Unit>();
		if(null == prevUnit)
		{
			DebugFileLogger.LogError("null == prevUnit");
			return;
		}
		
		prevUnit.SimpleRelease(false, false);	
	}
	
	//보상아이템 리스트
    public List<string> GetRewardNames(DUNGEON_INFO dunInfo)
	{
		// Each entry is a '$'-separated string whose last field is the type. Entries are added in
		// this order: scrolls, characters, equipment, elements. Ids with no matching master row
		// add nothing.
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo");
			return null;
		}
		
		List<string> rewardNames = new List<string>();
		
		dunInfo.reward_icon_scroll.Each((x) =>
		{
			// Id -1 gives "icon_gacha_scroll1$$$$scroll", which has an empty name field.
			if(x == -1)
			{
				string icon = string.Format("icon_{0}${1}${2}${3}$scroll", "gacha_scroll1", string.Empty, string.Empty, string.Empty);
				rewardNames.Add(icon);
			}
			else
			{
				CHARACTER_MASTER reward = GameMain.instance.gameData.character_master.Where(y => y.character_id == x).FirstOrDefault();
				
				if(null != reward)
				{
					// Maps rarity to a scroll icon: 1–2 give icon_scroll_ch_1, 3 to 6 give the
					// matching icon, and anything above 6 gives an empty string.
					string scroll = 
						reward.rarity <= 2 ? "icon_scroll_ch_1" : 
							reward.rarity <= 3 ? "icon_scroll_ch_3" : 
								reward.rarity <= 4 ? "icon_scroll_ch_4" : 
									reward.rarity <= 5 ? "icon_scroll_ch_5" : 
										reward.rarity <= 6 ? "icon_scroll_ch_6" : string.Empty;
						
					// Specialities A, B and S map to silver, bronze and gold; any other value
					// gives an empty field.
					string speciality = 
						reward.speciality == SPECIALITY.A ? SpecialityIcon.rare_silver.ToString() : 
							reward.speciality == SPECIALITY.B ? SpecialityIcon.rare_bronze.ToString() : 
								reward.speciality == SPECIALITY.S ? SpecialityIcon.rare_gold.ToString() : string.Empty;
					
					string icon = string.Format("face_{0}${1}${2}${3}$scroll", reward.prefabname, reward.character_name_locale, scroll, speciality);
					
					rewardNames.Add(icon);
				}
			}
		});
		
		dunInfo.reward_icon_character.Each((x) =>
		{
			CHARACTER_MASTER reward = GameMain.instance.gameData.character_master.Where(y => y.character_id == x).FirstOrDefault();
			
			if(null != reward)
			{
				string speciality = 
					reward.speciality == SPECIALITY.A ? SpecialityIcon.rare_silver.ToString() : 
						reward.speciality == SPECIALITY.B ? SpecialityIcon.rare_bronze.ToString() : 
							reward.speciality == SPECIALITY.S ? SpecialityIcon.rare_gold.ToString() : string.Empty;
				
				string icon = string.Format("face_{0}${1}${2}${3}$character", reward.prefabname, reward.character_name_locale, reward.rarity, speciality);
				rewardNames.Add(icon);
			}
		});
		
		dunInfo.reward_icon_equipment.Each((x) =>
		{
			EQUIPMENT reward = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == x).FirstOrDefault();
			
			if(null != reward)
			{	
				string speciality = 
					reward.speciality == SPECIALITY.A ? SpecialityIcon.rare_silver.ToString() : 
						reward.speciality == SPECIALITY.B ? SpecialityIcon.rare_bronze.ToString() : 
							reward.speciality == SPECIALITY.S ? SpecialityIcon.rare_gold.ToString() : string.Empty;
				
				string icon = string.Format("icon_{0}${1}${2}${3}$equipment", reward.prefabname, reward.equipment_locale, reward.rarity, speciality);
				
				rewardNames.Add(icon);
			}
		});
		
		dunInfo.reward_icon_element.Each((x) =>
		{
			ELEMENT reward = GameMain.instance.gameData.element.Where(y => y.element_id == x).FirstOrDefault();
			
			if(null != reward)
			{
				// Element entries have only three fields: icon$locale$element.
				string icon = string.Format("{0}${1}$element", reward.element_icon_name, reward.element_locale);
				
				rewardNames.Add(icon);
			}
		});
		
		return rewardNames;
	}
	
	//스테이지의 reward를 설정
	private void SetReward(string path, DUNGEON_INFO dunInfo, UIRootEx itemUIRoot)
	{
		// For Normal dungeons, the mission rows are fetched before the argument checks, so
		// m_TempMissionInfo is refreshed even when one of those checks returns.
		bool isRewardComplete = false;
		
		if(GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
		{
			int missionid1 = dunInfo.mission_uid1;
			int missionid2 = dunInfo.mission_uid2;
			int missionid3 = dunInfo.mission_uid3;
			
			//보상 아이템 정보를 셋팅

			m_TempMissionInfo = new MISSION_INFO[3];
			m_TempMissionInfo[0] =  GameMain.instance.gameData.mission_info.Where(x => x.mission_uid == missionid1).FirstOrDefault();
			m_TempMissionInfo[1] =  GameMain.instance.gameData.mission_info.Where(x => x.mission_uid == missionid2).FirstOrDefault();
			m_TempMissionInfo[2] =  GameMain.instance.gameData.mission_info.Where(x => x.mission_uid == missionid3).FirstOrDefault();
		}

		
		if(string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(path)");
			return;
		}
		
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo");
			return;
		}
		
		if(null == itemUIRoot)
		{
			DebugFileLogger.LogError("null == itemUIRoot :: SetReward");
			return;
		}
		
		//보상아이템 리스트를 받아옴
		List<string> iconName = GetRewardNames(dunInfo);
		
		if(null == iconName)
		{
			DebugFileLogger.LogError("null == iconName");
			return;
		}
		
		// The number of reward names limits how many slots are filled. For example, 2 names fill
		// grp_item_1 and grp_item_2 and leave grp_item_3 unchanged.
		int maxCount = iconName.Count();
		
		for (int i = 1; i <= maxCount; ++i)
		{
			string[] infoEach = iconName[i-1].Split(new char[]{'$'});
			
			//스테이지 보상아이콘은 최대 3개
			if(i > 3)
			{
				break;
			}
			
            // Normal rows show the mission rewards, using the icon and count of mission i; the
            // reward name only counts toward the loop.
            if (GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
            {
                if (i < 4)
                {
                    // A reward is shown as complete when the player's mission with that uid has
                    // status Clear.
                    isRewardComplete = GameMain.instance.m_Missions.Where(x => x.missionId == this.m_TempMissionInfo[i - 1].mission_uid).Select(x => x.statas).FirstOrDefault() == MissionStats.Clear ? true : false;
                }

                if (i > maxCount)
                {
                    itemUIRoot.SetSprite(string.Format("{0}/grp_item_{1}/icon_item", path, i), IconName.icon_default.ToString(), true);    
                }

                itemUIRoot.SetSprite(string.Format("{0}/grp_item_{1}/icon_item", path, i), GameMain.instance.GetIconName(this.m_TempMissionInfo[i - 1]), true);
                
                // Ink rewards show "x" before the count, such as "x50"; other gifts show just
                // "50".
                if (this.m_TempMissionInfo[i - 1].mission_gift_type == GIFT_TYPE.GIFT_TYPE_INK)
                {
                    itemUIRoot.SetLabel(string.Format("{0}/grp_item_{1}/lbl_cost", path, i), string.Format("x{0}", this.m_TempMissionInfo[i - 1].reward_count.ToString()));
                }
                else
                {
                    itemUIRoot.SetLabel(string.Format("{0}/grp_item_{1}/lbl_cost", path, i), this.m_TempMissionInfo[i - 1].reward_count.ToString());
                }
				
				itemUIRoot.OnOffSet(string.Format("{0}/grp_item_{1}/grp_reward_complete", path, i), isRewardComplete, false, false);
            }
            else
            {
                //i가 보상아이콘의 개수보다 같거나 클때 기본 아이콘으로 초기화 해줌
                //ex 루트가 2개만 지정되어 있어 보상아이콘이 총 2개일때 3개째 부터 null에러가 뜨므로 기본아이콘으로 초기화
				if (i > maxCount)
				{
					itemUIRoot.SetSprite(string.Format("{0}/grp_item_{1}/icon_item", path, i), IconName.icon_default.ToString(), true);
				}
				
				// Other dungeon types show only the icon from field 0 of the reward name, and hide
				// the cost label.
				itemUIRoot.SetSprite(string.Format("{0}/grp_item_{1}/icon_item", path, i), infoEach[0], true);
				itemUIRoot.OnOffSet(string.Format("{0}/grp_item_{1}/lbl_cost", path, i), false, false, false);
            }
		}
	}
	
	//스페셜 미션 셋팅(별 3개)
	private void SetMission(string path, DUNGEON_INFO dunInfo, UIRootEx itemUIRoot)
	{
		if(string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("path is null or empty :: SetMission");
			return;
		}
		
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo :: SetMission");
			return;
		}
		
		if(null == itemUIRoot)
		{
			DebugFileLogger.LogError("null == itemUIRoot");
			return;
		}
		
		// All three stars are hidden first, so dungeon types other than Normal show none.
		itemUIRoot.OnOffSet(path + "/dspr_mission_1", false, false, false);
		itemUIRoot.OnOffSet(path + "/dspr_mission_2", false, false, false);
		itemUIRoot.OnOffSet(path + "/dspr_mission_3", false, false, false);
		
		if (GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
		{
			int missionid1 = dunInfo.mission_uid1;
			int missionid2 = dunInfo.mission_uid2;
			int missionid3 = dunInfo.mission_uid3;
			
			// Counts how many of the stage's three missions the player has cleared. For example, 2
			// cleared lights stars 1 and 2, and star 3 gets the dim grey.
			int contorol = 
				GameMain.instance.m_Missions.Where(x => x.missionId == missionid1 || x.missionId == missionid2 || x.missionId == missionid3)
					.Where(x => x.statas == MissionStats.Clear)
						.Count();
			
			for (int i = 1; i <= 3; ++i)
			{
				GameObject missionObject = itemUIRoot.GetObject(path + string.Format("/dspr_mission_{0}", i));
				missionObject.SetActive(true);
				if(null == missionObject)
				{
					DebugFileLogger.LogError("null == missionObject");
					return;
				}
				
				UISprite missionUISprite = missionObject.GetComponent<UISprite>();
				
				if(null == missionUISprite)
				{
					DebugFileLogger.LogError("null == missionUISprite");
					return;
				}
				
				Color color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				
				if(i <= contorol)
				{
                    // Stages whose id is a multiple of five use the red-only colour below for lit
                    // stars; other stages use plain white.
                    if (dunInfo.stage_id % 5 == 0)
                    {
                        color.r = 2.55f;
						color.g = 0.0f;
						color.b = 0.0f;
                    }
                    else
                    {
                        color.r = 1.0f;
						color.g = 1.0f;
						color.b = 1.0f;
                    }
				}
				else
				{
					color.r = 0.27f;
					color.g = 0.27f;
					color.b = 0.27f;	
				}
				
				missionUISprite.color = color;
			}
		}
	}
	
	//이미지 정보를 셋팅
	private void SetItemRoot(ITEMitm_adv_dungeon_stage_list uiRoot, DUNGEON_INFO dunInfo)
	{
		if(null == uiRoot)
		{
			DebugFileLogger.LogError("null == uiRoot");
			return;
		}
		
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo");
			return;
		}
		
		uiRoot.m_DungeonInfo = dunInfo;
		
		this.m_ItemUIRoots.Add(uiRoot);
	}
	
	//스테이지 아이디를 통해 최근에 깬 데이터 탐색
	ITEMitm_adv_dungeon_stage_list GetItemRoot(int stageID)
	{
		// A stage id of -1 is rejected.
		if(stageID == -1)
		{
			DebugFileLogger.LogError("-1 == stageID");
			return null;
		}
		
		if(null == this.m_ItemUIRoots)
		{
			DebugFileLogger.LogError("null == m_ItemUIRoots");
			return null;
		}
		
		// Picks the last row whose stage_id is at or below the target. For rows 1001–1010: target
		// 1005 gives 1005, 1011 gives 1010, and 999 finds none and falls back to the first row.
		ITEMitm_adv_dungeon_stage_list lastItemRoot = 
			this.m_ItemUIRoots.Where(x => x.m_DungeonInfo.stage_id <= stageID)
				.LastOrDefault();
		
		if(null == lastItemRoot)
		{
			if(0 < this.m_ItemUIRoots.Count())
			{
				lastItemRoot = this.m_ItemUIRoots[0];
			}
		}

		if(null == lastItemRoot)
		{
			DebugFileLogger.LogError("null == lastItemRoot");
			return null;
		}
		
		return lastItemRoot;
	}
	
	//아이템 받아와서 포커스 해줌
	private GameObject FocusStage(int stageId)
	{
		ITEMitm_adv_dungeon_stage_list lastItemRoot = GetItemRoot(stageId);
		
		if(null == lastItemRoot)
		{
			return null;
		}
		
		// The row is selected before the panel is reset and the grid seeks to it.
		lastItemRoot.StageSelect();
		
		this.guiDungeon.UIDraggablePanelResetPosition(this.guiDungeon.stageList);
		
        if (!(this.guiDungeon is GUIadv_dungeon))
        {
            DebugFileLogger.LogError("guiDungeon is no GUIadv_dungeon");
            return null;
        }

        // A row that is no longer in the grid gives IndexOf's result as it is to Move.
        int foucusIndex = this.guiDungeon.gridEx.IndexOf(lastItemRoot.gameObject);
		//UIDraggablePanelResetPosition에서 시간이 늦은 듯 하여 일딴 집어넣어줌
		this.guiDungeon.gridEx.Move(ListMoveTypes.Seek, foucusIndex);
		
		GameObject obj = lastItemRoot.gameObject;
		
		if(null == obj)
		{
			DebugFileLogger.LogError("null == obj");
			return null;
		}
		
		return obj;
	}
	
	/// <summary>
	/// Switches the grid to vertical, asks for a reposition, and starts WaitForReposition.
	/// </summary>
	public void Reposition(UIGrid grid)
	{
		if(null == grid)
		{
			DebugFileLogger.LogError("null == userCharacterList");
			return;
		}
		
		grid.arrangement = UIGrid.Arrangement.Vertical;
		grid.repositionNow = true;
		CoroutineEx.StartCoroutineEx(this, "WaitForReposition", new object[]{ grid }, null, null);
	}
	
	/// <summary>
	/// Waits until the grid clears repositionNow, then sets the vertical arrangement again.
	/// </summary>
	public IEnumerator WaitForReposition(UIGrid grid)
	{
		if(null == grid)
		{
			DebugFileLogger.LogError("null == grid");
			yield break;
		}
		
		yield return new Ev.WaitForCondition(() =>
		{
			return !grid.repositionNow;
		});
		
		grid.arrangement = UIGrid.Arrangement.Vertical;
	}
	
	/// <summary>
	/// Restores the initial values, so each SetCharacterPosition call converts from zero again.
	/// </summary>
	public void SetEnvirmentCharacter()
	{
		this.m_DefaultPosition = Vector3.zero;
		this.m_DefaultRotation = new Vector3(0.0f, 22.87f, 0.0f);
	}
	
	/// <summary>
	/// The "1024x768" screen key gets its own viewport; every other key uses the full screen.
	/// </summary>
	private void SetCameraViewPort(Camera charCam)
	{
		string keyStr = GUIMgr.instance.GetScreenKey();
		
		switch (keyStr)
		{
			case "1024x768":
			{
				charCam.rect = new Rect(-0.39f, 0.19f, 1.0f, 1.0f);
			}
			break;
			
			default:
			{
				charCam.rect = new Rect(0.0f, 0.0f, 1.0f, 1.0f);
			}
			break;
		}
	}
	
	/// <summary>
	/// Converts the position of the UI dummy into the character camera's space, then places and
	/// turns the unit there. The camera is shown here again after LoadCharacter hid it.
	/// </summary>
	public void SetCharacterPosition(Unit unit)
	{
		SetEnvirmentCharacter();
		
		GameObject dummyPos1 = this.uiRoot.GetObject("adv_dungeon/AnchorCenter/pnl_bg/Childdummy_pos_1");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("CharacterCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}

        SetCameraViewPort(camera3D);

        camera3D.gameObject.SetActive(true);
		
		// The converted position is stored back, so it stays available until the next reset.
		Vector3 convertedPos = GUIMgr.instance.ConvertPosition(this.uiRoot.camera, dummyPos1.transform.position, camera3D, this.m_DefaultPosition);
		m_DefaultPosition = convertedPos;
		
		unit.transform.position = this.m_DefaultPosition;
		unit.transform.localEulerAngles = this.m_DefaultRotation;
	}
	
	//보스 정보를 셋팅
	public void SetBoss(DUNGEON_INFO dunInfo)
	{
		// The boss model loads in its own coroutine, while the grow data, GUI and rewards below
		// are set up without waiting for it.
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo");
			return;
		}
		
		CHARACTER_MASTER bossInfo = GetBoss(dunInfo);
		
		if(null == bossInfo)
		{
			DebugFileLogger.LogError("null == bossInfo");
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this, "LoadCharacter", new object[]{bossInfo}, null, null);
		
		// The grow row is looked up by the boss's growth pattern and the stage's boss level.
		CHARACTER_GROW bossGrow = GetBossGrow(bossInfo, dunInfo.boss_level);
		
		if(null == bossGrow)
		{
			DebugFileLogger.LogError("null == bossGrow");
			return;
		}
		
		guiDungeon.SetGuiForBoss(bossInfo, bossGrow, dunInfo.boss_level);
		
		SetReward(dunInfo);
	}
	
	//보스 보상 정보를 셋팅
	private void SetReward(DUNGEON_INFO dunInfo)
	{
		// This overload fills the boss panel; the three-argument overload fills list rows.
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo");
			return;
		}
		
		List<string> iconNames = GetRewardNames(dunInfo);
		
		if(null == iconNames)
		{
			DebugFileLogger.LogError("null == iconNames");
			return;
		}
		
		int maxCount = iconNames.Count();
		
		// Slots are reset before filling, so slots from a previous boss do not stay shown.
		guiDungeon.RewardItemInit();
		
		for (int i = 0; i < maxCount; ++i)
		{
			// Filling stops once there are as many entries as StageRewardIconNumber.Max.
			if(i >= (int)StageRewardIconNumber.Max)
			{
				DebugFileLogger.LogError("i >= (int)StageRewardIconNumber.Max");
				break;
			}
			
			string path = string.Format("adv_dungeon/AnchorCenter/pnl_Center/grp_wanted/grp_in{0}", (i+1).ToString());
			
			// Empty entries skip their slot, but i still advances, so that slot keeps the reset
			// state.
			if(iconNames[i] == null || string.IsNullOrEmpty(iconNames[i]))
			{
				 continue;
			}
			
			string[] iconInfo = iconNames[i].Split(new char[]{'$'});
			
			//제일 마지막에 타입이 정해진다
			switch(iconInfo[iconInfo.Length-1])
			{
			case "character":
			case "equipment":
				guiDungeon.RewardCharItem(path, iconInfo);
			break;
				
			case "element":
				guiDungeon.RewardElementItem(path, iconInfo);
			break;
				
			case "scroll":
				guiDungeon.RewardScrollSetting(path, iconInfo);
			break;
			}
			
			// The button shows only when field 1 (the name) is present.
			// "icon_gacha_scroll1$$$$scroll" splits into an empty field 1, so its button is
			// hidden.
			guiDungeon.OnOffSet(string.Format("{0}/btn_in{1}", path, (i+1)), !string.IsNullOrEmpty(iconInfo[1]), false, false);
		}
	}
	
	//보스 레벨에 맞춰서 성장값을 계산
	private CHARACTER_GROW GetBossGrow(CHARACTER_MASTER character, int level)
	{
		// Returns null when no grow row exists for that pattern and level.
		if(null == character)
		{
			DebugFileLogger.LogError("null == character");
			return null;
		}
		
		CHARACTER_GROW bossGrow = 
			GameMain.instance.gameData.m_safe_grow.GetGrowData(x => x.grow_id == character.growth_pattern && x.level == level)
				.FirstOrDefault();
		
		if(null == bossGrow)
		{
			DebugFileLogger.LogError("null == bossGrow");
			return null;
		}
		
		return bossGrow;
	}
	
	//캐릭터 마스터에서 보스의 몬스터 정보를 불러옴
	public CHARACTER_MASTER GetBoss(DUNGEON_INFO dunInfo)
	{
		// Finds the boss by matching boss_id against character_id in the character master; with no
		// match it returns null and SetBoss stops.
		if(null == dunInfo)
		{
			DebugFileLogger.LogError("null == dunInfo");
			return null;
		}
		
		CHARACTER_MASTER boss =
			GameMain.instance.gameData.character_master.Where(x => x.character_id == dunInfo.boss_id)
				.FirstOrDefault();
		
		if(null == boss)
		{
			DebugFileLogger.LogError("null == boss");
			return null;
		}
		
		return boss;
	}
}
