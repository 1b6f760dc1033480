/*
 * Runs a world-map panel for suppression dungeons. It paints each boss's portrait, level, element,
 * HP and clear badge, shows the parties sent to each map with a per-second countdown, and turns
 * button presses into game-state changes. Party and boss handlers find their dungeon by parsing
 * the numeric suffix of an ancestor object's name as a 1-based position in
 * GameMain.instance.suppressionDungeon. From that they resolve the mapId, the matching
 * suppression_info row and the party slot, then hand off to the cached SuppressionWorldMapState.
 * Initialize must run first, because it caches that state and opens the canAcceptEvent gate that
 * every handler checks. UpdateSuppreessionWorldMap repaints the static parts, while
 * UpdateActiveSuppression re-shows the party groups and restarts one WaitingSuppressionComplete
 * coroutine per suppression.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public class ITEMitm_sub_worldmap : UIRootEx
{
		/// <summary>
		/// Game state cached by Initialize and used by the ing and subjugate handlers and by
		/// EnterAfterCheck; the party handlers check it for null before use.
		/// </summary>
		private SuppressionWorldMapState 	m_TempState = null;
		/// <summary>
		/// Dungeon root object of the last pressed party button; it is overwritten on each press
		/// and read only inside the same handler.
		/// </summary>
		private GameObject 					m_TempObject = null;
		/// <summary>
		/// Map id (not a list position) returned by GetDungeonIndex for the last boss press; -1 is
		/// both the start value and the failed-lookup value.
		/// </summary>
		private int	 						m_TempDungeonIndex = -1;
    /// <summary>
    /// Opens the event gate and caches the current game state cast to SuppressionWorldMapState. If
    /// the current state is another type, the cast gives null and only an error is logged, so later
    /// party presses stop at their own null check.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        canAcceptEvent = true;
        m_TempState = GameStateMgr.instance.currentGameState as SuppressionWorldMapState;
        if (m_TempState == null)
        {
            DebugFileLogger.LogError("m_TempState == null");
            return;
        }
    }

    public void OnButton_btn_pointshop(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        GameStateMgr.instance.SetState(GameStateTypes.PointShop, true);
    }


    public void OnButton_btn_party(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;
        // Party slot 2 is set on GameMain before the state switch, so it is already in place when
        // the Party state starts.
        GameMain.instance.PartySlotChange(2);
        GameStateMgr.instance.SetState(GameStateTypes.Party, true);
    }

	public void OnButton_btn_ing_party1(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;

		// The dungeon root sits three levels above the button. Its name must have a numeric second
		// token after '_', read as a 1-based position: a root named grp_3 gives objNames[1] = "3"
		// and position 2.
		m_TempObject = btnObject.transform.parent.parent.parent.gameObject;
		if(m_TempObject == null)
		{
			DebugFileLogger.LogError("m_TempObject == null");
			return;
		}
		string[] objNames = m_TempObject.name.Split('_');
		// A suppression_info row is matched by combat_id equal to the dungeon's mapId;
		// FirstOrDefault takes the first match.
		int combatNum = GameMain.instance.suppressionDungeon[int.Parse(objNames[1]) - 1].mapId;
		var suppressionInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == combatNum).FirstOrDefault();

		if(m_TempState == null)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		// Argument 0 asks for the first party on this map; a negative result means no slot exists
		// for it, and the press is dropped.
		int slotNum = SuppressionMgr.instance.GetSuppressionSlotNum(0, suppressionInfo.combat_id);
		if(slotNum < 0)
		{
			DebugFileLogger.LogError("slotNum < 0");
			return;
		}
		m_TempState.IngSuppression(slotNum);
	}
	
	/// <summary>
	/// Same lookup as OnButton_btn_ing_party1 but for the second party on the map (argument 1); the
	/// three ing handlers differ only in that argument.
	/// </summary>
	public void OnButton_btn_ing_party2(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		m_TempObject = btnObject.transform.parent.parent.parent.gameObject;
		if(m_TempObject == null)
		{
			DebugFileLogger.LogError("m_TempObject == null");
			return;
		}
		string[] objNames = m_TempObject.name.Split('_');
		int combatNum = GameMain.instance.suppressionDungeon[int.Parse(objNames[1]) - 1].mapId;
		var suppressionInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == combatNum).FirstOrDefault();
		
		if(m_TempState == null)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		int slotNum = SuppressionMgr.instance.GetSuppressionSlotNum(1, suppressionInfo.combat_id);
		if(slotNum < 0)
		{
			DebugFileLogger.LogError("slotNum < 0");
			return;
		}
		m_TempState.IngSuppression(slotNum);
	}
	
	/// <summary>
	/// Third-party version of the ing handlers, passing argument 2.
	/// </summary>
	public void OnButton_btn_ing_party3(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		m_TempObject = btnObject.transform.parent.parent.parent.gameObject;
		if(m_TempObject == null)
		{
			DebugFileLogger.LogError("m_TempObject == null");
			return;
		}
		string[] objNames = m_TempObject.name.Split('_');
		int combatNum = GameMain.instance.suppressionDungeon[int.Parse(objNames[1]) - 1].mapId;
		var suppressionInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == combatNum).FirstOrDefault();
		
		if(m_TempState == null)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		int slotNum = SuppressionMgr.instance.GetSuppressionSlotNum(2, suppressionInfo.combat_id);
		if(slotNum < 0)
		{
			DebugFileLogger.LogError("slotNum < 0");
			return;
		}
		m_TempState.IngSuppression(slotNum);
	}
	
	/// <summary>
	/// Runs the same dungeon and slot lookup as the ing handlers for the first party (argument 0).
	/// It ends by asking the state for a reward with SuppressionRewardTypes.None, the found
	/// suppression_info row and the slot.
	/// </summary>
	public void OnButton_btn_subjugate_party1(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		

		
		m_TempObject = btnObject.transform.parent.parent.parent.gameObject;
		if(m_TempObject == null)
		{
			DebugFileLogger.LogError("m_TempObject == null");
			return;
		}
		string[] objNames = m_TempObject.name.Split('_');
		int combatNum = GameMain.instance.suppressionDungeon[int.Parse(objNames[1]) - 1].mapId;
		var suppressionInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == combatNum).FirstOrDefault();
		
		if(m_TempState == null)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		int slotNum = SuppressionMgr.instance.GetSuppressionSlotNum(0, suppressionInfo.combat_id);
		if(slotNum < 0)
		{
			DebugFileLogger.LogError("slotNum < 0");
			return;
		}
		m_TempState.RequestQSuppressionReward(SuppressionRewardTypes.None, suppressionInfo, slotNum);
	}
	
	/// <summary>
	/// Second-party version of OnButton_btn_subjugate_party1, passing argument 1.
	/// </summary>
	public void OnButton_btn_subjugate_party2(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		m_TempObject = btnObject.transform.parent.parent.parent.gameObject;
		if(m_TempObject == null)
		{
			DebugFileLogger.LogError("m_TempObject == null");
			return;
		}
		string[] objNames = m_TempObject.name.Split('_');
		int combatNum = GameMain.instance.suppressionDungeon[int.Parse(objNames[1]) - 1].mapId;
		var suppressionInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == combatNum).FirstOrDefault();
		
		if(m_TempState == null)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		int slotNum = SuppressionMgr.instance.GetSuppressionSlotNum(1, suppressionInfo.combat_id);
		if(slotNum < 0)
		{
			DebugFileLogger.LogError("slotNum < 0");
			return;
		}
		m_TempState.RequestQSuppressionReward(SuppressionRewardTypes.None, suppressionInfo, slotNum);
		
	}
	
	/// <summary>
	/// Third-party version of OnButton_btn_subjugate_party1, passing argument 2.
	/// </summary>
	public void OnButton_btn_subjugate_party3(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;

		m_TempObject = btnObject.transform.parent.parent.parent.gameObject;
		if(m_TempObject == null)
		{
			DebugFileLogger.LogError("m_TempObject == null");
			return;
		}
		string[] objNames = m_TempObject.name.Split('_');
		int combatNum = GameMain.instance.suppressionDungeon[int.Parse(objNames[1]) - 1].mapId;
		var suppressionInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == combatNum).FirstOrDefault();

		if(m_TempState == null)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		int slotNum = SuppressionMgr.instance.GetSuppressionSlotNum(2, suppressionInfo.combat_id);
		if(slotNum < 0)
		{
			DebugFileLogger.LogError("slotNum < 0");
			return;
		}
		
		m_TempState.RequestQSuppressionReward(SuppressionRewardTypes.None, suppressionInfo, slotNum);
	}
	
	/// <summary>
	/// Boss buttons 1 to 8 share one path. After the event gate, each passes the button to
	/// OnClickEpisode, which finds the dungeon from the parent's name rather than from the handler
	/// number.
	/// </summary>
	public void OnButton_btn_boss_1(GameObject btnObject)
	{
		if(!canAcceptEvent)
				return;

		OnClickEpisode(btnObject);
	}

	public void OnButton_btn_boss_2(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		OnClickEpisode(btnObject);
	}

	public void OnButton_btn_boss_3(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;

		OnClickEpisode(btnObject);
	}
	public void OnButton_btn_boss_4(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;

		OnClickEpisode(btnObject);
	}
	public void OnButton_btn_boss_5(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		OnClickEpisode(btnObject);
	}
	public void OnButton_btn_boss_6(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		OnClickEpisode(btnObject);
	}
	public void OnButton_btn_boss_7(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;
		
		OnClickEpisode(btnObject);
	}
	public void OnButton_btn_boss_8(GameObject btnObject)
	{
		if(!canAcceptEvent)
			return;

		OnClickEpisode(btnObject);
	}

	/// <summary>
	/// Returns the dungeon's mapId, or -1 on any failure. The parent's name must split on '_' into
	/// exactly two parts with a numeric second part. A parent named grp_4 gives 4, then 3, and the
	/// result is suppressionDungeon[3].mapId. A name such as grp_8_lock splits into three parts and
	/// is rejected.
	/// </summary>
	private int	 GetDungeonIndex(GameObject btnObject)
	{
		if(btnObject == null) 
		{
			DebugFileLogger.LogError("btnObject == null");
			return -1;
		}
		
		var btnObj = btnObject.transform.parent.name.Split('_');
		
		if(null == btnObj) 
		{
			DebugFileLogger.LogError("null == btnObj");
			return -1;
		}
		if( 2 != btnObj.Count() )
		{
			DebugFileLogger.LogError(" 2 != btnObj.Cound() ");
			return -1;
		}
		
		int dungeonIndex = 0;
		if(! int.TryParse(btnObj[1], out dungeonIndex) )
		{
			DebugFileLogger.LogError("false == int.TryParse( btnObj[1], out dungeonIndex )");
			return -1;
		}
		// Converts the 1-based suffix to a 0-based position.
		--dungeonIndex;
		
		// Rejects a position past the end: suffix 9 with 8 dungeons gives 8, which is not below
		// the count of 8.
		if( GameMain.instance.suppressionDungeon.Count() <= dungeonIndex )
		{
			DebugFileLogger.LogError("GameMain.instance.suppressionDungeon.Count() <= dungeonIndex");
			return -1;
		}
		
		return GameMain.instance.suppressionDungeon[dungeonIndex].mapId;
		
	}

	/// <summary>
	/// Checks the button and its parent before GetDungeonIndex reads the parent's name. It stores
	/// the resulting map id in m_TempDungeonIndex and forwards it to EnterAfterCheck unless the
	/// lookup gave -1.
	/// </summary>
	private void OnClickEpisode(GameObject btnObject)
	{
		if( null == btnObject)
		{
			DebugFileLogger.LogError("null == btnObject");
			return;
		}
		
		if(null == btnObject.transform.parent )
		{
			DebugFileLogger.LogError("null == btnObject.transform.parent");
			return;
		}
		
		m_TempDungeonIndex = GetDungeonIndex(btnObject);
		
		if( -1 == m_TempDungeonIndex )
		{
			DebugFileLogger.LogError("-1 == m_TempDungeonIndex");
			return;
		}
		
		EnterAfterCheck(m_TempDungeonIndex);
	}

	/// <summary>
	/// Takes a map id and enters only when the id is positive and matches some suppression_info
	/// combat_id; a missing match returns without a log. selectDungeonIndex and currentDunjeonType
	/// are written before the time check, so they stay set even when the reset-time popup blocks
	/// entry.
	/// </summary>
	private void EnterAfterCheck(int dungeonIndex)
	{
		if(dungeonIndex <= 0)
		{
			DebugFileLogger.LogError("dungeonIndex <= 0");
			return;
		}
		
		if(null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}
		
		if(null == GameMain.instance.gameData)
		{
			DebugFileLogger.LogError("null == GameMain.instance.gameData");
			return;
		}
		
		if( !GameMain.instance.gameData.suppression_info.Any( x => x.combat_id == dungeonIndex ) )
		{
			return;
		}
		
		GameMain.instance.selectDungeonIndex = dungeonIndex;
		
		if(dungeonIndex < 0) 
		{
			DebugFileLogger.LogError("dungeonIndex < 0");
			return;
		}
		
		GameMain.instance.currentDunjeonType = DungeonTypes.Suppression;
		
		// Once the current UTC time reaches SuppressionResetTime, entry is refused. A popup with a
		// localized title and time-over message is pushed, and confirming it switches to the Lobby
		// state.
		if(GameTime.GetCurrntUTCTime() >= GameMain.instance.SuppressionResetTime)
		{
			PopupInfo info = new PopupInfo();
			info.taskName = GameMain.instance.GetLocaleString(8000339);
			info.message = GameMain.instance.GetLocaleString(LocalizingTextIndex.SuppressionTimeOver.ToString());
			
			info.okAction = () =>
			{
				GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
			};
			
			PopupMgr.instance.Push(info, null);
			
			return;
		}
		
		// Reached only while the suppression time window is still open.
		m_TempState.OnSuppressionReady();
	}

    /// <summary>
    /// Rebuilds the per-map party groups and restarts all countdowns. With no suppressions it logs
    /// and returns before hiding or stopping anything, so the existing groups and coroutines stay
    /// as they were.
    /// </summary>
    public void UpdateActiveSuppression()
    {
        var suppressions = SuppressionMgr.instance.GetSuppressions();

        if (suppressions.Count() == 0)
        {
            DebugFileLogger.LogError("activeSuppressions.Count() == 0");
            return;
        }

        // Stopping every running coroutine first keeps a repeat call from running two countdowns
        // for the same suppression.
        this.StopAllCoroutineEx();
		string path = string.Empty;
		// Both loops count from 1 because the object names grp_N and grp_partyN start at 1; the
		// dungeon list itself is read at i - 1.
		for(int i = 1; i <= GameMain.instance.suppressionDungeon.Count(); ++i)
		{
			for(int j = 1; j <= 3; ++j)
			{
				path = string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}", i.ToString(), j.ToString());
				OnOffSet(path, false);
			}

			if(GameMain.instance.suppressionDatas.Where(x => x.mapId == GameMain.instance.suppressionDungeon[i - 1].mapId).Any())
			{
				GameMain.instance.suppressionDatas.Where(y => y.mapId == GameMain.instance.suppressionDungeon[i - 1].mapId).Each(y => {
					// The group number comes from GetEqualMapPartyCount for the map and the data's
					// suppressionSlot, not from the slot directly. The lambda runs inside Each
					// immediately, so it sees the current i.
					path = string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}", i.ToString(), SuppressionMgr.instance.GetEqualMapPartyCount(GameMain.instance.suppressionDungeon[i - 1].mapId, y.suppressionSlot).ToString() );
					OnOffSet(path, true);
				});

			}
		}

		int suppressionIndex = 0;
		int partySlotIndex = 0;
        suppressions.Each(x =>
        {
			// Both indices are reassigned per suppression and boxed into the argument array before
			// the next one, so each coroutine gets its own values.
			suppressionIndex = GameMain.instance.SuppressionMapIndex(x.mapId);
			partySlotIndex = SuppressionMgr.instance.GetEqualMapPartyCount(x.mapId, x.partySlot);
            // Starts the coroutine by method name; the array must follow
            // WaitingSuppressionComplete's parameter order of id, map index, then slot index.
            this.StartCoroutineEx("WaitingSuppressionComplete", new object[] { x.id, suppressionIndex, partySlotIndex }, null, null);
        });
    }

    /// <summary>
    /// Counts one suppression down on its party group's label and progress bar. Times are copied
    /// once, and afterwards the local currentTime advances by 1 per tick instead of being re-read.
    /// When elapsed time reaches duration, CompleteSuppression is called and the loop ends.
    /// </summary>
    public IEnumerator WaitingSuppressionComplete(int suppressionId, int mapIndex, int slotIndex)
    {
        Suppression suppression = SuppressionMgr.instance.GetSuppression(suppressionId);

        if (suppression == null)
        {
            DebugFileLogger.LogError("suppression == null");
            yield break;
        }
        var currentTime = suppression.currentTime;
        var startTime = suppression.startTime;
        var duration = suppression.duration; 
        var minute = 0;
        var second = 0;
        var sliderValue = 0.0f;
        var temp = string.Empty;

		// The reward button stays hidden during the countdown and is shown again on Join status or
		// on completion.
		OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/btn_subjugate_party{1}", mapIndex.ToString(), slotIndex.ToString()), false);
        while (true)
        {
			// Status is read on every tick; on Join the button is shown, the label is set to 00:00
			// and the bar to 0.
			if(suppression.status == SuppressionStatusTypes.Join )
			{
				OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/btn_subjugate_party{1}", mapIndex.ToString(), slotIndex.ToString()), true);
				SetLabel(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/lbl_time", mapIndex.ToString(),slotIndex.ToString()), "00:00");
				SetSliderValue(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/prb_party{1}_time", mapIndex.ToString(), slotIndex.ToString()), 0.0f);
			}
            // With duration 0 and currentTime at or past startTime, this test is true on the first
            // tick.
            if ((currentTime - startTime) >= duration)
            {
                SuppressionMgr.instance.CompleteSuppression(suppressionId);
				OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/btn_subjugate_party{1}", mapIndex.ToString(), slotIndex.ToString()), true);

                SetLabel(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/lbl_time", mapIndex.ToString(), slotIndex.ToString()), "00:00");
                SetSliderValue(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/prb_party{1}_time", mapIndex.ToString(), slotIndex.ToString()), 0.0f);
                break;
            }

            // Remaining seconds are split by integer division: 125 left gives minute 2 and second
            // 5.
            minute = (duration - (currentTime - startTime)) / 60;
            second = (duration - (currentTime - startTime)) % 60;
            // A part gets a leading zero only when it has one digit, so 125 seconds shows 02:05
            // and 6000 seconds shows 100:00.
            temp = string.Format("{0}:{1}",
                                     minute.ToString().Length > 1 ? minute.ToString() : "0" + minute.ToString(),
                                     second.ToString().Length > 1 ? second.ToString() : "0" + second.ToString()
                                );
            // The bar shows the fraction left: elapsed 30 of 120 gives 1 - 0.25 = 0.75. The float
            // cast keeps the division from truncating to 0.
            sliderValue = 1 - (float)(currentTime - startTime) / duration;
			SetLabel(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/lbl_time", mapIndex.ToString() , slotIndex.ToString() ), temp);
			SetSliderValue(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}/prb_party{1}_time", mapIndex.ToString(), slotIndex.ToString()), sliderValue);

            // The pause takes argument 1, and the local clock then moves forward by 1 to match.
            yield return new Ev.WaitForSeccond(1);
            currentTime += 1;
        }

        yield break;
    }

    /// <summary>
    /// Repaints every dungeon group from GameMain data: portrait, name, element, level, clear
    /// badge, sent parties with face icons, and HP text and bar. It needs a suppression_info row
    /// for each mapId. A missing progress bar or UISlider ends the whole loop, leaving later
    /// dungeons unpainted.
    /// </summary>
    public void UpdateSuppreessionWorldMap()
    {
		lego.SUPPRESSION_INFO targetInfo = null;
		float  percent = 0.0f;
		GameObject progressObj = null;
		UISlider slider = null;
		string path = string.Empty;
		for(int i = 1; i <= GameMain.instance.suppressionDungeon.Count(); ++i )
		{
			// Only the last dungeon gets a lock overlay, and its count label path is fixed at
			// grp_8_lock. The text is cleared bosses (bossHp 0) over count minus one: with 8
			// dungeons and 7 cleared it reads 7/7, and the lock is hidden since 7 >= 8 - 1.
			if(i == GameMain.instance.suppressionDungeon.Count())
			{
				OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}_lock", i.ToString()), true);
				SetLabel("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_8_lock/lbl_clear_count", 
				         string.Format("{0}/{1}", 
				              GameMain.instance.suppressionDungeon.Where(x => x.bossHp == 0).Count().ToString(),
				              ( GameMain.instance.suppressionDungeon.Count() - 1).ToString()
				              )
				         );
				if(GameMain.instance.suppressionDungeon.Where(x => x.bossHp == 0).Count() >= i - 1)
				{
					OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}_lock", i.ToString()), false);
				}
			}

			targetInfo = GameMain.instance.gameData.suppression_info.Where( x => x.combat_id == GameMain.instance.suppressionDungeon[i - 1].mapId).FirstOrDefault();

			SetSprite(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/btn_boss_{0}/icon_ch", i.ToString()), targetInfo.combat_boss_res, true);
			SetLabel(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/btn_boss_{0}/lbl_ch_name", i.ToString()), targetInfo.combat_boss_name_locale);
			// The element icon name is GetCharacterIndex(boss_property) cast to
			// CharacterPropertyTypes, with the enum name lowercased and prefixed with
			// icon_element_.
			SetSprite(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/btn_boss_{0}/dspr_job", i.ToString()), string.Format("icon_element_{0}", ((CharacterPropertyTypes)GameMain.instance.GetCharacterIndex(targetInfo.boss_property)).ToString().ToLower() ), true);
			SetLabel(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/btn_boss_{0}/lbl_level", i.ToString()), string.Format("Lv. {0}", targetInfo.combat_level) );

			// The badge is hidden before the bossHp check, so a repaint also clears a stale badge.
			OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_clear", i.ToString()), false);
			if( GameMain.instance.suppressionDungeon[i - 1].bossHp == 0 )
			{
				OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_clear", i.ToString()), true);
			}

			// All subjugate groups are hidden first so finished parties disappear; only maps that
			// have suppressionDatas show them again.
			OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party", i.ToString()), false);
			for(int j = 1; j <= 3; ++j)
			{
				path = string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}", i.ToString(), j.ToString());
				OnOffSet(path, false);
			}
			
			if(GameMain.instance.suppressionDatas.Where(x => x.mapId == GameMain.instance.suppressionDungeon[i - 1].mapId).Any())
			{
				OnOffSet(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party", i.ToString()), true);
				
				GameMain.instance.suppressionDatas.Where(y => y.mapId == GameMain.instance.suppressionDungeon[i - 1].mapId).Each(y => {
					path = string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}", i.ToString(), SuppressionMgr.instance.GetEqualMapPartyCount(GameMain.instance.suppressionDungeon[i - 1].mapId, y.suppressionSlot).ToString() );
					OnOffSet(path, true);

					// Slot 0 shows the group without touching face icons. For a positive slot, all
					// three icons are hidden first, then each unit with unitInfoId above 0 is
					// shown with the sprite face_ plus its prefabName.
					if(y.suppressionSlot > 0)
					{
						OnOffSet(path + "/grp_ch_1/icon_ch", false);
						OnOffSet(path + "/grp_ch_2/icon_ch", false);
						OnOffSet(path + "/grp_ch_3/icon_ch", false);
						if( GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[0].unitInfoId > 0)
						{
							OnOffSet(path + "/grp_ch_1/icon_ch", true);
							SetSprite(path + "/grp_ch_1/icon_ch",string.Format("face_{0}", GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[0].prefabName),true);
						}

						if( GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[1].unitInfoId > 0)
						{
							OnOffSet(path + "/grp_ch_2/icon_ch", true);
							SetSprite(path + "/grp_ch_2/icon_ch",string.Format("face_{0}",GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[1].prefabName),true);
						}
						
						if( GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[2].unitInfoId > 0)
						{
							OnOffSet(path + "/grp_ch_3/icon_ch", true);
							SetSprite(path + "/grp_ch_3/icon_ch",string.Format("face_{0}",GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[2].prefabName),true);
						}
					}

				});

				// This second pass sets the same sprites again but neither hides nor shows icons,
				// so visibility comes from the first pass.
				GameMain.instance.suppressionDatas.Where(y => y.mapId == GameMain.instance.suppressionDungeon[i - 1].mapId).Each(y => {
					path = string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/grp_subjugate_party/grp_party{1}", i.ToString(), SuppressionMgr.instance.GetEqualMapPartyCount(GameMain.instance.suppressionDungeon[i - 1].mapId, y.suppressionSlot).ToString() );
					OnOffSet(path, true);


					if(y.suppressionSlot > 0)
					{
						if( GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[0].unitInfoId > 0)
						{
							SetSprite(path + "/grp_ch_1/icon_ch",string.Format("face_{0}", GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[0].prefabName),true);
						}

						if( GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[1].unitInfoId > 0)
						{
							SetSprite(path + "/grp_ch_2/icon_ch",string.Format("face_{0}",GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[1].prefabName),true);
						}
						
						if( GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[2].unitInfoId > 0)
						{
							SetSprite(path + "/grp_ch_3/icon_ch",string.Format("face_{0}",GameMain.instance.partyInfos[y.suppressionSlot].unitInfo[2].prefabName),true);
						}
					}

				});
			}

			DebugFileLogger.Log("bossHp : " + GameMain.instance.suppressionDungeon[i - 1].bossHp.ToString() + "id : " + GameMain.instance.suppressionDungeon[i - 1].mapId.ToString() );
			// Float division gives the HP fraction: 3333 of 10000 gives 0.3333, and Ceil(33.33)
			// labels it 34%, so any remaining HP shows at least 1%.
			percent = (float)GameMain.instance.suppressionDungeon[i - 1].bossHp / (float)targetInfo.boss_hp;
			
			SetLabel(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/btn_boss_{0}/lbl_hp_per", i.ToString()), string.Format("{0}%", Mathf.Ceil(percent * 100).ToString()) );

			progressObj = GetObject(string.Format("sub_worldmap/AnchorCenter/pnl_Center/itm_sub_worldmap/grp_{0}/btn_boss_{0}/prb_boss_hp", i.ToString() ));

			if(progressObj == null)
			{
				DebugFileLogger.LogError("prbObj == null");
				// This break leaves the whole for loop, not just this dungeon.
				break;
			}

			slider = progressObj.GetComponent<UISlider>();

			if(slider == null)
			{
				DebugFileLogger.LogError("uislider == null");
				break;
			}

			// The bar gets the unrounded fraction, so it can differ slightly from the rounded-up
			// label.
			slider.sliderValue = percent;
		}
    }
}
