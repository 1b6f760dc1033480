/*
 * Runs the in-game battle HUD: it sets up the camera-preset checkboxes and long-press input, and
 * handles the friend, bench-swap, pause, give-up and auto-battle buttons. Initialize must run
 * first, because it caches the current GameRoomState in m_State, and every swap handler gives up
 * while m_State is null. Friend play and bench swaps share GameMain.instance.playedFriend and the
 * CheckTimePlayingFrined coroutine, so a bench swap first ends friend play before swapping.
 * Toggling auto battle moves the camera between two remembered modes, one for auto and one for
 * manual, and pushes the new flag to the party units and the controlled unit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ev;
using lego;

public partial class GUIingame : UIRootEx
{
    private GameRoomState                   m_State;
    /// <summary>
    /// Holds a placeholder array of five until Initialize replaces it with either the selected
    /// party slot's units or, during a tutorial, GameMain's current party.
    /// </summary>
    private UnitInfo[]                      m_TempUnitInfo = new UnitInfo[5];

    public bool                             m_IsAutoBattle = false;

    private string                          m_FullPath;
    private string                          m_TempName;
    private int                             m_TempIndex;
    private MISSION_INFO[]                  m_TempMissionInfo;
    private string                          m_TempOption;
    private CameraMode                      m_TempCameraMode = CameraMode.Stay;

    /// <summary>
    /// The camera mode to restore when auto battle is switched on; it is saved from the live camera
    /// mode each time auto battle is switched off.
    /// </summary>
    private CameraMode                      m_PrevAutoCameraMode = CameraMode.Stay;
    /// <summary>
    /// The camera mode to restore when auto battle is switched off; it is saved from the live
    /// camera mode each time auto battle is switched on.
    /// </summary>
    private CameraMode                      m_PrevManualCameraMode = CameraMode.OtherStatic;

    // combo system
    public ComboSystem                      comboUiObject;
    private float                           m_ExpUpTime = 1f;
    private float                           m_VisiblePVPPopUpTime = 2f;

    public List<string>                     rewardItemsName = new List<string>();

    private CheckButtonTypes                m_NextCheckBoxIs = CheckButtonTypes.None;
    private CheckButtonTypes                m_NextCheckBoxIsForManual = CheckButtonTypes.None;

    private UnityEngine.GameObject[]        m_UserCameraCheckBox;
    private UnityEngine.GameObject[]        m_ManualUserCameraCheckBox;

    /// <summary>
    /// Used as the long-press duration in Initialize, so a press must be held this long, one second
    /// by default, before it counts as a long press.
    /// </summary>
    private float                           m_UserCameraButtonTime = 1f;

    // 조작감
    private float                           m_MoveTolerance = 20f;

    public bool                             isBlockButton = false;

    private float                           m_DieAlert = 0.3f;
    public bool                             bossWarning = false;

    private float                m_SpeakTime = 3f;

    private float                m_StartAdverntureTime = 1.5f;

    private bool                 m_StageSuccess = false;

	private bool 				 PauseCheck = false;
	
	private bool 				 m_LongPresschk = false;
    
    /// <summary>
    /// Builds the HUD in a fixed order and returns early on any missing dependency, leaving the
    /// rest unset. SetComboComponent runs before the party check, so the combo part is set up even
    /// when setup stops there. Every swap handler also returns while m_State is null, so a failed
    /// setup disables them.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        SetComboComponent();

        if (null == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot])
        {
            DebugFileLogger.LogError("GameMain.instance.partyInfos[GameMain.instance.currentPartySlot] == null");
            return;
        }

        // A running tutorial takes precedence: with a tutorial, the cached units come from
        // currentPartyInfo; otherwise they come from the party slot picked by currentPartySlot.
        m_TempUnitInfo = null == TutorialMgr.instance.currentTutorial ?
                         GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo :
                         GameMain.instance.currentPartyInfo;






        // The cast yields null when the current game state is not a GameRoomState, and setup then
        // stops here.
        m_State = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == m_State)
        {
            DebugFileLogger.LogError("m_State == null");
            return;
        }

        // 스테이지 세팅 툴팁 제목 등
        StageSetting();

        //Check & DropUserEventState
        GameMain.instance.UnLoadUserEventDialog();

        // The long-press recognizer and the screen raycaster are added to this HUD's own
        // GameObject. The raycaster is limited to this HUD's camera, and the recognizer resets on
        // the next frame with the duration and tolerance fields above.
        LongPressRecognizer longPressRecognizer = gameObject.AddComponent<LongPressRecognizer>();
        if (null == longPressRecognizer)
        {
            DebugFileLogger.LogError("longPressRecognizer == null");
            return;
        }

        ScreenRaycaster screenRaycaster = gameObject.AddComponent<ScreenRaycaster>();
        if (null == screenRaycaster)
        {
            DebugFileLogger.LogError("screenRaycaster == null");
            return;
        }
        screenRaycaster.Cameras = new Camera[] { this.camera };

        longPressRecognizer.Raycaster = screenRaycaster;
        longPressRecognizer.ResetMode = GestureResetMode.NextFrame;
        longPressRecognizer.Duration = m_UserCameraButtonTime;
        longPressRecognizer.MoveTolerance = m_MoveTolerance;



        // 사용자 카메라 세팅.
        m_UserCameraCheckBox = new GameObject[4];
        m_UserCameraCheckBox = InitCheckBox(new string[]
        {
            "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera/grp_stay/dspr_stay_on",
            "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera/grp_stay/dspr_stay_off",
            "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera/grp_dynamic/dspr_dynamic_on",
            "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera/grp_dynamic/dspr_dynamic_off"
        });
        // The result of SetCheckBox is kept in m_NextCheckBoxIs, with OneTrue passed as the mode
        // for the four auto-camera checkbox objects just found.
        m_NextCheckBoxIs = SetCheckBox(m_UserCameraCheckBox, CheckButtonTypes.OneTrue);


        // 사용자 카메라 세팅. for 수동
        m_ManualUserCameraCheckBox = new GameObject[4];

        // Raid and RaidAuto games use the grp_raid_camera checkbox set for manual mode; every
        // other game type uses grp_camera_2. Both sets have the same stay and dynamic on and off
        // layout.
        m_ManualUserCameraCheckBox = GameMain.instance.gameSubType != GameSubTypes.Raid && GameMain.instance.gameSubType != GameSubTypes.RaidAuto ?
                                     InitCheckBox(new string[]
                                     {
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera_2/grp_stay/dspr_stay_on",
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera_2/grp_stay/dspr_stay_off",
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera_2/grp_dynamic/dspr_dynamic_on",
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_camera_2/grp_dynamic/dspr_dynamic_off"
                                     }) :
                                     InitCheckBox(new string[]
                                     {
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_raid_camera/grp_stay/dspr_stay_on",
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_raid_camera/grp_stay/dspr_stay_off",
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_raid_camera/grp_dynamic/dspr_dynamic_on",
                                         "ingame/AnchorBottomLeft/pnl_BottomLeft/grp_raid_camera/grp_dynamic/dspr_dynamic_off"
                                     });

        m_NextCheckBoxIsForManual = SetCheckBox(m_ManualUserCameraCheckBox, CheckButtonTypes.OneTrue);

        bossWarning = false;

        Off("ingame/AnchorTop/pnl_Top/grp_skill_title");

        // The friend group starts hidden and is shown again only when a friend unit is set,
        // meaning friendInfo.unitInfoId is nonzero.
        OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend", false);
        if (GameMain.instance.friendInfo.unitInfoId != 0)
        {
            OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend", true);
        }

        CoroutineEx.StartCoroutineEx(this, "SettingTeamSkillCount");
    }

    /// <summary>
    /// Toggles friend play. The first press swaps the leader out with swap code 3, sets
    /// playedFriend and starts the friend timer coroutine. A second press swaps back with the same
    /// code, clears the flag, hides the friend group and, if the timer is still running, stops it
    /// and restores the GUI.
    /// </summary>
    public void OnButton_btn_friend(GameObject btnObject = null)
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }

        if (null == m_State)
        {
            return;
        }

        if (null == GameMain.instance.friend)
        {
            return;
        }

        // The summon check applies only when the leader and both bench slots exist and are active
        // in the hierarchy. It then looks only at the party slot at index 1, and a Summon
        // component there blocks the friend button.
        if (null != GameMain.instance.currentParty[(int)PartyIndex.Leader] 
            && null != GameMain.instance.currentParty[(int)PartyIndex.Bench1]
            && null != GameMain.instance.currentParty[(int)PartyIndex.Bench2]
            && GameMain.instance.currentParty[(int)PartyIndex.Leader].transform.gameObject.activeInHierarchy
            && GameMain.instance.currentParty[(int)PartyIndex.Bench1].transform.gameObject.activeInHierarchy
            && GameMain.instance.currentParty[(int)PartyIndex.Bench2].transform.gameObject.activeInHierarchy)
        {
            for (int a = 1; a < 2; ++a)
            {
                if ( null != GameMain.instance.currentParty[a].transform.gameObject.GetComponent<Summon>())
                {
                    return;
                }
            }
        }
        
        Unit leader = null;
        if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
            return;
        }

        leader = GameMain.instance.currentParty[(int)PartyIndex.Leader];
        m_State.SwapCharacter(leader, false, 3);

        // playedFriend already set means this press ends friend play. The friend group is hidden,
        // so friend play cannot be started again from this group afterwards.
        if (GameMain.instance.playedFriend)
        {
            CoroutineEx.StartCoroutineEx(this, "PartySetting");
            Off("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend");

            GameMain.instance.playedFriend = false;
            // BringBackGuiBeforeFriend is called only when the timer coroutine was still running,
            // so it is not called again after that coroutine has stopped.
            if(CoroutineEx.IsCoroutineEx(this, "CheckTimePlayingFrined"))
            {
                CoroutineEx.StopCoroutineEx(this, "CheckTimePlayingFrined");
                BringBackGuiBeforeFriend();
            }
            return;
        }

        GameMain.instance.playedFriend = true;
        CoroutineEx.StartCoroutineEx(this, "PartySetting");
        CoroutineEx.StartCoroutineEx(this, "CheckTimePlayingFrined");
    }
	
    /// <summary>
    /// Swaps the leader with bench slot 1. It refuses while the player's unit is dead, while the
    /// bench unit's object is active, while canSwap is false, or while the controlled target is in
    /// a death or battle-message action. A swap also increments the CHANGE_CHARACTER_COUNT battle
    /// stat.
    /// </summary>
    public void OnButton_btn_st_1()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }

        if (false == UnitMgr.instance.me.IsAlive)
        {
            return;
        }

        if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench1])
        {
            DebugFileLogger.Log("GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null");
            return;
        }

        // An active bench object blocks the swap; the log text ties this to a striker skill that
        // is in use.
        if(GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject.activeSelf)
        {
            DebugFileLogger.Log("Can't swapped cause StrikerSkill Active");
            return;
        }


        if (false == GameMain.instance.currentParty[(int)PartyIndex.Bench1].canSwap)
        {
            return;
        }
        if (null == m_State)
        {
            DebugFileLogger.Log("null == m_State");
            return;
        }

        if (FSMStateActionTypes.DeathAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        if (FSMStateActionTypes.BattleMesAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        // The heal coroutine is keyed on m_State by "Heal" plus the bench unit's string form, so
        // it must be stopped under the same name before that unit becomes the leader.
        if (CoroutineEx.IsCoroutineEx(m_State, string.Format("Heal{0}", GameMain.instance.currentParty[(int)PartyIndex.Bench1])))
        {
            CoroutineEx.StopCoroutineEx(m_State, string.Format("Heal{0}", GameMain.instance.currentParty[(int)PartyIndex.Bench1]));
        }

        Unit leader = null;
        // If friend play is active, the friend is first swapped out with code 3 and friend mode is
        // ended. The leader slot is then read again rather than reused from this block.
        if (GameMain.instance.playedFriend)
        {
            if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
            {
                DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
                return;
            }

            leader = GameMain.instance.currentParty[(int)PartyIndex.Leader];
            m_State.SwapCharacter(leader, false, 3);

            GameMain.instance.playedFriend = false;
            Off("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend");
            if (CoroutineEx.IsCoroutineEx(this, "CheckTimePlayingFrined"))
            {
                CoroutineEx.StopCoroutineEx(this, "CheckTimePlayingFrined");
                BringBackGuiBeforeFriend();
            }
        }
        if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
            return;
        }

        leader = GameMain.instance.currentParty[(int)PartyIndex.Leader];
        // Swap code 1 selects bench slot 1. Stopping SkillCoolTime and restarting PartySetting
        // follow the swap, so the HUD works from the new leader.
        m_State.SwapCharacter(leader, true, 1);
        CoroutineEx.StopCoroutineEx(this, "SkillCoolTime");

        CoroutineEx.StartCoroutineEx(this, "PartySetting");

        GameMain.instance.AddBattleInfo(BattleInfo_Index.CHANGE_CHARACTER_COUNT, 1);
    }

    /// <summary>
    /// Same flow as OnButton_btn_st_1, but for bench slot 2 with swap code 2. It also ends friend
    /// play first if it is active.
    /// </summary>
    public void OnButton_btn_st_2()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }

        if (false == UnitMgr.instance.me.IsAlive)
        {
            return;
        }

        if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench2])
        {
            DebugFileLogger.Log("GameMain.instance.currentParty[(int)PartyIndex.Bench1] == null");
            return;
        }

        if(GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject.activeSelf)
        {
            DebugFileLogger.Log("Can't swapped cause StrikerSkill Active");
            return;
        }


        if (false == GameMain.instance.currentParty[(int)PartyIndex.Bench2].canSwap)
        {
            return;
        }
        if (null == m_State)
        {
            DebugFileLogger.Log("null == m_State");
            return;
        }

        if (FSMStateActionTypes.DeathAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        if (FSMStateActionTypes.BattleMesAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        if (CoroutineEx.IsCoroutineEx(m_State, string.Format("Heal{0}", GameMain.instance.currentParty[(int)PartyIndex.Bench2])))
        {
            CoroutineEx.StopCoroutineEx(m_State, string.Format("Heal{0}", GameMain.instance.currentParty[(int)PartyIndex.Bench2]));
        }

        Unit leader = null;
        if (GameMain.instance.playedFriend)
        {
            if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
            {
                DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
                return;
            }

            leader = GameMain.instance.currentParty[(int)PartyIndex.Leader];
            m_State.SwapCharacter(leader, false, 3);

            GameMain.instance.playedFriend = false;
            Off("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend");
            if (CoroutineEx.IsCoroutineEx(this, "CheckTimePlayingFrined"))
            {
                CoroutineEx.StopCoroutineEx(this, "CheckTimePlayingFrined");
                BringBackGuiBeforeFriend();
            }
        }

        if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
        {
            DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
            return;
        }

        leader = GameMain.instance.currentParty[(int)PartyIndex.Leader];
        // Swap code 2 selects bench slot 2, matching code 1 for bench slot 1 and code 3 for friend
        // play.
        m_State.SwapCharacter(leader, true, 2);
        CoroutineEx.StopCoroutineEx(this, "SkillCoolTime");

        CoroutineEx.StartCoroutineEx(this, "PartySetting");

        GameMain.instance.AddBattleInfo(BattleInfo_Index.CHANGE_CHARACTER_COUNT, 1);
    }

    public void OnButton_btn_camera()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }

        if (null == CameraMgr.instance)
        {
            DebugFileLogger.LogError("null == CameraMgr.instance");
            return;
        }
    }

    public void OnButton_btn_cancel()
    {
        if (false == canAcceptEvent)
        {
            return;
        }
    }

    public void OnButton_btn_ch1_skill1()
    {
        if (false == canAcceptEvent)
        {
            return;
        }
    }

    public void OnButton_btn_ch1_skill2()
    {
        if (false == canAcceptEvent)
        {
            return;
        }
    }

    public void OnButton_btn_ch1_skill3()
    {
        if (false == canAcceptEvent)
        {
            return;
        }
    }

    public void OnButton_btn_ch2_skill()
    {
        if (false == canAcceptEvent)
        {
            return;
        }
    }

    public void OnButton_btn_ch3_skill()
    {
        if (false == canAcceptEvent)
        {
            return;
        }
    }

    /// <summary>
    /// Opens the pause dialog and freezes game time, AI, sound, effects and units, in that order.
    /// Pausing is refused once the round is complete, before loading finishes, and during a
    /// tutorial.
    /// </summary>
    public void OnButton_btn_pause()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (true == RoundMgr.instance.alreadyCompleteRound)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
		}

        if (true == GameMain.instance.isTutorial)
        {
            DebugFileLogger.Log("Don't Leave Because You is Playing Tutorial");
            return;
        }

        OnOffSet("ingame/AnchorCenter/dlg_ingame_pause", true);

        GameMain.instance.AddBattleInfo(BattleInfo_Index.PAUSE_COUNT, 1);
        // This coroutine is started with Unity's string-based StartCoroutine, not CoroutineEx, and
        // measures how long the pause lasts.
        StartCoroutine("PauseTimeCheck");

        GameTime.Pause();
        AIMgr.instance.Pause(0f);
        SoundMgr.instance.PauseSound();
        EffectMgr.instance.Pause();
        UnitMgr.instance.Pause();
    }

    /// <summary>
    /// Sets PauseCheck and then waits one frame at a time until PauseCheck is false again. The
    /// elapsed UTC time goes into the PAUSE_TIME battle stat; for example, a start reading of 100
    /// and an end reading of 130 records 30, in GetCurrntUTCTime's units.
    /// </summary>
    IEnumerator PauseTimeCheck()
    {
        PauseCheck = true;

        var PauseTime = GameTime.GetCurrntUTCTime();
        while(true == PauseCheck)
        {
            yield return new WaitForEndOfFrame();
        }

        PauseTime = GameTime.GetCurrntUTCTime() - PauseTime;

        GameMain.instance.AddBattleInfo(BattleInfo_Index.PAUSE_TIME, PauseTime);

    }

    public void OnButton_btn_policy()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }
    }

    public void OnButton_btn_team_skill()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }
    }

    /// <summary>
    /// Fills the give-up dialog's notice label with locale string 7110042 and shows the dialog; the
    /// game is not abandoned until the confirm button is pressed.
    /// </summary>
    public void OnButton_btn_give_up()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }

        string contentString = GameMain.instance.GetLocaleString(7110042);
        SetLabel("ingame/AnchorCenter/dlg_give_up_btn/lbl_notice", contentString);

        OnOffSet("ingame/AnchorCenter/dlg_give_up_btn", true);
    }

    public void OnButton_btn_give_up_cancel()
    {
        if (false == canAcceptEvent)
        {
            return;
        }

        if (false == GameMain.instance.completeIngameLoading)
        {
            return;
        }
        OnOffSet("ingame/AnchorCenter/dlg_give_up_btn", false);
    }

    /// <summary>
    /// Legion games give up through GameMain.GiveUpLegion; every other game type cancels the round
    /// through RoundMgr with -1. A completed round or unfinished loading ignores the press.
    /// </summary>
    public void OnButton_btn_give_up_confirm()
    {
        if (false == canAcceptEvent) return;
        if (true == RoundMgr.instance.alreadyCompleteRound) return;
        if (false == GameMain.instance.completeIngameLoading) return;
        if (GameMain.instance.gameSubType == GameSubTypes.Legion) {
            GameMain.instance.GiveUpLegion();
            return;
        }

        RoundMgr.instance.CancelGame(-1);
    }

    /// <summary>
    /// Shows btn_mark for one second and then hides it. The callers stop any running instance
    /// before starting a new one, so the mark stays up one full second after the last toggle;
    /// toggles at 0s and 0.6s keep it visible until 1.6s.
    /// </summary>
    public IEnumerator AutoRunDelay()
    {
        OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/btn_mark", true);

        yield return new WaitForSeccond(1f);
        OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/btn_mark", false);
    }

    /// <summary>
    /// Switches auto battle on or off. The global auto flag and camera type are updated before any
    /// early return, so they change even when the rest is deferred or skipped. It then swaps the
    /// camera mode, updates the party units' auto flag and, if the controlled unit is not busy,
    /// sends it to battle idle.
    /// </summary>
    public void OnCheckBox_chb_auto_run(bool isCheck)
    {
        // Tutorial locks: ChnForceTutoThree cannot turn auto on (checked only while a tutorial is
        // loaded), and ChnForceTutoSix cannot turn auto off.
        if (null != TutorialMgr.instance.currentTutorial && TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoThree.ToString() && isCheck)
        {
            return;
        }

        if (TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoSix.ToString() && !isCheck)
        {
            return;
        }

        m_IsAutoBattle = isCheck;

        CameraMgr.instance.initManualStay = false;

        GameMain.instance.m_autoflag = isCheck ? AutoFlag.AutoON : AutoFlag.AutoOFF;
        CameraMgr.instance.cameraType = isCheck ? CameraTypes.Auto : CameraTypes.Manual;

        // With no living controlled unit, the update after the global flags is handed to the
        // WaitingMe coroutine; nothing below runs on this call.
        if (null == UnitMgr.instance.me || false == UnitMgr.instance.me.IsAlive)
        {
            CoroutineEx.StartCoroutineEx(this, "WaitingMe");
            return;
        }

        // Raid types stop here, after the global flags, so the camera swap and the per-unit auto
        // flags below are not applied in raids.
        if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto) {
            return;
        }

        if (isCheck)
        {
            if (CoroutineEx.IsCoroutineEx(this, "AutoRunDelay"))
            {
                CoroutineEx.StopCoroutineEx(this, "AutoRunDelay");
            }
            CoroutineEx.StartCoroutineEx(this, "AutoRunDelay");

            // This check comes after AutoRunDelay has been started, so on a None temp mode the
            // mark still shows, but the camera modes are not swapped.
            if (CameraMode.None == m_TempCameraMode)
            {
                DebugFileLogger.LogError("m_TempCameraMode == CameraMode.None");
                return;
            }

            // The log prints the stored manual mode before it is replaced by the live mode on the
            // next line.
            DebugFileLogger.Log("m_PrevManualCameraMode : " + m_PrevManualCameraMode);
            // Turning auto on saves the live mode as the manual mode and restores the saved auto
            // mode. With the defaults, a live OtherStatic camera becomes Stay, and OtherStatic is
            // kept for when auto is switched off.
            m_PrevManualCameraMode = CameraMgr.instance.cameraMode;
            CameraMgr.instance.cameraMode = m_PrevAutoCameraMode;

            CameraMgr.instance.InitCameraPosition(m_TempCameraMode);
            SettingUserCameraPresetGUI(true);
            OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run/ani_glow", true);

            if (null != GameMain.instance.pickingEffect)
            {
                GameMain.instance.pickingEffect.gameObject.SetActive(false);
            }
        }
        else
        {
            if (CoroutineEx.IsCoroutineEx(this, "AutoRunDelay"))
            {
                CoroutineEx.StopCoroutineEx(this, "AutoRunDelay");
            }
            CoroutineEx.StartCoroutineEx(this, "AutoRunDelay");

            // Turning auto off does the reverse: the live mode is saved as the auto mode and the
            // saved manual mode is applied through a lerped camera change.
            m_PrevAutoCameraMode = CameraMgr.instance.cameraMode;
            CameraMgr.instance.cameraMode = m_PrevManualCameraMode;
            CameraMgr.instance.ChangeCamera(new RequestCameraInfo()
            {
                cameraMode = CameraMgr.instance.cameraMode,
                cameraInputMode = CameraInputMode.Lerp,
            });

            SettingUserCameraPresetGUI(false);
            OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run/ani_glow", false);
        }

        // Only the first three party slots are updated; null slots and units with id 0 are
        // skipped.
        for (int i = 0; i < 3; ++i)
        {
            if (null == GameMain.instance.currentParty[i])
            {
                continue;
            }

            if (GameMain.instance.currentParty[i].id == 0)
            {
                continue;
            }

            GameMain.instance.currentParty[i].autoBattle = isCheck;
        }

        // The controlled target gets the flag directly and its pending movement is cleared, so it
        // does not carry on with a move from the old mode.
        UnitMgr.instance.me.Target.autoBattle = isCheck;
        UnitMgr.instance.me.Target.ClearMovement();

        // Skill, death, disappear and battle-message actions are left running; any other current
        // action is replaced with BattleIdleAction so the new auto setting takes effect at once.
        if (FSMStateActionTypes.BattleSkillAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        if (FSMStateActionTypes.DeathAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        if (FSMStateActionTypes.DisappearAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        if (FSMStateActionTypes.BattleMesAction == UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType)
        {
            return;
        }

        UnitMgr.instance.me.Target.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
    }

    /// <summary>
    /// Enables the team-skill button's collider only when check is true and clears its countdown
    /// label. If a lookup after the collider fails, the collider is turned back on before
    /// returning.
    /// </summary>
    public void SettingTeamSkillButton(bool check = false)
    {
        GameObject teamSkillObj = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill");
        if (null == teamSkillObj)
        {
            DebugFileLogger.LogError("null == teamSkillObj");
            return;
        }

        UnityEngine.Collider teamSkillCollider = teamSkillObj.collider;
        if (null == teamSkillCollider)
        {
            DebugFileLogger.LogError("null == teamSkillCollider");
            return;
        }
        teamSkillCollider.enabled = check;

        GameObject lblObject = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/lbl_team_timecount");
        if (null == lblObject)
        {
            DebugFileLogger.LogError("null == lblObject");
            teamSkillCollider.enabled = true;
            return;
        }

        UILabel uilabel = lblObject.GetComponent<UILabel>();
        if (null == uilabel)
        {
            DebugFileLogger.LogError("null == uilabel");
            teamSkillCollider.enabled = true;
            return;
        }
        uilabel.text = string.Empty;


        GameObject foregroundObj = GetObject("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/Progress Bar/Foreground");
        if (null == foregroundObj)
        {
            DebugFileLogger.LogError("null == foregroundObj");
            teamSkillCollider.enabled = true;
            return;
        }

        UISprite foregroundSprite = foregroundObj.GetComponent<UISprite>();
        if (null == foregroundSprite)
        {
            DebugFileLogger.LogError("null == foregroundSprite");
            teamSkillCollider.enabled = true;
            return;
        }

        // The no-use overlay is shown whenever the remaining team-skill count is zero or below,
        // whatever the value of check.
        if (GameMain.instance.teamSkillPossibleCount <= 0)
        {
            TeamSkillOffButtonActive();
        }

        // The progress fill is set to full only when enabling; with check false, the fill amount
        // is not changed here.
        if (true == check)
        {
            foregroundSprite.fillAmount = 1.0f;
        }
    }

    private void TeamSkillOffButtonActive()
    {
        OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/btn_TeamSkill/dspr_no", true);
    }
}
