/*
 * Fills the party screen's widgets from the state on GameMain.instance, finding each widget by its
 * hierarchy path string. LoadMyPartyList walks the three slots of the current party. It hides
 * empty slots and shows their empty buttons, and writes name, summed stats, level, stars, element
 * colour and icons for filled ones, then refreshes rank and arrows. CharacterInfo fills the detail
 * dialog for GameMain.instance.currentInvenCharacter, from club and experience down to skills,
 * story and equipment, returning early on any missing data. The field m_TempSkill is shared:
 * CharacterInfo overwrites it with skill lookups, and LoadMyPartyList reads it to decide whether
 * the team skill group shows.
 */
#region

using System;
using UnityEngine;
using System.Linq;
using lego;

#endregion

public partial class GUIparty : UIRootEx
{
	public void LoadMyPartyList()
	{
		// The slot is cached in a field, and every partyInfos lookup below indexes with it, so it
		// must be read before the loop.
		currentPartySlot = GameMain.instance.currentPartySlot;
		
		if (grpPartyCharacter == null)
		{
			DebugFileLogger.LogError("grpPartyCharacter == null");
			return;
		}
		
		// The slot index maps to the widget suffix: 0 gives "leader", 1 gives "2", 2 gives "3".
		// This yields grp_ch_leader, grp_ch_2 and grp_ch_3.
		for (int i = 0; i < 3; i++)
		{
			if (i == 0)
			{
				m_PartyIndex = "leader";
			}
			else
			{
				m_PartyIndex = (i + 1).ToString();
			}
			
			// A slot counts as empty when its entry is null or its unitInfoId is 0. The leader's
			// empty button has its own path (btn_empty_leader), while the others use btn_empty_ch
			// plus the suffix, e.g. btn_empty_ch2.
			if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[i] == null || GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].unitInfoId == 0)
			{
				OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}", m_PartyIndex), false);
				OnOffSet(i == 0 ? "party/AnchorCenter/pnl_bg/btn_empty_leader" : string.Format("party/AnchorCenter/pnl_bg/btn_empty_ch{0}", m_PartyIndex), true);
			}
			else 
			{
				OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}", m_PartyIndex), true);
					
				// The team skill group shows only when the party holds exactly three units and
				// m_TempSkill, last set by CharacterInfo, is not null. Each filled slot repeats
				// this same check.
				if (GameMain.instance.GetUnitNumberInParty(GameMain.instance.currentPartySlot) == 3)
				{
					OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill", !(m_TempSkill == null));
				}
				else
				{
					OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill", false);
				}
				
				SetLabel(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/lbl_ch_name", m_PartyIndex), GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].unitName);
				
				// The shown attack is the sum of five parts: base, item, special, set item and
				// additional. For example, 100 + 20 + 5 + 10 + 0 is written as "135"; defence and
				// HP below are summed the same way.
				SetLabel(
					string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/grp_ch_info/grp_ap/lbl_ap_count", m_PartyIndex),
					(GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].attackPower +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].itemAttackPower +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].specialAttackPower +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].setItemAttackPower +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].additionalAttackPower).ToString()
					);
				
				SetLabel(
					string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/grp_ch_info/grp_dp/lbl_dp_count", m_PartyIndex),
					(GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].defencePoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].itemDefencePoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].specialDefencePoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].setItemDefencePoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].additionalDefencePoint).ToString()
					);
				
				SetLabel(
					string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/grp_ch_info/grp_hp/lbl_hp_count", m_PartyIndex),
					(GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].maxHP +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].itemMaxHealthPoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].specialMaxHealthPoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].setItemMaxHealthPoint +
						GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].additionalHP).ToString()
					);
				
				SetLabel(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/lbl_ch_level", m_PartyIndex), 
					"Lv." + GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].level.ToString());
				
				// 모델링
				string charName = GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].prefabName;
				// break leaves the whole slot loop, not just this slot, so later slots keep their
				// old widgets. SetPartyRank and DisplayIconArrow after the loop still run.
				if (charName == null)
				{
					DebugFileLogger.LogError("null == charName");
					break;
				}
				
				// 몇 성인지
				string raityStr = GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].rarity.ToString();
				if (GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].rarity < 3)
				{
					raityStr = string.Empty;
				}
				
				// Stars go under the same group names the suffix produces: slot 0 to
				// grp_ch_leader, slot 1 to grp_ch_2, slot 2 to grp_ch_3.
				if (i == 0)
				{
					GameMain.instance.SetRarityStar(GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].rarity, this, "party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader");
				}
				else
				{
					if (i == 1)
					{
						GameMain.instance.SetRarityStar(GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].rarity, this, "party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2");
					}
							
					if (i == 2)
					{
						GameMain.instance.SetRarityStar(GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].rarity, this, "party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3");
					}
				}
				
				int charProperty = GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].characterPropertyType;
				// A property type of 0 also ends the loop for all remaining slots, with the same
				// effect as the null prefab check above.
				if (charProperty == 0)
				{
					DebugFileLogger.LogError("0 == charProperty");
					break;
				}
				
				// The element colour tints the dspr_job sprite, which receives its job icon name
				// two steps later.
				ChangeColor(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/grp_element/dspr_job", m_PartyIndex), GameMain.instance.GetCharacterPropertyColor(charProperty));
				
				JobSubTypes charJobtype = GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].jobSubType;
				// The log line depends on DebugMessage, but the break always happens when the job
				// is None.
				if (charJobtype == JobSubTypes.None)
				{
					if (DebugMessage)
					{
						DebugFileLogger.LogError("JobSubTypes.None == charJobtype");
					}
					break;
				}
				// The sprite name is "icon_" plus the lowercased enum member name, so a member
				// named Abc selects "icon_abc".
				string jobSubTypeStr = charJobtype.ToString().ToLower();
				
				//직업 아이콘 
				SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/grp_element/dspr_job", m_PartyIndex), "icon_" + jobSubTypeStr);
				
				//특기 아이콘
				SetSprite(string.Format("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_{0}/grp_element/dspr_speciality", m_PartyIndex), 
				          GameMain.instance.partyInfos[currentPartySlot].unitInfo[i].specialityIcon.ToString());
			}
		}
		
		// This runs after every loop exit, including the early breaks above.
		SetPartyRank();
		partyState.DisplayIconArrow();
	}	
	
	
		
	// ==================================================
	public void CharacterInfo()
	{
		// Without selectCharacterInfo, nothing in the dialog is touched, not even the network
		// loading end call.
		if (selectCharacterInfo == null)
		{
			DebugFileLogger.LogError("selectCharacterInfo == null");
			return;
		}
		
		// This call comes before any widget is filled, so it still runs when a later check returns
		// early.
		GameStateMgr.instance.OnEndNetworkdLoading();
		
		// Every direct child of selectCharacterInfo is reactivated, so groups hidden for a
		// previous character start visible again before the switches below.
		foreach (Transform to in selectCharacterInfo.transform)
		{
			to.gameObject.SetActive(true);
		}
		
		// 이름
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on", true);
		
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/lbl_ch_name", GameMain.instance.currentInvenCharacter.unitName);
		
		// 레벨
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/lbl_ch_level", "Lv." + GameMain.instance.currentInvenCharacter.level.ToString());
		
		GROUP_INFO club = UnitMgr.instance.GetTempler(GameMain.instance.currentInvenCharacter);
		// The club group shows only for a TEMPLAR category group. The connection button is first
		// switched off and then back on for any non-null group, so the label and icon are filled
		// even when the group stays hidden.
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_club", club != null && (club.album_category == ALBUM_CATEGORY.TEMPLAR), false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/btn_ch_connection", false);
		
		if (club != null)
		{
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_club/lbl_club", club.album_locale);
			SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_club/icon_club", "icon_" + club.group_icon_name);
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/btn_ch_connection", true);
		}
		
		// 초기화 강화
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", "+" + GameMain.instance.currentInvenCharacter.reinforce.ToString());
		// A reinforce level above 5 paints both labels red. Otherwise the colour is built from
		// 0–255 components divided by 255, e.g. 236 becomes about 0.925.
		if (GameMain.instance.currentInvenCharacter.reinforce > 5)
		{
			ChangeColor("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_upgrade/lbl_upgrade", Color.red);
			ChangeColor("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", Color.red);
		}
		else
		{
			Color col = new Color(236, 154, 129, 255) / 255;
			ChangeColor("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_upgrade/lbl_upgrade", col);
			ChangeColor("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", col);
		}
		
		// 경험치
		float bar = 0;
		
		// 갱신할 경험치 100을 기준으로함
		float exp = (float)GameMain.instance.currentInvenCharacter.exp;
		CHARACTER_EXP expInfo = GameMain.instance.GetCharacterExp(GameMain.instance.currentInvenCharacter);
		if (expInfo == null)
		{
			DebugFileLogger.LogError("null == expInfo");
			return;
		}
		
		// A negative level-up threshold returns here, leaving the percentage, bar and everything
		// after it unchanged.
		float levelupexp = (float)expInfo.levelup_exp;
		if (levelupexp < 0)
		{
			DebugFileLogger.LogError("levelupexp < 0");
			return;
		}
		
		float levelupexp_diff = (float)expInfo.levelup_exp_diff;
		// A difference below float.Epsilon, in practice zero, shows a full bar and avoids dividing
		// by zero. Otherwise bar = floor(100 / diff × (exp − levelup_exp)). For example,
		// levelup_exp 1000, diff 500 and exp 1250 give floor(0.2 × 250) = 50, shown as "50%".
		if (levelupexp_diff < float.Epsilon)
		{
			bar = 100;	
		}
		else
		{
			bar = (float)Math.Floor((100 / levelupexp_diff) * (exp - levelupexp));	
		}
			
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_exp/lbl_exp", string.Format("{0}%", ((int)bar).ToString()));
		
		GameObject charExp = GetObject("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_exp/prb_exp");
		if (charExp == null)
		{
			DebugFileLogger.LogError("CharacterExp == null");
			return;
		}
		
		UISlider sprExpBar = charExp.GetComponent<UISlider>();
		if (sprExpBar == null)
		{
			DebugFileLogger.LogError("sprExpBar == null");
			return;
		}
		
		// The slider takes 0 to 1, so the percentage is divided back by 100; 50 becomes 0.5.
		sprExpBar.sliderValue = bar / 100;
		
		// 초각성
		int characterAwaken = GameMain.instance.currentInvenCharacter.awaken;
		// With no awaken, the count group is hidden and the message depends on the master row's
		// another_ver. FirstOrDefault yields 0 when no row matches, which picks the 7020122
		// string.
		if (characterAwaken == 0)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_reinforce/grp_1", false);
			
			int charUpper = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId).Select(x=>x.another_ver).FirstOrDefault();
			string upperMessage = GameMain.instance.GetLocaleString(7020121);
			if (charUpper == 0)
			{
				upperMessage = GameMain.instance.GetLocaleString(7020122);
			}
			
			if (!string.IsNullOrEmpty(upperMessage))
				SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_reinforce/lbl_reinforce", upperMessage);
		}
		else if (characterAwaken > 0)
		{
			// A positive awaken shows the count group as "+N". A negative value changes neither
			// the group nor the message.
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_reinforce/grp_1", true);
			string awakenMessage = GameMain.instance.GetLocaleString(7020103);
			if (!string.IsNullOrEmpty(awakenMessage))
				SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_reinforce/lbl_reinforce", awakenMessage);
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_reinforce/grp_1/lbl_reinforce", "+" + characterAwaken.ToString());
		}
		
		// elementPlusDamage is scaled by 100 before it fills {0} of the locale format, so 0.15
		// passes 15.
		string plusdamageMessage = GameMain.instance.GetLocaleString(7020123);
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_reinforce/lbl_reinforce_per", 
			string.Format(plusdamageMessage, (GameMain.instance.currentInvenCharacter.elementPlusDamage * 100).ToString()));
		
		// 몇 *인지
		GameMain.instance.SetRarityStar(GameMain.instance.currentInvenCharacter.rarity, this, "party/AnchorCenter/dlg_ch_party/grp_ch_on");
		
		// 속성
		int charProperty = GameMain.instance.currentInvenCharacter.characterPropertyType;
		// A zero property type returns, so the background, album flag, job, party badges, stats,
		// skills, story and equipment keep their previous values.
		if (charProperty == 0)
		{
			DebugFileLogger.LogError("0 == charProperty");
			return;
		}
		
		ChangeColor("party/AnchorCenter/dlg_ch_party/grp_ch_on/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
		
		
		// The background sprite lives under grp_ch, not grp_ch_on. Its name is "bg_" plus the
		// lowercased CharacterPropertyTypes name for the number.
		SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch/icon_bg", "bg_" + ((CharacterPropertyTypes)charProperty).ToString().ToLower());
		
		
		// albumMap is scanned entry by entry for a matching key. No match gives null and returns
		// before the max-level icon and everything after it.
		Album albumChar = GameMain.instance.albumMap.Where(x=>x.Key == GameMain.instance.currentInvenCharacter.unitInfoId).Select(x=>x.Value).FirstOrDefault();
		
		if (albumChar == null)
		{
			DebugFileLogger.LogError("null == albumChar");
			return;
		}
		
		if (albumChar.max_level_reward == REWARD_FLAG.REWARD_GAIN)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/dspr_icon_max", true);
		}
		else
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/dspr_icon_max", false);
		}
		
		// 직업
		JobSubTypes charJobtype = GameMain.instance.currentInvenCharacter.jobSubType;
		// As in LoadMyPartyList, logging is optional, but a None job always stops the method here.
		if (charJobtype == JobSubTypes.None)
		{
			if (DebugMessage)
			{
				DebugFileLogger.LogError("JobSubTypes.None == charJobtype");
			}
			return;
		}
		string jobSubTypeStr = charJobtype.ToString().ToLower();
		SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch_on/dspr_job", "icon_"+ jobSubTypeStr);
		
		//특기하는 아이콘
		SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch_on/dspr_speciality", 
				GameMain.instance.currentInvenCharacter.specialityIcon.ToString());
		
		// The sell button starts on, and each party-membership badge below switches it off again.
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_ch_sell", true);
		
		// Sortie 상태인지
		if (GameMain.instance.currentInvenCharacter.partySlot.Count <= 0)
		{
			// 상태가 없으면 출력하지 않는다.
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team", false);
		}
		else
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team", true);
			int cnt = GameMain.instance.currentInvenCharacter.partySlot.Count;
			// Badges use positions cnt down to 1, and positions above cnt are hidden. For example,
			// partySlot [0, 3] gives cnt 2: dspr_party_3 is hidden, 0 sets dspr_party_2 to
			// "ing_party", and 3 sets dspr_party_1 to "ing_suppress_party". Each of the three
			// kinds takes one position at most, however many entries match it.
			for (int i = (cnt + 1); i <= 3; i++)
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + i, false);
			}
			
			if (GameMain.instance.currentInvenCharacter.partySlot.Any(x => x == 0))
			{
				SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + cnt, "ing_party");
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + cnt, true);
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_ch_sell", false);
				cnt--;
			}
			
			if (GameMain.instance.currentInvenCharacter.partySlot.Any(x => x == 1))
			{
				SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + cnt, "ing_team_party");
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + cnt, true);
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_ch_sell", false);
				cnt--;
			}
			
			if (GameMain.instance.currentInvenCharacter.partySlot.Any(x => x >= 2))
			{
				SetSprite("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + cnt, "ing_suppress_party");
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_team/dspr_party_" + cnt, true);
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_btn/btn_ch_sell", false);
				cnt--;
			}
		}
		
		
		// All six bonus labels are hidden first so values from a previously shown character don't
		// linger when this character's sums are zero.
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_plus", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_plus", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_plus", false);
		
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party_only", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party_only", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party", false);
		OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party_only", false);
		
		UnitInfo unitInfo = GameMain.instance.currentInvenCharacter;
		// The equipment bonus is item plus set item plus special. It is shown as "+N" only when
		// the sum is not zero.
		if(unitInfo.itemAttackPower + unitInfo.setItemAttackPower + unitInfo.specialAttackPower != 0)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_plus", true);
			SetLabel(
				"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_plus", 
				"+" + (unitInfo.itemAttackPower + unitInfo.setItemAttackPower + unitInfo.specialAttackPower).ToString()
				);
		}
		
		if(unitInfo.itemDefencePoint + unitInfo.setItemDefencePoint + unitInfo.specialDefencePoint != 0)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_plus", true);
			SetLabel(
				"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_plus", 
				"+" + (unitInfo.itemDefencePoint + unitInfo.setItemDefencePoint + unitInfo.specialDefencePoint).ToString()
				);
		}
		
		if(unitInfo.itemMaxHealthPoint + unitInfo.setItemMaxHealthPoint + unitInfo.specialMaxHealthPoint != 0)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_plus", true);
			SetLabel(
				"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_plus", 
				"+" + (unitInfo.itemMaxHealthPoint + unitInfo.setItemMaxHealthPoint + unitInfo.specialMaxHealthPoint).ToString()
				);
		}
		
		//저주나 버프 토탈 값
		if(unitInfo.additionalAttackPower != 0)
		{
			// The additional value goes in one of two labels. When an equipment bonus label is
			// showing it uses _party, beside that label; otherwise it uses _party_only. For
			// example, item 20 and additional 5 show "+20" and "+ 5" in lbl_ap_count_party.
			if(unitInfo.itemAttackPower + unitInfo.setItemAttackPower + unitInfo.specialAttackPower != 0)
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party_only", false);
				SetLabel(
					"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party", 
					"+ " + unitInfo.additionalAttackPower.ToString()
					);
				
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party", true);
			}
			else
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party", false);
				SetLabel(
					"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party_only", 
					"+ " + unitInfo.additionalAttackPower.ToString()
					);
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count_party_only", true);
			}
		}
		
		// Defence follows the same two-label rule as attack, keyed on the defence equipment sum.
		if(unitInfo.additionalDefencePoint != 0)
		{
			if(unitInfo.itemDefencePoint + unitInfo.setItemDefencePoint + unitInfo.specialDefencePoint != 0)
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party_only", false);
				SetLabel(
					"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party", 
					"+ " + unitInfo.additionalDefencePoint.ToString()
					);
				
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party", true);
			}
			else
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party", false);
				SetLabel(
					"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party_only", 
					"+ " + unitInfo.additionalDefencePoint.ToString()
					);
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count_party_only", true);
			}
		}
		
		if(unitInfo.additionalHP != 0)
		{
			
			// HP follows the same two-label rule, keyed on the max-HP equipment sum.
			if(unitInfo.itemMaxHealthPoint + unitInfo.setItemMaxHealthPoint + unitInfo.specialMaxHealthPoint != 0)
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party_only", false);
				SetLabel(
					"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party", 
					"+ " + unitInfo.additionalHP.ToString()
					);
				
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party", true);
			}
			else
			{
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party", false);
				SetLabel(
					"party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party_only", 
					"+ " + unitInfo.additionalHP.ToString()
					);			
				OnOffSet("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count_party_only", true);
			}
		}
		
		// ap, dp, hp
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_ap/lbl_ap_count", GameMain.instance.currentInvenCharacter.attackPower.ToString());
		// Unlike LoadMyPartyList, which writes one summed number, these main labels show only the
		// base value, and the bonuses sit in the separate labels set above.
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_dp/lbl_dp_count", GameMain.instance.currentInvenCharacter.defencePoint.ToString());
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_info/grp_hp/lbl_hp_count", GameMain.instance.currentInvenCharacter.maxHP.ToString());
		
		// 초월
		if (unitInfo.transcendence == 0)
		{
			// Both branches fill {0} of the same locale format; zero passes the int 0 and any
			// other value passes its text.
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce", string.Format(GameMain.instance.GetLocaleString(7170007).ToString(), 0));
		}
		else
		{
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce", string.Format(GameMain.instance.GetLocaleString(7170007).ToString(), unitInfo.transcendence.ToString()));
		}
		// 스킬 아이콘 넣기
		m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal1).FirstOrDefault();
		// m_TempSkill is overwritten by four lookups in turn. Its final value, the striker skill,
		// is what LoadMyPartyList later tests, unless an earlier return skipped these lines.
		if (m_TempSkill == null)
		{
			// Only the first skill fills the name and description labels; the other three set only
			// button visibility and icon.
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1", false);
		}
		else
		{
			SetSprite("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1/icon_skill", m_TempSkill.skill_icon);
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill1", true);
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
			SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill_info/lbl_skill_info", m_TempSkill.skill_text_locale );
		}
		
		m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal2).FirstOrDefault();
		if (m_TempSkill == null)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2", false);
		}
		else
		{
			SetSprite("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2/icon_skill", m_TempSkill.skill_icon);
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill2", true);
		}
		
		m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal3).FirstOrDefault();
		if (m_TempSkill == null)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3", false);
		}
		else
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3", true);
			SetSprite("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_skill3/icon_skill", m_TempSkill.skill_icon);
		}
		
		m_TempSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillStriker).FirstOrDefault();
		if (m_TempSkill == null)
		{
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill", false);
		}
		else
		{
			SetSprite("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill/icon_skill", m_TempSkill.skill_icon);
			OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_skill/btn_s_skill", true);
		}
		
		// A missing master row returns before the story label and the equipment refresh.
		CHARACTER_MASTER charMaster = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId);
		if (charMaster == null)
		{
			DebugFileLogger.LogError("charMaster == null");
			return;
		}
		
		SetLabel("party/AnchorCenter/dlg_ch_party/grp_info/grp_story/lbl_story", charMaster.character_story_locale);
		
		// 캐릭터 모델링
		string charName = GameMain.instance.currentInvenCharacter.prefabName;
		// A null or empty prefab name returns, so the equipment refresh below is skipped.
		if (String.IsNullOrEmpty(charName))
		{
			DebugFileLogger.LogError("GameMain.instance.currentInvenCharacter.prefabName is null or empty");
			return;
		}
	
		// The equipment refresh runs last, so any early return above leaves the equipment view
		// showing the previous character.
		UpdateCurrentEquip(GameMain.instance.currentInvenCharacter);
	}
	
	public void SettingCharEquip ()
	{
		// Only the null check sits here; the equipment screen itself is built by SettingEquipGUI.
		if (GameMain.instance.currentInvenCharacter == null)
		{
			DebugFileLogger.LogError("GameMain.instance.currentInvenCharacter == null");
			return;
		}
		
		SettingEquipGUI(GameMain.instance.currentInvenCharacter);
	}
}
