/*
 * Runs the adventure world-map screen as a UIRootEx page. Initialize refreshes the top menu and
 * caches the centre UIPanel, which is exposed through worldMapPnl. Each button handler first
 * checks canAcceptEvent; the handlers then go back, go to the lobby, open chat or options, close a
 * dialog, or set GameMain.shopState and enter the Shop state. WorldMapSetting reads
 * gameData.worldmap_info for GameMain.currentWorldMapPage and rebuilds GameMain.WorldDungeon:
 * regular dungeons first, then event dungeons.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using lego;
using System.Linq;

public class GUIadv_worldmap : UIRootEx {
	/// <summary>
	/// Filled by WorldMapSetting with dungeon ids as strings, in the same order as
	/// GameMain.WorldDungeon.
	/// </summary>
	string[] m_DungeonName;

	/// <summary>
	/// Assigned in SetWorldMapAnchor during Initialize; stays null if the lookup fails.
	/// </summary>
	UIPanel m_WorldMapPnl;


	#region 소유권
	/// <summary>
	/// 48 2D World MAP RECT 
	/// </summary>
	public UIPanel worldMapPnl { get { return m_WorldMapPnl; } }
	
	#endregion

	public override void Initialize() {
		base.Initialize();


		GameMain.instance.UpdateTopMenu();

		SetWorldMapAnchor();

		OffLeftRightButton();
	}
	
	/// <summary>
	/// Refreshes only the top menu; the panel cached by the first Initialize is kept.
	/// </summary>
	public override void ReInitialize() {
		base.ReInitialize();

		GameMain.instance.UpdateTopMenu();
	}

	public void OnButton_btn_back( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		if (null == GameStateMgr.instance) {
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		GameStateMgr.instance.PrevState(1);

	}

	public void OnButton_btn_delet( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}
	
	public void OnButton_btn_chat( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.ShowChattingDialog();
	}

	public void OnButton_btn_episode1( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}
	
	public void OnButton_btn_episode2( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}
	
	public void OnButton_btn_episode3( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}
	
	public void OnButton_btn_event1( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}
	
	public void OnButton_btn_event2( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}

	public void OnButton_btn_ink_add( GameObject btnObject ) {
		if (false == canAcceptEvent)
			return;

		// The shop tab is stored before Shop() changes state, so the value is already in place
		// when the Shop state begins.
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}

	public void OnButton_btn_luna_add( GameObject btnObject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}

	public void OnButton_btn_silver_add( GameObject btnObject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}

	public void OnButton_btn_inven( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

	}

	public void OnButton_btn_onebtn_close( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		OnOffSet("adv_worldmap/AnchorCenter/dlg_one_btn", false);
	}
	
	public void OnButton_btn_lobby( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		GameStateMgr.instance.SetState(GameStateTypes.Lobby);
	}
	
	public void OnButton_btn_setting( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.ShowOptionDialog();
	}

	public void OnButton_btn_setting_close( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		OnOffSet("adv_worldmap/AnchorCenter/dlg_setting", false);
	}

	public void OnButton_btn_two_btn_cancel( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		OnOffSet("adv_worldmap/AnchorCenter/dlg_two_btn", false);
	}
	
	public void OnButton_btn_two_btn_confirm( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;
	}

	#region Function
	/// <summary>
	/// Repeats the event and manager checks; on failure it logs and the state stays unchanged.
	/// </summary>
	public void Shop() {
		if (false == canAcceptEvent)
			return;

		if (null == GameStateMgr.instance) {
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		GameStateMgr.instance.SetState(GameStateTypes.Shop);
	}

	public void WorldMapSetting() {
		if (null == GameStateMgr.instance) {
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		if (null == GameMain.instance.gameData) {
			DebugFileLogger.LogError("null == GameMain.instance.gameData");
			return;
		}

		// If the current page has no rows, the method returns and leaves m_DungeonName and
		// WorldDungeon as they were.
		if (false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == GameMain.instance.currentWorldMapPage)) {
			DebugFileLogger.LogError("false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == GameMain.instance.currentWorldMapPage");
			return;
		}
		// Keeps ids from GameMain.Dungeon_event that have an event row (is_event 1) on the current
		// page.
		IEnumerable<int> idQueried = GameMain.instance.Dungeon_event.Where(d => GameMain.instance.gameData.worldmap_info.Any( x => x.dungeon_id == d && x.is_event ==1 && x.map_page == GameMain.instance.currentWorldMapPage));
		// Rows are matched by dungeon_id alone, so every worldmap_info row with one of those ids
		// is included.
		IEnumerable<WORLDMAP_INFO> evnetList = GameMain.instance.gameData.worldmap_info.Where( x => idQueried.Any( y => y == x.dungeon_id));
		IEnumerable<WORLDMAP_INFO> queired = GameMain.instance.gameData.worldmap_info.Where(x => x.map_page == GameMain.instance.currentWorldMapPage && x.is_event == 0);
		
		// Returns when the page has no regular rows, even if it has event rows.
		if (queired.Count() == 0) {
			DebugFileLogger.LogError("queired.Count() == 0");
			return;
		}
		
		// Example: 5 regular rows and 2 event rows give 7 slots; regular dungeons fill indices 0
		// to 4 and events fill 5 and 6. Count() runs each deferred query again.
		m_DungeonName = new string[queired.Count() + evnetList.Count()];
		// Cleared first so WorldDungeon holds only this page; count is shared by both lambdas so
		// the event entries follow the regular ones.
		GameMain.instance.WorldDungeon.Clear();
		int count = 0;
		queired.Each(x => { m_DungeonName[count++] = x.dungeon_id.ToString(); GameMain.instance.WorldDungeon.Add(x.dungeon_id); });
		evnetList.Each(x => { m_DungeonName[count++] = x.dungeon_id.ToString(); GameMain.instance.WorldDungeon.Add(x.dungeon_id); });
	}
	
	/// <summary>
	/// 48 2D world map 대상으로 설정을 해줘야 재대로 된 월드맵을 볼 수 있도록 함
	/// </summary>
	void SetWorldMapAnchor() {
		// On a missing object or missing UIPanel the method logs and m_WorldMapPnl stays null.
		var tempObj = GetObject("adv_worldmap/AnchorCenter/pnl_Center");

		if (null == tempObj) {
			DebugFileLogger.LogError("null == tempObj");
			return;
		}

		m_WorldMapPnl = tempObj.GetComponent<UIPanel>();

		if (null == m_WorldMapPnl) {
			DebugFileLogger.LogError("null == m_WorldMapPnl");
			return;
		}
	}
	

	void OffLeftRightButton() {

	}

	#endregion
}
