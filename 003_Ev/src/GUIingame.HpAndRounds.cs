/*
 * Refreshes the in-game HUD for one battle: player, boss and NPC health bars in normal, PVP,
 * Legion and Raid modes, raid teammates' bars, the boss warning dialog, a friend-call countdown,
 * PVP leader swaps and result dialogs, and the round-number popup. Widgets are reached by
 * hierarchy path strings through GetObject, SetLabel and OnOffSet, and most decisions read the
 * GameMain.instance singleton (gameSubType, the parties, pvpResult) or the m_State object. Several
 * routines are coroutines launched by name through StartCoroutineEx, so those method names must
 * match the strings passed. SetPVPResult stores GameMain.instance.pvpResult before sending it
 * through m_State, and SetDialogPopUp later reads that stored value to pick the win or lose
 * dialog.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public partial class GUIingame : UIRootEx
{
	/// <summary>
	/// Finds which HUD widget shows this unit by matching its characteruid against party slots 0 to
	/// 2, writes the current and max labels, then passes that bar's Foreground object and the
	/// floating hpObject to unit.UpdateHp. Slot 0 is the leader panel (grp_ch) and slots 1 and 2
	/// are the standby panels (grp_st_1, grp_st_2). The path prefix follows gameSubType:
	/// grp_pvp_mine or grp_pvp_enemy in PVP, grp_corps_mine or grp_corps_enemy in Legion, and the
	/// plain panel otherwise.
	/// </summary>
	public void UpdateHp(Unit unit, int curHp, int prevHp)
	{
		if (unit == null)
		{
			DebugFileLogger.LogError("unit == null");
			return;
		}
		// Stays null when the unit matches no party slot, and is passed on as null in that case.
		GameObject gameObject = null;
		if (unit.isMe)
		{
			CheckDieWarning();
		}
		// The floating bar above the unit is looked up by hpObjectId and switched on if hidden, so
		// it appears once the first HP change arrives.
		HpObject hpObject = UnitMgr.instance.GetHpObject(unit.hpObjectId);
		if (hpObject == null)
		{
			DebugFileLogger.LogError("hpObject == null");
			return;
		}
		if (!hpObject.gameObject.activeSelf)
		{
			hpObject.gameObject.SetActive(true);
		}
		if (unit.characterType == CharacterTypes.Player)
		{
			if (unit.teamType == TeamTypes.Ally)
			{
				if (unit.unitInfo.characteruid == GameMain.instance.currentParty[0].unitInfo.characteruid)
				{
					// The ternary only separates PVP from everything else, so Legion is handled by
					// overwriting the path right after it.
					m_FullPath = ((GameMain.instance.gameSubType != GameSubTypes.PVP) ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_hp/lbl_hp_now" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_ch/grp_hp/lbl_hp_now");
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_ch/grp_hp/lbl_hp_now";
					}
					SetLabel(m_FullPath, curHp.ToString());
					m_FullPath = ((GameMain.instance.gameSubType != GameSubTypes.PVP) ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_hp/lbl_hp_fill" : "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_ch/grp_hp/lbl_hp_fill");
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_ch/grp_hp/lbl_hp_fill";
					}
					SetLabel(m_FullPath, unit.curMaxHP.ToString());
					gameObject = ((GameMain.instance.gameSubType != GameSubTypes.PVP) ? GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_hp/prb_hp/Foreground") : GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_ch/grp_hp/prb_hp/Foreground"));
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						gameObject = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_ch/grp_hp/prb_hp/Foreground");
					}
					CheckDieWarning();
				}
				// Source for the slot-exists checks below: in Legion, the unit list of the party
				// at currentLegionSlot; otherwise currentPartyInfo. Indexes 1 and 2 are read, so
				// the array needs at least three entries.
				UnitInfo[] array = (GameMain.instance.gameSubType != GameSubTypes.Legion) ? GameMain.instance.currentPartyInfo : GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo;
				// A standby slot counts only when its info is non-null and unitInfoId is not 0.
				// Outside Legion only the bar is picked; the standby number labels exist only in
				// the Legion layout.
				if (array[1] != null && array[1].unitInfoId != 0 && unit.unitInfo.characteruid == GameMain.instance.currentParty[1].unitInfo.characteruid)
				{
					gameObject = ((GameMain.instance.gameSubType != GameSubTypes.PVP) ? GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/prb_st_1_hp/Foreground") : GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_1/prb_st_1_hp/Foreground"));
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_1/grp_hp/lbl_hp_now";
						SetLabel(m_FullPath, curHp.ToString());
						gameObject = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_1/grp_hp/prb_hp/Foreground");
						m_FullPath = "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_1/grp_hp/lbl_hp_fill";
						SetLabel(m_FullPath, unit.curMaxHP.ToString());
					}
				}
				if (array[2] != null && array[2].unitInfoId != 0 && unit.unitInfo.characteruid == GameMain.instance.currentParty[2].unitInfo.characteruid)
				{
					gameObject = ((GameMain.instance.gameSubType != GameSubTypes.PVP) ? GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/prb_st_2_hp/Foreground") : GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_2/prb_st_2_hp/Foreground"));
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_2/grp_hp/lbl_hp_now";
						SetLabel(m_FullPath, curHp.ToString());
						m_FullPath = "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_2/grp_hp/lbl_hp_fill";
						SetLabel(m_FullPath, unit.curMaxHP.ToString());
						gameObject = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_2/grp_hp/prb_hp/Foreground");
					}
				}
				// In raid modes the HP goes to the bottom raid user list instead of the standby
				// bars.
				if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
				{
					UpdateFriendHpForRaid(unit, prevHp, curHp);
				}
				else
				{
					unit.UpdateHp(gameObject, hpObject, prevHp, curHp);
				}
			}
			else
			{
				// Enemy leader: the max-HP label is written only in PVP, and the Legion variant
				// only gets the current value.
				if (unit.unitInfo.characteruid == GameMain.instance.enemyPlayerParty[0].unitInfo.characteruid)
				{
					m_FullPath = "ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_ch/grp_hp/lbl_hp_now";
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_ch/grp_hp/lbl_hp_now";
					}
					SetLabel(m_FullPath, curHp.ToString());
					if (GameMain.instance.gameSubType == GameSubTypes.PVP)
					{
						m_FullPath = "ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_ch/grp_hp/lbl_hp_fill";
						SetLabel(m_FullPath, unit.curMaxHP.ToString());
					}
					gameObject = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_ch/grp_hp/prb_hp/Foreground");
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						gameObject = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_ch/grp_hp/prb_hp/Foreground");
					}
				}
				// Same slot source rule as the ally side, read from the enemy party info or the
				// enemy legion at the same currentLegionSlot.
				UnitInfo[] array2 = (GameMain.instance.gameSubType != GameSubTypes.Legion) ? GameMain.instance.enemyPlayerPartyInfo : GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo;
				if (array2[1] != null && array2[1].unitInfoId != 0 && unit.unitInfo.characteruid == GameMain.instance.enemyPlayerParty[1].unitInfo.characteruid)
				{
					gameObject = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_1/prb_st_1_hp/Foreground");
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_1/grp_hp/lbl_hp_now";
						// The enemy standby labels read unit.curHP rather than the curHp argument,
						// and no max label is written for them.
						SetLabel(m_FullPath, unit.curHP.ToString());
						gameObject = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_1/grp_hp/prb_hp/Foreground");
					}
				}
				if (array2[2] != null && array2[2].unitInfoId != 0 && unit.unitInfo.characteruid == GameMain.instance.enemyPlayerParty[2].unitInfo.characteruid)
				{
					gameObject = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_2/prb_st_2_hp/Foreground");
					if (GameMain.instance.gameSubType == GameSubTypes.Legion)
					{
						m_FullPath = "ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_2/grp_hp/lbl_hp_now";
						SetLabel(m_FullPath, unit.curHP.ToString());
						gameObject = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_2/grp_hp/prb_hp/Foreground");
					}
				}
			}
			unit.UpdateHp(gameObject, hpObject, prevHp, curHp);
		}
		else if (unit.characterType == CharacterTypes.NPC && unit.npcType == NPCTypes.Boss)
		{
			// Bosses use the single bar at the top centre; a missing bar is logged but null is
			// still passed to unit.UpdateHp.
			gameObject = GetObject("ingame/AnchorTop/pnl_Top/grp_boss_hp/prb_boss_hp/Foreground");
			if (gameObject == null)
			{
				DebugFileLogger.LogError("pgbCurHpObject == null");
			}
			unit.UpdateHp(gameObject, hpObject, prevHp, curHp);
		}
		else if (unit.characterType == CharacterTypes.NPC)
		{
			if (hpObject == null)
			{
				DebugFileLogger.LogError("hpObject");
			}
			else
			{
				// Ordinary NPCs only have the floating bar, filled with curHp over maxHP, e.g. 30
				// / 120 gives 0.25. Players use curMaxHP instead.
				hpObject.UpdateHp((float)curHp / (float)unit.maxHP);
			}
		}
	}

	/// <summary>
	/// Maps a unit to the raid participant who owns it and fills that participant's row in the
	/// bottom user list, skipping the local user.
	/// </summary>
	private void UpdateFriendHpForRaid(Unit unit, int prevHp, int curHp)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}
		// Each raid user owns three consecutive unit ids: ids 1 to 3 give slot 0 and ids 4 to 6
		// give slot 1, e.g. id 5 gives (5 - 1) / 3 = 1.
		int slot = (unit.id - 1) / 3;
		lego.RaidUser raidUser = LinqEx.FirstOrDefault(GameMain.instance.raidUsers, (lego.RaidUser x) => x.slot == slot);
		if (raidUser == null)
		{
			DebugFileLogger.LogError("null == raiduser");
			return;
		}
		// The local user's own units are shown in the top-left panels, so their row here is left
		// alone.
		if (raidUser.useruid == GameMain.instance.clientInfo.useruId)
		{
			return;
		}
		if (null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}
		int value = -1;
		// userUId2slot gives the row index used in the widget path; a user with no entry is logged
		// and ignored.
		if (!m_State.userUId2slot.TryGetValue(raidUser.useruid, out value))
		{
			DebugFileLogger.LogError("Not Match Key : " + raidUser.useruid);
			return;
		}
		// Both {0} placeholders get the same row, e.g. row 2 gives
		// grp_user_list_2/prb_user_2_hp/Foreground.
		GameObject @object = GetObject(string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/prb_user_{0}_hp/Foreground", value));
		if (null == @object)
		{
			DebugFileLogger.LogError("null == hpObject");
			return;
		}
		UISprite component = @object.GetComponent<UISprite>();
		if (null == component)
		{
			DebugFileLogger.LogError(" null == sprPgb");
		}
		else if (curHp <= 0)
		{
			// At zero or below the row switches to the die marker; otherwise the fill is curHp
			// over curMaxHP, e.g. 450 / 900 gives 0.5.
			HPZero(component, value);
		}
		else
		{
			component.fillAmount = (float)curHp / (float)unit.curMaxHP;
		}
	}

	/// <summary>
	/// Empties the row's bar and turns on its grp_user_N_die object, with N the same row index used
	/// for the bar.
	/// </summary>
	private void HPZero(UISprite uiSprite, int slot)
	{
		if (null == uiSprite)
		{
			return;
		}
		uiSprite.fillAmount = 0f;
		OnOffSet(string.Format("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_{0}/grp_user_{0}_die", slot), true, false, false);
	}

	/// <summary>
	/// Attaches a ComboSystem to the combo group and publishes it through
	/// GameMain.instance.comboSystem, except in PVP, Raid, Legion and RaidAuto, where no combo
	/// component is created.
	/// </summary>
	private void SetComboComponent()
	{
		if (GameMain.instance.gameSubType == GameSubTypes.PVP || GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.Legion || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
		{
			return;
		}
		GameObject @object = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_combo");
		if (@object == null)
		{
			DebugFileLogger.LogError("ComboObject == null");
		}
		else
		{
			comboUiObject = @object.AddComponent<ComboSystem>();
			GameMain.instance.comboSystem = comboUiObject;
		}
	}

	/// <summary>
	/// Launches StartBossWarning by its name string through StartCoroutineEx.
	/// </summary>
	public void BossWArning()
	{
		this.StartCoroutineEx("StartBossWarning", (Action)null, (Action)null);
	}

	private IEnumerator StartBossWarning()
	{
		if (bossWarning)
		{
			yield return "break";
		}
		GameObject warningObject = GetObject("ingame/AnchorCenter/dlg_ingame_warning");
		if (warningObject == null)
		{
			DebugFileLogger.LogError("warningObject == null");
			yield return "break";
		}
		GameObject bossWarningObj = GetObject("ingame/AnchorCenter/dlg_ingame_warning");
		if (null == bossWarningObj)
		{
			DebugFileLogger.LogError("null == bossWarningObj");
			yield return "break";
		}
		// Shows the warning dialog, waits until the Animation on its root stops playing, then
		// rewinds every Animation in the hierarchy so the next display starts from the first
		// frame, and hides it.
		OnOffSet("ingame/AnchorCenter/dlg_ingame_warning", true, true, false);
		yield return new Ev.WaitForCondition(() => !bossWarningObj.animation.isPlaying);
		bossWarningObj.transform.DoRecursively(delegate(Transform x)
		{
			Animation component = x.GetComponent<Animation>();
			if (component != null)
			{
				component.Rewind();
			}
		});
		OnOffSet("ingame/AnchorCenter/dlg_ingame_warning", false, false, false);
		// Marks that the boss warning has been shown once.
		bossWarning = true;
		// While the PreIngameTutorial is running, the boss appearance advances it to its next
		// step.
		if (null != TutorialMgr.instance.currentTutorial && TutorialNames.PreIngameTutorial.ToString() == TutorialMgr.instance.currentTutorialName)
		{
			DebugFileLogger.Log("boss Appear Tutorial");
			TutorialMgr.instance.currentTutorial.NextStep();
		}
	}

	public void SettingGitfBoxLabal(int boxNum)
	{
	}

	/// <summary>
	/// Copies the silver gained so far in this adventure into the gift count label.
	/// </summary>
	public void UpdateSilverInAdventure()
	{
		SetLabel("ingame/AnchorTopRight/pnl_TopRight/grp_stage_info/lbl_gift_count", GameMain.instance.gainSilverInAdventure.ToString());
	}

	/// <summary>
	/// Runs a 15-second countdown for the friend character. Each frame subtracts Time.deltaTime,
	/// sets the face bar fill to the clamped remaining fraction and shows the whole seconds left,
	/// e.g. after 4.3 s the remainder is 10.7, the fill about 0.713 and the label "10".
	/// </summary>
	private IEnumerator CheckTimePlayingFrined()
	{
		float totalTime = 15f;
		float lastTime = totalTime;
		GameObject progressBarObj = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/prb_ch_face/Foreground");
		if (null == progressBarObj)
		{
			DebugFileLogger.LogError("null == progressBarObj");
			yield return "break";
		}
		GameObject labelObj = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/lbl_ch_timecount");
		if (null == labelObj)
		{
			DebugFileLogger.LogError("null == labelObj");
			yield return "break";
		}
		UILabel uilabel = labelObj.GetComponent<UILabel>();
		if (null == uilabel)
		{
			DebugFileLogger.LogError("null == uilabel");
			yield return "break";
		}
		UISprite progressBarSprite = progressBarObj.GetComponent<UISprite>();
		if (null == progressBarSprite)
		{
			DebugFileLogger.LogError("null == progressBarSprite");
			yield return "break";
		}
		while (true)
		{
			lastTime -= Time.deltaTime;
			progressBarSprite.fillAmount = Mathf.Clamp01(lastTime / totalTime);
			uilabel.text = ((int)lastTime).ToString();
			// The cast truncates, so this fires once less than one second remains; it then calls
			// the friend button handler with null and clears the label.
			if ((int)lastTime <= 0)
			{
				OnButton_btn_friend(null);
				uilabel.text = string.Empty;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Puts the friend countdown widgets back to their idle look: a full face bar and a label
	/// holding a single space.
	/// </summary>
	private void BringBackGuiBeforeFriend()
	{
		GameObject gameObject = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/prb_ch_face/Foreground");
		if (null == gameObject)
		{
			DebugFileLogger.LogError("null == progressBarObj");
			return;
		}
		UISprite component = gameObject.GetComponent<UISprite>();
		if (null == component)
		{
			DebugFileLogger.LogError("null == progressBarSprite");
		}
		else
		{
			component.fillAmount = 1f;
			SetLabel("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/lbl_ch_timecount", " ");
		}
	}

	/// <summary>
	/// When a team's leader falls, finds the first living unit in slot 1, then slot 2, and asks
	/// m_State to swap it with the leader. The bool is true for the ally side and false for the
	/// enemy side; if neither slot is alive nothing happens.
	/// </summary>
	public void PVPDeath(TeamTypes teamTypes)
	{
		if (teamTypes == TeamTypes.None)
		{
			DebugFileLogger.LogError("teamTypes == TeamTypes.None");
			return;
		}
		if (null == m_State)
		{
			return;
		}
		Unit unit = null;
		if (teamTypes == TeamTypes.Ally)
		{
			unit = GameMain.instance.currentParty[0];
			for (int i = 1; i < 3; i++)
			{
				// Unit is a Unity component (GetComponent is called on it), so this comparison
				// uses Unity's null check, which also treats a destroyed unit as null.
				if (!(GameMain.instance.currentParty[i] == null) && GameMain.instance.currentParty[i].isAlive)
				{
					m_State.PVPSwapCharacter(unit, true, i);
					break;
				}
			}
		}
		else if (teamTypes == TeamTypes.Enemy)
		{
			unit = GameMain.instance.enemyPlayerParty[0];
			for (int j = 1; j < 3; j++)
			{
				if (!(GameMain.instance.enemyPlayerParty[j] == null) && GameMain.instance.enemyPlayerParty[j].isAlive)
				{
					m_State.PVPSwapCharacter(unit, false, j);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Stores the result on GameMain.instance before sending it, because SetDialogPopUp reads it
	/// back from there when the reply arrives.
	/// </summary>
	public void SetPVPResult(PVPResult pvpResult)
	{
		if (pvpResult == PVPResult.None)
		{
			DebugFileLogger.LogError("pvPResult == PvPResult.None");
			return;
		}
		if (null == m_State)
		{
			return;
		}
		GameMain.instance.pvpResult = pvpResult;
		m_State.SendPVPResult(pvpResult);
	}

	/// <summary>
	/// Forwards the reply state to SetDialogPopUp; the message text is passed only when the call
	/// failed.
	/// </summary>
	public void RecieverPacket(bool success, string packmsg = "")
	{
		if (success)
		{
			SetDialogPopUp(success);
		}
		else if (!success)
		{
			SetDialogPopUp(success, packmsg);
		}
	}

	/// <summary>
	/// On failure shows the one-button dialog with the message. On success hides the give-up dialog
	/// and fills the win or lose dialog from GameMain.instance.pvpPlayerInfo.
	/// </summary>
	public void SetDialogPopUp(bool success, string packmsg = "")
	{
		if (!success)
		{
			OnOffSet("ingame/AnchorCenter/dlg_one_btn", true);
			SetLabel("ingame/AnchorCenter/dlg_one_btn/lbl_notice", packmsg);
			return;
		}
		if (GameMain.instance.pvpResult == PVPResult.None)
		{
			DebugFileLogger.LogError("GameMain.instance.pvpResult == PvPResult.None");
			return;
		}
		OnOffSet("ingame/AnchorCenter/dlg_give_up_btn", false);
		if (GameMain.instance.pvpResult == PVPResult.Win)
		{
			SetLabel("ingame/AnchorCenter/dlg_pvp_win/grp_in/grp_past_score/lbl_score_count", GameMain.instance.pvpPlayerPreScore.ToString());
			// Gained score is currentScore minus pvpPlayerPreScore, e.g. 1250 - 1200 gives "50";
			// on a loss it can be negative, e.g. 1180 - 1200 gives "-20".
			SetLabel("ingame/AnchorCenter/dlg_pvp_win/grp_in/grp_get_score/lbl_score_count", (GameMain.instance.pvpPlayerInfo.currentScore - GameMain.instance.pvpPlayerPreScore).ToString());
			SetLabel("ingame/AnchorCenter/dlg_pvp_win/grp_in/grp_win/lbl_win_count", GameMain.instance.pvpPlayerInfo.currentContinueWinCount.ToString());
			SetLabel("ingame/AnchorCenter/dlg_pvp_win/grp_in/grp_after_score/lbl_score_count", GameMain.instance.pvpPlayerInfo.currentScore.ToString());
			// The FP reward shown is the first constant named teamforce_win_fp; if none is found
			// or the value is empty, the label keeps whatever it already showed.
			string text = LinqEx.FirstOrDefault(from x in GameMain.instance.gameData.constant
				where x.constant_name == ConstantValues.teamforce_win_fp.ToString()
				select x.constant_value);
			if (!string.IsNullOrEmpty(text))
			{
				SetLabel("ingame/AnchorCenter/dlg_pvp_win/grp_in/grp_fp/lbl_fp_count", text);
			}
			OnOffSet("ingame/AnchorCenter/dlg_pvp_win", true);
		}
		else if (GameMain.instance.pvpResult == PVPResult.Lose)
		{
			SetLabel("ingame/AnchorCenter/dlg_pvp_lose/grp_in/grp_past_score/lbl_score_count", GameMain.instance.pvpPlayerPreScore.ToString());
			DebugFileLogger.Log("curscore : " + GameMain.instance.pvpPlayerInfo.currentScore.ToString());
			DebugFileLogger.Log("prevscore : " + GameMain.instance.pvpPlayerPreScore.ToString());
			SetLabel("ingame/AnchorCenter/dlg_pvp_lose/grp_in/grp_get_score/lbl_score_count", (GameMain.instance.pvpPlayerInfo.currentScore - GameMain.instance.pvpPlayerPreScore).ToString());
			SetLabel("ingame/AnchorCenter/dlg_pvp_lose/grp_in/grp_after_score/lbl_score_count", GameMain.instance.pvpPlayerInfo.currentScore.ToString());
			if (GameMain.instance.pvpPlayerInfo.currentContinueWinCount == 0)
			{
				SetLabel("ingame/AnchorCenter/dlg_pvp_lose/grp_in/grp_win/lbl_win_count", "0");
			}
			else
			{
				SetLabel("ingame/AnchorCenter/dlg_pvp_lose/grp_in/grp_win/lbl_win_count", GameMain.instance.pvpPlayerInfo.currentContinueWinCount.ToString());
			}
			string text2 = LinqEx.FirstOrDefault(from x in GameMain.instance.gameData.constant
				where x.constant_name == ConstantValues.teamforce_lose_fp.ToString()
				select x.constant_value);
			if (!string.IsNullOrEmpty(text2))
			{
				SetLabel("ingame/AnchorCenter/dlg_pvp_lose/grp_in/grp_fp/lbl_fp_count", text2);
			}
			OnOffSet("ingame/AnchorCenter/dlg_pvp_lose", true);
		}
	}

	/// <summary>
	/// Starts DisplayRoundCount for this round; its completion callback sets
	/// RoundMgr.instance.current.isReady, so the round begins only after the popup has closed.
	/// </summary>
	public void DisplayRound(int roundcount)
	{
		this.StartCoroutineEx("DisplayRoundCount", new object[] { roundcount }, delegate
		{
			RoundMgr.instance.current.isReady = true;
		}, null);
	}

	/// <summary>
	/// Draws the round number with three digit sprites for ones, tens and hundreds. i counts places
	/// from the ones digit while cnt walks the string from its end, e.g. 12: i 0 puts '2' on
	/// dspr_round_1, i 1 puts '1' on dspr_round_10, and i 2 hides dspr_round_100 because 2 is not
	/// below the length.
	/// </summary>
	private IEnumerator DisplayRoundCount(int roundcount)
	{
		string _RoundIndex = roundcount.ToString();
		GameObject roundRoot = GetObject("ingame/AnchorCenter/dlg_round");
		if (roundRoot == null)
		{
			DebugFileLogger.LogError("roundRoot == null");
			yield return "break";
		}
		int cnt = _RoundIndex.Length;
		string m_TempName = string.Empty;
		for (int i = 0; i < 3; i++)
		{
			cnt--;
			if (i == 0)
			{
				m_TempName = "dspr_round_1";
			}
			if (i == 1)
			{
				m_TempName = "dspr_round_10";
			}
			if (i == 2)
			{
				m_TempName = "dspr_round_100";
			}
			GameObject childobj = roundRoot.transform.FindChild(m_TempName).gameObject;
			if (childobj == null)
			{
				DebugFileLogger.LogError("childobj == null");
				yield return "break";
			}
			childobj.SetActive(false);
			if (i < _RoundIndex.Length)
			{
				UISprite uiSpr = childobj.GetComponent<UISprite>();
				if (uiSpr == null)
				{
					DebugFileLogger.LogError("uiSpr == null");
					yield return "break";
				}
				// Sprite names are text_gold_ followed by the digit character, e.g. text_gold_2;
				// UpdateUVs then refreshes the sprite after the name change.
				uiSpr.spriteName = string.Format("text_gold_{0}", _RoundIndex[cnt]);
				uiSpr.UpdateUVs(true);
				childobj.SetActive(true);
			}
		}
		// The popup waits until the loading screen check for the current mode passes, then until
		// neither FadeInEx nor FadeOutEx is running.
		yield return new Ev.WaitForCondition(() => CheckDisableLoadingScreen(GameMain.instance.gameSubType) == true);
		if (this.IsCoroutineEx("FadeInEx") || this.IsCoroutineEx("FadeOutEx"))
		{
			yield return new Ev.WaitForCondition(() => (!this.IsCoroutineEx("FadeInEx") && !this.IsCoroutineEx("FadeOutEx")) ? true : false);
		}
		OnOffSet("ingame/AnchorCenter/dlg_round", true, true);
		// Infinite mode plays round_ready only on round 1; PVP plays a per-round sound such as
		// round_2; other modes play none.
		if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
		{
			if (roundcount == 1)
			{
				GameMain.instance.PlayEffectSound(EffectName.round_ready.ToString());
			}
		}
		else if (GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			string name = string.Format("round_{0}", _RoundIndex);
			GameMain.instance.PlayEffectSound(name);
		}
		// The popup stays up for m_VisiblePVPPopUpTime, the same duration used by the mid-match
		// PVP popups.
		yield return new Ev.WaitForSeccond(m_VisiblePVPPopUpTime);
		OnOffSet("ingame/AnchorCenter/dlg_round", false);
	}

	/// <summary>
	/// deathTeamTypes is the team that lost a character; None and Neutrality are rejected. The win
	/// animation and the mid-match popup then run side by side as two coroutines.
	/// </summary>
	public void SetPVPResultDisplay()
	{
		TeamTypes deathteamTypes = GameMain.instance.deathTeamTypes;
		if (deathteamTypes == TeamTypes.None || deathteamTypes == TeamTypes.Neutrality)
		{
			DebugFileLogger.LogError("deathteamTypes == TeamTypes.None || deathteamTypes == TeamTypes.Neutrality");
			return;
		}
		this.StartCoroutineEx("PlayWinAnimation", new object[] { deathteamTypes }, null, null);
		this.StartCoroutineEx("VisiblePVPResultPopUp", new object[] { deathteamTypes }, null, null);
	}

	/// <summary>
	/// An enemy death shows the mid-match win dialog and an ally death shows the lose dialog;
	/// either closes after m_VisiblePVPPopUpTime.
	/// </summary>
	private IEnumerator VisiblePVPResultPopUp(TeamTypes deathteamTypes)
	{
		if (deathteamTypes == TeamTypes.Enemy)
		{
			OnOffSet("ingame/AnchorCenter/dlg_pvp_mid_win", true);
		}
		else if (deathteamTypes == TeamTypes.Ally)
		{
			OnOffSet("ingame/AnchorCenter/dlg_pvp_mid_lose", true);
		}
		yield return new Ev.WaitForSeccond(m_VisiblePVPPopUpTime);
		if (deathteamTypes == TeamTypes.Enemy)
		{
			OnOffSet("ingame/AnchorCenter/dlg_pvp_mid_win", false);
		}
		else if (deathteamTypes == TeamTypes.Ally)
		{
			OnOffSet("ingame/AnchorCenter/dlg_pvp_mid_lose", false);
		}
	}

	/// <summary>
	/// Every living unit on the surviving side that has no Striker component plays
	/// EmotionWinAction, all in one step.
	/// </summary>
	private IEnumerator PlayWinAnimation(TeamTypes deathteamTypes)
	{
		if (deathteamTypes == TeamTypes.Enemy)
		{
			GameMain.instance.currentParty.Each(delegate(Unit x)
			{
				if (null != x && x.isAlive && null == x.GetComponent<Striker>())
				{
					x.fsm.SetAction(FSMStateActionTypes.EmotionWinAction);
				}
			});
		}
		else if (deathteamTypes == TeamTypes.Ally)
		{
			GameMain.instance.enemyPlayerParty.Each(delegate(Unit x)
			{
				if (null != x && x.isAlive && null == x.GetComponent<Striker>())
				{
					x.fsm.SetAction(FSMStateActionTypes.EmotionWinAction);
				}
			});
		}
		yield return "break";
	}
}
