/*
 * Runs one in-game battle as a game state. OnEnter clears shared battle counters on the GameMain
 * singleton and starts named coroutines that load the round, the mode's loading dialog, the party
 * GUI and passive skills. Each coroutine polls other managers until its own conditions hold, so
 * they run side by side. WaitingForLoadScene ties them together: it fills the loading dialog,
 * waits for the round load, the end of spawning (except in Infinite) and completeSetGUI, then
 * hides the dialog, starts AdventureStart on the GUI and sets completeIngameLoading. During play,
 * public methods swap characters, heal benched units, forward HP and silver to the GUI, change the
 * skybox and send result, retry and reward packets; OnLeave undoes the session and releases the
 * dialog, atlases and per-room maps.
 */
using Ev;
using lego;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// Game state for the battle room. gameStateType reports GameRoom, and OnLeave compares that
/// against nextState to decide whether the party and lobby reset runs. Most branches re-read
/// GameMain.instance.gameSubType and gamePlayType each time instead of caching them.
/// </summary>
public class GameRoomState : GameState
{
  /// <summary>
  /// Maps each other raid member's user uid to a 1-based slot number. SetSlotForRaid fills it in
  /// raidUsers order and OnLeave clears it. Dictionary.Add throws on a repeated uid, so the map
  /// must be empty when SetSlotForRaid runs.
  /// </summary>
  public Dictionary<ulong, int> userUId2slot = new Dictionary<ulong, int>();
  /// <summary>
  /// The loading dialog object picked in WaitingForLoadScene from the three dialog fields below. It
  /// is deactivated once loading ends, and OnLeave destroys it after unloading its gui_ bundle.
  /// </summary>
  private GameObject m_UIRootObject;
  /// <summary>
  /// UIRootEx component of m_UIRootObject, fetched or added in WaitingForLoadScene. Labels, sprites
  /// and visibility inside the dialog are set through it by hierarchy path.
  /// </summary>
  private UIRootEx m_UIRootEx;
  /// <summary>
  /// The room's uiRoot cast to GUIingame. It is set in WaitForUIRoot and cast again in UpdateHp and
  /// the swap methods. Several methods here (SendNextRound, OnResetSkillCooltime, SendAddRewardpot)
  /// use it without a null check, so they depend on WaitForUIRoot having bound it first.
  /// </summary>
  public GUIingame guiIngame;

  /// <summary>
  /// Set once the battle has loaded and its loading dialog is hidden.
  /// </summary>
  public bool hasBeenLoaded;
  /// <summary>
  /// Scratch string reused for each face_&lt;prefabName&gt; sprite name while the PVP start dialog
  /// is filled.
  /// </summary>
  private string m_TempName;
  /// <summary>
  /// Round XML name chosen by RoundLoad for the current sub type and passed to RoundMgr.LoadRound.
  /// When it is empty, the load is not started.
  /// </summary>
  private string m_TempRoundName = string.Empty;
  /// <summary>
  /// StartRewardPotPrev and StartRewardPotAfter turn these four values into waits in seconds before
  /// the card dialog buttons unlock. The first wait is m_PrevRewardFrame / m_FrameForShort = 260 /
  /// 180 ≈ 1.44 s; the second is m_AfterRewardFrame / m_Frame = 216 / 60 = 3.6 s.
  /// </summary>
  private float m_PrevRewardFrame = 260.0f;
  private float m_AfterRewardFrame = 216.0f;
  private float m_Frame = 60.0f;
  private float m_FrameForShort = 180.0f;
  /// <summary>
  /// Set from outside through the completeSetGUI property. WaitingForLoadScene keeps the loading
  /// dialog up until it is true, and OnEnter sets it back to false.
  /// </summary>
  private bool m_CompleteSetGUI;
  /// <summary>
  /// Dialog prefabs stored by LoadingDlgSetting, one per mode: dlg_ingame_title for most modes,
  /// dlg_pvp_start for PVP and dlg_corps_start for Legion. WaitingForLoadScene polls only the field
  /// for the current mode.
  /// </summary>
  private GameObject m_DlgIngameTitleObject;
  private GameObject m_DlgPvPStartObject;
  private GameObject m_DlgLegionStartObject;
  /// <summary>
  /// Lookup emptied in OnLeave together with m_FontAtlases.
  /// </summary>
  private Ev.Lookup<string, UIAtlas> m_Atlases = new Ev.Lookup<string, UIAtlas>();
  private Ev.Lookup<string, UIFont> m_FontAtlases = new Ev.Lookup<string, UIFont>();
  /// <summary>
  /// Card dialog roots captured by StartRewardPotPrev and StartRewardPotAfter, so their buttons can
  /// be unlocked once the timed wait is over.
  /// </summary>
  private GUIdlg_card_1 m_PrevRewardPotRoot;
  private GUIdlg_card_2 m_AfterRewardPotRoot;
  /// <summary>
  /// Screen.sleepTimeout as it was when a raid mode was entered. OnLeave restores it under the same
  /// Raid or RaidAuto check.
  /// </summary>
  private int sleepTimeout;
  /// <summary>
  /// Index into gameData.loading_tip of the tip shown on the title dialog. The value -1 means no
  /// tip was shown, so WaitingForLoadScene skips restoring the ad icon and unloading the tip image.
  /// </summary>
  private int m_ViewNumber = -1;

  /// <summary>
  /// Multiplier applied to silver in UpdateSilverInAdventure. It starts at 1.2. In Adventure play,
  /// OnEnter replaces it with the stage's silver_factor when the stage row exists and its factor is
  /// above zero.
  /// </summary>
  public float dungeonFactor = 1.2f;

  /// <summary>
  /// The current loading dialog object. It is null until WaitingForLoadScene picks one and again
  /// after OnLeave destroys it.
  /// </summary>
  public GameObject uiRootObject
  {
    get
    {
      return m_UIRootObject;
    }
  }

  /// <summary>
  /// Write-only switch. Setting it to true lets WaitingForLoadScene move past its wait for the GUI
  /// setup to finish.
  /// </summary>
  public bool completeSetGUI
  {
    set
    {
      m_CompleteSetGUI = value;
    }
  }

  public override GameStateTypes gameStateType
  {
    get
    {
      return GameStateTypes.GameRoom;
    }
  }

  /// <summary>
  /// Resets per-battle state and starts the loading coroutines. Counters and flags are cleared
  /// before any coroutine starts, so WaitForUIRoot and the others see fresh values on their first
  /// step. In Raid and RaidAuto, the current sleep timeout is saved and the screen is kept awake
  /// until OnLeave.
  /// </summary>
  public override void OnEnter(GameState prevState)
  {
    base.OnEnter(prevState);

    // EnemyDeathCount is later sent as mob_kill_count in the Adventure and Infinite result
    // packets.
    GameMain.instance.EnemyDeathCount = 0;

    // The Infinite score holder is zeroed when it exists. SendNextRound adds to it, and
    // SendStageResult reports it for an Infinite battle.
    if( null != GameMain.instance.currnetInfinityScore )
    {
      GameMain.instance.currnetInfinityScore.Set(0);
    }

    // reviewPopupCnt counts entries into the room but stops growing once it reaches 3.
    if (GameMain.instance.reviewPopupCnt < 3)
    {
      GameMain.instance.reviewPopupCnt++;
    }

    if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
    {
      sleepTimeout = Screen.sleepTimeout;
      Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    // SendStageResult sets alreadyCompleteRound back to true once it has finished its result
    // handling.
    RoundMgr.instance.alreadyCompleteRound = false;

    m_CompleteSetGUI = false;
    GameMain.instance.completeIngameLoading = false;
    GameMain.instance.maxLvCharacter.Clear();
    GameMain.instance.reserveMaxLvPopup = false;

    PopupMgr.instance.ReleaseCustomPopup();

    // Input is accepted while the room is active; OnLeave turns it off again.
    InputMgr.instance.acceptInput = true;
    GameMain.instance.gameResultInfo.isClear = false;
    GameMain.instance.playedFriend = false;
    GameMain.instance.isSuccessEnd = false;

    CameraMgr.instance.cameraPoint = null;

    // Creates five empty raid parties with three unit slots each. ActivePassiveSkill and
    // WaitForGameReady walk these, and OnLeave sets their units arrays to null.
    for( int i = 0; i < 5; i++ )
    {
      GameMain.instance.raidUserParty[i] = new Party();
      GameMain.instance.raidUserParty[i].units = new Unit[3];
    }

    // Silver counters start at zero. UpdateSilverInAdventure adds to them, and SendStageResult
    // reports gainSilverToSendServer.
    GameMain.instance.gainSilverInAdventure = 0;
    GameMain.instance.gainSilverToSendServer.Set(0);
    GameMain.instance.gainVipSilver = 0;
    GameMain.instance.gainRewardPotSilver = 0;

    // Coroutine start order: WaitForUIRoot binds the GUI; RoundLoad starts the round load together
    // with WaitForSpawnning and WaitingForLoadRound; WaitingForLoadScene runs the loading dialog;
    // WaitingForTime waits delayTime; WaitForGameReady waits for the party before the passive
    // skills and party GUI. Each waits on its own conditions, so start order alone does not order
    // their later steps.
    this.StartCoroutineEx("WaitForUIRoot");
    RoundLoad();
    this.StartCoroutineEx("WaitingForLoadScene");
    this.StartCoroutineEx("WaitingForTime");
    this.StartCoroutineEx("WaitForGameReady");

    GameMain.instance.isAlreadyInfinityRetry = false;

    // Raid modes number the other members' slots in userUId2slot.
    if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
    {
      SetSlotForRaid();

      GameMain.instance.raidCameraTarget = -1;
    }

    // Only Adventure play reads the stage's silver_factor, found by stage_uid. A missing stage or
    // a factor of zero or below is logged and the method returns. Since all other setup is already
    // done at that point, the return only skips the dungeonFactor update.
    if ( GameMain.instance.gamePlayType == GamePlayTypes.Adventure )
    {
      var stage = GameMain.instance.gameData.stage_info.FirstOrDefault(x => x.stage_uid == GameMain.instance.currentStage.stageUid);

      if ( null == stage )
      {
        DebugFileLogger.LogError("null == stage_info");
        return;
      }

      if ( 0.0f >= stage.silver_factor )
      {
        DebugFileLogger.LogError("0 >= stage.silver_factor");
        return;
      }

      dungeonFactor = stage.silver_factor;
    }
  }

  /// <summary>
  /// Preloads every skill effect the spawned units can use. It first waits for spawning to start
  /// when IsEmptyPartyOnLegion reports either the own or the enemy legion party as not empty, then
  /// waits for spawning to finish, so the unit list is complete. For each unit it queues the attack
  /// skill, each non-null private cooldown skill and the FSM info, then calls PreLoadEffect once.
  /// WaitingForLoadRound waits until EffectMgr's PreLoadEffectNow coroutine is not running.
  /// </summary>
  IEnumerator WaitForSpawnning()
  {
    if ( false == GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentLegionInfo, GameMain.instance.currentLegionSlot ) ||
         false == GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentEnemyLegionInfo, GameMain.instance.currentLegionSlot ) )
    {
      yield return new WaitForCondition(() => SpawnerMgr.instance.isStartSpawnning == true);
    }

    yield return new WaitForCondition(() => false == SpawnerMgr.instance.isSpawnning);

    // The unit list is read only after spawning has ended, so no unit spawned during the wait is
    // missed.
    var units = UnitMgr.instance.GetUnits(UnitActiveTypes.All).AsEnumerable();

    units.Each(x =>
    {
      var skill = SkillMgr.instance.GetSkillInfo(x.attackMaterial.skillIndex);
      if (null != skill)
      {
        EffectMgr.instance.AddEffectPreLoadList(skill);
      }

      x.privateSkillIinfo.coolTimeInfo.Each(y =>
      {
        if (y != null)
        {
          var privateSkill = SkillMgr.instance.GetSkillInfo(y.id);

          if (privateSkill != null)
          {
            EffectMgr.instance.AddEffectPreLoadList(privateSkill);
          }
        }
      });

      if(x.fsm != null && x.fsm.fsmInfo != null)
      {
        EffectMgr.instance.AddEffectPreLoadList(x.fsm.fsmInfo);
      }
    });

