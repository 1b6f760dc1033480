/*
 * Fills in the stage-clear reward dialog and animates each party member's experience bar.
 * SuccessDlgSetting reads the party, the clear time, VIP data and the reward lists held on
 * GameMain.instance, writes them into the dialog, then clears those reward lists. It starts one
 * ExpUp coroutine per present party member. ExpUp replays the level-ups from the stored previous
 * level and experience and drives UpdateExpUp (the bar fill) and UpdateLevel (the level label and
 * level-up badge) in step. OnResetSkillCooltime works out which bottom-right skill button belongs
 * to a unit and redraws that button's icon with a full foreground.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

using lego;

public partial class GUIingame : UIRootEx {
    /// <summary>
    /// 성공시 보상창 화면 셋팅
    /// </summary>
    public void SuccessDlgSetting()
    {
        // Without the party array none of the slots below can be filled, so the dialog is left as
        // it is.
        if (null == GameMain.instance.currentPartyInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentPartyInfo");
            return;
        }

        UnitInfo[] unitInfos = GameMain.instance.currentPartyInfo;

        // A bench slot counts as present only when its entry is non-null and has a nonzero
        // unitInfoId; otherwise the whole character column is hidden.
        OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.ToString(), unitInfos[(int)(PartyIndex.Bench1)] != null && unitInfos[(int)(PartyIndex.Bench1)].unitInfoId != 0, false, false);
        OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.ToString(), unitInfos[(int)(PartyIndex.Bench2)] != null && unitInfos[(int)(PartyIndex.Bench2)].unitInfoId != 0, false, false);

        // The stage time is split into whole minutes and leftover whole seconds, e.g. 135.7 gives
        // "2" and "15".
        SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_bottom.grp_cleartime.lbl_time_min_count.ToString(), ((int)(GameTime.stageTime / 60.0f)).ToString());
        SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_bottom.grp_cleartime.lbl_time_sec_count.ToString(), ((int)(GameTime.stageTime % 60.0f)).ToString());

        m_TempName = string.Format("+{0}", GameMain.instance.currentStage.rewardmaxSilver.ToString());

        int vipGrade = GameMain.instance.vipMgr.GetVIPGrade();
        //VIP 등급이 1 이상일때는 아래 UI 로 표시.
        if(vipGrade > 0)
        {
            // VIP 보상 구슬 아이콘
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_bottom.grp_silver.dspr_event.ToString(), true, false, false);

            //VIP 경험치 표시
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.grp_vip_point.ToString(), true, false, false);

            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.grp_vip_point.ToString(), true, false, false);

            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.grp_vip_point.ToString(), true, false, false);

            // add_exp is read as a multiplier, so subtracting 1 leaves only the bonus part, e.g.
            // 1.2 becomes 0.2 and is shown as about +20 percent with P0 formatting. If no row
            // matches the grade, FirstOrDefault yields 0 and the label shows -100 percent.
            float percentage = GameMain.instance.gameData.vip_reward.Where(x => x.grade == (int)vipGrade).Select(x => x.add_exp).FirstOrDefault();
            percentage -= 1;

            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.grp_vip_point.lbl_plus_point.ToString(), string.Format("+{0:P0}", percentage));
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.grp_vip_point.lbl_plus_point.ToString(), string.Format("+{0:P0}", percentage));
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.grp_vip_point.lbl_plus_point.ToString(), string.Format("+{0:P0}", percentage));

            // The three base silver gains are summed and the VIP silver is appended after a plus
            // sign, e.g. 1000 and 200 give "1000+200".
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_bottom.grp_silver.lbl_silver_count.ToString(), string.Format("{0}+{1}", (GameMain.instance.gainSilverInAdventure + GameMain.instance.gainRewardSilver + GameMain.instance.gainRewardPotSilver).ToString(), GameMain.instance.gainVipSilver.ToString())); 
        }
        //VIP 등급이 없을때는 아래의 UI로 표시.
        else
        {
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_bottom.grp_silver.dspr_event.ToString(), false, false, false);

            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.grp_vip_point.ToString(), false, false, false);

            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.grp_vip_point.ToString(), false, false, false);

            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.grp_vip_point.ToString(), false, false, false);

            // Without VIP only the summed base silver is shown, and the VIP icon and bonus labels
            // above stay hidden.
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_bottom.grp_silver.lbl_silver_count.ToString(), (GameMain.instance.gainSilverInAdventure + GameMain.instance.gainRewardSilver + GameMain.instance.gainRewardPotSilver).ToString()); 
        }



		// Slot names are 1-based (grp_in1, grp_in2, ...), while the reward lists are read at i -
		// 1.
		for(int i = 1; i <= GameMain.instance.rewardItemsName.Count();i++ ) {
            SetRewardIcon(string.Format("{0}/grp_in{1}", UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_item.ToString(), i), GameMain.instance.rewardItemsName[i -1], -1);

            // Only character and equipment rewards get a rank badge, with the rarity looked up in
            // the master table by the reward id. Other gift types keep whatever badge state the
            // slot already has.
            if ( GameMain.instance.rewardItemsType[i -1] == GIFT_TYPE.GIFT_TYPE_CHARACTER|| GameMain.instance.rewardItemsType[i -1] == GIFT_TYPE.GIFT_TYPE_EQUIPMENT ) {
				OnOffSet(string.Format("{0}/grp_in{1}/grp_rank",UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_item.ToString(),i), true, false, false);

				int rarity=0;
				
				if ( GameMain.instance.rewardItemsType[i -1] == GIFT_TYPE.GIFT_TYPE_CHARACTER) {
					rarity = GameMain.instance.gameData.character_master.FirstOrDefault(x=> x.character_id == GameMain.instance.rewardItemsId[i -1] ).rarity;
				}
				else {
					rarity = GameMain.instance.gameData.equipment.FirstOrDefault(x=> x.equipment_id == GameMain.instance.rewardItemsId[i -1] ).rarity;
				}
				GameMain.instance.SetIconRarityRank(rarity, this, string.Format("{0}/grp_in{1}/grp_rank", UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_item.ToString(),i));
			}
			
		}

		// Pot rewards are placed from slot grp_in3 onward, whatever the count of regular rewards
		// above, and they carry their own icon name and rarity.
		for(int i = 1; i <= GameMain.instance.rewardPotItemsName.Count();i++ ) {
			SetRewardIcon(string.Format("{0}/grp_in{1}", UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_item.ToString(),i + 2), GameMain.instance.rewardPotItemsName[i -1].iconName, GameMain.instance.rewardPotItemsName[i-1].rarity);

			if ( GameMain.instance.rewardPotItemsType[i -1] == GIFT_TYPE.GIFT_TYPE_CHARACTER|| GameMain.instance.rewardPotItemsType[i -1] == GIFT_TYPE.GIFT_TYPE_EQUIPMENT ) {
				OnOffSet(string.Format("{0}/grp_in{1}/grp_rank",UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_item.ToString(),i + 2), true, false, false);

				int rarity=0;
				if ( GameMain.instance.rewardPotItemsType[i -1] == GIFT_TYPE.GIFT_TYPE_CHARACTER) {
					rarity = GameMain.instance.gameData.character_master.FirstOrDefault(x=> x.character_id == GameMain.instance.rewardPotItemsId[i -1] ).rarity;
				}
				else {
					rarity = GameMain.instance.gameData.equipment.FirstOrDefault(x=> x.equipment_id == GameMain.instance.rewardPotItemsId[i -1] ).rarity;
				}
				GameMain.instance.SetIconRarityRank(rarity, this, string.Format("{0}/grp_in{1}/grp_rank", UIName.AnchorCenter.dlg_ingame_success.grp_reward.grp_item.ToString(),i + 2));
			}
			
		}

        // The reward lists are emptied only after both loops have read them, so rewards are not
        // shown again the next time this dialog is filled.
        GameMain.instance.rewardItemsName.Clear();
        GameMain.instance.rewardItemsType.Clear();
        GameMain.instance.rewardItemsId.Clear();
        GameMain.instance.rewardPotItemsName.Clear();
        GameMain.instance.rewardPotItemsId.Clear();
        GameMain.instance.rewardPotItemsType.Clear();

        // Portraits use the sprite name "face_" plus the unit's prefab name, taken from
        // m_TempUnitInfo rather than from the party array checked above.
        m_TempName = string.Format("face_{0}", m_TempUnitInfo[(int)(PartyIndex.Leader)].prefabName);
        SetSprite(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.grp_face.icon_ch.ToString(), m_TempName, true);

        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)].unitInfoId != 0)
        {
            m_TempName = string.Format("face_{0}", m_TempUnitInfo[(int)(PartyIndex.Bench1)].prefabName);
            SetSprite(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.grp_face.icon_ch.ToString(), m_TempName, true);
        }
        else
        {
            // An empty bench slot hides only its face group here; the whole column was already
            // hidden at the top.
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.grp_face.ToString(), false, false, false);
        }

        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)].unitInfoId != 0)
        {
            m_TempName = string.Format("face_{0}", m_TempUnitInfo[(int)(PartyIndex.Bench2)].prefabName);
            SetSprite(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.grp_face.icon_ch.ToString(), m_TempName, true);
        }
        else
        {
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.grp_face.ToString(), false, false, false);
        }

        // Levels start at the level held before this stage. ExpUp later calls UpdateLevel to raise
        // them as the bar fills.
        m_TempName = string.Format("Lv.{0}", GameMain.instance.prevLv[(int)PartyIndex.Leader].ToString());
        SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.lbl_lv.ToString(), m_TempName);

        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)].unitInfoId != 0)
        {
            m_TempName = string.Format("Lv.{0}", GameMain.instance.prevLv[(int)PartyIndex.Bench1].ToString());
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.lbl_lv.ToString(), m_TempName);
        }
        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)].unitInfoId != 0)
        {
            m_TempName = string.Format("Lv.{0}", GameMain.instance.prevLv[(int)PartyIndex.Bench2].ToString());
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.lbl_lv.ToString(), m_TempName);
        }

        m_TempName = m_TempUnitInfo[(int)PartyIndex.Leader].unitName;
        SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.lbl_name.ToString(), m_TempName);

        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)].unitInfoId != 0)
        {
            m_TempName = m_TempUnitInfo[(int)PartyIndex.Bench1].unitName;
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.lbl_name.ToString(), m_TempName);
        }

        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)].unitInfoId != 0)
        {
            m_TempName = m_TempUnitInfo[(int)PartyIndex.Bench2].unitName;
            SetLabel(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.lbl_name.ToString(), m_TempName);
        }

        // In Infinite mode the method stops here, so rarity stars, experience animation, the
        // next-stage button, the button groups and the tutorial states are not set up.
        if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
        {
            return;
        }

        GameMain.instance.SetRarityStar(unitInfos[(int)(PartyIndex.Leader)].rarity, this, "ingame/AnchorCenter/dlg_ingame_success/grp_exp/grp_ch_list/grp_ch_leader");

        // Bench visibility is applied again with the same test as at the top before stars are
        // drawn into those columns.
        OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.ToString(), unitInfos[(int)(PartyIndex.Bench1)] != null && unitInfos[(int)(PartyIndex.Bench1)].unitInfoId != 0, false, false);

        if (unitInfos[(int)(PartyIndex.Bench1)] != null && unitInfos[(int)(PartyIndex.Bench1)].unitInfoId != 0)
        {
            GameMain.instance.SetRarityStar(unitInfos[(int)(PartyIndex.Bench1)].rarity, this, "ingame/AnchorCenter/dlg_ingame_success/grp_exp/grp_ch_list/grp_ch_2");
        }

        OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.ToString(), unitInfos[(int)(PartyIndex.Bench2)] != null && unitInfos[(int)(PartyIndex.Bench2)].unitInfoId != 0, false, false);

        if (unitInfos[(int)(PartyIndex.Bench2)] != null && unitInfos[(int)(PartyIndex.Bench2)].unitInfoId != 0)
        {
            GameMain.instance.SetRarityStar(unitInfos[(int)(PartyIndex.Bench2)].rarity, this, "ingame/AnchorCenter/dlg_ingame_success/grp_exp/grp_ch_list/grp_ch_3");
        }

        // All six bar and label objects must exist, even for empty bench slots. If any is missing,
        // the method stops before the animations and buttons are set up.
        string expLeaderBarName = UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.prb_ch_exp.ToString();
        var prbLeaderExpObject = GetObject(expLeaderBarName);
        if (prbLeaderExpObject == null)
        {
            DebugFileLogger.LogError("null == prbLeaderExpObject");
            return;
        }

        string expLeaderCountBarName = UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_leader.lbl_exp_count.ToString();
        var prbLeaderExpCountObject = GetObject(expLeaderCountBarName);
        if (prbLeaderExpCountObject == null)
        {
            DebugFileLogger.LogError("null == prbLeaderExpCountObject");
            return;
        }

        string expBench1BarName = UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.prb_ch_exp.ToString();
        var prbBench1ExpObject = GetObject(expBench1BarName);
        if (prbBench1ExpObject == null)
        {
            DebugFileLogger.LogError("null == prbBench1ExpObject");
            return;
        }

        string expBench1CountBarName = UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_2.lbl_exp_count.ToString();
        var prbBench1ExpCountObject = GetObject(expBench1CountBarName);
        if (prbBench1ExpCountObject == null)
        {
            DebugFileLogger.LogError("null == prbBench1ExpCountObject");
            return;
        }

        string expBench2BarName = UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.prb_ch_exp.ToString();
        var prbBench2ExpObject = GetObject(expBench2BarName);
        if (prbBench2ExpObject == null)
        {
            DebugFileLogger.LogError("null == prbBench2ExpObject");
            return;
        }

        string expBench2CountBarName = UIName.AnchorCenter.dlg_ingame_success.grp_exp.grp_ch_list.grp_ch_3.lbl_exp_count.ToString();
        var prbBench2ExpCountObject = GetObject(expBench2CountBarName);
        if (prbBench2ExpCountObject == null)
        {
            DebugFileLogger.LogError("null == prbBench2ExpCountObject");
            return;
        }

        // One ExpUp runs per present member with that member's current total experience, and the
        // coroutines run side by side.
        this.StartCoroutineEx("ExpUp", new object[] { prbLeaderExpObject, prbLeaderExpCountObject, GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader].exp, (int)PartyIndex.Leader }, null, null);
        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench1)].unitInfoId != 0)
        {
            this.StartCoroutineEx("ExpUp", new object[] { prbBench1ExpObject, prbBench1ExpCountObject, GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].exp, (int)PartyIndex.Bench1 }, null, null);
        }
        if (null != GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)] && GameMain.instance.currentPartyInfo[(int)(PartyIndex.Bench2)].unitInfoId != 0)
        {
            this.StartCoroutineEx("ExpUp", new object[] { prbBench2ExpObject, prbBench2ExpCountObject, GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].exp, (int)PartyIndex.Bench2 }, null, null);
        }

        // "Next" is offered only in Normal dungeons and only when dungeon_info has a stage whose
        // id is the current id plus one.
        if (GameMain.instance.currentDunjeonType != DungeonTypes.Normal)
        {
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_ingame_btn.btn_ingame_sueeess_next.ToString(), false, false, false);
        }
        else if (!GameMain.instance.gameData.dungeon_info.Where(x => x.stage_id == GameMain.instance.currentStage.stageID + 1).Any())
        {
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_ingame_btn.btn_ingame_sueeess_next.ToString(), false, false, false);
        }
        else
        {
            OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_ingame_btn.btn_ingame_sueeess_next.ToString(), true, false, false);
        }

        // The automatic button group is hidden and the manual one shown, so the player picks the
        // next action.
        OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_auto_ingame_btn.ToString(), false, false, false);
        OnOffSet(UIName.AnchorCenter.dlg_ingame_success.grp_ingame_btn.ToString(), true, false, false);

        // Both tutorial states are submitted. Which of them takes effect is left to m_State.
        if (null != m_State)
        {
            // 튜토리얼 힘의 적용법 (1)일 경우
            m_State.SetTutorialState(TutorialNames.ChnForceTutoThree.ToString(), TutorialStateNames.GameSuccessInForceTutoThree.ToString());
            // 튜토리얼 힘의 적용법 (2)일 경우
            m_State.SetTutorialState(TutorialNames.ChnForceTutoSix.ToString(), TutorialStateNames.GameSuccessInForceTutoSix.ToString());
        }
   }

    /// <summary>
    /// 경험치 바 업테이트 코루틴
    /// </summary>
    public IEnumerator ExpUp(GameObject expRoot, GameObject expCountRoot, int lastExp, int partyIndex)
    {
        // levelUpCnt counts how many level thresholds the new experience crosses, starting from
        // the level stored before the stage.
        int levelUpCnt = 0;
        int currentLevel = GameMain.instance.prevLv[partyIndex];

        lego.CHARACTER_MASTER characterInfo = GameMain.instance.gameData.character_master
            .FirstOrDefault(x => x.character_id == GameMain.instance.currentPartyInfo[partyIndex].characterId);
        // Without the character's master row the exp pattern is unknown, so no bar animation runs.
        if (characterInfo == null)
        {
            DebugFileLogger.LogError("null == characterInfo");
            yield break;
        }

        // The exp row for the current level gives levelup_exp, the total at which this level
        // starts, and levelup_exp_diff, its length.
        CHARACTER_EXP charExpData = GameMain.instance.gameData.character_exp
            .FirstOrDefault(x => x.exp_id == characterInfo.exp_pattern && x.level == currentLevel);
        if (charExpData == null)
        {
            yield break;
        }

        int Transcendence_Max_Level = GameMain.instance.currentParty[partyIndex].unitInfo.MaxLevel;
        // A unit already at its own maximum level only gets an empty bar (0 to 0) and keeps its
        // level label.
        if (Transcendence_Max_Level == charExpData.level)
        {
            this.StartCoroutineEx("UpdateExpUp", new object[] { expRoot, expCountRoot, 0, 0 }, null, null);
            DebugFileLogger.Log("infomaxlevel = " + characterInfo.max_level);
            DebugFileLogger.Log("Level is Already Max " + characterInfo.prefabname);
            yield break;
        }
        
        // 다음 레벨 마지막 경험치. 이 경험치 앞이면 이전 레벨의 경험치.
        int diff = lastExp - charExpData.levelup_exp;
        // diff is how far the new total lies past the start of the current level, and it is
        // reduced level by level in the loop below.
        DebugFileLogger.Log("levelupexp : " + diff + " > data " + charExpData.levelup_exp_diff);
        
        // 처음 시작 경험치 설정.
        float startExp = (float)(GameMain.instance.prevExp[partyIndex] - charExpData.levelup_exp) / charExpData.levelup_exp_diff;
        
        // Worked example: levelup_exp 100, levelup_exp_diff 50, prevExp 120, lastExp 190 gives
        // startExp 0.4 and diff 90. One pass leaves diff 40 and one level-up. If the next row's
        // length is 60, the loop stops, since 40 < 60.
        while (true)
        {
            // This check runs before the stop tests, so the level-30 handling can fire even when
            // no level is gained. It also fires again on any later pass whose row is level 30.
            if (charExpData.level == 30 && GameMain.instance.CheckAlreadyMaxLevel(GameMain.instance.currentParty[partyIndex].unitInfo.characterId))
            {
                GameMain.instance.maxLvCharacter.Add(GameMain.instance.currentParty[partyIndex].unitInfo.characterId);
                GameMain.instance.reserveMaxLvPopup = true;

                Album album = GameMain.instance.albumMap.Values.Where(x => x.character_id == GameMain.instance.currentParty[partyIndex].unitInfo.characterId).FirstOrDefault();
                if (album == null)
                {
                    DebugFileLogger.LogError("album is null :: ExpUp in GUIingame");
                    // A missing album entry ends the coroutine before any bar animation or level
                    // update.
                    yield break;
                }
                album.max_level_reward = REWARD_FLAG.REWARD_NOT_GAIN;
            }

            // Reaching the unit's maximum level stops further level-ups, and any leftover diff is
            // dropped.
            if (Transcendence_Max_Level == charExpData.level)
                break;

            // The loop stops once the remaining experience no longer fills the current level.
            if (diff < charExpData.levelup_exp_diff)
                break;

            diff -= charExpData.levelup_exp_diff;
            levelUpCnt++;
            currentLevel++;

            // currentLevel has just been raised, so this loads the next level's row for the next
            // pass and for the bar ratios below.
            charExpData = GameMain.instance.gameData.character_exp
                .FirstOrDefault(x => x.exp_id == characterInfo.exp_pattern && x.level == currentLevel);

            // Each level crossed costs one frame before the next check.
            yield return null;
        }
        
        if(levelUpCnt == 0)
        {
            // With no level gained, the bar moves from the old fraction to the new one within the
            // same level, e.g. 0.4 to 0.6.
            this.StartCoroutineEx("UpdateExpUp", new object[] { expRoot, expCountRoot, startExp, (float)diff / charExpData.levelup_exp_diff }, null, null);
            UpdateLevel(partyIndex, 0);
        }
        else if (Transcendence_Max_Level == charExpData.level )
        {
            // Leveling into the maximum shows an empty bar, and the label jumps straight to the
            // final level.
            this.StartCoroutineEx("UpdateExpUp", new object[] { expRoot, expCountRoot, 0, 0 }, null, null);
            UpdateLevel(partyIndex, levelUpCnt);
        }
        else
        {
            // Each crossed level gets a full-bar animation ending at 1. The wait equals
            // m_ExpUpTime, the length of one animation, so each segment starts about when the
            // previous one finishes.
            for (int i = 0; i < levelUpCnt; i++)
            {
                if (i > 0)
                {
                    // Only the first segment starts from the old fraction; later ones start from
                    // an almost empty bar.
                    startExp = float.Epsilon;
                }
                this.StartCoroutineEx("UpdateExpUp", new object[] { expRoot, expCountRoot, startExp, 1 }, null, null);
                // The label is updated with i, so during the first full bar it still shows the old
                // level, one step behind the bar.
                UpdateLevel(partyIndex, i);
                yield return new Ev.WaitForSeccond(m_ExpUpTime);
            }

            // The last segment fills the new level up to the leftover fraction, e.g. 40 / 60 gives
            // about 0.67, and the label shows the full gain.
            this.StartCoroutineEx("UpdateExpUp", new object[] { expRoot, expCountRoot, float.Epsilon, (float)diff / charExpData.levelup_exp_diff }, null, null);
            UpdateLevel(partyIndex, levelUpCnt);
        }
    }

    /// <summary>
    /// 경험치 상승에 따른 레벨 업데이트
    /// </summary>
    public void UpdateLevel(int partyIndex, int levelupCount)
    {
        // This local string hides the UIName class within the method. The leader maps to "leader"
        // and any other index n to "n + 1", forming grp_ch_leader or grp_ch_{n+1}.
        string UIName = (PartyIndex)partyIndex == PartyIndex.Leader ? "leader" : ((int)(partyIndex + 1)).ToString();

        // Empty slots (unitInfoId 0) are left untouched.
        if (GameMain.instance.currentPartyInfo[partyIndex].unitInfoId != 0)
        {
            m_TempName = string.Format("Lv.{0}", (GameMain.instance.prevLv[(int)partyIndex] + levelupCount).ToString());
            SetLabel(string.Format("ingame/AnchorCenter/dlg_ingame_success/grp_exp/grp_ch_list/grp_ch_{0}/lbl_lv", UIName), m_TempName);
            // The level label is written into both the success and the fail dialog, so this method
            // serves either result screen.
            SetLabel(string.Format("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_{0}/lbl_lv", UIName), m_TempName);

            if (levelupCount > 0)
            {
                // The level-up badge goes only into the dialog matching m_StageSuccess, and only
                // when at least one level was gained.
                m_TempName = m_StageSuccess ? string.Format("ingame/AnchorCenter/dlg_ingame_success/grp_exp/grp_ch_list/grp_ch_{0}/grp_face/grp_level_up", UIName) : string.Format("ingame/AnchorCenter/dlg_ingame_fail/grp_exp/grp_ch_list/grp_ch_{0}/grp_face/grp_level_up", UIName);

                OnOffSet(m_TempName, true, false, false);
            }
        }
    }

    /// <summary>
    /// 경험치바 업데이트 코루틴
    /// </summary>
    public IEnumerator UpdateExpUp(GameObject expRoot, GameObject expCountRoot, float start, float end)
    {
        // The fill sprite is expected as the second child (index 1) of the bar object.
        GameObject curExpBarObejct = expRoot.transform.GetChild(1).gameObject;
        UISprite sprCurExpBar = curExpBarObejct.GetComponent<UISprite>();
        GameObject curExpPercentObejct = expCountRoot;
        UILabel lblCurExpPercent = curExpPercentObejct.GetComponent<UILabel>();
        sprCurExpBar.fillAmount = start;

        // Elapsed time is measured from GameTime.ignoreTimeSclaeTime, taken when the animation
        // starts.
        float expUpTime = GameTime.ignoreTimeSclaeTime;
        while (GameTime.ignoreTimeSclaeTime - expUpTime <= m_ExpUpTime)
        {
            // Linear fill over m_ExpUpTime, e.g. start 0.4, end 1, m_ExpUpTime 1 and 0.5 s elapsed
            // give 0.7.
            sprCurExpBar.fillAmount = start + (end - start) * (GameTime.ignoreTimeSclaeTime - expUpTime) / m_ExpUpTime;
            // The label rounds the fill up to a whole percent, so 0.401 reads "41%".
            lblCurExpPercent.text = ((int)Mathf.Ceil(sprCurExpBar.fillAmount * 100)).ToString() + "%";
            yield return null;
        }

        yield break;
    }

    /// <summary>
    /// Finds the bottom-right button for the unit's skill and redraws it from the leader's
    /// cool-time table at that group index.
    /// </summary>
    public void OnResetSkillCooltime(Unit unit, PrivateSkillIndex skillIndex)
    {
        SkillGroupInfo[] skillGroupInfos = GameMain.instance.skillGrouInfos;
        if (null == skillGroupInfos[(int)PartyIndex.Leader])
        {
            DebugFileLogger.LogError("skillGroupInfos[(int)PartyIndex.Leader] == null");
            return;
        }

        // Skill1 is the fallback index; every branch below either replaces it or returns.
        int skillGroupIndex = (int)SkillGroupIndex.Skill1;
        if (unit.unitInfo.characteruid == GameMain.instance.currentParty[(int)PartyIndex.Leader].unitInfo.characteruid)
        {
            // The leader's skill index is used directly as a group index up to 2, so
            // PrivateSkillIndex and SkillGroupIndex must match for those values. Higher indices go
            // to SpecialSkill1.
            if ((int)skillIndex <= 2)
            {
                skillGroupIndex = (int)skillIndex;
            }
            else
            {
                skillGroupIndex = (int)SkillGroupIndex.SpecialSkill1;
            }
        }
        else if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench1])
        {
            // When Bench1 is empty, a present Bench2 is treated as the first striker. With both
            // bench slots empty there is no button to update.
            if (null != GameMain.instance.currentParty[(int)PartyIndex.Bench2])
                skillGroupIndex = (int)SkillGroupIndex.StrikerSkill1;
            else
            {
                DebugFileLogger.LogError("Striker is Nothing");
                return;
            }
        }
        else
        {
            // Striker buttons are packed: a lone bench unit uses StrikerSkill1, and with both
            // present Bench1 gets StrikerSkill1 and any other unit StrikerSkill2.
            if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench2])
                skillGroupIndex = (int)SkillGroupIndex.StrikerSkill1;
            else
                skillGroupIndex = GameMain.instance.currentParty[(int)PartyIndex.Bench1].unitInfo.characteruid == unit.unitInfo.characteruid ? (int)SkillGroupIndex.StrikerSkill1 : (int)SkillGroupIndex.StrikerSkill2;
        }

        string skillGroupIndexStr = ((SkillGroupIndex)skillGroupIndex).ToString();

        // The button object's name is "btn_" followed by the enum name of the chosen group.
        GameObject targetObject = GetObject(UIName.AnchorBottomRight.pnl_BottomRight.ToString() + "/btn_" + skillGroupIndexStr);
        if (null == targetObject)
        {
            DebugFileLogger.LogError("targetObject == null");
            return;
        }

        // A null entry or an id of 0 or -1 means no skill is assigned, so the button is hidden and
        // nothing else is drawn.
        if (null == skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[skillGroupIndex] ||
            skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[skillGroupIndex].id == 0 ||
            skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[skillGroupIndex].id == -1)
        {
            targetObject.SetActive(false);
            return;
        }
        else
        {
            targetObject.SetActive(true);
        }

        UISprite[] uiSpriteArr = targetObject.GetComponentsInChildren<UISprite>();
        if (uiSpriteArr.Length == 0)
        {
            DebugFileLogger.LogError("sprSkill.Length == 0");
            return;
        }

        // The label is not changed, but the method stops when it is missing, before any sprite is
        // touched.
        UILabel lblSkillDescription = targetObject.GetComponentInChildren<UILabel>();
        if (null == lblSkillDescription)
        {
            DebugFileLogger.LogError("lblSkill == null");
            return;
        }
        
        uiSpriteArr.Each(x =>
        {
            // The same skill id is looked up for every sprite. The return below leaves only this
            // lambda, so the remaining sprites are still visited.
            SkillInfo.Skill skillInfo = SkillMgr.instance.GetSkillInfo(GameMain.instance.skillGrouInfos[(int)PartyIndex.Leader].coolTimeInfo[skillGroupIndex].id);
            if (null == skillInfo)
            {
                DebugFileLogger.LogError("skillInfo == null");
                return;
            }
            x.spriteName = "skill_" + skillInfo.skillName;

            // Only the child named "Foreground" is refilled to 1, which shows the button's
            // cool-down overlay as full again.
            if(x.gameObject.name == "Foreground")
            {
                x.fillAmount = 1;
            }
        });
    }
}
