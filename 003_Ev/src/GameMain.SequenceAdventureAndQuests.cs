/*
 * Partial GameMain that groups several in-game services around shared singleton state. A coroutine
 * waits for a battle message or striker/team skill to finish, then lifts the HUD blocks for that
 * lock type and fires any reserved skill. String-keyed helpers read and write wallet currencies,
 * and sequence-adventure rewards are tallied into instance.sequenceRewardWindowInfo as one counted
 * entry per reward group. The quest lists are rebuilt from clientInfo.clientQuestList by a
 * restartable coroutine that filters, buckets by id category and sorts them. Legion helpers count
 * round wins and validate or compact party slots. Most members read instance.gameData and
 * instance.clientInfo, so those must already be loaded.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;
using System;

public partial class GameMain : MonoBehaviour
{
    /// <summary>
    /// Coroutine that holds the HUD lock until the locked action has played out, then calls
    /// UnlockGUI, waits 0.1 seconds and uses a skill reserved in SkillMgr. Each lock type waits on
    /// different conditions, and a type the switch does not list skips straight to unlocking.
    /// </summary>
    private IEnumerator WaitingUnlockGUI( IngameGUILockTypes lockType )
    {
        // The HUD is only handled when the current root is a GUIingame; otherwise UnLockGUIAll is
        // used instead of the per-type unlock.
        var guiIngame = GetCurrentRoot() as GUIingame;
        if( null == guiIngame )
        {
            DebugFileLogger.LogError( "null == guiingame" );
            UnLockGUIAll();
            yield return "break";
        }

        switch( lockType )
        {
            case IngameGUILockTypes.Mes:
            {
                // The condition holds once the player's target FSM is running any action other
                // than BattleMesAction. The whole member chain is read again on every check.
                yield return new Ev.WaitForCondition(
                    ()=> { return !( UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleMesAction ); }
                    );
            }
            break;
            case IngameGUILockTypes.StrikerSkill1:
            {
                // A null slot 1 leaves the switch at once, so the GUI is unlocked with no wait.
                if( null == instance.currentParty[ 1 ] )
                    break;

                // Two-phase wait: first until the slot 1 object is active (the striker has come
                // out), then until it is inactive again. Waiting only for "inactive" could pass at
                // once if the object had not been switched on yet.
                yield return new Ev.WaitForCondition(
                    ()=> 
                    { 
                        var isActiveState = true;
                        return instance.currentParty[ 1 ].gameObject.activeSelf == isActiveState; 
                    } );

                yield return new Ev.WaitForCondition(
                    ()=> { return !instance.currentParty[ 1 ].gameObject.activeSelf; }
                    );
            }
            break;
            case IngameGUILockTypes.StrikerSkill2:
            {
                // Same as striker 1 but for party slot 2.
                if( null == instance.currentParty[ 2 ] )
                    break;

                yield return new Ev.WaitForCondition(
                    ()=> 
                    { 
                        var isActiveState = true;
                        return instance.currentParty[ 2 ].gameObject.activeSelf == isActiveState; 
                    } );

                yield return new Ev.WaitForCondition(
                    ()=> { return !instance.currentParty[ 2 ].gameObject.activeSelf; }
                    );
            }
            break;
            case IngameGUILockTypes.TeamSkill:
            {
                // The team skill needs both striker slots; if either is null the waits are skipped
                // and the GUI is unlocked at once.
                if( null == instance.currentParty[ 1 ] )
                    break;
                if( null == instance.currentParty[ 2 ] )
                    break;

                // Both strikers must be active at the same time before the second wait starts, and
                // that wait ends only when both are inactive.
                yield return new Ev.WaitForCondition(
                    ()=> 
                    { 
                        var isActiveState = true;
                        return instance.currentParty[ 1 ].gameObject.activeSelf == isActiveState && 
                            instance.currentParty[ 2 ].gameObject.activeSelf == isActiveState; 
                    } );

                yield return new Ev.WaitForCondition(
                    ()=> { return !instance.currentParty[ 1 ].gameObject.activeSelf && !instance.currentParty[ 2 ].gameObject.activeSelf; }
                    );
            }
            break;
        }

        // Blocks are lifted first; the short pause then separates the unlock from use of the
        // reserved skill.
        UnlockGUI( lockType );
        yield return new Ev.WaitForSeccond( 0.1f );

        // A skill reserved in SkillMgr is used only after the GUI for this lock type is unlocked.
        if( SkillMgr.instance.reservedLastSkill )
        {
            SkillMgr.instance.UseReservedSkill();
        }
    }

    /// <summary>
    /// Clears the HUD blocks that belong to one lock type by passing false to the OnOffBlock calls.
    /// Mes and TeamSkill clear all five blocks. Each striker type clears only its own bench face
    /// and then sets the team skill block from the other striker's state.
    /// </summary>
    private void UnlockGUI( IngameGUILockTypes lockType )
    {
        var guiIngame = GetCurrentRoot() as GUIingame;
        if( null == guiIngame )
        {
            DebugFileLogger.LogError( "null == guiingame" );
            return;
        }

        // The flag starts false, the "off" value for every OnOffBlock call; the striker cases
        // reuse it for the team skill block.
        var isActiveBtn = false;

        switch( lockType )
        {
            case IngameGUILockTypes.Mes:
            {                
                guiIngame.OnOffBlockFace( PartyIndex.Bench1, isActiveBtn );
                guiIngame.OnOffBlockFace( PartyIndex.Bench2, isActiveBtn );
                guiIngame.OnOffBlockStriker( isActiveBtn );
                guiIngame.OnOffBlockSkill( isActiveBtn );
                guiIngame.OnOffBlockTeamSkill( isActiveBtn );
            }
            break;
            case IngameGUILockTypes.StrikerSkill1:
            {
                guiIngame.OnOffBlockFace( PartyIndex.Bench1, isActiveBtn );

                // True only when slot 2 exists, has a game object and that object is active. So
                // after striker 1 ends, the team skill block stays on while striker 2 is still
                // out; a missing or inactive slot 2 gives false.
                isActiveBtn = 
                    null != currentParty[ 2 ] && 
                    null != currentParty[ 2 ].gameObject && 
                    currentParty[ 2 ].gameObject.activeSelf;

                guiIngame.OnOffBlockTeamSkill( isActiveBtn );
            }
            break;
            case IngameGUILockTypes.StrikerSkill2:
            {
                guiIngame.OnOffBlockFace( PartyIndex.Bench2, isActiveBtn );

                // Mirror of the StrikerSkill1 case: the team skill block follows whether the
                // striker in slot 1 is still active.
                isActiveBtn = 
                    null != currentParty[ 1 ] && 
                    null != currentParty[1].gameObject && 
                    currentParty[ 1 ].gameObject.activeSelf;
                
                guiIngame.OnOffBlockTeamSkill( isActiveBtn );
            }
            break;
            case IngameGUILockTypes.TeamSkill:
            {                
                guiIngame.OnOffBlockFace( PartyIndex.Bench1, isActiveBtn );
                guiIngame.OnOffBlockFace( PartyIndex.Bench2, isActiveBtn );
                guiIngame.OnOffBlockStriker( isActiveBtn );
                guiIngame.OnOffBlockSkill( isActiveBtn );
                guiIngame.OnOffBlockTeamSkill( isActiveBtn );
            }
            break;
        }
    }
    #region Exchange

    // 교환 필수 정보들 ///////////////////////////////////////////////////////////////////
    public void SetWallet( lego.Wallet wallet, string sellType, int price )
    {
        // Writes price into the wallet currency named by sellType. Matching uses exact,
        // case-sensitive Equals, so sellType must not be null. An unknown type only logs. The
        // UInt64 casts follow C# conversion rules, so a negative price does not stay negative; ink
        // takes the int as is.
        if( null == wallet )
        {
            DebugFileLogger.LogError( "wallet == null" );
            return;
        }

        if( sellType.Equals( "silver" ) )   wallet.silver = (UInt64)price;
        else if( sellType.Equals( "fp" ) )  wallet.fp = (UInt64)price;
        else if( sellType.Equals( "luna" )) wallet.luna = (UInt64)price;
        else if( sellType.Equals( "ink" ))  wallet.ink.last_value = price;
        
        else DebugFileLogger.LogError( "Check SellType : " + sellType ); // 원화는 API 따로 들어가야되니까 체크해주자
    }

    /// <summary>
    /// Compares the client wallet balance for sellType with requiredCost and returns the currency's
    /// NotEnough result when the balance is lower. An equal balance passes, e.g. silver 100 with
    /// cost 100 gives ResultOK. Null, empty or unknown types give Unknow.
    /// </summary>
    public ResultWallet CheckWallet( string sellType, int requiredCost )
    {
        if( string.IsNullOrEmpty( sellType ) )
        {
            DebugFileLogger.LogError( "Check selltype : " + sellType );
            return ResultWallet.Unknow;
        }

        // The cost is cast to UInt64 to match the currency fields; ink is compared as a plain int
        // against inklastvalue.
        if( sellType.Equals( "silver" ) )       return ( instance.clientInfo.wallet.silver < (UInt64)requiredCost ) ? ResultWallet.NotEnoughSilver : ResultWallet.ResultOK;
        else if( sellType.Equals( "fp" ) )      return ( instance.clientInfo.wallet.fp < (UInt64)requiredCost ) ? ResultWallet.NotEnoughFp : ResultWallet.ResultOK;
        else if( sellType.Equals( "luna" ) )    return ( instance.clientInfo.wallet.luna < (UInt64)requiredCost ) ? ResultWallet.NotEnoughLuna : ResultWallet.ResultOK;
        else if( sellType.Equals( "ink" ))      return ( instance.clientInfo.wallet.ink.inklastvalue < requiredCost ) ? ResultWallet.NotEnoughInk : ResultWallet.ResultOK;
        else DebugFileLogger.LogError( "Check SellType : " + sellType ); // 원화(acash)는 API 따로 들어가야되니까 체크해주자
        
        // Reached only after an unknown sellType has been logged.
        return ResultWallet.Unknow;
    }
    #endregion

    #region Sequence Advnture
    /// <summary>
    /// 연속모험 리워드에 추가하는 함수
    /// <para>Character, Equipment, Element, Accessory 용</para>
    /// <para>List가 생성되지 않았을시(null) 리턴</para>
    /// <para>0 >= List.Count 일시 생성된 상태에서 리턴</para>
    /// <para>List.Count(요소) 만큼 타입 체크후 각 타입으로 형 변환하여 보상 리스트에 추가 </para>
    /// </summary>
    /// <typeparam name="T">헤당 함수가 체크할 리워드 타입들(Character,Equip,Element..)</typeparam>
    /// <param name="reward">보상 리스트</param>
    public void AddSequenceReward<T>( List<T> reward )
    {
        // A null or empty list adds nothing, so callers may pass lists that were never filled.
        if( null == reward )
            return;// 생성된게 없는것임으로 세트 안해줌

        if( 0 >= reward.Count() )
            return;// 크라가 아무것도 선택 안해서 Count가 0임으로 체크 안함

        // Dispatch uses exact runtime types, so subclasses and any other types, Scroll included,
        // are logged as "Not Match Type" and skipped. Each element must be non-null, because
        // GetType is called on it.
        reward.Each( x => 
        { 
            var type = x.GetType();

                 if( type == typeof( Equipment ) ) AddSequenceReward( x as Equipment );
            else if( type == typeof( Character ) ) AddSequenceReward( x as Character ); 
            else if( type == typeof( Element ) )   AddSequenceReward( x as Element );
            else DebugFileLogger.LogError( "Not Match Type" );
        });
    }

    /// <summary>
    /// 연속모험의 캐릭터 보상 설정 함수
    /// </summary>
    public void AddSequenceReward( Character rewardCh )
    {
        // Groups character rewards by rarity taken from character_master, not from the passed
        // object. For example, two rarity-3 characters and one rarity-4 character give the entries
        // (Character, 3, count 2) and (Character, 4, count 1).
        if( null == rewardCh )
            return;
        
        var charInfo = instance.gameData.character_master.FirstOrDefault( x => { return x.character_id == rewardCh.character_id; } );
        if( null == charInfo )
        {
            DebugFileLogger.LogError( "null == charInfo" );
            return;
        }

        if( null == instance.sequenceRewardWindowInfo )
        {
            DebugFileLogger.LogError( "null == GameMain.instance.sequenceRewardWindowInfo" );
            return;
        }

        var index = -1;
        // FindIndex returns -1 when no entry matches, which sends control to the Add branch.
        index = instance.sequenceRewardWindowInfo.rewardInfos.FindIndex( x => 
            { return x.rewardType == SequenceAdventureRewardType.Character && x.rank == charInfo.rarity; } );
    
        if( index >= 0 )
        {
            instance.sequenceRewardWindowInfo.rewardInfos[ index ].count++;
        }
        else
        {
            var reward = new SequenceRewardInfo { rewardType = SequenceAdventureRewardType.Character, rank = charInfo.rarity, count = 1 };
            instance.sequenceRewardWindowInfo.rewardInfos.Add( reward );
        }
    }

    /// <summary>
    /// 연속모험의 장비(무기) 보상 설정 함수
    /// </summary>
    public void AddSequenceReward( Equipment rewardEq )
    {
        if( null == rewardEq )
            return;
        
        // Rarity and equipment_type come from the m_safe_equipment data found by equipment_id. A
        // reward whose id is missing there is logged and dropped.
        var equip = instance.gameData.m_safe_equipment.GetEquipmentData( x => { return x.equipment_id == rewardEq.equipment_id; } ).FirstOrDefault();
        if( null == equip )
        {
            DebugFileLogger.LogError( "null == equip" );
            return;
        }

        if( null == instance.sequenceRewardWindowInfo )
        {
            DebugFileLogger.LogError( "null == GameMain.instance.sequenceRewardWindowInfo" );
            return;
        }

        var index = -1;
        // 장신구 타입 처리
        if( EQUIPMENT_TYPE.ACCESSORY == equip.equipment_type )
        {
            index = instance.sequenceRewardWindowInfo.rewardInfos.FindIndex( x => 
                { return x.rewardType == SequenceAdventureRewardType.Accessory && x.rank == equip.rarity; } );

            if( index >= 0 )
            {
                instance.sequenceRewardWindowInfo.rewardInfos[ index ].count++;
            }
            else
            {
                var reward = new SequenceRewardInfo { rewardType = SequenceAdventureRewardType.Accessory, rank = equip.rarity, count = 1 };
                instance.sequenceRewardWindowInfo.rewardInfos.Add( reward );
            }
        }
        // 무기 타입 처리
        else
        {
            index = instance.sequenceRewardWindowInfo.rewardInfos.FindIndex( x => 
                { return x.rewardType == SequenceAdventureRewardType.Equipment && x.rank == equip.rarity; } );
            
            if( index >= 0 )
            {
                instance.sequenceRewardWindowInfo.rewardInfos[ index ].count++;
            }
            else
            {
                var reward = new SequenceRewardInfo { rewardType = SequenceAdventureRewardType.Equipment, rank = equip.rarity, count = 1 };
                instance.sequenceRewardWindowInfo.rewardInfos.Add( reward );
            }
        }
        
    }

    /// <summary>
    /// 연속모험에서 원소 보상을 등록하는 함수
    /// 참고) 랭크는 없음
    /// </summary>
    public void AddSequenceReward( Element element )
    {
        if( null == element )
            return;
        
        // Elements have no rank; they are grouped by a detail type taken from element_icon_name.
        var eleInfo = instance.gameData.element.FirstOrDefault( x => { return x.element_id == element.element_id; } );
        if( null == eleInfo )
        {
            DebugFileLogger.LogError( "null == eleInfo" );
            return;
        }

        // The icon name must split on '_' into exactly three parts; the middle part names the
        // detail type. For example "a_B_c" gives "B", while a name with two or four parts is
        // rejected.
        var detailTypes = eleInfo.element_icon_name.Split( '_' );
        if( 3 != detailTypes.Count() )
        {
            DebugFileLogger.LogError( "3 == detailTypes.Count()" );
            return;
        }

        // Enum.IsDefined with a string checks declared names case-sensitively. This guard keeps
        // Enum.Parse from throwing on an undefined name.
        if( !Enum.IsDefined( typeof( ElementDetailTypes ) , detailTypes[ 1 ] ) )
        {
            DebugFileLogger.LogError( "Invaild ElementDetailTypes : " + detailTypes[ 1 ] );
            return;
        }
        
        var elementDetailType = (ElementDetailTypes)Enum.Parse( typeof( ElementDetailTypes ), detailTypes[ 1 ] );

        if( null == instance.sequenceRewardWindowInfo )
        {
            DebugFileLogger.LogError( "null == GameMain.instance.sequenceRewardWindowInfo" );
            return;
        }

        var index = -1;
        index = instance.sequenceRewardWindowInfo.rewardInfos.FindIndex( x => 
            { return x.rewardType == SequenceAdventureRewardType.Element && x.elementType == elementDetailType ;} );

        if( index >= 0 )
        {
            instance.sequenceRewardWindowInfo.rewardInfos[ index ].count++;
        }
        else
        {
            var reward = new SequenceRewardInfo { rewardType = SequenceAdventureRewardType.Element, elementType = elementDetailType, count = 1 };
            instance.sequenceRewardWindowInfo.rewardInfos.Add( reward );
        }
    }

    /// <summary>
    /// 연속모험에서 스크롤 보상을 등록하는 함수
    /// 스크롤은 캐릭터를 기본으로 등록
    /// </summary>
    public void AddSequenceReward( Scroll scroll )
    {
        if( null == scroll )
            return;

        // A scroll is matched to the character whose character_id equals scroll_id.
        var charInfo = instance.gameData.character_master.FirstOrDefault( x => 
            { 
                return x.character_id == scroll.scroll_id;  
            });

        if( null == charInfo )
        {
            DebugFileLogger.LogError( "null == charInfo" );
            return;
        }

        if( null == instance.sequenceRewardWindowInfo )
        {
            DebugFileLogger.LogError( "null == GameMain.instance.sequenceRewardWindowInfo" );
            return;
        }

        var index = -1;
        // Scroll entries are keyed by the character's speciality cast to int and stored in the
        // rank field, not by rarity.
        index = instance.sequenceRewardWindowInfo.rewardInfos.FindIndex( x => 
            { return x.rewardType == SequenceAdventureRewardType.Scroll && x.rank == (int)charInfo.speciality; } );

        if( index >= 0 )
        {
            instance.sequenceRewardWindowInfo.rewardInfos[ index ].count++;
        }
        else
        {
            var reward = new SequenceRewardInfo { rewardType = SequenceAdventureRewardType.Scroll, rank = (int)charInfo.speciality, count = 1 };
            instance.sequenceRewardWindowInfo.rewardInfos.Add( reward );
        }
    }

    /// <summary>
    /// 연속모험에서 실버 보상을 등록하는 함수
    /// </summary>
    public void AddSequenceReward( Int32 silver )
    {
        // Negative amounts are rejected; zero is accepted and adds nothing.
        if( 0 > silver )
        {
            DebugFileLogger.LogError( "invalid silver Count" );
            return;
        }

        if( null == instance.sequenceRewardWindowInfo )
        {
            DebugFileLogger.LogError( "null == GameMain.instance.sequenceRewardWindowInfo" );
            return;
        }

        // Silver is summed into one field rather than counted as list entries.
        instance.sequenceRewardWindowInfo.sliver += silver;
    }

    // 위 함수들은 보상 추가 함수 이하는 보상창(연속모험) 제어 함수
    /// <summary>
    /// 연속모험 스탑 함수
    /// </summary>
    public void StopSequenceAdvneture( bool reserveShowResult = false )
    {
        // A sequence adventure counts as running while the tutorial named SequenceAdventure is
        // current. Stopping outside one does nothing.
        if( !IsSequenceAdventure() )
            return; // 연속모험 중이 아니면 리턴

        useOneMoreTimePotReward = false; // 연속모험 포션 보상 처리 플래그 리셋
        if( null != sequenceRewardWindowInfo )
        {
            // Records whether the result window should be shown. If the window info is null, only
            // the potion flag is reset and the tutorial stopped.
            sequenceRewardWindowInfo.reservedShowWindow = reserveShowResult;
        }

        TutorialMgr.instance.StopTutorial();
    }
    /// <summary>
    /// 연속모험 시작 함수
    /// </summary>
    public void StartSequenceAdvneture()
    {
        // Starts the sequence adventure as a tutorial, using the enum member's name as the
        // tutorial name.
        TutorialMgr.instance.StartTutorial( TutorialNames.SequenceAdventure.ToString() );
    }
    /// <summary>
    /// 연속모험 체크 함수 
    /// </summary>
    public bool IsSequenceAdventure()
    {
        var isSequenceAdventure = true;

        // True only when a tutorial is running and its name equals the SequenceAdventure enum
        // name; comparing to isSequenceAdventure is a plain test against true.
        return ( null != TutorialMgr.instance.currentTutorial && isSequenceAdventure == TutorialMgr.instance.currentTutorialName.Equals( TutorialNames.SequenceAdventure.ToString() ) );
    }
    #endregion
    #region LOG REPORT

    public void SendLogReport( string report )
    {
    }
    #endregion


    public string Promotion_trackr_key
    {
        get
        {
            // Finds the constant row whose name is the ConstantValues member's name and returns
            // its raw string value, or string.Empty when no row exists.
            var constant = instance.gameData.constant.FirstOrDefault( x => 
            { 
                return x.constant_name == ConstantValues.Kakao_Promotion.ToString(); 
            } );
        
            if( null == constant )
            {
                DebugFileLogger.LogError( "Not Found Trackr_Key" );
                return string.Empty;
            }

            return constant.constant_value;
        }
    }

    /// <summary>
    /// Hides m_DummyPoint; DummyOn below shows it. Both only log when the object is unassigned.
    /// </summary>
    public void DummyOff()
    {
        if( null == m_DummyPoint )
        {
            DebugFileLogger.LogError( "null == m_DummyPoint" );
            return;
        }
        m_DummyPoint.SetActive( false );
    }
    public void DummyOn()
    {
        if( null == m_DummyPoint )
        {
            DebugFileLogger.LogError( "null == m_DummyPoint" );
            return;
        }
        m_DummyPoint.SetActive( true );
    }

    /// <summary>
    /// 보상받을 금나무(실 또는 금화)가 있는지 체크하는 함수
    /// </summary>
    public bool CheckGoldTreeReward()
    {
        // For each gold tree item, estimates the current amount as last_update_value plus the time
        // since last_update_time divided by secs_per_tick, and returns true at the first positive
        // estimate. For example, a stored value of 0 with 250 seconds elapsed and 100 seconds per
        // tick is positive, so it returns true. An empty list returns false.
        for( int i = 0; i < m_GoldTreeItemList.Count; i++ )
        {
            var expectedCreatedItemPerSec = 
                m_GoldTreeItemList[ i ].last_update_value + 
                ( GameTime.GetCurrntUTCTime() - (int)m_GoldTreeItemList[ i ].last_update_time ) / m_GoldTreeItemList[ i ].secs_per_tick;
            if( 0 < expectedCreatedItemPerSec )
                return true;
        }
        return false;
    }

    /// <summary>
    /// 퀘스트 리스트 세팅
    /// </summary>
    public void SettingQuestList( Action endAction = null )
    {
        // Rebuilds only when needResetQuestList is set; otherwise endAction runs at once. The flag
        // is cleared before the coroutine starts, so repeated calls do not rebuild again until
        // something sets it.
        if( !needResetQuestList )
        {
            if( null != endAction ) endAction();
            return;
        }
        needResetQuestList = false;
        
        // A rebuild already in progress is stopped first, so only one SettingQuestListNow instance
        // writes the shared lists. endAction goes to CoroutineEx and is not called here.
        if( CoroutineEx.IsCoroutineEx( this, "SettingQuestListNow" ) ) 
            CoroutineEx.StopCoroutineEx( this, "SettingQuestListNow" );
        CoroutineEx.StartCoroutineEx( this, "SettingQuestListNow", endAction );
    }

    /// <summary>
    /// 퀘스트 추가 조건 비교
    /// </summary>
    /// <param name="questInfo">추가할 퀘스트 정보</param>
    /// <param name="questStatus">퀘스트 상태</param>
    /// <returns>추가 가능 여부</returns>
    bool CanAddQuest( QUEST_INFO questInfo, int questStatus )
    {
        // Missing master data drops the quest. Only ACHIEVE quests are filtered further: a locked
        // achievement is listed only if its master initial_status is Unlock. Every other type and
        // status passes.
        if( null == questInfo )
        {
            DebugFileLogger.LogError( "null == questInfo" );
            return false;
        }

        if( QUEST_TYPE.ACHIEVE == questInfo.quest_type )
        {
            if( (int)QUEST_STATUS.Lock == questStatus )
                return questInfo.initial_status == (int)QUEST_STATUS.Unlock;
        }

        return true;
    }

    /// <summary>
    /// Coroutine that rebuilds all quest lists from clientInfo.clientQuestList. Each yield return 0
    /// waits one frame, spreading the work out. The data source is captured before the first yield.
    /// </summary>
    IEnumerator SettingQuestListNow()
    {
        SafeQuestInfo safeQuestInfo = gameData.m_safe_quest;
        yield return 0;

        // The six lists are created together when questList is null; otherwise each existing
        // instance is cleared and reused, so holders of these references see the new contents.
        if( null == questList )
        {
            questList = new List<Quest>();
            dailyQuestList = new List<Quest>();
            weeklyQuestList = new List<Quest>();
            achieveQuestList = new List<Quest>();
            mainQuestList = new List<Quest>();
            eventQuestList = new List<Quest>();
        }
        else
        {
            questList.Clear();
            dailyQuestList.Clear();
            weeklyQuestList.Clear();
            achieveQuestList.Clear();
            mainQuestList.Clear();
            eventQuestList.Clear();
        }

        int questIndex = 0;
        int curIndex = 0;

        // Cleared quests are skipped. questInfo is non-null past CanAddQuest, which makes the
        // later judge_type read valid.
        for( int i = 0; i < clientInfo.clientQuestList.Count; i++ )
        {
            var queststatus = clientInfo.clientQuestList[ i ].status;
            if( (int)QUEST_STATUS.Clear == queststatus )
                continue;

            QUEST_INFO questInfo = LinqEx.FirstOrDefault( gameData.quest_info, x => x.quest_id == clientInfo.clientQuestList[ i ].quest_id );
            if( !CanAddQuest( questInfo, queststatus ) )
                continue;

            Quest questData = new Quest();
            questData.quest_id = clientInfo.clientQuestList[ i ].quest_id;
            questData.status = clientInfo.clientQuestList[ i ].status;
            questData.phase = clientInfo.clientQuestList[ i ].phase;
            questData.contributionCount = clientInfo.clientQuestList[ i ].contributionCount;
            questData.cleared_datetime = clientInfo.clientQuestList[ i ].cleared_datetime;
            questData.bonus_reward_flag = clientInfo.clientQuestList[ i ].bonus_reward_flag;
            questData.received_datetime = clientInfo.clientQuestList[ i ].received_datetime;

            // The quest category is quest_id / 100000 in integer division, e.g. 10000002 / 100000
            // = 100. The same value is cast to QuestInfoTypes below.
            if( questData.quest_id / 100000 == (int)QUEST_TYPE.TUTORIAL )
            {
                curIndex = 0;
            }
            else if( questInfo.judge_type == (int)QUEST_JUDGE_TYPE.TIME )
            {
                // questIndex starts at 0, so the first time-judged quest always enters. It stores
                // its loop index i and its time_value. When that index is 0 the check stays open
                // for the next time-judged quest; otherwise later ones enter only if their
                // cleared_datetime is below the stored time_value.
                if( questData.cleared_datetime < curIndex || questIndex == 0 )
                {
                    questIndex = i;
                    curIndex = questInfo.time_value;

                    // For an entering quest with a received time, cleared_datetime on the copy is
                    // replaced by received_datetime; the client record is unchanged.
                    if( questData.received_datetime > 0 )
                    {
                        questData.cleared_datetime = questData.received_datetime;
                    }
                }
            }

            questList.Add( questData );
        }

        // 윈도우에 따라 리스트 저장
        for( int i = 0; i < questList.Count; i++ )
        {
            // One frame is yielded just before the last quest is routed.
            if( i == questList.Count - 1 )
                yield return 0;

            AddDetailQuestList( questList[ i ], (QuestInfoTypes)( questList[ i ].quest_id / 100000 ) );
        }

        // Each list is sorted by status group, then quest id; SortQuest logs an error for any
        // empty list.
        SortQuest( dailyQuestList );
        SortQuest( weeklyQuestList );
        SortQuest( achieveQuestList );
        SortQuest( mainQuestList );
        SortQuest( eventQuestList );
        yield return 0;

        // When exactly one main quest remains and master data exists for both it and id 10000002,
        // the list is replaced by a new Ready quest 10000002 with zero contribution. A missing
        // first lookup only logs, while a missing 10000002 ends the coroutine with the list
        // unchanged.
        if( mainQuestList.Count == 1 )
        {
            QUEST_INFO firstMainQuestInfo = safeQuestInfo.GetQuestData( mainQuestList[ 0 ].quest_id );
            if( firstMainQuestInfo == null )
            {
                DebugFileLogger.LogError( "null == firstMainQuestInfo" );
                yield return 0;
            }
            else
            {
                QUEST_INFO mainQuestInfo = safeQuestInfo.GetQuestData( 10000002 );      // 하드코딩
                if( mainQuestInfo == null )
                {
                    DebugFileLogger.LogError( "null == mainQuestInfo" );
                    yield break;
                }

                mainQuestList.Clear();

                Quest newMainQuest = new Quest();
                newMainQuest.quest_id = mainQuestInfo.quest_id;
                newMainQuest.status = (int)QUEST_STATUS.Ready;
                newMainQuest.contributionCount = 0;
                mainQuestList.Add( newMainQuest );
            }
        }
    }
    
    /// <summary>
    /// Routes a quest to its window list by id category: TUTORIAL goes to mainQuestList and EVENT
    /// goes through the date check. Categories the switch does not list are dropped, as there is no
    /// default.
    /// </summary>
    void AddDetailQuestList( Quest quest, QuestInfoTypes questInfoType )
    {
        if( null == quest )
        {
            DebugFileLogger.LogError( "null == quest" );
            return;
        }

        switch( questInfoType )
        {
            case QuestInfoTypes.DAILY:
                dailyQuestList.Add( quest );
                break;
            case QuestInfoTypes.WEEKLY:
                weeklyQuestList.Add( quest );
                break;
            case QuestInfoTypes.ACHIEVE:
                achieveQuestList.Add( quest );
                break;
            case QuestInfoTypes.TUTORIAL:
                mainQuestList.Add( quest );
                break;
            case QuestInfoTypes.EVENT:
                GetEventQuestList( quest );
                break;
        }
    }
            
    /// <summary>
    /// 진행 중인 이벤트 퀘스트 리스트
    /// </summary>
    public void GetEventQuestList( Quest quest )
    {
        // Parses quest_event_day as "YY.MM.DD-YY.MM.DD", with "20" placed before each two-digit
        // year. Each call replaces m_questEventInfo with a new object. The quest joins
        // eventQuestList and m_QuestInfoDic only while the current time is inside the range.
        m_questEventInfo = new QuestEventInfo();
        int year, month, day;
        string[] splitDay = null;
        string[] startDay = null;
        string[] endDay = null;
        string sttYear = string.Empty;
        string endYear = string.Empty;
        QUEST_INFO questInfo = instance.gameData.quest_info.Where( x => x.quest_id == quest.quest_id ).FirstOrDefault();
        splitDay = questInfo.quest_event_day.Split( '-' );
        startDay = splitDay[ 0 ].Split( '.' );
        endDay = splitDay[ 1 ].Split( '.' );

        sttYear = string.Format( "20{0}", startDay[ 0 ] );
        endYear = string.Format( "20{0}", endDay[ 0 ] );
        int.TryParse( sttYear, out year );
        int.TryParse( startDay[ 1 ], out month );
        int.TryParse( startDay[ 2 ], out day );
        // ConvertTimeToUtc treats a DateTime of unspecified kind as local time. The start is
        // midnight local and the end is 23:59:59 local on the end day, both turned into UTC.
        m_questEventInfo.startDate = System.TimeZoneInfo.ConvertTimeToUtc( new DateTime( year, month, day, 00, 00, 00 ) );
        int.TryParse( endYear, out year );
        int.TryParse( endDay[ 1 ], out month );
        int.TryParse( endDay[ 2 ], out day );
        m_questEventInfo.endDate = System.TimeZoneInfo.ConvertTimeToUtc( new DateTime( year, month, day, 23, 59, 59 ) );

        DateTime now = GameTime.GetCurrentDateTime().ToUniversalTime();

        // The start is inclusive and the end exclusive, so the final second of the end day no
        // longer counts.
        if( DateTime.Compare( now, m_questEventInfo.startDate ) >= 0 && DateTime.Compare( now, m_questEventInfo.endDate ) < 0 )
        {            
            eventQuestList.Add( quest );

            m_questEventInfo.questID = quest.quest_id;
            m_QuestInfoDic.Add( quest.quest_id, m_questEventInfo );
        }
    }

    /// <summary>
    /// Returns the first quest in the sorted order that is not Clear, or null when none is left.
    /// TUTORIAL instead returns the first quest in Reward or Complete status.
    /// </summary>
    public Quest GetFirstQuest( QuestInfoTypes questInfype )
    {
        switch( questInfype )
        {
            case QuestInfoTypes.DAILY:
                return dailyQuestList.Where( x => x.status != (int)QUEST_STATUS.Clear ).FirstOrDefault();
            case QuestInfoTypes.WEEKLY:
                return weeklyQuestList.Where( x => x.status != (int)QUEST_STATUS.Clear ).FirstOrDefault();
            case QuestInfoTypes.ACHIEVE:
                return achieveQuestList.Where( x => x.status != (int)QUEST_STATUS.Clear ).FirstOrDefault();
            case QuestInfoTypes.TUTORIAL:
                return mainQuestList.Where( x => x.status == (int)QUEST_STATUS.Reward || x.status == (int)QUEST_STATUS.Complete ).FirstOrDefault();
            case QuestInfoTypes.EVENT:
                return eventQuestList.Where( x => x.status != (int)QUEST_STATUS.Clear ).FirstOrDefault();
            default:
                DebugFileLogger.LogError( "Not Match Type" );
                return null;
        }
    }

    /// <summary>
    /// Builds a text sort key "group/id". Status 2 gets group 0, 1 gets 1, 0 gets 2, 3 gets 3, and
    /// any other status stays at 0. For example, status 1 with id 4201 gives "1/004201". Zero
    /// padding aligns ids up to six digits; longer ids compare as text at their full length.
    /// </summary>
    string Quest_Sort_Value( Quest questinfo )
    {
        int stval = 0;
        switch( questinfo.status )
        {
            case 0://= 준비
                stval = 2;
                break;
            case 1: // 진행=
                stval = 1;
                break;
            case 2: // 보상=
                stval = 0;
                break;
            case 3: // 완료=
                stval = 3;
                break;
        }

        var svalue = string.Format( "{0}/{1:000000}", stval, questinfo.quest_id );
        return svalue;
    }

    public void SortQuest( List<Quest> questList )
    {
        // A null or empty list is logged and left as it is.
        if( null == questList )
        {
            DebugFileLogger.LogError( "questList" );
            return;
        }

        if( 0 >= questList.Count() )
        {
            DebugFileLogger.LogError( "questList" );
            return;
        }
        
        // 정렬, 준비 후진행 스테이터스 순으로 
        questList.Sort( (lhs,rhs) =>
                { 
                    return Quest_Sort_Value( lhs ).CompareTo( Quest_Sort_Value( rhs ) );
                });

        DebugFileLogger.LogWarning( "=-==========-==========-==========-==========-==========-=========" );
        for( int i = 0; i < questList.Count; i++ )
        {
            DebugFileLogger.LogWarning( questList[ i ].status.ToString() );
        }
        DebugFileLogger.LogWarning( "=-==========-==========-==========-==========-==========-=========" );
    }

    public bool GetLegionResult()
    {
        // Two round wins decide the legion match, e.g. two of three rounds.
        return m_WinCount >= 2;
    }

    public void WinLegionRound()
    {
        var guiIngame = GetCurrentRoot() as GUIingame;
        // Only the counter changes; InitLegion resets it to 0.
        m_WinCount++;
    }

    /// <summary>
    /// In Legion only the first call is handled, because alreadyResult stays true afterward; other
    /// sub types are handled every time. The mark is drawn through the GUIingame of the current
    /// GameRoomState.
    /// </summary>
    public void SettingWinMark( TeamTypes team )
    {
        // 어차피 정보 몽땅 먹으니까 신경 안써도 된다.
        if( GameSubTypes.Legion == instance.gameSubType && alreadyResult )
            return;

        alreadyResult = true;

        var state = GameStateMgr.instance.currentGameState as GameRoomState;
        if( null == state )
        {
            DebugFileLogger.LogError( "null == state");
            return;
        }

        var guiIngame = state.uiRoot as GUIingame;
        if( null == guiIngame )
        {
            DebugFileLogger.LogError( "null == guiIngame" );
            return;
        }

        guiIngame.SettingWinMark( team );
    }

    public void InitLegion()
    {
        // Resets the round state, then releases every non-null unit in both parties. Legion info
        // objects are created only when missing; existing ones are kept.
        m_WinCount = 0;
        currentLegionSlot = LegionSlot.First;// 두번째, 세번째 슬롯은 이 변수가 First로 완전히 초기화된 이후에 셋해준다.
        deathLegionTeam = TeamTypes.None;

        ClearLegionInfo();// 메모리 변수 초기화
        if( null != instance.currentParty )
        {
            instance.currentParty.Each( x => 
            { 
                if( x != null ) 
                    x.SimpleRelease(); 
            } );
        }
        if( null != instance.enemyPlayerParty )
        {
            instance.enemyPlayerParty.Each( x => 
            { 
                if( x != null )
                    x.SimpleRelease(); 
            } );
        }
        if( null == currentLegionInfo )
        {
            // commLegionInfo.cs 에는 필요없으니 애네는 GameMain에서 초기화
            currentLegionInfo = new LegionInfo();
            // Three party slots, one per LegionSlot position.
            currentLegionInfo.partyinfos = new PartyInfo[ 3 ];
            currentLegionInfo.partyinfos.Each( x => 
            { 
                x = new PartyInfo();
                x.unitInfo = null; 
            } );

            // Score, nickname and entry count are copied only when the info is first created; a
            // kept info keeps its earlier values.
            currentLegionInfo.score = corpsPlayerInfo.currentScore;
            currentLegionInfo.playerNickName = myCorpsRankerInfo.nickname;
            currentLegionInfo.count = corpsPlayerInfo.todayEnterCount;
        }
        if( null == currentLegion )
        {
            currentLegion = new Legion();
        }
        if( null == currentEnemyLegionInfo )
        {
            currentEnemyLegionInfo = new LegionInfo();
            currentEnemyLegionInfo.partyinfos = new PartyInfo[ 3 ];
            currentEnemyLegionInfo.partyinfos.Each( x => 
            { 
                x = new PartyInfo();
                x.unitInfo = null; 
            } );
        }
        if( null == currentEnemyLegion )
        {
            currentEnemyLegion = new Legion();
        }
    }
    
    /// <summary>
    /// 배열의 Index 0부터 판별해 안맞는 유닛인포는 걸러내는 함수
    /// </summary>
    public UnitInfo[] SlotSwap( UnitInfo[] unitInfos )
    {
        // A null array or one with no non-null entry is returned unchanged.
        if( null == unitInfos )
        {
            DebugFileLogger.LogError( "null == unitInfos" );
            return unitInfos;
        }

        if( !unitInfos.Any( x => { return null != x; } ) )
            return unitInfos;

        // 중간에 NULL이면 슬롯 값을 밀어준다. ex) ( NULL, 1, 2 ) -> ( 1, 2, NULL );
        if( instance.CheckEnableUnitInfo( unitInfos[ 0 ] ) )
            return unitInfos;

        // Valid entries are copied in order to the front of a new three-slot array, and invalid
        // ones are dropped. For example, (invalid, A, B) becomes (A, B, null).
        var tempUnitInfos = new List<UnitInfo>();

        unitInfos.Each( x => 
        { 
            if( instance.CheckEnableUnitInfo( x ) ) 
                tempUnitInfos.Add( x ); 
        } );

        unitInfos = new UnitInfo[ 3 ];

        var index = 0;
        tempUnitInfos.Each( x => 
        { 
            unitInfos[ index ] = x;
            index++;
        } ); 

        return unitInfos;
    }

    /// <summary>
    /// 요기서 들어온 유닛인포가 맞는 유닛인포인지 체크하는 곳...
    /// </summary>
    public bool CheckEnableUnitInfo( UnitInfo unitInfo )
    {
        // A unit counts as usable only with a positive characterId, a positive characteruid and a
        // non-empty prefabName.
        if( null == unitInfo )
            return false;

        return 0 < unitInfo.characterId && 0 < unitInfo.characteruid && !unitInfo.prefabName.Equals( String.Empty );
    }
    
    /// <summary>
    /// 요기서 들어온 유닛인포 배열에서 하나라도 맞는 유닛인포인지 체크하는 곳...
    /// 하나라도 맞는게 있다면 Return true
    /// </summary>
    public bool CheckEnableUnitInfo( UnitInfo[] unitInfos )
    {
        // True when at least one element passes the same checks as the single-unit overload; a
        // null array gives false.
        if( null == unitInfos )
            return false;

        return unitInfos.Any( 
            x => 
            {                 
                return ( x != null ) && 
                        ( 0 < x.characterId ) && 
                        ( 0 < x.characteruid ) && 
                        !x.prefabName.Equals( String.Empty );
            } );
    }
    
    /// <summary>
    /// Outside Legion, and for a null legionInfo, the answer is always false. Otherwise the slot is
    /// empty when its party info or unitInfo is null or no unit in it is usable.
    /// </summary>
    public bool IsEmptyPartyOnLegion( LegionInfo legionInfo, LegionSlot legionSlot = LegionSlot.First )
    {
        if( instance.gameSubType != GameSubTypes.Legion )
            return false;

        if( null == legionInfo )
        {
            DebugFileLogger.LogError( "null == legionInfo" );
            return false;
        }
        if( null == legionInfo.partyinfos[ (int)legionSlot ] )
            return true;
        if( null == legionInfo.partyinfos[ (int)legionSlot ].unitInfo )
            return true;

        return !CheckEnableUnitInfo( legionInfo.partyinfos[ (int)legionSlot ].unitInfo );
    }

    #region Exchange

    /// <summary>
    /// Copies the server wallet into clientInfo.wallet. Each ticket's last_update/last_value pair
    /// maps to inklastupdate/inklastvalue. Every ticket sub-object must be non-null on both sides.
    /// </summary>
    public void SetWallet( lego.Wallet wallet )
    {
        if( null == wallet )
        {
            DebugFileLogger.LogError( "null == wallet" );
            return;
        }

        clientInfo.wallet.famePoint = wallet.fame_point;
        clientInfo.wallet.forceTicket.inklastupdate = wallet.force_ticket.last_update;
        clientInfo.wallet.forceTicket.inklastvalue = wallet.force_ticket.last_value;
        clientInfo.wallet.fp = wallet.fp;
        clientInfo.wallet.infinityTicket.inklastupdate = wallet.infinity_ticket.last_update;
        clientInfo.wallet.infinityTicket.inklastvalue = wallet.infinity_ticket.last_value;
        clientInfo.wallet.ink.inklastupdate = wallet.ink.last_update;
        clientInfo.wallet.ink.inklastvalue = wallet.ink.last_value;
        clientInfo.wallet.luna = wallet.luna;
        clientInfo.wallet.raidTicket.inklastupdate = wallet.raid_ticket.last_update;
        clientInfo.wallet.raidTicket.inklastvalue = wallet.raid_ticket.last_value;
        clientInfo.wallet.silver = wallet.silver;
        clientInfo.wallet.famePoint = wallet.fame_point;
    }

    #endregion

    /// <summary>
    /// Returns the named constant parsed as int, or -1 for an empty name, a missing row or a
    /// non-integer value. A stored -1 therefore looks the same as a failure.
    /// </summary>
    public int GetIntConstantValue( string constantName )
    {
        if( string.IsNullOrEmpty( constantName ) )
        {
            DebugFileLogger.LogError( "constantName is null or empty" );
            return -1;
        }

        var constantInfo = instance.gameData.constant.FirstOrDefault( x =>
        {
            return x.constant_name == constantName;
        } );
        if( null == constantInfo )
        {
            DebugFileLogger.LogError( "null == constantInfo" );
            return -1;
        }
        
        var constantValue = -1;
        if( !int.TryParse( constantInfo.constant_value, out constantValue ) )
        {
            DebugFileLogger.LogError( "false == int.TryParse( constantInfo.constant_value )" );
            return -1;
        }
        return constantValue;
    }
}
