/*
 * Runs the end-of-stage flow of the in-game screen: reporting a win or loss, filling and showing
 * the fail or success panel, and offering a paid retry in infinity rounds. GameFailed and
 * GameSuccess record m_StageSuccess and pass the result to m_State, while FailedDlgOn and
 * SuccessDlgOn build and show the panels, adding mission rows only in Normal dungeons.
 * FailedDlgSetting fills up to three party slots from m_TempUnitInfo and currentPartyInfo, then
 * starts one ExpUp coroutine per filled slot. The checkbox handlers switch a panel between its
 * experience and mission groups. InfinityRetrySelect finds the retry price through two table
 * lookups and pauses game time while its dialog is shown.
 */
using System;
using System.Linq;
using UnityEngine;
using lego;

public partial class GUIingame : UIRootEx
{
	/// <summary>
	/// Gets the price in two steps: the current round's consumeluna_id from infinity_round_info,
	/// then that id's price from consume_luna. For example, a round row with consumeluna_id 5 and a
	/// consume_luna row 5 priced 300 leaves m_TempIndex at 300.
	/// </summary>
	public void InfinityRetrySelect()
	{
		var luna_id = GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex)
			.Select(x => x.consumeluna_id).FirstOrDefault();
			
		// FirstOrDefault yields 0 when no row matches the current round, so 0 marks a missing
		// round entry and the dialog is never opened.
		if (luna_id == 0)
		{
			DebugFileLogger.LogError("lunaId == 0");
			return;
		}

