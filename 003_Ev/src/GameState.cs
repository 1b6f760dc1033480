/*
 * Base component for one screen state of the game. GameStateMgr drives it by calling OnLeave on
 * the old state and then OnEnter on the new one. OnEnter activates a scene base object, which is
 * loaded from Resources once and then reused, may load a Unity level, asks GUIMgr for the state's
 * GUI prefab and possibly a tutorial overlay, and starts background music. GUI loading finishes
 * later through callbacks that set uiRoot and uiTutorialRoot, so EndLoading polls for them with
 * coroutines before the UI may accept events. OnLeave stops those coroutines, shows the loading
 * screen, hands the GUI back to GUIMgr and hides the scene base object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Subclasses supply gameStateType, which names the scene and base prefab in LoadScene and picks
/// the branches in OnEnter, OnLoadCompleteGUITutorial and CheckPastMidnight.
/// </summary>
public abstract class GameState : MonoBehaviour {
    public bool DebugMessage;
    /// <summary>
    /// OnEnter, LoadScene and OnLoadCompleteGUI dereference this without a null check, so it must
    /// be assigned before the state is entered; only groupId tolerates null.
    /// </summary>
    public GameStateData.GameStateInfo gameStateInfo;
    public abstract GameStateTypes gameStateType { get; }

    public UIRootEx uiRoot;
    public GUItu_ingame uiTutorialRoot;
    /// <summary>
    /// Seconds TutorialOn waits before it shows the tutorial overlay.
    /// </summary>
    public float delayTime = 3f;
    /// <summary>
    /// Set in OnEnter only when the tutorial is due, read by OnLoadCompleteGUITutorial to find the
    /// loaded root, and cleared in OnLeave.
    /// </summary>
    public string tutorialPrefabName = string.Empty;
    private bool m_IsLoading;
    private GameObject m_SceneBaseObject;
    private string m_TempLevelName = string.Empty;

    /// <summary>
    /// Returns 0 when no info is assigned; OnLeave compares this value across states to decide
    /// whether GUIs get unloaded.
    /// </summary>
    public int groupId {
        get {
            if (gameStateInfo == null) return 0;
            return gameStateInfo.groupId;
        }
    }

    public bool isLoading {
        get { return m_IsLoading; }
        set { m_IsLoading = value; }
    }

    public GameObject sceneBaseObject {
        get { return m_SceneBaseObject; }
    }

    void OnDestroy() {
        uiRoot = null;
    }

    public virtual void OnEnter(GameState prevState) {
        if (DebugMessage) {
            DebugFileLogger.Log(gameStateType.ToString() + ".OnEnter()");
        }

        // Input stays off until EndLoading turns it back on; GameRoom is the only state that keeps
        // it enabled during entry.
        if (gameStateType != GameStateTypes.GameRoom) {
            DebugFileLogger.Log("GameState :: UICamera.enableInput = false");
            UICamera.enableInput = false;
        }

        DebugFileLogger.Log(gameStateType.ToString() + ".OnEnter()");

        LoadScene(gameStateType);

        if (!string.IsNullOrEmpty(gameStateInfo.guiInfo.prefabName)) {
            CreateNewGUI(gameStateInfo.guiInfo);

            if (gameStateInfo.guiInfo.useTutorial) {
                // The PlayerPrefs key is "tu_" plus the prefab name, with the lowercased game sub
                // type appended for GameRoom only. A missing key reads as 0, which means the
                // tutorial is shown; this class only reads the key and never writes it.
                int tuCheck = gameStateType == GameStateTypes.GameRoom ?
                    PlayerPrefs.GetInt("tu_" + gameStateInfo.guiInfo.prefabName + GameMain.instance.gameSubType.ToString().ToLower(), 0) :
                    PlayerPrefs.GetInt("tu_" + gameStateInfo.guiInfo.prefabName, 0);

                if (tuCheck == 0) {
                    // The "tu_" prefix is required, because CreateNewGUI(string) ignores any other
                    // name.
                    tutorialPrefabName = string.Format("tu_{0}", gameStateInfo.guiInfo.prefabName);
                    CreateNewGUI(tutorialPrefabName);
                }
            }
        }

        if (!string.IsNullOrEmpty(gameStateInfo.bgmInfo.source)) {
            PlayNewBGM(gameStateInfo.bgmInfo);
        }

        GameMain.instance.currentSceneName = this.gameStateType.ToString();
        GameMain.instance.SettingDlgPrefab();
    }

    #region Update Function

    /// <summary>
    /// Each frame forwards to the virtual OnUpdate, so subclasses override OnUpdate rather than
    /// Update.
    /// </summary>
    public void Update() {
        OnUpdate();
    }

    void GameExitOk() {
        DorlevioSDK.ApplicationQuit();
    }

    public virtual void OnUpdate() {
    }

    #endregion

    #region Release resource of previous state.

    public virtual void OnLeave(GameState nextState) {
        if (DebugMessage) {
            DebugFileLogger.Log(gameStateType.ToString() + ".OnLeave()");
        }

        uiTutorialRoot = null;
        // Stops pending TutorialOn, WaitForGUILoading and WaitForUIRoot runs so they cannot touch
        // this state's UI after it is left.
        CoroutineEx.StopAllCoroutineEx(this);
        // Runs before the GUI is released, so the loading screen is up and uiRoot stops taking
        // events while teardown happens.
        StartLoading();

        if (uiRoot != null) {
            GUIMgr.instance.Restore(uiRoot);
            UnloadAtlas(nextState);

            // When the next state is in another group, every GUI of this group is unloaded,
            // including this state's own root, because uiRoot is only cleared after this call;
            // states in the same group keep their GUIs cached. A null next state skips the unload.
            if (null != nextState && nextState.groupId != this.groupId) {
                GameStateMgr.instance.UnLoadGUI(groupId);
                GUIMgr.instance.UnLoadAtlasAll("tutorial");
            }

            uiRoot = null;
        }

        if (!string.IsNullOrEmpty(tutorialPrefabName)) {
            tutorialPrefabName = string.Empty;
        }

        GUIMgr.instance.AllRestoreIcon();

        System.GC.Collect();

        // The object is only deactivated and not destroyed, so the next LoadScene reactivates the
        // same instance.
        if (null != m_SceneBaseObject) {
            m_SceneBaseObject.SetActive(false);
        }
    }
    #endregion

    #region Functions for creating new state.

    /// <summary>
    /// For Lobby the level name is "LobbyScene" and the prefab path is "Scene/Base/LobbySceneBase".
    /// The instance is parented to this state, so it hides along with the state object. If loading
    /// or instantiation fails, the method returns before any level is loaded.
    /// </summary>
    public void LoadScene(GameStateTypes gameState) {
        m_TempLevelName = string.Format("{0}{1}", gameState.ToString(), "Scene");

        if (null == m_SceneBaseObject) {
            GameObject sceneBaseObjectPrefab = (GameObject)Resources.Load(
                string.Format("{0}{1}{2}", "Scene/Base/", m_TempLevelName, "Base"));

            if (null == sceneBaseObjectPrefab) {
                DebugFileLogger.LogError("null == sceneBaseObjectPrefab " +
                    string.Format("{0}{1}{2}", "Scene/Base/", m_TempLevelName, "Base"));
                return;
            }

            m_SceneBaseObject = GameObject.Instantiate(sceneBaseObjectPrefab) as GameObject;
            if (null == m_SceneBaseObject) {
                DebugFileLogger.LogError("null == m_SceneBaseObject");
                return;
            }

            m_SceneBaseObject.transform.parent = transform;
        }

        if (null != m_SceneBaseObject) {
            m_SceneBaseObject.SetActive(true);
        }

        if (gameStateInfo.useScene) {
            // Skips the reload when that level is already the active one.
            if (Application.loadedLevelName == m_TempLevelName) return;
            Application.LoadLevel(m_TempLevelName);
        }
    }

    public void CreateNewGUI(GameStateData.GameStateInfo.GUIInfo guiInfo) {
        if (string.IsNullOrEmpty(guiInfo.prefabName)) return;

        GUIMgr.instance.Load(
            guiInfo.prefabName,
            delegate() {
                OnLoadCompleteGUI();
            });
    }

    public void CreateNewGUI(string prefabName) {
        if (string.IsNullOrEmpty(prefabName)) return;
        // Only tutorial prefabs, named with the "tu_" prefix, are accepted here; the other
        // overload handles the main GUI.
        if (!prefabName.StartsWith("tu_")) return;

        GUIMgr.instance.Load(
            prefabName,
            delegate() {
                OnLoadCompleteGUITutorial();
            });
    }

    public void PlayNewBGM(GameStateData.GameStateInfo.BGMInfo bgmInfo) {
        if (string.IsNullOrEmpty(bgmInfo.source)) {
            DebugFileLogger.Log("string.IsNullOrEmpty(bgmInfo.source)");
            return;
        }

        // Music always plays as BGM with fixed 2-second fades; every other setting comes from the
        // state data.
        SoundMgr.instance.Play(new PlaySoundInfo {
            delay = bgmInfo.delay,
            duration = bgmInfo.duration,
            loop = bgmInfo.loop,
            source = bgmInfo.source,
            volume = bgmInfo.volume,
            isBGM = true,
            fadeInTime = 2.0f,
            fadeOutTime = 2.0f
        });
    }

    /// <summary>
    /// Runs when GUIMgr finishes loading the main prefab. If the state was left before loading
    /// ended, its object is inactive, so the root goes straight back to GUIMgr and is not kept.
    /// </summary>
    public virtual void OnLoadCompleteGUI() {
        uiRoot = GUIMgr.instance.GetRoot(gameStateInfo.guiInfo.prefabName);

        if (null == uiRoot) {
            DebugFileLogger.LogError("null == uiRoot");
            return;
        }

        if (!this.gameObject.activeSelf) {
            GUIMgr.instance.Restore(uiRoot);
            uiRoot = null;
        }
        // Runs after every main GUI load, so entering the Lobby stamps the entry time and entering
        // the listed states tests it.
        CheckPastMidnight();
    }

    /// <summary>
    /// The tutorial root is only kept for GameRoom. It is initialized hidden and shown later by
    /// TutorialOn.
    /// </summary>
    public void OnLoadCompleteGUITutorial() {
        if (gameStateType == GameStateTypes.GameRoom) {
            uiTutorialRoot = GUIMgr.instance.GetRoot(tutorialPrefabName) as GUItu_ingame;
            uiTutorialRoot.Initialize();
            uiTutorialRoot.gameObject.SetActive(false);

            CoroutineEx.StartCoroutineEx(this, "TutorialOn", new object[] { uiTutorialRoot }, null, null);
        }
    }

    /// <summary>
    /// After delayTime it shows the overlay and sets Time.timeScale to 0, pausing time-scaled
    /// gameplay; nothing in this class sets it back.
    /// </summary>
    public System.Collections.IEnumerator TutorialOn(GUItu_ingame uiRoot) {
        yield return new Ev.WaitForSeccond(delayTime);

        uiRoot.gameObject.SetActive(true);
        Time.timeScale = 0f;
    }

    #endregion

    #region Loading
    /// <summary>
    /// The flag is set even when the manager is missing, so isLoading reads true either way.
    /// </summary>
    public virtual void StartLoading() {
        m_IsLoading = true;

        if (null == GameStateMgr.instance) {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GameStateMgr.instance.OnLoadingScreen();

        if (uiRoot != null) {
            uiRoot.canAcceptEvent = false;
            DebugFileLogger.Log("GameState StartLoading:: uiRoot.canAcceptEvent = false");
        }
    }

    /// <summary>
    /// If GUIMgr is still loading, the work passes to WaitForGUILoading. Otherwise the loading
    /// screen is hidden at once, and events are enabled on uiRoot, or on the root WaitForUIRoot
    /// waits for when the load callback has not run yet. The IsCoroutineEx check keeps a second
    /// waiter from starting.
    /// </summary>
    public void EndLoading() {
        m_IsLoading = false;

        if (null == GameStateMgr.instance) {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        UICamera.enableInput = true;

        if (GUIMgr.instance.IsLoading()) {
            CoroutineEx.StartCoroutineEx(this, "WaitForGUILoading", null, null);
        } else {
            GameStateMgr.instance.OnEndLoadingScreen();

            if (uiRoot != null) {
                uiRoot.canAcceptEvent = true;
            } else {
                if (!CoroutineEx.IsCoroutineEx(this, "WaitForUIRoot")) {
                    CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", null, null);
                }
            }
        }
    }

    /// <summary>
    /// Polls until GUIMgr reports no loading in progress, then hides the loading screen and reopens
    /// the UI to events.
    /// </summary>
    public virtual IEnumerator WaitForGUILoading() {
        yield return new Ev.WaitForCondition(() => { return !GUIMgr.instance.IsLoading(); });

        GameStateMgr.instance.OnEndLoadingScreen();

        uiRoot.canAcceptEvent = true;
        DebugFileLogger.Log("GameState WaitForGUILoading:: uiRoot.canAcceptEvent = true");
    }

    /// <summary>
    /// Polls until OnLoadCompleteGUI assigns uiRoot.
    /// </summary>
    public virtual IEnumerator WaitForUIRoot() {
        yield return new Ev.WaitForCondition(() => { return uiRoot != null; });

        uiRoot.canAcceptEvent = true;
        DebugFileLogger.Log("GameState WaitForUIRoot:: uiRoot.canAcceptEvent = true");
    }
    #endregion

    /// <summary>
    /// Entering the Lobby records the current time and returns false. The listed states compare
    /// today's day of the month with the recorded one. For example, entry on the 14th at 23:50 and
    /// a Shop visit on the 15th at 00:05 give 15 versus 14, which raises a popup whose OK returns
    /// to the Lobby; the method then returns true. All other states return false.
    /// </summary>
    public bool CheckPastMidnight() {
        if (this.gameStateType == GameStateTypes.Lobby) { //로비 인 시간 설정
            GameMain.instance.LobbbyEntryTime = GameTime.GetCurrentDateTime();
            return false;
        }else if (this.gameStateType == GameStateTypes.Shop ||
                this.gameStateType == GameStateTypes.Friend ||
                this.gameStateType == GameStateTypes.Album ||
                this.gameStateType == GameStateTypes.EquipmentAlbum ||
                this.gameStateType == GameStateTypes.Party ||
                this.gameStateType == GameStateTypes.Quest ||
                this.gameStateType == GameStateTypes.GiftBox ||
                this.gameStateType == GameStateTypes.WorldMap ||
                this.gameStateType == GameStateTypes.Dungeon ||
                this.gameStateType == GameStateTypes.AdventureReady ||
                this.gameStateType == GameStateTypes.BattleReady ||
                this.gameStateType == GameStateTypes.InfiniteLobby ||
                this.gameStateType == GameStateTypes.InfiniteReady ||
                this.gameStateType == GameStateTypes.PvPLobby ||
                this.gameStateType == GameStateTypes.PvPReady ||
                this.gameStateType == GameStateTypes.RaidLobby ||
                this.gameStateType == GameStateTypes.RaidReady ||
                this.gameStateType == GameStateTypes.CorpsLobby) { //로비 나가기 동작
            DebugFileLogger.Log("CheckPastMidnight / state : " + this.gameStateType.ToString());
            System.DateTime dateTime = GameTime.GetCurrentDateTime();
            if (dateTime.Day != GameMain.instance.LobbbyEntryTime.Day) {
                PopupMgr.instance.Push(
                    new PopupInfo {
                        message = GameMain.instance.GetLocaleString(7150006),
                        okAction = () => {
                            GameStateMgr.instance.SetState(GameStateTypes.Lobby);
                        }
                    });
                return true;
            }
            return false;
        }
        return false;
    }

    public virtual void GridSettingComplate() { 
        
    }

    public virtual void Set_Itm_Info(GameObject itm_object, int index) { 
        
    }
    /// <summary>
    /// Hook that OnLeave calls before any group unload; the base class does nothing here, like the
    /// two empty hooks above.
    /// </summary>
    public virtual void UnloadAtlas(GameState nextState) { 
    }
}