    EffectMgr.instance.PreLoadEffect();
  }

  /// <summary>
  /// Binds guiIngame once the base class has a uiRoot, then shows and hides in-game panels for the
  /// sub type. The explicit cast throws InvalidCastException if uiRoot is not a GUIingame. Silver
  /// counters are zeroed again, and UpdateSilverInAdventure(0) adds nothing but refreshes the
  /// silver display.
  /// </summary>
  public override IEnumerator WaitForUIRoot()
  {
    yield return new WaitForCondition( () => null != uiRoot );

    guiIngame = (GUIingame)uiRoot;
    uiRoot.canAcceptEvent = true;

    if ( null == guiIngame )
    {
      DebugFileLogger.LogError("guiIngame");
      yield break;
    }

    GameMain.instance.gainSilverInAdventure = 0;
    GameMain.instance.gainSilverToSendServer.Set(0);
    GameMain.instance.gainVipSilver = 0;
    UpdateSilverInAdventure(0);

    guiIngame.CurrentOptionSetting();

    // grp_my_info is shown only in the raid modes. Its face background is hidden in every mode.
    guiIngame.OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info", GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto, false, false);
    guiIngame.OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info/grp_face/spr_bg", false, false, false);

    // Raid modes hide the raid user list, the macro button and the team skill group, and show the
    // ping sprite.
    if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
    {
      guiIngame.OnOffSet("ingame/AnchorBottom/pnl_Bottom/grp_raid_user_list", false, false, false);
      guiIngame.OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_raid_macro_button", false, false, false);
      guiIngame.GameTypeGuiSetting();
      guiIngame.OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false, false);
      guiIngame.OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info/dspr_ping", true, false, false);
    }

    // PVP and Legion each run the mode GUI setup and then hide the team skill group.
    if (GameMain.instance.gameSubType == GameSubTypes.PVP)
    {
      guiIngame.GameTypeGuiSetting();
      guiIngame.OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false, false);
    }

    if (GameMain.instance.gameSubType == GameSubTypes.Legion)
    {
      guiIngame.GameTypeGuiSetting();
      guiIngame.OnOffSet("ingame/AnchorBottomRight/pnl_BottomRight/grp_teamskill", false, false, false);
    }

    // Infinite also starts the mm:ss stage timer, which OnLeave stops.
    if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
    {
      guiIngame.GameTypeGuiSetting();

      this.StartCoroutineEx("ActiveInfiniteTime");
    }

    // Normal, Week and Event show the auto-run checkbox and the default panel. The pause dialog's
    // mission tab and the mission panel appear only in a Normal dungeon.
    if ( GameMain.instance.gameSubType == GameSubTypes.Normal ||
         GameMain.instance.gameSubType == GameSubTypes.Week ||
         GameMain.instance.gameSubType == GameSubTypes.Event )
    {
      guiIngame.OnOffSet("ingame/AnchorBottomLeft/pnl_BottomLeft/chb_auto_run", true, false, false);
      guiIngame.OnOffSet("ingame/AnchorTopLeft/pnl_TopLeft/grp_default", true, false, false);
      guiIngame.OnOffSet("ingame/AnchorCenter/dlg_ingame_pause/grp_radio_btn/chb_ingame_pause_mission", GameMain.instance.currentDunjeonType == DungeonTypes.Normal, false, false);

      if ( GameMain.instance.currentDunjeonType == DungeonTypes.Normal )
      {
        guiIngame.CurrentMissionSetting();
      }
    }

    if (GameMain.instance.gameSubType == GameSubTypes.Tutorial)
    {
      guiIngame.GameTypeGuiSetting();
    }

    guiIngame.SetLabel("ingame/AnchorTopLeft/pnl_TopLeft/grp_my_info/grp_id/lbl_id", GameMain.instance.clientInfo.nickname);

    yield break;
  }

  /// <summary>
  /// Shows grp_time and rewrites its label every second until OnLeave stops the coroutine. The
  /// float is cast to int before it is split, so stageTime 125.7 becomes 125, giving minute 2 and
  /// second 5, shown as "02:05". Values below ten get a leading zero; minutes of 100 or more print
  /// all their digits.
  /// </summary>
  IEnumerator ActiveInfiniteTime()
  {
    yield return new WaitForCondition(() => null != uiRoot);

    if (null == guiIngame)
    {
      DebugFileLogger.LogError("null == guiIngame");
      yield break;
    }

    guiIngame.OnOffSet("ingame/AnchorTopRight/pnl_TopRight/grp_time", true, false, false);

    for (;;)
    {
      // The cast applies before the division and the modulo, so both work on whole seconds.
      int minute = (int)GameTime.stageTime / 60;
      int second = (int)GameTime.stageTime % 60;
      string time = string.Format("{0}:{1}", minute > 9 ? minute.ToString() : string.Format("0{0}", minute.ToString()), second > 9 ? second.ToString() : string.Format("0{0}", second.ToString()));

      guiIngame.SetLabel("ingame/AnchorTopRight/pnl_TopRight/grp_time/lbl_time_count", time);

      yield return new WaitForSeccond(1.0f);
    }
  }

  /// <summary>
  /// Plays the enabled enchant and bless skills on each current party unit once the GUI and units
  /// are loaded. enchantOnOff[0] uses enchant 1, [1] uses enchant 2 and [3] uses bless 4. Index 2
  /// is skipped: the continue inside the switch moves the for loop to the next i. FirstOrDefault
  /// yields 0 when no row matches, and a skill is played only when GetSkill returns one.
  /// </summary>
  IEnumerator ActiveEnchantSkill()
  {
    yield return new WaitForCondition(() => null != uiRoot);
    yield return new WaitForCondition(() => UnitMgr.instance.completeLoad);

    Skill enchantSkill = null;

    GameMain.instance.currentParty.Each(y =>
    {
      for (int i = 0; i < 4; i++)
      {
        if (GameMain.instance.enchantOnOff[i])
        {
          int skillIndex = -1;

          switch (i)
          {
            case 0:
              skillIndex = GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == 1).Select(x => x.skill).FirstOrDefault();
              break;
            case 1:
              skillIndex = GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == 2).Select(x => x.skill).FirstOrDefault();
              break;
            case 2:
              continue;
            case 3:
              skillIndex = GameMain.instance.gameData.bless_info.Where(x => x.bless_id == 4).Select(x => x.skill).FirstOrDefault();
              break;
          }

          enchantSkill = SkillMgr.instance.GetSkill(skillIndex);

          if (enchantSkill != null)
          {
            DebugFileLogger.Log(enchantSkill.id);
            DebugFileLogger.Log("target : " + y.prefabName + "enchant : " + (i + 1));

            enchantSkill.Initialize(y);
            enchantSkill.Play(string.Empty);
          }
        }
      }
    });
  }

  /// <summary>
  /// Attaches passive abilities to the battling units. For each party it runs SetTemplerAbility,
  /// SetCoupleAbility and SetBasicTemplerAbility with the party's UnitInfo array and its Unit
  /// array; the two arrays are passed as a pair. WaitForGameReady starts this coroutine after its
  /// spawn waits.
  /// </summary>
  IEnumerator ActivePassiveSkill()
  {
    yield return new WaitForCondition(() => null != uiRoot);
    yield return new WaitForCondition(() => UnitMgr.instance.completeLoad);

    // currentGroupInfo is refreshed from the current party slot, as SetSkillGroupInfo also does.
    GameMain.instance.currentGroupInfo = UnitMgr.instance.GetTempler(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo);

    Skill passiveSkill = null;

    switch (GameMain.instance.gameSubType)
    {
      // PVP first waits until the GUI's EnemyPartySetting coroutine is not running, then applies
      // abilities to both sides. The enemy side always uses enemypartyInfos[0].
      case GameSubTypes.PVP:
      {
        yield return new WaitForCondition(() => !guiIngame.IsCoroutineEx("EnemyPartySetting"));

        SetTemplerAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
        SetCoupleAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
        SetBasicTemplerAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);

        SetTemplerAbility(GameMain.instance.enemypartyInfos[0].unitInfo, GameMain.instance.enemyPlayerParty);
        SetCoupleAbility(GameMain.instance.enemypartyInfos[0].unitInfo, GameMain.instance.enemyPlayerParty);
        SetBasicTemplerAbility(GameMain.instance.enemypartyInfos[0].unitInfo, GameMain.instance.enemyPlayerParty);
      }
        break;

      // raidNum advances in step with raidUserParty, so raidUserPartyInfo[n] pairs with
      // raidUserParty[n]. An empty info slot is passed over but still advances the index.
      case GameSubTypes.Raid:
        {
          int raidNum = 0;
          GameMain.instance.raidUserParty.Each(x =>
          {
            if (null == GameMain.instance.raidUserPartyInfo[raidNum]) { raidNum++; return; } // a slot no member of the room holds
            SetTemplerAbility(GameMain.instance.raidUserPartyInfo[raidNum].unitInfo, x.units);
            SetCoupleAbility(GameMain.instance.raidUserPartyInfo[raidNum].unitInfo, x.units);
            SetBasicTemplerAbility(GameMain.instance.raidUserPartyInfo[raidNum].unitInfo, x.units);
            raidNum++;
          });
        }
        break;
      case GameSubTypes.RaidAuto:
      {
        SetTemplerAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
        SetCoupleAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
        SetBasicTemplerAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
      }
      break;
      // Legion applies abilities only to the own and enemy party of currentLegionSlot. Each side
      // is guarded by null checks and by range checks on both the info and unit arrays.
      case GameSubTypes.Legion:
      {
        if( null != GameMain.instance.currentLegionInfo &&
            null != GameMain.instance.currentLegionInfo.partyinfos &&
            null != GameMain.instance.currentLegion &&
            null != GameMain.instance.currentLegion.party &&
            (int)GameMain.instance.currentLegionSlot < GameMain.instance.currentLegionInfo.partyinfos.Count() &&
            (int)GameMain.instance.currentLegionSlot < GameMain.instance.currentLegion.party.Count() )
        {
          SetTemplerAbility(GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo, GameMain.instance.currentLegion.party[(int)GameMain.instance.currentLegionSlot].units);
          SetCoupleAbility(GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo, GameMain.instance.currentLegion.party[(int)GameMain.instance.currentLegionSlot].units);
          SetBasicTemplerAbility(GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo, GameMain.instance.currentLegion.party[(int)GameMain.instance.currentLegionSlot].units);
        }

        if( null != GameMain.instance.currentEnemyLegionInfo &&
            null != GameMain.instance.currentEnemyLegionInfo.partyinfos &&
            null != GameMain.instance.currentEnemyLegion &&
            null != GameMain.instance.currentEnemyLegion.party &&
            null != GameMain.instance.currentEnemyLegion.party[(int)GameMain.instance.currentLegionSlot] &&
            (int)GameMain.instance.currentLegionSlot < GameMain.instance.currentEnemyLegionInfo.partyinfos.Count() &&
            (int)GameMain.instance.currentLegionSlot < GameMain.instance.currentEnemyLegion.party.Count() )
        {
          SetTemplerAbility(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo, GameMain.instance.currentEnemyLegion.party[(int)GameMain.instance.currentLegionSlot].units);
          SetCoupleAbility(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo, GameMain.instance.currentEnemyLegion.party[(int)GameMain.instance.currentLegionSlot].units);
          SetBasicTemplerAbility(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo, GameMain.instance.currentEnemyLegion.party[(int)GameMain.instance.currentLegionSlot].units);
        }
      }
      break;
      // Every other sub type uses the current party slot, as RaidAuto does.
      default:
      {
        SetTemplerAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
        SetCoupleAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
        SetBasicTemplerAbility(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo, GameMain.instance.currentParty);
      }
      break;
    }
  }

  /// <summary>
  /// Waits delayTime seconds and then ends.
  /// </summary>
  IEnumerator WaitingForTime()
  {
    yield return new WaitForSeccond(delayTime);
  }

  /// <summary>
  /// Runs the loading dialog from scene load to battle start. It waits for the level load, requests
  /// the dialog prefab for the mode, binds it as m_UIRootObject and fills it: title, tip and
  /// enchants; or PVP faces, scores and enchants; or the legion layout. It then ends the loading
  /// screen and waits for the round load, the end of spawning (except Infinite) and completeSetGUI.
  /// Next come the VS animation, the raid ready handshake and the background animation. Finally it
  /// hides the dialog, starts AdventureStart on the GUI and sets completeIngameLoading.
  /// </summary>
  IEnumerator WaitingForLoadScene()
  {
    DebugFileLogger.Log("WaitingForLoadScene");

    // LoadDlgObject runs only after Unity reports that the level load has finished.
    yield return new WaitForCondition(() => false == UnityEngine.Application.isLoadingLevel );

    LoadDlgObject();

    // Each mode waits for its own dialog field, which LoadingDlgSetting sets once the gui_ bundle
    // has loaded.
    if ( GameMain.instance.gameSubType != GameSubTypes.PVP &&
         GameMain.instance.gameSubType != GameSubTypes.Legion )
      yield return new WaitForCondition(() => null != m_DlgIngameTitleObject);
    else if( GameMain.instance.gameSubType == GameSubTypes.Legion )
        yield return new WaitForCondition(() => null != m_DlgLegionStartObject);
    else
      yield return new WaitForCondition(() => null != m_DlgPvPStartObject);

    // A missing title or PVP dialog is logged and the coroutine ends. Legion takes its field as it
    // is, and a null there is caught by the check that follows.
    if ( GameMain.instance.gameSubType != GameSubTypes.PVP && GameMain.instance.gameSubType != GameSubTypes.Legion )
    {
      if (null == m_DlgIngameTitleObject)
      {
        DebugFileLogger.LogError("null == m_DlgIngameTitleObject");
        yield break;
      }

      m_UIRootObject = m_DlgIngameTitleObject;
    }
    else if (GameMain.instance.gameSubType == GameSubTypes.Legion )
    {
      m_UIRootObject = m_DlgLegionStartObject;
    }
    else
    {
      if (null == m_DlgPvPStartObject)
      {
        DebugFileLogger.LogError("null == m_DlgPvPStartObject");
        yield break;
      }

      m_UIRootObject = m_DlgPvPStartObject;
    }

    if (null == m_UIRootObject)
    {
      DebugFileLogger.LogError("m_UIRootObject == null");
      yield break;
    }

    // The component is fetched, or added when absent, so the loaded dialog has a UIRootEx before
    // Initialize and UpdateLocales run.
    m_UIRootEx = m_UIRootObject.GetComponent<UIRootEx>();

    if (null == m_UIRootEx)
    {
      m_UIRootEx = m_UIRootObject.AddComponent<UIRootEx>();
    }

    if (null == m_UIRootEx)
    {
      DebugFileLogger.LogError("m_UIRootEx == null");
      yield break;
    }

    m_UIRootEx.Initialize();
    m_UIRootEx.UpdateLocales();

    // Skill groups are built here from UnitInfo data, before any unit exists. UpdateSkillGroupInfo
    // can later rebuild them from the live units.
    SetSkillGroupInfo();

    if (null == m_UIRootObject)
    {
      DebugFileLogger.LogError("null == m_UIRootObject");
      yield break;
    }

    // The dialog is placed at y = 3000 and activated just before the loading screen ends and
    // isLoading is cleared.
    m_UIRootObject.transform.position = new Vector3(0.0f, 3000.0f, 0.0f);
    m_UIRootObject.SetActive(true);

    GameStateMgr.instance.OnEndLoadingScreen();
    isLoading = false;

    // Title dialog path, used for every mode except PVP and Legion. It hides the enchants and the
    // fever badge, shows the tip, then fills the stage labels for the mode.
    if (GameMain.instance.gameSubType != GameSubTypes.PVP && GameMain.instance.gameSubType != GameSubTypes.Legion)
    {
      m_UIRootEx.OnOffSet("dlg_ingame_title/grp_enchant", false, false, false);
      m_UIRootEx.OnOffSet("dlg_ingame_title/lbl_tip", true, false, false);
      m_UIRootEx.OnOffSet("dlg_ingame_title/dspr_fevertime", false, false, false);

      // Raid modes show the raid map name. The stage count label is set to two spaces, so it shows
      // nothing visible.
      if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
      {
        var raidmapId = GameMain.instance.currentRaidInfo.raidmap_id ;

        var raidmapInfo = GameMain.instance.gameData.raidmap_info.FirstOrDefault(x => x.raidmap_id == raidmapId);

        if (null != raidmapInfo)
        {
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_count", "  ");
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_name", raidmapInfo.raidmap_name_locale);
        }
      }
      else if (GameMain.instance.gameSubType == GameSubTypes.Tutorial)
      {
        // Tutorial looks up its dungeon row by currentStage.stageID. The other modes below look it
        // up by currentDungeon.stageId.
        var curDungeonInfo = GameMain.instance.gameData.dungeon_info.FirstOrDefault(x => x.stage_id == GameMain.instance.currentStage.stageID);

        if(null != curDungeonInfo)
        {
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_count", curDungeonInfo.stage_header_locale);
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_name",  curDungeonInfo.stage_locale);
        }
      }
      else if (GameMain.instance.gameSubType != GameSubTypes.Infinite)
      {
        // Besides the stage labels, the non-Infinite modes show the fever badge while fever is on.
        var curDungeonInfo = GameMain.instance.gameData.dungeon_info.FirstOrDefault(x => x.stage_id  == GameMain.instance.currentDungeon.stageId);

        if (null != curDungeonInfo)
        {
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_count", curDungeonInfo.stage_header_locale);
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_name",  curDungeonInfo.stage_locale );

          if (GameMain.instance.feverInfo.is_fever == lego.IS_FEVER.FEVER_ON)
          {
            m_UIRootEx.OnOffSet("dlg_ingame_title/dspr_fevertime", true, false, false);
          }
        }
      }
      else if (GameMain.instance.gameSubType != GameSubTypes.Legion)
      {
        // This branch is reached only in Infinite, because the branch above takes every other mode
        // here. Its labels come from the infinity_fight_info row of the current infinity dungeon.
        var curDungeonInfo = GameMain.instance.gameData.infinity_fight_info.Where(x => x.inf_fight_id == GameMain.instance.infinityDungeonInfo.id).FirstOrDefault();

        if (null != curDungeonInfo)
        {
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_count", curDungeonInfo.inf_fight_header_locale);
          m_UIRootEx.SetLabel("dlg_ingame_title/lbl_stage_name",  curDungeonInfo.inf_fight_locale);
        }
      }

      string loadingType = string.Empty;

      // Raid maps to RAID and Infinite to INFINITY; every other mode here, RaidAuto included, maps
      // to ADVENTURE. The value is only logged.
      loadingType = GameMain.instance.gameSubType == GameSubTypes.Raid ? LoadingTypes.RAID.ToString() :
                       GameMain.instance.gameSubType == GameSubTypes.Infinite ? LoadingTypes.INFINITY.ToString() : LoadingTypes.ADVENTURE.ToString();

      DebugFileLogger.Log(loadingType);

      // The int overload of Random.Range excludes the upper bound, so the index runs from 0 to
      // Count - 1. It is stored in m_ViewNumber so the tip image can be unloaded after loading.
      m_ViewNumber = UnityEngine.Random.Range(0, GameMain.instance.gameData.loading_tip.Count);

      DebugFileLogger.Log(m_ViewNumber);

      var data = GameMain.instance.gameData.loading_tip[m_ViewNumber];

      if ( data != null )
      {
        m_UIRootEx.SetLabel("dlg_ingame_title/lbl_tip", data.loading_tip_locale);
        m_UIRootEx.SetSprite("dlg_ingame_title/icon_ad", data.loading_tip_image, true);
      }

      m_UIRootEx.OnOffSet("dlg_ingame_title/grp_enchant", true, false, false);

      // i is the 1-based slot number used in the enchant_{i} path: enchantOnOff[0] goes to
      // enchant_1 and enchantOnOff[3] to enchant_4. Slots 1–3 take their names from enchant_info
      // by that id, and slot 4 from bless_info.
      int i = 1;
      GameMain.instance.enchantOnOff.Each(x =>
      {
        if (x == false)
        {
          // Inside this branch the mode is never PVP, so off is false and every disabled slot is
          // hidden.
          var off = (GameMain.instance.gameSubType == GameSubTypes.PVP) && (i == 3);
          m_UIRootEx.OnOffSet(string.Format("dlg_ingame_title/grp_enchant/enchant_{0}", i), off, false, false);
        }

        if (i <= 3)
        {
          var enchantInfoText = GameMain.instance.gameData.enchant_info.Where(y => y.enchant_id == i).Select(y => y.enchant_name_locale).FirstOrDefault();

          m_UIRootEx.SetLabel(string.Format("dlg_ingame_title/grp_enchant/enchant_{0}/lbl_enchant", i), enchantInfoText);
        }
        else
        {
          var blessInfoText = GameMain.instance.gameData.bless_info.Where(y => y.bless_id == i).Select( y => y.bless_name_locale).FirstOrDefault();
          
          m_UIRootEx.SetLabel(string.Format("dlg_ingame_title/grp_enchant/enchant_{0}/lbl_enchant", i), blessInfoText);
        }

        ++i;
      });

      // BlessSetting later replaces the enchant_4 label with the leader's actual bless name once
      // its blessId is known.
      this.StartCoroutineEx("BlessSetting");

      // Asks the enchant grid to lay out again now that some slots may be hidden.
      var gridObject = m_UIRootEx.GetObject("dlg_ingame_title/grp_enchant");

        if (null == gridObject)
        {
          DebugFileLogger.LogError("null == gridObject");
          yield break;
        }

        var grid = gridObject.GetComponent<UIGrid>();

        if (null == grid)
        {
          DebugFileLogger.LogError("null == grid");
          yield break;
        }

        grid.repositionNow = true;
      }
      else
      {
        // Legion fills dlg_corps_start through SetLoadingGuiForLegion; PVP fills dlg_pvp_start
        // here.
        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
          SetLoadingGuiForLegion(m_UIRootEx);
        else
        {
              m_UIRootEx.SetSprite("dlg_pvp_start/icon_pvp_bg", "pvp_bg", true);

          // A win streak of zero or less is shown as " - ".
          m_UIRootEx.SetLabel("dlg_pvp_start/grp_my_frame/grp_successive/lbl_count", GameMain.instance.pvpPlayerInfo.currentContinueWinCount <= 0 ? " - " : GameMain.instance.pvpPlayerInfo.currentContinueWinCount.ToString());
          m_UIRootEx.SetLabel("dlg_pvp_start/grp_my_frame/grp_score/lbl_count", GameMain.instance.pvpMyRankerInfo.score.ToString());

          m_UIRootEx.SetLabel("dlg_pvp_start/grp_enemy_frame/grp_score/lbl_count", GameMain.instance.enemyPvPScore.ToString());
          m_UIRootEx.SetLabel("dlg_pvp_start/lbl_enemy_id", GameMain.instance.pvpUserName);

          // The leader's face is always set. Member 2 and 3 faces are set when the slot holds info
          // with a nonzero unitInfoId; otherwise the icon is hidden.
          m_TempName = string.Format("face_{0}", GameMain.instance.currentPartyInfo[0].prefabName.ToString());
          m_UIRootEx.SetSprite("dlg_pvp_start/grp_my/icon_leader", m_TempName, true);

          if (GameMain.instance.currentPartyInfo[1] != null && GameMain.instance.currentPartyInfo[1].unitInfoId != 0)
          {
            m_TempName = string.Format("face_{0}", GameMain.instance.currentPartyInfo[1].prefabName.ToString());
            m_UIRootEx.SetSprite("dlg_pvp_start/grp_my/icon_ch2", m_TempName, true);
          }
          else
          {
            m_UIRootEx.OnOffSet("dlg_pvp_start/grp_my/icon_ch2", false, false, false);
          }

          if (GameMain.instance.currentPartyInfo[2] != null && GameMain.instance.currentPartyInfo[2].unitInfoId != 0)
          {
            m_TempName = string.Format("face_{0}", GameMain.instance.currentPartyInfo[2].prefabName.ToString());
            m_UIRootEx.SetSprite("dlg_pvp_start/grp_my/icon_ch3", m_TempName, true);
          }
          else
          {
            m_UIRootEx.OnOffSet("dlg_pvp_start/grp_my/icon_ch3", false, false, false);
          }

          // j is the 1-based enchant slot. Disabled slots are hidden, and enabled slots 1–3 get
          // their enchant name. Slot 4 is filled after this loop.
          int j = 1;

          GameMain.instance.enchantOnOff.Each(x =>
          {
            if (false == x)
            {
              m_UIRootEx.OnOffSet(string.Format("dlg_pvp_start/grp_enchant/enchant_{0}", j), false, false, false);
            }
            else
            {
              if (j <= 3)
              {
                var enchantInfoText = GameMain.instance.gameData.enchant_info.Where(y => y.enchant_id == j).FirstOrDefault().enchant_name_locale;

                m_UIRootEx.SetLabel(string.Format("dlg_pvp_start/grp_enchant/enchant_{0}/lbl_enchant", j), enchantInfoText);
              }
            }

            ++j;
          });

          // With the bless enabled, the dialog waits until the leader's blessId is no longer -1
          // before showing the bless name.
          if (false != GameMain.instance.enchantOnOff[3])
          {
            yield return new WaitForCondition(() => !(GameMain.instance.currentPartyInfo[0].blessId == -1));

            var blessName = GameMain.instance.gameData.bless_info.Where(x => x.bless_id == GameMain.instance.currentPartyInfo[0].blessId).Select(x => x.bless_name_locale).FirstOrDefault();

            DebugFileLogger.Log("blessName : " + blessName);

            m_UIRootEx.SetLabel("dlg_pvp_start/grp_enchant/enchant_4/lbl_enchant", blessName);
          }

          m_UIRootEx.SetLabel("dlg_pvp_start/lbl_my_id", GameMain.instance.clientInfo.nickname);

          // Enemy faces follow the same rules as the own party.
          m_TempName = string.Format("face_{0}", GameMain.instance.enemyPlayerPartyInfo[0].prefabName.ToString());
          m_UIRootEx.SetSprite("dlg_pvp_start/grp_enemy/icon_leader", m_TempName, true);

          if (GameMain.instance.enemyPlayerPartyInfo[1] != null && GameMain.instance.enemyPlayerPartyInfo[1].unitInfoId != 0)
          {
            m_TempName = string.Format("face_{0}", GameMain.instance.enemyPlayerPartyInfo[1].prefabName.ToString());
            m_UIRootEx.SetSprite("dlg_pvp_start/grp_enemy/icon_ch2", m_TempName, true);
          }
          else
          {
            m_UIRootEx.OnOffSet("dlg_pvp_start/grp_enemy/icon_ch2", false, false, false);
          }

          if (GameMain.instance.enemyPlayerPartyInfo[2] != null && GameMain.instance.enemyPlayerPartyInfo[2].unitInfoId != 0)
          {
            m_TempName = string.Format("face_{0}", GameMain.instance.enemyPlayerPartyInfo[2].prefabName.ToString());
            m_UIRootEx.SetSprite("dlg_pvp_start/grp_enemy/icon_ch3", m_TempName, true);
          }
          else
          {
            m_UIRootEx.OnOffSet("dlg_pvp_start/grp_enemy/icon_ch3", false, false, false);
          }

          m_UIRootEx.OnOffSet( "dlg_pvp_start", true, false, false );
        }

        DebugFileLogger.Log("WaitingForLoadScene_end");
      }

      // Infinite waits only for the round and the GUI. The other modes also wait for spawning to
      // end.
      if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
      {
          yield return new WaitForCondition(() => RoundMgr.instance.completeLoad == true && null != guiIngame);
      }
      else
      {
          yield return new WaitForCondition(() => RoundMgr.instance.completeLoad == true && null != guiIngame && SpawnerMgr.instance.isSpawnning == false );
      }

      // Waits here until true has been written through completeSetGUI.
      yield return new WaitForCondition(() =>
      {
        bool ret = true;
        return m_CompleteSetGUI == ret;
      });

      // Legion first waits for the VS text animation on dlg_corps_start to finish.
      if (GameMain.instance.gameSubType == GameSubTypes.Legion)
      {
          var soundObj = m_UIRootEx.GetObject("dlg_corps_start/spr_text_vs");

          if ( null != soundObj )
          {
              yield return new WaitForAnimation( soundObj , "ingame_pvp_vs" );
          }
      }

      // Plays ingame_pvp_vs on every descendant whose Animation has that clip. A dialog without
      // the clip only logs an error.
      ChildAnimationPlay( m_UIRootObject, InGameLoadingAnimation.ingame_pvp_vs.ToString() );

      // In a Raid battle the client reports ready over TCP and then waits for readyToStart. Other
      // modes resume the AI here.
      if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
      {
        var qGameReady = new QGameReady();

        // The packet carries this client's own entry from raidUsers, matched by user uid.
        qGameReady.user = GameMain.instance.raidUsers.FirstOrDefault(x => x.useruid == GameMain.instance.clientInfo.useruId);

        Client.SendTCP(qGameReady);

        yield return new WaitForCondition(() =>
        {
          bool ret = true;
          return GameMain.instance.readyToStart == ret;
        });
      }
      else
      {
        AIMgr.instance.Resume();
      }

    // RaidAuto battles wait delayTime in tick time; every other mode resumes the AI here.
    if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.RaidAuto )
    {
        yield return new WaitForTickTime( delayTime );
    }
    else
    {
        AIMgr.instance.Resume();
    }

    GameObject curObj = null;

    // Picks the background element whose animation is waited out before the dialog hides:
    // sdspr_balck_bg in PVP, icon_pvp_bg in Legion and sdspr_bg elsewhere. The wait uses the
    // default clip that GetAnimationName returns and is skipped when that name is empty.
    if ( GameMain.instance.gameSubType == GameSubTypes.PVP )
    {
        curObj = GetChildObject(m_UIRootObject, "sdspr_balck_bg");
    }
    else if ( GameMain.instance.gameSubType == GameSubTypes.Legion )
    {
        curObj = GetChildObject( m_UIRootObject, "icon_pvp_bg" );
    }
    else
    {
        curObj = GetChildObject(m_UIRootObject, "sdspr_bg");
    }

    if (null != curObj)
    {
      var aniClipName = GetAnimationName(curObj);

      if (!string.IsNullOrEmpty(aniClipName))
      {
        yield return new WaitForAnimation(curObj, aniClipName);
      }
    }

    // From here on hasBeenLoaded is true and the dialog is inactive.
    hasBeenLoaded = true;

    m_UIRootObject.SetActive(false);

    // Only the title dialog sets m_ViewNumber. When a tip was shown, the ad icon is restored
    // through GUIMgr and the tip image bundle is unloaded; then the index goes back to -1.
    if( m_ViewNumber != -1 )
    {
      var adObj = m_UIRootEx.GetObject("dlg_ingame_title/icon_ad");
      if (adObj == null)
      {
        DebugFileLogger.LogError("adObj == null");
        yield break;
      }

      var adIconTexture = adObj.GetComponent<UITexture>();
      if (adIconTexture == null)
      {
        DebugFileLogger.LogError("adIconTexture == null");
        yield break;
      }

      // GUIMgr's RestoreIcon coroutine receives the ad icon's UITexture before the tip image
      // bundle is unloaded.
      GUIMgr.instance.StartCoroutineEx("RestoreIcon", new object[] { adIconTexture });

      var data = GameMain.instance.gameData.loading_tip[m_ViewNumber];

      if ( data != null )
      {
        AssetBundleMgr.instance.UnLoad(data.loading_tip_image);
      }
    }

    m_ViewNumber = -1;

    // completeIngameLoading is set only after AdventureStart has been started, as the last step.
    guiIngame.StartCoroutineEx("AdventureStart");

    GameMain.instance.completeIngameLoading = true;
  }

  /// <summary>
  /// When the bless (enchantOnOff[3]) is on, waits until the leader's blessId leaves -1 and then
  /// writes that bless's name into enchant_4 of the title dialog. The PVP dialog does the same
  /// inline.
  /// </summary>
  public IEnumerator BlessSetting()
  {
    if ( GameMain.instance.enchantOnOff[3] != false )
    {
      yield return new WaitForCondition( () => ! ( GameMain.instance.currentPartyInfo[0].blessId == -1 ) );

      var blessName = GameMain.instance.gameData.bless_info.Where( x => x.bless_id == GameMain.instance.currentPartyInfo[0].blessId).Select(x => x.bless_name_locale).FirstOrDefault();
      m_UIRootEx.SetLabel("dlg_ingame_title/grp_enchant/enchant_4/lbl_enchant", blessName);
    }

    yield break;
  }

  /// <summary>
  /// Picks the round XML for the sub type and starts WaitForSpawnning for every mode except
  /// Infinite. It then loads the round and starts WaitingForLoadRound. None is logged and stops; an
  /// empty name also stops before LoadRound, so StartRound is never reached.
  /// </summary>
  private void RoundLoad()
  {
    switch (GameMain.instance.gameSubType)
    {
      case GameSubTypes.None:
        DebugFileLogger.LogError("GameMain.instance.gameSubType == none");
        return;
      case GameSubTypes.Event:
      case GameSubTypes.Week:
      case GameSubTypes.Tutorial:
      case GameSubTypes.PVP:
      case GameSubTypes.Legion:
      case GameSubTypes.Normal:
        m_TempRoundName = GameMain.instance.currentStage.roundXmlName;
        this.StartCoroutineEx("WaitForSpawnning");
        break;
      case GameSubTypes.Infinite:
        m_TempRoundName = GameMain.instance.infinityDungeonInfo.xmlName;
        break;
      case GameSubTypes.Raid:
        m_TempRoundName = GameMain.instance.raidRoundXmlName;
        this.StartCoroutineEx("WaitForSpawnning");
        break;
      case GameSubTypes.RaidAuto:
        m_TempRoundName = GameMain.instance.raidRoundXmlName;
        this.StartCoroutineEx("WaitForSpawnning");
        break;
    }

    if (string.IsNullOrEmpty(m_TempRoundName))
    {
      DebugFileLogger.LogError("string.IsNullOrEmpty(m_TempRoundName)");
      return;
    }

    RoundMgr.instance.LoadRound(m_TempRoundName);
    this.StartCoroutineEx("WaitingForLoadRound");
  }

  /// <summary>
  /// Rebuilds the three skill groups from the live party Units, eight cooldown slots each, and
  /// publishes them as GameMain.skillGrouInfos. Leader slots 0–2 and 5–7 hold the leader's private
  /// entries 0–2, 7, 4 and 5; slots 3 and 4 take Bench1's and Bench2's private entry 3, or null
  /// when that bench is empty. The groups hold the units' own entry objects, not copies, so a group
  /// and its unit refer to the same cooldown objects.
  /// </summary>
  public void UpdateSkillGroupInfo()
  {
    DebugFileLogger.Log("UpdateSkillGroupInfo");
    var currentParty = GameMain.instance.currentParty;

    if (currentParty == null)
    {
      DebugFileLogger.LogError("null == currentParty");
      return;
    }

    // Groups are indexed by PartyIndex. A missing leader aborts before anything is published,
    // leaving the previous skillGrouInfos in place.
    SkillGroupInfo[] skillGroupInfos = new SkillGroupInfo[3];

    if (null == currentParty[(int)PartyIndex.Leader])
    {
      DebugFileLogger.LogError("null == currentParty[(int)PartyIndex.Leader]");
      return;
    }

    // Every slot starts as a fresh entry, so an absent member or a null private entry leaves a
    // default object in place. Leader slots 3 and 4 are the exception: they are set to null when
    // the bench is empty.
    for (int i = 0; i < 3; ++i)
    {
      skillGroupInfos[i] = new SkillGroupInfo();

      for (int j = 0; j < 8; ++j)
      {
        skillGroupInfos[i].coolTimeInfo[j] = new SkillCooltimeInfo();
      }
    }

    // These first values are replaced inside each bench branch before they are used.
    int skillData = currentParty[(int)PartyIndex.Bench1] != null ? currentParty[(int)PartyIndex.Bench1].unitInfo.skillStriker : -1;
    int skillData2 = currentParty[(int)PartyIndex.Bench2] != null ? currentParty[(int)PartyIndex.Bench2].unitInfo.skillStriker : -1;

    skillGroupInfos[(int)PartyIndex.Leader].characteruid = currentParty[(int)PartyIndex.Leader].unitInfo.characteruid;

    if (currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[0] != null)
    {
      skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[0] = currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[0];
    }
    if (currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[1] != null)
    {
      skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[1] = currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[1];
    }
    if (currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[2] != null)
    {
      skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[2] = currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[2];
    }

    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[3] = currentParty[(int)PartyIndex.Bench1] != null ? currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[3] : null;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[4] = currentParty[(int)PartyIndex.Bench2] != null ? currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[3] : null;

    if (currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[7] != null)
    {
      skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[5] = currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[7];
    }
    if (currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[4] != null)
    {
      skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[6] = currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[4];
    }
    if (currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[5] != null)
    {
      skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[7] = currentParty[(int)PartyIndex.Leader].privateSkillIinfo.coolTimeInfo[5];
    }

    // Each bench group holds its own private entries 0–2, 4 and 5 and its team skill in slot 5.
    // For Bench1, slot 3 gets the leader's striker id and slot 4 gets Bench2's, or -1.
    if (null != currentParty[(int)PartyIndex.Bench1])
    {
      skillData = currentParty[(int)PartyIndex.Leader].unitInfo.skillStriker;
      skillData2 = currentParty[(int)PartyIndex.Bench2] != null ? currentParty[(int)PartyIndex.Bench2].unitInfo.skillStriker : -1;

      skillGroupInfos[(int)PartyIndex.Bench1].characteruid = currentParty[(int)PartyIndex.Bench1].unitInfo.characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[0] = currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[0];
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[1] = currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[1];
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[2] = currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[2];
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[3].id = skillData;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[4].id = skillData2;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[5].id = currentParty[(int)PartyIndex.Bench1].unitInfo.skillTeam;

      if (currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[4] != null)
      {
        skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[6] = currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[4];
      }
      if (currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[5] != null)
      {
        skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[7] = currentParty[(int)PartyIndex.Bench1].privateSkillIinfo.coolTimeInfo[5];
      }
    }

    // For Bench2, slot 3 gets the leader's striker id and slot 4 gets Bench1's, or -1.
    if (null != currentParty[(int)PartyIndex.Bench2])
    {
      skillData = currentParty[(int)PartyIndex.Leader].unitInfo.skillStriker;
      skillData2 = currentParty[(int)PartyIndex.Bench1] != null ? currentParty[(int)PartyIndex.Bench1].unitInfo.skillStriker : -1;

      skillGroupInfos[(int)PartyIndex.Bench2].characteruid = currentParty[(int)PartyIndex.Bench2].unitInfo.characteruid;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[0] = currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[0];
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[1] = currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[1];
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[2] = currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[2];
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[3].id = skillData;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[4].id = skillData2;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[5].id = currentParty[(int)PartyIndex.Bench2].unitInfo.skillTeam;

      if (currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[4] != null)
      {
        skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[6] = currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[4];
      }
      if (currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[5] != null)
      {
        skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[7] = currentParty[(int)PartyIndex.Bench2].privateSkillIinfo.coolTimeInfo[5];
      }
    }

    DebugFileLogger.Log("UpdateSkillGroupInfo_end");
    GameMain.instance.skillGrouInfos = skillGroupInfos;
  }

  /// <summary>
  /// Builds the first skill groups from UnitInfo data before units spawn; WaitingForLoadScene calls
  /// it. Each slot gets a skill id and the characteruid that owns it. Slots 0–2, 6 and 7 are the
  /// member's skillNormal1–5, slot 5 is its skillTeam, and slots 3 and 4 are the striker skills of
  /// the other two members, leader first. With members L, B1 and B2: L's slots 3/4 are B1/B2, B1's
  /// are L/B2 and B2's are L/B1. An absent member gives id -1 and uid 0.
  /// </summary>
  private void SetSkillGroupInfo()
  {
    DebugFileLogger.Log("SetSkillGroupInfo");
    var currentPartyInfo = GameMain.instance.currentPartyInfo;

    if (currentPartyInfo == null)
    {
      DebugFileLogger.LogError("null == currentPartyInfo");
      return;
    }

    // Templer and couple info are refreshed before the leader check, so they update even when the
    // method then aborts.
    GameMain.instance.currentGroupInfo = UnitMgr.instance.GetTempler(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo);
    GameMain.instance.currentCoupleInfo = UnitMgr.instance.GetCouple(GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo);

    SkillGroupInfo[] skillGroupInfos = new SkillGroupInfo[3];

    if (null == currentPartyInfo[(int)PartyIndex.Leader])
    {
      DebugFileLogger.LogError("null == currentPartyInfo[(int)PartyIndex.Leader]");
      return;
    }

    for (int i = 0; i < 3; ++i)
    {
      skillGroupInfos[i] = new SkillGroupInfo();

      for (int j = 0; j < 8; ++j)
      {
        skillGroupInfos[i].coolTimeInfo[j] = new SkillCooltimeInfo();
      }
    }

    // Default striker values for the leader's slots 3 and 4, and the uid that owns each one.
    int skillData = currentPartyInfo[(int)PartyIndex.Bench1] != null ? currentPartyInfo[(int)PartyIndex.Bench1].skillStriker : -1;
    ulong skillDatafuid = currentPartyInfo[(int)PartyIndex.Bench1] != null ? currentPartyInfo[(int)PartyIndex.Bench1].characteruid : 0L;
    int skillData2 = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillStriker : -1;
    ulong skillData2fuid = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].characteruid : 0L;

    skillGroupInfos[(int)PartyIndex.Leader].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[0].id = currentPartyInfo[(int)PartyIndex.Leader].skillNormal1;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[0].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[1].id = currentPartyInfo[(int)PartyIndex.Leader].skillNormal2;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[1].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[2].id = currentPartyInfo[(int)PartyIndex.Leader].skillNormal3;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[2].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[3].id = skillData;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[3].characteruid = skillDatafuid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[4].id = skillData2;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[4].characteruid = skillData2fuid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[5].id = currentPartyInfo[(int)PartyIndex.Leader].skillTeam;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[5].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[6].id = currentPartyInfo[(int)PartyIndex.Leader].skillNormal4;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[6].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[7].id = currentPartyInfo[(int)PartyIndex.Leader].skillNormal5;
    skillGroupInfos[(int)PartyIndex.Leader].coolTimeInfo[7].characteruid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;

    if (null != currentPartyInfo[(int)PartyIndex.Bench1])
    {
      skillData = currentPartyInfo[(int)PartyIndex.Leader].skillStriker;
      skillDatafuid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
      skillData2 = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillStriker : -1;
      skillData2fuid = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].characteruid : 0L;

      skillGroupInfos[(int)PartyIndex.Bench1].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[0].id = currentPartyInfo[(int)PartyIndex.Bench1].skillNormal1;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[0].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[1].id = currentPartyInfo[(int)PartyIndex.Bench1].skillNormal2;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[1].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[2].id = currentPartyInfo[(int)PartyIndex.Bench1].skillNormal3;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[2].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[3].id = skillData;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[3].characteruid = skillDatafuid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[4].id = skillData2;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[4].characteruid = skillData2fuid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[5].id = currentPartyInfo[(int)PartyIndex.Bench1].skillTeam;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[5].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[6].id = currentPartyInfo[(int)PartyIndex.Bench1].skillNormal4;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[6].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[7].id = currentPartyInfo[(int)PartyIndex.Bench1].skillNormal5;
      skillGroupInfos[(int)PartyIndex.Bench1].coolTimeInfo[7].characteruid = currentPartyInfo[(int)PartyIndex.Bench1].characteruid;
    }

    if (null != currentPartyInfo[(int)PartyIndex.Bench2])
    {
      skillData = currentPartyInfo[(int)PartyIndex.Leader].skillStriker;
      skillDatafuid = currentPartyInfo[(int)PartyIndex.Leader].characteruid;
      skillData2 = currentPartyInfo[(int)PartyIndex.Bench1] != null ? currentPartyInfo[(int)PartyIndex.Bench1].skillStriker : -1;
      skillData2fuid = currentPartyInfo[(int)PartyIndex.Bench1] != null ? currentPartyInfo[(int)PartyIndex.Bench1].characteruid : 0;

      skillGroupInfos[(int)PartyIndex.Bench2].characteruid = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].characteruid : 0L;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[0].id = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillNormal1 : -1;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[0].characteruid = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].characteruid : 0L;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[1].id = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillNormal2 : -1;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[1].characteruid = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].characteruid : 0L;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[2].id = currentPartyInfo[(int)PartyIndex.Bench2].skillNormal3;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[2].characteruid = currentPartyInfo[(int)PartyIndex.Bench2].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[3].id = skillData;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[3].characteruid = skillDatafuid;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[4].id = skillData2;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[4].characteruid = skillData2fuid;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[5].id = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillTeam : -1;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[5].characteruid = currentPartyInfo[(int)PartyIndex.Bench2].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[6].id = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillNormal4 : 0;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[6].characteruid = currentPartyInfo[(int)PartyIndex.Bench2].characteruid;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[7].id = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].skillNormal5 : -1;
      skillGroupInfos[(int)PartyIndex.Bench2].coolTimeInfo[7].characteruid = currentPartyInfo[(int)PartyIndex.Bench2] != null ? currentPartyInfo[(int)PartyIndex.Bench2].characteruid : 0L;
    }

    DebugFileLogger.Log("SetSkillGroupInfo_end");
    GameMain.instance.skillGrouInfos = skillGroupInfos;
  }

  /// <summary>
  /// Gates StartRound(1). After a one-second wait it needs the round loaded, effect preloading
  /// finished, and the projectile, mes, AI and buff managers loaded. HP objects are made just
  /// before the first round starts.
  /// </summary>
  IEnumerator WaitingForLoadRound()
  {
    DebugFileLogger.Log("WaitingForLoadRound");

    yield return new WaitForSeccond(1.0f);

    yield return new WaitForCondition(() => RoundMgr.instance.completeLoad);

    DebugFileLogger.Log("WaitingForLoadRound_end");
    yield return new WaitForCondition(() => !EffectMgr.instance.IsCoroutineEx("PreLoadEffectNow") );

    yield return new WaitForCondition(() => ProjectileMgr.instance.completeLoad && MesMgr.instance.completeLoad && AIMgr.instance.completeLoad && BuffMgr.instance.completeLoad);

    UnitMgr.instance.MakeHpObject();
    RoundMgr.instance.StartRound(1);
  }

  /// <summary>
  /// Undoes the session: restores the raid sleep timeout, clears per-room state on GameMain and the
  /// managers, unloads GUI atlases and the loading dialog, and resets the time scale. It also stops
  /// this state's timer, and stops a running SequenceAdventure tutorial unless the next state is
  /// AdventureReady.
  /// </summary>
  public override void OnLeave(GameState nextState)
  {
    base.OnLeave(nextState);

    if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
    {
      Screen.sleepTimeout = sleepTimeout;
    }

    GameMain.instance.curCardPosition.Clear();

    XmlLoader.Clear();

    GameMain.instance.friendInfo = new UnitInfo();

    // Missions stop when leaving a Normal dungeon in Normal Adventure play, the same case in which
    // WaitForGameReady starts them.
    if (GameMain.instance.gameSubType == GameSubTypes.Normal &&
        GameMain.instance.gamePlayType == GamePlayTypes.Adventure &&
        GameMain.instance.currentDunjeonType == DungeonTypes.Normal )
    {
      MissionMgr.instance.StopMission();
    }

    // The party reset runs only when the next state is not another GameRoom: back to party slot 0,
    // all three members marked Change, each non-null party info's enchantIds set to {-1, -1, -1},
    // and the lobby character refreshed.
    if ( GameStateTypes.GameRoom != nextState.gameStateType )
    {
      GameMain.instance.PartySlotChange(0);

      GameMain.instance.currentPartyChangeInfo[0] = PartyChangeStates.Change;
      GameMain.instance.currentPartyChangeInfo[1] = PartyChangeStates.Change;
      GameMain.instance.currentPartyChangeInfo[2] = PartyChangeStates.Change;

      GameMain.instance.currentPartyInfo.Where(x => null != x).Each(x => x.enchantIds = new int[] { -1, -1, -1 });

      GameMain.instance.UpdateLobbyCharacter( false );
    }
    
    // Input is refused, FSM state cleared and both stage types reset to None.
    InputMgr.instance.acceptInput = false;
    FSMMgr.instance.Clear();

    GameMain.instance.stageType = StageTypes.None;
    GameMain.instance.stageSubType = StageSubTypes.None;

    // Raid flags drop. Each raid party keeps its object but loses its units array; OnEnter creates
    // fresh parties on the next entry.
    GameMain.instance.canStartRaid = false;
    GameMain.instance.isReadyRaid = false;
    GameMain.instance.raidUserParty.Where(x => null != x).Each(x => x.units = null);
    GameMain.instance.displayRoundTimeInfo = null;

    // Atlas names are copied with ToList first, so the loop is unaffected if UnLoadAtlas changes
    // GUIMgr's lookup. The tutorial and ui atlases stay loaded.
    var atlases = GUIMgr.instance.m_Atlases.Select(x => x.Value.name).ToList();

    atlases.Each(x =>
    {
      if (x != "tutorial" && x != "ui")
      {
        GUIMgr.instance.UnLoadAtlas(x);
      }
    });

    // Emptied so SetSlotForRaid can add the same uids again on the next entry.
    userUId2slot.Clear();

    m_Atlases.Clear();
    m_FontAtlases.Clear();

    // The bundle name follows LoadingDlgSetting's rule: an object named dlg_pvp_start unloads
    // gui_dlg_pvp_start.
    if (null != m_UIRootObject)
    {
      string objectName = "gui_" + m_UIRootObject.name;

      AssetBundleMgr.instance.UnLoad(objectName);

      Object.DestroyImmediate(m_UIRootObject);
      m_UIRootObject = null;
    }

    Time.timeScale = 1.0f;
    GameMain.instance.teamSkillPossibleCount = 0;
    CameraMgr.instance.cameraPoint = null;

    // The combo UI is released in Adventure play and in Infinite.
    if (GameMain.instance.gamePlayType == GamePlayTypes.Adventure ||
        GameMain.instance.gameSubType == GameSubTypes.Infinite)
    {
      guiIngame.comboUiObject.Release();
    }

    if (GameMain.instance.IsCoroutineEx("WaitingUnlockGUI"))
    {
      GameMain.instance.StopCoroutineEx("WaitingUnlockGUI");
    }

    GameMain.instance.clearTime = 0;

    // ActiveInfiniteTime loops without end, so it is stopped here.
    if( this.IsCoroutineEx("ActiveInfiniteTime") )
    {
      this.StopCoroutineEx("ActiveInfiniteTime");
    }

    if ( ( GameStateTypes.AdventureReady != nextState.gameStateType ) &&
         ( null != TutorialMgr.instance.currentTutorial ) &&
         ( TutorialMgr.instance.currentTutorialName.Equals(TutorialNames.SequenceAdventure.ToString() )) )
    {
      TutorialMgr.instance.StopTutorial();
    }

    GameMain.instance.UnLoadTopMenu();
  }

  /// <summary>
  /// Finds the skill group whose characteruid matches and hands it to the GUI; Legion uses
  /// OnStartSkillForLegion. A uid not in skillGrouInfos, or a missing uiRoot, is logged and
  /// ignored.
  /// </summary>
  public void OnStartSkill(ulong characterUid, SkillGroupIndex groupIndex)
  {
    var skillGroupInfo = GameMain.instance.skillGrouInfos.FirstOrDefault(x => x.characteruid == characterUid);

    if (skillGroupInfo == null)
    {
      DebugFileLogger.LogError("skillGroupInfo == null");
      return;
    }

    if (null == uiRoot)
    {
      DebugFileLogger.LogError("null == uiRoot");
      return;
    }

    var guiInGame = (GUIingame)uiRoot;

    if (null == guiInGame)
    {
      DebugFileLogger.LogError("null == guiInGame");
      return;
    }

    if( GameMain.instance.gameSubType == GameSubTypes.Legion )
                          guiInGame.OnStartSkillForLegion(skillGroupInfo, groupIndex);
    else
                          guiInGame.OnStartSkill(skillGroupInfo, groupIndex);
  }

  /// <summary>
  /// Forwards an HP change to the GUI. Before uiRoot exists it returns without logging.
  /// </summary>
  public void UpdateHp(Unit unit, int curHp, int prevHp)
  {
    if (null == unit)
    {
      DebugFileLogger.LogError("unit == null");
      return;
    }

    if( null == uiRoot )
    {
      return;
    }

    guiIngame = (GUIingame)uiRoot;

    if (null == guiIngame)
    {
      DebugFileLogger.LogError("guiIngameUpdateHp == null");
      return;
    }

    guiIngame.UpdateHp(unit, curHp, prevHp);
  }

  /// <summary>
  /// Sends the result packet for the mode and sets alreadyCompleteRound. During PreIngameTutorial
  /// nothing is sent: the success dialog call and the next tutorial step run instead, and the
  /// method returns before alreadyCompleteRound is set. Adventure play, Infinite battle and
  /// RaidAuto battle each send their own packet; other combinations send nothing here but still set
  /// the flag.
  /// </summary>
  public void SendStageResult(int result)
  {
    if ( null != TutorialMgr.instance.currentTutorial &&
         TutorialNames.PreIngameTutorial.ToString() == TutorialMgr.instance.currentTutorialName )
    {
      if( null != guiIngame )
      {
        guiIngame.SuccessDlgOn(false);

        TutorialMgr.instance.currentTutorial.NextStep();
      }

      return;
    }

    if (GameMain.instance.gamePlayType == GamePlayTypes.Adventure)
    {
      var qStageResult = new QstageResult();

      qStageResult.clear_time = (int)GameTime.stageTime;
      // current_hp sums the three party members' curHP, with an empty slot counting as 0: 500 +
      // empty + 320 = 820.
      qStageResult.current_hp = (GameMain.instance.currentParty[(int)PartyIndex.Leader] != null ? GameMain.instance.currentParty[(int)PartyIndex.Leader].curHP : 0) +
                                (GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null ? GameMain.instance.currentParty[(int)PartyIndex.Bench1].curHP : 0) +
                                (GameMain.instance.currentParty[(int)PartyIndex.Bench2] != null ? GameMain.instance.currentParty[(int)PartyIndex.Bench2].curHP : 0);

      qStageResult.round_cnt = RoundMgr.instance.currenRoundIndex;
      qStageResult.stage_uid = GameMain.instance.currentStage.stageUid;
      qStageResult.win = result;
      qStageResult.dungeon_id = GameMain.instance.selectDungeonIndex;
      // get_silver is the pre-fever total kept by UpdateSilverInAdventure, not the displayed
      // gainSilverInAdventure.
      qStageResult.get_silver = GameMain.instance.gainSilverToSendServer.Get();
      // End time and team combat power are added to the battle info before it is attached to the
      // packet.
      GameMain.instance.AddBattleInfo( BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime() );
      GameMain.instance.AddBattleInfo( BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.ADVENTURE, UNIT_TYPE.TEAM ) );

      qStageResult.battleinfo = GameMain.instance.m_battle_info;
      qStageResult.autoflag = GameMain.instance.m_autoflag;
      qStageResult.continueflag = GameMain.instance.m_continueflag;

      MissionMgr.instance.GetResult().Each(x =>
      {
      });

      qStageResult.mob_kill_count = GameMain.instance.EnemyDeathCount;

      // complete_tutorial_id is filled only for ChnForceTutoThree and ChnForceTutoSix.
      if ( null != TutorialMgr.instance.currentTutorial )
      {
        if (( TutorialNames.ChnForceTutoThree.ToString() == TutorialMgr.instance.currentTutorialName ) ||
            ( TutorialNames.ChnForceTutoSix.ToString() == TutorialMgr.instance.currentTutorialName ))
        {
          qStageResult.complete_tutorial_id = TutorialMgr.instance.GetCurrentTutorialNum();
        }
      }

      Client.Send(qStageResult, OnCompleteStageResultSend);
    }

    if( GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
        GameMain.instance.gameSubType == GameSubTypes.Infinite )
    {
      var qResultInfinityFight = new QresultInfinityFight();
      qResultInfinityFight.inf_fight_id = GameMain.instance.infinityDungeonInfo.id;
      qResultInfinityFight.round_number = RoundMgr.instance.currenRoundIndex;
      qResultInfinityFight.round_score = GameMain.instance.currnetInfinityScore.Get();

      GameMain.instance.AddBattleInfo( BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime() );
      GameMain.instance.AddBattleInfo( BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.INFINITY, UNIT_TYPE.TEAM ) );
      qResultInfinityFight.battleinfo = GameMain.instance.m_battle_info;

      // Without a leader, the packet is dropped and the method returns before alreadyCompleteRound
      // is set.
      if (null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
      {
        DebugFileLogger.LogError("null == GameMain.instance.currentParty[(int)PartyIndex.Leader]");
        return;
      }

      bool bVal = false != GameMain.instance.gameResultInfo.isClear ? true : false;
      qResultInfinityFight.clear_game = bVal;
      // A cleared run reports the stage time as whole seconds; otherwise GameMain.clearTime is
      // reported.
      qResultInfinityFight.clear_time = ( bVal == false ? GameMain.instance.clearTime : (int)(GameTime.stageTime) );
      qResultInfinityFight.mob_kill_count = GameMain.instance.EnemyDeathCount;

      Client.Send(qResultInfinityFight, OnCompleteSendInfinityResult);
    }

    if( GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
        GameMain.instance.gameSubType == GameSubTypes.RaidAuto )
    {
      var qSoloRaidResult = new QSoloRaidResult();
      qSoloRaidResult.map_id = GameMain.instance.currentRaidInfo.raidmap_id;
      qSoloRaidResult.winflag = WinFlag.LOSE; // ProtoBufDLL throws writing Normal (only WIN, LOSE on the wire)
      GameMain.instance.AddBattleInfo( BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime() );
      GameMain.instance.AddBattleInfo( BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.RAID, UNIT_TYPE.TEAM ) );
      qSoloRaidResult.battleinfo = GameMain.instance.m_battle_info;

      Client.Send(qSoloRaidResult, OnCompleteSoloRaidResult);
    }

    RoundMgr.instance.alreadyCompleteRound = true;
  }

  public void OnCompleteSoloRaidResult()
  {
    DebugFileLogger.Log("OnCompleteSoloRaidResult");
  }

  /// <summary>
  /// Asks the server to re-enter the stage at the price in consume_luna row 1, which is 0 when the
  /// row is missing. The VIP free pass flag is set when GetFreeResurrection returns -1.
  /// </summary>
  public void SendRetryStageEnter()
  {
    var qRetryEntStage = new lego.QretryEntStage();

    if (null == qRetryEntStage)
    {
      DebugFileLogger.LogError("null == qRetryEntStage");
      return;
    }

    var luna = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 1).Select(x => x.price).FirstOrDefault();

    qRetryEntStage.luna = luna;
    qRetryEntStage.stage_id = GameMain.instance.currentStage.stageID;

    if (GameMain.instance.vipMgr.GetFreeResurrection() == -1)
    {
      qRetryEntStage.vip_pass = VIP_PASS.FREE_PASS;
    }

    Client.Send(qRetryEntStage, OnCompleteRetrySend);
  }

  /// <summary>
  /// Asks the server to retry the current infinity round. The round's consumeluna_id picks the
  /// price row; a round with no row (id 0) is logged and nothing is sent.
  /// </summary>
  public void SendRetryInfinity()
  {
    var qRetryInfinityFight = new lego.QretryInfinityFight();

    if (null == qRetryInfinityFight)
    {
      DebugFileLogger.LogError("null == qRetryInfinityFight");
      return;
    }

    qRetryInfinityFight.inf_fight_id = GameMain.instance.infinityDungeonInfo.id;
    qRetryInfinityFight.round_number = RoundMgr.instance.currenRoundIndex;
    int lunaId = GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.consumeluna_id).FirstOrDefault();

    if (lunaId == 0)
    {
        DebugFileLogger.LogError("lunaId == 0");
        return;
    }

    var luna = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == lunaId).Select(x => x.price).FirstOrDefault();

    // The price travels in a Wallet as a ulong luna amount.
    var wallet = new lego.Wallet();

    wallet.luna = (ulong)luna;

    qRetryInfinityFight.wallet = wallet;
    Client.Send(qRetryInfinityFight, OnCompleteRetrySend);
  }

  public void OnCompleteRetrySend()
  {
    DebugFileLogger.Log("Retry");
  }

  public void OnCompleteStageResultSend()
  {
    DebugFileLogger.Log("StageResult");
  }

  /// <summary>
  /// Swaps the controlled leader (prevMe) with a bench member (isParty, slot partyIndex) or with
  /// the friend unit. The incoming unit takes prevMe's position and slot 0 of currentParty, becomes
  /// isMe and the AI, spawner, camera and UnitMgr.me target, and enters with skill 9999 in
  /// BattleSkillAction. prevMe is parked at y = 1000, set to wait and deactivated. Nothing happens
  /// for a dead prevMe, a missing or non-swappable bench unit, or a missing uiRoot.
  /// </summary>
  public void SwapCharacter(Unit prevMe, bool isParty, int partyIndex)
  {
    if (null == prevMe)
    {
      return;
    }

    if (isParty)
    {
      if (null == GameMain.instance.currentParty[partyIndex])
      {
        DebugFileLogger.LogError("null == GameMain.instance.currentParty[isParty]");
        return;
      }

      if (!GameMain.instance.currentParty[partyIndex].canSwap)
      {
        DebugFileLogger.Log("false == GameMain.instance.currentParty[isParty].canSwap in GameRoomState::SwapCharacter");
        return;
      }
    }
    if ( null == uiRoot )
    {
      return;
    }

    guiIngame = (GUIingame)uiRoot;

    if (null == guiIngame)
    {
      DebugFileLogger.LogError("guiIngame");
      return;
    }

    if (prevMe.isAlive == false)
    {
      return;
    }

    Unit me = null;

    // Striker links are cleared before the swap, so the outgoing unit carries none.
    prevMe.strikerInfo = null;
    prevMe.striker = null;

    int[] parties = null;
    int hold = 0;
    int next = 0;

    // MissionMgr is told that a swap happened.
    MissionMgr.instance.isSwap = true;

    if (isParty)
    {
      // In a Raid battle the server is told about the swap. partyIndex goes out one-based (bench
      // slot 1 becomes 2), along with the incoming unit's current HP. A client missing from
      // raidUsers, or a unit UnitMgr cannot find, ends the swap before the units change places.
      if ( GameMain.instance.gamePlayType == GamePlayTypes.Battle &&
           GameMain.instance.gameSubType == GameSubTypes.Raid )
      {
        var userIndex = GameMain.instance.raidUsers.FindIndex(x => x.useruid == GameMain.instance.clientInfo.useruId);

        if (userIndex == -1)
        {
          return;
        }

        var unit = UnitMgr.instance.GetUnit(GameMain.instance.currentParty[partyIndex].id, UnitActiveTypes.All);

        if (unit == null)
          return;

        Client.SendTCP(new QSwapCharacter()
                       {
                            partyIndex = (uint)(partyIndex + 1),
                            unit_id = prevMe.id,
                            next_unit_id = GameMain.instance.currentParty[partyIndex].id,
                            character_hp = unit.curHP,
                        useruid = GameMain.instance.clientInfo.useruId, });
      }

      if (prevMe.isAlive == false)
      {
        return;
      }

      // Buffs and mes effects on prevMe are released before it leaves the field.
      prevMe.buffCtrl.Release();
      prevMe.mesCtrl.Release();

      GameMain.instance.currentParty[partyIndex].transform.position = prevMe.transform.position;
      prevMe.transform.position = new Vector3(0, 1000, 0);
      prevMe.targetMode = TargetModes.None;
      prevMe.fsm.SetAction(FSMStateActionTypes.WaitAction);
      prevMe.gameObject.SetActive(false);
      prevMe.isMe = false;
      GameMain.instance.currentParty[partyIndex].isMe = true;

      // A Striker left on the incoming unit is released and unbeatable cleared; a Summon component
      // is destroyed and canTarget restored.
      Striker holdStriker = GameMain.instance.currentParty[partyIndex].gameObject.GetComponent<Striker>();

      if (holdStriker != null)
      {
        holdStriker.Release();
        GameMain.instance.currentParty[partyIndex].unbeatable = false;
      }

      Summon summon = GameMain.instance.currentParty[partyIndex].GetComponent<Summon>();

      if (null != summon)
      {
        GameMain.instance.currentParty[partyIndex].canTarget = true;
        Object.DestroyImmediate(summon);
      }

      // The incoming unit follows the GUI auto-battle toggle in Adventure play and in Infinite.
      if (GameMain.instance.gamePlayType == GamePlayTypes.Adventure || GameMain.instance.gameSubType == GameSubTypes.Infinite)
      {
        GameMain.instance.currentParty[partyIndex].autoBattle = guiIngame.m_IsAutoBattle;
      }
      // partyIds is one array passed to every member. Positions 0 and partyIndex swap, so [10, 11,
      // 12] with partyIndex 2 becomes [12, 11, 10], and that same array is written back to each
      // member.
      parties = GameMain.instance.currentParty[0].partyIds;
      hold = parties[0];
      next = parties[partyIndex];
      parties[0] = next;
      parties[partyIndex] = hold;
      GameMain.instance.currentParty[0].partyIds = parties;

      if (null != GameMain.instance.currentParty[1])
      {
        GameMain.instance.currentParty[1].partyIds = parties;
      }
      if (null != GameMain.instance.currentParty[2])
      {
        GameMain.instance.currentParty[2].partyIds = parties;
      }

      // From here slot 0 holds the incoming unit. prevMe moves to slot partyIndex further down,
      // with canSwap false.
      GameMain.instance.currentParty[0] = GameMain.instance.currentParty[partyIndex];
      GameMain.instance.currentParty[0].gameObject.SetActive(true);
      GameMain.instance.currentParty[0].shadowObjet.SetActive(true);

      // If the incoming unit's spawner is still alive, its target is told that the unit appeared.
      if (GameMain.instance.currentParty[0].mySpawner != null &&
          GameMain.instance.currentParty[0].mySpawner.IsAlive)
      {
        GameMain.instance.currentParty[0].mySpawner.Target.OnUnitApear(GameMain.instance.currentParty[0]);
      }

      // The AI learns of the new unit and drops prevMe before the player and the camera retarget.
      AIMgr.instance.OnUnitAppear(GameMain.instance.currentParty[0]);
      AIMgr.instance.OnUnitDisappear(prevMe);
      UnitMgr.instance.me.Target = GameMain.instance.currentParty[0];
      CameraMgr.instance.ChangeTarget(GameMain.instance.currentParty[0]);

      GameMain.instance.currentParty[partyIndex] = prevMe;
      GameMain.instance.currentParty[partyIndex].canSwap = false;

      me = UnitMgr.instance.me.Target;
      // Skill 9999 run through BattleSkillAction is the entry action for the incoming unit.
      me.attackMaterial = AttackMaterial.Create(SkillMgr.instance.GetSkillInfo(9999), 9999);
      me.fsm.SetAction(FSMStateActionTypes.BattleSkillAction);
      AIMgr.instance.OnUnitAppear(me);

      GameMain.instance.EmotionText(me, EmotionTextTypes.Swap);

      // The GUI starts the swap cooldown for this slot from prevMe's changeCooltime.
      guiIngame.ChangeCooltime(partyIndex, prevMe.changeCooltime);


      // Starts Heal<partyIndex> on prevMe; for example, partyIndex 1 runs Heal1. Only Heal0, Heal1
      // and Heal2 exist, so partyIndex must be 0–2.
      StringBuilder builder = new StringBuilder("Heal");
      builder.Append(partyIndex.ToString());

      guiIngame.DisplayHealingOn(partyIndex);
      this.StartCoroutineEx(builder.ToString(), new object[] { prevMe });

      me.canTarget = true;
      me.unbeatable = false;
    }
    else
    {
      // Friend swap: the friend unit takes prevMe's place, and GameMain.friend becomes prevMe
      // further down.
      prevMe.buffCtrl.Release();
      prevMe.mesCtrl.Release();

      GameMain.instance.friend.transform.position = prevMe.transform.position;
      prevMe.transform.position = new Vector3(0, 1000, 0);
      prevMe.targetMode = TargetModes.None;
      prevMe.fsm.SetAction(FSMStateActionTypes.WaitAction);
      prevMe.gameObject.SetActive(false);
      prevMe.isMe = false;
      GameMain.instance.friend.isMe = true;

      if (GameMain.instance.gamePlayType == GamePlayTypes.Adventure)
      {
        GameMain.instance.friend.autoBattle = guiIngame.m_IsAutoBattle;
      }

      // Only partyIds[0] changes here, to the friend's id. The array is then written to each
      // member and to the friend.
      parties = GameMain.instance.currentParty[0].partyIds;
      hold = parties[0];
      next = GameMain.instance.friend.id;
      parties[0] = next;

      GameMain.instance.currentParty[0].partyIds = parties;

      if (null != GameMain.instance.currentParty[1])
      {
        GameMain.instance.currentParty[1].partyIds = parties;
      }
      if (null != GameMain.instance.currentParty[2])
      {
        GameMain.instance.currentParty[2].partyIds = parties;
      }

      if (null != GameMain.instance.friend)
      {
        GameMain.instance.friend.partyIds = parties;
      }

      GameMain.instance.currentParty[0] = GameMain.instance.friend;
      GameMain.instance.currentParty[0].gameObject.SetActive(true);
      GameMain.instance.currentParty[0].shadowObjet.SetActive(true);

      if (GameMain.instance.currentParty[0].mySpawner != null &&
          GameMain.instance.currentParty[0].mySpawner.IsAlive)
      {
        GameMain.instance.currentParty[0].mySpawner.Target.OnUnitApear(GameMain.instance.currentParty[0]);
      }

      AIMgr.instance.OnUnitAppear(GameMain.instance.currentParty[0]);
      AIMgr.instance.OnUnitDisappear(prevMe);
      UnitMgr.instance.me.Target = GameMain.instance.currentParty[0];
      CameraMgr.instance.ChangeTarget(GameMain.instance.currentParty[0]);

      GameMain.instance.friend = prevMe;

      me = UnitMgr.instance.me.Target;
      me.attackMaterial = AttackMaterial.Create(SkillMgr.instance.GetSkillInfo(9999), 9999);
      me.fsm.SetAction(FSMStateActionTypes.BattleSkillAction);

      // With playedFriend set, the outgoing unit's Friend component is released and the method
      // returns without the canTarget and unbeatable reset at its end. Otherwise the new leader
      // gets a Friend component that is initialised and played.
      if (GameMain.instance.playedFriend)
      {
        DebugFileLogger.Log("GameMain.instance.playedFriend == true");
        var friend = prevMe.gameObject.GetComponent<Friend>();
        friend.Release();
        return;
      }
      else
      {
        var target = GameMain.instance.currentParty[0];

        if (null == target)
        {
          DebugFileLogger.LogError("friend == null");
          return;
        }

        var friendComponent = target.gameObject.AddComponent<Friend>();

        if (null == friendComponent)
        {
          DebugFileLogger.LogError("friendComponent == null");
          return;
        }

        friendComponent.Initialize(target);
        friendComponent.Play();
      }

      me.canTarget = true;
      me.unbeatable = false;
    }
  }

  /// <summary>
  /// Passes the reset straight to the GUI; guiIngame must already be bound.
  /// </summary>
  public void OnResetSkillCooltime(Unit unit, PrivateSkillIndex skillIndex)
  {
    guiIngame.OnResetSkillCooltime(unit, skillIndex);
  }

  //; PVP - Swap
  public void PVPSwapCharacter(Unit prevMe, bool ally, int partyIndex)
  {
    // PVP swap for either side. The ally path swaps the own leader with currentParty[partyIndex]
    // and refreshes the party GUI. The enemy path swaps the enemy leader with
    // enemyPlayerParty[partyIndex] and also swaps the info entries. Both swap partyIds[0] and
    // [partyIndex] as SwapCharacter does. At the end both leaders stand on their spawn positions:
    // the own leader follows the auto toggle, and the enemy leader always fights on auto.
    if (null == prevMe)
    {
      DebugFileLogger.LogError("null == prevMe");
      return;
    }

    if (null == uiRoot)
    {
      DebugFileLogger.LogError("uiRoot == null");
      return;
    }

    guiIngame = (GUIingame)uiRoot;

    if (null == guiIngame)
    {
      DebugFileLogger.LogError("guiIngame");
      return;
    }

    prevMe.strikerInfo = null;
    prevMe.striker = null;

    if (ally)
    {
      // Any Striker on the incoming ally unit is released and its unbeatable cleared before it
      // takes control.
      Striker holdStriker = GameMain.instance.currentParty[partyIndex].gameObject.GetComponent<Striker>();
      if (holdStriker != null)
      {
        holdStriker.Release();
      }

      prevMe.isMe = false;

      Striker nextStriker = GameMain.instance.currentParty[partyIndex].gameObject.GetComponent<Striker>();
      if (null != nextStriker)
      {
        nextStriker.Release();
      }

      GameMain.instance.currentParty[partyIndex].unbeatable = false;
      GameMain.instance.currentParty[partyIndex].isMe = true;

      // Same partyIds swap as in SwapCharacter, in the own party's shared array.
      int[] parties = GameMain.instance.currentParty[0].partyIds;
      int hold = parties[0];
      int next = parties[partyIndex];
      parties[0] = next;
      parties[partyIndex] = hold;
      GameMain.instance.currentParty[0].partyIds = parties;

      if (null != GameMain.instance.currentParty[1])
      {
        GameMain.instance.currentParty[1].partyIds = parties;
      }
      if (null != GameMain.instance.currentParty[2])
      {
        GameMain.instance.currentParty[2].partyIds = parties;
      }

      GameMain.instance.currentParty[0] = GameMain.instance.currentParty[partyIndex];
      GameMain.instance.currentParty[0].gameObject.SetActive(true);
      GameMain.instance.currentParty[0].shadowObjet.SetActive(true);

      if (GameMain.instance.currentParty[0].mySpawner != null &&
          GameMain.instance.currentParty[0].mySpawner.IsAlive)
      {
        GameMain.instance.currentParty[0].mySpawner.Target.OnUnitApear(GameMain.instance.currentParty[0]);
      }

      AIMgr.instance.OnUnitAppear(GameMain.instance.currentParty[0]);

      UnitMgr.instance.me.Target = GameMain.instance.currentParty[0];
      CameraMgr.instance.ChangeTarget(GameMain.instance.currentParty[0]);
      // As in SwapCharacter: the incoming character enters with skill 9999 (BattleSkillAction), which hands it on to its AI.
      GameMain.instance.currentParty[0].attackMaterial = AttackMaterial.Create(SkillMgr.instance.GetSkillInfo(9999), 9999);
      GameMain.instance.currentParty[0].fsm.SetAction(FSMStateActionTypes.BattleSkillAction);

      // prevMe goes to the bench slot with canSwap false and autoBattle on.
      GameMain.instance.currentParty[partyIndex] = prevMe;
      GameMain.instance.currentParty[partyIndex].canSwap = false;
      GameMain.instance.currentParty[partyIndex].autoBattle = true;
      // The spawners take their units' new slots, as partyIds do: RoundMgr marks a death in the slot of the unit's spawner.
      GameMain.instance.currentParty[0].mySpawner.Target.partyIndex = PartyIndex.Leader;
      prevMe.mySpawner.Target.partyIndex = (PartyIndex)partyIndex;

      guiIngame.StartCoroutineEx("PartySetting");
    }
    else
    {
      prevMe.transform.position = new Vector3(0, 1000, 0);
      prevMe.targetMode = TargetModes.None;

      // The enemy partyIds swap works the same way, in the array taken from enemyPlayerParty[0].
      int[] parties = GameMain.instance.enemyPlayerParty[0].partyIds;
      int hold = parties[0];
      int next = parties[partyIndex];
      parties[0] = next;
      parties[partyIndex] = hold;
      GameMain.instance.enemyPlayerParty[0].partyIds = parties;

      if (null != GameMain.instance.enemyPlayerParty[1])
        GameMain.instance.enemyPlayerParty[1].partyIds = parties;

      if (null != GameMain.instance.enemyPlayerParty[2])
        GameMain.instance.enemyPlayerParty[2].partyIds = parties;

      GameMain.instance.enemyPlayerParty[0] = GameMain.instance.enemyPlayerParty[partyIndex];

      Striker holdStriker = GameMain.instance.enemyPlayerParty[0].gameObject.GetComponent<Striker>();
      if (null != holdStriker)
      {
        holdStriker.Release();
      }

      GameMain.instance.enemyPlayerParty[0].unbeatable = false;
      GameMain.instance.enemyPlayerParty[0].gameObject.SetActive(true);
      GameMain.instance.enemyPlayerParty[0].shadowObjet.SetActive(true);


      if (GameMain.instance.enemyPlayerParty[0].mySpawner != null &&
          GameMain.instance.enemyPlayerParty[0].mySpawner.IsAlive)
      {
        GameMain.instance.enemyPlayerParty[0].mySpawner.Target.OnUnitApear(GameMain.instance.enemyPlayerParty[0]);
      }

      AIMgr.instance.OnUnitAppear(GameMain.instance.enemyPlayerParty[0]);
      AIMgr.instance.OnUnitDisappear(prevMe);

      GameMain.instance.enemyPlayerParty[partyIndex] = prevMe;
      GameMain.instance.enemyPlayerParty[partyIndex].canSwap = false;
      GameMain.instance.enemyPlayerParty[0].mySpawner.Target.partyIndex = PartyIndex.Leader;
      prevMe.mySpawner.Target.partyIndex = (PartyIndex)partyIndex;

      // The outgoing enemy leader's info is marked hp 0, then the info entries swap. Slot 0 then
      // describes the incoming unit, and the zeroed entry sits at partyIndex.
      GameMain.instance.enemyPlayerPartyInfo[0].hp = 0;

      var holdUnitInfo = GameMain.instance.enemyPlayerPartyInfo[0];

      GameMain.instance.enemyPlayerPartyInfo[0] = GameMain.instance.enemyPlayerPartyInfo[partyIndex];
      GameMain.instance.enemyPlayerPartyInfo[partyIndex] = holdUnitInfo;


      guiIngame.StartCoroutineEx("EnemyPartySetting");
    }

    // Both leaders end at their spawn positions, facing the rotation Map.GetRotation gives for the
    // unit's lookTypes.
    CameraMgr.instance.ChangeTarget(GameMain.instance.currentParty[0]);

    GameMain.instance.currentParty[0].transform.position = SpawnerMgr.instance.playerPosition;
    GameMain.instance.currentParty[0].transform.localEulerAngles = Map.GetRotation(GameMain.instance.currentParty[0].lookTypes);
    GameMain.instance.currentParty[0].autoBattle = guiIngame.m_IsAutoBattle;

    GameMain.instance.enemyPlayerParty[0].transform.position = SpawnerMgr.instance.playerEnemyPosition;
    GameMain.instance.enemyPlayerParty[0].transform.localEulerAngles = Map.GetRotation(GameMain.instance.enemyPlayerParty[0].lookTypes);
    GameMain.instance.enemyPlayerParty[0].autoBattle = true;
  }

  /// <summary>
  /// Heals a benched unit every second until hpRecoverytime of play time has passed. Each tick adds
  /// hpRecovery percent of maxHP, truncated: 3 % of 1250 = 37.5, so 37. Each heal is also recorded
  /// as CURE_OTHER battle info. Heal0 ends at once for a dead unit or one already at maxHP;
  /// otherwise it keeps ticking until the time runs out.
  /// </summary>
  IEnumerator Heal0(Unit unit)
  {
    float startTime = GameTime.playTime;

    if (false == unit.isAlive)
    {
      yield break;
    }

    if (unit.hp == unit.maxHP)
    {
      yield break;
    }

    // Elapsed play time is compared on each pass. A pass skips the heal while curHP is already at
    // curMaxHP.
    while ((GameTime.playTime - startTime) < unit.hpRecoverytime)
    {
      if (unit.curHP < unit.curMaxHP)
      {
        HealInfo healInfo = new HealInfo();
        healInfo.healer = unit.id;
        healInfo.healValue.Set((int)((unit.hpRecovery * unit.maxHP) / 100.0f));

        GameMain.instance.AddBattleInfo( BattleInfo_Index.CURE_OTHER, healInfo.healValue.Get() );

        unit.ApplyHeal(healInfo);
      }

      yield return new WaitForSeccond(1.0f);
    }
  }

  /// <summary>
  /// Works like Heal0, but it also stops early once hp reaches curMaxHP, and turns off the GUI
  /// healing display for slot 1 on every exit.
  /// </summary>
  IEnumerator Heal1(Unit unit)
  {
    float startTime = GameTime.playTime;

    if (false == unit.isAlive)
    {
      guiIngame.DisplayHealingOff(1);
      yield break;
    }

    while ((GameTime.playTime - startTime) < unit.hpRecoverytime)
    {
      if (unit.curHP < unit.curMaxHP)
      {
        HealInfo healInfo = new HealInfo();
        healInfo.healer = unit.id;
        healInfo.healValue.Set((int)((unit.hpRecovery * unit.maxHP) / 100.0f));

        GameMain.instance.AddBattleInfo( BattleInfo_Index.CURE_OTHER, healInfo.healValue.Get() );

        unit.ApplyHeal(healInfo);
      }

      if (unit.hp >= unit.curMaxHP )
      {
        break;
      }

      yield return new WaitForSeccond(1.0f);
    }

    guiIngame.DisplayHealingOff(1);
  }

  /// <summary>
  /// Same as Heal1, for slot 2.
  /// </summary>
  IEnumerator Heal2(Unit unit)
  {
    float startTime = GameTime.playTime;

    if (false == unit.isAlive)
    {
      guiIngame.DisplayHealingOff(2);
      yield break;
    }

    while ((GameTime.playTime - startTime) < unit.hpRecoverytime)
    {
      if (unit.curHP < unit.curMaxHP)
      {
        HealInfo healInfo = new HealInfo();
        healInfo.healer = unit.id;
        healInfo.healValue.Set((int)((unit.hpRecovery * unit.maxHP) / 100.0f));

        GameMain.instance.AddBattleInfo( BattleInfo_Index.CURE_OTHER, healInfo.healValue.Get() );

        unit.ApplyHeal(healInfo);
      }

      if (unit.hp >= unit.curMaxHP )
      {
        break;
      }

      yield return new WaitForSeccond(1.0f);
    }

    guiIngame.DisplayHealingOff(2);
  }

  /// <summary>
  /// Closes an Infinite round and asks the server for the next one. Score parts come from the
  /// current round's infinity_round_info row: kills times enemy_point, boss kills times boss_point,
  /// plus clear_point (for example 12 kills × 10 = 120). All three add to infinityDungeonInfo, but
  /// currnetInfinityScore and round_score grow only by clear_point.
  /// </summary>
  public void SendNextRound()
  {
    // The GUI's TimeFlowNow coroutine is stopped, and the round wait removed, before scoring.
    if (guiIngame.IsCoroutineEx("TimeFlowNow"))
    {
      guiIngame.StopCoroutineEx("TimeFlowNow");
    }

    RoundMgr.instance.RoundWaitingTimeRemove();
    RoundMgr.instance.readyRound = false;

    var npcDisapear = RoundMgr.instance.current.roundSpawnInfo.enemyDisappear * GameMain.instance.gameData.infinity_round_info.Where( x => x.round_id == RoundMgr.instance.currenRoundIndex ).Select( x => x.enemy_point ).FirstOrDefault();
    var bossDisappear = RoundMgr.instance.current.roundSpawnInfo.bossDisappear * GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.boss_point).FirstOrDefault();
    var clearRoundScore = GameMain.instance.gameData.infinity_round_info.Where( x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.clear_point).FirstOrDefault();

    // The lookups above run before this check. A missing infinityDungeonInfo stops the method
    // before any score change or send.
    if( null == GameMain.instance.infinityDungeonInfo )
    {
      DebugFileLogger.LogError("GameMain.instance.infinityDungeonInfo == null");
      return;
    }

    GameMain.instance.infinityDungeonInfo.bossEnemyCount += RoundMgr.instance.current.roundSpawnInfo.bossDisappear;
    GameMain.instance.infinityDungeonInfo.npcEnemyCount += RoundMgr.instance.current.roundSpawnInfo.enemyDisappear;

    GameMain.instance.infinityDungeonInfo.bossEnemyScore += bossDisappear;
    GameMain.instance.infinityDungeonInfo.npcEnemyScore += npcDisapear;
    GameMain.instance.infinityDungeonInfo.clearRoundScore += clearRoundScore;

    GameMain.instance.infinityDungeonInfo.clearRoundCount++;

                  var qNextInfinityFight = new QnextInfinityFight();
                  qNextInfinityFight.inf_fight_id = GameMain.instance.infinityDungeonInfo.id;
                  qNextInfinityFight.round_number = RoundMgr.instance.currenRoundIndex;

    int oldScore = GameMain.instance.currnetInfinityScore.Get();

    DebugFileLogger.LogWarning("roundindex : " + RoundMgr.instance.currenRoundIndex.ToString());
    DebugFileLogger.Log("currnetInfinityScore : " + oldScore.ToString() + " roundScore : " + clearRoundScore.ToString());

    // With an old score of 500 and clear_point 300, both the stored score and round_score become
    // 800.
    GameMain.instance.currnetInfinityScore.Set(oldScore + clearRoundScore);
    qNextInfinityFight.round_score = oldScore + clearRoundScore;

                  Client.Send(qNextInfinityFight, OnCompleteQNextInfinityFight);
  }

  public void OnCompleteQNextInfinityFight()
  {
    DebugFileLogger.Log("PVP Send NextRound");
  }


  public void DisplayInfiniteDungeonScore()
  {
  }

  public void OnCompleteSendInfinityResult()
  {
    DebugFileLogger.Log("OnCompleteSendInfinityResult");
  }

  /// <summary>
  /// Sends the PVP result: Win and Lose map to FORCE_FIGHT_WIN and FORCE_FIGHT_LOSE, and any other
  /// value keeps Dream. force_fight_id comes from the first force_fight_info row, or 0 if there is
  /// none. End time and both sides' combat power are added to the battle info first.
  /// </summary>
  public void SendPVPResult(PVPResult pvpResult)
  {
    var qResultForceFight = new QresultForceFight();

    qResultForceFight.winlose = ForceFightWinLoseResult.Dream;

    if (pvpResult == PVPResult.Win)
    {
      qResultForceFight.winlose = ForceFightWinLoseResult.FORCE_FIGHT_WIN;
    }
    else if (pvpResult == PVPResult.Lose)
    {
      qResultForceFight.winlose = ForceFightWinLoseResult.FORCE_FIGHT_LOSE;
    }


    GameMain.instance.AddBattleInfo( BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime() );
    GameMain.instance.AddBattleInfo( BattleInfo_Index.ENEMY_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.PVP, UNIT_TYPE.ENEMY ) );
    GameMain.instance.AddBattleInfo( BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.PVP, UNIT_TYPE.TEAM ) );
    qResultForceFight.battleinfo = GameMain.instance.m_battle_info;

    qResultForceFight.enemy_nickname = GameMain.instance.pvpUserName;
    qResultForceFight.force_fight_id = GameMain.instance.gameData.force_fight_info.Select(x => x.force_fight_id).FirstOrDefault();
    qResultForceFight.enemy_characters.AddRange(GameMain.instance.pvpEnemys);

    Client.Send(qResultForceFight, OnCompleteQresultForceFight);
  }

  public void OnCompleteQresultForceFight()
  {
    DebugFileLogger.Log("Recieve OnCompleteQresultForceFight");
  }

  /// <summary>
  /// Gives each raid member other than this client a 1-based slot, in raidUsers order: [A, me, B]
  /// gives A = 1 and B = 2. Other modes, or missing raidUsers or clientInfo, are logged and add
  /// nothing.
  /// </summary>
  public void SetSlotForRaid()
  {
    if (GameMain.instance.gameSubType != GameSubTypes.Raid && GameMain.instance.gameSubType != GameSubTypes.RaidAuto)
    {
      DebugFileLogger.LogError("invalid Game SubType");
      return;
    }

    if (null == GameMain.instance.raidUsers)
    {
      DebugFileLogger.LogError("null == GameMain.instance.raidUsers");
      return;
    }

    if (null == GameMain.instance.clientInfo)
    {
      DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
      return;
    }

    int slotNum = 1;

    GameMain.instance.raidUsers.Each(x =>
    {
      if (x.useruid != GameMain.instance.clientInfo.useruId)
      {
        DebugFileLogger.Log("ADD");
        userUId2slot.Add(x.useruid, slotNum++);
      }
    });
  }

  /// <summary>
  /// Starts a skybox change, first stopping any running ChangeSkyBoxNow so only one drives the
  /// texture. An empty texture name or the None type is rejected.
  /// </summary>
  public void ChangSkyBox(string textureName, SkyBoxChangeTypes changeType, float duration = 0.0f, int cycle = 0, string nextTexturename = "")
  {
    if (string.IsNullOrEmpty(textureName))
    {
      DebugFileLogger.LogError("true == string.IsNullOrEmpty(textureName)");
      return;
    }

    if (SkyBoxChangeTypes.None == changeType)
    {
      DebugFileLogger.LogError("changeType == SkyBoxChangeTypes.None");
      return;
    }

    if (this.IsCoroutineEx("ChangeSkyBoxNow"))
    {
      this.StopCoroutineEx("ChangeSkyBoxNow");
    }

    this.StartCoroutineEx("ChangeSkyBoxNow", new object[] { textureName, changeType, duration, cycle, nextTexturename });
  }

  /// <summary>
  /// Waits until the round's map is loaded and its object can be found, then loads the texture
  /// (and, for Loop, the second one) and applies it. Once sets the texture a single time. Loop
  /// shows the first texture, switches to the second after duration, counts a cycle each time the
  /// second goes on, and ends when the count equals cycle. With cycle 2 and duration 3, the
  /// textures switch at 0, 3, 6 and 9 s, ending on the second.
  /// </summary>
  IEnumerator ChangeSkyBoxNow(string textureName, SkyBoxChangeTypes changeType, float duration, int cycle, string nextTexturename)
  {
    if (null == RoundMgr.instance)
    {
      DebugFileLogger.LogError("null == RoundMgr.instance");
      yield break;
    }

    if (null == RoundMgr.instance.current)
    {
      DebugFileLogger.LogError("null == RoundMgr.instance");
      yield break;
    }

    yield return new WaitForCondition(() =>
    {
      bool ret = true;
      return RoundMgr.instance.current.isLoadMap == ret;
    });

    yield return new WaitForCondition(() => GameObject.Find(MapMgr.instance.currentMapName) != null);

    var mesh = GetCurrentSkyBoxMesh();

    if (null == mesh)
    {
      DebugFileLogger.LogError("null == mesh");
      yield break;
    }

    if (SkyBoxChangeTypes.None == changeType)
    {
      DebugFileLogger.LogError("changeType == SkyBoxChangeTypes.None");
      yield break;
    }

    // Both textures use the same bundle naming: a texture named sky_a comes from bundle
    // map_tex_sky_a.
    var skyTextureLoad = new WaitForLoadAssetBundle(string.Format("map_tex_{0}", textureName), textureName, typeof(Texture));

    yield return skyTextureLoad;

    Texture skyBoxTexture = AssetBundleMgr.instance.GetAsset(string.Format("map_tex_{0}", textureName), textureName, typeof(Texture)) as Texture;
    Texture skyBoxNextTexture = null;

    // The second texture is loaded only for Loop and only when a name was given.
    if (SkyBoxChangeTypes.Loop == changeType && false == string.IsNullOrEmpty(nextTexturename))
    {
      var nextTextureLoad = new WaitForLoadAssetBundle(string.Format("map_tex_{0}", nextTexturename), nextTexturename, typeof(Texture));

      yield return nextTextureLoad;

      skyBoxNextTexture = AssetBundleMgr.instance.GetAsset(string.Format("map_tex_{0}", nextTexturename), nextTexturename, typeof(Texture)) as Texture;
    }

    switch (changeType)
    {
      case SkyBoxChangeTypes.Once:

        if (null == mesh.material)
        {
          DebugFileLogger.LogError("null == mesh.material");
          yield break;
        }

        // Renderer.material gives the skybox renderer its own material instance, so other
        // renderers sharing the material keep their texture.
        mesh.material.mainTexture = skyBoxTexture;

        break;

      case SkyBoxChangeTypes.Loop:

        if (null == skyBoxNextTexture)
        {
          DebugFileLogger.LogError("null == skyBoxNextTexture");
          yield break;
        }

        // Loop needs a second texture, a duration of at least float.Epsilon and a nonzero cycle
        // before it starts switching.
        if (float.Epsilon > duration)
        {
          DebugFileLogger.LogError("Mathf.Epsilon > duration");
          yield break;
        }

        if (0 == cycle)
        {
          DebugFileLogger.LogError("0 == cycle");
          yield break;
        }

        int currentCycle = 0;

        for (;;)
        {
          mesh.material.mainTexture = skyBoxTexture;

          yield return new WaitForSeccond(duration);

          // After each wait, a lost renderer or material ends the loop.
          if (null == mesh)
          {
            DebugFileLogger.LogError("null == mesh");
            yield break;
          }

          if (null == mesh.material)
          {
            DebugFileLogger.LogError("null == mesh.material");
            yield break;
          }

          mesh.material.mainTexture = skyBoxNextTexture;

          currentCycle++;

          // The loop ends only when the count equals cycle exactly.
          if (currentCycle == cycle)
          {
            DebugFileLogger.Log("End");
            break;
          }

          yield return new WaitForSeccond(duration);
        }

        break;
    }
  }

  /// <summary>
  /// Finds the skybox renderer: the scene object named after the current map, its descendant named
  /// skybox, and that object's MeshRenderer. Any missing step is logged and gives null.
  /// </summary>
  MeshRenderer GetCurrentSkyBoxMesh()
  {
    string mapName = MapMgr.instance.currentMapName;

    GameObject mapObj = GameObject.Find(mapName);

    if (null == mapObj)
    {
      DebugFileLogger.LogError("null == mapObj");
      return null;
    }

    GameObject skyboxObj = mapObj.FindDescendantsByName("skybox");

    if (null == skyboxObj)
    {
      DebugFileLogger.LogError("null == skyboxObj");
      return null;
    }

    MeshRenderer mesh = skyboxObj.GetComponent<MeshRenderer>();

    if (null == mesh)
    {
      DebugFileLogger.LogError("null == mesh");
      return null;
    }

    return mesh;
  }

  /// <summary>
  /// Requests another reward pot at the price in consume_luna row 100.
  /// </summary>
  public void SendAddRewardpot()
  {
    int luna = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 100).Select(x => x.price).FirstOrDefault();

    // The price drops to 0 when GetFreePotPull returns -1, and the same check sets the VIP free
    // pass flag further down.
    luna = GameMain.instance.vipMgr.GetFreePotPull() == -1 ? 0 : luna;

    // If the wallet holds less luna than the price, the GUI success dialog is shown with true and
    // nothing is sent.
    if (GameMain.instance.clientInfo.wallet.luna < (ulong)luna)
    {
      guiIngame.SuccessDlgOn(true);
      return;
    }

    var qaddRewardPot = new QaddRewardPot();

    if (null == qaddRewardPot)
    {
      DebugFileLogger.LogError("null == qaddRewardPot");
      return;
    }

    qaddRewardPot.wallet = new lego.Wallet();

    if (null == qaddRewardPot.wallet)
    {
      DebugFileLogger.LogError("null == qaddRewardPot.wallet");
      return;
    }

    qaddRewardPot.wallet.luna = (ulong)luna;
    qaddRewardPot.stage_uid = GameMain.instance.currentStage.stageUid;

    if (GameMain.instance.vipMgr.GetFreePotPull() == -1)
    {
      qaddRewardPot.vip_pass = VIP_PASS.FREE_PASS;
    }

    Client.Send(qaddRewardPot, OnCompleteQaddRewardPot);
  }

  public void OnCompleteQaddRewardPot()
  {
    DebugFileLogger.Log("Recieve OnCompleteQaddRewardPot");
  }

  /// <summary>
  /// Picks the dialog prefab for the mode (dlg_pvp_start, dlg_corps_start or dlg_ingame_title) and
  /// loads it through LoadingDlgSetting.
  /// </summary>
  void LoadDlgObject()
  {
    var prefabName = GameMain.instance.gameSubType == GameSubTypes.PVP ? "dlg_pvp_start" : GameMain.instance.gameSubType == GameSubTypes.Legion ? "dlg_corps_start" : "dlg_ingame_title";

    this.StartCoroutineEx("LoadingDlgSetting", new object[] { prefabName });
  }

  /// <summary>
  /// Loads the prefab from the gui_&lt;prefab&gt; bundle and stores it in the field for that
  /// prefab, which WaitingForLoadScene is polling.
  /// </summary>
  public IEnumerator LoadingDlgSetting(string prefabName)
  {
    var load = new WaitForLoadAssetBundle("gui_" + prefabName, prefabName, typeof(GameObject));

    yield return load;

    if (prefabName == "dlg_pvp_start")
    {
      m_DlgPvPStartObject = AssetBundleMgr.instance.GetAsset("gui_" + prefabName, prefabName, typeof(GameObject)) as GameObject;
    }
    else if (prefabName == "dlg_corps_start" )
    {
      m_DlgLegionStartObject = AssetBundleMgr.instance.GetAsset("gui_" + prefabName, prefabName, typeof(GameObject)) as GameObject;
    }
    else
    {
      m_DlgIngameTitleObject = AssetBundleMgr.instance.GetAsset("gui_" + prefabName, prefabName, typeof(GameObject)) as GameObject;
    }
  }

  /// <summary>
  /// Waits until every expected party member has spawned, applies blesses, then starts missions,
  /// passive skills and the party GUI. Legion reads its own party from the current legion slot
  /// instead of partyInfos.
  /// </summary>
  public IEnumerator WaitForGameReady()
  {
    yield return new WaitForCondition(() => null != uiRoot);

    // The leader, Bench1 and Bench2 are each waited for only when their info is present with a
    // nonzero unitInfoId.
    var unitInfos = GameMain.instance.gameSubType != GameSubTypes.Legion ?
                        GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo :
                        GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo;

    if (unitInfos[(int)PartyIndex.Leader] != null && unitInfos[(int)PartyIndex.Leader].unitInfoId != 0)
    {
      yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Leader] != null);
    }

    if (unitInfos[(int)PartyIndex.Bench1] != null && unitInfos[(int)PartyIndex.Bench1].unitInfoId != 0)
    {
      yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null);
    }

    if (unitInfos[(int)PartyIndex.Bench2] != null && unitInfos[(int)PartyIndex.Bench2].unitInfoId != 0)
    {
      yield return new WaitForCondition(() => GameMain.instance.currentParty[(int)PartyIndex.Bench2] != null);
    }

    // Raid waits for spawning to start and end, then applies each raid unit's bless. Other modes
    // apply blesses to the current party.
    if (GameMain.instance.gameSubType == GameSubTypes.Raid)
    {
      yield return new WaitForCondition(() =>
      {
        bool ret = true;
        return SpawnerMgr.instance.isStartSpawnning == ret;
      });

      yield return new WaitForCondition(() => false == SpawnerMgr.instance.isSpawnning);

      GameMain.instance.raidUserParty.Each(x =>
      {
        if (null != x)
        {
          x.units.Each(y =>
          {
            if( null != y )
            {
              y.ApplyBless(y.unitInfo.blessId);
            }
          });
        }
      });
    }
    else
    {
      GameMain.instance.currentParty.Each( x =>
      {
        if( x != null )
        {
          x.ApplyBless(x.unitInfo.blessId);
        }
      });
    }

    // PVP and Legion also wait for each enemy member that exists. PVP tests unitInfoId > 0, while
    // Legion uses CheckEnableUnitInfo.
    if (GameMain.instance.gameSubType == GameSubTypes.PVP)
    {
      if (GameMain.instance.enemypartyInfos[0].unitInfo[(int)PartyIndex.Leader] != null && GameMain.instance.enemypartyInfos[0].unitInfo[(int)PartyIndex.Leader].unitInfoId > 0)
      {
        yield return new WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] != null);
      }

      if (GameMain.instance.enemypartyInfos[0].unitInfo[(int)PartyIndex.Bench1] != null && GameMain.instance.enemypartyInfos[0].unitInfo[(int)PartyIndex.Bench1].unitInfoId > 0)
      {
        yield return new WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1] != null);
      }

      if (GameMain.instance.enemypartyInfos[0].unitInfo[(int)PartyIndex.Bench2] != null && GameMain.instance.enemypartyInfos[0].unitInfo[(int)PartyIndex.Bench2].unitInfoId > 0)
      {
        yield return new WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2] != null);
      }
    }
    else if( GameMain.instance.gameSubType == GameSubTypes.Legion &&
             null != GameMain.instance.currentEnemyLegionInfo && null != GameMain.instance.currentEnemyLegionInfo.partyinfos && null != GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot] && null != GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo )
    {
      if (GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[(int)PartyIndex.Leader]))
      {
        yield return new WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] != null);
      }

      if (GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[(int)PartyIndex.Bench1]))
      {
        yield return new WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1] != null);
      }

      if (GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[(int)PartyIndex.Bench2]))
      {
        yield return new WaitForCondition(() => GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2] != null);
      }
    }

    // Missions are stopped in every mode, and restarted only for a Normal dungeon in Normal
    // Adventure play.
    MissionMgr.instance.StopMission();

    if (GameMain.instance.gamePlayType == GamePlayTypes.Adventure &&
        GameMain.instance.gameSubType == GameSubTypes.Normal &&
        GameMain.instance.currentDunjeonType == DungeonTypes.Normal )
    {
      MissionStart();
    }

    // Passive skills are set up before the party GUI. Legion starts LegionPartySetting and stops;
    // PVP adds EnemyPartySetting before PartySetting.
    yield return this.StartCoroutineEx("ActivePassiveSkill");

    if ( GameMain.instance.gameSubType == GameSubTypes.Legion )
    {
      guiIngame.StartCoroutineEx("LegionPartySetting");
      yield break;
    }

    if (GameMain.instance.gameSubType == GameSubTypes.PVP)
    {
      guiIngame.StartCoroutineEx("EnemyPartySetting");
    }

    guiIngame.StartCoroutineEx("PartySetting");
  }

  /// <summary>
  /// Starts missions for the dungeon_info row that matches both the current dungeon id and stage
  /// id. If no row matches, the error is logged and no missions start.
  /// </summary>
  void MissionStart()
  {
    if (null == MissionMgr.instance)
    {
      DebugFileLogger.LogError("MissionMgr.instance == null");
      return;
    }

    DUNGEON_INFO curDungeonInfo = GameMain.instance.gameData.dungeon_info.Where(x => x.dungeon_id == GameMain.instance.currentDungeon.dungeonId)
                                                                        .Where(x => x.stage_id == GameMain.instance.currentStage.stageID)
                                                                        .FirstOrDefault();

    if (null == curDungeonInfo)
    {
      DebugFileLogger.LogError("curDungeonInfo == null");
      return;
    }

    MissionMgr.instance.StartMissions(curDungeonInfo);
  }

  /// <summary>
  /// Searches obj's hierarchy by name through DoRecursively. When several objects match, the last
  /// one visited is returned; no match gives null.
  /// </summary>
  GameObject GetChildObject(GameObject obj, string childObjname)
  {
    if (null == obj)
    {
      DebugFileLogger.LogError("null == obj");
      return null;
    }

    if (string.IsNullOrEmpty(childObjname))
    {
      DebugFileLogger.LogError("childObjname is null or empty");
      return null;
    }

    GameObject childObj = null;

    obj.transform.DoRecursively(x =>
    {
      if (x.name == childObjname)
      {
        childObj = x.gameObject;
      }
    });

    if (null == childObj)
    {
      DebugFileLogger.LogError("null == childObj");
      return null;
    }

    return childObj;
  }

  /// <summary>
  /// Returns the name of the default clip of obj's Animation, or an empty string when obj or its
  /// Animation is missing.
  /// </summary>
  string GetAnimationName(GameObject obj)
  {
    if (null == obj)
    {
      DebugFileLogger.LogError("null == obj");
      return string.Empty;
    }

    Animation animation = obj.GetComponent<Animation>();

    if (null == animation)
    {
      DebugFileLogger.LogError("null == animation");
      return string.Empty;
    }

    return animation.clip.name;
  }

  /// <summary>
  /// Plays clipName on every Animation under parent that owns that clip.
  /// </summary>
  void ChildAnimationPlay(GameObject parent, string clipName)
  {
    if (string.IsNullOrEmpty(clipName))
    {
      DebugFileLogger.LogError("clipNmae is null or empty");
      return;
    }

    var animations = GetChildAnimationContainClip(parent, clipName);

    if (animations.Count() == 0)
    {
      DebugFileLogger.LogError("animation count is 0");
      return;
    }

    animations.Each(x =>
    {
      x.Play(clipName);
    });
  }

  /// <summary>
  /// Collects each Animation under parent that owns a clip named clipName. An empty name gives null
  /// rather than an empty list.
  /// </summary>
  List<Animation> GetChildAnimationContainClip(GameObject parent, string clipName)
  {
    if (string.IsNullOrEmpty(clipName))
    {
      DebugFileLogger.LogError("clipNmae is null or empty");
      return null;
    }

    List<Animation> animations = new List<Animation>();

    parent.transform.DoRecursively(x =>
    {
      Animation animation = x.GetComponent<Animation>();

      if (null != animation)
      {
        AnimationClip clip = animation.GetClip(clipName);

        if (null != clip)
        {
          animations.Add(animation);
        }
      }
    });

    return animations;
  }

  /// <summary>
  /// Same search as GetChildAnimationContainClip, but returns the GameObjects instead of the
  /// Animation components.
  /// </summary>
  List<GameObject> GetChildObjectContainClip(GameObject parent, string clipName)
  {
    if (string.IsNullOrEmpty(clipName))
    {
      DebugFileLogger.LogError("clipNmae is null or empty");
      return null;
    }

    List<GameObject> objectWithAniClip = new List<GameObject>();

    parent.transform.DoRecursively(x =>
    {
      Animation animation = x.GetComponent<Animation>();

      if (null != animation)
      {
        AnimationClip clip = animation.GetClip(clipName);

        if (null != clip)
        {
          objectWithAniClip.Add(x.gameObject);
        }
      }
    });

    return objectWithAniClip;
  }

  /// <summary>
  /// Pauses game time and the AI; InGameResum resumes them in the reverse order.
  /// </summary>
  void InGamePause()
  {
    GameTime.Pause();
    AIMgr.instance.Pause(99999.0f);
  }

  void InGameResum()
  {
    AIMgr.instance.Resume();
    GameTime.Resume();
  }

  /// <summary>
  /// Sets a state on the running tutorial only when tutorialName is the current one. Other names
  /// are ignored without logging.
  /// </summary>
  public void SetTutorialState(string tutorialName, string tutorialStateName)
  {
    if (string.IsNullOrEmpty(tutorialName))
    {
      DebugFileLogger.LogError("tutorialName is null or empty");
      return;
    }

    if (string.IsNullOrEmpty(tutorialStateName))
    {
      DebugFileLogger.LogError("tutorialStateName is null or empty");
      return;
    }

    if (tutorialName != TutorialMgr.instance.currentTutorialName)
    {
      return;
    }

    if (null == TutorialMgr.instance.currentTutorial)
    {
      DebugFileLogger.LogError("null == TutorialMgr.instance.currentTutorial");
      return;
    }

    TutorialMgr.instance.currentTutorial.SetState(tutorialStateName);
  }

  /// <summary>
  /// Keeps the root as GUIdlg_card_1 and unlocks its buttons after the wait computed from the frame
  /// fields. The as cast gives null for a root of another type.
  /// </summary>
  public IEnumerator StartRewardPotPrev(UIRootEx rootex)
  {
    m_PrevRewardPotRoot = rootex as GUIdlg_card_1;

    float duration = m_PrevRewardFrame / m_FrameForShort;
    yield return new WaitForSeccond(duration);
    m_PrevRewardPotRoot.ButtonMessageUnlock();
  }
  /// <summary>
  /// Same as StartRewardPotPrev, for GUIdlg_card_2 with the other frame pair.
  /// </summary>
  public IEnumerator StartRewardPotAfter(UIRootEx rootex)
  {
    m_AfterRewardPotRoot = rootex as GUIdlg_card_2;

    float duration = m_AfterRewardFrame / m_Frame;

    yield return new WaitForSeccond(duration);
    m_AfterRewardPotRoot.ButtonMessageUnlock();
  }

  public void ReleasePrevRewardPot()
  {
    GUIMgr.instance.UnLoad("dlg_card_1");
  }

  public void ReleaseAfterRewardPot()
  {
    GUIMgr.instance.UnLoad("dlg_card_2");
  }

  /// <summary>
  /// Adds earned silver. A missing uiRoot or GUI drops the silver entirely, since the method
  /// returns before adding.
  /// </summary>
  public void UpdateSilverInAdventure(int silver)
  {
    if (null == uiRoot)
    {
      DebugFileLogger.LogError("uiRoot == null");
      return;
    }

    var guiIngame = uiRoot as GUIingame;

    if (null == guiIngame)
    {
      DebugFileLogger.LogError("guiIngame == null");
      return;
    }

    // The dungeonFactor product is truncated and goes to the server total before fever is applied:
    // silver 100 × factor 1.2 gives 120.
    int result = (int)(silver * dungeonFactor);

    int currSilverToSend = GameMain.instance.gainSilverToSendServer.Get();
    GameMain.instance.gainSilverToSendServer.Set( currSilverToSend + result );

    // Fever raises only the displayed total by half again, so 120 becomes 180 in
    // gainSilverInAdventure while 120 is kept for the server.
    if ( lego.IS_FEVER.FEVER_ON == GameMain.instance.feverInfo.is_fever )
    {
      result = (int)(result * 1.5f);
    }

    GameMain.instance.gainSilverInAdventure += result;

    guiIngame.UpdateSilverInAdventure();
  }

  /// <summary>
  /// Counts down on the auto notice label, using locale string 7160007 and waits that ignore pause.
  /// </summary>
  IEnumerator CountSequenceAdventrueResultTime()
  {
    if( null == guiIngame )
    {
      DebugFileLogger.LogError("null == guiIngame" );
      yield break;
    }

    float remindTime = 6.0f;

    for( ;; )
    {
      // Values 6 down to 1 are shown; at 0 in a sequence adventure the tutorial advances and the
      // countdown ends.
      if( 0.0f >= remindTime && true == GameMain.instance.IsSequenceAdventure() )
      {
        TutorialMgr.instance.currentTutorial.NextStep();
        yield break;
      }

      guiIngame.SetLabel("ingame/AnchorCenter/dlg_ingame_success/grp_auto_ingame_btn/lbl_auto_notice", string.Format(GameMain.instance.GetLocaleString(7160007), remindTime) );

      yield return new WaitForSecondIgnorePause(1.0f);

      remindTime -= 1.0f;

      yield return null;
    }
  }

  /// <summary>
  /// Shows the autoplay message for two seconds, then hides it.
  /// </summary>
  IEnumerator ShowCanNotControllMessageNow()
  {
    if( null == guiIngame )
    {
      DebugFileLogger.LogError("null == guiIngame in GameRoomState::ShowCanNotControllMessageNow");
      yield break;
    }

    guiIngame.OnOffSet("ingame/AnchorCenter/dlg_autoplay_msg", true, false, false );

    yield return new WaitForSeccond(2.0f);

    guiIngame.OnOffSet("ingame/AnchorCenter/dlg_autoplay_msg", false, false, false);
  }

  /// <summary>
  /// Fills dlg_corps_start with faces for all three legion slots on both sides, then the nicknames,
  /// scores and background. Members that are null or have unitInfoId 0 leave their icon unchanged.
  /// </summary>
  void SetLoadingGuiForLegion(UIRootEx dlgUiroot)
  {
    if( null == dlgUiroot )
    {
      DebugFileLogger.LogError("null == dlgUiroot");
      return;
    }

    for (int legionSlotIndex = 0; legionSlotIndex < 3; ++legionSlotIndex)
    {
      for (int partySlotIndex = 0; partySlotIndex < 3; ++partySlotIndex)
      {
        if (GameMain.instance.currentLegionInfo.partyinfos[legionSlotIndex] != null && GameMain.instance.currentLegionInfo.partyinfos[legionSlotIndex].unitInfo[partySlotIndex] != null && GameMain.instance.currentLegionInfo.partyinfos[legionSlotIndex].unitInfo[partySlotIndex].unitInfoId != 0)
        {
          // Legion slot s and member k map to grp_my{s+1}, with icon_leader for the leader and
          // icon_ch{k+1} otherwise; slot 0, member 2 gives grp_my1/icon_ch3.
          var positionName = partySlotIndex == (int)PartyIndex.Leader ? "leader" : "ch" + (partySlotIndex + 1).ToString();
          dlgUiroot.SetSprite(string.Format("dlg_corps_start/grp_my/grp_my{0}/icon_{1}", (legionSlotIndex + 1).ToString(), positionName), string.Format("face_{0}", GameMain.instance.currentLegionInfo.partyinfos[legionSlotIndex].unitInfo[partySlotIndex].prefabName), true);
        }

        if (GameMain.instance.currentEnemyLegionInfo.partyinfos[legionSlotIndex] != null && GameMain.instance.currentEnemyLegionInfo.partyinfos[legionSlotIndex].unitInfo[partySlotIndex] != null && GameMain.instance.currentEnemyLegionInfo.partyinfos[legionSlotIndex].unitInfo[partySlotIndex].unitInfoId != 0)
        {
          var positionName = partySlotIndex == (int)PartyIndex.Leader ? "leader" : "ch" + (partySlotIndex + 1).ToString();
          dlgUiroot.SetSprite(string.Format("dlg_corps_start/grp_enemy/grp_enemy{0}/icon_{1}", (legionSlotIndex + 1).ToString(), positionName), string.Format("face_{0}", GameMain.instance.currentEnemyLegionInfo.partyinfos[legionSlotIndex].unitInfo[partySlotIndex].prefabName), true);
        }
      }
    }

    dlgUiroot.SetLabel("dlg_corps_start/lbl_my_id", GameMain.instance.currentLegionInfo.playerNickName);
    dlgUiroot.SetLabel("dlg_corps_start/grp_my_frame/grp_score/lbl_count", GameMain.instance.currentLegionInfo.score.ToString());
    dlgUiroot.SetLabel("dlg_corps_start/lbl_enemy_id", GameMain.instance.currentEnemyLegionInfo.playerNickName);
    dlgUiroot.SetLabel("dlg_corps_start/grp_enemy_frame/grp_score/lbl_count", GameMain.instance.currentEnemyLegionInfo.score.ToString());
    dlgUiroot.SetSprite("dlg_corps_start/icon_pvp_bg", "pvp_bg", true);
  }

  /// <summary>
  /// Sends the legion result with end time and both sides' combat power in the battle info. The
  /// result is FIGHT_WIN when GetLegionResult is true and FIGHT_LOSE otherwise. No completion
  /// callback is given.
  /// </summary>
  public void SendLegionResultPacket()
  {
    var packet = new QResultCorpsFight();

    GameMain.instance.AddBattleInfo( BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime() );
    GameMain.instance.AddBattleInfo( BattleInfo_Index.ENEMY_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.CORPS, UNIT_TYPE.ENEMY ) );
    GameMain.instance.AddBattleInfo( BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower( BATTLE_TYPE.CORPS, UNIT_TYPE.TEAM ) );
    packet.battleinfo = GameMain.instance.m_battle_info;

    packet.result = GameMain.instance.GetLegionResult() == true ? FightResult.FIGHT_WIN : FightResult.FIGHT_LOSE;

    Client.Send(packet);
  }

  /// <summary>
  /// Applies the party's templer passive to each non-null unit. GetSkill is called once per unit,
  /// and each returned skill is parented to that unit, initialised on it and played. Null arrays or
  /// missing templer info do nothing.
  /// </summary>
  void SetTemplerAbility(UnitInfo[] unitInfos, Unit[] units)
  {
    if( null == unitInfos )
    {
      return;
    }

    if( null == units )
    {
      return;
    }

    var templerInfo = UnitMgr.instance.GetTempler(unitInfos);

    if( null == templerInfo )
    {
      return;
    }

    int passiveSkillIndex = null == templerInfo ? -1 : templerInfo.passive_id;

    units.Each(x =>
    {
      if (null != x)
      {
        Skill passiveSkill = SkillMgr.instance.GetSkill(passiveSkillIndex);

        if (passiveSkill != null)
        {
          DebugFileLogger.Log("target : " + x.prefabName + "passive : " + passiveSkill.id);
          passiveSkill.transform.parent = x.transform;
          passiveSkill.Initialize(x);
          passiveSkill.Play(string.Empty);
        }
      }
    });
  }

  /// <summary>
  /// Applies every couple passive the party has to every non-null unit.
  /// </summary>
  void SetCoupleAbility(UnitInfo[] unitInfos, Unit[] units)
  {
    if( null == unitInfos )
    {
      return;
    }

    if( null == units )
    {
      return;
    }

    var coupleInfos = UnitMgr.instance.GetCouple(unitInfos);

    if (null == coupleInfos)
    {
      return;
    }

    coupleInfos.Each( y =>
    {

      // A null couple entry gives index -1.
      int passiveSkillIndex = null == y ? -1 : y.couple_passive_id;

      units.Each(x =>
      {
        if( null != x )
        {
          Skill passiveSkill = SkillMgr.instance.GetSkill(passiveSkillIndex);

          if (passiveSkill != null)
          {
            DebugFileLogger.Log("target : " + x.prefabName + "passive : " + passiveSkill.id);
            passiveSkill.transform.parent = x.transform;
            passiveSkill.Initialize(x);
            passiveSkill.Play(string.Empty);
          }
        }
      });
    });
  }

  /// <summary>
  /// Works like SetCoupleAbility, but for basic templer entries.
  /// </summary>
  void SetBasicTemplerAbility(UnitInfo[] unitInfos, Unit[] units)
  {
    if( null == unitInfos )
    {
      return;
    }

    if( null == units )
    {
      return;
    }

    var couple = UnitMgr.instance.GetBasicTempler(unitInfos);

    if (null == couple)
    {
      return;
    }

    couple.Each(y =>
    {
      int passiveSkillIndex = null == y ? -1 : y.passive_id;

      units.Each(x =>
      {
        // A unit receives an entry's passive only when GameMain.CanPassive accepts its UnitInfo
        // for that entry.
        if (null != x && GameMain.instance.CanPassive(x.unitInfo, y))
        {
          Skill passiveSkill = SkillMgr.instance.GetSkill(passiveSkillIndex);

          if (passiveSkill != null)
          {
            DebugFileLogger.Log("target : " + x.prefabName + "passive : " + passiveSkill.id);
            passiveSkill.transform.parent = x.transform;
            passiveSkill.Initialize(x);
            passiveSkill.Play(string.Empty);
          }
        }
      });
    });
  }
}
