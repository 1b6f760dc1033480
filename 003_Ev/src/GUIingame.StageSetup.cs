/*
 * Sets up the in-game battle HUD as partial members of GUIingame: the team skill button, the
 * player's party HP, the stage start banner and the PVP enemy panel. Most methods find widgets by
 * slash-separated hierarchy paths through GetObject, SetLabel, SetSprite, OnOffSet and
 * ChangeColor, and read unit data from the GameMain.instance singleton. The coroutines WaitingMe,
 * AdventureStart and EnemyPartySetting poll Ev.WaitForCondition until the managers report loaded
 * or spawned state, and only then touch units or widgets. The shared fields m_FullPath and
 * m_TempName are reused as scratch paths and sprite names, so each value holds only until the next
 * assignment. Most missing widgets or data are logged through DebugFileLogger and end the current
 * method early, which skips every later step in it.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using lego;
using System.Collections.Generic;
using System;


public partial class GUIingame : UIRootEx
{
    // TeamSkill 쿨타임 및 소진 횟수 지정해주는 함수
    private void TeamSkillCountInit()
    {
        // Each of the three guards goes one level deeper into the leader's team skill data. Any
        // gap logs and returns before anything is changed, so the button keeps whatever state it
        // already had.
        if(null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
            return;
        }

        if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo)
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo == null");
            return;
        }

        if(null == GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo.skillInfo[(int)PrivateSkillIndex.TeamSkill])
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo.skillInfo[(int)PrivateSkillIndex.TeamSkill] == null");
            return;
        }

        // The button is looked up only after the skill data checks pass, so a leader without team
        // skill data never gets the button enabled here.
        GameObject teamSkillBtnObj = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill");

        if(null == teamSkillBtnObj)
        {
            DebugFileLogger.LogError("teamSkillBtnObj == null");
            return;
        }

        // Both components are fetched before either is checked, and both must exist before the
        // button is switched on.
        UIButtonScale skillBtnScale = teamSkillBtnObj.GetComponent<UIButtonScale>();
        UIButtonMessage skillBtnMsg = teamSkillBtnObj.GetComponent<UIButtonMessage>();

        if(null == skillBtnScale)
        {
            DebugFileLogger.LogError("skillBtnScale == null");
            return;
        }

        if (null == skillBtnMsg)
        {
            DebugFileLogger.LogError("skillBtnMsg == null");
            return;
        }

        // Both components are enabled before the count is written. If a later lookup fails, the
        // button stays enabled and teamSkillPossibleCount is already set, but the cooldown fill
        // and the count label keep their previous values.
        skillBtnScale.enabled = true;
        skillBtnMsg.enabled = true;

        // teamSkillPossibleCount on GameMain is reset from the leader's team skill entry. For
        // example, a teamSkillCount of 3 makes the count label below read 3.
        GameMain.instance.teamSkillPossibleCount = GameMain.instance.currentParty[(int)PartyIndex.Leader].privateSkillIinfo.skillInfo[(int)PrivateSkillIndex.TeamSkill].teamSkillCount;
        // The 'no' and 'lock' overlays are both hidden, so the button is shown without either of
        // them at stage start.
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/dspr_no", false, false);
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/dspr_lock", false, false);

        // The Foreground sprite of the button's progress bar is the overlay that gets its fill
        // reset below.
        GameObject sprObj = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/Progress Bar/Foreground");
        if(null== sprObj)
        {
            DebugFileLogger.LogError("sprObj == null");
            return;
        }
        UISprite coolSpr = sprObj.GetComponent<UISprite>();

        if(null == coolSpr)
        {
            DebugFileLogger.LogError("coolSpr == null");
            return;
        }

        // A fill of 0 leaves the overlay empty at start. UpdateUVs(true) is called straight after
        // the change so the sprite is rebuilt with the new fill.
        coolSpr.fillAmount = 0.0f;
        coolSpr.UpdateUVs(true);
        SetLabel("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/lbl_teamskill_count", GameMain.instance.teamSkillPossibleCount.ToString());
    }

	public IEnumerator WaitingMe()
	{
        // Coroutine that hands the player's unit over to battle once the unit exists. An empty
        // party in the current legion slot ends it at once, so no wait is started for a unit that
        // may never appear.
        if (GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentLegionInfo, GameMain.instance.currentLegionSlot))
            yield break;

        // Polls until UnitMgr has a player unit and it is alive. Both checks must hold before
        // me.Target is used below.
        yield return new Ev.WaitForCondition(() => UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive);

        // In raids autoBattle is left as it is. Every other sub type copies the HUD's
        // m_IsAutoBattle toggle onto the unit.
        if (GameMain.instance.gameSubType == GameSubTypes.Raid)
        {
            // 레이드 자동전투
            // Do nothing.
        }
        else
        {
            UnitMgr.instance.me.Target.autoBattle = m_IsAutoBattle;
        }

        DebugFileLogger.Log("ingame23");

        // The unit is put into BattleIdleAction as the last step, after autoBattle has been set.
        UnitMgr.instance.me.Target.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);

        DebugFileLogger.Log("ingame24");
	}

    private void ReSetCharacterHp()
    {
        // Refreshes HP labels and bars for the leader and both bench slots from currentParty. The
        // leader slot is read directly. The bench slots are only touched when currentPartyInfo
        // marks them as holding a unit.
        string leadMaxHp = GameMain.instance.currentParty[(int)PartyIndex.Leader].curMaxHP.ToString();
        string leaderHp = GameMain.instance.currentParty[(int)PartyIndex.Leader].curHP.ToString();

        //각 캐릭터들 hp set
        GameObject leaderObj = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_hp/lbl_hp_fill");
        SetLabel(m_FullPath, leadMaxHp);

        leaderObj = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_hp/lbl_hp_now");
        SetLabel(m_FullPath, leaderHp);

        leaderObj = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_ch/grp_hp/prb_hp/Foreground");
        // SettingHpPrb here receives the HP text and the party slot index, while CharacterSetting
        // passes current and max HP as numbers.
        SettingHpPrb(leaderObj, leaderHp, (int)PartyIndex.Leader);

        UpdateHp(GameMain.instance.currentParty[(int)PartyIndex.Leader], GameMain.instance.currentParty[(int)PartyIndex.Leader].curMaxHP, GameMain.instance.currentParty[(int)PartyIndex.Leader].curMaxHP);

        // A bench slot counts as occupied only when its party info exists and has a non-zero
        // unitInfoId. A zero id leaves that bench's widgets unchanged.
        if (GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] != null &&
            GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1].unitInfoId != 0)
        {
            GameObject hpObject = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/prb_st_1_hp/Foreground");
            // A missing widget or unit returns from the whole method, so a failure in Bench1 also
            // skips Bench2.
            if (null == hpObject)
            {
                DebugFileLogger.LogError("hpObject == null");
                return;
            }

            if(null == GameMain.instance.currentParty[(int)PartyIndex.Bench1])
            {
                DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null");
                return;
            }

            string bench1Hp = GameMain.instance.currentParty[(int)PartyIndex.Bench1].curHP.ToString();
            SettingHpPrb(hpObject, bench1Hp, (int)PartyIndex.Bench1);

            UpdateHp(GameMain.instance.currentParty[(int)PartyIndex.Bench1], GameMain.instance.currentParty[(int)PartyIndex.Bench1].curMaxHP, GameMain.instance.currentParty[(int)PartyIndex.Bench1].curHP);
        }

        // Bench2 repeats the Bench1 steps with the grp_st_2 widgets, and the same early returns
        // apply.
        if (GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] != null &&
            GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2].unitInfoId != 0)
        {
            GameObject hpObject = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/prb_st_2_hp/Foreground");
            if (null == hpObject)
            {
                DebugFileLogger.LogError("hpObject == null");
                return;
            }

            if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench2])
            {
                DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null");
                return;
            }

            string bench2Hp = GameMain.instance.currentParty[(int)PartyIndex.Bench2].curHP.ToString();
            SettingHpPrb(hpObject, bench2Hp, (int)PartyIndex.Bench2);

            UpdateHp(GameMain.instance.currentParty[(int)PartyIndex.Bench2], GameMain.instance.currentParty[(int)PartyIndex.Bench2].curMaxHP, GameMain.instance.currentParty[(int)PartyIndex.Bench2].curHP);
        }
    }

    public void StageSetting()
    {
        // Resets HUD groups at stage start. Boss HP, chat and skill title are hidden, and the
        // friend group is hidden only when playing without a friend.
        OnOffSet("ingame/AnchorTop/pnl_Top/grp_boss_hp", false,false);

        GameObject withFriend = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend");
        // If the friend group is missing, the method returns before it hides the chat and skill
        // title groups.
        if(null == withFriend)
        {
            DebugFileLogger.LogError("withFriend == null");
            return;
        }

        // When playing with a friend, the group is left in its current active state rather than
        // switched on.
        if (!GameMain.instance.withFriend)
            withFriend.SetActive(false);

        OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_chat", false,false);
        OnOffSet("ingame/AnchorTop/pnl_Top/grp_skill_title", false,false);
    }

	IEnumerator AdventureStart()
	{
        // Coroutine for the stage start banner. Nothing runs until RoundMgr reports the round
        // loaded.
        yield return new Ev.WaitForCondition(() => RoundMgr.instance.completeLoad);

        DebugFileLogger.Log("ingame26");

        GameObject advStartObject = GetObject("ingame/AnchorCenter/dlg_ingame_start");
        if(null == advStartObject)
        {
            DebugFileLogger.LogError("advStartObject == null");
            yield break;
        }

        // PVP, Infinite and Legion hide dlg_ingame_start and play battle_start. Every other sub
        // type shows the banner and plays battle_ready.
        if (GameMain.instance.gameSubType != GameSubTypes.PVP && GameMain.instance.gameSubType != GameSubTypes.Infinite && GameMain.instance.gameSubType != GameSubTypes.Legion)
        {
            advStartObject.SetActive(true);
            GameMain.instance.PlayEffectSound(EffectName.battle_ready.ToString());
        }
        else
        {
            advStartObject.SetActive(false);
            GameMain.instance.PlayEffectSound(EffectName.battle_start.ToString());
        }

        GameObject noticeObject = GetObject("ingame/AnchorBottomLeft/pnl_BottomLeft/grp_notice");
        if(null == noticeObject)
        {
            DebugFileLogger.LogError("noticeObject == null");
            yield break;
        }

        // The notice group is hidden before the spawn waits, so it stays off for the whole start
        // sequence.
        noticeObject.SetActive(false);

        // These are two separate checks. An Adventure play type and a Legion sub type each wait
        // for SpawnerMgr to stop spawning, and other modes go straight to the timed wait.
        if (GameMain.instance.gamePlayType == GamePlayTypes.Adventure)
            yield return new Ev.WaitForCondition(() => !SpawnerMgr.instance.isSpawnning);

        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
            yield return new Ev.WaitForCondition(() => !SpawnerMgr.instance.isSpawnning);

        // m_StartAdverntureTime is passed to WaitForTickTime as it is, so its unit is whatever
        // that helper counts in.
        yield return new Ev.WaitForTickTime(m_StartAdverntureTime);

        // The UIStrechX component, if present, is destroyed immediately once the tick wait ends.
        // The banner then stays in its current active state for 3 more seconds before it is
        // hidden.
        UIStrechX strechX = advStartObject.GetComponent<UIStrechX>();
        if (null != strechX)
            UIStrechX.DestroyImmediate(advStartObject.GetComponent<UIStrechX>());

        yield return new Ev.WaitForSeccond(3f);
        advStartObject.SetActive(false);
    }


    IEnumerator EnemyPartySetting()
    {
        // Coroutine that fills the PVP enemy panel. It waits for both the enemy leader and the
        // UnitMgr load, then sets the leader, Bench1 and Bench2 blocks in that order.
        yield return new Ev.WaitForCondition(() => null != GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] && UnitMgr.instance.completeLoad);

        DebugFileLogger.Log("ingame27");

        string leaderObjPath = string.Empty;
        string bench1ObjPath = string.Empty;
        string bench2ObjPath = string.Empty;

        leaderObjPath = "ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_ch";
        bench1ObjPath = "ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_1";
        bench2ObjPath = "ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_2";

        // The enemy's user name label comes from GameMain.pvpUserName, not from any unit.
        SetLabel("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy_info/grp_id/lbl_id", GameMain.instance.pvpUserName);

        //리더 캐릭터 셋팅
        m_TempName = "face_" + GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].prefabName.ToString();
        // The face sprite name is face_ plus the unit's prefabName. It is built in m_TempName and
        // set at the icon_ch path held in m_FullPath.
        m_FullPath = leaderObjPath + "/prb_ch_face/icon_ch";
        SetSprite(m_FullPath, m_TempName, true);

        GameObject leaderFaceObj = GetObject(leaderObjPath + "/prb_ch_face/Foreground");
        if (null == leaderFaceObj)
        {
            DebugFileLogger.LogError("null == leaderFaceObj");
            yield break;
        }

        UISprite lederFaceuISprite = leaderFaceObj.GetComponent<UISprite>();
        if (null == lederFaceuISprite)
        {
            DebugFileLogger.LogError("null == lederFaceuISprite");
            yield break;
        }

        // The fill of the leader face's Foreground sprite is cleared to 0.
        lederFaceuISprite.fillAmount = 0.0f;
        //레벨
        m_FullPath = leaderObjPath + "/grp_level/lbl_level";
        SetLabel(m_FullPath, GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].level.ToString());
        //레어리티
        m_FullPath = leaderObjPath + "/grp_rank/lbl_rank";
        SetLabel(m_FullPath, GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].unitInfo.rarity.ToString());
        //레어도 아이콘
        m_FullPath = leaderObjPath + "/grp_rank/dspr_rank";
        int rarity = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].unitInfo.rarity;

        // Rarities 3 to 6 pick a numbered icon, so rarity 5 gives ch_rank_5. Any other rarity, for
        // example 2, falls back to plain ch_rank.
        string rankicon = "ch_rank" + (rarity == 3 ? "_3" : rarity == 4 ? "_4" : rarity == 5 ? "_5" : rarity == 6 ? "_6" : string.Empty);
        SetSprite(m_FullPath, rankicon, true);
        //배경 색상 리더
        m_FullPath = leaderObjPath + "/spr_ch_bg";
        ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(rarity));
        //최대hp 셋팅
        string leaderMaxHP = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].curMaxHP.ToString();
        m_FullPath = leaderObjPath + "/grp_hp/lbl_hp_fill";
        SetLabel(m_FullPath, leaderMaxHP);
        //hp 셋팅
        string leaderNowHP = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].curHP.ToString();
        m_FullPath = leaderObjPath + "/grp_hp/lbl_hp_now";
        SetLabel(m_FullPath, leaderNowHP);
        //hpbar
        GameObject prbLeaderObject = GetObject(leaderObjPath + "/grp_hp/prb_hp/Foreground");
        // EnemySettingHpPrb takes the HP text and the slot index, matching the form used for the
        // player's party.
        EnemySettingHpPrb(prbLeaderObject, leaderNowHP, (int)PartyIndex.Leader);
        //속성과 특성
        SpecialitySetting(GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].unitInfo.speciality, leaderObjPath + "/grp_element");
        //jobsubtype
        m_FullPath = leaderObjPath + "/grp_element/dspr_job";
        m_TempName = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].jobSubType.ToString();
        // The job icon name is icon_ plus the lower-cased jobSubType name, so a value named Archer
        // would give icon_archer.
        m_TempName = "icon_" + m_TempName.ToLower();
        SetSprite(m_FullPath, m_TempName, true);

        // Looks up the master row by unitInfoId. No row, or a row with no properties, ends the
        // coroutine here, so neither bench block is set up or hidden.
        CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].unitInfo.unitInfoId).FirstOrDefault();
        if (null == charInfo)
        {
            DebugFileLogger.LogError("null == charInfo");
            yield break;
        }

        List<CHARACTER_PROPERTY> charProperty = charInfo.character_property;
        if (charProperty.Count() == 0)
        {
            DebugFileLogger.Log("charProperty.Count() == 0");
            yield break;
        }

        // m_FullPath still holds the dspr_job path, so the property colour tints the job icon.
        ChangeColor(m_FullPath, GameMain.instance.GetCharacterPropertyColor(charProperty));

        // unitInfoId stays 0 when the slot is null. An empty slot and a slot with id 0 therefore
        // both take the else branch and hide the group.
        int unitInfoId = 0;
        if (GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1] != null)
        {
            unitInfoId = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].unitInfo.unitInfoId;
        }

        if (unitInfoId != 0)
        {
            yield return new Ev.WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1] != null);

            //벤치1 캐릭터 셋팅
            m_TempName = "face_" + GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].prefabName.ToString();
            m_FullPath = bench1ObjPath + "/prb_st_1/icon_ch";
            SetSprite(m_FullPath, m_TempName, true);
            //레어리티
            m_FullPath = bench1ObjPath + "/grp_rank/lbl_rank";
            // The bench blocks set no level label and use grp_st_1_element widget names, unlike
            // the leader block.
            SetLabel(m_FullPath, GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].unitInfo.rarity.ToString());
            //레어도
            m_FullPath = bench1ObjPath + "/grp_rank/dspr_rank";
            rarity = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].unitInfo.rarity;
            rankicon = "ch_rank" + (rarity == 3 ? "_3" : rarity == 4 ? "_4" : rarity == 5 ? "_5" : rarity == 6 ? "_6" : string.Empty);
            SetSprite(m_FullPath, rankicon, true);
            //배경 색상
            m_FullPath = bench1ObjPath + "/spr_ch_bg";
            ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(rarity));
            //hpbar
            GameObject prbBench1Object = GetObject(bench1ObjPath + "/prb_st_1_hp/Foreground");
            // A missing HP bar ends the coroutine, which also skips Bench2.
            if (null == prbBench1Object)
            {
                DebugFileLogger.LogError("prbBench1Object == null");
                yield break;
            }

            string bench1NowHP = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].curHP.ToString();
            EnemySettingHpPrb(prbBench1Object, bench1NowHP, (int)PartyIndex.Bench1);
            //속성과 특성
            SpecialitySetting(GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].unitInfo.speciality, bench1ObjPath + "/grp_st_1_element");
            //jobsubtype
            m_FullPath = bench1ObjPath + "/grp_st_1_element/dspr_icon_job";
            m_TempName = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].jobSubType.ToString();
            m_TempName = "icon_" + m_TempName.ToLower();
            SetSprite(m_FullPath, m_TempName, true);

            // The same master lookup as for the leader. Its early exits leave Bench2 unset and not
            // hidden.
            charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].unitInfo.unitInfoId).FirstOrDefault();
            if (null == charInfo)
            {
                DebugFileLogger.LogError("null == charInfo");
                yield break;
            }

            charProperty = charInfo.character_property;
            if (charProperty.Count() == 0)
            {
                DebugFileLogger.Log("charProperty.Count() == 0");
                yield break;
            }
            ChangeColor(m_FullPath, GameMain.instance.GetCharacterPropertyColor(charProperty));

            // A bench unit that is not alive gets the dspr_no overlay. The absolute path equals
            // bench1ObjPath plus /dspr_no.
            if(!GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].isAlive)
            {
                OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_1/dspr_no", true, false);
            }
        }
        else
        {
            // An empty slot hides its whole group, so the panel shows only the filled slots.
            GameObject bench1Group = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_1");
            bench1Group.SetActive(false);
        }

        unitInfoId = 0;
        if (GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2] != null)
        {
            unitInfoId = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].unitInfo.unitInfoId;
        }

        // Bench2 repeats the Bench1 steps with the grp_st_2 widgets, and the same early exits
        // apply.
        if (unitInfoId != 0)
        {
            yield return new Ev.WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2] != null);

            //벤치2 캐릭터 셋팅
            m_TempName = "face_" + GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].prefabName.ToString();
            m_FullPath = bench2ObjPath + "/prb_st_2/icon_ch";
            SetSprite(m_FullPath, m_TempName, true);
            //레어리티
            m_FullPath = bench2ObjPath + "/grp_rank/lbl_rank";
            SetLabel(m_FullPath, GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].unitInfo.rarity.ToString());
            //레어도
            m_FullPath = bench2ObjPath + "/grp_rank/dspr_rank";
            rarity = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].unitInfo.rarity;
            rankicon = "ch_rank" + (rarity == 3 ? "_3" : rarity == 4 ? "_4" : rarity == 5 ? "_5" : rarity == 6 ? "_6" : string.Empty);
            SetSprite(m_FullPath, rankicon, true);
            //배경 색상
            m_FullPath = bench2ObjPath + "/spr_ch_bg";
            ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(rarity));
            //hpbar
            GameObject prbBench2Object = GetObject(bench2ObjPath + "/prb_st_2_hp/Foreground");
            if (null == prbBench2Object)
            {
                DebugFileLogger.LogError("prbBench2Object == null");
                yield break;
            }

            string bench2NowHP = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].curHP.ToString();
            EnemySettingHpPrb(prbBench2Object, bench2NowHP, (int)PartyIndex.Bench2);
            //속성과 특성
            SpecialitySetting(GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].unitInfo.speciality, bench2ObjPath + "/grp_st_2_element");
            //jobsubtype
            m_FullPath = bench2ObjPath + "/grp_st_2_element/dspr_icon_job";
            m_TempName = GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].jobSubType.ToString();
            m_TempName = "icon_" + m_TempName.ToLower();
            SetSprite(m_FullPath, m_TempName, true);

            charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].unitInfo.unitInfoId).FirstOrDefault();
            if (null == charInfo)
            {
                DebugFileLogger.LogError("null == charInfo");
                yield break;
            }
            charProperty = charInfo.character_property;
            if (charProperty.Count() == 0)
            {
                DebugFileLogger.Log("charProperty.Count() == 0");
                yield break;
            }
            ChangeColor(m_FullPath, GameMain.instance.GetCharacterPropertyColor(charProperty));

            if(!GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].isAlive)
            {
                OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_2/dspr_no", true, false);
            }
        }
        else
        {
            GameObject bench2Group = GetObject("ingame/AnchorTopRight/pnl_TopRight/grp_pvp_enemy/grp_st_2");
            bench2Group.SetActive(false);
        }

        DebugFileLogger.Log("ingame27_1");

    }

    void CharacterSetting(string path, PartyIndex partyIndex, TeamTypes teamType = TeamTypes.Ally)
    {
        // Fills one party block under path for either team. Ally reads currentParty and Enemy
        // reads enemyPlayerParty, both indexed by partyIndex. The checks below require a non-empty
        // path and a filled slot for the chosen team.
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("paht is null or Empty");
            return;
        }

        if(teamType == TeamTypes.Ally && null == GameMain.instance.currentParty[(int)partyIndex])
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty[(int)PartyIndex]");
            return;
        }

        if(teamType == TeamTypes.Enemy && null == GameMain.instance.enemyPlayerParty[(int)partyIndex])
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentParty[(int)PartyIndex]");
            return;
        }

        // The team decides which array every later read in this method uses.
        Unit[] units = teamType == TeamTypes.Ally ? GameMain.instance.currentParty : GameMain.instance.enemyPlayerParty;

        if(null == units)
        {
            DebugFileLogger.LogError("null == units");
            return;
        }

        // The block is switched on first, so it stays visible even when a later step returns
        // early.
        OnOffSet(path, true, false);
        // The face name and level are read from unitInfo, while the HP labels read the unit
        // itself.
        SetSprite(path + "/prb_ch_face/icon_ch", "face_" + units[(int)partyIndex].unitInfo.prefabName.ToString(), true);
        SetLabel(path + "/grp_level/lbl_level", units[(int)partyIndex].unitInfo.level.ToString());
        SetLabel(path + "/grp_hp/lbl_hp_fill", units[(int)partyIndex].curMaxHP.ToString());
        SetLabel(path + "/grp_hp/lbl_hp_now", units[(int)partyIndex].curHP.ToString());
       

        GameObject partyObject = GetObject(path + "/grp_hp/prb_hp/Foreground");

        if (null == partyObject)
        {
            DebugFileLogger.LogError("null == prbLeaderObject");
            return;
        }

        // Here the bar gets current HP and max HP as numbers.
        SettingHpPrb (partyObject, units[(int)partyIndex].curHP, units[(int)partyIndex].curMaxHP);
        

        SetSprite(path + "/grp_element/dspr_job", "icon_" + units[(int)partyIndex].jobSubType.ToString().ToLower(), true);

        // Missing master data or an empty property list returns before speciality, rank and
        // background colour are set.
        CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == units[(int)partyIndex].unitInfo.unitInfoId).FirstOrDefault();
        if (null == charInfo)
        {
            DebugFileLogger.LogError("null == charInfo");
            return;
        }

        List<CHARACTER_PROPERTY> charProperty = charInfo.character_property;
        if (charProperty.Count() == 0)
        {
            DebugFileLogger.Log("charProperty.Count() == 0");
            return;
        }
        ChangeColor(path + "/grp_element/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
        

        // Both branches do the same thing: speciality is read from the party of the team that
        // was asked for, and is skipped when that slot is empty.
        if ((int)partyIndex == (int)PartyIndex.Leader)
        {
            if (units[(int)partyIndex] != null)
            {
                SpecialitySetting(units[(int)partyIndex].unitInfo.speciality, path + "/grp_element");
            }
        }
        else
        {
            if (units[(int)partyIndex] != null)
            {
                SpecialitySetting(units[(int)partyIndex].unitInfo.speciality, path + "/grp_element");
            }
        }

        
        SetLabel(path + "/grp_rank/lbl_rank", units[(int)partyIndex].unitInfo.rarity.ToString());
        // Same rarity mapping as the enemy panel: 3 to 6 give ch_rank_3 to ch_rank_6, and anything
        // else gives plain ch_rank.
        string rankicon = "ch_rank" + (units[(int)partyIndex].unitInfo.rarity == 3 ? "_3" : units[(int)partyIndex].unitInfo.rarity == 4 ? "_4" : units[(int)partyIndex].unitInfo.rarity == 5 ? "_5" : units[(int)partyIndex].unitInfo.rarity == 6 ? "_6" : string.Empty);
        SetSprite(path + "/grp_rank/dspr_rank", rankicon, true);
        //배경 색상
        m_FullPath = path + "/spr_ch_bg";
        // The background colour comes from GetColorRarity, the same helper the enemy panel uses.
        // It is the last step, so any early return above leaves it unchanged.
        ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(units[(int)partyIndex].unitInfo.rarity));
    }
}
