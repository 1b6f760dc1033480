/*
 * Runs a two-card reward pick that draws on shared state in GameMain.instance. Initialize caches
 * the card objects, drops the pot matching deleteRewardPot from curCardPosition, draws the
 * remaining pots on cards 1 and 2 and re-keys them to positions 1 and 2. Tapping a card redraws
 * the cards so the tapped one shows GameMain's rewardPot, plays the select animations and, after a
 * delay, reveals the OK button and a loop effect. OK runs a closing coroutine that releases the
 * pot through the room state, clears curCardPosition and calls SuccessDlgOn(false). Initialize
 * must run first, because the handlers use the animations it caches.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;
using System.Linq;
using lego;

public class GUIdlg_card_2 : UIRootEx {
	/// <summary>
	/// Timing values: each delay is a frame count divided by m_Frame, so the reveal waits 145/60 ≈
	/// 2.42 and the closing waits 90/60 = 1.5.
	/// </summary>
	private float m_ExtendFrame = 145f;
	private float m_DisappearFrame = 90f;
	private float m_Frame = 60f;

	private GameObject m_Card1;
	private GameObject m_Card2;

	private Animation m_CardGridAnim;
	private Animation m_Card1Anim;
	private Animation m_Card2Anim;

	private GameRoomState m_State;
	private GUIingame m_GuiIngame;
	/// <summary>
	/// Set by the first card tap so a second tap is ignored and OK is accepted; nothing in this
	/// class sets it back to false.
	/// </summary>
	private bool m_IsSelect;
	/// <summary>
	/// Holds 1 or 2 once a card is tapped and 0 before that; the effect paths are built from it.
	/// </summary>
	private int m_SelectedCardIndex;

	public override void Initialize()
	{
		// Each null check below returns early, leaving the dialog without cards, sound or hidden
		// label.
		base.Initialize();

		m_State=GameStateMgr.instance.currentGameState as GameRoomState;
		
		if(m_State==null){
			DebugFileLogger.LogError("m_State == null");
			return;
		}
		
		m_GuiIngame=m_State.uiRoot as GUIingame;
		if(m_GuiIngame==null){
			DebugFileLogger.LogError("m_GuiIngame == null");
			return;
		}
		
		SettingObj();
		
		// The OK button stays hidden until RequestLoopCardEffectOn shows it after a card is
		// chosen.
		OnOffSet("dlg_card_2/btn_card2_ok",false,false,false);

		InitializeCards();

		GameMain.instance.PlayEffectSound(EffectName.card_choice1.ToString(),false);

		HideSelectLabel();

	}

	/// <summary>
	/// Needs rewardPot to be set, even though the cards are drawn from curCardPosition.
	/// </summary>
	public void InitializeCards()
	{
		if (GameMain.instance.rewardPot == null) {
			DebugFileLogger.LogError("GameMain.instance.rewardPot == null");
			return;
		}

		OnOffSet("dlg_card_2/spr_grid/grp_card_1/grp_loop",false,false,false);
		OnOffSet("dlg_card_2/spr_grid/grp_card_2/grp_loop",false,false,false);
		
		// Finds the entry equal to deleteRewardPot: id and type must match, and Silver pots must
		// also match count. The last match wins, and if none matches key stays 0, so key 0 is what
		// gets removed.
		var key = 0;
		GameMain.instance.curCardPosition.Each(x => {

			if (x.Value.id == GameMain.instance.deleteRewardPot.id && x.Value.type == GameMain.instance.deleteRewardPot.type) {

				if (GameMain.instance.deleteRewardPot.type == StageRewardType.Silver
				    ? x.Value.count == GameMain.instance.deleteRewardPot.count
				    : true) {
					key = x.Key;
				}
			}

		});


		GameMain.instance.curCardPosition.Remove(key);


		// With a single remaining entry, first and last are the same pot, so both cards show it.
		var firstCardPot = GameMain.instance.curCardPosition.FirstOrDefault();
		var lastCardPot = GameMain.instance.curCardPosition.LastOrDefault();

		SetCard(1, firstCardPot.Value);
		// Re-keys the pots to the card numbers: if the pot shown as card 1 sits under key 0 and
		// key 1 is free, it is moved to key 1. lastCardPot was read before this change, so card 2
		// still gets the entry picked earlier.
		if (!GameMain.instance.curCardPosition.ContainsKey(1)) {
			GameMain.instance.curCardPosition.Remove(firstCardPot.Key);
			GameMain.instance.curCardPosition.Add(1, firstCardPot.Value);
		}

		SetCard(2, lastCardPot.Value);
		if (!GameMain.instance.curCardPosition.ContainsKey(2)) {
			GameMain.instance.curCardPosition.Remove(lastCardPot.Key);
			GameMain.instance.curCardPosition.Add(2, lastCardPot.Value);
		}

	}

	public IEnumerator RequestLoopCardEffectOn()
	{
		// The OK button and the loop only appear once the wait ends, so the select animation plays
		// first.
		yield return new WaitForSeccond(m_ExtendFrame/m_Frame);
		OnOffSet("dlg_card_2/btn_card2_ok",true,false,false);
		// The path is built from m_SelectedCardIndex, which must be set before this coroutine
		// starts.
		OnOffSet(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_loop",m_SelectedCardIndex.ToString()),true,false,false);
	}
	
	public void RequestSelectCardEffetOn()
	{
		OnOffSet(string.Format("dlg_card_2/spr_grid/grp_card_{0}/eff_dlg_card_select",m_SelectedCardIndex.ToString()),true,false,false);
	}
	
	public void RequestSelectCardEffectOff()
	{
		OnOffSet("dlg_card_2/spr_grid/grp_card_1/eff_dlg_card_select",false,false,false);
		OnOffSet("dlg_card_2/spr_grid/grp_card_2/eff_dlg_card_select",false,false,false);
	}

	public void RequestLoopingCardEffectOff()
	{
		OnOffSet("dlg_card_2/spr_grid/grp_card_1/grp_loop",false,false,false);
		OnOffSet("dlg_card_2/spr_grid/grp_card_2/grp_loop",false,false,false);
	}

	/// <summary>
	/// Draws one reward onto card cardIndex: the switch gathers rarity, a display name, an icon
	/// name and a speciality icon, and the code after it applies them to the card's grp_front
	/// children.
	/// </summary>
	public void SetCard(int cardIndex, RewardPot reward)
	{

		var rarity = 0;
		var charaName = string.Empty;
		var iconName = string.Empty;
		var icon = SpecialityIcon.None;
		// Rarity 0, empty names and SpecialityIcon.None are the fallbacks for any type not set
		// below; Element leaves rarity and speciality at those values.
		switch (reward.type) {
			case StageRewardType.Character:
				rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.rarity).FirstOrDefault();
				charaName = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.character_name_locale).FirstOrDefault();
				iconName = "face_"+GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.prefabname).FirstOrDefault();

				// speciality is declared in this section but is in scope for the whole switch, so
				// later sections reuse it after assigning it. The mapping gives Attack and Defense
				// their own icons and Balance for every other value.
				var speciality = (GameMain.instance.gameData.character_master.Where (x => x.character_id == reward.id).Select (x => x.speciality)).FirstOrDefault ();

				icon = speciality == SPECIALITY.ATTACK_SPECIALITY ? SpecialityIcon.Attack
           : speciality == SPECIALITY.DEFENSE_SPECIALITY ? SpecialityIcon.Defense : SpecialityIcon.Balance;
				break;
			case StageRewardType.Element:
				charaName = GameMain.instance.gameData.element.Where(x => x.element_id == reward.id).Select(x => x.element_locale).FirstOrDefault();
				iconName = GameMain.instance.gameData.element.Where(x => x.element_id == reward.id).Select(x => x.element_icon_name).FirstOrDefault();
				break;
			case StageRewardType.Equipment:
				rarity = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.rarity).FirstOrDefault();
				charaName = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.equipment_locale).FirstOrDefault();
				iconName = "icon_" + GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == reward.id).Select(x => x.prefabname).FirstOrDefault();
				speciality = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.speciality).FirstOrDefault();
				icon = speciality == SPECIALITY.ATTACK_SPECIALITY ? SpecialityIcon.Attack
	           : speciality == SPECIALITY.DEFENSE_SPECIALITY ? SpecialityIcon.Defense : SpecialityIcon.Balance;
				break;
			case StageRewardType.Silver:
				iconName = "icon_silver";
				// Silver shows its count as the name, or a single space when the count is 0.
				charaName = reward.count == 0 ? " " : reward.count.ToString();
				break;
			case StageRewardType.Scroll:
				// The "scroll/" prefix sends SetRewardIcon to its scroll branch, which splits on
				// '/'.
				iconName = string.Format("scroll/face_{0}", GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.prefabname).FirstOrDefault());
				var scrollFormant = GameMain.instance.GetLocaleString(7520009);
				charaName = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.character_name_locale).FirstOrDefault();

				// The locale field holds an id with an "@" mark; once stripped it is parsed and
				// looked up. If parsing fails the error is logged and id 0 is looked up.
				var characterName=charaName.Replace("@", string.Empty);
				var characterNameInt=0;
				if(!int.TryParse(characterName,out characterNameInt))
				{
					DebugFileLogger.LogError("failed int try parse");
				}
				characterName = GameMain.instance.GetLocaleString(characterNameInt);
				rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.rarity).FirstOrDefault();
				speciality = GameMain.instance.gameData.character_master.Where(x => x.character_id == reward.id).Select(x => x.speciality).FirstOrDefault();
				icon = speciality == SPECIALITY.ATTACK_SPECIALITY ? SpecialityIcon.Attack
						: speciality == SPECIALITY.DEFENSE_SPECIALITY ? SpecialityIcon.Defense : SpecialityIcon.Balance;
				// Locale 7520009 is used as a format string with the character name as {0} and the
				// count as {1}.
				charaName = string.Format(scrollFormant, characterName, reward.count);
				break;
			case StageRewardType.Scroll_Gacha:
				// Unlike Scroll, this reads the id and amount from GameMain.stageScrollGacha;
				// reward.count only decides whether a blank name is shown.
				iconName = string.Format("scroll/face_{0}",GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.stageScrollGacha.scroll_id).Select(x => x.prefabname).FirstOrDefault());
				charaName = reward.count == 0 ? " " : GameMain.instance.stageScrollGacha.amount.ToString();
				rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.stageScrollGacha.scroll_id).Select(x => x.rarity).FirstOrDefault();
				speciality = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.stageScrollGacha.scroll_id).Select(x => x.speciality).FirstOrDefault();
				icon = speciality == SPECIALITY.ATTACK_SPECIALITY ? SpecialityIcon.Attack
						: speciality == SPECIALITY.DEFENSE_SPECIALITY ? SpecialityIcon.Defense : SpecialityIcon.Balance;
				break;

			default: break;
		}

		if (icon != SpecialityIcon.None) {
			SetSprite(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front/dspr_speciality",cardIndex), icon.ToString(),true);
			OnOffSet(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front/dspr_speciality",cardIndex), true, false, false);
		} else {
			OnOffSet(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front/dspr_speciality",cardIndex), false, false, false);
		}

		// Rarity 0 hides the star group instead of drawing stars.
		if (rarity != 0) {
			GameMain.instance.SetRarityStar(rarity, this,string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front",cardIndex));
		}
		else {
			OnOffSet(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front/grp_rank_star",cardIndex),false,false,false);
		}

		// The label is still set when SetRewardIcon logs and returns on an empty icon name.
		SetRewardIcon(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front",cardIndex),iconName, rarity);
		SetLabel(string.Format("dlg_card_2/spr_grid/grp_card_{0}/grp_front/lbl_name",cardIndex),charaName);
	}


	/// <summary>
	/// Caches the card objects and animations in order. Any missing piece logs and returns, leaving
	/// every later field null, and later Play calls on those fields would then throw.
	/// </summary>
	public void SettingObj()
	{
		m_Card1 = GetObject("dlg_card_2/spr_grid/grp_card_1");
		
		if(m_Card1==null)
		{
			DebugFileLogger.LogError("m_Card1 == null");
			return;
		}

		m_Card1Anim=m_Card1.GetComponent<Animation>();
		
		if(m_Card1Anim==null)
		{
			DebugFileLogger.LogError("m_Card1Anim == null");
			return;
		}


		var gridTr = m_Card1.transform.parent;
		if (gridTr == null) {
			DebugFileLogger.LogError("gridTr == null");
			return;
		}

		m_CardGridAnim = gridTr.GetComponent<Animation>();

		if (m_CardGridAnim == null) {
			DebugFileLogger.LogError("m_CardGridAnim == null");
			return;
		}

		m_Card2 = GetObject("dlg_card_2/spr_grid/grp_card_2");
		if(m_Card2==null)
		{
			DebugFileLogger.LogError("m_Card2 == null");
			return;
		}
		// These two lookups only check that card 2 has its front and back children; tr2 is not
		// kept.
		var tr2 = m_Card2.transform.FindChild("grp_front");
		if(tr2==null)
		{
			DebugFileLogger.LogError("");
			return;
		}
		
		tr2 = m_Card2.transform.FindChild("spr_card_back");
		if(tr2==null)
		{
			DebugFileLogger.LogError("");
			return;
		}


		m_Card2Anim=m_Card2.GetComponent<Animation>();
		
		if(m_Card2Anim==null)
		{
			DebugFileLogger.LogError("m_Card2Anim == null");
			return;
		}
	}
	
	/// <summary>
	/// Draws the pot stored under prevIndex onto card nextIndex without changing curCardPosition.
	/// </summary>
	public void ChangeCard(int prevIndex,int nextIndex)
	{
		RewardPot targetPot=null;
		if(GameMain.instance.curCardPosition.TryGetValue(prevIndex,out targetPot))
		{
			SetCard(nextIndex,targetPot);
		}
		else{
			DebugFileLogger.LogError("false == GameMain.instance.curCardPosition.TryGetValue(prevPos, out targetPot)");
		}
		
	}
	
	public void OnButton_btn_again_card_1(GameObject btnobject)
	{
		if(m_IsSelect) return;

		var resultPot=GameMain.instance.rewardPot;
		if(resultPot==null)
		{
			return;
		}

		var key = -1;
		// Finds where rewardPot sits among the positions, with the same matching rules as
		// InitializeCards, and -1 if it is absent.
		GameMain.instance.curCardPosition.Each(x => {
			if (x.Value.id == resultPot.id && x.Value.type == resultPot.type) {
				if (resultPot.type == StageRewardType.Silver
				    ? x.Value.count == resultPot.count
				    : true) {
					key = x.Key;
				}
			}
		});

		// Swaps the drawings so the tapped card shows the result. For example, if the result is
		// under key 2, card 2 gets the pot from position 1 and card 1 gets the result. If key is
		// -1, both cards stay as they are.
		if (key != -1) {
			ChangeCard(1, key);
			SetCard(1, resultPot);
		}

		m_Card1Anim.Play("card_select_y");
		m_Card2Anim.Play("card_select_n");
		
		// Set before the effect call and the coroutine, because both build their paths from it.
		m_SelectedCardIndex=1;
		
		RequestSelectCardEffetOn();
		
		// The coroutine is given by its method name as a string.
		CoroutineEx.StartCoroutineEx(this, "RequestLoopCardEffectOn", null, null);

		m_IsSelect = true;

		HideSelectLabel();
		PlaySelectSound();
	}

	
	public void OnButton_btn_again_card_2(GameObject btnobject)
	{
		if(m_IsSelect) return;

		var resultPot=GameMain.instance.rewardPot;
		if(resultPot==null)
		{
			return;
		}

		var key = -1;
		GameMain.instance.curCardPosition.Each(x => {
			if (x.Value.id == resultPot.id && x.Value.type == resultPot.type) {

				if (resultPot.type == StageRewardType.Silver
				    ? x.Value.count == resultPot.count
				    : true) {
					key = x.Key;
				}

			}
		});

		// Mirror of the card 1 handler: card key gets the pot from position 2, and card 2 shows
		// the result.
		if (key != -1) {
			ChangeCard(2, key);
			SetCard(2, resultPot);
		}

		m_Card1Anim.Play("card_select_n");
		m_Card2Anim.Play("card_select_y");
		
		m_SelectedCardIndex=2;
		
		RequestSelectCardEffetOn();
		
		CoroutineEx.StartCoroutineEx(this, "RequestLoopCardEffectOn", null, null);

		m_IsSelect = true;
		HideSelectLabel();
		PlaySelectSound();
	}

	public void OnButton_btn_card2_ok()
	{
		// OK only works after a card has been chosen.
		if (!m_IsSelect) {
			return;
		}
		if (m_State == null) {
			DebugFileLogger.LogError("m_State == null");
			return;
		}
		RequestSelectCardEffectOff();
		RequestLoopingCardEffectOff();

		CoroutineEx.StartCoroutineEx(this, "DisappearCard", null, null);
	}

	IEnumerator DisappearCard()
	{
		// The grid animation and the gem effect play during the wait; the release happens only
		// after it ends.
		m_CardGridAnim.animation.Play("card_grid4");
		
		
		OnOffSet("dlg_card_2/holygem3",true,false,false);
		
		var duration = m_DisappearFrame/m_Frame;
		yield return new WaitForSeccond(duration);
		
		m_State.ReleaseAfterRewardPot();
		// Clearing the positions means the next InitializeCards works only from entries added
		// after this point.
		GameMain.instance.curCardPosition.Clear();
		m_GuiIngame.SuccessDlgOn(false);
	}

	/// <summary>
	/// The select label stays hidden from Initialize until this unlock shows it together with
	/// removing the block overlay.
	/// </summary>
	public void ButtonMessageUnlock()
	{
		OnOffSet("dlg_card_2/grp_block",false,false,false);

		VisibleSelectLabel();
	}

	public void ButtonMessageLock()
	{
		OnOffSet("dlg_card_2/grp_block",true,false,false);
	}

	public void HideSelectLabel()
	{
		OnOffSet("dlg_card_2/lbl_select",false,false,false);
	}

	public void VisibleSelectLabel()
	{
		OnOffSet("dlg_card_2/lbl_select",true,false,false);
	}

	public void PlaySelectSound()
	{
		GameMain.instance.PlayEffectSound(EffectName.card_choice2.ToString(),false);
	}

	/// <summary>
	/// Scroll icon names look like "scroll/face_X". Any name containing "scroll" takes the scroll
	/// branch, which shows face_X in grp_scroll_ch and a background picked by rarity, for example
	/// icon_scroll_ch_3 for rarity 3. Other names go straight to icon_item.
	/// </summary>
	void SetRewardIcon(string path, string iconName, int rarity)
	{
		if (string.IsNullOrEmpty(path)) {
			DebugFileLogger.LogError("path is null or empty");
			return;
		}

		if (string.IsNullOrEmpty(iconName)) {
			DebugFileLogger.LogError("iconName is null or empty");
			return;
		}

		if (iconName.Contains("scroll") == false) {
			OnOffSet(string.Format("{0}/icon_item", path), true, false, false);
			OnOffSet(string.Format("{0}/grp_scroll_ch", path), false, false, false);
			SetSprite(string.Format("{0}/icon_item", path), iconName, true);
		} else {
			var iconNames = iconName.Split('/');
			// A name that does not split into exactly two parts leaves both icon objects in their
			// current state.
			if (iconNames.Count() != 2) {
				DebugFileLogger.LogError("iconNames.Count() != 2");
				return;
			}
			OnOffSet(string.Format("{0}/icon_item", path), false, false, false);
			OnOffSet(string.Format("{0}/grp_scroll_ch", path), true, false, false);

			SetSprite(string.Format("{0}/grp_scroll_ch/icon_ch", path), iconNames[1], true);
			SetSprite(string.Format("{0}/grp_scroll_ch/spr_bg_scroll", path), string.Format("icon_scroll_ch_{0}", rarity), true);
		}

	}
}
