/*
 * Drives the in-game HUD for each game sub type: it switches panels on and off by hierarchy path
 * when a match starts, runs a once-per-second digit timer, draws round and score numbers as one
 * sprite per digit, fills the infinite dungeon result dialog and shows timed speech bubbles for
 * party members. Most work goes through the base class helpers OnOffSet, SetLabel, SetSprite and
 * GetObject with string paths. CoroutineEx starts and stops coroutines by method name, so a
 * running timer or bubble can be stopped before a new one starts. Data comes from the GameMain,
 * RoundMgr and GameStateMgr singletons and from m_State, whose user-to-slot map must be filled
 * before raid faces can be placed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


public partial class GUIingame : UIRootEx
{
	/// <summary>
	/// Sets the HUD layout for the current gameSubType; a sub type not matched here leaves the
	/// layout untouched. PVP and Legion share most toggles and both end in SetGuiForAutomation.
	/// Raid and Tutorial hide auto-run, and Infinite gets its own setup.
	/// </summary>
	public void GameTypeGuiSetting()
	{
		if (GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			// PVP layout: round and time, both players' info, give-up and win counters are shown,
			// while stage info, friend, raid options, pause, combo, the pause mission tab and both
			// face groups are hidden.
			OnOffSet("ingame/AnchorTop/pnl_Top/grp_round", true);			
			OnOffSet("ingame/AnchorTop/pnl_Top/grp_time", true);

			OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info", true);
			OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy", true);		
			OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy_info", true);
			
			OnOffSet("ingame/AnchorTop/pnl_Top/btn_give_up", true);

			OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_stage_info", false);
			OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend", false);
			OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_btn_ingame_option", false);

			// PVP keeps the camera group on, whereas the Legion branch below turns it off.
			OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera", true);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/btn_pause", false);            
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_combo", false);

            OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_radio_btn/chb_ingame_pause_mission", false);

            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info/grp_face", false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy_info/grp_face", false);

            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_win_mine", true);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_win_enemy", true);

            // Runs last so the no-touch overlays and autoplay message are applied on top of the
            // layout above.
            SetGuiForAutomation();
        }
        else if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
		{
			// 자동 관련 처리
			SetGUIForRaid();
			
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Tutorial)
		{
			// 자동 관련 처리
			OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run", false);
			// Tutorial only hides auto-run and the camera group and leaves every other group as
			// the prefab has it.
			OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera", false);
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
		{
			InGameInfiniteGUISetting();
		}
        else if(GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            // Legion mirrors the PVP layout with three differences: grp_corps_enemy takes the
            // place of grp_pvp_enemy, the camera group is hidden and the whole bottom-right panel
            // is hidden.
            OnOffSet("ingame/AnchorTop/pnl_Top/grp_round", true);
            OnOffSet("ingame/AnchorTop/pnl_Top/grp_time", true);

            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info", true);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy", true);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy_info", true);

            OnOffSet("ingame/AnchorTop/pnl_Top/btn_give_up", true);

            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_stage_info", false);
            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend", false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_btn_ingame_option", false);

            OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera", false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/btn_pause", false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_combo", false);

            OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_radio_btn/chb_ingame_pause_mission", false);

            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info/grp_face", false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy_info/grp_face", false);

            OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight", false);
            // Reads currentEnemyLegionInfo, so the enemy legion data has to be set on GameMain
            // before this runs.
            SetLabel("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy_info/grp_id/lbl_id", GameMain.instance.currentEnemyLegionInfo.playerNickName);

            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_win_mine", true);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_win_enemy", true);

            SetGuiForAutomation();
        }
	}

    /// <summary>
    /// Shows the three no-touch overlays, then picks the autoplay message: the PVP text for PVP,
    /// the INTF text for Infinite and an empty string for any other sub type.
    /// </summary>
    void SetGuiForAutomation()
    {
        // The overlays are switched on before the message check, so they stay on even when the
        // method returns early below.
        OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_auto_notouch", true);
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_auto_notouch", true);
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_auto_notouch", true);

        string gameSubTypeMsg = GameMain.instance.gameSubType == GameSubTypes.PVP ? GameMain.instance.GetLocaleString((int)LocalizingTextIndex.AUTOMATION_MSG_PVP) : (GameMain.instance.gameSubType == GameSubTypes.Infinite ? GameMain.instance.GetLocaleString((int)LocalizingTextIndex.AUTOMATION_MSG_INTF) : string.Empty);
        // Legion calls this method too but matches neither sub type, so it gets an empty string,
        // logs this error and leaves the autoplay label unchanged.
        if (string.IsNullOrEmpty(gameSubTypeMsg) == true)
        {
            DebugFileLogger.LogError("gameSubTypeMsg is null or Empty");
            return;
        }
        SetLabel("ingame/AnchorCenter/dlg_autoplay_msg/lbl_autoplay_msg", gameSubTypeMsg);
    }

    /// <summary>
    /// Infinite layout: auto-run, round counter and camera are shown; stage info, the pause mission
    /// tab and the friend group are hidden.
    /// </summary>
    public void InGameInfiniteGUISetting()
	{	
		OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run", true);

		OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_stage_info", false);
		OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_radio_btn/chb_ingame_pause_mission", false);

		OnOffSet("ingame/AnchorTop/pnl_Top/grp_round", true);
		OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend", false);

        OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera", true);
        
    }
    
	/// <summary>
	/// Keeps a single countdown running. Any TimeFlowNow already in progress is stopped before a
	/// new one starts, so a second call replaces the old limit and display mode.
	/// </summary>
	public void SetRoundLimitTime(float time, DisplayRoundTimeTypes displayRoundTimeType)
	{
		if (CoroutineEx.IsCoroutineEx(this, "TimeFlowNow"))
		{
			CoroutineEx.StopCoroutineEx(this, "TimeFlowNow");
		}

		CoroutineEx.StartCoroutineEx(this, "TimeFlowNow", time, displayRoundTimeType);
	}

	/// <summary>
	/// Once per second, shows the round time as four digit sprites, mm:ss. Back counts down from
	/// the limit and any other mode counts up. In Back mode it hides the timer group when the shown
	/// time reaches 00:00.
	/// </summary>
	IEnumerator TimeFlowNow(float time, DisplayRoundTimeTypes displayRoundTimeType)
	{		
		OnOffSet("ingame/AnchorTop/pnl_Top/grp_time", true);
		
		while (true)
		{
			// ※ 타이머 로직 변경시, 60초 이상 분, 초 상승에 주의하세요
			int spaceTime = displayRoundTimeType == DisplayRoundTimeTypes.Back ? (int)(time - GameTime.roundTime) : (int)GameTime.roundTime;
			// Example: spaceTime 125 gives minute 2 and second 5, and the string lengths below
			// decide which sprites change.
			int minute = spaceTime / 60;
			int second = spaceTime % 60;

			string strMin = minute.ToString();
			string strSec = second.ToString();

			// 분 초기화
			{
				// Zero minutes sets both minute digits to 0. One digit puts 0 in the tens place
				// and the digit in the ones, so minute 2 shows "02".
				if (string.Equals(strMin, "0"))
				{
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_1", string.Format("combo_c_{0}", "0"));
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_10", string.Format("combo_c_{0}", "0"));
				}
				else if (strMin.Length == 1)
				{
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_10", string.Format("combo_c_{0}", "0"));

					OnOffSet("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_1", true);
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_1", string.Format("combo_c_{0}", strMin[0]));
				}
			}
		
			// 분
			{				
				// Two-digit minutes, 10 to 99, fill both places from the string; three-digit
				// minutes match no branch here and leave the minute sprites as they were.
				if (strMin.Length == 2)
				{					
					OnOffSet("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_10", true);
					OnOffSet("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_1", true);

					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_10", string.Format("combo_c_{0}", strMin[0]));
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_m_1", string.Format("combo_c_{0}", strMin[1]));
				}
			}

			// 초
			{
				// Seconds are always 0 to 59 here, so exactly one of the two checks matches: 5
				// becomes "0" and "5", and 42 becomes "4" and "2".
				if (strSec.Length == 1)
				{
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_s_10", string.Format("combo_c_{0}", "0"));
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_s_1", string.Format("combo_c_{0}", strSec[0]));
				}

				if (strSec.Length == 2)
				{
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_s_10", string.Format("combo_c_{0}", strSec[0]));
					SetSprite("ingame/AnchorTop/pnl_Top/grp_time/dspr_s_1", string.Format("combo_c_{0}", strSec[1]));
				}
			}

			// 끝
			{
				// Only countdown mode ends the loop; a counting-up timer runs until
				// SetRoundLimitTime stops it.
				if (string.Equals(strSec, "0") && string.Equals(strMin, "0") && displayRoundTimeType == DisplayRoundTimeTypes.Back)
				{
					OnOffSet("ingame/AnchorTop/pnl_Top/grp_time", false);

					yield return "break";
				}
			}

			// Waits one second between redraws, so the display follows the integer second and not
			// every frame.
			yield return new Ev.WaitForSeccond(1.0f);

			yield return null;
		}
	}

	/// <summary>
	/// Draws currentRound as up to three gold digit sprites, ones to hundreds. Each sprite is
	/// hidden first and then shown only if the number has a digit for that place, so round 7 shows
	/// only dspr_1.
	/// </summary>
	public void RoundSetting()
	{
		string currentRound = RoundMgr.instance.currenRoundIndex.ToString();		

        GameObject roundRoot = GetObject("ingame/AnchorTop/pnl_Top/grp_round");
		if (null == roundRoot)
		{
			DebugFileLogger.LogError("roundRoot == null");		
			return;
		}

        // Counts down from the string length so the rightmost character goes to dspr_1. For round
        // 12: i=0 reads index 1 ('2') into dspr_1, i=1 reads index 0 ('1') into dspr_10, and i=2
        // hides dspr_100 without reading.
        int indexValue = currentRound.Length;
        string getValue = string.Empty;
        for (int i = 0; i < 3; i++)
        {
            --indexValue;
            if (0 == i)
            {
                getValue = "dspr_1";
            }
            if (1 == i)
            {
                getValue = "dspr_10";
            }
            if (2 == i)
            {
                getValue = "dspr_100";
            }
            GameObject childobj = roundRoot.transform.FindChild(getValue).gameObject;
            if (null == childobj)
            {
                DebugFileLogger.LogError("childobj == null");
                return;
            }
            childobj.SetActive(false);
            // With four or more digits every place passes this check and the lowest three digits
            // are drawn, for example 1234 shows 234.
            if (i < currentRound.Length)
            {
                UISprite uiSpr = childobj.GetComponent<UISprite>();
                if (null == uiSpr)
                {
                    DebugFileLogger.LogError("uiSpr == null");
                    return;
                }

                // Sprite name is "text_gold_" plus the digit character; UpdateUVs refreshes the
                // sprite after the name changes.
                uiSpr.spriteName = string.Format("text_gold_{0}", currentRound[indexValue]);
                uiSpr.UpdateUVs();
           
                childobj.SetActive(true);
            }
        }
    }


	/// <summary>
	/// Same right-to-left digit scheme as RoundSetting, but over seven places from dspr_score_1 to
	/// dspr_score_1000000; for score 4050 the places show 0, 5, 0 and 4, and the upper three are
	/// hidden.
	/// </summary>
	public void DisplayInfiniteDungeonScore()
	{	
		int score = GameMain.instance.currnetInfinityScore.Get();		

		string currentScore = score.ToString();

		GameObject scoreRoot = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_score");
		if (null == scoreRoot)
		{
			DebugFileLogger.LogError("scoreRoot == null");			
			return;
		}

        int indexValue = currentScore.Length;
        string getValue = string.Empty;
        // The if chain maps i to the place name: i=0 is ones and i=6 is millions.
        for (int i = 0; i < 7; i++)
        {
            --indexValue;
            if (0 == i)
            {
                getValue = "dspr_score_1";
            }
            if (1 == i)
            {
                getValue = "dspr_score_10";
            }
            if (2 == i)
            {
                getValue = "dspr_score_100";
            }
            if (3 == i)
            {
                getValue = "dspr_score_1000";
            }
            if (4 == i)
            {
                getValue = "dspr_score_10000";
            }
            if (5 == i)
            {
                getValue = "dspr_score_100000";
            }
            if (6 == i)
            {
                getValue = "dspr_score_1000000";
            }
            GameObject childobj = scoreRoot.transform.FindChild(getValue).gameObject;
            if (null == childobj)
            {
                DebugFileLogger.LogError("childobj == null");
                return;
            }
            childobj.SetActive(false);
            if (i < currentScore.Length)
            {
                UISprite uiSpr = childobj.GetComponent<UISprite>();
                if (null == uiSpr)
                {
                    DebugFileLogger.LogError("uiSpr == null");
                    return;
                }
                uiSpr.spriteName = string.Format("text_gold_{0}", currentScore[indexValue]);
                uiSpr.UpdateUVs();

                childobj.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Opens the infinite dungeon result dialog, then fills it from the server result.
    /// </summary>
    public void PopupResultInfiniteDungeon(lego.RresultInfinityFight result)
	{
		OnOffSet("ingame/AnchorCenter/dlg_infinity_result", true);
		InfiniteFaildDlgSetting(result);
    }

	/// <summary>
	/// Fills the result dialog. It compares this run's round and time with the stored best and
	/// formats both times as mm:ss. It also stops the infinite timer and writes the silver reward.
	/// </summary>
	public void InfiniteFaildDlgSetting(lego.RresultInfinityFight result)
	{
        // Stores the server's clear_round on GameMain before any early return below.
        GameMain.instance.infinite_clear_num = result.clear_round;

		int bestClearRound = 0;
		// int.MaxValue marks "no best time", so a missing infinityMyInfo leaves the best-time
		// label at "--:--".
		int bestTime = int.MaxValue;

		if (GameMain.instance.infinityMyInfo != null)
		{
			bestClearRound = GameMain.instance.infinityMyInfo.best_clear_round;
			bestTime = GameMain.instance.infinityMyInfo.best_time;
		}

		// A failed run uses GameMain.clearTime, and a cleared run uses the truncated stage time.
		int currentTime = GameMain.instance.gameResultInfo.isClear == false ? GameMain.instance.clearTime : (int)GameTime.stageTime;
		// A current time of 0 never counts as a new best, even against the MaxValue placeholder.
		bool isNewBestTime = currentTime == 0 ? false : currentTime < bestTime;

		int currentMin = currentTime / 60;
		int currentSec = currentTime % 60;

		// Zero-pads minutes and seconds below 10: 65 s gives "01:05" and 605 s gives "10:05".
		string currentTimeStr = string.Format("{0}:{1}", currentMin > 9 ? currentMin.ToString() : string.Format("0{0}", currentMin.ToString()), currentSec > 9 ? currentSec.ToString() : string.Format("0{0}", currentSec.ToString()));
		string bestTimeStr = "--:--";
		if(bestTime != Int32.MaxValue)
		{
			currentMin = bestTime / 60;
			currentSec = bestTime % 60;

			bestTimeStr = string.Format("{0}:{1}", currentMin > 9 ? currentMin.ToString() : string.Format("0{0}", currentMin.ToString()), currentSec > 9 ? currentSec.ToString() : string.Format("0{0}", currentSec.ToString()));
		}

		// On failure the round being played did not count, so failing in round 5 reports 4; an
		// index of 0 or less reports 0. A clear reports the index itself.
		int currentRound = GameMain.instance.gameResultInfo.isClear == false ? 
            (RoundMgr.instance.currenRoundIndex <= 0 ? 0 : RoundMgr.instance.currenRoundIndex - 1) : RoundMgr.instance.currenRoundIndex;
		SetLabel("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_round/lbl_round_count", currentRound.ToString());
		// The round "new" mark shows only when this run's round is strictly above the stored best.
		OnOffSet("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_round/dspr_new", currentRound > bestClearRound ? true : false);

		// Label choice: bestTime 0 shows the current time; fewer rounds than the best shows the
		// best time; otherwise a new best time shows the current time and anything else shows the
		// best time.
		SetLabel("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_new_record_time/lbl_time_count", bestTime == 0 ? currentTimeStr : 
			currentRound < bestClearRound ? bestTimeStr : isNewBestTime ? currentTimeStr : bestTimeStr);

		// The time "new" mark only applies when the round count ties the best, because time breaks
		// ties only between runs with equal rounds.
		OnOffSet("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_new_record_time/dspr_new",
            currentRound == bestClearRound ? isNewBestTime : false);

		SetLabel("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_cumulative_time/lbl_time_count", currentTimeStr);

		string lobbyNotice = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.RESULT_COMMENT);
		// When the comment text is missing the method returns here, so the timer coroutine is not
		// stopped and the silver label is not written.
		if (string.IsNullOrEmpty(lobbyNotice) == true)
		{
			DebugFileLogger.LogError("(int)LocalizingTextIndex.RESULT_COMMENT is null or empty");
			return;
		}
		SetLabel("ingame/AnchorCenter/dlg_infinity_result/grp_in/lbl_notice", lobbyNotice);

		if (m_State == null)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}

		// Stops the ActiveInfiniteTime coroutine, found by name on m_State and not on this GUI
		// object, so the infinite timer no longer runs behind the result dialog.
		if (CoroutineEx.IsCoroutineEx(m_State, "ActiveInfiniteTime"))
	   	{
			CoroutineEx.StopCoroutineEx(m_State, "ActiveInfiniteTime");
		}

        // "#,##0" groups thousands and always shows at least one digit: 12345 gives "12,345" and 0
        // gives "0".
        SetLabel("ingame/AnchorCenter/dlg_infinity_result/grp_in/grp_sliver/lbl_silver_count",
        		string.Format("{0:#,##0}", result.get_silver));
	}

	/// <summary>
	/// Resets the infinite score to 0 and releases round data before leaving the state, so the next
	/// run starts from a cleared score.
	/// </summary>
	public void OnButton_btn_infinity_result_confirm(GameObject btnobject)
	{
        GameMain.instance.currnetInfinityScore.Set(0);
		RoundMgr.instance.ReleaseCommon();
		GameStateMgr.instance.PrevState();
	}


	/// <summary>
	/// Sets isSuccessEnd before going back to the previous state, in the same order as the win
	/// confirm below.
	/// </summary>
	public void OnButton_btn_pvp_result_confirm(GameObject btnobject)
	{
		GameMain.instance.isSuccessEnd = true;
		GameStateMgr.instance.PrevState();
    }

    public void OnButton_btn_pvp_win_confirm(GameObject btnobject)
    {
        GameMain.instance.isSuccessEnd = true;
        GameStateMgr.instance.PrevState();
    }

    public void OnButton_btn_go_shop(GameObject btnobject)
	{		        
        // Moves straight to the Shop state rather than back to the previous one.
        GameStateMgr.instance.SetState(GameStateTypes.Shop);        //Go IAP Shop
	}	

	/// <summary>
	/// Looks up the owner's line for dlgType and passes it to PlayReadyDailog with the matching
	/// speaker slot. Null owner and None are logged as errors, and an empty line is logged as a
	/// plain message; each of these returns before anything is shown.
	/// </summary>
	public void EmotionText(Unit owner, EmotionTextTypes dlgType)
	{
		if (null == owner)
		{
			DebugFileLogger.LogError("null == owner");			
			return;
		}

		if (dlgType == EmotionTextTypes.None)
		{
			DebugFileLogger.LogError("dlgType == DialogTypes.None");
			return;
		}

		// 대화 스크립트 얻어오기
		string speakLocale = GameMain.instance.GetDialog(owner, dlgType);
		if (string.IsNullOrEmpty(speakLocale) == true)
		{
			DebugFileLogger.Log("true == string.IsNullOrEmpty(dlg)");
			return;
		}
		
		// A type the mapper does not know becomes SpeakTypes.None, which matches no switch case,
		// so nothing is shown.
		PlayReadyDailog(owner, GetSpeakTypeFromDEmotionTextTypes(dlgType), speakLocale);
	}

    // 여기서 대사만 치면 출력해줌
    void PlayReadyDailog(Unit owner, SpeakTypes speakTypes, string speakLocale)
	{
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        // Routes the line to the leader bubble, one bench bubble or all three. Each bubble
        // coroutine of the same name is stopped before it is started again, so a newer line
        // restarts that bubble's display time instead of overlapping.
        switch(speakTypes)
        {
            case SpeakTypes.Striker:
			{
                if (null == GameMain.instance.partyInfos)
                {
                    DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
                    return;
                }

                if (null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1])
			    {
				    DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1]");
				    return;
			    }

			    if (null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo)
			    {
				    DebugFileLogger.LogError("null != GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo");
				    return;
			    }

			    // The first bench bubble is used when slot 1 has a second unit and the speaker is
			    // currentParty[1]; otherwise the second bench bubble is used, if partyInfos[1] has
			    // a third unit.
			    if (GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo[1] != null && owner == GameMain.instance.currentParty[1])
			    {
				    if (CoroutineEx.IsCoroutineEx(this, "PalyDialogNowBench1"))
				    {
					    CoroutineEx.StopCoroutineEx(this, "PalyDialogNowBench1");
				    }
				    CoroutineEx.StartCoroutineEx(this, "PalyDialogNowBench1", owner, speakTypes, speakLocale);
			    }
			    else if (GameMain.instance.partyInfos[1].unitInfo[2] != null)
			    {
				    if (CoroutineEx.IsCoroutineEx(this, "PalyDialogNowBench2"))
				    {
					    CoroutineEx.StopCoroutineEx(this, "PalyDialogNowBench2");
				    }
				    CoroutineEx.StartCoroutineEx(this, "PalyDialogNowBench2", owner, speakTypes, speakLocale);
			    }
			}
			break;
            case SpeakTypes.Leader:
			{
				if (CoroutineEx.IsCoroutineEx(this, "PalyDialogNowLeader"))
				{
					CoroutineEx.StopCoroutineEx(this, "PalyDialogNowLeader");
				}
				CoroutineEx.StartCoroutineEx(this, "PalyDialogNowLeader", owner, speakTypes, speakLocale);
			}
			break;
            // Team skill: all three bubbles are cleared first, then restarted together so they
            // appear at the same time.
            case SpeakTypes.All:
            {
                if (CoroutineEx.IsCoroutineEx(this, "PalyDialogNowLeader"))
                {
                    CoroutineEx.StopCoroutineEx(this, "PalyDialogNowLeader");
                }

                if (CoroutineEx.IsCoroutineEx(this, "PalyDialogNowBench1"))
                {
                    CoroutineEx.StopCoroutineEx(this, "PalyDialogNowBench1");
                }

                if (CoroutineEx.IsCoroutineEx(this, "PalyDialogNowBench2"))
                {
                    CoroutineEx.StopCoroutineEx(this, "PalyDialogNowBench2");
                }

                // The bench bubbles get each bench member's own TeamSkill line, while the leader
                // bubble shows the line passed in.
                string dia1 = GameMain.instance.GetDialog(GameMain.instance.currentParty[1], EmotionTextTypes.TeamSkill);
                string dia2 = GameMain.instance.GetDialog(GameMain.instance.currentParty[2], EmotionTextTypes.TeamSkill);

                CoroutineEx.StartCoroutineEx(this, "PalyDialogNowLeader", owner, speakTypes, speakLocale);
                CoroutineEx.StartCoroutineEx(this, "PalyDialogNowBench1", owner, speakTypes, dia1);
                CoroutineEx.StartCoroutineEx(this, "PalyDialogNowBench2", owner, speakTypes, dia2);
			}
			break;
        }	    
	}

    /// <summary>
    /// Leader events (boss appear, skill, stage start and end, swap) go to the leader bubble,
    /// StrikerSkill to a bench bubble and TeamSkill to all three; any other type gives None.
    /// </summary>
    SpeakTypes GetSpeakTypeFromDEmotionTextTypes(EmotionTextTypes dlgType)
    {
        if(dlgType == EmotionTextTypes.BossAppear || dlgType == EmotionTextTypes.Skill ||
                dlgType == EmotionTextTypes.StageEnd || dlgType == EmotionTextTypes.StageStart || dlgType == EmotionTextTypes.Swap)
        {
            return SpeakTypes.Leader;
        }
        else if( dlgType == EmotionTextTypes.StrikerSkill)
        {
            return SpeakTypes.Striker;
        }
        else if( dlgType == EmotionTextTypes.TeamSkill)
        {
            return SpeakTypes.All;
        }

        return SpeakTypes.None;
    }


    /// <summary>
    /// In PVP the bubble lives under grp_pvp_mine, and in any other mode under the plain grp_ch
    /// group.
    /// </summary>
    IEnumerator PalyDialogNowLeader(Unit owner, SpeakTypes speakTypes, string speakLocale)
	{
        string dialog = GameMain.instance.gameSubType != GameSubTypes.PVP ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_chat" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_ch/grp_chat";
        string dialogLebel = GameMain.instance.gameSubType != GameSubTypes.PVP ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_chat/lbl_chat" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_ch/grp_chat/lbl_chat";

        // 보여주기 활성화, 상위오브젝트 까지 활성화
        OnOffSet(dialog, true, true, true);

        SetLabel(dialogLebel, speakLocale);

        // m_SpeakTime sets how long every bubble stays visible.
        yield return new Ev.WaitForSeccond(m_SpeakTime);

        // 보여주기 비활성화, 자식 오브젝트 포함 안함
        OnOffSet(dialog, false);
	}

    // 이 대화 구도는 특수스킬용
    IEnumerator PalyDialogNowBench1(Unit owner, SpeakTypes speakTypes, string speakLocale)
    {
        // Same show-wait-hide sequence as the leader bubble, using the grp_st_1 bench position.
        string dialog = GameMain.instance.gameSubType != GameSubTypes.PVP ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/grp_chat" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_1/grp_chat";
        string dialogLebel = GameMain.instance.gameSubType != GameSubTypes.PVP ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/grp_chat/lbl_chat" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_1/grp_chat/lbl_chat";

        OnOffSet(dialog, true, true, true);
        SetLabel(dialogLebel, speakLocale);

        yield return new Ev.WaitForSeccond(m_SpeakTime);

        OnOffSet(dialog, false);
    }

    // 이 대화 구도는 팀 스킬용
    IEnumerator PalyDialogNowBench2(Unit owner, SpeakTypes speakTypes, string speakLocale)
    {
        // Same sequence again for the grp_st_2 bench position.
        string dialog = GameMain.instance.gameSubType != GameSubTypes.PVP ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/grp_chat" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_2/grp_chat";
        string dialogLebel = GameMain.instance.gameSubType != GameSubTypes.PVP ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/grp_chat/lbl_chat" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_2/grp_chat/lbl_chat";

        OnOffSet(dialog, true, true, true);
        SetLabel(dialogLebel, speakLocale);

        yield return new Ev.WaitForSeccond(m_SpeakTime); // 해당 시간만큼이 보여줌

        OnOffSet(dialog, false);
    }

	//{///////////////////////////////////////////////////////////////////////////////////// 패러독스
	void SetGUIForRaid()
	{
		// Raid layout: hides auto-run, the normal camera, the mission tab, combo, pause and stage
		// info, and shows the raid camera, user list, macro buttons and raid options.
		OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run", false);

		OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera", false);
		OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_radio_btn/chb_ingame_pause_mission", false);

		OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_combo", false);
		OnOffSet("ingame/AnchorTopRight/pnl_TopRight/btn_pause", false);

		OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_stage_info", false);

		OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_raid_camera", true);

		// 슬롯
		OnOffSet("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list", true);

        OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_macro_button", true);
		OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_btn_ingame_option", true);
        
		// 슬롯 체크
		CheckNSetSlot();
	}

	/// <summary>
	/// Shows only as many user list slots as are needed, then starts filling their faces in a
	/// coroutine.
	/// </summary>
	void CheckNSetSlot()
	{
		// 숫자에 따라 수행 방법 변경
		int raidFighterCount = GameMain.instance.raidUsers.Count();

		GameObject obj = GetObject("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list");
		if (null == obj)
		{
			DebugFileLogger.LogError("null == obj");
			return;
		}

		int childTotalCount = obj.transform.childCount;
		for (int i = 0; i < childTotalCount; ++i)
		{
			// Slot i is active only while i + 1 is below the raid user count, so 4 raid users
			// activate children 0 to 2, one fewer than the user count, and 1 user activates none.
			if (i + 1 < raidFighterCount)
				obj.transform.GetChild(i).gameObject.SetActive(true);
			else
				obj.transform.GetChild(i).gameObject.SetActive(false);
		}

		// The slot map may not be ready yet, so filling is left to SetUserInSlot, which waits for
		// it.
		CoroutineEx.StartCoroutineEx(this, "SetUserInSlot");
	}

	/// <summary>
	/// Waits for m_State.uiRoot and then for a non-empty userUId2slot map, and only then sets the
	/// face of each raid user who has a slot and a character.
	/// </summary>
	IEnumerator SetUserInSlot()
	{
		if (null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			yield return "break";
		}

		// m_State.uiRoot 를 기다린다
		yield return new Ev.WaitForCondition(() => { return m_State.uiRoot != null; });

		// m_State.userUId2slot 가 채워질 때까지 기다린다
		yield return new Ev.WaitForCondition(() => { return !(0 == m_State.userUId2slot.Count()); });

		// Users missing from the slot map or without lcharacter are skipped without a log entry.
		GameMain.instance.raidUsers.Each(x =>
		{
			if (m_State.userUId2slot.ContainsKey(x.useruid) && x.lcharacter != null)
				// 셋팅
				SetUserFaceInSlotForRaid(x.useruid, x.lcharacter.character_id);
		});
	}

	/// <summary>
	/// Puts the face sprite "face_" + prefabname and the speciality icon for characterId into the
	/// slot mapped to userId. A missing raid user, character or character master entry is logged
	/// and nothing is set.
	/// </summary>
	public void SetUserFaceInSlotForRaid(ulong userId, int characterId)
	{
		// 이런 상황은 잘 없지만
		lego.RaidUser raidUser = GameMain.instance.raidUsers.FirstOrDefault(x => x.useruid == userId);
		if (null == raidUser)
		{
			DebugFileLogger.LogError("null == raidUser");
			return;
		}

		// 대체로 Local 에서 할 것이므로 이런 경우는 없지만 느낌표 처리를 해준다.
		if (null == raidUser.lcharacter)
		{
			DebugFileLogger.LogError("null == raidUser.lcharacter");
			return;
		}

		// 슬롯
		int slotNumber = m_State.userUId2slot[userId];
		
		// 캐릭터 id로 파일이름 조회, 캐럭터 정보를 가져와야 한다.
		lego.CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == characterId);
		if (null == charInfo)
		{
			// Basic[{0}] 캐릭터 리소스가 없습니다.
			DebugFileLogger.LogError("null == charInfo");
			return;
		}

		string targetHolder = string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/icon_kakao", slotNumber);
		string resourceName = string.Format("face_{0}", charInfo.prefabname);
		
		DebugFileLogger.Log(resourceName);
		SetSprite(targetHolder, resourceName);

		// A UnitInfo is built from the master entry only to read its specialityIcon, whose
		// ToString() is used as the sprite name.
		UnitInfo unitInfo = UnitInfo.Create(charInfo);
		if (null == unitInfo)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return;
		}

		// Runs after the face is set, so if UnitInfo.Create fails the face stays and only the
		// speciality icon is skipped.
		SetSprite(string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/dspr_speciality", slotNumber), unitInfo.specialityIcon.ToString());
	}	

	/// <summary>
	/// Overload that takes the face from a live Unit's prefabName; unlike the characterId version
	/// it does not touch the speciality icon.
	/// </summary>
	public void SetUserFaceInSlotForRaid(ulong userId, Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}

		// userId 유저에 대한 처리를 진행하고자 한다
		// 다만 그 유저에 대한 위치에 대한 정보를 얻어와야 한다

		// 이런 상황은 잘 없지만
		lego.RaidUser raidUser = GameMain.instance.raidUsers.FirstOrDefault(x => x.useruid == userId);
		if (null == raidUser)
		{
			DebugFileLogger.LogError("null == raidUser");
			return;
		}

		// 대체로 Local 에서 할 것이므로 이런 경우는 없지만 느낌표 처리를 해준다.
		if (null == raidUser.lcharacter)
		{
			DebugFileLogger.LogError("null == raidUser.lcharacter");
			return;
		}

		// 슬롯
		int slotNumber = m_State.userUId2slot[userId];

		// Same slot path as the other overload, so either one can overwrite the face in a given
		// slot.
		string targetHolder = string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/icon_kakao", slotNumber);
		string resourceName = string.Format("face_{0}", unit.prefabName);
		
		DebugFileLogger.Log(resourceName);
		SetSprite(targetHolder, resourceName);
	}
	//}///////////////////////////////////////////////////////////////////////////////////
}
