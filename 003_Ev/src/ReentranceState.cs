/*
 * Game state that, on entry, loads and instantiates the reentrance UI prefab from Resources, finds
 * or adds its UI root component, initializes it, optionally starts background music, refreshes
 * locale text, starts an SDKLogin coroutine on GameMain and ends loading.
 */
using UnityEngine;

public class ReentranceState : GameState
{
    private Object m_UIRootObjectPrefab = null;
    private UIRootEx m_UIRootEx = null;
    private GameObject m_UIRootObject = null;

    public ReentranceState()
    {
    }

    public override GameStateTypes gameStateType
    {
        get
        {
            return GameStateTypes.ReentranceState;
        }
    }

    /// <summary>
    /// Passes null as the previous state; OnEnter never reads that argument.
    /// </summary>
    private void Start()
    {
        OnEnter(null);
    }

    public override void OnEnter(GameState prevState)
    {
        // Each failed check logs and returns early, so every later step, EndLoading included, is
        // skipped.
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        GameMain.instance.currentSceneName = this.gameStateType.ToString();

        this.m_UIRootObjectPrefab = Resources.Load("Scene/reentrance");
        if (null == this.m_UIRootObjectPrefab)
        {
            DebugFileLogger.LogError("null == m_UIRootObjectPrefab");
            return;
        }

        // The `as` cast yields null when the loaded asset is not a GameObject, which the following
        // check catches.
        this.m_UIRootObject = Object.Instantiate(m_UIRootObjectPrefab) as GameObject;
        if (null == this.m_UIRootObject)
        {
            DebugFileLogger.LogError("null == m_UIRootObject");
            return;
        }

        if (null == m_UIRootObject)
        {
            DebugFileLogger.LogError("null == m_UIRootObject");
            return;
        }
        m_UIRootObject.name = "reentrance";
        m_UIRootObject.SetActive(true);

        // When the prefab lacks a UIRootEx, a GUIreentrance is added and used through the UIRootEx
        // field.
        this.m_UIRootEx = m_UIRootObject.GetComponent<UIRootEx>();
        if (null == this.m_UIRootEx)
        {
            this.m_UIRootEx = m_UIRootObject.AddComponent<GUIreentrance>();
        }

        this.m_UIRootEx.Initialize();
        // Music starts only when the state's bgm source is non-empty.
        if (!string.IsNullOrEmpty(this.gameStateInfo.bgmInfo.source))
        {
            PlayNewBGM(this.gameStateInfo.bgmInfo);
        }
        this.m_UIRootEx.UpdateLocales();
        ShowReentrance();

        EndLoading();
    }

    public override void OnLeave(GameState nextState)
    {
    }

    public void ShowReentrance()
    {
        // Starts the coroutine by the name SDKLogin, run on GameMain.instance.
        CoroutineEx.StartCoroutineEx(GameMain.instance, "SDKLogin", null, null);
    }
}
