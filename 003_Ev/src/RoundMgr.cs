/*
 * Keeps one persistent manager that loads a stage's round prefab from an asset bundle, registers
 * every child Round by its id, and switches the active round as play moves on. LoadRound clears
 * earlier rounds and starts a coroutine that downloads the "map_rnd_" bundle, instantiates it and
 * collects the rounds, setting completeLoad when done. StartRound and NextRound wait for a UI root
 * before SetRound leaves the previous round, enters the chosen one and sets readyRound. Spawner
 * and arrival events are passed to the current round, with extra handling per game mode. The
 * success, failure, cancel and exit paths lead into ReleaseCommon, which frees the other managers,
 * unloads bundles and destroys the rounds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ev;


/// <summary>
/// 게임에 사용될 라운드 생성 관리자
/// 생성,관리 및 결과 파악
/// </summary>
public class RoundMgr : MonoBehaviour
{
    /// <summary>
    /// Bundle names registered through AddMapinfo, kept without duplicates; ReleaseCommon unloads
    /// each one and then empties the list.
    /// </summary>
    List<string> m_MapInfo = new List<string>();    
	public bool DebugMessage = false;   
	/// <summary>
	/// False from Awake and Clear until LoadRoundNow has registered the rounds; if the prefab or
	/// its instance is null, loading stops early and this stays false.
	/// </summary>
	public bool completeLoad =false;
    /// <summary>
    /// Becomes true only when SetRound gets through all its checks; Clear and NextRound set it back
    /// to false, so it is false while a round switch is pending.
    /// </summary>
    public bool readyRound = false;

    /// <summary>
    /// The name given to LoadRound; ReleaseCommon rebuilds the same "map_rnd_" key from it to
    /// unload the round bundle.
    /// </summary>
    private string m_CurrentRoundName = string.Empty;
    private RoundInfo m_RoundInfo;    
    /// <summary>
    /// Index of the round SetRound last switched to, starting at 0; in PVP a SetRound call for this
    /// same index returns early.
    /// </summary>
    private int m_CurrentRoundIndex = 0;
    private Round m_CurrentRound = null;    
    /// <summary>
    /// 라운드의 모든 정보이다.
    /// </summary>
    private Ev.Lookup<int, Round> m_Rounds = new Ev.Lookup<int, Round>();
    /// <summary>
    /// 라운드 완료 여부, 라운드를 성공적 완료 하였을 경우에 on된다.
    /// </summary>
    public bool alreadyCompleteRound = false;
   
	/// <summary>
	/// Static reference set by the first Awake; a later instance's Awake leaves it unchanged, so
	/// instance keeps pointing at the first manager.
	/// </summary>
	private static RoundMgr m_RoundMgr = null;
    public static RoundMgr instance
    {
        get { return m_RoundMgr;}
    }

    /// <summary>
    /// Defeat music played by RunFailedGameAction as BGM after a 0.2 second delay.
    /// </summary>
    private PlaySoundInfo DefeatSoundInfo = new PlaySoundInfo() { delay = 0.2f, source = "4_10_defeat", sync = true, volume = 1f , isBGM = true};
    private void Awake()
    {
        // Only the first manager is kept across scene loads and becomes the instance.
        if (null == m_RoundMgr)
        {
            DontDestroyOnLoad(gameObject);
            m_RoundMgr = this;
            this.completeLoad = false;
        }
    }

    private void OnApplicationQuit()
    {
        // Dropping the static reference on quit keeps instance from returning a destroyed manager
        // during shutdown.
        m_RoundMgr = null;
    }

    public Round current
    {
        get { return m_CurrentRound;}
    }
    public int currenRoundIndex
    {
        get { return m_CurrentRoundIndex; }
    }
    /// <summary>
    /// Null or empty names are logged and ignored, and a name already in the list is ignored
    /// silently, so each bundle is unloaded once.
    /// </summary>
    public void AddMapinfo(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(str)");
            return;
        }

        if (m_MapInfo.Contains(str))
        {
            return;
        }
        m_MapInfo.Add(str);
    }

    public bool IsMapInfo(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return false;
        }
        return m_MapInfo.Contains(str);
    }

	/// <summary>
	/// Public entry to Clear; ReleaseCommon calls it after unloading bundles.
	/// </summary>
	public void Release()
	{
		Clear();
	}

    /// <summary>
    /// Resets every flag and index to its start value, then releases and destroys every loaded
    /// round and empties the lookup.
    /// </summary>
    private void Clear()
    {
        readyRound = false;
        this.m_RoundInfo = null;
        this.m_CurrentRoundIndex = 0;
        this.completeLoad = false;

        this.m_CurrentRound = null;

        this.m_CurrentRoundName = string.Empty;

        // Each round is released while its object still exists, detached from its parent and
        // destroyed at once; the lookup is emptied only after the loop so the iteration runs over
        // a full collection.
        this.m_Rounds.Each(x =>
            {
                x.Value.Release();
                x.Value.transform.parent = null;
                DestroyImmediate(x.Value.gameObject);
            });
        this.m_Rounds.Clear();
    }    

    /// <summary>
    /// Clear runs first so no round of an earlier stage stays in m_Rounds when the new prefab's
    /// rounds are added by id.
    /// </summary>
    public void LoadRound(string roundName)
    {
        if (string.IsNullOrEmpty(roundName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(roundName)");
            return;
        }
        Clear();
        this.m_CurrentRoundName = roundName;
        // Started by name through CoroutineEx, which is how this class checks for and stops its
        // coroutines by name.
        CoroutineEx.StartCoroutineEx(this, "LoadRoundNow", roundName);
    }

    private IEnumerator LoadRoundNow(string roundName)
    {
        // For roundName "3" the key is "map_rnd_3", the same format ReleaseCommon uses to unload
        // it.
        string key = string.Format("map_rnd_{0}", roundName);
        // Waits for the download coroutine to finish, and then for GameMain's bundle-loading flag,
        // before reading the asset out of the bundle.
        yield return AssetBundleMgr.instance.StartCoroutine(AssetBundleMgr.instance.DownLoadWWW(key));
      
        while (!GameMain.instance.completeBundleLoading) { yield return null; }
        
        GameObject prefabGameObject = AssetBundleMgr.instance.GetAssetBundle(key) as GameObject ;

        if (prefabGameObject == null)
        {
            DebugFileLogger.LogError("null == mapGameObject " + roundName);
            yield break;
        }
        // The whole stage prefab is placed at the origin with no rotation; its children are the
        // rounds.
        GameObject roundGameObject = Instantiate(prefabGameObject, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        if (roundGameObject == null)
        {
            DebugFileLogger.LogError("null == roundGameObject " + roundName);
            yield break;
        }
        // Children are copied into a list first so the loop below, which yields between children,
        // walks a fixed set even if the hierarchy changes meanwhile.
        List<Transform> tmpList = new List<Transform>();
        foreach (Transform child in roundGameObject.transform)
        {
            if (child == roundGameObject.transform) continue;
            tmpList.Add(child);
        }
        foreach (Transform child in tmpList)
        {
            // One frame per child spreads Initialize over frames: a prefab with 10 children takes
            // at least 10 frames to load.
            yield return null;
            // Children without a Round component are skipped and never registered.
            Round round = child.GetComponent<Round>();
            if (null == round)
            {
                continue;
            }
            // Every round starts inactive; SetRound activates only the one being entered.
            round.gameObject.SetActive(false);
            // The round's actions and end infos are its child objects (RoundActionInfoObject, RoundEndInfoObject ...).
            round.Initialize();
            // Keyed by round id, which is the index SetRound looks up; NextRound asks for id + 1,
            // so the next round must carry the following id.
            m_Rounds.Add(round.id, round);
        }
        // Every round of the stage is in place: GameRoomState.WaitingForLoadRound starts round 1.
        this.completeLoad = true;
    }

    /// <summary>
    /// Unlike NextRound, this starts the stage clock before switching; the unload coroutine is
    /// stopped before it is started again so only one copy runs.
    /// </summary>
    public void StartRound(int roundIndex)
    {
        GameTime.StartStage();
        CoroutineEx.StartCoroutineEx(this, "WaitForUiRoot", roundIndex);

        if (CoroutineEx.IsCoroutineEx(this, "RemoveAssetBundlesWhenLoadComplete"))
        {
            CoroutineEx.StopCoroutineEx(this, "RemoveAssetBundlesWhenLoadComplete");
        }
        CoroutineEx.StartCoroutineEx(this, "RemoveAssetBundlesWhenLoadComplete");
    }

    /// <summary>
    /// Waits for spawning to begin and then end, then for all units' state machines to be ready,
    /// and only then frees the downloaded web streams and unused assets.
    /// </summary>
    IEnumerator RemoveAssetBundlesWhenLoadComplete()
    {
        yield return new WaitForCondition(() => { return SpawnerMgr.instance.isSpawnning == true; });
        yield return new WaitForCondition(() => { return !SpawnerMgr.instance.isSpawnning; });

        // The unit list is taken once here, so units spawned after this point are not part of the
        // ready check.
        var allunits = UnitMgr.instance.GetUnits(UnitActiveTypes.All);

        yield return new WaitForCondition(
            ()=>
                {
                    return allunits.Any(x => (x.fsm.ready == false)) == false;
                });

        AssetBundleMgr.instance.UnLoadWebStream();
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// SetRound reads the game state's UI root, so the switch waits until one exists.
    /// </summary>
    private IEnumerator WaitForUiRoot(int roundIndex)
    {      
		yield return new WaitForCondition(() => { return GameStateMgr.instance.currentGameState.uiRoot != null; });
	    SetRound(roundIndex);

        // The stage-start emotion text is shown only for round 1 and only when the party leader
        // slot is filled.
        if(GameMain.instance.currentParty[0] == null)
            yield break;

        if(roundIndex == 1)
            GameMain.instance.EmotionText(GameMain.instance.currentParty[0], EmotionTextTypes.StageStart);
    }

    public void SetRound(int roundIndex)
    {        
        // Time scale is forced back to normal whenever a round is set.
        Time.timeScale = 1;

        DebugFileLogger.Log("SetRound");  

		// Cleared before any early return, so every attempt to set a round resets it.
		alreadyCompleteRound = false;

        // In PVP, asking again for the round already current does nothing more; readyRound keeps
        // whatever value it had.
        if (m_CurrentRoundIndex == roundIndex && GameMain.instance.gameSubType == GameSubTypes.PVP)
            return;

        Round current = null;
        // An index with no loaded round returns before the previous round is left: with rounds 1
        // to 5 loaded, NextRound on round 5 asks for 6, fails here, and readyRound stays false.
        if (m_Rounds.TryGetValue(roundIndex, out current) == false)
        {            
			DebugFileLogger.LogError("m_Rounds.TryGetValue(roundIndex, out current ) " +roundIndex);
			return;
		}

        if (null == current)
        {
			DebugFileLogger.LogError("null == current " + roundIndex);
			return;
		}

        ////////////////////////////////////////////////////////////////////////
        // 공용 사항 처리		
        if(GameMain.instance.gameSubType != GameSubTypes.PVP)
             SpawnerMgr.instance.Clear();
		// The player's target unit drops its movement target, target mode and dash time so none of
		// them carries into the new round.
		if(UnitMgr.instance.me.Target != null)
		{
			if(UnitMgr.instance.me.Target.isAlive == true)
			{
                if (UnitMgr.instance.me.Target.isAlive == true)
                {
                    UnitMgr.instance.me.Target.targetPos = null;
                    UnitMgr.instance.me.Target.targetMode = TargetModes.None;
                    UnitMgr.instance.me.Target.dashLastTime = 0.0f;
                }
			}
		}

        ////////////////////////////////////////////////////////////////////////
        // 이전 라운드에 대한 처리        
		m_CurrentRoundIndex = roundIndex;
        // The previous round leaves while its object is still active and is then deactivated,
        // before the new round is entered.
        if (null != m_CurrentRound)
        {
            m_CurrentRound.Leave() ;            
            m_CurrentRound.gameObject.SetActive(false);
        }

        
        // Infinite, PVP and Legion reset the in-game GUI for the new round; if the UI root is
        // missing here the method returns after the old round was left but before the new one is
        // entered.
        if (GameMain.instance.gameSubType == GameSubTypes.Infinite || GameMain.instance.gameSubType == GameSubTypes.PVP || GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
            if (null == gameRoomState)
            {
                DebugFileLogger.LogError("gameRoomState ==  null");
                return;
            }
            if (gameRoomState.uiRoot == null) return;
            GUIingame guiingame = (GUIingame)gameRoomState.uiRoot;
            if (null == guiingame)
            {
                DebugFileLogger.LogError("guiingame == null");
                return;
            }
            guiingame.bossWarning = false;
            guiingame.RoundSetting();
        }
		

        



        ////////////////////////////////////////////////////////////////////////
        // 현재 라운드에 대한 처리
        m_CurrentRound = current;
        // current was checked non-null above, so this path is reached only with a round in hand.
        if (null == m_CurrentRound)
        {
            DebugFileLogger.LogError("null == m_CurrentRound " + roundIndex);
            return;
        }
        
        // The spawn and disappear counters restart at zero each time a round is entered, even when
        // the same round is entered again.
        if (m_CurrentRound.roundSpawnInfo == null)
        {
            m_CurrentRound.roundSpawnInfo = new RoundSpawnInfo();
        }
        m_CurrentRound.roundSpawnInfo.spawn = 0;
        m_CurrentRound.roundSpawnInfo.disappear = 0;
        m_CurrentRound.roundSpawnInfo.enemyDisappear = 0;
        m_CurrentRound.roundSpawnInfo.bossDisappear = 0;
        // The round is activated before Enter so Enter runs on an active object.
        m_CurrentRound.gameObject.SetActive(true);
        m_CurrentRound.Enter();
        // Recorded before the mode checks below, so the last round is stored even if a check
        // returns early.
        GameMain.instance.gameResultInfo.lastRound = roundIndex;

        // In Normal mode these checks only verify the state and GUI; if any fails the method
        // returns and readyRound stays false.
        if (GameMain.instance.gameSubType == GameSubTypes.Normal)
        {

            if (null == GameStateMgr.instance.currentGameState)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
                return;
            }
            GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
            if (null == gameRoomState)
            {
                DebugFileLogger.LogError("gameRoomState ==  null");
                return;
            }
            if (gameRoomState.uiRoot == null)
            {
                DebugFileLogger.Log("gameRoomState.uiRoot3 == null");
                return;
            }
            GUIingame guiingame = (GUIingame)gameRoomState.uiRoot;
            if (null == guiingame)
            {
                DebugFileLogger.LogError("guiingame == null");
                return;
            } 
        }

        // The round is set up and entered: the steps and inputs that wait for a ready round go on.
        readyRound = true;
        // Reached only after every check passed and readyRound was set.
        DebugFileLogger.Log("SetRound_end");  
    }

    /// <summary>
    /// Moves from the given round to the one whose id is one higher; the switch itself runs in
    /// WaitForUiRoot, so readyRound is false until SetRound completes.
    /// </summary>
    public void NextRound(Round round)
    {        
		if(null == round)
        {
            DebugFileLogger.LogError("null == round");                      
			return;
		}

        // An id of -1 is refused.
        if (round.id == -1)
        {
            DebugFileLogger.LogError("round.id == -1");
            return;
        }
        // Allied NPCs still alive at the end of the round are added to the mission's running count
        // before spawners are cleared.
        MissionMgr.instance.npcAllyCount += UnitMgr.instance.GetAliveAllyNPCCount();
        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoomState)
        {
            DebugFileLogger.LogError("gameRoomState == null");
            return;
        }

        GUIingame guiIngame = gameRoomState.uiRoot as GUIingame;
        if (null == guiIngame)
        {
            DebugFileLogger.LogError("guiIngame == null");
            return;
        }

        if (GameMain.instance.gameSubType == GameSubTypes.Infinite) 
        {
            // Clear time is the stage time cut to whole seconds, e.g. 83.7 becomes 83; the GUI
            // timer coroutine is then stopped.
            GameMain.instance.clearTime = (int)GameTime.stageTime;
            if (CoroutineEx.IsCoroutineEx(guiIngame, "TimeFlowNow"))
            {
                CoroutineEx.StopCoroutineEx(guiIngame, "TimeFlowNow");
            }       
        }
        
        if (GameMain.instance.gameSubType == GameSubTypes.PVP)
        {
            if (CoroutineEx.IsCoroutineEx(guiIngame, "TimeFlowNow"))
            {
                CoroutineEx.StopCoroutineEx(guiIngame, "TimeFlowNow");
            }
        }

      

		// PVP keeps its spawners between rounds, as SetRound does.
		if(GameMain.instance.gameSubType != GameSubTypes.PVP)
			SpawnerMgr.instance.Clear();
        
        int nextRound = round.id + 1;
        // A garbage collection runs when the next round's id is a multiple of 5: leaving round 4
        // collects, leaving round 5 does not.
        if (nextRound % 5 == 0)
        {
            System.GC.Collect();
        }
        readyRound = false;
        // Unlike StartRound, the stage clock is not restarted here.
        CoroutineEx.StartCoroutineEx(this, "WaitForUiRoot", nextRound);

        if (CoroutineEx.IsCoroutineEx(this, "RemoveAssetBundlesWhenLoadComplete"))
        {
            CoroutineEx.StopCoroutineEx(this, "RemoveAssetBundlesWhenLoadComplete");
        }
        CoroutineEx.StartCoroutineEx(this, "RemoveAssetBundlesWhenLoadComplete");
    }

    /// <summary>
    /// Tears down a finished or abandoned game: stops the GUI cooldown coroutine, releases the
    /// other managers, unloads the round, map and preloaded effect bundles, destroys the rounds
    /// through Release, frees unused assets and stops this manager's coroutines.
    /// </summary>
    public void ReleaseCommon()
    {
		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
		if(gameRoomState != null)
		{
			GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
	        
			if(guiIngame != null)
			{
				if(CoroutineEx.IsCoroutineEx(guiIngame, "ChangeCooltimeNow"))
				{
                    CoroutineEx.StopCoroutineEx(guiIngame, "ChangeCooltimeNow");
				}
			}
		}

        UnitMgr.instance.DeleteAll();
        EffectMgr.instance.Release();
        ProjectileMgr.instance.Release();
        MapMgr.instance.Release();                 
        SkillMgr.instance.Release();
        SoundMgr.instance.Release();        
        SpawnerMgr.instance.Release();
        FSMMgr.instance.Clear();
        AIMgr.instance.Release();
        MesMgr.instance.Release();
        BuffMgr.instance.Release();
        ItemMgr.instance.Clear();
        GameMain.instance.canPickingEffect = true;
        System.GC.Collect();

        // Nothing is unloaded for the round bundle when no round was ever loaded or Clear already
        // emptied the name.
        if (!string.IsNullOrEmpty(m_CurrentRoundName))
        {
            if (null != AssetBundleMgr.instance)
            {
                string key = string.Format("map_rnd_{0}", m_CurrentRoundName);
                AssetBundleMgr.instance.UnLoad(key);
                key = string.Empty;
            }
        }

        foreach (string x in m_MapInfo)
        {
            AssetBundleMgr.instance.UnLoad(x);
        }
        m_MapInfo.Clear();
        // Effect bundles use the key "eff_" plus the effect name, so name x unloads "eff_x"; the
        // preload list is cleared only after this loop has read it.
        foreach (string x in EffectMgr.instance.preLoadEffectsList)
        {
            AssetBundleMgr.instance.UnLoad(string.Format("eff_{0}", x));
        }
        Release();
        EffectMgr.instance.PreLoadEffectListClear();
        Resources.UnloadUnusedAssets();

        System.GC.Collect();
        CoroutineEx.StopAllCoroutineEx(this);
    }

    /// <summary>
    /// 성공시의 코루틴
    /// </summary>
    public IEnumerator RunSuccessGameAction()
    {

        // Without a game room state and an in-game GUI the coroutine ends here, before
        // ReleaseCommon.
        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoomState)
        {
            DebugFileLogger.LogError("gameRoomState == null");
            yield break;
        }
        if (gameRoomState.uiRoot == null)
        {
            DebugFileLogger.Log("gameRoomState.uiRoot4 == null");
            yield break;
        }
        GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
        if (null == guiIngame)
        {
            DebugFileLogger.LogError("guiIngame == null");
            yield break;
        }
        // PVP and Legion skip the player checks and win animation and go straight to their result
        // handling below.
        if (GameMain.instance.gameSubType != GameSubTypes.PVP && GameMain.instance.gameSubType != GameSubTypes.Legion)
        {

            if (null == UnitMgr.instance.me)
            {
                DebugFileLogger.LogError("UnitMgr.instance.me == null");
                yield break;
            }

            // A dead player ends the coroutine here, except in RaidAuto where the win can come
            // after the player's death.
            if (false == UnitMgr.instance.me.IsAlive && GameMain.instance.gameSubType != GameSubTypes.RaidAuto)
            {
                DebugFileLogger.LogError("UnitMgr.instance.me.IsAlive == false");
                yield break;
            }

            // RaidAuto battles report the win to the server with the end time and team combat
            // power, wait for the success-end flag, release and stop.
            if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
            {
                lego.QSoloRaidResult qSoloRaidRsesult = new lego.QSoloRaidResult();
                qSoloRaidRsesult.map_id = GameMain.instance.currentRaidInfo.raidmap_id;
                qSoloRaidRsesult.winflag = lego.WinFlag.WIN;

                GameMain.instance.AddBattleInfo(BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime());
                GameMain.instance.AddBattleInfo(BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower(BATTLE_TYPE.RAID, UNIT_TYPE.TEAM));
                
                qSoloRaidRsesult.battleinfo = GameMain.instance.m_battle_info;
                Client.Send(qSoloRaidRsesult, OnCompleteSendSoloRaidWin);
                yield return new WaitForCondition(() => { return GameMain.instance.isSuccessEnd == true; });

                ReleaseCommon();
                yield break;
            }
            else if(GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
			{
			}
            else
            {
                // Plays the win emotion and waits below until the player target's current action
                // is something other than that emotion; the wait also needs the player alive, so
                // it keeps polling while the player is dead.
                UnitMgr.instance.me.Target.fsm.SetAction(FSMStateActionTypes.EmotionWinAction, true, true, false);

                yield return new WaitForCondition(
                () =>
                    {
                        return (UnitMgr.instance != null && UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive == true && UnitMgr.instance.me.Target.fsm != null && UnitMgr.instance.me.Target.fsm.currentState != null && UnitMgr.instance.me.Target.fsm.currentState.currentAction != null && UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType != FSMStateActionTypes.EmotionWinAction);
                    });
            }

            // After a two second pause, a round already marked complete stops here without showing
            // the success screen.
            yield return new WaitForSeccond(2.0f);

          
            if (alreadyCompleteRound)
                yield break;

            GameMain.instance.gameResultInfo.isClear = true;
            guiIngame.GameSuccess();
            yield return new WaitForCondition(() => { return GameMain.instance.isSuccessEnd == true; });
        }

		

        // Legion sends its result packet and stops the GUI timer before waiting for the
        // success-end flag.
        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            gameRoomState.SendLegionResultPacket();

            if (CoroutineEx.IsCoroutineEx(guiIngame, "TimeFlowNow"))
            {
                CoroutineEx.StopCoroutineEx(guiIngame, "TimeFlowNow");
            }

            yield return new WaitForCondition(() => { return GameMain.instance.isSuccessEnd == true; });
            ReleaseCommon();
            yield break;
        }
        // PVP hands the stored result to the GUI and stops the timer before waiting.
        if (GameMain.instance.gameSubType == GameSubTypes.PVP)
        {
            PVPResult pvpResult = GameMain.instance.pvpResult;
            guiIngame.SetPVPResult(pvpResult);
            if (CoroutineEx.IsCoroutineEx(guiIngame, "TimeFlowNow"))
            {
                CoroutineEx.StopCoroutineEx(guiIngame, "TimeFlowNow");
            }

            yield return new WaitForCondition(() => { return GameMain.instance.isSuccessEnd == true; });
            ReleaseCommon();
            yield break;
        }

        // Other modes release once the background music has stopped or the game has left the game
        // room state.
        yield return new WaitForCondition(()=> { return SoundMgr.instance.currentBGM == null || GameStateMgr.instance.currentGameState == null || GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.GameRoom; });      
        ReleaseCommon();
    }

    void OnCompleteSendSoloRaidWin()
    {
        DebugFileLogger.Log("OnCompleteSendSoloRaidWin");
    }
    /// <summary>
    /// 실패시의 코루팅
    /// </summary>
    public IEnumerator RunFailedGameAction()
    {
        // Reads the current round's id first, so a round must be set when this coroutine starts.
        GameMain.instance.gameResultInfo.lastRound = m_CurrentRound.id;

        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoomState)
        {
            DebugFileLogger.LogError("gameRoomState == null");
            yield break;
        }
        if (gameRoomState.uiRoot == null)
        {
            DebugFileLogger.Log("gameRoomState.uiRoot5 == null");
            yield break;
        }
        GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
        if (null == guiIngame)
        {
            DebugFileLogger.LogError("guiIngame == null");
            yield break;
        }

		// Only Infinite and PVP have the GUI timer stopped on defeat.
		if(GameMain.instance.gameSubType == GameSubTypes.Infinite || GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			if(CoroutineEx.IsCoroutineEx(guiIngame, "TimeFlowNow"))
			{
                CoroutineEx.StopCoroutineEx(guiIngame, "TimeFlowNow");
			}
		}

        guiIngame.GameFailed();

        if (null == SoundMgr.instance)
        {
            DebugFileLogger.LogError("null == SoundMgr.instance");
            yield break;
        }
        SoundMgr.instance.Play(DefeatSoundInfo);
        // After the defeat sound starts, waits a second and then for the music to stop or the game
        // room to be left, as the success path does.
        yield return new WaitForSeccond(1f);

        yield return new WaitForCondition(() => { return SoundMgr.instance.currentBGM == null || GameStateMgr.instance.currentGameState == null || GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.GameRoom; });

        ReleaseCommon();

        // These per-game settings are reset only after ReleaseCommon, at the end of the defeat
        // sequence.
        GameMain.instance.currnetInfinityScore.Set(0);
        GameMain.instance.autoSkill = false;
        GameMain.instance.canPickingEffect = true;
        GameMain.instance.gameResultInfo.isClear = false;

        m_CurrentRound = null;
    }   

    /// <summary>
    /// 게임이 성공적 완료 되었을 경우에 호출.
    /// </summary>
    public void SuccessGame()
    {
        DebugFileLogger.Log("SuccessGame");
        CoroutineEx.StartCoroutineEx(this, "RunSuccessGameAction");
    }

    /// <summary>
    /// 게임이 실패 하였을 경우에 호출.
    /// </summary>
    public void FailedGame()
    {
        DebugFileLogger.Log("FailedGame");

        // A round already marked complete ignores any later failure.
        if (alreadyCompleteRound)
        {
            return;
        }
        CoroutineEx.StartCoroutineEx(this, "RunFailedGameAction");  
    }

    /// <summary>
    /// Abandons the game: stops a running success sequence, tells the server the player left a
    /// raid, releases everything and steps the game state back.
    /// </summary>
    public void CancelGame(int prevStep = -1)
    {
        DebugFileLogger.Log("CancelGame");

        if (alreadyCompleteRound)
        {
            return;
        }
        if (CoroutineEx.IsCoroutineEx(this , "RunSuccessGameAction"))
            CoroutineEx.StopCoroutineEx(this, "RunSuccessGameAction");
		if(GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
		{
			lego.QRaidOut send_raid_out = new lego.QRaidOut();
			Client.SendTCP(send_raid_out);
		}
        ReleaseCommon();

        
        // Legion steps back by prevStep, or by 1 when it is negative; other modes always step back
        // 2, so CancelGame(3) in Normal still calls PrevState(2).
        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            if (prevStep < 0)
            {
                GameStateMgr.instance.PrevState(1);
            }
            else {
                GameStateMgr.instance.PrevState(prevStep);
            }
        }
        else
        {
            GameStateMgr.instance.PrevState(2);
        }

        m_CurrentRound = null;
        GameMain.instance.currnetInfinityScore.Set(0);
        GameMain.instance.autoSkill = false;
        GameMain.instance.canPickingEffect = true;
        GameTime.Resume();
        SoundMgr.instance.ResumBGM();
        GameMain.instance.playedFriend = false; 
		
		// PVP cancellation reports a forced loss, using the first force fight id, or the default
		// value when the list is empty.
		if(GameMain.instance.gameSubType == GameSubTypes.PVP)
		{
			lego.QresultForceFight send_fight_result = new lego.QresultForceFight();
			send_fight_result.winlose = lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE;
			send_fight_result.battleinfo = GameMain.instance.m_battle_info;
			send_fight_result.enemy_nickname = GameMain.instance.pvpUserName;
			send_fight_result.force_fight_id = GameMain.instance.gameData.force_fight_info.Select(x => x.force_fight_id).FirstOrDefault();
			Client.Send(send_fight_result);
		}
    }

    /// <summary>
    /// Unlike CancelGame, the per-game settings are reset before ReleaseCommon, and prevStep is
    /// passed to PrevState in every mode.
    /// </summary>
    public void OutGame(int prevStep = 1)
    {
        DebugFileLogger.Log("OutGame");

        m_CurrentRound = null;
        GameMain.instance.currnetInfinityScore.Set(0);
        GameMain.instance.autoSkill = false;
        GameMain.instance.canPickingEffect = true;
        GameTime.Resume();
        SoundMgr.instance.ResumBGM();
        ReleaseCommon();

        //레이드 자동 경우 로딩화면으로 이동함
        if (GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
        {
            // RaidAuto sends its raid login before the state steps back.
            GameMain.instance.SendRaidLogin();
        }

        GameStateMgr.instance.PrevState(prevStep);

        GameMain.instance.playedFriend = false;
    }

    /// <summary>
    /// 유닛이 에리어에 도착 하였을 때
    /// </summary>
    public void OnArriveArea(ArriveEvent e)
    {
        // Arrivals with no event, no target or a dead target are logged and not passed on, and
        // nothing is passed on when no round is current.
        if (null == e)
        {
            DebugFileLogger.LogError("null == e");
            return;
        }

        if (null == e.target)
        {
            DebugFileLogger.LogError("m_TempUnitEvent.target == null");
            return;
        }

        if (e.target.IsAlive == false)
        {
            DebugFileLogger.LogError("false == m_TempUnitEvent.target.IsAlive");
            return;
        }
        if (null == m_CurrentRound)
        {
            DebugFileLogger.LogError(null == m_CurrentRound);
            return;
        }
        m_CurrentRound.OnArriveArea(e);
    }

    public void OnUnitApear(Spawner spawner)
    {
        if (null == spawner)
        {
            DebugFileLogger.LogError("null == spawner");
            return;
        }
        // Unlike the other handlers, there is no check for a missing current round before
        // forwarding.
        m_CurrentRound.OnUnitApear(spawner);
    }

    public void OnUnitDisappear(Spawner spawner)
    {
        if (null == spawner)
        {
            return;
        }

        // Legion ignores every disappearance once a team is marked dead; otherwise the unit is
        // marked dead and the side with no living member left becomes the dead team.
        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            if (GameMain.instance.deathLegionTeam != TeamTypes.None)
                return;

            Unit unit = UnitMgr.instance.GetUnit(spawner.unitId, UnitActiveTypes.All);

            if (null == unit)
            {
                DebugFileLogger.LogError("null == unit");
                return;
            }
            Unit[] units = unit.teamType == TeamTypes.Ally ? GameMain.instance.currentParty : GameMain.instance.enemyPlayerParty;
            if (units == null)
            {
                DebugFileLogger.LogError("null == units");
                return;
            }
            if (units.Count() <= 0)
            {
                DebugFileLogger.LogError("0 >= units.Count()");
                return;
            }

            unit.isAlive = false;

            if (!units.Any(x => { return null != x && x.isAlive == true; }))
            {
                // Ally stays Ally; any other team type is recorded as Enemy.
                GameMain.instance.deathLegionTeam = unit.teamType == TeamTypes.Ally ? TeamTypes.Ally : TeamTypes.Enemy;
            }

            // If the camera followed the dead unit, it moves to the first active ally that is not
            // the player's target and has no Striker component.
            if (CameraMgr.instance.target.Target == unit)
            {
                IEnumerable<Unit> alllyUnits = UnitMgr.instance.GetAlly(unit);

                if (alllyUnits.Count() > 0)
                {
                    Unit target = alllyUnits.Where(x => { return x.gameObject.activeSelf && x != UnitMgr.instance.me.Target && x.gameObject.GetComponent<Striker>() == null; }).FirstOrDefault();
                    if (target != null)
                    {
                        CameraMgr.instance.ChangeTarget(target);
                    }
                }

            }

            if (null == m_CurrentRound)
            {
                DebugFileLogger.LogError(null == m_CurrentRound);
                return;
            }
            m_CurrentRound.OnUnitDisappear(spawner);
            return;
            

        }
        // A player or party disappearance is handled per mode; control then falls through, so the
        // round below is still notified.
        if( spawner.isMe || spawner.isParty)
        {
            DebugFileLogger.Log("FaildeGame");

            {
                GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
                if (gameRoomState == null)
                {
                    DebugFileLogger.Log("gameRoomState.uiRoot6 == null");
                    return;
                }
                if (gameRoomState.uiRoot == null)
                {
                    return;
                }
                GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
                if (null == guiIngame)
                {
                    DebugFileLogger.LogError("guiIngame == null");
                    return;
                }
				if(GameMain.instance.gameSubType == GameSubTypes.PVP)
				{
                    // partyIndex indexes the player's party array; the ally death counter grows
                    // and the enemy side gets the win mark.
                    GameMain.instance.currentParty[(int)spawner.partyIndex].isAlive = false;
                    GameMain.instance.playerAllyDeathIndex++;
					GameMain.instance.deathTeamTypes = TeamTypes.Ally;
					GameMain.instance.SettingWinMark(TeamTypes.Enemy);
				}
				else if(GameMain.instance.gameSubType == GameSubTypes.Infinite)
				{
					if(CoroutineEx.IsCoroutineEx(guiIngame , "TimeFlowNow"))
					{
                        CoroutineEx.StopCoroutineEx(guiIngame, "TimeFlowNow");
					}
					guiIngame.InfinityRetrySelect(); // the paid retry (QretryInfinityFight) is offered; its cancel fails the game
				}
                else if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
				{
					//레이드
                    if (spawner.isMe || spawner.isParty)
                    {

                        // While the player is alive, the raid camera switches to another active
                        // ally without a Striker and stores that unit's raid id.
                        if (UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive == true)
                        {
                            IEnumerable<Unit> alllyUnits = UnitMgr.instance.GetAlly(UnitMgr.instance.me.Target);

                            if (alllyUnits.Count() > 0)
                            {
                                Unit target = alllyUnits.Where(x => { return x.gameObject.activeSelf && x != UnitMgr.instance.me.Target && x.gameObject.GetComponent<Striker>() == null; }).FirstOrDefault();
                                if (target != null)
                                {
                                    CameraMgr.instance.ChangeTarget(target);
                                    CameraMgr.instance.cameraMode = CameraMode.Dynamic;
                                    CameraMgr.instance.cameraType = CameraTypes.Auto;
                                    GameMain.instance.raidCameraTarget = target.raidUnitid;
                                }
                            }

                            if (GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
                            {
                                // When the death check is already running, this return leaves
                                // OnUnitDisappear before the current round is notified.
                                if (CoroutineEx.IsCoroutineEx(this, "CheckPlayerDie")) return;
                                    CoroutineEx.StartCoroutineEx(this, "CheckPlayerDie");

                            }
                        }

                    }

				}				
				else
				{
					// The remaining modes offer a retry through the GUI.
					guiIngame.RetrySelect();
				}
            }
        }
		// An enemy leader or enemy party member counts only in PVP; in other modes the method
		// returns without notifying the round.
		if(spawner.isEnemyPlayerLeader == true || spawner.isEnemyPlayerParty == true)
		{
			if(GameMain.instance.gameSubType != GameSubTypes.PVP)
			{
				return;
			}
            GameMain.instance.enemyPlayerParty[(int)spawner.partyIndex].isAlive = false;
            GameMain.instance.playerEnemyDeathIndex++;
			GameMain.instance.deathTeamTypes = TeamTypes.Enemy;
			GameMain.instance.SettingWinMark(TeamTypes.Ally);
		}
        if (null == m_CurrentRound)
        {
            DebugFileLogger.LogError(null == m_CurrentRound);
            return;
        }
        m_CurrentRound.OnUnitDisappear(spawner);
    }

    /// <summary>
    /// Checks once per frame: when GetAliveCheck turns false the game fails, and when the boss is
    /// dead the success sequence starts instead.
    /// </summary>
    IEnumerator CheckPlayerDie()
    {
        DebugFileLogger.LogWarning("CheckPlayerDie");
        while (true)
        {
            if (UnitMgr.instance.GetAliveCheck() == false)
            {
                break;
            }
            
            if(UnitMgr.instance.GetBoss().isAlive == false)
            {
                CoroutineEx.StartCoroutineEx(this, "RunSuccessGameAction");
				yield break;
			}
			yield return new WaitForFrameCount(1);
		}
        FailedGame();
        yield break;
    }

    public void RoundWaitingTimeRemove()
    {
        // For every end info, stops the WaitingTime coroutine of its first condition named "Time";
        // the returns only end that entry's callback, so Each goes on to the next end info.
        m_CurrentRound.roundEndInfos.Each(x =>
            {
                var conditions = x.GetConditions();
                if (null != conditions && conditions.Count() > 0)
                {
                    // The cast gives null when the condition named "Time" is not a ChkTime, and
                    // that entry is skipped.
                    ChkTime time = conditions.Where(y => y.name.Equals("Time")).FirstOrDefault() as ChkTime;
                    if (null != time && CoroutineEx.IsCoroutineEx(time, "WaitingTime"))
                    {
                        CoroutineEx.StopCoroutineEx(time, "WaitingTime");
                        return;
                    }
                }
                return;
            });
    }
}
