/*
 * Singleton manager that owns all GameState objects and switches between them. On Awake the first
 * instance survives level loads, deactivates each child that carries a GameState, and registers it
 * under the enum value parsed from the child's object name. SetState leaves and deactivates the
 * current state, may push its type onto a history stack, then activates and enters the new one;
 * PrevState and PostPrevState pop that stack to go back. It also unloads GUIs by group and
 * switches the loading screen, and GameState calls back into it during entry and exit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class GameStateMgr : MonoBehaviour {
    public bool DebugMessage = false;
    public bool completeLoad = false;
    public LoadingScreen m_LoadingScreen;

    /// <summary>
    /// Set only by the first Awake and cleared in OnApplicationQuit.
    /// </summary>
    private static GameStateMgr m_GameStateMgr = null;

    private GameState m_CurrentGameState;
    private GameState m_TempGameState;
    private GameState m_TempPrevGameState;
    /// <summary>
    /// Types of states that were left, pushed by SetState when saveHistory is true and popped by
    /// PrevState and PostPrevState.
    /// </summary>
    private Stack<GameStateTypes> m_GameStateHistory = new Stack<GameStateTypes>();
    private Ev.Lookup<GameStateTypes, GameState> m_GameStates = new Ev.Lookup<GameStateTypes, GameState>();

    public static GameStateMgr instance {
        get {
            return m_GameStateMgr;
        }
    }

    /// <summary>
    /// Awake on any later instance does nothing, so only the first registers states.
    /// </summary>
    void Awake() {
        if (null == m_GameStateMgr) {
            DontDestroyOnLoad(this.gameObject);
            m_GameStateMgr = this;
            // Added disabled; OnLoadingScreen and OnEndLoadingScreen toggle it.
            m_LoadingScreen = this.gameObject.AddComponent<LoadingScreen>();

            if (null == m_LoadingScreen) {
                DebugFileLogger.LogError("null == m_LoadingScreen");
                return;
            }

            m_LoadingScreen.enabled = false;

            Transform child = null;
            int childCount = this.transform.childCount;

            for (int index = 0; index < childCount; index++) {
                child = this.transform.GetChild(index);

                GameState child_gameState = child.gameObject.GetComponent<GameState>();
                if (null != child_gameState) {
                    child_gameState.gameObject.SetActive(false);
                    // Enum.Parse throws if a child's name is not a GameStateTypes member, so child
                    // object names must match the enum exactly.
                    m_GameStates.Add((GameStateTypes)System.Enum.Parse(typeof(GameStateTypes), child_gameState.gameObject.name), child_gameState);
                }
            }
            completeLoad = true;
        }
    }

    void OnApplicationQuit() {
        m_LoadingScreen = null;
        m_GameStateMgr = null;

        m_CurrentGameState = null;

        if (m_GameStates != null) {
            m_GameStates.Clear();
            m_GameStates = null;
        }

        if (m_GameStateHistory != null) {
            m_GameStateHistory.Clear();
            m_GameStateHistory = null;
        }
    }

    public GameState currentGameState {
        get { return m_CurrentGameState; }
        set { m_CurrentGameState = value; }
    }

    public void Initialize() {
    }

    /// <summary>
    /// Does the same registration as Awake, but spread over frames: it yields one frame after each
    /// state is registered and sets completeLoad at the end.
    /// </summary>
    IEnumerator Initializing() {
        float max = this.transform.childCount;
        Transform child = null;

        for (int index = 0; index < max; index++) {
            child = this.transform.GetChild(index);

            GameState gameState = child.gameObject.GetComponent<GameState>();

            if (null != gameState) {
                gameState.gameObject.SetActive(false);

                m_GameStates.Add((GameStateTypes)System.Enum.Parse(typeof(GameStateTypes), gameState.gameObject.name), gameState);

                yield return null;
            }
        }

        completeLoad = true;
    }

    public GameState GetGameState(GameStateTypes gameStateType) {
        return m_GameStates[gameStateType];
    }

    /// <summary>
    /// OnLeave receives the next state so it can compare groups, and it runs before the old object
    /// is deactivated. The new object is activated before OnEnter, so OnLoadCompleteGUI finds it
    /// active. The previous state, or null on the first call, is passed to OnEnter.
    /// </summary>
    public void SetState(GameStateTypes gameStatetype, bool saveHistory = true) {
        if (m_GameStates.ContainsKey(gameStatetype) == false) {
            DebugFileLogger.LogError("false == m_GameStates.ContainsKey(gameStatetype )");
            return;
        }

        if (gameStatetype == GameStateTypes.Lobby) {
            GUIMgr.instance.ClearKeepObjects();
        }

        m_TempPrevGameState = null;
        m_TempGameState = m_GameStates[gameStatetype];

        if (null == m_TempGameState) {
            return;
        }
        // Records the entering state's group before the old state leaves.
        gameStateGroupId = m_TempGameState.groupId;

        if (null != m_CurrentGameState) {
            m_TempPrevGameState = m_CurrentGameState;
            m_CurrentGameState.OnLeave(m_TempGameState);
            m_CurrentGameState.gameObject.SetActive(false);

            // PrevState passes false, so going back does not push the state being left.
            if (saveHistory) {
                m_GameStateHistory.Push(m_CurrentGameState.gameStateType);
            }
        }

        m_CurrentGameState = m_TempGameState;

        if (null == m_CurrentGameState) {
            DebugFileLogger.LogError("null == m_CurrentGameState");
            return;
        }

        m_CurrentGameState.gameObject.SetActive(true);
        m_CurrentGameState.OnEnter(m_TempPrevGameState);
    }

    /// <summary>
    /// The step is clamped to the history size. With history Lobby, Shop, Quest (Quest on top),
    /// step 2 pops Quest, then Shop, and enters Shop. A step of 0 or less pops nothing and enters
    /// Lobby, the initial value.
    /// </summary>
    public void PrevState(int step = 1) {
        if (m_GameStateHistory.Count == 0) {
            DebugFileLogger.LogError("m_GameStateHistory.Count == 0");
            return;
        }

        GameStateTypes prevGameState = GameStateTypes.Lobby;

        int _step = Mathf.Min(m_GameStateHistory.Count, step);

        for (int index = 0; index < _step; index++) {
            prevGameState = m_GameStateHistory.Pop();
        }

        SetState(prevGameState, false);
    }

    /// <summary>
    /// Waits 0.01 seconds, then goes back one step without recording history.
    /// </summary>
    public IEnumerator PostPrevState() {
        if (m_GameStateHistory.Count == 0) {
            DebugFileLogger.LogError("m_GameStateHistory.Count == 0");
            yield break;
        }

        yield return new Ev.WaitForSeccond(0.01f);

        SetState(m_GameStateHistory.Pop(), false);
    }

    /// <summary>
    /// For each state in the group, unloads its GUI prefab, destroys its root immediately if one is
    /// still held, and unloads the "gui_" bundles of its items.
    /// </summary>
    public void UnLoadGUI(int groupId) {
        var gameStates = m_GameStates.Select(x => x.Value).Where(x => x.groupId == groupId);
        gameStates.Each(x => {
            GUIMgr.instance.UnLoad(x.gameStateInfo.guiInfo.prefabName);

            if (null != x.uiRoot) {
                GameObject.DestroyImmediate(x.uiRoot.gameObject);
            }

            x.gameStateInfo.guiInfo.itemInfos.Each(
                y => {
                    AssetBundleMgr.instance.UnLoad("gui_" + y.Value.prefabName);
                });
        });
    }

    /// <summary>
    /// Same work as UnLoadGUI, applied to every registered state regardless of group.
    /// </summary>
    public void UnLoadGUIAll() {
        var gameStates = m_GameStates.Select(x => x.Value);
        gameStates.Each(x => {
            GUIMgr.instance.UnLoad(x.gameStateInfo.guiInfo.prefabName);

            if (null != x.uiRoot) {
                GameObject.DestroyImmediate(x.uiRoot.gameObject);
            }

            x.gameStateInfo.guiInfo.itemInfos.Each(
                y => {
                    AssetBundleMgr.instance.UnLoad("gui_" + y.Value.prefabName);
                });
        });
    }

    /// <summary>
    /// Group of the state most recently entered through SetState.
    /// </summary>
    public int gameStateGroupId = 0;

    void OnCompletePreload(UIRootEx uiRootEx) {
        if (null == uiRootEx) return;
    }

    public void ClearStateHistory() {
        m_GameStateHistory.Clear();
    }

    /// <summary>
    /// The type of the given state, not of the current one, picks between releasing the round and
    /// deleting all units. OnEndLoadingScreen must run before the current state is cleared, because
    /// it does nothing once currentGameState is null.
    /// </summary>
    public void ClearCurrentGameState(GameState gameState) {
        if (m_CurrentGameState == null) return;

        if (gameState.gameStateType == GameStateTypes.GameRoom) {
            RoundMgr.instance.ReleaseCommon();
        } else {
            UnitMgr.instance.DeleteAll();
        }

        m_CurrentGameState.OnLeave(gameState);
        instance.OnEndLoadingScreen();
        m_CurrentGameState = null;
    }

    /// <summary>
    /// With no current state or GUI info, the network loading screen is always shown; otherwise it
    /// depends on useNetworkLoading.
    /// </summary>
    public void OnStartNetworkLoading() {
        if (m_CurrentGameState == null || m_CurrentGameState.gameStateInfo == null || m_CurrentGameState.gameStateInfo.guiInfo == null) {
            GameMain.instance.ShowNetWorkLoadingScreen();
            return;
        }

        if (!m_CurrentGameState.gameStateInfo.guiInfo.useNetworkLoading) {
            return;
        }

        GameMain.instance.ShowNetWorkLoadingScreen();
    }

    public void OnEndNetworkdLoading() {
        GameMain.instance.HideNetworkdLoadingScreen();
    }

    /// <summary>
    /// Ignored while there is no current state, so the first SetState never shows this screen.
    /// </summary>
    public void OnLoadingScreen() {
        if (null == m_LoadingScreen) return;
        if (null == currentGameState) return;

        m_LoadingScreen.enabled = true;
    }

    public void OnEndLoadingScreen() {
        if (null == m_LoadingScreen) {
            DebugFileLogger.Log("null == m_LoadingScreen");
            return;
        }

        if (null == currentGameState) {
            DebugFileLogger.Log("null == currentGameState");
            return;
        }

        m_LoadingScreen.enabled = false;
    }
}
