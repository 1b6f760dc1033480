/*
 * Runs the suppression world-map screen: a ready dialog where up to three parties are ticked, a
 * start confirmation, an in-progress dialog with a countdown, and a paid early finish. Initialize
 * and ReInitialize cache the current SuppressionWorldMapState, and the enter, reward and ready
 * requests go to it. The party checkbox handlers keep checkedSlots in step with the checkbox
 * visuals, and the enter button refuses to go on while that list is empty.
 * IngSuppressionProcessing stores curSuppressionInfo, which the completion buttons read later, and
 * restarts the countdown coroutine. Most button handlers return at once while canAcceptEvent is
 * false.
 */
#define __DEBUG__FD__
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using lego;
using System;

// UnityPlatform : #define, using, class안에 #if문 사용 금지
public partial class GUIsub_worldmap : UIRootEx
{
	/// <summary>
	/// Holds the partyInfos indices 2, 3 and 4 of the ticked parties, not the checkbox numbers 1 to
	/// 3. The checkbox handlers add each index at most once, and the enter button treats an empty
	/// list as no party selected.
	/// </summary>
	public List<int> checkedSlots = new List<int>();

	/// <summary>
	/// Filled by WorldMapSetting with the dungeon_id of each non-event suppression-page world map
	/// entry, in query order.
	/// </summary>
	private string[] m_DungeonName;

	private UIPanel m_WorldMapPnl;
	public UIPanel worldMapPnl
	{
		get { return m_WorldMapPnl; }
	}

	public GameObject readyPopup;
	/// <summary>
	/// Set by IngSuppressionProcessing from the running suppression's map id. The completion
	/// buttons read it afterwards, so that call must have run first.
	/// </summary>
	public SUPPRESSION_INFO curSuppressionInfo;

	/// <summary>
	/// The current game state cast to SuppressionWorldMapState. It is null when another state is
	/// current, and the handlers that check it then log and stop.
	/// </summary>
	private SuppressionWorldMapState m_TempState = null;


	public override void Initialize()
	{
		// Do not delete this line!
		base.Initialize();

		// Runs before the state check, so worldMapPnl is resolved even when the method returns
		// early below.
		SetWorldMapAnchor();

		checkedSlots.Clear();

		m_TempState = GameStateMgr.instance.currentGameState as SuppressionWorldMapState;
		// Returning here leaves readyPopup unassigned, so ReInitialize skips its ready-dialog
		// call.
		if (null == m_TempState)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}

		readyPopup = GetObject("sub_worldmap/AnchorCenter/dlg_subjugate_ready");
		if (null == readyPopup)
		{
			DebugFileLogger.LogError("readyPopup == null");
			return;
		}

		// Initialize your self variable

