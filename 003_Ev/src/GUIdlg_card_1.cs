/*
 * Shows the three reward cards for a cleared stage, lets the player pick one, and then closes the
 * dialog or asks for another pot. Initialize finds the room state and in-game UI, caches the card
 * objects and animations, hides the buttons, and fills each card from the stage's reward pot
 * entries. It also records each card's pot in GameMain.instance.curCardPosition under keys 1 to 3.
 * A card click finds the actual reward, GameMain.instance.rewardPot, among those entries and swaps
 * card faces so the clicked slot shows it. After a delay the ok and again buttons appear, and
 * either one runs RewardDisappear.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using lego;

public class GUIdlg_card_1 : UIRootEx
{
	/// <summary>
	/// Card slot objects under spr_grid, filled by SettingObj; their Animation components are the
	/// fields below.
	/// </summary>
	private GameObject m_Card1;
	private GameObject m_Card2;
	private GameObject m_Card3;

	// 애니메이션
	private Animation m_Card1Anim;
	/// <summary>
	/// Played by the click handlers with card_select_y on the picked slot and card_select_n on the
	/// other two.
	/// </summary>
	private Animation m_Card2Anim;
	private Animation m_Card3Anim;

	// 움직일 그리드전체 애니
	private Animation m_CardGridAnim;

	/// <summary>
	/// Room state taken from GameStateMgr in Initialize; RewardDisappear uses it to release the old
	/// pot and request a new one.
	/// </summary>
	private GameRoomState m_State;
	private GUIingame m_GuiIngame;

	/// <summary>
	/// Picked slot, 1 to 3, written by the click handlers and used to build the grp_card_{n} paths
	/// for the select and loop effects.
	/// </summary>
	private int m_SelectedCardIndex;

	/// <summary>
	/// Set by the first card click so that later card clicks return at once; ok and again do
	/// nothing until it is set.
	/// </summary>
	private bool m_IsSelect;

	/// <summary>
	/// Set by ok or again before the exit starts, so repeated taps do not start RewardDisappear
	/// twice.
	/// </summary>
	private bool m_IsExiting;

	// 표시 속도 (사라질때)
	private float m_DisappearFrame = 90;

	/// <summary>
	/// Divisor that turns frame counts into seconds: 90 / 60 gives the 1.5 s disappear wait.
	/// </summary>
	private float m_Frame = 60;

	/// <summary>
	/// Frames to wait before the buttons and loop effect appear: 114 / 60 is 1.9 s.
	/// </summary>
	private float m_ExtendFrame = 114;

	/// <summary>
	/// Order matters here: SettingObj must cache the animations before any click handler plays
	/// them, and the buttons stay hidden until a card is picked. An early return leaves the cards
	/// unfilled.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();

		m_State = GameStateMgr.instance.currentGameState as GameRoomState;
		if(m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}

		m_GuiIngame = m_State.uiRoot as GUIingame;
		if(m_GuiIngame == null)
		{
			DebugFileLogger.LogError("m_GuiIngame == null");
			return;
		}

		SettingObj();

		SelectButtonOff();

		InitializeCards();

		GameMain.instance.PlayEffectSound(EffectName.card_choice1.ToString());

		HideSelectLabel();
	}

	/// <summary>
	/// Reads the three reward slots from the stage_info row whose stage_uid matches the current
	/// stage. A slot of type None logs an error and stops, so that slot and every later slot are
	/// neither drawn nor added to curCardPosition.
	/// </summary>
	public void InitializeCards()
	{
		if(GameMain.instance.rewardPot == null)
		{
			DebugFileLogger.LogError("GameMain.instance.rewardPot == null");
			return;
		}

		OnOffSet("dlg_card_1/spr_grid/grp_card_1/grp_loop", false, false, false);
		OnOffSet("dlg_card_1/spr_grid/grp_card_2/grp_loop", false, false, false);
		OnOffSet("dlg_card_1/spr_grid/grp_card_3/grp_loop", false, false, false);

		// Cleared first because Dictionary.Add throws on a key that is already present, for
		// example if the cards are filled a second time.
		GameMain.instance.curCardPosition.Clear();

		DebugFileLogger.Log(GameMain.instance.currentStage.stageUid + "    " + GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).FirstOrDefault().reward_pot_type1 + "  " +
			GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).FirstOrDefault().reward_pot_type2 + "   " +
			GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).FirstOrDefault().reward_pot_type3);

		int rewardPotId = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => x.reward_pot_id1).FirstOrDefault();
		StageRewardType rewardType = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => (StageRewardType)x.reward_pot_type1).FirstOrDefault();

		if(rewardType == StageRewardType.None)
		{
			DebugFileLogger.LogError("rewardType == StageRewardType.None");
			return;
		}

		// A scroll gacha reward is shown as a plain Scroll of the gacha's scroll_id, while the
		// count still comes from the stage table.
		if(rewardType == StageRewardType.Scroll_Gacha && GameMain.instance.stageScrollGacha != null)
		{
			rewardType = StageRewardType.Scroll;
			rewardPotId = GameMain.instance.stageScrollGacha.scroll_id;
		}

		int pot_count = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => x.reward_pot_count1).FirstOrDefault();
		// SetCard and curCardPosition get separate RewardPot objects, so a tutorial override that
		// SetCard applies to its argument does not change the stored entry.
		SetCard(1, new RewardPot { id = rewardPotId, count = pot_count, type = rewardType });
		GameMain.instance.curCardPosition.Add(1, new RewardPot { id = rewardPotId, count = pot_count, type = rewardType });

		rewardPotId = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => x.reward_pot_id2).FirstOrDefault();
		rewardType = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => (StageRewardType)x.reward_pot_type2).FirstOrDefault();

		if(rewardType == StageRewardType.None)
		{
			DebugFileLogger.LogError("rewardType == StageRewardType.None");
			return;
		}

		if(rewardType == StageRewardType.Scroll_Gacha && GameMain.instance.stageScrollGacha != null)
		{
			rewardType = StageRewardType.Scroll;
			rewardPotId = GameMain.instance.stageScrollGacha.scroll_id;
		}

		pot_count = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => x.reward_pot_count2).FirstOrDefault();
		SetCard(2, new RewardPot { id = rewardPotId, count = pot_count, type = rewardType });
		GameMain.instance.curCardPosition.Add(2, new RewardPot { id = rewardPotId, count = pot_count, type = rewardType });

		rewardPotId = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => x.reward_pot_id3).FirstOrDefault();
		rewardType = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => (StageRewardType)x.reward_pot_type3).FirstOrDefault();

		if(rewardType == StageRewardType.None)
		{
			DebugFileLogger.LogError("rewardType == StageRewardType.None");
			return;
		}

		if(rewardType == StageRewardType.Scroll_Gacha && GameMain.instance.stageScrollGacha != null)
		{
			rewardType = StageRewardType.Scroll;
			rewardPotId = GameMain.instance.stageScrollGacha.scroll_id;
		}

		pot_count = GameMain.instance.gameData.stage_info.Where(x => x.stage_uid == GameMain.instance.currentStage.stageUid).Select(x => x.reward_pot_count3).FirstOrDefault();
		SetCard(3, new RewardPot { id = rewardPotId, count = pot_count, type = rewardType });
		GameMain.instance.curCardPosition.Add(3, new RewardPot { id = rewardPotId, count = pot_count, type = rewardType });
	}


	/// <summary>
	/// Started by name from the click handlers. It waits m_ExtendFrame / m_Frame seconds, then
	/// shows the buttons and the loop effect on m_SelectedCardIndex.
	/// </summary>
	public IEnumerator RequestLoopCardEffectOn()
	{
		yield return new Ev.WaitForSeccond(m_ExtendFrame / m_Frame);
		SelectButtonOn();
		OnOffSet(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_loop", m_SelectedCardIndex.ToString()), true, false, false);
	}

	public void RequestSelectCardEffetOn()
	{
		OnOffSet(string.Format("dlg_card_1/spr_grid/grp_card_{0}/eff_dlg_card_select", m_SelectedCardIndex.ToString()), true, false, false);
	}

	/// <summary>
	/// Turns off all three slots, not only the selected one.
	/// </summary>
	public void RequestSelectCardEffectOff()
	{
		OnOffSet("dlg_card_1/spr_grid/grp_card_1/eff_dlg_card_select", false, false, false);
		OnOffSet("dlg_card_1/spr_grid/grp_card_2/eff_dlg_card_select", false, false, false);
		OnOffSet("dlg_card_1/spr_grid/grp_card_3/eff_dlg_card_select", false, false, false);
	}

	public void RequestLoopingEffectOff()
	{
		OnOffSet("dlg_card_1/spr_grid/grp_card_1/grp_loop", false, false, false);
		OnOffSet("dlg_card_1/spr_grid/grp_card_2/grp_loop", false, false, false);
		OnOffSet("dlg_card_1/spr_grid/grp_card_3/grp_loop", false, false, false);
	}

	/// <summary>
	/// The again price is the consume_luna row with id 100, or 0 when GetFreePotPull returns -1.
	/// The again button is shown only when the wallet holds at least that much luna; for example, a
	/// price of 50 with 30 luna leaves it hidden. The ok button is always shown.
	/// </summary>
	public void SelectButtonOn()
	{
		int money = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 100).Select(x => x.price).FirstOrDefault();
		money = GameMain.instance.vipMgr.GetFreePotPull() == -1 ? 0 : money;
		if(GameMain.instance.clientInfo.wallet.luna >= (ulong)money)
		{
			SetLabel("dlg_card_1/btn_card_again/lbl_count", money.ToString());
			OnOffSet("dlg_card_1/btn_card_again", true, false, false);
		}
		OnOffSet("dlg_card_1/btn_card_ok", true, false, false);
	}

	public void SelectButtonOff()
	{
		OnOffSet("dlg_card_1/btn_card_again", false, false, false);
		OnOffSet("dlg_card_1/btn_card_ok", false, false, false);
	}

	/// <summary>
	/// Works out rarity, name, icon and speciality from the reward type and writes them into
	/// grp_card_{cardIndex}/grp_front. A rarity of 0 or a speciality of None hides the matching
	/// widget.
	/// </summary>
	public void SetCard(int cardIndex, RewardPot reward)
	{
		int rarity = 0;
		string name = string.Empty;
		string icon = string.Empty;
		SpecialityIcon speciality = SpecialityIcon.None;

		// During the two named tutorials every card is drawn as 286 silver. The reward object is
		// changed in place, so when it comes from curCardPosition the stored entry changes too.
		if(null != TutorialMgr.instance.currentTutorial)
		{
			if(TutorialMgr.instance.currentTutorialName.Equals(TutorialNames.ChnForceTutoThree.ToString()) ||
				TutorialMgr.instance.currentTutorialName.Equals(TutorialNames.ChnForceTutoSix.ToString()))
			{
				reward.type = StageRewardType.Silver;
				reward.count = 286;
			}
		}

		switch(reward.type)
		{
		case StageRewardType.Character:
			rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.rarity).FirstOrDefault();
			name = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.character_name_locale).FirstOrDefault();
			icon = "face_" + GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.prefabname).FirstOrDefault();

			SPECIALITY _chSpeciality = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.speciality).FirstOrDefault();
			// ALL and PHY map directly; any other speciality value is shown as MAG.
			speciality = _chSpeciality == SPECIALITY.ALL ? SpecialityIcon.ALL : (_chSpeciality == SPECIALITY.PHY ? SpecialityIcon.PHY : SpecialityIcon.MAG);
			break;
		case StageRewardType.Element:
			name = GameMain.instance.gameData.element.Where(x => x.element_id == reward.id).Select(x => x.element_locale).FirstOrDefault();
			icon = GameMain.instance.gameData.element.Where(x => x.element_id == reward.id).Select(x => x.element_icon_name).FirstOrDefault();
			break;
		case StageRewardType.Equipment:
			rarity = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.rarity).FirstOrDefault();
			name = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.equipment_locale).FirstOrDefault();
			icon = "icon_" + GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.prefabname).FirstOrDefault();

			SPECIALITY _eqSpeciality = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.speciality).FirstOrDefault();
			speciality = _eqSpeciality == SPECIALITY.ALL ? SpecialityIcon.ALL : (_eqSpeciality == SPECIALITY.PHY ? SpecialityIcon.PHY : SpecialityIcon.MAG);
			break;
		case StageRewardType.Silver:
			icon = "icon_silver";
			// A count of 0 shows a single space instead of "0".
			name = reward.count == 0 ? " " : reward.count.ToString();
			break;
		case StageRewardType.Scroll:
			icon = string.Format("scroll/face_{0}", GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.prefabname).FirstOrDefault());
			string scrollTxt = GameMain.instance.GetLocaleString(7520009);
			name = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.character_name_locale).FirstOrDefault();
			// The character name column holds a locale key with '@' characters. They are removed,
			// the rest is parsed as an int and looked up; if parsing fails, name_id stays 0 and
			// locale 0 is looked up.
			string temp = name.Replace("@", string.Empty);

			int name_id = 0;
			if(!int.TryParse(temp, out name_id))
			{
				DebugFileLogger.LogError("failed int try parse");
			}
			temp = GameMain.instance.GetLocaleString(name_id);

			rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.rarity).FirstOrDefault();

			SPECIALITY _scSpeciality = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.speciality).FirstOrDefault();
			speciality = _scSpeciality == SPECIALITY.ALL ? SpecialityIcon.ALL : (_scSpeciality == SPECIALITY.PHY ? SpecialityIcon.PHY : SpecialityIcon.MAG);
			// scrollTxt is a format string whose {0} takes the character name and {1} the scroll
			// count.
			name = string.Format(scrollTxt, temp, reward.count);
			break;



		// Character data comes from GameMain.instance.stageScrollGacha rather than reward.id. The
		// label shows the gacha amount unless reward.count is 0.
		case StageRewardType.Scroll_Gacha:
			icon = string.Format("scroll/face_{0}", GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.stageScrollGacha.scroll_id).Select(x => x.prefabname).FirstOrDefault());
			name = reward.count == 0 ? " " : GameMain.instance.stageScrollGacha.amount.ToString();
			rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.stageScrollGacha.scroll_id).Select(x => x.rarity).FirstOrDefault();

			SPECIALITY _scgaSpeciality = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.stageScrollGacha.scroll_id).Select(x => x.speciality).FirstOrDefault();
			speciality = _scgaSpeciality == SPECIALITY.ALL ? SpecialityIcon.ALL : (_scgaSpeciality == SPECIALITY.PHY ? SpecialityIcon.PHY : SpecialityIcon.MAG);
			break;
		}

		// 전문분야 설정
		if(speciality != SpecialityIcon.None)
		{
			SetSprite(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front/dspr_speciality", cardIndex), speciality.ToString());
			OnOffSet(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front/dspr_speciality", cardIndex), true, false, false);
		}
		else
		{
			OnOffSet(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front/dspr_speciality", cardIndex), false, false, false);
		}

		// 레어도 설정
		if(rarity != 0)
		{
			GameMain.instance.SetRarityStar(rarity, this, string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front", cardIndex));
		}
		else
		{
			OnOffSet(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front/grp_rank_star", cardIndex), false, false, false);
		}

		// A reward type with no case leaves icon empty, so SetRewardIcon logs an error and the
		// card keeps whatever icon it had.
		SetRewardIcon(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front", cardIndex), icon, rarity);
		SetLabel(string.Format("dlg_card_1/spr_grid/grp_card_{0}/grp_front/lbl_name", cardIndex), name);
	}

	/// <summary>
	/// Caches the three slots and their animations, plus the grid animation found on card 1's
	/// parent. The first missing piece logs an error and returns, leaving every later field null.
	/// </summary>
	public void SettingObj()
	{
		// 카드 1
		m_Card1 = GetObject("dlg_card_1/spr_grid/grp_card_1");

		if(this.m_Card1 == null)
		{
			DebugFileLogger.LogError("m_Card1 == null");
			return;
		}

		m_Card1Anim = this.m_Card1.GetComponent<Animation>();

		if(this.m_Card1Anim == null)
		{
			DebugFileLogger.LogError("m_Card1Anim == null");
			return;
		}

		Transform gridTr = this.m_Card1.transform.parent;
		if(gridTr == null)
		{
			DebugFileLogger.LogError("gridTr == null");
			return;
		}

		m_CardGridAnim = gridTr.GetComponent<Animation>();
		if(null == m_CardGridAnim)
		{
			DebugFileLogger.LogError("m_CardGridAnim == null");
			return;
		}

		// 카드 2
		m_Card2 = GetObject("dlg_card_1/spr_grid/grp_card_2");

		if(this.m_Card2 == null)
		{
			DebugFileLogger.LogError("m_Card2 == null");
			return;
		}

		m_Card2Anim = this.m_Card2.GetComponent<Animation>();

		if(this.m_Card2Anim == null)
		{
			DebugFileLogger.LogError("m_Card2Anim == null");
			return;
		}

		// 카드 3
		m_Card3 = GetObject("dlg_card_1/spr_grid/grp_card_3");

		if(this.m_Card3 == null)
		{
			DebugFileLogger.LogError("m_Card3 == null");
			return;
		}

		m_Card3Anim = this.m_Card3.GetComponent<Animation>();

		if(this.m_Card3Anim == null)
		{
			DebugFileLogger.LogError("m_Card3Anim == null");
			return;
		}
	}

	/// <summary>
	/// Draws the pot stored under prevIndex onto slot nextIndex. The click handlers use it to move
	/// the clicked slot's original pot to the slot where the actual reward was.
	/// </summary>
	public void ChangeCard(int prevIndex, int nextIndex)
	{
		RewardPot targetPot = null;

		if(GameMain.instance.curCardPosition.TryGetValue(prevIndex, out targetPot))
		{
			SetCard(nextIndex, targetPot);
		}
		else
		{
			DebugFileLogger.LogError("false == GameMain.instance.curCardPosition.TryGetValue(prevPos, out targetPot)");
		}
	}

	/// <summary>
	/// Example: the player clicks slot 1 and the actual reward matches key 3. Slot 3 is redrawn
	/// with key 1's pot, and slot 1 with key 3's pot, so the clicked card shows the real reward.
	/// The keys in curCardPosition are not changed.
	/// </summary>
	public void OnButton_btn_card_1(GameObject btnobject)
	{
		if(this.m_IsSelect)
		{
			return;
		}

		RewardPot resultPot = GameMain.instance.rewardPot;
		if(resultPot == null)
		{
			return;
		}

		int foundKey = -1;
		// Matches on id and type, and for Silver also on count. If several entries match, the one
		// visited last wins; if none match, no faces are swapped.
		GameMain.instance.curCardPosition.Each(x =>
		{
			if(x.Value.id == resultPot.id && x.Value.type == resultPot.type)
			{
				if(resultPot.type != StageRewardType.Silver ||
					(resultPot.type == StageRewardType.Silver && x.Value.count == resultPot.count))
				{
					foundKey = x.Key;
				}
			}
		});

		// When foundKey is 1, both calls redraw slot 1 with its own pot.
		if(foundKey != -1)
		{
			ChangeCard(1, foundKey);
			SetCard(1, GameMain.instance.curCardPosition[foundKey]);
		}

		m_Card1Anim.Play("card_select_y");
		m_Card2Anim.Play("card_select_n");
		m_Card3Anim.Play("card_select_n");
		m_SelectedCardIndex = 1;
		m_IsSelect = true;
		RequestSelectCardEffetOn();
		// The buttons stay hidden until this coroutine's delay ends, so ok and again cannot be
		// used during the select animation.
		this.StartCoroutineEx("RequestLoopCardEffectOn");
		HideSelectLabel();
		PlaySelectSound();
	}

	/// <summary>
	/// Same steps as slot 1, with slot 2 as the clicked card.
	/// </summary>
	public void OnButton_btn_card_2(GameObject btnobject)
	{
		if(this.m_IsSelect)
		{
			return;
		}

		RewardPot resultPot = GameMain.instance.rewardPot;
		if(resultPot == null)
		{
			return;
		}

		int foundKey = -1;
		GameMain.instance.curCardPosition.Each(x =>
		{
			if(x.Value.id == resultPot.id && x.Value.type == resultPot.type)
			{
				if(resultPot.type != StageRewardType.Silver ||
					(resultPot.type == StageRewardType.Silver && x.Value.count == resultPot.count))
				{
					foundKey = x.Key;
				}
			}
		});

		if(foundKey != -1)
		{
			ChangeCard(2, foundKey);
			SetCard(2, GameMain.instance.curCardPosition[foundKey]);
		}

		m_Card1Anim.Play("card_select_n");
		m_Card2Anim.Play("card_select_y");
		m_Card3Anim.Play("card_select_n");
		m_SelectedCardIndex = 2;
		m_IsSelect = true;
		RequestSelectCardEffetOn();
		this.StartCoroutineEx("RequestLoopCardEffectOn");
		HideSelectLabel();
		PlaySelectSound();
	}

	/// <summary>
	/// Same steps as slot 1, with slot 3 as the clicked card.
	/// </summary>
	public void OnButton_btn_card_3(GameObject btnobject)
	{
		if(this.m_IsSelect)
		{
			return;
		}

		RewardPot resultPot = GameMain.instance.rewardPot;
		if(resultPot == null)
		{
			return;
		}

		int foundKey = -1;
		GameMain.instance.curCardPosition.Each(x =>
		{
			if(x.Value.id == resultPot.id && x.Value.type == resultPot.type)
			{
				if(resultPot.type != StageRewardType.Silver ||
					(resultPot.type == StageRewardType.Silver && x.Value.count == resultPot.count))
				{
					foundKey = x.Key;
				}
			}
		});

		if(foundKey != -1)
		{
			ChangeCard(3, foundKey);
			SetCard(3, GameMain.instance.curCardPosition[foundKey]);
		}

		m_Card1Anim.Play("card_select_n");
		m_Card2Anim.Play("card_select_n");
		m_Card3Anim.Play("card_select_y");
		m_SelectedCardIndex = 3;
		m_IsSelect = true;
		RequestSelectCardEffetOn();
		this.StartCoroutineEx("RequestLoopCardEffectOn");
		HideSelectLabel();
		PlaySelectSound();
	}

	public void OnButton_btn_card_again()
	{
		if(!this.m_IsSelect || m_IsExiting)
		{
			return;
		}
		// Set before the price check, so a second tap is ignored whichever branch runs.
		m_IsExiting = true;

		int money = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 100).Select(x => x.price).FirstOrDefault();
		money = GameMain.instance.vipMgr.GetFreePotPull() == -1 ? 0 : money;
		// The price and free-pull rule match SelectButtonOn. When luna is short, a popup is pushed
		// whose OK closes the success dialog, and RewardDisappear(true) is still started.
		if(GameMain.instance.clientInfo.wallet.luna < (ulong)money)
		{
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(7120001);
			popupInfo.displyType = PopupDisplayTypes.Max;
			popupInfo.message = GameMain.instance.GetLocaleString(7020418);
			popupInfo.okAction = () =>
			{
				m_GuiIngame.SuccessDlgOn(false);
			};
			PopupMgr.instance.Push(popupInfo);
			RequestSelectCardEffectOff();
			RequestLoopingEffectOff();
			this.StartCoroutineEx("RewardDisappear", new object[] { true });
			return;
		}

		RequestSelectCardEffectOff();
		RequestLoopingEffectOff();
		nextReward();
	}

	/// <summary>
	/// Closes the dialog through RewardDisappear(false) after the cards' exit animation.
	/// </summary>
	public void OnButton_btn_card_ok()
	{
		if(!this.m_IsSelect || m_IsExiting)
		{
			return;
		}

		if(m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}

		m_IsExiting = true;
		RequestSelectCardEffectOff();
		RequestLoopingEffectOff();
		this.StartCoroutineEx("RewardDisappear", new object[] { false });
	}

	/// <summary>
	/// Starts RewardDisappear with true, so a new pot is requested after the exit animation.
	/// </summary>
	public void nextReward()
	{
		if(m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}

		this.StartCoroutineEx("RewardDisappear", new object[] { true });
	}

	/// <summary>
	/// Plays the grid exit animation, shows holygem2, waits m_DisappearFrame / m_Frame seconds (1.5
	/// s), then releases the previous pot. With nextReward true, the current pot is stored as
	/// deleteRewardPot and a new pot is requested before the "break" value is yielded. With false,
	/// control goes straight to closing the success dialog.
	/// </summary>
	IEnumerator RewardDisappear(bool nextReward)
	{

		m_CardGridAnim.animation.Play("card_grid2");
		OnOffSet("dlg_card_1/holygem2", true, false, false);

		// 팝업을 출력해주기전 대기시간
		float duration = m_DisappearFrame / m_Frame;
		yield return new Ev.WaitForSeccond(duration);

		m_State.ReleasePrevRewardPot();

		if(nextReward)
		{
			GameMain.instance.deleteRewardPot = GameMain.instance.rewardPot;
			m_State.SendAddRewardpot();
			yield return "break";
		}

		m_GuiIngame.SuccessDlgOn(false);
	}

	/// <summary>
	/// Removes the grp_block overlay and shows the select prompt, so the player can click a card.
	/// </summary>
	public void ButtonMessageUnlock()
	{
		OnOffSet("dlg_card_1/grp_block", false, false, false);
		VisibleSelectLabel();
	}

	public void ButtonMessageLock()
	{
		OnOffSet("dlg_card_1/grp_block", true, false, false);
	}

	public void HideSelectLabel()
	{
		OnOffSet("dlg_card_1/lbl_select", false, false, false);
	}

	public void VisibleSelectLabel()
	{
		OnOffSet("dlg_card_1/lbl_select", true, false, false);
	}

	public void PlaySelectSound()
	{
		GameMain.instance.PlayEffectSound(EffectName.card_choice2.ToString());
	}

	/// <summary>
	/// Draws the card icon under path. A name containing "scroll" anywhere is drawn as a character
	/// scroll, and any other name as an item sprite.
	/// </summary>
	private void SetRewardIcon(string path, string iconName, int rarity)
	{
		if(string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("path is null or empty");
			return;
		}
		if(string.IsNullOrEmpty(iconName))
		{
			DebugFileLogger.LogError("iconName is null or empty");
			return;
		}

		if(iconName.Contains("scroll") == false)
		{
			OnOffSet(string.Format("{0}/icon_item", path), true, false, false);
			OnOffSet(string.Format("{0}/grp_scroll_ch", path), false, false, false);

			SetSprite(string.Format("{0}/icon_item", path), iconName);
		}
		else
		{
			// Expects "scroll/face_X" as built by SetCard; any other count of '/' parts logs and
			// leaves the icon unchanged.
			string[] iconNames = iconName.Split('/');
			if(iconNames.Count() != 2)
			{
				DebugFileLogger.LogError("iconNames.Count() != 2");
				return;
			}

			OnOffSet(string.Format("{0}/icon_item", path), false, false, false);
			OnOffSet(string.Format("{0}/grp_scroll_ch", path), true, false, false);
			SetSprite(string.Format("{0}/grp_scroll_ch/icon_ch", path), iconNames[1]);
			// The background follows rarity: 2 or lower uses 1, and 3, 4 and 5 use their own
			// number. Anything above 5 uses 6, so rarity 7 gives icon_scroll_ch_6.
			SetSprite(string.Format("{0}/grp_scroll_ch/spr_bg_scroll", path), string.Format("icon_scroll_ch_{0}", rarity <= 2 ? "1" : rarity == 3 ? "3" : rarity == 4 ? "4" : rarity == 5 ? "5" : "6"));
		}
	}
}