		// m_TempIndex is reused to hold the price here. If no consume_luna row matches, the price
		// falls back to 0.
		m_TempIndex = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == luna_id)
			.Select(x => x.price).FirstOrDefault();

		// A wallet holding less luna than the price skips the dialog and goes straight to the
		// cancel handler.
		if (GameMain.instance.clientInfo.wallet.luna < (ulong)m_TempIndex)
		{
			OnButton_btn_ingame_die_cancel();
			return;
		}

		// The confirm button is hidden first and shown again only when no infinity retry has been
		// marked yet. The flag is set as soon as the dialog opens, not when the player confirms,
		// so later openings show no confirm button.
		OnOffSet("ingame/AnchorCenter/dlg_ingame_die/btn_ingame_die_confirm", false);
		SetLabel("ingame/AnchorCenter/dlg_ingame_die/lbl_cost", m_TempIndex.ToString());
        SetLabel("ingame/AnchorCenter/dlg_ingame_die/lbl_text", GameMain.instance.GetLocaleString(7040009));
		OnOffSet("ingame/AnchorCenter/dlg_ingame_die", true);

		if (!GameMain.instance.isAlreadyInfinityRetry)
		{
			OnOffSet("ingame/AnchorCenter/dlg_ingame_die/btn_ingame_die_confirm", true);
			GameMain.instance.isAlreadyInfinityRetry = true;
		}

		// Game time is paused last and is not resumed anywhere in this method.
		GameTime.Pause();
	}

    /// <summary>
    /// Does nothing when m_State is null. Otherwise it marks the stage as lost before sending LOSE,
    /// so m_StageSuccess is already set when the result goes out.
    /// </summary>
    public void GameFailed()
    {
        if (null == m_State)
        {
            return;
        }

        m_StageSuccess = false;
		m_State.SendStageResult((int)RESULT.LOSE);
    }

    /// <summary>
    /// Hides the death warning and resets the mission checkbox, named by its path as it stands, to
    /// unchecked and hidden before deciding whether to show it.
    /// </summary>
    public void FailedDlgOn()
    {
        OnOffSet("ingame/AnchorCenter/dlg_die_warning", false);
        SetCheckBox("ingame/AnchorCenter/dlg_ingame_fail/grp_radio_btn/chb_ingame_success_mission", false);
        OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_radio_btn/chb_ingame_success_mission", false);

        // Inside this branch the visibility argument is always true. The three mission rows 0 to 2
        // are filled only for Normal dungeons.
        if (GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_radio_btn/chb_ingame_success_mission", GameMain.instance.currentDunjeonType == DungeonTypes.Normal);
            FailDlgMissionSetting(0);
            FailDlgMissionSetting(1);
            FailDlgMissionSetting(2);
        }
        // The panel is made visible before FailedDlgSetting fills it.
        OnOffSet("ingame/AnchorCenter/dlg_ingame_fail", true);
        FailedDlgSetting();

		// A running sequence adventure is stopped with false once the fail panel is up.
		if (GameMain.instance.IsSequenceAdventure())
		{
			GameMain.instance.StopSequenceAdvneture(false);
		}
    }

    /// <summary>
    /// Slot 0, the leader, is always filled. Slots 1 and 2 are filled only when their
    /// currentPartyInfo entry is non-null with a nonzero unitInfoId, and are hidden otherwise.
    /// m_TempUnitInfo is indexed in step with currentPartyInfo, and m_TempName is scratch text
    /// reused for each label.
    /// </summary>
    public void FailedDlgSetting()
    {
        // A prefabName of "knight", for example, gives the sprite name "face_knight".
        m_TempName = string.Format("face_{0}", m_TempUnitInfo[0].prefabName);
        SetSprite("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_leader/grp_face/icon_ch", m_TempName, true);
        GameMain.instance.SetRarityStar(GameMain.instance.currentPartyInfo[0].rarity, this, "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_leader");

        if (GameMain.instance.currentPartyInfo[1] != null && GameMain.instance.currentPartyInfo[1].unitInfoId != 0)
        {
            m_TempName = string.Format("face_{0}", m_TempUnitInfo[1].prefabName);
            SetSprite("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2/grp_face/icon_ch", m_TempName, true);
            GameMain.instance.SetRarityStar(GameMain.instance.currentPartyInfo[1].rarity, this, "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2");
        }
        else
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2", false);
        }
        if (GameMain.instance.currentPartyInfo[2] != null && GameMain.instance.currentPartyInfo[2].unitInfoId != 0)
        {
            m_TempName = string.Format("face_{0}", m_TempUnitInfo[2].prefabName);
            SetSprite("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3/grp_face/icon_ch", m_TempName, true);
            GameMain.instance.SetRarityStar(GameMain.instance.currentPartyInfo[2].rarity, this, "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3");
        }
        else
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3", false);
        }

        // Levels come from prevLv, so a value of 12 shows as "Lv.12".
        m_TempName = string.Format("Lv.{0}", GameMain.instance.prevLv[0].ToString());
        SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_leader/lbl_lv", m_TempName);
        if (GameMain.instance.currentPartyInfo[1] != null && GameMain.instance.currentPartyInfo[1].unitInfoId != 0)
        {
            m_TempName = string.Format("Lv.{0}", GameMain.instance.prevLv[1].ToString());
            SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2/lbl_lv", m_TempName);
        }
        if (GameMain.instance.currentPartyInfo[2] != null && GameMain.instance.currentPartyInfo[2].unitInfoId != 0)
        {
            m_TempName = string.Format("Lv.{0}", GameMain.instance.prevLv[2].ToString());
            SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3/lbl_lv", m_TempName);
        }

        m_TempName = m_TempUnitInfo[0].unitName;
        SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_leader/lbl_name", m_TempName);
        if (GameMain.instance.currentPartyInfo[1] != null && GameMain.instance.currentPartyInfo[1].unitInfoId != 0)
        {
            m_TempName = m_TempUnitInfo[1].unitName;
            SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2/lbl_name", m_TempName);
        }
        if (GameMain.instance.currentPartyInfo[2] != null && GameMain.instance.currentPartyInfo[2].unitInfoId != 0)
        {
            m_TempName = m_TempUnitInfo[2].unitName;
            SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3/lbl_name", m_TempName);
        }

        // All six experience bars and count labels are looked up before any coroutine starts,
        // including those of hidden slots. If any one is missing, the method logs and returns, so
        // no ExpUp runs and the previous-stage button below is left as it was.
        string key = "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_leader/prb_ch_exp";

        GameObject prbLeaderExpObject = GetObject(key);
        if (null == prbLeaderExpObject)
        {
            DebugFileLogger.LogError("null == prbLeaderExpObject");
            return;
        }

        string countKey = "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_leader/lbl_exp_count";

        GameObject prbLeaderExpCountObject = GetObject(countKey);
        if (null == prbLeaderExpCountObject)
        {
            DebugFileLogger.LogError("null == prbLeaderExpCountObject");
            return;
        }

        string key1 = "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2/prb_ch_exp";

        GameObject prbBench1ExpObject = GetObject(key1);
        if (null == prbBench1ExpObject)
        {
            DebugFileLogger.LogError("null == prbBench1ExpObject");
            return;
        }
		
        string countKey1 = "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_2/lbl_exp_count";

        GameObject prbBench1ExpCountObject = GetObject(countKey1);
        if (null == prbBench1ExpCountObject)
        {
            DebugFileLogger.LogError("null == prbBench1ExpCountObject");
            return;
        }

        string key2 = "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3/prb_ch_exp";

        GameObject prbBench2ExpObject = GetObject(key2);
        if (null == prbBench2ExpObject)
        {
            DebugFileLogger.LogError("null == prbBench2ExpObject");
            return;
        }

        string countKey2 = "ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_3/lbl_exp_count";

        GameObject prbBench2ExpCountObject = GetObject(countKey2);
        if (null == prbBench2ExpCountObject)
        {
            DebugFileLogger.LogError("null == prbBench2ExpCountObject");
            return;
        }

        // ExpUp is started by name with the bar, the count label, the unit's exp and the slot
        // index. Only slots that passed the same filled check get a coroutine.
        CoroutineEx.StartCoroutineEx(this, "ExpUp", new object[] { prbLeaderExpObject, prbLeaderExpCountObject, GameMain.instance.currentPartyInfo[0].exp, 0 });
        if (GameMain.instance.currentPartyInfo[1] != null && GameMain.instance.currentPartyInfo[1].unitInfoId != 0)
        {
            CoroutineEx.StartCoroutineEx(this, "ExpUp", new object[] { prbBench1ExpObject, prbBench1ExpCountObject, GameMain.instance.currentPartyInfo[1].exp, 1 });
        }
        if (GameMain.instance.currentPartyInfo[2] != null && GameMain.instance.currentPartyInfo[2].unitInfoId != 0)
        {
            CoroutineEx.StartCoroutineEx(this, "ExpUp", new object[] { prbBench2ExpObject, prbBench2ExpCountObject, GameMain.instance.currentPartyInfo[2].exp, 2 });
        }

        // Counts dungeon_info rows whose stage_id is one below currentDungeon.stageId. For stageId
        // 7, the lookup is for stage 6. A count of 0 hides the previous-stage button and ends the
        // method.
        var dungeonInfo = GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == (GameMain.instance.currentDungeon.stageId - 1))
			.Count();
			
		if (dungeonInfo == 0)
		{
			OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/btn_ingame_fail_before",false);
			return;
		}

        OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/btn_ingame_fail_before", true);
        // In non-Normal dungeons the button is hidden again right after being shown. In Normal
        // dungeons it is checked a second time against currentStage.stageID minus one, a different
        // source than currentDungeon above, and stays visible only if that row exists.
        if (GameMain.instance.currentDunjeonType != DungeonTypes.Normal)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/btn_ingame_fail_before", false);
        }
        else
        {
			var stageId = GameMain.instance.gameData.dungeon_info
				.Where(x => x.stage_id == (GameMain.instance.currentStage.stageID - 1)).FirstOrDefault();
				
            if (stageId == null)
            {

				OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/btn_ingame_fail_before", false);
                return;
            }
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/btn_ingame_fail_before", true);
        }
    }

    /// <summary>
    /// Only a checked event acts, and an uncheck is ignored. The swap relies on the other
    /// checkbox's checked event to show its own group.
    /// </summary>
    public void OnCheckBox_chb_ingame_fail_exp(bool isCheck)
    {
        if (isCheck)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_exp", true);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_mission", false);
        }
    }

    public void OnCheckBox_chb_ingame_fail_mission(bool isCheck)
    {
        if (isCheck)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_exp", false);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_mission", true);
        }
    }

    /// <summary>
    /// Mirrors GameFailed: it does nothing when m_State is null, and otherwise sets m_StageSuccess
    /// before sending WIN.
    /// </summary>
    public void GameSuccess()
    {
        if (null == m_State)
        {
            return;
        }
        m_StageSuccess = true;
		m_State.SendStageResult((int)RESULT.WIN);
    }

    /// <summary>
    /// Besides switching the success panel, this also sets the fail panel's groups to the same tab.
    /// isCheck is always true here, so the fail panel shows experience and hides missions.
    /// </summary>
    public void OnCheckBox_chb_ingame_success_exp(bool isCheck)
    {
        if (isCheck)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_exp", true);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_mission", false);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_exp", isCheck);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_mission", !isCheck);
        }
    }

    /// <summary>
    /// The mirror of the experience handler. The fail panel is switched to its mission group
    /// together with the success panel.
    /// </summary>
    public void OnCheckBox_chb_ingame_success_mission(bool isCheck)
    {
        if (isCheck)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_exp", false);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_mission", true);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_exp", !isCheck);
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_mission", isCheck);
        }
    }


    /// <summary>
    /// Follows the same order as FailedDlgOn on the success panel: warning hidden, mission checkbox
    /// reset, mission rows only for Normal dungeons, panel shown, then filled. The sequence
    /// adventure setting runs only when the caller passes true, after SuccessDlgSetting has
    /// finished.
    /// </summary>
    public void SuccessDlgOn(bool isSequenceAdventure = false)
    {
        OnOffSet("ingame/AnchorCenter/dlg_die_warning", false);
        SetCheckBox("ingame/AnchorCenter/dlg_ingame_success/grp_radio_btn/chb_ingame_success_mission", false);
        OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_radio_btn/chb_ingame_success_mission", false);
        if (GameMain.instance.currentDunjeonType == DungeonTypes.Normal)
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_radio_btn/chb_ingame_success_mission", GameMain.instance.currentDunjeonType == DungeonTypes.Normal);
            ResultMissionSetting(0);
            ResultMissionSetting(1);
            ResultMissionSetting(2);
        }

        OnOffSet("ingame/AnchorCenter/dlg_ingame_success", true);
        SuccessDlgSetting();

        if (isSequenceAdventure)
        {
            SuccessDlgSettingForSequenceAdventure();
        }
    }
}