		return;
	}


	public override void ReInitialize()
	{
		// Do not delete this line!
		base.ReInitialize();

		m_TempState = GameStateMgr.instance.currentGameState as SuppressionWorldMapState;
		if (null == m_TempState)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}

		checkedSlots.Clear();

		// If the ready dialog is still showing on re-entry, the state's OnSuppressionReady is
		// called again after checkedSlots has been emptied above.
		if (null != readyPopup && readyPopup.activeSelf)
		{
			m_TempState.OnSuppressionReady();
		}
	}

	/// <summary>
	/// All three checkboxes are cleared first. Then only the first party, in the order partyInfos
	/// 2, 3, 4, that is not already in a suppression and has a unit with a nonzero characteruid
	/// gets ticked. Example: if party 2 is busy and party 3 has a unit, checkbox 2 is ticked and
	/// checkedSlots ends as [3]. If no party qualifies, all three stay clear.
	/// </summary>
	public void AutoSelectSuppressionParty()
	{
		StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party1/grp_party_select/chb_select_party1", false);
		OnCheckBox_chb_select_party1(false);
		StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party2/grp_party_select/chb_select_party2", false);
		OnCheckBox_chb_select_party2(false);
		StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party3/grp_party_select/chb_select_party3", false);
		OnCheckBox_chb_select_party3(false);
		if (false == GameMain.instance.isSuppression(2) && GameMain.instance.partyInfos[2].unitInfo.Any(x => x.characteruid != 0))
		{
			DebugFileLogger.Log("Check slot1");
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party1/grp_party_select/chb_select_party1", true);
			OnCheckBox_chb_select_party1(true);
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party2/grp_party_select/chb_select_party2", false);
			OnCheckBox_chb_select_party2(false);
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party3/grp_party_select/chb_select_party3", false);
			OnCheckBox_chb_select_party3(false);
			return;
		}
		else if (false == GameMain.instance.isSuppression(3) && GameMain.instance.partyInfos[3].unitInfo.Any(x => x.characteruid != 0))
		{
			DebugFileLogger.Log("Check slot2");
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party1/grp_party_select/chb_select_party1", false);
			OnCheckBox_chb_select_party1(false);
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party2/grp_party_select/chb_select_party2", true);
			OnCheckBox_chb_select_party2(true);
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party3/grp_party_select/chb_select_party3", false);
			OnCheckBox_chb_select_party3(false);
			return;
		}
		else if (false == GameMain.instance.isSuppression(4) && GameMain.instance.partyInfos[4].unitInfo.Any(x => x.characteruid != 0))
		{
			DebugFileLogger.Log("Check slot3");
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party1/grp_party_select/chb_select_party1", false);
			OnCheckBox_chb_select_party1(false);
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party2/grp_party_select/chb_select_party2", false);
			OnCheckBox_chb_select_party2(false);
			StartCheck("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party3/grp_party_select/chb_select_party3", true);
			OnCheckBox_chb_select_party3(true);
			return;
		}
	}

	public void IngSuppressionProcessing(Suppression curSuppression)
	{
		if (null == curSuppression)
		{
			DebugFileLogger.LogError("curSuppression == null");
			return;
		}

		// Matches combat_id against the suppression's mapId, and the first matching row is used.
		curSuppressionInfo = GameMain.instance.gameData.suppression_info.FirstOrDefault(x => x.combat_id == curSuppression.mapId);

		if (null == curSuppressionInfo)
		{
			DebugFileLogger.LogError("suppressionInfo == null");
			return;
		}

		// The early-finish price comes from the consume_luna row with id 6000.
		// OnButton_btn_completion reads the same row, so both dialogs show the same price.
		CONSUME_LUNA priceInfo = GameMain.instance.gameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == 6000);

		if (null == priceInfo)
		{
			DebugFileLogger.LogError("priceInfo == null");
			return;
		}

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ing/btn_completion", true, false, false);
		SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ing/btn_completion/lbl_cost", priceInfo.price.ToString());
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ing", true);

		// A running countdown is stopped first, so only one coroutine writes the time label and
		// the slider.
		if (this.IsCoroutineEx("ShowSuppressionStatusNow") == true)
			this.StopCoroutineEx("ShowSuppressionStatusNow");

		// The times are passed as int values. The coroutine advances its own currentTime, so the
		// Suppression object is not changed by the countdown.
		this.StartCoroutineEx("ShowSuppressionStatusNow", curSuppression.startTime, curSuppression.currentTime, curSuppression.duration, curSuppression.id);
	}

	/// <summary>
	/// Ticks once per WaitForSeccond(1.0f) by incrementing the local currentTime, without rereading
	/// a clock.
	/// </summary>
	public IEnumerator ShowSuppressionStatusNow(int startTime, int currentTime, int duration, int id)
	{
		int minute = 0;
		int second = 0;
		string temp = string.Empty;
		float sliderValue = 0.0f;
		while (true)
		{
			// Once the elapsed time reaches duration, the suppression is reported complete to
			// SuppressionMgr. The early-finish button is hidden, and the label and slider are set
			// to zero.
			if (currentTime - startTime >= duration)
			{
				SuppressionMgr.instance.CompleteSuppression(id);

				OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ing/btn_completion", false, false, false);

				SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ing/lbl_time", string.Format(GameMain.instance.GetLocaleString(Enum.GetName(typeof(LocalizingTextIndex), LocalizingTextIndex.SuppressiongIngTimeLocale)), "00", "00"));
				SetSliderValue("sub_worldmap/AnchorCenter/dlg_subjugate_ing/prb_party1_time", 0.0f);

				yield return "break";
			}

			// The remaining time is split into minutes and seconds. Example: start 1000, current
			// 1130 and duration 300 give 130 elapsed and 170 left, so minute is 2 and second is
			// 50.
			minute = (duration - (currentTime - startTime)) / 60;
			second = (duration - (currentTime - startTime)) % 60;
			// Single-digit values get a leading zero, so 2 and 50 become "02" and "50" before they
			// fill the localized format.
			temp = string.Format(GameMain.instance.GetLocaleString(Enum.GetName(typeof(LocalizingTextIndex), LocalizingTextIndex.SuppressiongIngTimeLocale)), minute.ToString().Length > 1 ? minute.ToString() : "0" + minute.ToString(), second.ToString().Length > 1 ? second.ToString() : "0" + second.ToString());
			// The bar shows the fraction of time left. With 130 of 300 elapsed, it is 1 - 130/300,
			// about 0.567.
			sliderValue = 1.0f - ((float)(currentTime - startTime) / (float)duration);

			SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_ing/lbl_time", temp);
			SetSliderValue("sub_worldmap/AnchorCenter/dlg_subjugate_ing/prb_party1_time", sliderValue);

			yield return new Ev.WaitForSeccond(1.0f);

			currentTime++;
		}
	}

	/// <summary>
	/// Raises the button event that execute when the button is released
	/// </summary>
	/// <param name='btnobject'>
	/// Button GameObject
	/// </param>
	/// <remarks>
	/// naming rule : OnButton_{name of button game object}
	/// </remarks>
	public void OnButton_btn_back(GameObject btnobject)
	{
		// write your code to execute when the button is released

		if (canAcceptEvent == false)
			return;

		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		// Kept objects are cleared before going back to the previous state.
		ClearKeepObjects();
		GameStateMgr.instance.PrevState(1);
	}

	public void OnButton_btn_delet(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_chat(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		GameMain.instance.ShowChattingDialog();
	}

	public void OnButton_btn_episode1(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_episode2(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_episode3(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_event1(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_event2(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if (canAcceptEvent == false)
			return;

		// Each currency add button records a GoShopState in GameMain.shopState and then goes
		// through Shop to the Shop state.
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}

	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if (canAcceptEvent == false)
			return;

		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}

	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if (canAcceptEvent == false)
			return;

		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}

	public void OnButton_btn_inven(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_onebtn_close(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		OnOffSet("sub_worldmap/AnchorCenter/dlg_one_btn", false, false, false);
	}

	public void OnButton_btn_lobby(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		ClearKeepObjects();

		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	public void OnButton_btn_setting(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		GameMain.instance.ShowOptionDialog();
	}

	public void OnButton_btn_setting_close(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		OnOffSet("sub_worldmap/AnchorCenter/dlg_setting", false, false, false);
	}

	public void OnButton_btn_two_btn_cancel(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		OnOffSet("sub_worldmap/AnchorCenter/dlg_two_btn", false, false, false);
	}

	public void OnButton_btn_two_btn_confirm(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

	}

	public void OnButton_btn_party(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		// Party slots are switched to the dispatch configuration before the Party state opens. The
		// ready dialog is passed to AddKeepObject and hidden before leaving.
		GameMain.instance.PartySlotChange((int)TeamConfig.dispatch);
		if (null != readyPopup)
		{
		AddKeepObject(readyPopup);
		readyPopup.SetActive(false);
		}
		GameStateMgr.instance.SetState(GameStateTypes.Party, true);
	}

	public void OnButton_btn_plus_reward(GameObject btnobject)
	{
		// Reads the suppression_info row for the dungeon selected in GameMain, not
		// curSuppressionInfo.
		SUPPRESSION_INFO suppressionInfo = GameMain.instance.gameData.suppression_info.FirstOrDefault(x => x.combat_id == GameMain.instance.selectDungeonIndex);

		if (null == suppressionInfo)
		{
			DebugFileLogger.LogError("suppressionInfo == null");
			return;
		}

		PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(suppressionInfo.reward_join_bonus_locale) });
	}

	public void OnButton_btn_subjugate_ing_ok(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ing", false, false, false);
	}

	public void OnButton_btn_completion(GameObject btnobject)
	{
		// This needs IngSuppressionProcessing to have set curSuppressionInfo and the state to hold
		// a reward slot of 0 or more. The -1 written by OnButton_btn_subjugate_clear_ok stops
		// here.
		if (null == curSuppressionInfo)
		{
			DebugFileLogger.LogError("curSuppressionInfo == null");
			return;
		}

		if (null == m_TempState)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}

		if (m_TempState.currentRewardPartySlot < 0)
		{
			DebugFileLogger.LogError("m_TempState.currentRewardPartySlot < 0");
			return;
		}

		CONSUME_LUNA priceInfo = GameMain.instance.gameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == 6000);

		if (null == priceInfo)
		{
			DebugFileLogger.LogError("priceInfo == null");
			return;
		}

		// Both labels take the price as their format argument. The in-progress dialog is then
		// swapped for the confirmation dialog.
		SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_completion/grp_completion/lbl_count", string.Format(GameMain.instance.GetLocaleString(LocalizingTextIndex.SuppressionCostLuna.ToString()), priceInfo.price.ToString()));
		SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_completion/lbl_notice1", string.Format(GameMain.instance.GetLocaleString(LocalizingTextIndex.ReallySuppressionComplete.ToString()), priceInfo.price.ToString()));

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ing", false, false, false);
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_completion", true, false, false);
	}

	public void OnButton_btn_subjugate_completion_ok(GameObject btnobject)
	{
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_completion", false, false, false);
		// Sends the luna reward request for the stored suppression and reward slot. It relies on
		// the checks OnButton_btn_completion made before it opened this dialog.
		m_TempState.RequestQSuppressionReward(SuppressionRewardTypes.Luna, curSuppressionInfo, m_TempState.currentRewardPartySlot);
	}

	public void OnButton_btn_subjugate_completion_cancel(GameObject btnobject)
	{
		// Cancelling brings back the in-progress dialog that the completion button hid.
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_completion", false, false, false);

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ing", true, false, false);
	}

	public void OnButton_btn_subjugate_ready_cancel(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_ready", false, false, false);
	}

	public void OnButton_btn_subjugate_ready_enter(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		int curTime = GameTime.GetCurrntUTCTime();
		// Entry is refused once the current UTC time is within 3600 of SuppressionResetTime.
		// Example: with a reset time of 90000, any time from 86400 on shows the time-over popup.
		if (curTime >= GameMain.instance.SuppressionResetTime - 3600)
		{
			PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(LocalizingTextIndex.SuppressionTimeOver.ToString()) });
			return;
		}

		// checkedSlots is filled by the party checkbox handlers, so an empty list means no party
		// was ticked.
		if (checkedSlots.Count() == 0)
		{
			PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7210043) });
			return;
		}

		SUPPRESSION_INFO suppressionInfo = GameMain.instance.gameData.suppression_info.FirstOrDefault(x => x.combat_id == GameMain.instance.selectDungeonIndex);

		if (null == suppressionInfo)
		{
			DebugFileLogger.LogError("suppressionInfo == null");
			return;
		}

		int reduceTime = GameMain.instance.vipMgr.GetReduceSuppTime();
		// The shown duration is combat_time minus the VIP reduction, divided by 60 and rounded to
		// two places. Example: 1850 and 0 give 30.83, while 1800 and 300 give 25.
		double combat_time = Math.Round((double)(suppressionInfo.combat_time - reduceTime) / 60, 2);

		SetLabel("sub_worldmap/AnchorCenter/dlg_subjugate_start/lbl_time", string.Format(GameMain.instance.GetLocaleString(LocalizingTextIndex.SuppressionStartDurationTime.ToString()), (combat_time).ToString()));
		
		// This only shows the confirmation. The enter request is sent by
		// OnButton_btn_subjugate_start_ok.
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_start", true, false, false);
	}

	public void OnButton_btn_subjugate_start_ok(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		if (null == m_TempState)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_start", false, false, false);

		m_TempState.RequestSuprressionEnter();
	}

	public void OnButton_btn_subjugate_start_cancel(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_start", false, false, false);
	}

	public void OnButton_btn_subjugate_success_ok(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		if (null == m_TempState)
		{
			DebugFileLogger.LogError("m_TempState == null");
			return;
		}

		// The clear dialog follows the success dialog only when the state's currentClearType is
		// Clear.
		if (m_TempState.currentClearType == SuppressionStatusTypes.Clear)
		{
			OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_clear", true, false, false);
		}

		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_success", false, false, false);
	}

	public void OnButton_btn_subjugate_clear_ok(GameObject btnobject)
	{
		if (canAcceptEvent == false)
			return;

		if (null == SuppressionMgr.instance)
			return;
		OnOffSet("sub_worldmap/AnchorCenter/dlg_subjugate_clear", false, false, false);

		// Sets the reward slot to -1, so OnButton_btn_completion refuses until the state sets a
		// slot again.
		m_TempState.currentRewardPartySlot = -1;
	}

	// SuppressionPartySelect 관련
	public void OnCheckBox_chb_select_party1(bool isChecked)
	{
		// Checkbox 1 stands for partyInfos[2]. The tick is forced off when that party has no unit
		// with a nonzero characteruid or is already in a suppression, so this handler never adds
		// an unusable party. Example: asking for true on an empty party clears the frame and
		// removes 2.
		if (false == GameMain.instance.partyInfos[2].unitInfo.Any(x => x.characteruid != 0))
		{
			isChecked = false;
		}

		if (true == GameMain.instance.isSuppression(2))
		{
			isChecked = false;
		}

		// Unchecking removes the index if it is present. Checking adds it only when it is absent,
		// so the list holds no duplicates.
		if (false == isChecked)
		{
			PartySelected(1, isChecked);
			if (checkedSlots.Contains(2))
				checkedSlots.Remove(2);
			return;
		}
		
		if(false == checkedSlots.Contains(2))
			checkedSlots.Add(2);
		PartySelected(1, isChecked);
	}

	public void OnCheckBox_chb_select_party2(bool isChecked)
	{
		// Same rules as checkbox 1, for partyInfos[3].
		if (false == GameMain.instance.partyInfos[3].unitInfo.Any(x => x.characteruid != 0))
		{
			isChecked = false;
		}

		if (true == GameMain.instance.isSuppression(3))
		{
			isChecked = false;
		}

		if (false == isChecked)
		{
			PartySelected(2, isChecked);
			if (checkedSlots.Contains(3))
				checkedSlots.Remove(3);
			return;
		}

		if (false == checkedSlots.Contains(3))
			checkedSlots.Add(3);
		PartySelected(2, isChecked);
	}

	public void OnCheckBox_chb_select_party3(bool isChecked)
	{
		// Same rules as checkbox 1, for partyInfos[4].
		if (false == GameMain.instance.partyInfos[4].unitInfo.Any(x => x.characteruid != 0))
		{
			isChecked = false;
		}

		if (true == GameMain.instance.isSuppression(4))
		{
			isChecked = false;
		}

		if (false == isChecked)
		{
			PartySelected(3, isChecked);
			if(checkedSlots.Contains(4))
				checkedSlots.Remove(4);
			return;
		}

		if(false == checkedSlots.Contains(4))
			checkedSlots.Add(4);
		PartySelected(3, isChecked);
	}

	/// <summary>
	/// suppressionIndex is the checkbox number 1 to 3, not the party index, and it fills both
	/// placeholders in the path. Example: 2 gives
	/// grp_party2/grp_party_select/chb_select_party2/Background, drawn with "frame_y" when ticked
	/// and "frame_b" otherwise, and dspr_check is shown to match.
	/// </summary>
	private void PartySelected(int suppressionIndex, bool isChecked)
	{
		SetSprite(string.Format("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party{0}/grp_party_select/chb_select_party{0}/Background", suppressionIndex), isChecked == true ? "frame_y" : "frame_b", true);
		OnOffSet(string.Format("sub_worldmap/AnchorCenter/dlg_subjugate_ready/grp_party{0}/grp_party_select/dspr_check", suppressionIndex), isChecked, false, false);
	}

	public void Shop()
	{
		// Shop checks canAcceptEvent itself, so the currency buttons that already passed that
		// check pass it again.
		if (canAcceptEvent == false)
			return;

		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}
	#region Worldmap
	public void WorldMapSetting()
	{
		// World map data
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		if (null == GameMain.instance.gameData)
		{
			DebugFileLogger.LogError("null == GameMain.instance.gameData");
			return;
		}

		// Stops when the suppression page has no world map entries at all. The filter below also
		// drops event entries, which can still leave none.
		if (false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == (int)WorldmapPageNumber.Suppression))
		{
			DebugFileLogger.LogError("false == GameMain.instance.gameData.worldmap_info.Any(x => x.map_page == (int)WorldmapPageNumber.Suppression");
			return;
		}

		// The query is deferred, so each Count() and the Each pass run the filter over
		// worldmap_info again.
		var queired = from datas in GameMain.instance.gameData.worldmap_info
					  where datas.map_page == (int)WorldmapPageNumber.Suppression && datas.is_event == 0
					  select datas;

		if (queired.Count() == 0)
		{
			DebugFileLogger.LogError("queired.Count() == 0");
			return;
		}

		m_DungeonName = new string[queired.Count()];
		// GameMain.WorldDungeon is emptied here and not refilled in this method.
		GameMain.instance.WorldDungeon.Clear();

		int count = 0;
		// The captured count indexes the array, which fills it in query order.
		queired.Each(x => m_DungeonName[count++] = x.dungeon_id.ToString());
	}
	#endregion

	private void SetWorldMapAnchor()
	{
		// Resolves the centre panel into m_WorldMapPnl, exposed as worldMapPnl. If a lookup fails,
		// the field is left unchanged.
		GameObject tempObj = GetObject("sub_worldmap/AnchorCenter/pnl_Center");
		if (null == tempObj)
		{
			DebugFileLogger.LogError("null == tempObj");
			return;
		}

		m_WorldMapPnl = tempObj.GetComponent<UIPanel>();
		if ( null == m_WorldMapPnl )
		{
			DebugFileLogger.LogError("null == m_WorldMapPnl");
			return;
		}
	}
}
