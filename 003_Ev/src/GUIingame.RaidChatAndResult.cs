/*
 * Drives the raid parts of the in-game screen: short macro chat bubbles, switching the camera
 * between raid members, and the success or failure result dialog with its auto-close countdown.
 * Macro buttons turn a locale string into a chat that SendChat either sends over TCP or, in auto
 * raids, shows at once on the player's own bubble. ShowChat then routes an incoming message to the
 * player's bubble or to one of four slot bubbles. Coroutines are started, checked and stopped by
 * name through CoroutineEx, so each bubble or timer can be restarted. Both result coroutines share
 * one order: wait, swap dialogs, start the countdown, fill the ranking rows, set the clear time,
 * then set the rewards.
 */
using lego;
using Ev;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class GUIingame : UIRootEx {
	/// <summary>
	/// Refreshes the HP display for a swapped-in unit by passing its current HP as both values,
	/// then updates that user's face in the raid slot.
	/// </summary>
	public void GUISwapCharacter(Unit unit, ulong userId) {
		if (null == unit) {
            DebugFileLogger.LogError("null == unit");
			return;
		}

		GUIMgr.instance.UpdateHp(unit, unit.curHP, unit.curHP);
		DebugFileLogger.Log("unit.unitInfo.characterId ::" + unit.unitInfo.characterId);

		SetUserFaceInSlotForRaid(userId, unit);
	}

	/// <summary>
	/// Only non-empty messages go on. In a RaidAuto game nothing goes over the network and the
	/// message appears straight away on the player's own bubble. In every other sub type it is
	/// wrapped in a QRaidChat and sent over TCP.
	/// </summary>
	private void SendChat(string raidChat) {
		DebugFileLogger.Log(raidChat);

        string msg = raidChat;
		if (string.IsNullOrEmpty(msg)) {
            DebugFileLogger.LogError(" chat is Null Or Empty ");
			return;
		}
		
        QRaidChat r = new QRaidChat();
        r.msg = msg;

		if (GameMain.instance.gameSubType == GameSubTypes.RaidAuto) {
			CoroutineEx.StartCoroutineEx(this, "ShowChatNowOnMe", new object[] { raidChat });
		} else {
            Client.SendTCP(r);
		}
	}

	/// <summary>
	/// Routes one chat message to a bubble. The local player's own message goes to the top-left
	/// bubble, and any other user's message goes to the bubble of the slot that
	/// m_State.userUId2slot maps their id to.
	/// </summary>
	public void ShowChat(RaidUser raidUser) {
		if (null == raidUser) {
            DebugFileLogger.LogError("null == raidUser");
			return;
		}

		// A running bubble coroutine is stopped before it is started again, so a new message
		// replaces the old text and gets a fresh three-second display.
		if (raidUser.useruid == GameMain.instance.clientInfo.useruId) {
			if (CoroutineEx.IsCoroutineEx(this, "ShowChatNowOnMe")) {
				CoroutineEx.StopCoroutineEx(this, "ShowChatNowOnMe");
			}

            CoroutineEx.StartCoroutineEx(this, "ShowChatNowOnMe", new object[] { raidUser.msg });
		} else {
			if (null == m_State) {
                DebugFileLogger.LogError("null == m_State");
				return;
			}

			// Slots 1 to 4 each have their own coroutine and bubble path. Any other slot number
			// falls through every branch below and shows nothing.
			int slot = m_State.userUId2slot[raidUser.useruid];
			
			DebugFileLogger.Log(slot);

			if (slot == 1) {
				if (CoroutineEx.IsCoroutineEx(this, "ShowChatNowOnSlot1")) {
					CoroutineEx.StopCoroutineEx(this, "ShowChatNowOnSlot1");
				}

                CoroutineEx.StartCoroutineEx(this, "ShowChatNowOnSlot1", new object[] { raidUser.msg });
			} else if (slot == 2) {
				if (CoroutineEx.IsCoroutineEx(this, "ShowChatNowOnSlot2")) {
					CoroutineEx.StopCoroutineEx(this, "ShowChatNowOnSlot2");
				}

                CoroutineEx.StartCoroutineEx(this, "ShowChatNowOnSlot2", new object[] { raidUser.msg });
			} else if (slot == 3) {
				if (CoroutineEx.IsCoroutineEx(this, "ShowChatNowOnSlot3")) {
					CoroutineEx.StopCoroutineEx(this, "ShowChatNowOnSlot3");
				}

                CoroutineEx.StartCoroutineEx(this, "ShowChatNowOnSlot3", new object[] { raidUser.msg });
			} else if (slot == 4) {
				if (CoroutineEx.IsCoroutineEx(this, "ShowChatNowOnSlot4")) {
					CoroutineEx.StopCoroutineEx(this, "ShowChatNowOnSlot4");
				}

                CoroutineEx.StartCoroutineEx(this, "ShowChatNowOnSlot4", new object[] { raidUser.msg });
			} 
		}
    }

	/// <summary>
	/// Shows the player's own chat for three seconds. The group is switched off, the animation is
	/// given ingame_chat to Reset, and the group is switched back on, so a repeated message plays
	/// the animation again from a fresh state.
	/// </summary>
	private IEnumerator ShowChatNowOnMe(string msg) {
		if (string.IsNullOrEmpty(msg)) {
            DebugFileLogger.LogError("msg is null or empty");
			yield return "break";
		}

        const string name = "ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_chat";
		string path = name;

		OnOffSet(path, false);

		GameObject chatObject = GetObject(path);
		if (null == chatObject) {
            DebugFileLogger.LogError("null == chatObject");
			yield return "break";
		}

		Animation chatAni = chatObject.GetComponent<Animation>();
		if (null == chatAni) {
            DebugFileLogger.LogError("null == chatAni");
			yield return "break";
		}

		chatAni.Reset(RaidChatAnimationName.ingame_chat.ToString());
		
		OnOffSet(path, true);

		SetLabel("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_chat/lbl_chat",  msg);
        
		// After three seconds the bubble is hidden again. Because ShowChat stops and restarts this
		// coroutine, only the newest message's timer hides it.
		yield return new WaitForSeccond(3f);

		OnOffSet(path, false);
	}
	
	#region show chat now on slot
	/// <summary>
	/// Slot bubbles work the same way for slots 1 to 4: turn the group on, set the label, wait
	/// three seconds, then turn the group off. Unlike the player's own bubble, no animation is
	/// reset.
	/// </summary>
	private IEnumerator ShowChatNowOnSlot1(string msg) {

        if (string.IsNullOrEmpty(msg))
        {
            DebugFileLogger.LogError("msg is null or empty");
			yield return "break";
		}

        const string path = "ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_1/grp_user_1_macro_chat";
		OnOffSet(path, true);

        SetLabel("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_1/grp_user_1_macro_chat/lbl_user_1_macro_chat", msg);

        yield return new WaitForSeccond(3f);

		OnOffSet(path, false);
	}
	
	private IEnumerator ShowChatNowOnSlot2(string msg) {
        

		if (string.IsNullOrEmpty(msg)) {
            DebugFileLogger.LogError("msg is null or empty");
			yield return "break";
		}

        const string path = "ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_2/grp_user_2_macro_chat";
		OnOffSet(path, true);

        SetLabel("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_2/grp_user_2_macro_chat/lbl_user_2_macro_chat", msg);
		
		yield return new WaitForSeccond(3f);

		OnOffSet(path, false);
	}

	private IEnumerator ShowChatNowOnSlot3(string msg) {
		

		if (string.IsNullOrEmpty(msg)) {
            DebugFileLogger.LogError("msg is null or empty");
			yield return "break";
		}

        const string path = "ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_3/grp_user_3_macro_chat";
        OnOffSet(path, true);

        SetLabel("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_3/grp_user_3_macro_chat/lbl_user_3_macro_chat", msg);
        
        yield return new WaitForSeccond(3f);

        OnOffSet(path, false);
    }

	private IEnumerator ShowChatNowOnSlot4(string msg) {

		if (string.IsNullOrEmpty(msg)) {
            DebugFileLogger.LogError("msg is null or empty");
			yield return "break";
		}

		OnOffSet("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_4/grp_user_4_macro_chat", true);

		SetLabel("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_4/grp_user_4_macro_chat/lbl_user_4_macro_chat", msg);

		yield return new WaitForSeccond(3f);

		OnOffSet("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list/grp_user_list_4/grp_user_4_macro_chat", false);
	}
	#endregion

	/// <summary>
	/// The pause dialog only opens or closes once events are accepted, the round is not yet
	/// complete and in-game loading has finished. While it is open, grp_mission2 inside it is
	/// hidden, and it is shown again when the dialog closes.
	/// </summary>
	private void OnOffOptionDlg(bool OnOff) {
		if (!canAcceptEvent) {
			return;
		}

		if (RoundMgr.instance.alreadyCompleteRound) {
			return;
		}

		if (!GameMain.instance.completeIngameLoading) {
			return;
		}

		OnOffSet("ingame/AnchorCenter/dlg_ingame_pause", OnOff);
		OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2", !OnOff);
	}

	private void RaidOut() {
		Client.EndTCP();
	}

	public void OtherPalyerRaidOut(RaidUser outUser) {
		if (null == outUser) {
            DebugFileLogger.LogError("null == outUser");
			return;
		}

		if (null == m_State) {
            DebugFileLogger.LogError("null == m_State");
			return;
		}

		if (0 == m_State.userUId2slot.Count()) {
            DebugFileLogger.LogError("Empty raid Slot");
			return;
		}

		if (!m_State.userUId2slot.ContainsKey(outUser.useruid)) {
            DebugFileLogger.LogError("Not Match raid User");
			return;
		}
	}

	/// <summary>
	/// All four macro buttons share the RaidMarcoBlockForTime coroutine as a cooldown. While it
	/// runs, a press on any macro button is ignored.
	/// </summary>
	public void OnButton_btn_macro_help(GameObject btnobject) {
		if (CoroutineEx.IsCoroutineEx(this, "RaidMarcoBlockForTime")) {
			return;
		}
		// The cooldown starts before the locale lookup, so a press whose string comes back empty
		// still blocks the macro buttons.
		CoroutineEx.StartCoroutineEx(this, "RaidMarcoBlockForTime");

		// Each macro button sends a fixed localized string chosen by its locale id. The other
		// three handlers differ from this one only in that id.
		string chat = GameMain.instance.GetLocaleString(7110221);

		if (string.IsNullOrEmpty(chat)) {
            DebugFileLogger.LogError("chat is null or Empty");
			return;
		}

		SendChat(chat);
	}

	public void OnButton_btn_macro_come(GameObject btnobject) {
		if (CoroutineEx.IsCoroutineEx(this, "RaidMarcoBlockForTime")) {
			return;
		}
		CoroutineEx.StartCoroutineEx(this, "RaidMarcoBlockForTime");

		string chat = GameMain.instance.GetLocaleString(7110222);

		if (string.IsNullOrEmpty(chat)) {
            DebugFileLogger.LogError("chat is null or Empty");
			return;
		}

		SendChat(chat);
	}
	
	public void OnButton_btn_macro_no(GameObject btnobject) {
		if (CoroutineEx.IsCoroutineEx(this, "RaidMarcoBlockForTime")) {
			return;
		}
		CoroutineEx.StartCoroutineEx(this, "RaidMarcoBlockForTime");

		string chat = GameMain.instance.GetLocaleString(7110223);

		if (string.IsNullOrEmpty(chat)) {
            DebugFileLogger.LogError("chat is null or Empty");
			return;
		}

		SendChat(chat);
	}

	public void OnButton_btn_macro_good(GameObject btnobject) {
		if (CoroutineEx.IsCoroutineEx(this, "RaidMarcoBlockForTime")) {
			return;
		}
		CoroutineEx.StartCoroutineEx(this, "RaidMarcoBlockForTime");

		string chat = GameMain.instance.GetLocaleString(7110224);

		if (string.IsNullOrEmpty(chat)) {
            DebugFileLogger.LogError("chat is null or Empty");
			return;
		}

		SendChat(chat);
	}

	public void OnButton_btn_ingame_option(GameObject btnobject) {
		OnOffOptionDlg(true);
	}

	/// <summary>
	/// Each raid user button passes its own slot number, 1 to 4, to ChangeCameraTarget, under the
	/// same event and loading guards.
	/// </summary>
	public void OnButton_btn_raid_user_1(GameObject btnObject) {
		if (!canAcceptEvent) {
			return;
		}

		if (!GameMain.instance.completeIngameLoading) {
			return;
		}

        DebugFileLogger.Log("OnButton_btn_raid_user_1");

        ChangeCameraTarget(1);
	}

	public void OnButton_btn_raid_user_2(GameObject btnObject) {
		if (!canAcceptEvent) {
			return;
		}

		if (!GameMain.instance.completeIngameLoading) {
			return;
		}

        ChangeCameraTarget(2);
	}

	public void OnButton_btn_raid_user_3(GameObject btnObject) {
		if (!canAcceptEvent) {
			return;
		}

		if (!GameMain.instance.completeIngameLoading) {
			return;
		}

        ChangeCameraTarget(3);
	}

	public void OnButton_btn_raid_user_4(GameObject btnObject) {
		if (!canAcceptEvent) {
			return;
		}

		if (!GameMain.instance.completeIngameLoading) {
			return;
		}

        ChangeCameraTarget(4);
	}

	/// <summary>
	/// Builds the result screen for a solo raid. It waits 5 seconds after a success or 3 after a
	/// failure, swaps the pause dialog for the matching result dialog, and starts the 30-second
	/// auto-close countdown.
	/// </summary>
	private IEnumerator ShowSoloRaidResult(bool isSuccess, RaidReward reward) {
		int watingEndTime = isSuccess ? 5 : 3;

		yield return new WaitForSeccond(watingEndTime);

		OnOffSet("ingame/AnchorCenter/dlg_ingame_pause", false);
		OnOffSet("ingame/AnchorCenter/dlg_raid_success", isSuccess);
		OnOffSet("ingame/AnchorCenter/dlg_raid_fail", !isSuccess);

		CoroutineEx.StartCoroutineEx(this, "WaittingForRemainTime", new object[] { isSuccess });
		List<RaidUser> user = new List<RaidUser>();
		
		// The first unit of the current party stands for the player in the single result row.
		UnitInfo raidChar = GameMain.instance.currentPartyInfo[0];
		if (null == raidChar) {
            DebugFileLogger.LogError("raidChar == null");
			yield return "break";
		}

		// The player's id is added to raidPlayUserIds before the rows are filled, because
		// UserSettingForRaidResult keeps only users listed there and would otherwise drop this
		// row.
		GameMain.instance.raidPlayUserIds.Add(GameMain.instance.clientInfo.useruId);

		// One synthetic row for the player: slot 0, total_damage 100, and a contribution of 100%
		// on success or 0% on failure.
		user.Add(new RaidUser() {
			slot = 0,
			total_damage = 100,
			useruid = GameMain.instance.clientInfo.useruId,
			nickname = GameMain.instance.clientInfo.nickname,
			lcharacter = new RaidCharacter() {
				character_id = raidChar.characterId,
				character_level = raidChar.level,
				character_reinforce = raidChar.reinforce,
				character_transcendence = raidChar.transcendence,
				character_rarity = raidChar.rarity
			},
			ratio = isSuccess? 100f : 0f
		});

		UserSettingForRaidResult(user, isSuccess);
		user.Clear();
		user = null;

		SettingClearTime(isSuccess);

		RewardSetting(reward, isSuccess);
	}

	/// <summary>
	/// Multiplayer version of the result screen. It uses the same wait times and dialog swap, fills
	/// rows from the given users, and takes the reward from the entry whose useruid matches the
	/// local client.
	/// </summary>
	private IEnumerator ShowRaidResultWindow(List<RaidUser> raidusers, bool success = true) {
		int watingEndTime = success ? 5 : 3;

		yield return new WaitForSeccond(watingEndTime);

		if (null == raidusers) {
            DebugFileLogger.LogError("null == raidusers");
			yield return "break";
		}

		if (0 == raidusers.Count()) {
            DebugFileLogger.LogError("0 == raidusers.Count()");
			yield return "break";
		}

		OnOffSet("ingame/AnchorCenter/dlg_ingame_pause", false);
		OnOffSet("ingame/AnchorCenter/dlg_raid_success", success);
		OnOffSet("ingame/AnchorCenter/dlg_raid_fail", !success);

		CoroutineEx.StartCoroutineEx(this, "WaittingForRemainTime", new object[] { success });

		UserSettingForRaidResult(raidusers, success);

		SettingClearTime(success);

		RaidUser owner = raidusers.FirstOrDefault(x => x.useruid == GameMain.instance.clientInfo.useruId);
		if (null == owner) {
            DebugFileLogger.LogError("null == owner");
			yield return "break";
		}

		RewardSetting(owner.reward, success);
	}

	/// <summary>
	/// Fills the reward area. A null reward only sets the silver count on the failure dialog to 0.
	/// Otherwise the success dialog gets the wallet's silver (0 when wallet is null) and item icons
	/// in grp_in1, grp_in2 and so on.
	/// </summary>
	private void RewardSetting(RaidReward reward, bool success) {
		if (null == reward) {
			SetLabel("ingame/AnchorCenter/dlg_raid_fail/grp_reward/grp_bottom/grp_silver/lbl_silver_count", 0.ToString());
			return;
		}

		string pathSilver = "ingame/AnchorCenter/dlg_raid_success/grp_reward/grp_bottom/grp_silver/lbl_silver_count";
		string silverLabel = (null != reward.wallet) ? reward.wallet.silver.ToString() : "0";
		SetLabel(pathSilver, silverLabel);
		
		// itemSlot is shared by the element and the gifts, so the element, when found, takes
		// grp_in1 and the gifts follow from grp_in2. Without an element, the first gift takes
		// grp_in1.
		int itemSlot = 0;

		//Element
		if (reward.element_id != 0) {
			lego.ELEMENT element = GameMain.instance.gameData.element.FirstOrDefault(x => x.element_id == reward.element_id);
			if (null != element) {
				itemSlot++;

				string pathElement = string.Format("ingame/AnchorCenter/dlg_raid_success/grp_reward/grp_item/grp_in{0}/icon_item", itemSlot);
				SetSprite(pathElement, element.element_icon_name);
			}
		}

		if (null == reward.gift) {
			return;
		}

		if (0 == reward.gift.Count()) {
			return;
		}

		// Each gift value is cast to int and matched against money_id to find its icon. The slot
		// counter advances even when no icon name is found, so that slot keeps whatever sprite it
		// had.
		reward.gift.Each(x => {
			itemSlot++;

			string pathItem = string.Format("ingame/AnchorCenter/dlg_raid_success/grp_reward/grp_item/grp_in{0}/icon_item", itemSlot);
			
			var iconName = GameMain.instance.gameData.money_info
				.Where(y => y.money_id == (int)x)
				.Select(y => y.money_icon).FirstOrDefault();

			if (!string.IsNullOrEmpty(iconName)) {
				SetSprite(pathItem, iconName);
			}
		});
	}

	/// <summary>
	/// Fills the ranking rows of the success or failure dialog. Users not in raidPlayUserIds are
	/// dropped, the rest are sorted by ascending rank, and each child row under grp_ch_list gets
	/// the user at the same position.
	/// </summary>
	private void UserSettingForRaidResult(List<RaidUser> raidusers, bool success = true) {
		if (null == raidusers) {
            DebugFileLogger.LogError("null == raidusers");
			return;
		}
		
		if (0 == raidusers.Count()) {
            DebugFileLogger.LogError("0 == raidusers.Count()");
			return;
		}

		if (null == m_State) {
            DebugFileLogger.LogError("null == m_State");
			return;
		}

		GameObject usersObj = (success) ? GetObject("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list") : GetObject("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list");
		if (null == usersObj) {
            DebugFileLogger.LogError("null == usersObj");
			return;
		}

		Transform usersTr = usersObj.transform;
		if (null == usersTr) {
            DebugFileLogger.LogError("null == usersTr");
			return;
		}

		// The total is computed here and only logged when -1; it is passed on to UserGuiSetting.
		int totalDamage = GetTotalDamage(raidusers);
		if (-1 == totalDamage) {
            DebugFileLogger.LogError("-1 == totalDamage");
		}

		List<RaidUser> sortRaidusers = new List<RaidUser>();

		raidusers.Each(x => {
			if (GameMain.instance.raidPlayUserIds.Contains(x.useruid)) {
				sortRaidusers.Add(x);
			}
		});

		sortRaidusers.Sort((r1, r2) => r1.rank.CompareTo(r2.rank));

		// Rows are filled only while both a child and a user exist, so the number filled is the
		// smaller of childCount and the user count. Row indices are 1-based to match the
		// grp_ranking_N names.
		for (int i = 0; i < usersTr.childCount; i++) {
			Transform childTr = usersTr.GetChild(i);
            if (null == childTr)
            {
                DebugFileLogger.LogError("null == childTr");
                continue;
            }

			if (i < sortRaidusers.Count()) {
				UserGuiSetting(i + 1, sortRaidusers[i], totalDamage, success);
			}
		}
	}

	/// <summary>
	/// Fills one ranking row with nickname, contribution bar, percentage, rank badge and character
	/// face. The paths differ only in whether they go under dlg_raid_success or dlg_raid_fail.
	/// </summary>
	private void UserGuiSetting(int index, RaidUser raidUser, int totalDamage, bool success = true) {
        if (index < 0)
        {
            DebugFileLogger.LogError("index < 0");
			return;
		}

		if (null == raidUser) {
            DebugFileLogger.LogError("null == raidUser");
			return;
		}

		string usernamePath = (success) ? string.Format("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list/grp_ranking_{0}/lbl_id", index) : string.Format("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list/grp_ranking_{0}/lbl_id", index);
		OnOffSet(usernamePath, true);
		SetLabel(usernamePath, raidUser.nickname);
		
		// On failure the ratio on the passed RaidUser itself is set to zero before the bar and
		// label read it, so a failed raid always shows an empty bar and 0.00%.
		if (!success) {
			raidUser.ratio = 0;
		}

		SetContributions(index, raidUser, success);

		string ratioPath = (success) ? string.Format("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list/grp_ranking_{0}/lbl_exp_count", index) : string.Format("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list/grp_ranking_{0}/lbl_exp_count", index);
		// F2 gives two decimals. A ratio of 37.5 is shown as "37.50%".
		SetLabel(ratioPath, string.Format("{0:F2}%", raidUser.ratio));

		string path = (success) ? string.Format("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list/grp_ranking_{0}/lbl_id", index) : string.Format("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list/grp_ranking_{0}/lbl_id", index);
		SetLabel(path, raidUser.nickname);

		string pathBadge = (success) ? string.Format("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list/grp_ranking_{0}/dspr_icon", index) : string.Format("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list/grp_ranking_{0}/dspr_icon", index);
		// The badge sprite name comes from the rank, so rank 2 uses icon_2.
		SetSprite(pathBadge, string.Format("icon_{0}", raidUser.rank));
		
		string pathFace = (success) ? string.Format("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list/grp_ranking_{0}/grp_face/icon_ch", index) : string.Format("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list/grp_ranking_{0}/grp_face/icon_ch", index);
		// The face is the last step. If the character master lookup fails, the row keeps
		// everything set above except the face sprite.
		lego.CHARACTER_MASTER charInfo = GameMain.instance.GetCharacterInfo(raidUser.lcharacter.character_id);
		if (null == charInfo) {
            DebugFileLogger.LogError("null == charInfo");
			return;
		}

		SetSprite(pathFace, string.Format("face_{0}", charInfo.prefabname));

	}

	/// <summary>
	/// Sets the row's contribution slider from a percentage. Dividing by 100 maps it onto the
	/// slider range, so a ratio of 37.5 gives 0.375.
	/// </summary>
	private void SetContributions(int index, RaidUser raidUser, bool success = true) {
		if (index < 1) {
            DebugFileLogger.LogError("index < 1");
			return;
		}

		if (null == raidUser) {
            DebugFileLogger.LogError("null == raidUser");
			return;
		}

		string path = (success) ? string.Format("ingame/AnchorCenter/dlg_raid_success/grp_exp/grp_ch_list/grp_ranking_{0}/prb_ch_exp", index) : string.Format("ingame/AnchorCenter/dlg_raid_fail/grp_exp/grp_ch_list/grp_ranking_{0}/prb_ch_exp", index);
		
		GameObject progressObj = GetObject(path);

		if (null == progressObj) {
            DebugFileLogger.LogError("null == progressObj");
			return;
		}

		UISlider progressSlider = progressObj.GetComponent<UISlider>();
		if (null == progressSlider) {
            DebugFileLogger.LogError("null ==  progressSlider");
			return;
		}

		progressSlider.sliderValue = raidUser.ratio / 100;
	}

	/// <summary>
	/// Adds up total_damage over all users. It returns -1 only for a null list, and 0 for an empty
	/// one.
	/// </summary>
	private int GetTotalDamage(List<RaidUser> raidusers) {
		if (null == raidusers) {
            DebugFileLogger.LogError("null == raidusers");
			return -1;
		}

		int totalDamage = 0;

		raidusers.Each(x => {
			totalDamage += x.total_damage;
		});

		return totalDamage;
	}

	/// <summary>
	/// Counts down from 30 while writing the number into the close-count label every frame. Once a
	/// little over one second of frame time has built up, the whole seconds are subtracted and the
	/// rest is thrown away. For example, 1.02 seconds takes off 1.
	/// </summary>
	private IEnumerator WaittingForRemainTime(bool success = true) {
		float minusTime = 0f;
		int remindTime = 30;
		while (true) {
			minusTime += Time.deltaTime;
			if (minusTime > 1) {
				remindTime -= (int)minusTime;
				minusTime = 0f;
			}
			
			// At zero the countdown cancels any open popup, calls OutGame(1) and ends. The result
			// buttons stop this coroutine first, so leaving by hand does not also trigger this
			// exit.
			if (remindTime == 0) {
				PopupMgr.instance.OnClickCancel();
				RoundMgr.instance.OutGame(1);
				break;
			}

			string pathRemainTiem = (success) ? "ingame/AnchorCenter/dlg_raid_success/lbl_window_close_count" : "ingame/AnchorCenter/dlg_raid_fail/lbl_window_close_count";
			SetLabel(pathRemainTiem, remindTime.ToString());

			yield return null;
		}
	}

	/// <summary>
	/// Writes the stage time as minutes and seconds into the success or failure dialog. A stage
	/// time of zero or less leaves the labels as they are.
	/// </summary>
	private void SettingClearTime(bool success = true) {
        if (float.Epsilon > GameTime.stageTime)
        {
            DebugFileLogger.LogError("Mathf.Epsilon > GameTime.stageTime");
			return;
		}

		// The fractional part is dropped before splitting. For example, 125.7 seconds becomes 125,
		// which shows as 2 minutes and 5 seconds.
		int fullTime = (int)GameTime.stageTime;
	
		int miniuteTime = fullTime / 60;
		int secondTime = fullTime % 60;

		string pathRankM = (success) ? "ingame/AnchorCenter/dlg_raid_success/grp_reward/grp_bottom/grp_cleartime/lbl_time_min_count" : "ingame/AnchorCenter/dlg_raid_fail/grp_reward/grp_bottom/grp_cleartime/lbl_time_min_count";
		SetLabel(pathRankM, miniuteTime.ToString());

		string pathRankS = (success) ? "ingame/AnchorCenter/dlg_raid_success/grp_reward/grp_bottom/grp_cleartime/lbl_time_sec_count" : "ingame/AnchorCenter/dlg_raid_fail/grp_reward/grp_bottom/grp_cleartime/lbl_time_sec_count";
		SetLabel(pathRankS, secondTime.ToString());
	}

	/// <summary>
	/// Both result buttons stop the countdown and leave the game, using OutGame(2) when the player
	/// was kicked and OutGame(1) otherwise.
	/// </summary>
	public void OnButton_btn_raid_result_waiting_room(GameObject btnObject) {
		if (CoroutineEx.IsCoroutineEx(this, "WaittingForRemainTime")) {
			CoroutineEx.StopCoroutineEx(this, "WaittingForRemainTime");
		}

		if (GameMain.instance.isKick) {
			RoundMgr.instance.OutGame(2);
		} else {
			RoundMgr.instance.OutGame(1);
		}
	}

	public void OnButton_btn_raid_fail_waiting_room(GameObject btnObject) {
		if (CoroutineEx.IsCoroutineEx(this, "WaittingForRemainTime")) {
			CoroutineEx.StopCoroutineEx(this, "WaittingForRemainTime");
		}

		if (GameMain.instance.isKick) {
			RoundMgr.instance.OutGame(2);
		} else {
			RoundMgr.instance.OutGame(1);
		}
	}
	
	/// <summary>
	/// Moves the camera to the party leader of the raid member in slot 1 to 4. This only happens
	/// while the local player's own unit is dead; a living player keeps their camera.
	/// </summary>
	private void ChangeCameraTarget(int index) {
        if (index <= 0)
        {
            DebugFileLogger.LogError("index <= 0");
			return;
		}

		if (null == UnitMgr.instance.me) {
            DebugFileLogger.LogError("null == UnitMgr.instance.me");
			return;
		}

		if (UnitMgr.instance.me.IsAlive) {
			return;
		}

		if (null == m_State) {
            DebugFileLogger.LogError("null == m_State");
			return;
		}

		// The slot number is matched through m_State.userUId2slot, and users missing from that map
		// are skipped rather than looked up.
		int userIndex = GameMain.instance.raidUsers.FindIndex(x => m_State.userUId2slot.ContainsKey(x.useruid) && m_State.userUId2slot[x.useruid] == index);
		if (-1 == userIndex) {
            DebugFileLogger.LogError("userIndex == -1");
			return;
		}

		// Leader unit ids come from the user's slot. For example, slot 2 gives leaderId 7.
		int leaderId = GameMain.instance.raidUsers[userIndex].slot * 3 + 1;
		DebugFileLogger.Log("leaderId : " + leaderId);
		Unit leader = UnitMgr.instance.GetUnit(leaderId, UnitActiveTypes.All); 

		// If the unit found there does not list itself as partyIds[0], the unit named in
		// partyIds[0] is used as the leader instead.
		if (null != leader && leaderId != leader.partyIds[0]) {
			int realId = leader.partyIds[0];
			leader = UnitMgr.instance.GetUnit(realId, UnitActiveTypes.All);
		}

		if (null == leader) {
            DebugFileLogger.LogError("null == leader");
			return;
		}

		CameraMgr.instance.ChangeTarget(leader);
		// The chosen leader's raidUnitid is stored in GameMain as the current raid camera target.
		GameMain.instance.raidCameraTarget = leader.raidUnitid;
	}

	/// <summary>
	/// Only in the Normal sub type, shows the die warning while the first party member's HP is
	/// below maxHP times m_DieAlert, and hides it otherwise. For example, with maxHP 1000 and
	/// m_DieAlert 0.3 the warning shows below 300 HP.
	/// </summary>
	public void CheckDieWarning() {
		if (GameMain.instance.gameSubType != GameSubTypes.Normal) {
			return;
		}

		if (GameMain.instance.currentParty[0].hp < (GameMain.instance.currentParty[0].maxHP * m_DieAlert)) {
			OnOffSet("ingame/AnchorCenter/dlg_die_warning", true);
		} else {
			OnOffSet("ingame/AnchorCenter/dlg_die_warning", false);
		}
	}
}
