/*
 * Sets up the adventure world map state. On entry it collects the dungeon ids for the current map
 * page into m_DungeonName and GameMain.WorldDungeon, regular dungeons first and event dungeons
 * from Dungeon_event after them. It then starts three coroutines in parallel. LoadWorldMapItems
 * requests one item per existing gui_itm_worldmap_N bundle, and each load callback parents its
 * item under the map panel and stores it in m_MapItems under N. WaitingAllLoadingMapComplete ends
 * loading once items exist, and OnLeave unloads every stored item.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using lego;
using UnityEngine;
using Ev;
using System.Linq;
using System.Text;

public class WorldMapState : GameState
{
	//섹션 ===============================================
	//    private member map.
	//=====================================================
	private Dictionary<int, UIRootEx> m_MapItems = new Dictionary<int, UIRootEx> ();

	private string[] m_DungeonName;

	private GUIadv_worldmap guiWorldMap;

	//섹션 ====================================================
	//    public member map.
	//========================================================
	public UIRootEx firstMapItmeRoot {
		get {
			// Throws KeyNotFoundException if item 1 is not stored yet.
			return m_MapItems [1];
		}
	}

	public override GameStateTypes gameStateType {
		get {
			return GameStateTypes.WorldMap;
		}
	}

	// Called when entering State
	public override void OnEnter (GameState prevState)
	{
		base.OnEnter (prevState);
		if (null == GameMain.instance) {
			DebugFileLogger.LogError ("null == GameMain.instance");
			return ;
		}

		GameMain.instance.gamePlayType = GamePlayTypes.Adventure;
		GameMain.instance.gameSubType = GameSubTypes.Normal;

		// Entry stops here when the current page has no world map entries, so no coroutine is
		// started.
		if (false == GameMain.instance.gameData.worldmap_info .Any (x => x.map_page == GameMain .instance .currentWorldMapPage)) {
			DebugFileLogger.LogError ("false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == GameMain.instance.currentWorldMapPage") ;
			return ;
		}

		// Ids from Dungeon_event that have an event entry on the current page.
		var idQueried = GameMain .instance .Dungeon_event .Where (d =>
			GameMain .instance .gameData .worldmap_info .Any (x => 
				x.dungeon_id == d && x.is_event == 1 && x.map_page == GameMain .instance .currentWorldMapPage));

		// Deferred LINQ query, so it is re-evaluated each time it is counted or enumerated below.
		var dungeonEvent = GameMain .instance .gameData .worldmap_info .Where (x =>
			idQueried .Any (y => y == x.dungeon_id));

		// Regular dungeons on this page, leaving out event entries and multi-boss dungeons.
		var queried = GameMain.instance.gameData.worldmap_info.Where(x => x.map_page == GameMain .instance .currentWorldMapPage && x .is_event == 0 && x.dungeon_type != DUNGEON_TYPE.MULTI_BOSS );

		if( queried.Count() == 0 )
		{
			DebugFileLogger.LogError("queired.Count() == 0");
			return;
		}

		// Sized for both sets. Example: 8 regular and 2 event entries give 10 names, with regular
		// ids at 0 to 7 and event ids at 8 and 9.
		m_DungeonName = new string[ queried.Count() + dungeonEvent.Count() ] ;
		GameMain .instance .WorldDungeon.Clear ();
		int count = 0;
		queried .Each (x => {
			m_DungeonName [count++] = x .dungeon_id .ToString ();
			GameMain.instance.WorldDungeon.Add(x.dungeon_id);
		});
		dungeonEvent .Each (x => {
			m_DungeonName [count++] = x .dungeon_id .ToString ();
			GameMain.instance.WorldDungeon.Add(x.dungeon_id);
		});

		if (GameMain.instance.currentDungeon == null) {
			GameMain.instance.currentDungeon = new DungeonInfo ();
		}
		
		GameMain.instance.currentDungeon.dungeonId = 0;

		this.StartCoroutineEx ("LoadWorldMapItems");
		this.StartCoroutineEx ("WaitingAllLoadingMapComplete");
		this.StartCoroutineEx ("WaitForUIRoot");
		if (GameMain.instance.bImagePopup && PlayerPrefs.GetInt ("Sticon") <= 0) {
			PopupMgr.instance.Push(new PopupInfo {popupType=PopupTypes.CUSTOM , customPopupName="imagepopup" , message="imagepopup" , image="sticon"},null);
		}
		CheckDailyOpenPopup ();
	}

	public override IEnumerator WaitForUIRoot ()
	{
		yield return new WaitForCondition (() => uiRoot != null);
		GameMain .instance.SetChatGUIControlFlag ();
	}

	private void CheckDailyOpenPopup ()
	{
		// Content id 30 shows its lobby message once, then clears the message strings and the id
		// so it is not shown again.
		if (GameMain.instance.contents_id == 30) {
			PopupMgr.instance.Push(new PopupInfo {taskName=GameMain.instance.GetLocaleString(8000339) , message= GameMain.instance.contents_lobby_msg},null);
			GameMain.instance.contents_lobby_msg = string.Empty;
			GameMain.instance.contents_msg = string.Empty;
			GameMain.instance.contents_id = 0;

		}
	}


	// Called when leaving State
	public override void OnLeave (GameState nextState)
	{
		base.OnLeave (nextState);
		if (m_MapItems != null) {
			m_MapItems.Each (x => {
				if (null != GUIMgr .instance) {
					GUIMgr .instance .UnLoadItem (x .Value,x .Value .name) ;
				}
			});

			m_MapItems .Clear ();
		}
	}

	public override void UnloadAtlas (GameState nextState)
	{
		// worldmap_bg stays loaded when the next state is Dungeon; worldmap_ani and city are
		// unloaded in every case.
		if (nextState.gameStateType != GameStateTypes.Dungeon)
			uiRoot.UnLoadAtlas ("worldmap_bg");

		uiRoot.UnLoadAtlas ("worldmap_ani");
		
		uiRoot.UnLoadAtlas ("city");
	}

	private void ReleaseAtlas (GameState nextState)
	{
		if (nextState.gameStateType != GameStateTypes.Dungeon)
			GUIMgr.instance.UnLoadAtlas ("worldmap_bg");

		GUIMgr.instance.UnLoadAtlas ("worldmap_ani");
		
		GUIMgr.instance.UnLoadAtlas ("city");
	}

	IEnumerator LoadWorldMapItems ()
	{
		int worldItmeNum = 1;

		if (null == AssetBundleMgr.instance) {
			DebugFileLogger.LogError("null == AssetBundleMgr.instance") ;
			yield return "break" ;
		}
		
		if (null == GUIMgr.instance) {
			DebugFileLogger.LogError("null == GUIMgr.instance") ;
			yield return "break" ;		
		}
		
		// Requests items 1, 2, 3 and so on until no bundle exists for the next number, without
		// waiting for each load to finish. Example: bundles 1 and 2 exist, so two items are
		// requested and the loop stops at 3.
		while (true) {
			if (AssetBundleMgr.instance.HasAssetbundle(string.Format("gui_itm_worldmap_{0}", worldItmeNum)) == false) {
				break;
			}
			
			StringBuilder worldItemName = new StringBuilder("itm_worldmap_");
			if (null == worldItemName) {
				DebugFileLogger.LogError ("null == worldItemName");
				yield return "break" ;	
			}

			worldItemName.Append(worldItmeNum.ToString());

			if (null == GUIMgr.instance) {
				DebugFileLogger.LogError ("null == GUIMgr.instance");
				yield return "break" ;	
			}

			DebugFileLogger.LogWarning(worldItemName.ToString()) ;

			GUIMgr.instance.LoadItem(worldItemName.ToString(), x => OnLoadCompleteWorldMapItem (x));	
			
			worldItmeNum += 1;
		}
	}
	
	IEnumerator WaitingAllLoadingMapComplete ()
	{
		// Waits for CoroutineEx to report a count of 1 for this state and for the UI root, then
		// for at least one stored map item.
		yield return new WaitForCondition (() => { return CoroutineEx.IsCoroutineCount(this, 1) == true && uiRoot != null ; }) ;
		              
		yield return new WaitForCondition (() => { return m_MapItems != null && m_MapItems.Count > 0 ; });

		// The weekly lock group on item 1 is shown while the last cleared stage id is below 30.
		guiWorldMap .transform .FindChild ("AnchorCenter/pnl_Center/itm_worldmap_1/grp_week/grp_lock").gameObject.SetActive (GameMain.instance.lastClearStageId < 30);

		EndLoading ();
	}

	public void OnLoadCompleteWorldMapItem (UIRootEx worldmapItem)
	{
		if (null == worldmapItem) {
			return;
		}

		worldmapItem.gameObject.SetActive (true);

		// If this state's object became inactive during the load, the item is unloaded instead of
		// kept.
		if(gameObject.activeSelf==false) {
			GUIMgr .instance .UnLoadItem(worldmapItem,worldmapItem.gameObject.name) ;
			return ;
		}

		// Names are split on underscore into three parts, with the third parsed as the number.
		// Example: itm_worldmap_2 gives 2.
		string[] worldItemName = worldmapItem.name .Split("_" [0]) ;
		if( worldItemName.Count() != 3)
		{
			DebugFileLogger.LogError("2 = worldItemName.Count");
			return;
		}

		int num = int.Parse (worldItemName [2]);

		if (null == worldmapItem) {
			DebugFileLogger.LogError("null == worldmapItem");
			return ;
		}

		this.StartCoroutineEx ("WaitingForLoadingRoot" , worldmapItem , num );
	}

	IEnumerator WaitingForLoadingRoot (UIRootEx worldmapItem,int worldmapItemNum)
	{
		if (null == worldmapItem) {
			DebugFileLogger.LogError("null == worldmapItem");
			yield return "break" ;	
		}

		yield return new WaitForCondition (() => { return uiRoot != null; });

		guiWorldMap = uiRoot.GetComponent<GUIadv_worldmap>();

		if (null == guiWorldMap) {
			DebugFileLogger.LogError("null == guiWorldMap") ;
			yield return "break" ;	
		}

		// An item can finish loading before the UI root or its panel exists, so parenting waits
		// for both.
		yield return new WaitForCondition (() => { return guiWorldMap .worldMapPnl != null; });
		
		worldmapItem.transform.parent = guiWorldMap.worldMapPnl .transform;
		if (worldmapItemNum != 1) {
			worldmapItem.gameObject.SetActive (false);
		}

		// A number already present is not added again, since Dictionary.Add throws on a duplicate
		// key.
		if (m_MapItems.ContainsKey (worldmapItemNum))
			yield return "break" ;

		worldmapItem.transform.localScale = new Vector3(1,1,1);
		worldmapItem.Initialize();
		m_MapItems .Add (worldmapItemNum, worldmapItem);
	}
}
