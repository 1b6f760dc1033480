/*
 * Fills the in-game HUD with each party member's portrait, rank, HP, job and speciality, then sets
 * m_State.completeSetGUI once every slot has been filled or hidden. LegionPartySetting and
 * PartySetting are coroutines. They poll with Ev.WaitForCondition until UnitMgr has loaded, the
 * room state m_State exists and each used slot's unit object is ready, so no widget reads a unit
 * before it exists. LegionPartySetting fills ally and enemy corps panels through CharacterSetting,
 * while PartySetting fills the player panel itself and picks the widget paths by game subtype. The
 * HP-bar, HP-digit and speciality helpers are shared by these routines and by other callers. The
 * confirm callbacks and RetrySelect drive the result and death dialogs.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// インゲーム用の画面GUI定義
/// </summary>
public partial class GUIingame : UIRootEx
{
    /// <summary>
    /// 戦力情報の設定
    /// </summary>
    public IEnumerator LegionPartySetting()
    {
        // キャラクターデータがロードされるまで
        yield return new Ev.WaitForCondition(() => UnitMgr.instance.completeLoad);

        // GameRoomStateの取得待ち
        yield return new Ev.WaitForCondition(() => m_State != null);

        // The own party for the current legion slot. Indices 0 to 2 are read below, one per HUD
        // slot (leader, bench 1, bench 2), so this array needs at least three entries.
        UnitInfo[] tempUnitInfos = GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo; // 自分の構成情報取得

        // リーダー情報の設定
        if (GameMain.instance.CheckEnableUnitInfo(tempUnitInfos[0]))
        {
            //デフォルト前衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() =>
                null != GameMain.instance.currentParty[0] && 0 < GameMain.instance.currentParty[0].id);

            // This line is reached only after the wait above, so CharacterSetting sees
            // currentParty[0] as non-null with a positive id.
            CharacterSetting("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_ch", PartyIndex.Leader, TeamTypes.Ally);
        }else{
            // The slot has no usable unit. OnOffSet with all flags false hides the whole leader
            // group instead of leaving empty widgets.
            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_ch", false,false,false);
        }

        // ベンチ1情報の設定
        if (GameMain.instance.CheckEnableUnitInfo(tempUnitInfos[1]))
        {
            //デフォルト中衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() =>
                null != GameMain.instance.currentParty[1] && 0 < GameMain.instance.currentParty[1].id);

            // This uses the same pattern as the leader. Each slot waits in turn, so a later slot
            // is never drawn before the earlier slot's wait has finished.
            CharacterSetting("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_1", PartyIndex.Bench1, TeamTypes.Ally);
        }else{
            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_1", false,false,false);
        }

        // ベンチ2情報の設定
        if (GameMain.instance.CheckEnableUnitInfo(tempUnitInfos[2]))
        {
            //デフォルト後衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() =>
                null != GameMain.instance.currentParty[2] && 0 < GameMain.instance.currentParty[2].id);
            CharacterSetting("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_2", PartyIndex.Bench2, TeamTypes.Ally);
        }else{
            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_2", false,false,false);
        }
        #region 敵側のパーティに関して

        // 敵の軍団情報が存在する場合
        if(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot] != null)
        {
            // tempUnitInfos is reused for the enemy side, because the ally entries are not read
            // again after this point.
            tempUnitInfos = GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo; // 敵の構成情報取得

            // リーダー情報の設定
            if (GameMain.instance.CheckEnableUnitInfo(tempUnitInfos[0]))
            {
                // 敵のリーダーデータがロードされるまで
                yield return new Ev.WaitForCondition(() =>
                    null != GameMain.instance.enemyPlayerParty[0] && 0 < GameMain.instance.enemyPlayerParty[0].id);
                // Enemy slots wait on enemyPlayerParty rather than currentParty, pass
                // TeamTypes.Enemy, and target the right-hand panel.
                CharacterSetting("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_ch", PartyIndex.Leader, TeamTypes.Enemy);
            }else{
                OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_ch", false,false,false);
            }

            // ベンチ1情報の設定
            if (GameMain.instance.CheckEnableUnitInfo(tempUnitInfos[1]))
            {
                // 敵のベンチ１データがロードされるまで
                yield return new Ev.WaitForCondition(() =>
                    null != GameMain.instance.enemyPlayerParty[1] && 0 < GameMain.instance.enemyPlayerParty[1].id);
                CharacterSetting("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_1",
                                 PartyIndex.Bench1, TeamTypes.Enemy);
            }else{
                OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_1", false,false,false);
            }

            // ベンチ2情報の設定
            if (GameMain.instance.CheckEnableUnitInfo(tempUnitInfos[2]))
            {
                // 敵のベンチ２データがロードされるまで
                yield return new Ev.WaitForCondition(() =>
                    null != GameMain.instance.enemyPlayerParty[2] && 0 < GameMain.instance.enemyPlayerParty[2].id);
                CharacterSetting("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_2",
                                 PartyIndex.Bench2, TeamTypes.Enemy);
            }else{
                OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_2", false,false,false);
            }
        }else{
            // There is no enemy party for this slot, so all three enemy groups are hidden.
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_ch", false,false,false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_1", false,false,false);
            OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_corps_enemy/grp_st_2", false,false,false);
        }
        #endregion        
        // スキルグループ情報の取得
        m_State.UpdateSkillGroupInfo();
        // Skill group info is refreshed first, then the player toggles and the legion skill
        // buttons are set from it.
        OnOffPlayerSetting();
        SkillButtonSettingForLegion();

        // The flag is set last, so anything watching it sees every slot already filled or hidden.
        m_State.completeSetGUI = true;
    }

    /// <summary>
    /// 勝利ダイアログの[OK]押下時コールバック
    /// </summary>
    public void OnButton_btn_corps_win_confirm()
    {
        // The victory confirm button marks the game as successfully ended, then steps the game
        // state back by one.
        GameMain.instance.isSuccessEnd = true;
        GameStateMgr.instance.PrevState(1);
    }

    /// <summary>
    /// 結果ダイアログの[OK]押下時コールバック
    /// </summary>
    public void OnButton_btn_corps_result_confirm()
    {
        // The result dialog's confirm button performs exactly the same two steps as the victory
        // dialog's.
        GameMain.instance.isSuccessEnd = true;
        GameStateMgr.instance.PrevState(1);
    }

    /// <summary>
    /// プレイヤー側の3人パーティに関わる
    /// </summary>
    /// <returns>The setting.</returns>
    public IEnumerator PartySetting()
    {
        // キャラクターデータがロードされるまで
        yield return new Ev.WaitForCondition(() => UnitMgr.instance.completeLoad);

        // デフォルト前衛キャラクターデータがロードされるまで
        yield return new Ev.WaitForCondition(() => null != GameMain.instance.currentParty[0] && UnitMgr.instance.completeLoad);

        // The wait is skipped when the room state is already present.
        if (null == m_State)
        {
        // GameRoomStateの取得待ち
        yield return new Ev.WaitForCondition(() => m_State != null);
        }
        // Legion reads the party stored for the current legion slot. Every other subtype uses
        // currentPartyInfo directly.
        UnitInfo[] tempUnitInfos
            = GameMain.instance.gameSubType == GameSubTypes.Legion
            ? GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo // 自分の構成情報取得
            : GameMain.instance.currentPartyInfo;


        // Only slots with a non-zero unitInfoId are awaited. The slot-0 lambda dereferences
        // currentParty[0] without a null check, which relies on the earlier wait having already
        // seen it non-null.
        if (tempUnitInfos[0] != null && tempUnitInfos[0].unitInfoId != 0)
        {
            //デフォルト前衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() => GameMain.instance.currentParty[0].id != 0);
        }
        if (tempUnitInfos[1] != null && tempUnitInfos[1].unitInfoId != 0)
        {
            //デフォルト中衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() => null != GameMain.instance.currentParty[1] && GameMain.instance.currentParty[1].id != 0);
        }
        if (tempUnitInfos[2] != null && tempUnitInfos[2].unitInfoId != 0)
        {
            //デフォルト後衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() => null != GameMain.instance.currentParty[2] && GameMain.instance.currentParty[2].id != 0);
        }

        // スキルグループ情報の取得
        m_State.UpdateSkillGroupInfo();
        OnOffPlayerSetting();

        // The widget root depends on subtype. PVP uses grp_pvp_mine/grp_ch, Legion uses
        // grp_corps_mine/grp_ch, and any other subtype uses grp_ch directly under pnl_TopLeft. The
        // two bench paths below follow the same rule.
        string leaderObjPath = (GameMain.instance.gameSubType == GameSubTypes.PVP)
             ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_ch"
                : GameMain.instance.gameSubType == GameSubTypes.Legion
             ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_ch"
             : "ingame/AnchorTopLeft/pnl_TopLeft/grp_ch";

        string bench1ObjPath = (GameMain.instance.gameSubType == GameSubTypes.PVP)
             ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_1"
                : GameMain.instance.gameSubType == GameSubTypes.Legion
           ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_1"
           : "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1";

        string bench2ObjPath = (GameMain.instance.gameSubType == GameSubTypes.PVP)
             ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_2"
                : GameMain.instance.gameSubType == GameSubTypes.Legion
           ? "ingame/AnchorTopLeft/pnl_TopLeft/grp_corps_mine/grp_st_2"
           : "ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2";

        // The friend portrait path is the same for every subtype.
        string friendPortait = "ingame/AnchorTopLeft/pnl_TopLeft/grp_friend/icon_ch";

        // リーダー情報の設定
        m_TempName = string.Format("face_{0}", GameMain.instance.currentParty[0].unitInfo.prefabName.ToString());

        // 顔アイコンの設定
        m_FullPath = string.Format("{0}/prb_ch_face/icon_ch", leaderObjPath);
        // The face sprite name is "face_" followed by the leader's prefabName.
        SetSprite(m_FullPath, m_TempName, true);

        // The Foreground sprite sits over the face icon. Its fill is cleared below so the leader
        // starts uncovered.
        GameObject leaderFaceObj = GetObject(string.Format("{0}/prb_ch_face/Foreground", leaderObjPath));
        if (null == leaderFaceObj)
        {
            DebugFileLogger.LogError("null == leaderFaceObj");
            yield return "break";
        }

        UISprite leaderFaceuISprite = leaderFaceObj.GetComponent<UISprite>();
        if (null == leaderFaceuISprite)
        {
            DebugFileLogger.LogError("null == leaderFaceuISprite");
            yield return "break";
        }

        leaderFaceuISprite.fillAmount = 0f;

        // The level and rarity labels are written as plain numbers.
        m_FullPath = string.Format("{0}/grp_level/lbl_level", leaderObjPath);
        SetLabel(m_FullPath, GameMain.instance.currentParty[0].unitInfo.level.ToString());
        m_FullPath = string.Format("{0}/grp_rank/lbl_rank", leaderObjPath);
        SetLabel(m_FullPath, GameMain.instance.currentParty[0].unitInfo.rarity.ToString());

        // レアリティアイコンの設定
        m_FullPath = string.Format("{0}/grp_rank/dspr_rank", leaderObjPath);
        int rarity = GameMain.instance.currentParty[0].unitInfo.rarity;
        // Rarities 3 to 6 get a suffix, so rarity 5 gives "ch_rank_5". Any other rarity, such as
        // 2, gives the bare "ch_rank".
        String rankicon = "ch_rank" + (rarity == 3 ? "_3" : rarity == 4 ? "_4": rarity == 5 ? "_5" : rarity == 6 ? "_6"  : string.Empty);
        SetSprite(m_FullPath, rankicon, true);

        // レアリティ色の設定
        m_FullPath = string.Format("{0}/spr_ch_bg", leaderObjPath);
        // The background panel is tinted by the colour GameMain returns for this rarity.
        ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(rarity));

        string leaderMaxHP = GameMain.instance.currentParty[0].curMaxHP.ToString();
        string leaderNowHP = GameMain.instance.currentParty[0].curHP.ToString();
        m_FullPath = string.Format("{0}/grp_hp/lbl_hp_fill", leaderObjPath);
        // lbl_hp_fill shows the current max HP and lbl_hp_now shows current HP. Both are text from
        // the same unit object.
        SetLabel(m_FullPath, leaderMaxHP);
        m_FullPath = string.Format("{0}/grp_hp/lbl_hp_now", leaderObjPath);
        SetLabel(m_FullPath, leaderNowHP);

        // HPバーの取得
        GameObject prbLeaderObject = GetObject(leaderObjPath + "/grp_hp/prb_hp/Foreground");
        // HPバーの設定
        SettingHpPrb(prbLeaderObject, leaderNowHP, 0);

        m_FullPath = string.Format("{0}/lbl_ch_timecount", leaderObjPath);
        // A single space blanks the time-count label.
        SetLabel(m_FullPath, " ");

        m_FullPath = string.Format("{0}/grp_element/dspr_job", leaderObjPath);
        m_TempName = GameMain.instance.currentParty[0].jobSubType.ToString();
        // The job enum name is lowercased and prefixed, so a value named Abc becomes the sprite
        // "icon_abc".
        m_TempName = string.Format("icon_{0}", m_TempName.ToLower());
        SetSprite(m_FullPath, m_TempName, true);

        // The master entry is found by matching character_id to the unit's unitInfoId.
        // FirstOrDefault yields null when nothing matches.
        lego.CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentParty[0].unitInfo.unitInfoId).FirstOrDefault();

        if (charInfo == null)
        {
            DebugFileLogger.LogError("null == charInfo");
            yield return "break";
        }
        var charProperty = charInfo.character_property;
        if (charProperty.Count() == 0)
        {
            DebugFileLogger.Log("charProperty.Count() == 0");
            yield return "break";
        }

        // m_FullPath still holds the dspr_job path here, so the property colour tints the job
        // icon.
        ChangeColor(m_FullPath, GameMain.instance.GetCharacterPropertyColor(charProperty));

        m_FullPath = string.Format("{0}/grp_element/dspr_speciality", leaderObjPath);
        // The speciality icon is set here, and SpecialitySetting below sets it again for S, SS and
        // SSS and also handles the frame sprites.
        m_TempName = GameMain.instance.SpecialityIconSetting((int)GameMain.instance.currentParty[0].unitInfo.speciality);
        SetSprite(m_FullPath, m_TempName, true);
        SpecialitySetting(GameMain.instance.currentParty[0].unitInfo.speciality,
                          string.Format("{0}/grp_element", leaderObjPath));

        // 中衛情報の設定
        if (tempUnitInfos[1] != null && tempUnitInfos[1].unitInfoId != 0)
        {
            //デフォルト中衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() => GameMain.instance.currentParty[1] != null);

            // Bench 1 uses the same prefabName-based face name as the leader, under prb_st_1.
            m_TempName = string.Format("face_{0}", GameMain.instance.currentParty[1].unitInfo.prefabName.ToString());

            // 顔アイコンの設定
            m_FullPath = string.Format("{0}/prb_st_1/icon_ch", bench1ObjPath);
            SetSprite(m_FullPath, m_TempName, true);

            // The face overlay exists only outside PVP, so PVP skips this block.
            if (GameMain.instance.gameSubType != GameSubTypes.PVP)
            {
                GameObject bench1FaceObj = GetObject(string.Format("{0}/prb_st_1/Foreground", bench1ObjPath));
                if (null == bench1FaceObj)
                {
                    DebugFileLogger.LogError("null == bench1FaceObj");
                    yield return "break";
                }

                UISprite bench1FaceuISprite = bench1FaceObj.GetComponent<UISprite>();
                if (null == bench1FaceuISprite)
                {
                    DebugFileLogger.LogError("null == bench1FaceuISprite");
                    yield return "break";
                }

                bench1FaceuISprite.fillAmount = 0f;
                // A dead bench-1 member gets a full overlay (fill 1) over the face. A living one
                // keeps fill 0.
                if (!GameMain.instance.currentParty[1].isAlive)
                {
                   bench1FaceuISprite.fillAmount = 1;
                }     
            }

            m_FullPath = string.Format("{0}/grp_rank/lbl_rank", bench1ObjPath);
            SetLabel(m_FullPath, GameMain.instance.currentParty[1].unitInfo.rarity.ToString());

            // レアリティアイコンの設定
            m_FullPath = string.Format("{0}/grp_rank/dspr_rank", bench1ObjPath);
            rarity = GameMain.instance.currentParty[1].unitInfo.rarity;
            rankicon = "ch_rank" + (rarity == 3 ? "_3" : rarity == 4 ? "_4": rarity == 5 ? "_5" : rarity == 6 ? "_6"  : string.Empty);
            SetSprite(m_FullPath, rankicon, true);

            // レアリティ色の設定
            m_FullPath = string.Format("{0}/spr_ch_bg", bench1ObjPath);
            ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(rarity));

            // HPバーの取得
            GameObject prbBench1Object = GetObject(bench1ObjPath + "/prb_st_1_hp/Foreground");
            if ( prbBench1Object == null) 
            {
                DebugFileLogger.LogError("prbBench1Object == null");
                yield return "break";
            }
            // HPバーの設定
            string bench1NowHP = GameMain.instance.currentParty[1].curHP.ToString();
            // The bar fill is curHP divided by currentParty[1].curMaxHP. SettingHpPrb parses the
            // string back to an integer for this.
            SettingHpPrb(prbBench1Object, bench1NowHP, 1);

            m_FullPath = string.Format("{0}/lbl_ch_timecount", bench1ObjPath);
            SetLabel(m_FullPath, " ");

            // The bench element group is named grp_st_1_element, not grp_element as under the
            // leader.
            m_FullPath = string.Format("{0}/grp_st_1_element/dspr_job", bench1ObjPath);
            m_TempName = GameMain.instance.currentParty[1].jobSubType.ToString();
            m_TempName = string.Format("icon_{0}", m_TempName.ToLower());
            SetSprite(m_FullPath, m_TempName, true);

            charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentParty[1].unitInfo.unitInfoId).FirstOrDefault();

            if (charInfo == null)
            {
                DebugFileLogger.LogError("null == charInfo");
                yield return "break";
            }
            charProperty = charInfo.character_property;
            if (charProperty.Count() == 0)
            {
                DebugFileLogger.Log("charProperty.Count() == 0");
                yield return "break";
            }

            ChangeColor(m_FullPath, GameMain.instance.GetCharacterPropertyColor(charProperty));

            // In PVP a dead bench member shows the dspr_no marker. The literal path equals
            // bench1ObjPath in PVP.
            if( GameMain.instance.gameSubType == GameSubTypes.PVP 
               && ! GameMain.instance.currentParty[1].isAlive)
            {
               OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_1/dspr_no", true, false, false);
            }


            // A bench member exists, so the "empty" text on the first striker button is hidden.
            OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_striker/grp_striker1/spr_text_empty", false, false, false);

            SpecialitySetting(GameMain.instance.currentParty[1].unitInfo.speciality,
                              string.Format("{0}/grp_st_1_element", bench1ObjPath));
        }else{
            GameObject bench1Group = GetObject(bench1ObjPath);
            // With no bench-1 unit the whole group is deactivated, and none of its widgets are
            // touched.
            bench1Group.SetActive(false);
        }

        // 後衛情報の設定
        if (tempUnitInfos[2] != null && tempUnitInfos[2].unitInfoId != 0)
        {
            //デフォルト後衛キャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() => GameMain.instance.currentParty[2] != null);

            m_TempName = string.Format("face_{0}", GameMain.instance.currentParty[2].unitInfo.prefabName.ToString());

            // 顔アイコンの設定
            m_FullPath = string.Format("{0}/prb_st_2/icon_ch", bench2ObjPath);
            SetSprite(m_FullPath, m_TempName, true);

            // Outside PVP the bench-2 overlay is only cleared to 0. Its alive state is not read at
            // this point.
            if (GameMain.instance.gameSubType != GameSubTypes.PVP)
            {
                GameObject bench2FaceObj = GetObject(string.Format("{0}/prb_st_2/Foreground", bench2ObjPath));
                if (null == bench2FaceObj)
                {
                    DebugFileLogger.LogError("null == bench2FaceObj");
                    yield return "break";
                }

                UISprite bench2FaceuISprite = bench2FaceObj.GetComponent<UISprite>();
                if (null == bench2FaceuISprite)
                {
                    DebugFileLogger.LogError("null == bench2FaceuISprite");
                    yield return "break";
                }

                bench2FaceuISprite.fillAmount = 0f;
            }

            m_FullPath = string.Format("{0}/grp_rank/lbl_rank", bench2ObjPath);
            SetLabel(m_FullPath, GameMain.instance.currentParty[2].unitInfo.rarity.ToString());

            // レアリティアイコンの設定
            m_FullPath = string.Format("{0}/grp_rank/dspr_rank", bench2ObjPath);
            rarity = GameMain.instance.currentParty[2].unitInfo.rarity;
            rankicon = "ch_rank" + (rarity == 3 ? "_3" : rarity == 4 ? "_4": rarity == 5 ? "_5" : rarity == 6 ? "_6"  : string.Empty);
            SetSprite(m_FullPath, rankicon, true);

            // レアリティ色の設定
            m_FullPath = string.Format("{0}/spr_ch_bg", bench2ObjPath);
            ChangeColor(m_FullPath, GameMain.instance.GetColorRarity(rarity));

            // HPバーの取得
            GameObject prbBench2Object = GetObject(bench2ObjPath + "/prb_st_2_hp/Foreground");
            if ( prbBench2Object == null) 
            {
                DebugFileLogger.LogError("prbBench2Object == null");
                yield return "break";
            }
            // HPバーの設定
            string bench2NowHP = GameMain.instance.currentParty[2].curHP.ToString();
            // The fill is curHP over currentParty[2].curMaxHP, using party index 2.
            SettingHpPrb(prbBench2Object, bench2NowHP, 2);

            m_FullPath = string.Format("{0}/lbl_ch_timecount", bench2ObjPath);
            SetLabel(m_FullPath, " ");

            m_FullPath = string.Format("{0}/grp_st_2_element/dspr_job", bench2ObjPath);
            m_TempName = GameMain.instance.currentParty[2].jobSubType.ToString();
            m_TempName = string.Format("icon_{0}", m_TempName.ToLower());
            SetSprite(m_FullPath, m_TempName, true);

            charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentParty[2].unitInfo.unitInfoId).FirstOrDefault();

            if (charInfo == null)
            {
                DebugFileLogger.LogError("null == charInfo");
                yield return "break";
            }

            charProperty = charInfo.character_property;
            if (charProperty.Count() == 0)
            {
                DebugFileLogger.Log("charProperty.Count() == 0");
                yield return "break";
            }

            ChangeColor(m_FullPath, GameMain.instance.GetCharacterPropertyColor(charProperty));

            // This is the PVP dead marker for bench 2, shown under grp_pvp_mine/grp_st_2.
            if( GameMain.instance.gameSubType == GameSubTypes.PVP 
               && ! GameMain.instance.currentParty[2].isAlive)
            {

               OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_pvp_mine/grp_st_2/dspr_no", true, false, false);
            }


            // The "empty" text on the second striker button is hidden because bench 2 is occupied.
            OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_striker/grp_striker2/spr_text_empty", false, false, false);

            SpecialitySetting(GameMain.instance.currentParty[2].unitInfo.speciality,
                              string.Format("{0}/grp_st_2_element", bench2ObjPath));
        }
        else
        {
            GameObject bench2Group = GetObject(bench2ObjPath);
            // With no bench-2 unit the whole bench-2 group is deactivated.
            bench2Group.SetActive(false);
        }
        #region フレンドに関して
        // The friend portrait is set only in Adventure play with a friend unit chosen, after
        // waiting for the friend object to exist.
        if ( GameMain.instance.gamePlayType == GamePlayTypes.Adventure
            && GameMain.instance.friendInfo.unitInfoId != 0)
        {

            //フレンドキャラクターデータがロードされるまで
            yield return new Ev.WaitForCondition(() => GameMain.instance.friend != null);

            // フレンドキャラクターが存在する場合
            m_TempName = string.Format("face_{0}", GameMain.instance.friend.unitInfo.prefabName.ToString());
            SetSprite(friendPortait, m_TempName, true);


        }
        #endregion

        // Skill buttons and the death warning are set after all party widgets, so they can rely on
        // the slots above.
        SkillButtonSetting();
        CheckDieWarning();

        if (null == m_State) {
        DebugFileLogger.LogError("null == m_State :: partySetting");
        yield return "break";
        }
        // This marks the GUI complete for whatever reads completeSetGUI.
        m_State.completeSetGUI = true;
    }

    /// <summary>
    /// Shows the speciality icon and, for S and SS, a two-part gold or silver frame under the given
    /// element group path.
    /// </summary>
    public void SpecialitySetting(Speciality speciality, string path)
    {
        // An empty path would produce rooted widget paths such as "/dspr_speciality", so the call
        // logs and returns without touching anything.
        if (string.IsNullOrEmpty( path) )
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty(path)");
            return;
        }

        string prefixName = string.Empty;
        // Both frame sprites are hidden first, so a frame from an earlier call never lingers when
        // the new speciality has none.
        OnOffSet(string.Format("{0}/dspr_speciality_frame_1", path), false, false, false);
        OnOffSet(string.Format("{0}/dspr_speciality_frame_2", path), false, false, false);

        switch (speciality)
        {
           case Speciality.S:
              SetSprite(string.Format("{0}/dspr_speciality", path), 
                        GameMain.instance.SpecialityIconSetting((int)speciality), true);

                // For S the frame sprites become "f_gold1" and "f_gold2".
                prefixName = "f_gold";
            break;
            case Speciality.SS:
              SetSprite(string.Format("{0}/dspr_speciality", path), 
                        GameMain.instance.SpecialityIconSetting((int)speciality), true);
                // For SS the frame sprites become "f_silver1" and "f_silver2".
                prefixName = "f_silver";
            break;

            case Speciality.SSS:
              SetSprite(string.Format("{0}/dspr_speciality", path), 
                        GameMain.instance.SpecialityIconSetting((int)speciality), true);
                // SSS gets the icon but leaves prefixName empty, so no frame is shown. Other
                // values change neither the icon nor the frames.
                break;

        }

        if (!string.IsNullOrEmpty(prefixName))
       {
           // Sprite names are set before the frames are switched on, so they appear already
           // showing the right image.
           SetSprite(string.Format("{0}/dspr_speciality_frame_1", path), string.Format("{0}1", prefixName), true);
           SetSprite(string.Format("{0}/dspr_speciality_frame_2", path), string.Format("{0}2", prefixName), true);
           OnOffSet(string.Format("{0}/dspr_speciality_frame_1", path), true, false, false);
           OnOffSet(string.Format("{0}/dspr_speciality_frame_2", path), true, false, false);
       }
    }

    /// <Summary>
    /// ゲーム内とリザルトのHPゲージ部分設定
    /// </Summary>
    /// <param name="hPobj">ゲージした保存するオブジェクト</param>
    /// <param name="size">ゲージのindex最大数</param>
    /// <param name="nowHp">現在のhp</param> 
    public void SettingHpIndex(GameObject hPobj, int size,  string nowHp)
    {
        // Shows HP as digit sprites, one child per digit.
        DebugFileLogger.Log("ingame28");
        // Every child is switched off first, so positions beyond size stay hidden.
        foreach (Transform obj in hPobj.transform)
        {
            obj.gameObject.SetActive(false);
        }

        int numcount = 0;
        // Digits fill from the highest child index downward. With size 3 and nowHp "120", child 2
        // shows '1', child 1 shows '2' and child 0 shows '0'. nowHp needs at least size characters
        // and hPobj at least size children.
        for (int a = size - 1; a >= 0; a--)
        {
            var nowobj = hPobj.transform.GetChild(a).gameObject;
            if(nowobj == null)
            {
                DebugFileLogger.LogError(string.Empty);
                return;
            }
            nowobj.SetActive(true);
            UISprite spr = nowobj.GetComponent<UISprite>();
            // Each digit character is appended to "ingame_number_", so '7' selects
            // "ingame_number_7".
            spr.spriteName = "ingame_number_" +nowHp[numcount++];
            spr.UpdateUVs(true);
        }
        
    }
    
    /// <summary>
    /// 敵側のHPバーの状態変更
    /// </summary>
    /// <param name="prbObj">変更するオブジェクト</param>
    /// <param name="nowHp">現在HP</param>
    /// <param name="partyIndex">ゲーム内に進出しているキャラのindex</param>
    public void EnemySettingHpPrb(UnityEngine.GameObject prbObj, string nowHp, int partyIndex)
    {
        DebugFileLogger.Log("ingame30");
        UISprite prbHp = prbObj.GetComponent<UISprite>();
        if (prbHp == null)
        {
            DebugFileLogger.LogError("prbHp == null");
            return;
        }    

         // In Legion the enemy max HP comes from the current legion slot's party. Otherwise it
         // comes from enemyPlayerPartyInfo.
         UnitInfo[] enemynfo 
            = GameMain.instance.gameSubType == GameSubTypes.Legion
            ? GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo
            : GameMain.instance.enemyPlayerPartyInfo;


        // nowHp must be an integer string, since Int32.Parse throws otherwise. For example, "450"
        // over maxHP 900 gives a fill of 0.5.
        prbHp.fillAmount
            = (float)(Int32.Parse(nowHp))/ (float)enemynfo[partyIndex].maxHP;
        prbHp.UpdateUVs(true);
    }
    /// <summary>
    /// HPバーの状態変更
    /// </summary>
    /// <param name="prbObj">変更するオブジェクト</param>
    /// <param name="nowHp">現在HP</param>
    /// <param name="maxHp">ベースMAXHP</param>
    public void SettingHpPrb(UnityEngine.GameObject prbObj, float nowHp, float maxHp)
    {
        // This overload takes raw floats and divides them directly, with no party lookup.
        if (null == prbObj)
        {
            DebugFileLogger.LogError("null == prbObj");
            return;
        }

        UISprite prbHp = prbObj.GetComponent<UISprite>();
        if (prbHp == null)
        {
            DebugFileLogger.LogError("prbHp == null");
            return;
        }

        
        // For example, 30 over 120 gives 0.25. A maxHp of 0 makes the float division yield
        // infinity or NaN, which is assigned as is.
        prbHp.fillAmount
            = nowHp /maxHp;
        prbHp.UpdateUVs(true);
    }

    /// <summary>
    /// HPバーの状態変更
    /// </summary>
    /// <param name="prbObj">変更するオブジェクト</param>
    /// <param name="nowHp">現在HP</param>
    /// <param name="partyIndex">ゲーム内に進出しているキャラのindex</param>
    public void SettingHpPrb(UnityEngine.GameObject prbObj, string nowHp, int partyIndex)
    {
        // The maximum is the unit's curMaxHP rather than a base value, so buffs that change
        // curMaxHP change the ratio.
        DebugFileLogger.Log("ingame29");
        UISprite prbHp = prbObj.GetComponent<UISprite>();
        if (prbHp == null)
        {
            DebugFileLogger.LogError("prbHp == null");
            return;
        }

        // For example, "250" with curMaxHP 1000 gives 0.25. partyIndex must be a valid index into
        // currentParty.
        prbHp.fillAmount
            = (float)(Int32.Parse(nowHp)) / (float)GameMain.instance.currentParty[partyIndex].curMaxHP;
        prbHp.UpdateUVs(true);
        DebugFileLogger.Log("ingame29_1");
    }

    /// <summary>
    /// リトライボタン押下時の処理
    /// </summary>
    public void RetrySelect()
    {
        // With under one luna and a free revival available (GetFreeResurrection not -1), the
        // cancel handler runs and the paid dialog is never shown.
        if (GameMain.instance.clientInfo.wallet.luna < 1
            && GameMain.instance.vipMgr.GetFreeResurrection() != -1)
        {//ルナが0個以下かつ、無料回数が残っている時

            OnButton_btn_ingame_die_cancel();
            return;
        }

        // This is the retry price from consume_luna. FirstOrDefault yields 0 when no RetryId row
        // exists.
        int nowluna = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == (int)ConsumeLunaId.RetryId).Select(x => x.price).FirstOrDefault();

        // The chosen revival type is stored in m_TempIndex for the dialog's buttons to read later.
        m_TempIndex = (int)RevivalTypes.Luna;

        OnOffSet("ingame/AnchorCenter/dlg_ingame_die/btn_ingame_die_confirm", false, false, false);

        // The cost label shows the looked-up price only when GetFreeResurrection() is not -1.
        // Otherwise it shows 0.
        int cost = 0;
        if (GameMain.instance.vipMgr.GetFreeResurrection() != -1)
        {
            cost = nowluna;
        }
        SetLabel("ingame/AnchorCenter/dlg_ingame_die/lbl_cost", cost.ToString());
        OnOffSet("ingame/AnchorCenter/dlg_ingame_die", true, false, false);
        OnOffSet("ingame/AnchorCenter/dlg_ingame_die/btn_ingame_die_confirm", true, false, false);
        // Game time is paused while the death dialog is open.
        GameTime.Pause();
    }
}
