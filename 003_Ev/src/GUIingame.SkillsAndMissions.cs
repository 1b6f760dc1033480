/*
 * Handles in-game button input for skills and the death dialog, and fills the mission rows of the
 * pause, fail and success dialogs. Every skill button leads into SkillActive. It picks a private
 * skill slot and a target, and then does one of two things: it defers through the SkillHold
 * coroutine while a summon is out, or it hands a SkillCommand to CommandMgr, also sending a QSkill
 * over TCP in Raid battles. CurrentMissionSetting fills the three-slot m_TempMissionInfo array,
 * and the per-dialog mission setters read it by index, so it has to be filled before they run.
 * RetryStageEnter and ChangeCoolTimeInit reset cooldowns, party state, the leader's action and the
 * swap-cooldown widgets for another attempt; all UI is reached by hierarchy path strings.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Linq;

using lego;


public partial class GUIingame : UIRootEx
{
    public void OnButton_btn_delet()
    {
        // Handlers in this file first drop input while events are blocked or the in-game load has
        // not finished, so nothing acts on a half-built scene.
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;
    }
    
    public void OnButton_btn_guide()
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;
    }
    
    
    public void OnButton_btn_logout()
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;
    }
    
    public void OnButton_btn_Skill1( GameObject btnObj )
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        // btnObj is not read; the handler's name alone picks the skill group.
        SkillActive(SkillGroupIndex.Skill1);
    }
    
    public void OnButton_btn_Skill2( GameObject btnObj )
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        SkillActive(SkillGroupIndex.Skill2);
    }
    
    public void OnButton_btn_Skill3( GameObject btnObj )
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        SkillActive(SkillGroupIndex.Skill3);
    }
    
    public void OnButton_btn_StrikerSkill1( GameObject btnObj )
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        SkillActive(SkillGroupIndex.StrikerSkill1);
    }
    
    public void OnButton_btn_StrikerSkill2( GameObject btnObj )
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        SkillActive(SkillGroupIndex.StrikerSkill2);
    }
    
    public void OnButton_btn_TeamSkill( GameObject btnObj )
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        // The leader's team skill icon is refreshed before activation, so the title icon matches
        // the skill being cast.
        TeamSkillIconSetting();

        SkillActive(SkillGroupIndex.TeamSkill);
    }

    /// <summary>
    /// Turns a skill group button into a skill use. It maps the group to a PrivateSkillIndex and a
    /// target, checks team-skill rules, and then either starts SkillHold (summon out) or issues the
    /// command at once. If Skill1 is pressed with a live, targeted player unit and the party is not
    /// fully active, this sends a SkillCommand to the unit's Target, plus a QSkill in Raid.
    /// </summary>
    public void SkillActive( SkillGroupIndex skillIndex )
    {
        DebugFileLogger.Log("ingame10");
        // A dead or missing player unit cannot cast, so the button does nothing.
        if( UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive )
        {
            return;
        }
        DebugFileLogger.Log("ingame11");
        if( !MapMgr.instance.completeLoad )
        {
            return;
        }
        
        // In manual play the player unit is given the nearest enemy here, before its Target is
        // read below; auto battle skips this step.
        if( !m_IsAutoBattle )ApplyNearestEnemy();
        
        Unit		targetUnit		= null;
        // Max stays in place if no case matches, but then targetUnit also stays null and the
        // method returns below.
        PrivateSkillIndex	 privateSkillinex	= PrivateSkillIndex.Max;
        switch( skillIndex )
        {
        case SkillGroupIndex.Skill1:
            privateSkillinex  = PrivateSkillIndex.Skill1;
            targetUnit = UnitMgr.instance.me.Target;
            break;
            
        case SkillGroupIndex.Skill2:
            privateSkillinex  = PrivateSkillIndex.Skill2;
            targetUnit = UnitMgr.instance.me.Target;
            break;
            
        case SkillGroupIndex.Skill3:
            privateSkillinex = PrivateSkillIndex.Skill3;
            targetUnit = UnitMgr.instance.me.Target;
            break;
            
        case SkillGroupIndex.StrikerSkill1:
            privateSkillinex  = PrivateSkillIndex.StrikerSkill;
            // Striker skills target the bench unit in the matching party slot rather than the
            // player's current Target.
            targetUnit = GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ];
            break;
            
        case SkillGroupIndex.StrikerSkill2:
            privateSkillinex  = PrivateSkillIndex.StrikerSkill;
            targetUnit = GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ];
            break;
            
        case SkillGroupIndex.TeamSkill:
            privateSkillinex  = PrivateSkillIndex.TeamSkill;
            targetUnit = UnitMgr.instance.me.Target;
            break;
        }
        
        // With no target (no enemy selected, or an empty bench slot for a striker skill) nothing
        // is sent.
        if( null == targetUnit )
        {
            DebugFileLogger.LogError( "null == myUnit" );
            return;
        }

        // The team skill needs at least one remaining use, both bench slots filled, and both bench
        // units inactive in the hierarchy; any failed check silently cancels the press.
        if( privateSkillinex == PrivateSkillIndex.TeamSkill )
        {
            if( GameMain.instance.teamSkillPossibleCount < 1 )
            {
                return;
            }

            if( GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ] == null ||
                GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ] == null )
            {
                return;
            }

            if( GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ].transform.gameObject.activeInHierarchy ||
                GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ].transform.gameObject.activeInHierarchy )
            {
                return;
            }
        }

        
        // Both branches below end in the same command path; the split only matters when all three
        // party units are present.
        if( GameMain.instance.currentParty[ (int)PartyIndex.Leader ] != null &&
            GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ] != null &&
            GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ] != null)
        {
            // When leader and both bench units are all active in the hierarchy, the skill is
            // deferred if a Summon is out. If no Summon is found, the method ends here without
            // sending anything.
            if( 
                GameMain.instance.currentParty[ (int)PartyIndex.Leader ].transform.gameObject.activeInHierarchy &&
                GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ].transform.gameObject.activeInHierarchy &&
                GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ].transform.gameObject.activeInHierarchy )
            {
                // The loop runs once, for i = 1, so only the party slot at index 1 is checked for
                // a Summon component.
                for( int i = 1; i < 2 ; ++ i )
                {
                    Summon summon = GameMain.instance.currentParty[ i ].transform.gameObject.GetComponent<Summon>();
                    if( null != summon )
                    {
                        // Any pending SkillHold is stopped first, so only the latest request
                        // waits; the coroutine is keyed by name, so a second start would otherwise
                        // run alongside the first.
                        if( CoroutineEx.IsCoroutineEx(this, "SkillHold") )
                        {
                            this.StopCoroutineEx("SkillHold");
                        }
                        this.StartCoroutineEx("SkillHold", new object[]{ privateSkillinex, targetUnit }, null, null );
                        return;
                    }
                }
            }
            else
            {
                // Raid battles also report the skill to the server. The sent index is one above
                // the enum value: an enum value of 0 goes out as 1.
                if(  GameMain.instance.gamePlayType == GamePlayTypes.Battle
                   && GameMain.instance.gameSubType == GameSubTypes.Raid
                   )
                {
                    QSkill skilReq = new QSkill();
                    skilReq.unit_id = targetUnit.id;
                    skilReq.privateSkillidx = (int)privateSkillinex + 1;
                    skilReq.useruid = GameMain.instance.clientInfo.useruId;
                    Client.SendTCP(skilReq);
                }
                
                // The local command is issued in every mode, Raid or not, so the skill plays on
                // this client too.
                SkillCommand	skillCommand	= new SkillCommand();
                skillCommand.skillIndex	= privateSkillinex;
                skillCommand.to			= targetUnit.id;
                
                CommandMgr.instance.OnCommand(skillCommand);
            }
        }
        else
        {
            if(  GameMain.instance.gamePlayType == GamePlayTypes.Battle
               && GameMain.instance.gameSubType == GameSubTypes.Raid
               )
            {
                QSkill skilReq = new QSkill();
                skilReq.unit_id = targetUnit.id;
                skilReq.privateSkillidx = (int)privateSkillinex + 1;
                skilReq.useruid = GameMain.instance.clientInfo.useruId;
                Client.SendTCP(skilReq);
            }
            
            SkillCommand	skillCommand	= new SkillCommand();
            skillCommand.skillIndex	= privateSkillinex;
            skillCommand.to			= targetUnit.id;
            
            CommandMgr.instance.OnCommand(skillCommand);
        }
    }
    
    /// <summary>
    /// Copies the icon name from entry 7 of the leader's private skill info into the top skill
    /// title sprite. A missing leader logs an empty error and leaves the icon unchanged.
    /// </summary>
    public void TeamSkillIconSetting()
    {
        Unit leader = GameMain.instance.currentParty[ (int)PartyIndex.Leader ];
        
        if( leader == null )
        {
            DebugFileLogger.LogError( string.Empty );
            return;
        }
        
        SetSprite( "ingame/AnchorTop/pnl_Top/grp_skill_title/icon_skill_title" , leader.privateSkillIinfo.skillInfo[ 7 ].skillIconName , true );
    }

    /// <summary>
    /// Coroutine that holds a skill until both bench units no longer carry a live Summon component,
    /// then sends it the same way SkillActive does. The components are captured once at the start.
    /// Unity's == treats a destroyed component as null, so the wait ends when both are destroyed. A
    /// bench unit that had no Summon to begin with counts as already done.
    /// </summary>
    public IEnumerator SkillHold( PrivateSkillIndex privateSkillIndex, Unit unit )
    {
        DebugFileLogger.Log("ingame12");
        if( null == unit )
        {
            DebugFileLogger.LogError( "null == unit" );
            yield break;
        }
        
        // Both bench slots must be filled, because their components are read next; a missing one
        // ends the coroutine with no skill sent.
        if( GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ] == null )
        {
            DebugFileLogger.LogError( "GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null" );
            yield break;
        }

        if( GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ] == null )
        {
            DebugFileLogger.LogError( "GameMain.instance.currentParty[(int)PartyIndex.Bench2] == null" );
            yield break; 
        }

        Summon	bench1summon = GameMain.instance.currentParty[ (int)PartyIndex.Bench1 ].transform.gameObject.GetComponent<Summon>();
        Summon	bench2summon = GameMain.instance.currentParty[ (int)PartyIndex.Bench2 ].transform.gameObject.GetComponent<Summon>();

        // The condition is polled until it holds; nothing here limits how long the wait can take.
        yield return new Ev.WaitForCondition(()=>
                                          {
                                              return bench1summon == null && bench2summon == null;
                                          }
                                          );
    
        // The Raid report and local command are identical to the ones in SkillActive, so server
        // and client see the same skill index.
        if(  GameMain.instance.gamePlayType == GamePlayTypes.Battle
           && GameMain.instance.gameSubType == GameSubTypes.Raid
           )
        {
            QSkill skilReq = new QSkill();
            skilReq.unit_id = unit.id;
            skilReq.privateSkillidx = (int)privateSkillIndex + 1;
            skilReq.useruid = GameMain.instance.clientInfo.useruId;
            Client.SendTCP(skilReq);
        }
        
        SkillCommand	skillCommand	= new SkillCommand();
        skillCommand.skillIndex	= privateSkillIndex;
        skillCommand.to			= unit.id;
        
        CommandMgr.instance.OnCommand(skillCommand);
    }

    /// <summary>
    /// Looks up the current dungeon and stage, resolves its three mission ids into
    /// m_TempMissionInfo, and fills the pause dialog rows. The array is replaced before the dungeon
    /// lookup. If the lookup fails, all three slots stay null, and later readers of the array see
    /// nulls.
    /// </summary>
    public void CurrentMissionSetting()
    {
        m_TempMissionInfo = new lego.MISSION_INFO[ 3 ];

        // FirstOrDefault yields null when no dungeon_info row matches both dungeon_id and
        // stage_id; the result is also stored on GameMain for other code to read.
        GameMain.instance.currentDungeonInfo = GameMain.instance.gameData.dungeon_info.Where( x=>x.dungeon_id == GameMain.instance.currentDungeon.dungeonId && x.stage_id == GameMain.instance.currentDungeon.stageId ).FirstOrDefault();
        if( GameMain.instance.currentDungeonInfo == null )
        {
            DebugFileLogger.LogError( "GameMain.instance.currentDungeonInfo == null" );
            return;
        }

        // Each slot is null if its mission uid matches no mission_info row; PauseMissionSetting
        // logs and skips such slots.
        m_TempMissionInfo[ 0 ] = GameMain.instance.gameData.mission_info.Where( x=>x.mission_uid == GameMain.instance.currentDungeonInfo.mission_uid1 ).FirstOrDefault(); 
        m_TempMissionInfo[ 1 ] = GameMain.instance.gameData.mission_info.Where( x=>x.mission_uid == GameMain.instance.currentDungeonInfo.mission_uid2 ).FirstOrDefault(); 
        m_TempMissionInfo[ 2 ] = GameMain.instance.gameData.mission_info.Where( x=>x.mission_uid == GameMain.instance.currentDungeonInfo.mission_uid3 ).FirstOrDefault(); 

        PauseMissionSetting( 0 );
        PauseMissionSetting( 1 );
        PauseMissionSetting( 2 );
    }

    /// <summary>
    /// Fills one pause-dialog mission row; index 0..2 selects grp_mission_1..3 through index+1. It
    /// shows the clear badge, mission text, reward count, rank stars for character or equipment
    /// rewards, and the reward icon.
    /// </summary>
    void PauseMissionSetting( int index )
    {
        if( m_TempMissionInfo[ index] == null )
        {
            DebugFileLogger.LogError( "m_TempMissionInfo[index] == null" );
            return;
        }
        // A mission counts as done if its first matching record is Clear, or if any matching
        // record has a status other than None. With no record the Any test is false, and the
        // result rests on comparing the enum's default value with Clear.
        bool isClear = GameMain.instance.m_Missions.Where( x=>x.missionId == m_TempMissionInfo[ index ].mission_uid ).Select( x=>x.statas ).FirstOrDefault() == MissionStats.Clear
		|| GameMain.instance.m_Missions.Where( x=>x.missionId == m_TempMissionInfo[ index ].mission_uid ).Any(x=>x.statas != MissionStats.None);

        // The rank group is hidden first and is only shown again below for character or equipment
        // rewards, so a row reused for a gold reward loses old stars.
        OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_rank" , false , false , false );
        OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_reward_complete" , isClear , false, false );
        SetLabel("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/lbl_mission" , m_TempMissionInfo[ index ].mission_text_locale );

        // Gold rewards get an x prefix, so a reward_count of 50 shows as x50; every other type
        // shows plain 50.
        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GOLD )
        {
            SetLabel("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_reward/lbl_cost" , string.Format("x{0}" , m_TempMissionInfo[ index ].reward_count.ToString()) );
        }
        else
        {
            SetLabel("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_reward/lbl_cost" , m_TempMissionInfo[ index ].reward_count.ToString()  );
        }

        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER || m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT )
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_rank" , true , false , false );
	        int rarity = 0;
	        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER )
	        {
		        // The reward_id must exist in the character master data: FirstOrDefault gives null
		        // for a missing id, and .rarity is then read from it.
		        rarity = (GameMain.instance.gameData.character_master.Where( x=>x.character_id == m_TempMissionInfo[ index ].reward_id ).FirstOrDefault() ).rarity;
	        }
	        else
	        {
		        // The same rule applies to equipment: the reward_id must match a row in equipment.
		        rarity = (GameMain.instance.gameData.equipment.Where( x=>x.equipment_id == m_TempMissionInfo[ index ].reward_id ).FirstOrDefault() ).rarity;
	        }
            GameMain.instance.SetIconRarityRank( rarity ,this , "ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_rank" );
        }

        SetSprite("ingame/AnchorCenter/dlg_ingame_pause/grp_mission/grp_mission2/grp_mission_"+(index+1)+"/grp_reward/icon_item" , GameMain.instance.GetIconName(m_TempMissionInfo[index]) , true );
    }

    /// <summary>
    /// Fails the same way as the pause row, but on the fail dialog. The slot must be non-null,
    /// because it is read without a check. This one does not hide grp_rank first, so for gold and
    /// other rewards the rank group keeps whatever state it had.
    /// </summary>
    void FailDlgMissionSetting( int index )
    {
        bool isClear = GameMain.instance.m_Missions.Where( x=>x.missionId == m_TempMissionInfo[ index ].mission_uid ).Select( x=>x.statas ).FirstOrDefault() == MissionStats.Clear
		|| GameMain.instance.m_Missions.Where( x=>x.missionId == m_TempMissionInfo[ index ].mission_uid ).Any(x=>x.statas != MissionStats.None);
        
        OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/grp_reward_complete" , isClear , false, false );
        SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/lbl_mission" , m_TempMissionInfo[ index ].mission_text_locale );

        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GOLD )
        {
            SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/grp_reward/lbl_cost" , string.Format("x{0}" , m_TempMissionInfo[ index ].reward_count.ToString()) );
        }
        else
        {
            SetLabel("ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/grp_reward/lbl_cost" , m_TempMissionInfo[ index ].reward_count.ToString()  );
        }

        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER || m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT )
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/grp_rank" , true , false , false );
	        int rarity = 0;
	        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER )
	        {
		        rarity = (GameMain.instance.gameData.character_master.Where( x=>x.character_id == m_TempMissionInfo[ index ].reward_id ).FirstOrDefault() ).rarity;
	        }
	        else
	        {
		        rarity = (GameMain.instance.gameData.equipment.Where( x=>x.equipment_id == m_TempMissionInfo[ index ].reward_id ).FirstOrDefault() ).rarity;
	        }
            GameMain.instance.SetIconRarityRank( rarity ,this , "ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/grp_rank" );
        }

        SetSprite("ingame/AnchorCenter/dlg_ingame_fail/grp_mission/grp_mission_"+(index+1) +"/grp_reward/icon_item" , GameMain.instance.GetIconName(m_TempMissionInfo[index]) , true );
    }

    /// <summary>
    /// Fills one success-dialog mission row like the pause version, after skipping null slots. Here
    /// the reward icon is set before the rank stars.
    /// </summary>
    void ResultMissionSetting( int index )
    {
        if( m_TempMissionInfo[ index] == null )
        {
            DebugFileLogger.LogError( "m_TempMissionInfo[index] == null" );
            return;
        }
        bool isClear = GameMain.instance.m_Missions.Where( x=>x.missionId == m_TempMissionInfo[ index ].mission_uid ).Select( x=>x.statas ).FirstOrDefault() == MissionStats.Clear
		|| GameMain.instance.m_Missions.Where( x=>x.missionId == m_TempMissionInfo[ index ].mission_uid ).Any(x=>x.statas != MissionStats.None);

        OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_rank" , false , false , false );
        OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_reward_complete" , isClear , false, false );
        SetLabel("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/lbl_mission" , m_TempMissionInfo[ index ].mission_text_locale );

        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GOLD )
        {
            SetLabel("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_reward/lbl_cost" , string.Format("x{0}" , m_TempMissionInfo[ index ].reward_count.ToString()) );
        }
        else
        {
            SetLabel("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_reward/lbl_cost" , m_TempMissionInfo[ index ].reward_count.ToString()  );
        }

        SetSprite("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_reward/icon_item" , GameMain.instance.GetIconName(m_TempMissionInfo[index]) , true );

        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER || m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT )
        {
            OnOffSet("ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_rank" , true , false , false );
	        int rarity = 0;
	        if( m_TempMissionInfo[ index ].mission_gift_type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER )
	        {
	        	rarity = (GameMain.instance.gameData.character_master.Where( x=>x.character_id == m_TempMissionInfo[ index ].reward_id ).FirstOrDefault() ).rarity;
	        }
	        else
	        {
		        rarity = (GameMain.instance.gameData.equipment.Where( x=>x.equipment_id == m_TempMissionInfo[ index ].reward_id ).FirstOrDefault() ).rarity;
	        }
            GameMain.instance.SetIconRarityRank( rarity ,this , "ingame/AnchorCenter/dlg_ingame_success/grp_mission/grp_mission_"+(index+1)+"/grp_rank" );
        }
    }

    /// <summary>
    /// Retry button on the death dialog. It needs m_State, and it sets isBlockButton, which this
    /// method does not clear; RetryStageEnter sets it back to false.
    /// </summary>
    public void OnButton_btn_ingame_die_confirm()
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        if( isBlockButton ) return;

        // The null m_State check comes before the block flag is set, so a missing state does not
        // lock the button.
        if( null == m_State )
            return;

        isBlockButton = true;

        // Infinite mode uses its own retry request; every other sub type re-enters the stage.
        if( GameMain.instance.gameSubType == GameSubTypes.Infinite )
        {
            m_State.SendRetryInfinity();

        }
        else
        {
            m_State.SendRetryStageEnter();
        }
    }
    
    /// <summary>
    /// Gives up after death: it resumes game time, closes the death dialog and lets RoundMgr run
    /// the failed-game flow. The block flag is set and cleared within this call, so it only guards
    /// the steps between.
    /// </summary>
    public void OnButton_btn_ingame_die_cancel()
    {
        if (!canAcceptEvent)
            return;

        if (!GameMain.instance.completeIngameLoading) return;

        if( isBlockButton ) return;

        isBlockButton = true;

        GameTime.Resume();

        OnOffSet("ingame/AnchorCenter/dlg_ingame_die" , false , false ,false );
        isBlockButton = false;

        RoundMgr.instance.FailedGame();
    }

    /// <summary>
    /// Restores the battle for a retry. It resumes time, closes the death and warning dialogs,
    /// resets every skill cooldown and re-applies unit data, enchant, shadow and bless to each
    /// filled party slot. It then clears the swap cooldown UI, revives the leader, re-registers it
    /// with its spawner's target and the AI, and starts the passive skill coroutine on m_State.
    /// </summary>
    public void RetryStageEnter()
    {
        GameTime.Resume();
        OnOffSet("ingame/AnchorCenter/dlg_ingame_die" , false , false ,false );
        isBlockButton = false;

        OnOffSet("ingame/AnchorCenter/dlg_die_warning", false, false, false);
        Unit myUnit = null;

        // All SkillMgr coroutines are stopped before the cooldowns are reset, so a running one
        // cannot change the reset values afterwards.
        CoroutineEx.StopAllCoroutineEx(SkillMgr.instance );
        
        GameMain.instance.skillGrouInfos.Each (
            x=> 
        {
            if( x!= null)
            {
                x.coolTimeInfo.Each(
                    y=>
            {
                if( y != null) 
                { 
                    // Each cooldown is put back to full: lastTime is set to coolTime and the skill
                    // is made usable. SkillButtonSetting then redraws the buttons from these
                    // values.
                    y.lastTime = y.coolTime;
                    y.canUse = true; 
                }
            }
                    );
            }
        }
            );
        
        SkillButtonSetting();
        
        // Party slots 0..2 are handled; empty slots are skipped.
        for( int i = 0 ; i < 3 ; ++ i )
        {
            myUnit = GameMain.instance.currentParty[ i ];
            if( null == myUnit )
                continue;

            myUnit.CopyUnitInfoData();

            myUnit.SetEnchant();

            UnitMgr.instance.AddShadowObject(myUnit);
            
            myUnit.ApplyBless( myUnit.unitInfo.blessId );
            
            // This sits inside the loop, so the team skill count is reset once for each filled
            // party slot.
            TeamSkillCountInit();
        }

        ChangeCoolTimeInit();
        
        // Everything after this needs a leader; without one, the cooldown and party resets above
        // still stand, but the leader is not revived.
        if( GameMain.instance.currentParty[ (int)PartyIndex.Leader ] == null )
        {
            DebugFileLogger.LogError( "GameMain.instance.currentParty[(int)PartyIndex.Leader] == null" );
            return;
        }
        
        GameMain.instance.currentParty[ (int)PartyIndex.Leader ].isAlive = true;
        GameMain.instance.currentParty[ (int)PartyIndex.Leader ].fsm.SetAction( FSMStateActionTypes.BattleIdleAction, true, true, false );
        // Only a live spawner's target is told that the leader has reappeared and gets its event
        // registration back.
        if( GameMain.instance.currentParty[ (int)PartyIndex.Leader ].mySpawner != null &&
           GameMain.instance.currentParty[ (int)PartyIndex.Leader ].mySpawner.IsAlive )
        {
            GameMain.instance.currentParty[ (int)PartyIndex.Leader ].mySpawner.Target.OnUnitApear( GameMain.instance.currentParty[ (int)PartyIndex.Leader ] );
            GameMain.instance.currentParty[ (int)PartyIndex.Leader ].mySpawner.Target.RegisterEvent( GameMain.instance.currentParty[ (int)PartyIndex.Leader ] );
        }
        AIMgr.instance.OnUnitAppear( GameMain.instance.currentParty[ (int)PartyIndex.Leader ] );

        var leader = GameMain.instance.currentParty[ (int)PartyIndex.Leader ];
        // The leader gets an attack material built from skill info 9999 and is put straight into
        // the skill action. The same id is passed as the second argument.
        leader.attackMaterial = AttackMaterial.Create(SkillMgr.instance.GetSkillInfo(9999), 9999 );
        leader.fsm.SetAction( FSMStateActionTypes.BattleSkillAction, true, true, false  );
        // ReSetCharacterHp is passed as both callbacks, so HP is reset on either outcome of the
        // passive skill coroutine.
        CoroutineEx.StartCoroutineEx(m_State, "ActivePassiveSkill", new Action(ReSetCharacterHp), new Action(ReSetCharacterHp));
        if( GameMain.instance.gameSubType == GameSubTypes.Infinite )
        {
            // In Infinite mode the round timer restarts from zero for the new attempt.
            GameTime.RoundTimeClear();
        }
    }

    /// <summary>
    /// Clears the two swap-cooldown widgets (label back to 0 and hidden, bar fill 0) and marks
    /// every filled party slot as able to swap again.
    /// </summary>
    public void ChangeCoolTimeInit()
    {
        // A while loop stops every running ChangeCooltimeNow coroutine, not only the first, since
        // more than one can run at a time.
        while( CoroutineEx.IsCoroutineEx(this, "ChangeCooltimeNow") )
        {
            this.StopCoroutineEx("ChangeCooltimeNow");	
        }
        
        SetLabel("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/lbl_ch_timecount" , "0" );
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/lbl_ch_timecount" , false , false , false );

        GameObject go_spr_CT1 = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_1/prb_st_1/Foreground");

        if( go_spr_CT1 != null )
        {
            UISprite str1spr = go_spr_CT1.GetComponent<UISprite>();
            // A Foreground object without a UISprite ends the method here, so the second widget
            // and the canSwap reset are skipped too.
            if( str1spr == null )
            {
                DebugFileLogger.LogError("str1spr == null");
                return;
            }
            str1spr.fillAmount = 0f;
            // The UVs are rebuilt after the fill change, so the emptied bar is drawn at once.
            str1spr.UpdateUVs(true);
        }
        
        
        GameObject go_spr_CT2 = GetObject("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/prb_st_2/Foreground");
        
        if( go_spr_CT2 != null )
        {
            UISprite str2spr = go_spr_CT2.GetComponent<UISprite>();
            if( str2spr == null )
            {
                DebugFileLogger.LogError("str2spr == null");
                return;
            }
            str2spr.fillAmount = 0f;
            str2spr.UpdateUVs(true);
        }
        
        SetLabel("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/lbl_ch_timecount" , "0" );
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_st_2/lbl_ch_timecount" , false , false , false );

        // Null party slots are skipped; each remaining unit is allowed to swap again.
        GameMain.instance.currentParty.Each( x=>
                                             {
                if( x != null )
                {
                    x.canSwap = true;
                }
            }
                                             );
    }
}
