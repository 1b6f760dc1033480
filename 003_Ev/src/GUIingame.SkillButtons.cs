/*
 * Drives the in-game skill UI: it fills skill icons and starts per-slot cooldown coroutines, for
 * the leader's bottom-right buttons in normal play and for each party member's top-left group in
 * Legion mode. Cooldowns run in the "SkillCoolTime" coroutine. It turns a Foreground sprite's fill
 * amount into remaining cooldown and, outside Legion, also updates a countdown label and
 * re-enables the button. OnStartSkill disables a button's UIButtonScale and UIButtonMessage when a
 * skill fires, and SkillCoolTime turns them back on when the time runs out. All methods read
 * shared state on GameMain.instance: skillGrouInfos, currentParty, currentPartyInfo,
 * teamSkillPossibleCount and gameSubType. A separate coroutine runs the bench swap cooldown and
 * sets the member's canSwap flag when it finishes.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using Ev;

public partial class GUIingame : UIRootEx
{
	/// <summary>
	/// 군단전 스킬 버튼들 셋팅
	/// </summary>
	public void SkillButtonSettingForLegion()
	{
		// 군단전에서는 이전에 보여지던 각 캐릭의 쿨타임 스프라이트를 항상 0으로 맞춘후 시작한다.
		// fillamount가 0이어야 쿨타임이 지나간 상태로 보이기 때문
		if (true == CoroutineEx.IsCoroutineEx(this, "SkillCoolTime"))
		{
			// Any coroutine registered as "SkillCoolTime" is stopped before the loop below starts
			// a fresh one for each visible slot.
			CoroutineEx.StopCoroutineEx(this, "SkillCoolTime");
		}

		// Indexed by PartyIndex; each entry's coolTimeInfo is indexed by SkillGroupIndex.
		SkillGroupInfo[] skillGroupInfos = GameMain.instance.skillGrouInfos;

		if (null == skillGroupInfos)
		{
			// In Legion mode a null array just returns quietly; other modes also log it as an
			// error.
			if (GameSubTypes.Legion != GameMain.instance.gameSubType)
			{
				DebugFileLogger.LogError("null == skillGroupInfos");            
			}
			return;
		}

		if (0 >= skillGroupInfos.Count())
		{
			if (GameSubTypes.Legion != GameMain.instance.gameSubType)
			{
				DebugFileLogger.LogError("0 >= skillGroupInfos.Count()");
			}
			return;
		}

		if (null == skillGroupInfos[(int)PartyIndex.Leader])
		{
			DebugFileLogger.LogError("skillGroupInfos[(int)PartyIndex.Leader] == null");
			return;
		}

		// Walks Leader up to but excluding Max; empty party slots are skipped, so their top-left
		// groups are left untouched.
		for (PartyIndex i = PartyIndex.Leader; i < PartyIndex.Max; i++)
		{
			if (null == GameMain.instance.currentParty[(int)i])
				continue;

			// Only Skill1 to Skill3 have top-left slots. The path suffix is k+1, so the slot
			// number is one above the enum value.
			for (int k = (int)SkillGroupIndex.Skill1; k <= (int)SkillGroupIndex.Skill3; k++)
			{
				// Maps Leader to "ch", Bench1 to "st_1" and Bench2 to "st_2". For example, Bench1
				// with k+1 = 2 gives ".../grp_st_1/grp_skill/grp_Skill2".
				string groupName = (i == PartyIndex.Leader) ? "ch" : (i == PartyIndex.Bench1) ? "st_1" : (i == PartyIndex.Bench2) ? "st_2" : string.Empty;

				string target = string.Format("{0}{1}{2}{3}{4}", "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_", groupName,"/grp_skill/grp_Skill",(k+1).ToString(),string.Empty);

				
				GameObject targetObject = GetObject(target);
				if (null == targetObject)
				{
					DebugFileLogger.LogError("targetObject == null");
					continue;
				}

				// A missing cooldown entry or an id of zero or less hides the slot without
				// logging, because the member has no skill there.
				if (null == skillGroupInfos[(int)i].coolTimeInfo[k] || 0 >= skillGroupInfos[(int)i].coolTimeInfo[k].id)
				{
					targetObject.SetActive(false);
					continue;
				}

				UISprite[] sprSkill = targetObject.GetComponentsInChildren<UISprite>();
				if (0 == sprSkill.Length)
				{
					DebugFileLogger.LogError("sprSkill.Length == 0");
					continue;
				}

				int skillId = GameMain.instance.skillGrouInfos[(int)i].coolTimeInfo[k].id;
				if (0 == skillId)
				{
					DebugFileLogger.LogError("skillId == 0");
					continue;
				}

				// Takes the icon of the first skill_character row whose skill_id matches; with no
				// match the result is null and the slot is skipped after logging.
				string skillIconName = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == skillId).Select(x => x.skill_icon).FirstOrDefault();
				if (string.IsNullOrEmpty(skillIconName))
				{
					DebugFileLogger.LogError("string.IsNullOrEmpty(skillIconName)");
					continue;
				}

				// 4. 각 자리를 채운다.
				string skillIconTarget = string.Format("{0}{1}{2}{3}{4}", target, "/Progress", " Bar", "/icon_skill", string.Empty);

				// Writes the icon into the slot's "Progress Bar/icon_skill" child.
				SetSprite(skillIconTarget, skillIconName, true);

				// Of all UISprites under the slot, only the one named "Foreground" gets a cooldown
				// coroutine. The label argument is null, and SkillCoolTime reads its label only
				// outside Legion mode.
				sprSkill.Each(x =>
					{
						//foreground는 Progress bar의 자식 오브젝트
						if (x.gameObject.name.Equals("Foreground"))
						{
							CoroutineEx.StartCoroutineEx(this, "SkillCoolTime", new object[] { GameMain.instance.skillGrouInfos[(int)i].coolTimeInfo[k], x, null }, null, null);
						}
					});		
			}
		}
	} 

	/// <summary>
	/// 스킬버튼 셋팅(애니메이션 플레이몬 스킬 인덱스 사용 가능 여부 표시)
	/// </summary>
	public void SkillButtonSetting()
	{		
		// Sets up the leader's bottom-right buttons, one per SkillGroupIndex, including the team
		// skill button and its remaining-use count.
		DebugFileLogger.Log("ingame9");
		// 각 GridSkill 이벤트는 gameMgr이 갖고 있음
		if (true == CoroutineEx.IsCoroutineEx(this, "SkillCoolTime"))
		{
			CoroutineEx.StopCoroutineEx(this, "SkillCoolTime");
		}		

		SkillGroupInfo[] skillGroupInfos = GameMain.instance.skillGrouInfos;
		// Only the leader's entry is read here; the bench members' groups are not used by this
		// method.
		if (null == skillGroupInfos[(int)PartyIndex.Leader])
		{
			DebugFileLogger.LogError("skillGroupInfos[(int)PartyIndex.Leader] == null");
			return;
		}	

		// Each index maps to a button named "btn_" plus the enum name, such as "btn_TeamSkill". A
		// missing button or icon child returns from the whole method, so the remaining buttons are
		// not configured.
		for (int i = (int)SkillGroupIndex.Skill1; i < (int)SkillGroupIndex.Max; i++)
		{
			string skillGroupIndex = ((SkillGroupIndex)i).ToString();
			// 3. object 속 sprite를 이어준다
			GameObject targetObject = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_" + skillGroupIndex);
			if (null == targetObject)
			{
				DebugFileLogger.LogError("targetObject == null");
				return;
			}

			GameObject childTargetObject = GetObject(string.Format("ingame/AnchorBottomRight/pnl_BottomRight/btn_{0}/Progress Bar/icon_skill", skillGroupIndex));
			if (null == childTargetObject)
			{
				DebugFileLogger.LogError("iconObject == null");
				return;
			}
				
			// teamskill		
			if (i == (int)SkillGroupIndex.TeamSkill)
			{
				// The count label is written first, so it is current even when the checks below
				// hide the button.
				SetLabel("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/lbl_teamskill_count", GameMain.instance.teamSkillPossibleCount.ToString());

				// 다른 파티 멤버가 없으면 없앤다.			
				if (null == GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] || null == GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2])
				{
					targetObject.SetActive(false);
					OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false);
					continue;
				}
			
				if (!GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1]) ||
				   !GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2]))
				{
					targetObject.SetActive(false);
					OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false);
					continue;
				}

				if (null == UnitMgr.instance.GetTempler(GameMain.instance.currentPartyInfo))
				{
					targetObject.SetActive(false);
					OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false);
					continue;
				}

				if (GameMain.instance.playedFriend)
				{
					targetObject.SetActive(false);
					// With a played friend, the "empty" marker is switched on before the team
					// skill group is hidden.
					OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill/spr_text_empty", true, false);
					OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false);
					continue;
				}

				if (GameMain.instance.gameSubType == GameSubTypes.PVP || 
				    GameMain.instance.gameSubType == GameSubTypes.Raid ||
				    GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
				{
					// In PVP and Raid modes only the button is hidden; grp_teamskill keeps its
					// current state.
					targetObject.SetActive(false);
					continue;
				}
				
				// 같은 타입의 스트라이커는 사용하지 못하도록 한다.
				if (GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader].characterPropertyType == GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].characterPropertyType && 
					GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader].characterPropertyType == GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].characterPropertyType)
				{
					// Rejects only when both bench members share the leader's property type. For
					// example, leader and Bench1 of one type with Bench2 of another type passes.
					targetObject.SetActive(false);
					OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false);
					continue;
				}
				
				// All checks passed, so the "empty" marker is hidden.
				OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill/spr_text_empty", false, false);
			}

			// Ids 0 and -1 both mean the slot has no skill, and the button is hidden. Non-team
			// buttons reach this check directly.
			if (null == skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[i] || 0 == skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[i].id || -1 == skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[i].id)
			{
				targetObject.SetActive(false);
				continue;
			}		

			targetObject.SetActive(true);

			UISprite[] sprSkill = targetObject.GetComponentsInChildren<UISprite>();
			if (0 == sprSkill.Length)
			{
				DebugFileLogger.LogError("sprSkill.Length == 0");
				return;
			}

			GameObject skilllblObject = null;
			if (i == (int)SkillGroupIndex.TeamSkill)
			{
				// The team skill's countdown label sits under lbl_team_timecount; the other
				// buttons use the first UILabel found in their children.
				skilllblObject = targetObject.transform.FindChild("lbl_team_timecount").gameObject;
				if (null == skilllblObject)
				{
					DebugFileLogger.LogError("skilllblObject == null");
					return;
				}
			}		

			UILabel lblSkill = (i == (int)SkillGroupIndex.TeamSkill) ? skilllblObject.GetComponentInChildren<UILabel>() : targetObject.GetComponentInChildren<UILabel>();
			if (null == lblSkill)
			{
				DebugFileLogger.LogError("lblSkill == null");
				return;
			}

			string skillIconName = string.Empty;

			//다른 파티원이 존재하는지 여부에 다라서 처리
			if (i == (int)SkillGroupIndex.TeamSkill && null != GameMain.instance.currentParty[(int)PartyIndex.Leader]
			   && null != GameMain.instance.currentParty[(int)PartyIndex.Bench1] && null != GameMain.instance.currentParty[(int)PartyIndex.Bench2])
			{
				// With no uses left the method returns, which ends the loop for every index after
				// this one.
				if (0 >= GameMain.instance.teamSkillPossibleCount)
				{
					return;
				}

				// While either bench member's object is active in the hierarchy, the team button
				// is set to its false state and the method returns.
				if (GameMain.instance.currentParty[(int)PartyIndex.Bench1].transform.gameObject.activeInHierarchy || GameMain.instance.currentParty[(int)PartyIndex.Bench2].transform.gameObject.activeInHierarchy)
				{
					SettingTeamSkillButton(false);
					return;
				}

				if (GameMain.instance.playedFriend)
				{
					SettingTeamSkillButton(false);
					return;
				}

				SettingTeamSkillButton(true);
			}
		
			// Striker buttons call OffSkillButton, which in PVP battles marks missing or dead
			// bench members.
			if (i == (int)SkillGroupIndex.StrikerSkill1 || i == (int)SkillGroupIndex.StrikerSkill2)
			{
				OffSkillButton();
			}
		
			// 1. 먼저 스킬 id로 테이블을 뒤져서 icon_skill이라는 값을 가져온다.
			int skillId = GameMain.instance.skillGrouInfos[(int)PartyIndex.Leader].coolTimeInfo[i].id;
			if (0 == skillId)
			{
				DebugFileLogger.LogError("skillId == 0");
				return;
			}

			skillIconName = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == skillId).Select(x => x.skill_icon).FirstOrDefault();
			if (string.IsNullOrEmpty(skillIconName))
			{
				DebugFileLogger.LogError("string.IsNullOrEmpty(skillIconName)");
				return;
			}

			// 4. 각 자리를 채운다.
			SetSprite(string.Format("ingame/AnchorBottomRight/pnl_BottomRight/btn_{0}/Progress Bar/icon_skill", skillGroupIndex), skillIconName, true);

			// Inside the lambda, each sprite looks up the id and icon again and writes them to the
			// captured locals. Only the Foreground sprite starts a cooldown, and it passes
			// lblSkill so the countdown text is updated.
			sprSkill.Each(x =>
			              {
					skillId = GameMain.instance.skillGrouInfos[(int)PartyIndex.Leader].coolTimeInfo[i].id;
					if (0 == skillId)
					{
						DebugFileLogger.LogError("skillId == 0");
						return;
					}

					skillIconName = GameMain.instance.gameData.skill_character.Where(y => y.skill_id == skillId).Select(y => y.skill_icon).FirstOrDefault();
					if (string.IsNullOrEmpty(skillIconName))
					{
						DebugFileLogger.LogError("string.IsNullOrEmpty(skillIconName)");
						return;
					}
					//foreground는 Progress bar의 자식 오브젝트
					if (x.gameObject.name.Equals("Foreground"))
					{
						CoroutineEx.StartCoroutineEx(this, "SkillCoolTime", new object[] { GameMain.instance.skillGrouInfos[(int)PartyIndex.Leader].coolTimeInfo[i], x, lblSkill }, null, null);
					}
				});		
		}
	}
	/// <summary>
	/// Does nothing outside PVP battles. Otherwise it first hides both dspr_no markers, then shows
	/// each one whose bench member is missing or not alive.
	/// </summary>
	public void OffSkillButton()
	{
		if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill1/dspr_no", false, false);
			if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench1] || false == GameMain.instance.currentParty[(int)PartyIndex.Bench1].isAlive)
			{
				OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill1/dspr_no", true, false);
			}
			OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill2/dspr_no", false, false);
			if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench2] || false == GameMain.instance.currentParty[(int)PartyIndex.Bench2].isAlive)
			{
				OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_StrikerSkill2/dspr_no", true, false);
			}
		}
	}

	/// <summary>
	/// 스킬이 온 되었을 때.(LC) 버튼 부분은 없으므로 제외.  
	/// </summary>
	public void OnStartSkillForLegion(SkillGroupInfo skillGroupInfo, SkillGroupIndex skillGroupIndex)
	{
		// Called when a skill fires in Legion mode. It finds the caster's party slot by
		// characteruid and restarts that slot's Foreground cooldown.
		if (null == skillGroupInfo)
		{
			DebugFileLogger.LogError("null == skillGroupInfo");
			return;
		}

		if (null == m_State)
		{
			return;
		}

		if ((int)skillGroupIndex >= (int)SkillGroupIndex.Max)
		{
			return;
		}

		// Refreshes the state's skill info before the slot is located.
		m_State.UpdateSkillGroupInfo();

		// Any index outside Leader to Max, such as when no member has that characteruid, goes to
		// the logging branch.
		int partyindex = IEnumerableEx.FindIndex(GameMain.instance.currentParty, x => null != x && x.unitInfo.characteruid == skillGroupInfo.characteruid);
		if (partyindex >= (int)PartyIndex.Leader && partyindex < (int)PartyIndex.Max)
		{
			string groupName = (partyindex == (int)PartyIndex.Leader) ? "ch" : (partyindex == (int)PartyIndex.Bench1) ? "st_1" : (partyindex == (int)PartyIndex.Bench2) ? "st_2" : string.Empty;

			string target = string.Format("{0}{1}{2}{3}{4}", "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_", groupName, "/grp_skill/grp_Skill", ((int)skillGroupIndex + 1).ToString(), string.Empty);

			GameObject targetObject = GetObject(target + "/Progress" + " Bar" + "/Foreground");

			// 굳이 없으면 처리하지 않는다.
			UISprite uiSprite = targetObject.GetComponent<UISprite>();
			if (null == uiSprite)
			{
				DebugFileLogger.LogError("uiSprite == null");
				return;
			}
			// coolTimeInfo is indexed by skillGroupIndex directly, while the slot path above uses
			// the index plus one.
			CoroutineEx.StartCoroutineEx(this, "SkillCoolTime", new object[] { skillGroupInfo.coolTimeInfo[(int)skillGroupIndex], uiSprite, null }, null, null);
		}
		else
		{
			DebugFileLogger.LogError("partyindex < (int)PartyIndex.Leader && partyindex >= (int)PartyIndex.Max");
		}
	}

	/// <summary>
	/// Disables the button's scale and message components so it can't be pressed again until
	/// SkillCoolTime re-enables them; it also handles the team skill's use count.
	/// </summary>
	public void OnStartSkill(SkillGroupInfo skillGroupInfo, SkillGroupIndex skillGroupIndex)
	{
		if (null == skillGroupInfo)
		{
			DebugFileLogger.LogError("null == skillGroupInfo");
			return;
		}

		if (null == m_State)
		{
			return;
		}

		if ((int)skillGroupIndex >= (int)SkillGroupIndex.Max)
		{
			return;
		}
	
		GameObject onSkillObject = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_" + skillGroupIndex.ToString());
		if (null == onSkillObject)
		{
			DebugFileLogger.LogError("onSkillObject == null");
			return;
		}

		//팀 스킬 예외 처리(추가)
		UIButtonScale skillBtnScale = onSkillObject.gameObject.GetComponent<UIButtonScale>();
		UIButtonMessage skillBtnMsg = onSkillObject.gameObject.GetComponent<UIButtonMessage>();
		if (null == skillBtnScale)
		{
			DebugFileLogger.LogError("skillBtnScale == null");
			return;
		}
		if (null == skillBtnMsg)
		{
			DebugFileLogger.LogError("skillBtnMsg == null");
			return;
		}
		skillBtnScale.enabled = false;
		skillBtnMsg.enabled = false;

		if (skillGroupIndex == SkillGroupIndex.TeamSkill)
		{
			if (GameMain.instance.playedFriend)
			{
				SettingTeamSkillButton(false);
				return;
			}

			SettingTeamSkillButton(true);
		}


		// 다른 파티원이 존재하는지 여부에 다라서 처리
		if (skillGroupIndex == SkillGroupIndex.TeamSkill && null != GameMain.instance.currentParty[(int)PartyIndex.Leader]
			&& null != GameMain.instance.currentParty[(int)PartyIndex.Bench1] && null != GameMain.instance.currentParty[(int)PartyIndex.Bench2])
		{
			if (GameMain.instance.currentParty[(int)PartyIndex.Bench1].transform.gameObject.activeInHierarchy
			    || GameMain.instance.currentParty[(int)PartyIndex.Bench2].transform.gameObject.activeInHierarchy)
			{
				SettingTeamSkillButton(false);
				return;
			}
			
			// A use is counted only when both bench members are inactive in the hierarchy;
			// otherwise the method returned just above.
			--GameMain.instance.teamSkillPossibleCount;
			SetLabel("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/lbl_teamskill_count", GameMain.instance.teamSkillPossibleCount.ToString());
			
			SettingTeamSkillButton(true);
		}	

		m_State.UpdateSkillGroupInfo();

		// 팀 스킬 가능 횟수가 1회 이상일 경우 스킬 연출 가능 함.
		if (skillGroupIndex == SkillGroupIndex.TeamSkill && 1 > GameMain.instance.teamSkillPossibleCount)
		{
			// With fewer than one use left the method returns before starting a cooldown, so the
			// components disabled above stay off.
			SettingTeamSkillButton(true);
			return;
		}
		else if (skillGroupIndex == SkillGroupIndex.TeamSkill)
		{
			SetLabel("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/lbl_teamskill_count", GameMain.instance.teamSkillPossibleCount.ToString());
		}

		GameObject lblObject = GetObject(string.Format("ingame/AnchorBottomRight/pnl_BottomRight/btn_{0}", skillGroupIndex.ToString()));
		if (null == lblObject)
		{
			DebugFileLogger.LogError("lblObject == null");
			return;
		}
		UILabel uiLabel = lblObject.GetComponentInChildren<UILabel>();
		if (null == uiLabel)
		{
			DebugFileLogger.LogError("uiLabel == null");
			return;
		}

		GameObject targetObject = GetObject(string.Format("ingame/AnchorBottomRight/pnl_BottomRight/btn_{0}/Progress Bar/Foreground", skillGroupIndex.ToString()));
		
		UISprite uiSprite = targetObject.GetComponent<UISprite>();
		if (null == uiSprite)
		{
			DebugFileLogger.LogError("uiSprite == null");
			return;
		}
		// Reads skillGrouInfos[0] rather than the passed skillGroupInfo for the cooldown entry.
		CoroutineEx.StartCoroutineEx(this, "SkillCoolTime", new object[] { GameMain.instance.skillGrouInfos[0].coolTimeInfo[(int)skillGroupIndex], uiSprite, uiLabel }, null, null);
	}



	/// <summary>
	/// lastTime acts as time already elapsed: fill = 1 - (lastTime + elapsed) / coolTime. For
	/// example, with coolTime 10 and lastTime 4, two seconds later fill is 1 - 6/10 = 0.4 and 4
	/// seconds remain.
	/// </summary>
	public IEnumerator SkillCoolTime(SkillCooltimeInfo coolTimeInfo, UISprite spr, UILabel lbl)
	{
		if (true == coolTimeInfo.canUse)
		{
			// A usable skill counts as fully elapsed, so fill starts at zero or below and the
			// remaining time is not positive on the first frame.
			coolTimeInfo.lastTime = coolTimeInfo.coolTime;
		}		
		float lastTime = coolTimeInfo.lastTime;

		float coolFlowTime = GameTime.playTime;
	
		const float fillAmount = 1f;

		while (true)
		{
			spr.fillAmount = fillAmount - ((lastTime + (GameTime.playTime - coolFlowTime)) / coolTimeInfo.coolTime);

			// Legion mode only drives the fill and never touches the label or the button, which is
			// why Legion callers can pass a null label.
			if (GameSubTypes.Legion == GameMain.instance.gameSubType)
			{
				float temp = coolTimeInfo.coolTime - (lastTime + (GameTime.playTime - coolFlowTime));
				if (temp < float.Epsilon)
				{
					yield return "break";		
				}
				yield return null;
				continue;
			}

			float temp2 = coolTimeInfo.coolTime - (lastTime + (GameTime.playTime - coolFlowTime));
			
			 // The button is taken as the label's parent, so outside Legion the label must be
			 // non-null.
			 GameObject btnSkill = lbl.transform.parent.gameObject;
			string nowBtnName = btnSkill.name;
			if (string.IsNullOrEmpty(nowBtnName))
			{
				DebugFileLogger.LogError("nowBtnName is null or empty");
				yield return "break";
			}

			// The int cast drops the fraction, so 3.7 seconds shows "3"; once the time reaches
			// zero the text is cleared in the same frame.
			lbl.text = ((int)temp2).ToString();
			if (temp2 < float.Epsilon)
			{
				lbl.text = string.Empty;
				if (null == btnSkill)
				{
					DebugFileLogger.LogError("btnSkill == null");
					yield return "break";
				}
				
				// 버튼 재활성화 관련 처리(팀 스킬은 바로 띄우지 말라고 한다.)
				UIButtonScale skillBtnScale = btnSkill.gameObject.GetComponent<UIButtonScale>();
				UIButtonMessage skillBtnMsg = btnSkill.gameObject.GetComponent<UIButtonMessage>();
				if (null == skillBtnScale)
				{
					DebugFileLogger.LogError("skillBtnScale == null");
					yield return "break";
				}
				if (null == skillBtnMsg)
				{
					DebugFileLogger.LogError("skillBtnMsg == null");
					yield return "break";
				}

				// Re-enables the components OnStartSkill disabled. Only when the scale component
				// was off does grp_full appear, with OffFullObject started to hide it again.
				if (!skillBtnScale.enabled)
				{
					// grp_full이 있으면 끝내고 grp_full을 보여준다.
					Transform fullTransform = btnSkill.transform.FindChild("grp_full");
					if (null != fullTransform)
					{
						fullTransform.gameObject.SetActive(true);
						CoroutineEx.StartCoroutineEx(this, "OffFullObject", new object[] { fullTransform }, null, null);
					}
					skillBtnScale.enabled = true;
				}

				if (!skillBtnMsg.enabled)
				{
					skillBtnMsg.enabled = true;
				}

				yield return "break";
			}

			yield return null;
		}

	}

	/// <summary>
	/// Waits until no child ParticleSystem is playing, then hides grp_full. With no particle
	/// systems, Any is false, so the wait ends at once.
	/// </summary>
	public IEnumerator OffFullObject(Transform fullTransform)
	{
		if (null == fullTransform)
		{
			DebugFileLogger.LogError("null == fullTransform");
			yield return "break";
		}

		ParticleSystem[] particles = fullTransform.GetComponentsInChildren<ParticleSystem>();
		if (null == particles)
		{
			DebugFileLogger.LogError("null == particle");
			yield return "break";
		}

		yield return new WaitForCondition(() => particles.Any(x => x.isPlaying == true) == false);
		fullTransform.gameObject.SetActive(false);
	}

	public void DisplayHealingOn(int partyIndex)
	{
		// partyIndex fills "grp_st_{0}"; the flag switches dspr_heal on here and off in
		// DisplayHealingOff.
		OnOffSet(string.Format("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_{0}/dspr_heal", partyIndex), true, true);
	}

	public void DisplayHealingOff(int partyIndex)
	{
		OnOffSet(string.Format("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_{0}/dspr_heal", partyIndex), false, true);
	}

	/// <summary>
	/// Starts a swap cooldown display for one bench slot. Only indexes greater than Max are
	/// rejected here.
	/// </summary>
	public void ChangeCooltime(int partyIndex, float changeCoolTime)
	{
		if (partyIndex > (int)PartyIndex.Max)
		{
			DebugFileLogger.LogError("partyIndex > (int)PartyIndex.Max");
			return;
		}

		GameObject charChangeObj = null;

		// One partyIndex fills both placeholders; for example, 1 gives
		// "grp_st_1/prb_st_1/Foreground".
		charChangeObj = GetObject(string.Format("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_{0}/prb_st_{0}/Foreground", partyIndex));

		if (null == charChangeObj)
		{
			DebugFileLogger.LogError("charChangeObj == null");
			return;
		}

		UISprite spr = charChangeObj.GetComponent<UISprite>();
		if (null == spr)
		{
			DebugFileLogger.LogError("spr == null");
			return;
		}

		GameObject charlblObj = null;
		charlblObj = GetObject(string.Format("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_{0}/lbl_ch_timecount", partyIndex));

		if (null == charlblObj)
		{
			DebugFileLogger.LogError("charlblObj == null");
			return;
		}

		UILabel lbl = charlblObj.GetComponent<UILabel>();
		if (null == lbl)
		{
			DebugFileLogger.LogError("lbl == null");
			return;
		}

		// The countdown label is shown here and hidden again by ChangeCooltimeNow when the wait
		// ends.
		if (false == lbl.gameObject.activeSelf)
		{
			lbl.gameObject.SetActive(true);
		}

		CoroutineEx.StartCoroutineEx(this, "ChangeCooltimeNow", new object[] { partyIndex, spr, lbl, changeCoolTime }, null, null);			
	}

	IEnumerator ChangeCooltimeNow(int partyIndex, UISprite spr, UILabel lbl, float changeCoolTime)
	{
		float coolFlowTime = GameTime.playTime;
		
		float lastTime = changeCoolTime;

		const float fillAmount = 1f;
		float temp = 0f;

		while (true)
		{
			// Fill is 1 - elapsed / changeCoolTime, and the label shows the truncated remaining
			// time plus one. For example, with 5 seconds total and 1.3 elapsed, 3.7 remains and
			// "4" is shown.
			spr.fillAmount = fillAmount - ((GameTime.playTime - coolFlowTime) / lastTime);
			temp = lastTime - (GameTime.playTime - coolFlowTime);
			lbl.text = ((int)temp + 1).ToString();
			if (lastTime - (GameTime.playTime - coolFlowTime) < float.Epsilon)
			{
				// After time runs out, the coroutine also waits until that party member's object
				// is inactive before setting canSwap to true and hiding the label.
				yield return new WaitForCondition(() => GameMain.instance.currentParty[partyIndex].gameObject.activeSelf == false);

				GameMain.instance.currentParty[(int)partyIndex].canSwap = true;

				lbl.gameObject.SetActive(false);
				yield return "break";
			}
			yield return null;
		}
	}
}
