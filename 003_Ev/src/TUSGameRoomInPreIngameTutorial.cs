/*
 * Runs the scripted pre-battle tutorial as a single tutorial state. On entry it saves the player's
 * three-slot party, swaps in a fixed three-character party and a fixed stage, and switches the
 * game into tutorial mode. It also registers the end handler and starts loading the
 * pointing-finger overlay alongside Loop. Loop then drives the lesson as one coroutine: it freezes
 * time with Time.timeScale = 0 while a dialog page waits for the inherited step counter, and
 * unfreezes time while it waits on enemy states, skill actions or bench units. On leave the saved
 * party is written back to GameMain and the saved copy is dropped, so OnEnter must have run for
 * the restore to put anything back.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Ev;
using lego;


/// <summary>
/// Entered through the Tutorial state machine; OnEnter, Loop and OnLeave are the overridden hooks,
/// and Loop finishes by calling NextState on the owning tutorial.
/// </summary>
public class TUSGameRoomInPreIngameTutorial : TutorialState
{
    /// <summary>
    /// Cached by CheckStartTutorial once the current game state is a GameRoomState; stays null
    /// until that check gets that far.
    /// </summary>
    private GameRoomState m_GameRoomState;
    /// <summary>
    /// Cached together with m_GameRoomState from that state's uiRoot when it is a GUIingame.
    /// </summary>
    private GUIingame m_GUIingame;
    /// <summary>
    /// Set true only at the very end of SetTutorialUnitInfos, after all three party slots are
    /// filled; Loop's first wait blocks on it, so any early return there keeps Loop from ever
    /// reaching the battle.
    /// </summary>
    private bool m_CompleteSetTutorialUnitInfos;

    
    #region Override
    #region Core
    /// <summary>
    /// Order matters here: the current party is copied out before SetTutorialUnitInfos replaces
    /// GameMain.instance.currentPartyInfo, and the stage and play type are set before Loop starts
    /// waiting for the room to load.
    /// </summary>
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);

        SetOriginUnitInfos();

        SetTutorialUnitInfos();

        // Both play type and sub type become Tutorial and the dungeon type is cleared, all before
        // InitializeXML runs.
        GameMain.instance.gamePlayType = GamePlayTypes.Tutorial;
        GameMain.instance.gameSubType = GameSubTypes.Tutorial;

        GameMain.instance.currentDunjeonType = DungeonTypes.None;

        // Four flags, all false by default, replacing whatever enchant toggles were left from a
        // previous game.
        GameMain.instance.enchantOnOff = new bool[4];

        GameMain.instance.InitializeXML();

        // Runs after InitializeXML; it copies the stage record with stage_id 99999 into
        // GameMain.instance.currentStage.
        SetTutorialStage();

        // EndEvent is handed to TutorialMgr here; when it fires it releases round data and moves
        // the game state to the lobby.
        TutorialMgr.instance.RegisterEvnet(EndEvent);

        // Started by name as a separate coroutine, so the finger overlay loads in parallel with
        // Loop and m_FingerPoint stays null until that coroutine finishes.
        CoroutineEx.StartCoroutineEx(this, "LoadFingerPoint");
    }

    /// <summary>
    /// Each dialog page sets speakText or noticeText from GetLocaleString, toggles panels under
    /// tu_pre_ingame by path, usually sets Time.timeScale to 0, and waits for step to reach the
    /// next number, 1 through 26. Step is never written in this class. Gameplay stretches set
    /// timeScale back to 1 and wait on unit state instead. Any yield break before the end leaves
    /// the coroutine without calling NextState.
    /// </summary>
    public override IEnumerator Loop()
    {
        // 튜토리얼 전투 시작 초기화.
        yield return new WaitForCondition(delegate
        {
            bool returnValue = true;
            return m_CompleteSetTutorialUnitInfos == returnValue;
        });

        // 튜토리얼 전투 초기화 후 바로, static 연기연출 탈출.
        GameStateMgr.instance.SetState(GameStateTypes.GameRoom, true);
        // Called once the game room state is set; OnLeave calls DummyOn to reverse it.
        GameMain.instance.DummyOff();
        // Hides the center panel while the room loads; it is shown again after CheckStartTutorial
        // passes.
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center", false);

        // 튜토리얼 전투시작을 위해, 로딩 후 잠시 기다리기.
        yield return new WaitForCondition(delegate
        {
            // Polled until the room, its UI root, the player's unit, the round and in-game loading
            // are all ready; the same call fills m_GameRoomState and m_GUIingame.
            return CheckStartTutorial();
        });

        // 유닛 모두 조작 방해
        UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => x.unbeatable = true);

        // First page: speech text, center panel, notice group, text group and its first page are
        // shown, and the tip label is hidden.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200001);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t", true);    
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_2_1", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", false);
                
        // Freezes game time while the player reads; all units were made unbeatable just before, so
        // nothing takes damage while paused.
        Time.timeScale = 0;
        yield return new WaitForCondition(delegate
        {
            // Holds until step reaches 1; later waits repeat this with the next number, and >=
            // also releases the wait if step has moved past it.
            return step >= 1;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200002);
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_2_1", false);        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_2_2", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 2;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200003);

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_2_2", false);        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_3_0", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 3;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200004);

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_3_0", false);        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_3_1", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 4;
        });
                
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200005);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_3", true);
        // Hides the next button under grp_notice for this page; it is turned back on at the
        // movement page.
        OnOffSetFingerPoint(false);
        yield return new WaitForCondition(delegate
        {
            return step >= 5;
        });

        // 튜토리얼 시작과 동시에 MouseInput 시작.
        Time.timeScale = 1;
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_3", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/null_bg", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_3_1", false);

        // Weak reference to the player's unit, kept for the rest of Loop; its container's target
        // is reassigned below to steer the unit between enemies.
        WeakReferenceEx<Unit> unitsStrong = UnitMgr.instance.me;
        // Stops the script if the player's unit is gone or has no container, since every later
        // step reads or writes container.target.
        if (null == unitsStrong || false == unitsStrong.IsAlive || null == unitsStrong.Target.container)
        {
            yield break;
        }

        // Runs InputMgr's MouseInputPoint coroutine for the player's unit for 0.1 seconds, then
        // stops it if it is still running.
        CoroutineEx.StartCoroutineEx(InputMgr.instance, "MouseInputPoint", unitsStrong);

        yield return new WaitForSeccond(0.1f);

        if (CoroutineEx.IsCoroutineEx(InputMgr.instance, "MouseInputPoint"))
        {
            CoroutineEx.StopCoroutineEx(InputMgr.instance, "MouseInputPoint");
        }

        // Input is switched off and then on again around showing null_bg.
        InputMgr.instance.acceptInput = false;

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/null_bg", true);

        // 조작 이동 설명 이미지 출력.
        InputMgr.instance.acceptInput = true;

        // One second of unpaused play before the movement page freezes time.
        yield return new WaitForSeccond(1.0f);

        Time.timeScale = 0;

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200006);
        // Brings the next button back for the movement explanation page.
        OnOffSetFingerPoint(true);
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_3_3", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/null_bg", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 6;
        });
        
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200007);
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_3_3", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_1", true);
        
        // First enemy is looked up by id 6 among all units; if it is missing, an error is logged
        // and the script stops.
        Unit firstTarget = UnitMgr.instance.GetUnit(6, UnitActiveTypes.All);
        if (null == firstTarget)
        {
            DebugFileLogger.LogError("tutorial must be need id 6 npc");
            yield break;
        }
        
        // Assigning container.target points the player's unit at this enemy.
        unitsStrong.Target.container.target = firstTarget;

        // All units lose unbeatable here so the first fight can deal damage.
        UnitMgr.instance.GetUnits(UnitActiveTypes.All).Each(x => x.unbeatable = false);
        
        // Passes once container.target is non-null; it was assigned just above, so this normally
        // clears at once.
        yield return new WaitForCondition(delegate
        {
            return null != unitsStrong.Target.container.target;
        });

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/null_bg", true);

        // Reference to the first enemy, used to place the finger and for the DisappearState wait
        // below.
        WeakReferenceEx<Unit> target = unitsStrong.Target.container.target;
        // m_Tutorial.root is cast to GUItu_pre_ingame; if the cast gives null, SetFingerPoint logs
        // and leaves the finger where it was.
        SetFingerPoint(m_Tutorial.root as GUItu_pre_ingame, target);        
        yield return new WaitForCondition(delegate
        {
            return step >= 7;
        });

        // 주인공이 목표를 자동 타겟팅 할 동안, FingerPoint는 켜짐 
        SetFingerPoint(m_Tutorial.root as GUItu_pre_ingame, target);
        // Needs LoadFingerPoint to have finished, because m_FingerPoint is only assigned at its
        // end.
        m_FingerPoint.SetActive(true);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200008);

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_3", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_1", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_2", true);
        // The next button is hidden while the finger marks the target.
        OnOffSetFingerPoint(false);
        yield return new WaitForCondition(delegate
        {
            return step >= 8;
        });
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_2", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        
        // 목표 이미지 숨기기
        m_FingerPoint.SetActive(false);

        // Time resumes so the player's unit can fight the marked enemy.
        Time.timeScale = 1;

        yield return new WaitForCondition(delegate
        {
            // Waits until the first enemy's state machine reaches DisappearState;
            // GetCurrentStateType returns None when the unit or its state is missing, and that
            // keeps the wait going.
            return GetCurrentStateType(target) == FSMStateTypes.DisappearState;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200009);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_3", true);

        OnOffSetFingerPoint(true);

        Time.timeScale = 0;
        yield return new WaitForCondition(delegate
        {
            return step >= 9;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200010);
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_3", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_4", true);

        Time.timeScale = 1;

        yield return new WaitForCondition(delegate
        {
            return step >= 10;
        });
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_4_4", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);

        
        // Second enemy, id 8, is required and becomes the new target.
        Unit secondTarget = UnitMgr.instance.GetUnit(8, UnitActiveTypes.All);
        if (null == secondTarget)
        {
            DebugFileLogger.LogError("null == secondTarget");
            yield break;
        }
        unitsStrong.Target.container.target = secondTarget;

        yield return new WaitForCondition(delegate
        {
            // Passes once container.target becomes null again; only then is the third enemy
            // assigned.
            return (unitsStrong.Target.container.target == null);
        });

        // Enemy id 7 is optional: if absent, the player's unit is left without a target and the
        // script still goes on to step 11.
        Unit thirdTarget = UnitMgr.instance.GetUnit(7, UnitActiveTypes.All);
        if (null != thirdTarget)
        {
            unitsStrong.Target.container.target = thirdTarget;
        }
        
        yield return new WaitForCondition(delegate
        {
            return step >= 11;
        });
        
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200011);
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/null_bg", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_5_1", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);

        Time.timeScale = 0;

        yield return new WaitForCondition(delegate
        {
            return step >= 12;
        });
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_5_1", false);
        // This page uses noticeText with the lbl_tip label instead of speakText, together with the
        // bottom-right grp_5 highlight.
        m_Tutorial.root.noticeText.text = GameMain.instance.GetLocaleString(6200012);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_5", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 13;
        });

        Time.timeScale = 1;

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_5", false);
        yield return new WaitForCondition(delegate
        {
            // Waits for the player's unit to start a BattleSkillAction, then one second, then for
            // that action to end, so the next pause comes after the skill is over.
            return GetCurrentActionType(unitsStrong) == FSMStateActionTypes.BattleSkillAction;
        });

        yield return new WaitForSeccond(1.0f);

        yield return new WaitForCondition(delegate
        {
            return GetCurrentActionType(unitsStrong) != FSMStateActionTypes.BattleSkillAction;
        });

        Time.timeScale = 0;

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200013);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_5_3", true);

        yield return new WaitForCondition(delegate
        {
            return step >= 14;
        });
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_5_3", false);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200014);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_6_1", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        
        yield return new WaitForCondition(delegate
        {
            return step >= 15;
        });
        m_Tutorial.root.noticeText.text = GameMain.instance.GetLocaleString(6200015);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", true);
        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_6", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_6_1", false);
        
        yield return new WaitForCondition(delegate
        {
            return step >= 16;
        });
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_6", false);

        Time.timeScale = 1;

        // Bench1's unit id comes from the leader's partyIds; the script stops if that slot has no
        // unit.
        Unit striker = GetBenchUnit(unitsStrong, PartyIndex.Bench1);
        if (null == striker)
        {
            DebugFileLogger.LogError("null == striker");
            yield break;
        }
        

        // The bench unit's GameObject must first become active and, after one more second,
        // inactive again before time is frozen for the next page.
        yield return new WaitForCondition(delegate
        {
            bool returnValue = true;
            return striker.gameObject.activeSelf == returnValue;
        });

        yield return new WaitForSeccond(1.0f);

        yield return new WaitForCondition(delegate
        {
            return striker.gameObject.activeSelf == false;
        });

        Time.timeScale = 0;

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200016);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_6_3", true);

        yield return new WaitForCondition(delegate
        {
            return step >= 17;
        });
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_6_3", false);

        Time.timeScale = 1;

        // Four seconds of play before the next page pauses time.
        yield return new WaitForSeccond(4.0f);

        Time.timeScale = 0;
        
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200017);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_7_1", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 18;
        });
        
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200018);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_7_1", false);        
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_7_2", true);
        yield return new WaitForCondition(delegate
        {
            return step >= 19;
        });
                
        m_Tutorial.root.noticeText.text = GameMain.instance.GetLocaleString(6200019);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_7_2", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorTopLeft/pnl_TopLeft/grp_7", true);
        
        // Fetched while the tip is shown; a missing unit logs an error and stops the script.
        Unit swapUnit = GetBenchUnit(unitsStrong, PartyIndex.Bench2);
        if (null == swapUnit)
        {
            DebugFileLogger.LogError("null == swapUnit");
            yield break;
        }

        yield return new WaitForCondition(delegate
        {
            return step >= 20;
        });

        Time.timeScale = 1;
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorTopLeft/pnl_TopLeft/grp_7", false);

        yield return new WaitForCondition(delegate
        {
            bool returnValue = true;
            return swapUnit.gameObject.activeSelf == returnValue;
        });

        yield return new WaitForCondition(delegate
        {
            // Waits for the swapped-in unit to leave ApearState; a missing state reads as None,
            // which also ends the wait.
            return GetCurrentStateType(swapUnit) != FSMStateTypes.ApearState;
        });

        // Reads UnitMgr.instance.me afresh rather than unitsStrong and stops the script if it is
        // null or dead.
        if (UnitMgr.instance.me == null)
        {
            yield break;
        }

        if (UnitMgr.instance.me.IsAlive == false)
        {
            yield break;
        }

        // The unit now held in UnitMgr.instance.me is made unbeatable; nothing in this class turns
        // that back off.
        UnitMgr.instance.me.Target.unbeatable = true;

        yield return new WaitForSeccond(2.0f);

        Time.timeScale = 0;
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200020);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_8_1", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        
        yield return new WaitForCondition(delegate
        {
            return step >= 21;
        });
        
        m_Tutorial.root.noticeText.text = GameMain.instance.GetLocaleString(6200021);

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_8_1", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_8", true);
        
        yield return new WaitForCondition(delegate
        {
            return step >= 22;
        });

        
        
        Time.timeScale = 1;
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorBottomRight/pnl_BottomRight/grp_8", false);

        yield return new WaitForCondition(delegate
        {
            // Same start, one second, end sequence as the leader's skill wait, now watching the
            // swapped-in unit.
            return GetCurrentActionType(swapUnit) == FSMStateActionTypes.BattleSkillAction;
        });
        yield return new WaitForSeccond(1.0f);
        yield return new WaitForCondition(delegate
        {
            return GetCurrentActionType(swapUnit) != FSMStateActionTypes.BattleSkillAction;
        });
        m_Tutorial.root.noticeText.text = GameMain.instance.GetLocaleString(6200022);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", true);
        // The tip stays visible for two seconds and is then hidden without waiting for step.
        yield return new WaitForSeccond(2.0f);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/lbl_tip", false);
        
        yield return new WaitForCondition(delegate
        {
            return step >= 23;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200023);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", true);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_9_12", true);

        yield return new WaitForCondition(delegate
        {
            return step >= 24;
        });
        
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200024);
        // dlg_9 is shown for this one step and hidden at the next.
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/dlg_9", true);
        
        yield return new WaitForCondition(delegate
        {
            return step >= 25;
        });

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200025);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/dlg_9", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_9_12", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_9_3", true);

        yield return new WaitForCondition(delegate
        {
            return step >= 26;
        });

        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_t/grp_9_3", false);
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice", false);

        DebugFileLogger.Log("End Pre Ingame Tutorial");

        // Reached only when every wait has passed; moves the owning tutorial to its next state.
        m_Tutorial.NextState();
    }

    /// <summary>
    /// Undoes OnEnter: turns the dummy back on and writes the saved party array back into
    /// GameMain.instance.currentPartyInfo.
    /// </summary>
    public override void OnLeave()
    {
        base.OnLeave();

        GameMain.instance.DummyOn();

        GetOriginUnitInfos();

        // Only the field is cleared; currentPartyInfo still refers to the same array, so the
        // restored party is unaffected.
        m_OriginUnitInfos = null;
    }
    #endregion
    #endregion

    #region Check
    /// <summary>
    /// Ready check polled by Loop. Each unmet condition returns false so the wait simply retries;
    /// only the two casts are logged as errors. m_GameRoomState and m_GUIingame are overwritten on
    /// every call that gets as far as the casts.
    /// </summary>
    private bool CheckStartTutorial()
    {
        
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.Log("null == GameStateMgr.instance");
            return false;
        }
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.Log("null == GameStateMgr.instance.currentGameState");
            return false;
        }
        
        if (null == GameStateMgr.instance.currentGameState.uiRoot)
        {
            return false;
        }
        if (null == UnitMgr.instance.me)
        {
            return false;
        }
        if (false == UnitMgr.instance.me.IsAlive)
        {
            return false;
        }
        if (false == RoundMgr.instance.readyRound)
        {
            return false;
        }

        // load 필요
        if (false == GameMain.instance.completeIngameLoading)
        {
            return false;
        }

        // A current state that is not a GameRoomState fails here and keeps Loop waiting, so the
        // tutorial only starts inside a game room.
        m_GameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == m_GameRoomState)
        {
            DebugFileLogger.LogError("null == m_GameRoomstate");
            return false;
        }

        m_GUIingame = m_GameRoomState.uiRoot as GUIingame;
        if (null == m_GUIingame)
        {
            DebugFileLogger.LogError("null == m_GUIingame");
            return false;
        }

        return true;
    }
    #endregion

        
    #region Tutorial UnitInfo
    /// <summary>
    /// Builds the temporary three-slot party: slot 0 from character_id 100001, slots 1 and 2 from
    /// 100002 and 100003. Each slot is created from its CHARACTER_MASTER record and then
    /// overwritten with stats from a CHARACTER_GROW row. The array reaches currentPartyInfo only
    /// after all three slots are filled.
    /// </summary>
    private void SetTutorialUnitInfos()
    {
        // 튜토리얼 전투시작 위한, 유닛 임시 편성.
        UnitInfo[] tempUnitInfos = new UnitInfo[3];

        // leader 유닛 - 흑마법사 유우키.
        CHARACTER_MASTER leader = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == 100001);
        if (null == leader)
        {
            DebugFileLogger.LogError("null == leader");
            return;
        }

        tempUnitInfos[0] = UnitInfo.Create(leader);

        // Picks the growth row at the character's max level; with growth_pattern 3 and max_level
        // 50, only the row with grow_id 3 and level 50 matches, and the first such row is used.
        CHARACTER_GROW leaderGrow = GameMain.instance.gameData.m_safe_grow.GetGrowData(x => x.grow_id == leader.growth_pattern 
                                                                                            && x.level == leader.max_level).FirstOrDefault();
        if (null == leaderGrow)
        {
            DebugFileLogger.LogError("null == leaderGrow");
            return;
        }

        tempUnitInfos[0].characteruid = 100001;
        tempUnitInfos[0].characterId = 100001;
        tempUnitInfos[0].attackPower = leaderGrow.ap;
        tempUnitInfos[0].defencePoint = leaderGrow.dp;
        tempUnitInfos[0].hp = leaderGrow.hp;
        // hp and maxHP both take the row's hp, so each unit starts at full health.
        tempUnitInfos[0].maxHP = leaderGrow.hp;
        tempUnitInfos[0].criticalPower = leaderGrow.critpower;
        tempUnitInfos[0].level = leaderGrow.level;
        tempUnitInfos[0].skillTeam = 9998;
        tempUnitInfos[0].exp = 11969; /// 테스트
        // prevLv and prevExp are indexed by party slot, 0 to 2, matching tempUnitInfos.
        GameMain.instance.prevLv[0] = leaderGrow.level;
        GameMain.instance.prevExp[0] = 10969; /// 테스트


        CHARACTER_MASTER bench1 = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == 100002);
        if (null == bench1)
        {
            DebugFileLogger.LogError("null == bench1");
            return;
        }

        tempUnitInfos[1] = UnitInfo.Create(bench1);
        CHARACTER_GROW bench1Grow = GameMain.instance.gameData.m_safe_grow.GetGrowData(x => x.grow_id == bench1.growth_pattern
                                                                                            && x.level == bench1.max_level).FirstOrDefault();
        if (null == bench1Grow)
        {
            DebugFileLogger.LogError("null == bench1Grow");
            return;
        }

        tempUnitInfos[1].characteruid = 100002;
        tempUnitInfos[1].characterId = 100002;
        tempUnitInfos[1].attackPower = bench1Grow.ap;
        tempUnitInfos[1].defencePoint = bench1Grow.dp;
        tempUnitInfos[1].hp = bench1Grow.hp;
        tempUnitInfos[1].maxHP = bench1Grow.hp;
        tempUnitInfos[1].criticalPower = bench1Grow.critpower;
        tempUnitInfos[1].level = bench1Grow.level;
        tempUnitInfos[1].skillTeam = 9998;
        tempUnitInfos[1].exp = 11969; /// 테스트
        GameMain.instance.prevLv[1] = bench1Grow.level;
        GameMain.instance.prevExp[1] = 10969; /// 테스트



        CHARACTER_MASTER bench2 = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == 100003);
        if (null == bench2)
        {
            DebugFileLogger.LogError("null == bench2");
            return;
        }

        tempUnitInfos[2] = UnitInfo.Create(bench2);
        CHARACTER_GROW bench2Grow = GameMain.instance.gameData.m_safe_grow.GetGrowData(x => x.grow_id == bench2.growth_pattern
                                                                                            && x.level == bench2.max_level).FirstOrDefault();
        if (null == bench2Grow)
        {
            DebugFileLogger.LogError("null == bench1Grow");
            return;
        }

        tempUnitInfos[2].characteruid = 100003;
        tempUnitInfos[2].characterId = 100003;
        tempUnitInfos[2].attackPower = bench2Grow.ap;
        tempUnitInfos[2].defencePoint = bench2Grow.dp;
        tempUnitInfos[2].hp = bench2Grow.hp;
        tempUnitInfos[2].maxHP = bench2Grow.hp;
        tempUnitInfos[2].criticalPower = bench2Grow.critpower;
        tempUnitInfos[2].level = bench2Grow.level;
        tempUnitInfos[2].skillTeam = 9998;
        tempUnitInfos[2].exp = 11969; /// 테스트
        GameMain.instance.prevLv[2] = bench2Grow.level;
        GameMain.instance.prevExp[2] = 10969; /// 테스트

        // Replaces the whole party array; the previous entries now survive only in
        // m_OriginUnitInfos.
        GameMain.instance.currentPartyInfo = tempUnitInfos;

        m_CompleteSetTutorialUnitInfos = true;
    }

    /// <summary>
    /// Clone of the finger overlay, assigned when LoadFingerPoint completes and hidden until Loop
    /// activates it.
    /// </summary>
    [SerializeField]
    private GameObject m_FingerPoint;
    /// <summary>
    /// Three-slot copy of the party taken on enter; OnLeave restores it and then sets the field to
    /// null.
    /// </summary>
    [SerializeField]
    private UnitInfo[] m_OriginUnitInfos = new UnitInfo[3];
    /// <summary>
    /// Copies each non-null entry of slots 0 to 2 from currentPartyInfo into m_OriginUnitInfos, so
    /// the party array needs at least three entries. A null slot keeps whatever the saved array
    /// already held there. A null saved array or null party only logs an error and saves nothing.
    /// </summary>
    private void SetOriginUnitInfos()
    {
        if (m_OriginUnitInfos == null)
        {
            DebugFileLogger.LogError("null == m_OriginUnitInfos");
            return;
        }

        
        if (GameMain.instance.currentPartyInfo == null)
        {
            DebugFileLogger.LogError("Curren PartyInfo is null");
            return;
        }


        if (GameMain.instance.currentPartyInfo[0] != null)
        {
            m_OriginUnitInfos[0] = GameMain.instance.currentPartyInfo[0];
        }
        if (GameMain.instance.currentPartyInfo[1] != null)
        {
            m_OriginUnitInfos[1] = GameMain.instance.currentPartyInfo[1];
        }
        if (GameMain.instance.currentPartyInfo[2] != null)
        {
            m_OriginUnitInfos[2] = GameMain.instance.currentPartyInfo[2];
        }
    }

    /// <summary>
    /// Puts the saved array itself back as the current party and returns it.
    /// </summary>
    private UnitInfo[] GetOriginUnitInfos()
    {
        GameMain.instance.currentPartyInfo = m_OriginUnitInfos;

        return m_OriginUnitInfos;
    }
    #endregion


    #region Finger Point
    /// <summary>
    /// Loads the finger prefab from its bundle and retargets every UISprite in it to the tutorial
    /// atlas. It then clones the prefab and adds and initializes a FingerPoint component. Finally
    /// it waits for the tutorial root and parents the hidden clone under it. Any failed lookup logs
    /// an error and stops without setting m_FingerPoint.
    /// </summary>
    private IEnumerator LoadFingerPoint()
    {
        yield return new WaitForLoadAssetBundle("gui_tu_finger_point", "tu_finger_point", typeof(GameObject));

        GameObject fingerPointObject = AssetBundleMgr.instance.GetAsset("gui_tu_finger_point", "tu_finger_point", typeof(GameObject)) as GameObject;
                
        if (null == fingerPointObject)
        {
            DebugFileLogger.LogError("null == fingerPointObject");
            yield break;
        }

        yield return new WaitForLoadAssetBundle("gui_atl_ingame_ui", "ingame_ui", typeof(GameObject));
        yield return new WaitForLoadAssetBundle("gui_atl_tutorial", "tutorial", typeof(GameObject));      
        GameObject atlasObj = AssetBundleMgr.instance.GetAsset("gui_atl_tutorial", "tutorial", typeof(GameObject)) as GameObject;
        if (null == atlasObj)
        {
            DebugFileLogger.LogError("null == atlasObj");
            yield break;
        }
        UIAtlas atlasOrigin = null;
        if (atlasObj != null)
        {
            atlasOrigin = atlasObj.GetComponent<UIAtlas>();

            if (atlasOrigin == null)
            {
                DebugFileLogger.LogError("atlasOrigin == null");
                yield break;
            }
        }

        
        // Sprites are changed on the loaded prefab before Instantiate, so the clone inherits the
        // atlas and the finger and select_2 sprite names.
        fingerPointObject.transform.DoRecursively(x => 
        {
            UISprite target = x.GetComponent<UISprite>();
            if (target != null)
            {
                target.atlas = atlasOrigin;
                if(x.name == "spr_finger")
                    target.spriteName = "finger";
                else if(x.name == "spr_select")
                    target.spriteName = "select_2";
                // Refreshes UVs after the atlas and sprite name change so the new sprite is drawn.
                target.UpdateUVs(true);
            }
        });

        GameObject newFingerPointObject = Instantiate(fingerPointObject) as GameObject;
        if (null == newFingerPointObject)
        {
            DebugFileLogger.LogError("null == newFingerPointObject");
            yield break;
        }

        // AddComponent<FingerPoint> is stored as UIRootEx, so FingerPoint derives from it;
        // Initialize then runs on the clone.
        UIRootEx uiroot = newFingerPointObject.AddComponent<FingerPoint>();
        if (null == uiroot)
        {
            DebugFileLogger.LogError("null == uiroot");
            yield break;
        }

        uiroot.Initialize();

        // Parenting waits here because this coroutine runs alongside OnEnter and Loop, and the
        // tutorial root is needed as the parent.
        yield return new WaitForCondition(delegate
        {
            return m_Tutorial != null && m_Tutorial.root != null;
        });

        m_FingerPoint = newFingerPointObject;
        m_FingerPoint.transform.parent = m_Tutorial.root.transform;
        // Setting transform.parent keeps the world scale, so local scale is reset to 1 afterwards.
        m_FingerPoint.transform.localScale = new Vector3(1f, 1f, 1f);
        m_FingerPoint.SetActive(false);
        // Destroys the loaded prefab with allowDestroyingAssets true; only the clone stays in use.
        DestroyImmediate(fingerPointObject, true);
    }

    /// <summary>
    /// Returns the Camera on the UI root's own GameObject, or null with a logged error.
    /// </summary>
    private Camera GetUICamera(UIRootEx uiroot)
    {
        if (null == uiroot)
        {
            DebugFileLogger.LogError("null == uiroot");
            return null;
        }

        if (null == uiroot.gameObject)
        {
            DebugFileLogger.LogError("null == uiroot.gameObject");
            return null;
        }

        Camera uiCamera = uiroot.gameObject.GetComponent<Camera>();
        if (null == uiCamera)
        {
            DebugFileLogger.LogError("null == uiCamera");
            return null;
        }

        return uiCamera;
    }

    /// <summary>
    /// Maps a world point seen by Camera.main onto the UI camera: the main camera gives viewport
    /// coordinates and the UI camera turns them back into a world point. A point at the center of
    /// the main view, viewport (0.5, 0.5, d), lands at the center of the UI camera's view, d units
    /// in front of it. A null camera gives Vector3.zero.
    /// </summary>
    private Vector3 GetPositionToCamera(Camera cam, Vector3 targetPos)
    {
        if (null == cam)
        {
            DebugFileLogger.LogError("null == cam");
            return Vector3.zero;
        }
        else
        {
            return cam.ViewportToWorldPoint(Camera.main.WorldToViewportPoint(targetPos));
        }
    }

    /// <summary>
    /// Moves m_FingerPoint over the target unit, using an anchor offset by the CharacterController
    /// radius on x and by height plus center.y on y. A unit at (2, 0, 5) with radius 0.5, height 2
    /// and center.y 1 gives (2.5, 3, 5), which is then mapped onto the UI camera. Any missing piece
    /// logs an error and leaves the finger unmoved.
    /// </summary>
    private void SetFingerPoint(UIRootEx uiroot, WeakReferenceEx<Unit> target)
    {
        if (null == uiroot)
        {
            DebugFileLogger.LogError("null == uiroot");
            return;
        }
        
        if(null == target)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }
        
        if (false == target.IsAlive)
        {
            DebugFileLogger.LogError("false == target.IsAlive");
            return;
        }

        if (null == target.Target)
        {
            DebugFileLogger.LogError("null == target.Target");
            return;
        }
        
        Camera cam = GetUICamera(uiroot);
        if (null == cam)
        {
            DebugFileLogger.LogError("null == cam");
            return;
        }

        CharacterController ctrl = target.Target.GetComponent<CharacterController>();
        if (null == ctrl)
        {
            DebugFileLogger.LogError("null == characterController");
            return;
        }

        Vector3 fingerScreenCenterPosition = new Vector3((target.Target.transform.position.x + ctrl.radius),
                                                        (target.Target.transform.position.y + ctrl.height + ctrl.center.y),
                                                        target.Target.transform.position.z);

        // Needs m_FingerPoint already assigned by LoadFingerPoint.
        m_FingerPoint.transform.position = GetPositionToCamera(cam, fingerScreenCenterPosition);
    }
    #endregion


    #region Check State
    /// <summary>
    /// Returns the unit's current FSM state, or null with a logged error if the unit, its fsm or
    /// the state is missing.
    /// </summary>
    private FSMState GetCurrentState(Unit target)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == Target");
            return null;
        }

        if (null == target.fsm)
        {
            DebugFileLogger.LogError("null == Target.fsm");
            return null;
        }
        if (null == target.fsm.currentState)
        {
            DebugFileLogger.LogError("null == target.fsm.currentState");
            return null;
        }

        return target.fsm.currentState;
    }

    /// <summary>
    /// Falls back to FSMStateTypes.None whenever no state can be read, so a wait for one specific
    /// state keeps waiting.
    /// </summary>
    private FSMStateTypes GetCurrentStateType(Unit target)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return FSMStateTypes.None;
        }

        FSMState currentFSM = GetCurrentState(target);
        if (null == currentFSM)
        {
            DebugFileLogger.LogError("null == currentFSM");
            return FSMStateTypes.None;
        }

        return currentFSM.stateType;
    }

    /// <summary>
    /// Same lookup plus the state's current action; returns None when there is no state or action,
    /// which the skill waits treat as not being in BattleSkillAction.
    /// </summary>
    private FSMStateActionTypes GetCurrentActionType(Unit target)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return FSMStateActionTypes.None;
        }

        FSMState currentFsm = GetCurrentState(target);
        if (null == currentFsm)
        {
            DebugFileLogger.LogError("null == currentFSM");
            return FSMStateActionTypes.None;
        }

        if (null == currentFsm.currentAction)
        {
            DebugFileLogger.LogError("null == currentFsm.currentAction");
            return FSMStateActionTypes.None;
        }

        return currentFsm.currentAction.actionType;
    }

    /// <summary>
    /// Reads the unit id for a party slot from leader.partyIds, using the PartyIndex value as the
    /// array index, and treats a negative id as an empty slot. It then looks the unit up among all
    /// units; each failure logs an error and returns null.
    /// </summary>
    private Unit GetBenchUnit(Unit leader, PartyIndex target)
    {
        if (null == leader)
        {
            DebugFileLogger.LogError("null == target");
            return null;
        }

        int strikerId = leader.partyIds[(int)target];
        
        if (0 > strikerId)
        {
            DebugFileLogger.LogError("0 > strikerId");
            return null;
        }

        Unit striker = UnitMgr.instance.GetUnit(strikerId, UnitActiveTypes.All);
        if (null == striker){
            DebugFileLogger.LogError("null == striker");
            return null;
        }

        return striker;
    }
    #endregion

    /// <summary>
    /// Registered with TutorialMgr in OnEnter; releases common round data and switches to the lobby
    /// state.
    /// </summary>
    private void EndEvent()
    {
        RoundMgr.instance.ReleaseCommon();
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    #region Stage
    /// <summary>
    /// Copies the stage record with stage_id 99999 into currentStage field by field, casting the
    /// three reward types to StageRewardType. If the record is missing, currentStage is left
    /// unchanged.
    /// </summary>
    private void SetTutorialStage()
    {
        // 스테이지에 대한 정보.
        STAGE_INFO tutorialStage = GameMain.instance.gameData.stage_info.FirstOrDefault(x => x.stage_id == 99999);
        if(null == tutorialStage)
        {
            DebugFileLogger.LogError("null == tutorialStage");
            return;
        }
        GameMain.instance.currentStage.stageUid = tutorialStage.stage_uid;
        GameMain.instance.currentStage.roundXmlName = tutorialStage.round_xml_name;
        GameMain.instance.currentStage.rewardType1 = (StageRewardType)tutorialStage.reward_type1;
        GameMain.instance.currentStage.rewardType2 = (StageRewardType)tutorialStage.reward_type2;
        GameMain.instance.currentStage.rewardType3 = (StageRewardType)tutorialStage.reward_type3;
        GameMain.instance.currentStage.rewardId1 = tutorialStage.reward_id1;
        GameMain.instance.currentStage.rewardId2 = tutorialStage.reward_id2;
        GameMain.instance.currentStage.rewardId3 = tutorialStage.reward_id3;
        GameMain.instance.currentStage.rewardCount1 = tutorialStage.reward_count1;
        GameMain.instance.currentStage.rewardCount2 = tutorialStage.reward_count2;
        GameMain.instance.currentStage.rewardCount3 = tutorialStage.reward_count3;
        GameMain.instance.currentStage.rewardExp1 = tutorialStage.reward_exp1;
        GameMain.instance.currentStage.rewardExp2 = tutorialStage.reward_exp2;
        GameMain.instance.currentStage.rewardExp3 = tutorialStage.reward_exp3;
        GameMain.instance.currentStage.rewardExp4 = tutorialStage.reward_exp4;
        GameMain.instance.currentStage.rewardmaxSilver = tutorialStage.reward_max_silver;
        GameMain.instance.currentStage.clear_exp = tutorialStage.clear_exp;
        GameMain.instance.currentStage.stageID = tutorialStage.stage_id;
    }
    #endregion

    /// <summary>
    /// Shows or hides the next button inside grp_notice; Loop hides it on pages that wait on the
    /// finger or gameplay and shows it again afterwards.
    /// </summary>
    public void OnOffSetFingerPoint(bool onoff)
    {
        m_Tutorial.root.OnOffSet("tu_pre_ingame/AnchorCenter/pnl_Center/grp_notice/btn_next", onoff);
    }
}
