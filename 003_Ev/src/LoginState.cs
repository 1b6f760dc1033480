/*
 * Drives the login scene: on entry it instantiates the login UI, links itself to GUIlogin and
 * GameMain, then either shows a 15-second countdown (after an HTTP sequence error) or goes
 * straight to Initialize. Initialize starts SDK setup in SDKDispatchServer and, unless GameMain
 * already reports complete data, loads the default locale XML from streaming assets. The flag
 * m_DownloadLocaleData, exposed as isCompleteDownload, gates the exit: StartLoading is reached
 * from OnCompleteLogin or OnCompleteConfigInfo. It either waits on that flag in
 * WaitingDownloadData or tears down the UI and moves on. With complete data the next state is
 * SDKLogin; otherwise LoadingScene is loaded.
 */
using System;
using System.Collections;
using System.Linq;
using DranoRix;
using UnityEngine;

public class LoginState : GameState
{
    private GameObject m_UIRootObjectPrefab = null;
    private UIRootEx m_UIRootEx = null;
    private GameObject m_UIRootObject = null;

    /// <summary>
    /// Set to true when the dispatch reply arrives, or directly when OnCompleteConfigInfo runs.
    /// </summary>
    private bool dispatchServer = false;
    /// <summary>
    /// Seeded from GameMain.completeData in Initialize and set to true once DownloadGameData has
    /// parsed and applied the game data.
    /// </summary>
    private bool m_DownloadGameData = false;
    /// <summary>
    /// Readiness flag behind isCompleteDownload. It is seeded from GameMain.completeData and set to
    /// true by the locale loaders, including on LoadLoadingLocaleFile's download-error paths, so
    /// code waiting on it is released even when that load fails.
    /// </summary>
    private bool m_DownloadLocaleData = false;

    /// <summary>
    /// Raw bytes of the latest downloaded payload, shared by both download coroutines and cleared
    /// by OnLeave and CloseLoginState.
    /// </summary>
    private byte[] m_Response = null;

    private string m_URL = string.Empty;
    private string m_ID = string.Empty;
    private string m_Password = string.Empty;
    public GUIStyle textfieldStyie = new GUIStyle();
    public GUIStyle labelStyie = new GUIStyle();
    /// <summary>
    /// Parsed contents of DefaultLocaleData.xml, handed to GameMain.SetLoadingLocaleText after a
    /// successful load.
    /// </summary>
    DefaultLocaleInfo m_DefaultLocaleInfo = null;

    #region GameState
    public override GameStateTypes gameStateType
    {
        get { return GameStateTypes.Login; }
    }
    /// <summary>
    /// Reports only locale readiness; whether game data has been downloaded is not part of this
    /// check.
    /// </summary>
    public bool isCompleteDownload
    {
        get { return m_DownloadLocaleData; }
    }

    /// <summary>
    /// Passes null as the previous state; OnEnter never reads it.
    /// </summary>
    void Start() 
    {
        OnEnter(null);
    }

    /// <summary>
    /// Every failed step logs and returns at once, so Initialize is never reached and neither SDK
    /// setup nor the locale load begins.
    /// </summary>
    public override void OnEnter(GameState prevState)
    {
		DebugFileLogger.Log("LoginState :: OnEnter");

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        // The scene name is the enum member's name, here "Login".
        GameMain.instance.currentSceneName = gameStateType.ToString();

		// The prefab comes from a Resources folder; OnLeave unloads this asset again.
		m_UIRootObjectPrefab = Resources.Load("Scene/login") as GameObject;
        if (null == m_UIRootObjectPrefab)
        {
            DebugFileLogger.LogError("Resources.Load fail login.prefab");
            return;
        }

        m_UIRootObject = GameObject.Instantiate(m_UIRootObjectPrefab) as GameObject;
        if (null == m_UIRootObject)
        {
            DebugFileLogger.LogError("Instantiate fail login.prefab");
            return;
        }

        m_UIRootObject.name = "login";
        m_UIRootObject.SetActive(true);

        m_UIRootEx = m_UIRootObject.GetComponent<UIRootEx>();
        // Falls back to adding a GUIlogin when the prefab has no UIRootEx, so the cast below can
        // succeed.
        if (null == m_UIRootEx)
        {
            m_UIRootEx = m_UIRootObject.AddComponent<GUIlogin>();
        }

        m_UIRootEx.Initialize();


        // If the prefab already carries some other UIRootEx, this cast yields null and entry stops
        // before the id, password and countdown steps.
        GUIlogin guiLogin = m_UIRootEx as GUIlogin;
        if (guiLogin == null )
        {
            DebugFileLogger.Log("guiLogin == null");
            return;
        }
        guiLogin.loginState = this;
        GameMain.instance.loginState = this;

        // Background music starts only when the state info names a source.
        if ( string.IsNullOrEmpty(gameStateInfo.bgmInfo.source) == false )
        {
            PlayNewBGM(gameStateInfo.bgmInfo);
        }    

        // Cached copies; RequestLogin reads the GameMain values directly instead of these fields.
        m_ID = GameMain.instance.loginId;
        m_Password = GameMain.instance.password;

        // Finds a GUIText anywhere in the scene; it is hidden here and reused as the countdown
        // label.
        GUIText messgeText = GameObject.FindObjectOfType<GUIText>();
        if (null == messgeText)
        {
            DebugFileLogger.LogError("null == guiText");
            return;
        }
        messgeText.gameObject.SetActive(false);

        // After an HTTP sequence error, Initialize is deferred behind a 15-second countdown that
        // also clears the error flag.
        if ( GameMain.instance.isHTTPSequenceError == true )
        {
            DebugFileLogger.Log("LoginState :: GameMain.instance.isHTTPSequenceError == true");
            CoroutineEx.StartCoroutineEx(this, "WaitingDelayLoginTime", new object[] { messgeText }, null, null);
        } 
        else
        {
            Initialize();
        }
    }

    /// <summary>
    /// SDK setup always starts; the locale file is loaded only when GameMain lacks complete data,
    /// otherwise isCompleteDownload is already true.
    /// </summary>
    void Initialize()
    {
        DebugFileLogger.Log("LoginState :: Initialize");

        
        CoroutineEx.StartCoroutineEx(this, "SDKDispatchServer");
        m_DownloadGameData = GameMain.instance.completeData;


        m_DownloadLocaleData = GameMain.instance.completeData;
        if ( m_DownloadLocaleData == false )
        {
            DebugFileLogger.Log("LoginState :: StartCoroutineEx(LoadLoadingLocaleFile)");
            CoroutineEx.StartCoroutineEx(this, "LoadLoadingLocaleFile");
        }
        // EndLoading runs immediately, without waiting for either coroutine started above.
        EndLoading();



    }

    /// <summary>
    /// Counts i from 0 to 14 with one-second waits, showing "Waiting Login 0 / 15" up to "Waiting
    /// Login 14 / 15", about 15 seconds in all. With a null text it skips the wait and initializes
    /// at once.
    /// </summary>
    IEnumerator WaitingDelayLoginTime(GUIText messgeText ) 
    {  
        DebugFileLogger.Log("LoginState :: WaitingDelayLoginTime");
        if ( null != messgeText ) 
        {
            messgeText.gameObject.SetActive(true);
            for ( int i = 0; i < 15; ++i ) 
            {  
                messgeText.text = string.Format( "Waiting Login {0} / {1}", i , 15 );
                yield return new Ev.WaitForSeccond(1.0f);
            }  
            messgeText.gameObject.SetActive(false);
        }  

        // Clearing the flag first means a later OnEnter goes straight to Initialize without
        // another countdown.
        GameMain.instance.isHTTPSequenceError = false;
        Initialize();
    }  

    /// <summary>
    /// Unloads the prefab asset and resets the cached UI references, response bytes, URL and
    /// default locale info, so a later OnEnter starts from empty fields.
    /// </summary>
    public override void OnLeave(GameState nextState)
    {
        base.OnLeave(nextState);

        if ( null != m_UIRootObjectPrefab )
        {
            Resources.UnloadAsset(m_UIRootObjectPrefab);
            m_UIRootObjectPrefab = null;
        }
        m_UIRootEx = null;
        m_UIRootObject = null;
        m_Response = null;
        m_URL = string.Empty;

        m_DefaultLocaleInfo = null;
    }
    #endregion

    /// <summary>
    /// Builds a login packet from GameMain's id and password, always tagged with the Android
    /// platform, and sends it; OnCompleteLogin handles the reply.
    /// </summary>
    public void RequestLogin()
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        lego.Qlogin qLogin = new lego.Qlogin();
        if (null == qLogin)
        {
            DebugFileLogger.LogError("null == qLogin");
            return;
        }

        qLogin.loginid = GameMain.instance.loginId;
        qLogin.password = GameMain.instance.password;

        qLogin.platform = lego.DEVICE_PLATFORM.PLATFORM_ANDROID;

        Client.Send(qLogin, OnCompleteLogin);
    }

    /// <summary>
    /// Sends a dispatch request; OnCompleteDispatch records the reply in dispatchServer.
    /// </summary>
    private void DispatchServer()
    {
        lego.Qdispatch qdispatch = new lego.Qdispatch();
        if (null == qdispatch)
        {
            DebugFileLogger.LogError("null == qdispatch");
            return;
        }

        Client.Send(qdispatch, OnCompleteDispatch);
    }

    void OnCompleteDispatch()
    {
        DebugFileLogger.Log("LoginState :: OnCompleteDispatch");
        dispatchServer = true;

    }

    /// <summary>
    /// Downloads the game data protobuf into memory, wraps it in SafeGameData, then rebuilds
    /// GameMain's album and quest maps from it and sorts the group list. Any missing singleton or
    /// empty response ends the coroutine with m_DownloadGameData left as it was.
    /// </summary>
    private IEnumerator DownloadGameData()
    {
        DebugFileLogger.Log("LoginState :: DownloadGameData Start");
        if (null == PathMgr.instance)
        {
            DebugFileLogger.LogError("null == PathMgr.instance");
            yield break;
        }

        const string urlFormat = "{0}/{1}?p={2}";
        // Appending the current tick count as p gives each request a distinct URL.
        string url = string.Format(urlFormat, PathMgr.instance.GetGameDataServerPath(), GameMain.instance.GetGameDataName(), DateTime.Now.Ticks);

        DebugFileLogger.Log("LoginState :: DownloadGameData   url : " + url );

        if (string.IsNullOrEmpty(url))
        {
            DebugFileLogger.Log("string.IsNullOrEmpty(m_URL)");
            yield break;
        }
        using (PatchDownLoader patchDowloader = new PatchDownLoader())
        {
            patchDowloader.Initialize(PatchTypes.Memory, url, string.Empty, -1);
            patchDowloader.Start(new PatchHeaderInfo {key = "User-Agent", value = "lego"});
            yield return new Ev.WaitForPatchDownload(patchDowloader);

            DebugFileLogger.Log("LoginState :: WaitForPatchDownload PASS");

            m_Response = patchDowloader.result;
            if (m_Response == null)
            {
                DebugFileLogger.LogError("null == m_Response");
                yield break;
            }

            if (null == GameMain.instance)
            {
                DebugFileLogger.LogError("null == GameMain.instance");
                yield break;
            }
            if (null == Client.instance)
            {
                DebugFileLogger.LogError("null == Client.instance");
                yield break;
            }

            GameMain.instance.gameData = new SafeGameData(Client.instance.GetProtoBuf<lego.GameData>(m_Response));

            if (null == GameMain.instance.gameData)
            {
                DebugFileLogger.LogError("null == GameMain.instance.gameData");
                yield break;
            }

            m_DownloadGameData = true;
            // Both maps are emptied so they are rebuilt from this download alone.
            GameMain.instance.albumMap.Clear();
            GameMain.instance.questMap.Clear();

            foreach (lego.CHARACTER_MASTER chr  in GameMain.instance.gameData.character_master)
            {
                // Every master character gets an album entry with its max-level reward not gained
                // and no new mark.
                GameMain.instance.albumMap.Add(chr.character_id, new lego.Album { character_id = chr.character_id, 
                                                                                                        max_level_reward = lego.REWARD_FLAG.REWARD_NOT_GAIN, 
                                                                                new_check = lego.NewCheck.NEW_CHECK_NONE});
            }

            foreach( lego.QUEST_INFO qInfo in GameMain.instance.gameData.quest_info ) 
            {
                // Each quest starts with count 0 and takes its status from the matching questList
                // entry, or the status type's default when no entry matches.
                GameMain.instance.questMap.Add(qInfo.quest_id, new lego.Quest { quest_id = qInfo.quest_id, count = 0, 
                                                                                status = GameMain.instance.questList.Where( q => q.quest_id == qInfo.quest_id).Select( q => q.status).FirstOrDefault() } );
            }

            // Orders groups by ascending priority, e.g. priorities 3, 1, 2 become 1, 2, 3.
            GameMain.instance.gameData.group_info.Sort( (g1, g2) => g1.priority.CompareTo(g2.priority) );

        }
        DebugFileLogger.Log("LoginState :: DownloadGameData End");
    }

    /// <summary>
    /// Same in-memory download pattern as DownloadGameData, for the locale protobuf. On success it
    /// sets the locale readiness flag and then applies the locale text through GameMain.
    /// </summary>
    private IEnumerator DownloadLocaleData()
    {
        DebugFileLogger.Log("LoginState :: DownloadLocaleData Start");

        if (null == PathMgr.instance)
        {
            DebugFileLogger.LogError("null == PathMgr.instance");
            yield break;
        }
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            yield break;
        }
        if (null == Client.instance)
        {
            DebugFileLogger.LogError("null == Client.instance");
            yield break;
        }

        const string urlFormat = "{0}/{1}?p={2}";
        string url = string.Format(urlFormat, PathMgr.instance.GetGameDataServerPath(), GameMain.instance.GetLocaleDataName(), DateTime.Now.Ticks);

        DebugFileLogger.Log("LoginState :: DownloadLocaleData   url : " + url );

        if (string.IsNullOrEmpty(url))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(url)");
            yield break;
        }
        using (PatchDownLoader patchDowloader = new PatchDownLoader())
        {
            patchDowloader.Initialize(PatchTypes.Memory, url, string.Empty, -1);
            patchDowloader.Start(new PatchHeaderInfo {key = "User-Agent", value = "lego"});
            yield return new Ev.WaitForPatchDownload(patchDowloader);

            DebugFileLogger.Log("LoginState :: WaitForPatchDownload PASS");

            m_Response = patchDowloader.result;
            if (m_Response == null)
            {
                DebugFileLogger.LogError("null == m_Response");
                yield break;
            }

            if (null == GameMain.instance)
            {
                DebugFileLogger.LogError("null == GameMain.instance");
                yield break;
            }

            if (null == Client.instance)
            {
                DebugFileLogger.LogError("null == Client.instance");
                yield break;
            }
            
            GameMain.instance.localeData = Client.instance.GetProtoBuf<lego.LocaleData>(m_Response);

            if (null == GameMain.instance.localeData)
            {
                DebugFileLogger.LogError("null == GameMain.instance.localeData");
                yield break;
            }
                        
            m_DownloadLocaleData = true;
            GameMain.instance.SetLocaleText();    
            
        }



    }

    /// <summary>
    /// Copies the login result into GUIlogin.canWaitingPacket and starts loading only on success;
    /// on failure the login UI stays up.
    /// </summary>
    void OnCompleteLogin()
    {
        DebugFileLogger.Log("LoginState :: OnCompleteLogin");


        if (m_UIRootEx != null)
        {
            GUIlogin guiLogin = m_UIRootEx as GUIlogin;
            if ( guiLogin != null )
            {
                guiLogin.canWaitingPacket = GameMain.instance.loginSuccess;
            }
        }


        if (GameMain.instance.loginSuccess)
        {
            DebugFileLogger.Log("StartLoading");
            StartLoading();
        }
    }

    /// <summary>
    /// Destroys the instantiated login root and drops the prefab reference without unloading the
    /// asset.
    /// </summary>
    void CloseLoginState()
    {
        DebugFileLogger.Log("LoginState :: CloseLoginState");

        if (m_UIRootObject != null)
        {
            GameObject.Destroy(m_UIRootObject);
            m_UIRootObject = null;
        }
        m_Response = null;
        m_URL = string.Empty;

        if (m_UIRootObjectPrefab != null)
        {
            m_UIRootObjectPrefab = null;
        }
    }

    /// <summary>
    /// Starts the locale file load if it has not finished, marks dispatch as done, then runs
    /// StartLoading, which waits in WaitingDownloadData if the locale data is still missing.
    /// </summary>
    public void OnCompleteConfigInfo()
    {
        DebugFileLogger.Log("LoginState :: OnCompleteConfigInfo");

        if (m_DownloadLocaleData == false)
        {
            DebugFileLogger.Log("LoginState :: OnCompleteConfigInfo StartCoroutineEx(LoadLoadingLocaleFile)");
            CoroutineEx.StartCoroutineEx(this, "LoadLoadingLocaleFile");
        }

        OnCompleteDispatch();

        StartLoading();
    }

    #region protected member methods
    /// <summary>
    /// With locale data missing it defers to WaitingDownloadData. Otherwise it closes the login UI
    /// and either loads LoadingScene when GameMain lacks complete data, or unloads every GUI,
    /// refreshes locale text and switches to SDKLogin.
    /// </summary>
    public override void StartLoading()
    {
        DebugFileLogger.Log("LoginState :: StartLoading");
        if (isCompleteDownload == false)
        {
            DebugFileLogger.Log("LoginState :: StartLoading StartCoroutineEx( WaitingDownloadData )");
            CoroutineEx.StartCoroutineEx(this, "WaitingDownloadData" );
        }
        else
        {
			m_UIRootEx = null;
            CloseLoginState();

            if ( !GameMain.instance.completeData )
            {
                DebugFileLogger.Log("LoginState :: Application.LoadLevel(LoadingScene)");
                Application.LoadLevel("LoadingScene");
                return;
            }
            GameStateMgr.instance.UnLoadGUIAll();
            GameMain.instance.SetLocaleText();
            
            DebugFileLogger.Log("LoginState :: StartLoading  GameStateMgr.instance.SetState(GameStateTypes.SDKLogin)");
            GameStateMgr.instance.SetState(GameStateTypes.SDKLogin, true);
        }


    }
    #endregion

    #region protected member Coroutine

    /// <summary>
    /// Polls isCompleteDownload; once it is true it tears down the login UI and loads LoadingScene,
    /// even when GameMain.completeData is already true.
    /// </summary>
    IEnumerator WaitingDownloadData()
    {
        DebugFileLogger.Log("LoginState :: WaitingDownloadData  WaitForCondition isCompleteDownload");
        yield return new Ev.WaitForCondition(() =>
                                             {
                                                return isCompleteDownload;
                                             });
        DebugFileLogger.Log("LoginState :: WaitingDownloadData  WaitForCondition(isCompleteDownload) PASS");
        m_UIRootEx = null;
        CloseLoginState();

        DebugFileLogger.Log("LoginState :: WaitingDownloadData Application.LoadLevel(LoadingScene)");
        Application.LoadLevel("LoadingScene");
    }

    #endregion

    public IEnumerator RequestsecureSessionTicket()
    {
        DebugFileLogger.Log("LoginState :: RequestsecureSessionTicket");

        yield break;
    }
    public void RequestNortatorLogin()
    {
        DebugFileLogger.Log("LoginState :: RequestNortatorLogin");
    }


    /// <summary>
    /// Without network it waits for locale readiness, shows a popup whose OK quits the app, and
    /// stops. Otherwise it sets the HTTP URLs, initializes the container, then the SDK with the
    /// container's gameid, version and server mode.
    /// </summary>
    public IEnumerator SDKDispatchServer()
    {
        DebugFileLogger.Log("LoginState :: SDKDispatchServer Start"); 

        if ( Application.internetReachability == NetworkReachability.NotReachable )
        {
            // The wait lets locale strings be loaded before GetLocaleString builds the popup text
            // below.
            yield return new Ev.WaitForCondition(() => {
                bool b = true;
                return (b == isCompleteDownload);
            });

            string message = GameMain.instance.GetLocaleString(8000002);

            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), message = message, okAction = () => { Application.Quit(); } });

            DebugFileLogger.Log("LoginState :: SDKDispatchServer Break!!... reason : NetworkReachability.NotReachable"); 
            yield break;
        }
    
        // The HTTP URLs must be set before Dalrivik.Initialize, which reports back through
        // DalrivikContainer.InitCallback.
        DorlevioSDK.SetDoppioHttpUrl(PathMgr.instance.doppioServerHttpURL);
        DorlevioSDK.SetDoppioHttpsUrl(PathMgr.instance.doppioServerHttpsURL);


        DebugFileLogger.Log("LoginState :: DalrivikContainer Initialize");
        GameMain.instance.jc.Initialize();

        DebugFileLogger.Log("LoginState :: DorlevioSDK Initialize" + System.Environment.NewLine  + 
                                                                  string.Format(" param - gameid : {0} , gameversion : {1} , gameServerMode : {2}", DalrivikContainer.gameid, DalrivikContainer.gameversion, DalrivikContainer.gameServerMode));

        DranoRix.Dalrivik.Initialize(DalrivikContainer.gameid, DalrivikContainer.gameversion, DalrivikContainer.gameServerMode, false, DalrivikContainer.InitCallback);

        DebugFileLogger.Log("LoginState :: SDKDispatchServer End"); 

        yield break;
    }


    /// <summary>
    /// Reads DefaultLocaleData.xml from streaming assets with WWW, checking isDone once per frame,
    /// parses it with XmlLoader into m_DefaultLocaleInfo and passes it to GameMain.
    /// </summary>
    private IEnumerator LoadLoadingLocaleFile()
    {
        DebugFileLogger.Log("LoginState :: LoadLoadingLocaleFile Start");

        WWW file = null;

        DebugFileLogger.Log("LoginState :: LoadLoadingLocaleFile   url : " + PathMgr.instance.GetStreamingAssetPath(true) + "DefaultLocaleData.xml");

        file = new WWW(PathMgr.instance.GetStreamingAssetPath(true) + "DefaultLocaleData.xml");

        // An immediate error sets the readiness flag before throwing, so StartLoading and
        // WaitingDownloadData can proceed despite the failed load.
        if ( file.error != null )
        {
            m_DownloadLocaleData = true;
            throw new Exception("WWW download had an error:" + file.error);
        }

        while (true)
        {
            if (file.isDone)
            {
                DebugFileLogger.Log("LoginState :: LoadLoadingLocaleFile   DefaultLocaleData download finish");
                break;
            }
            yield return null;
        }

        // An error reported after completion also sets the flag, letting the flow continue without
        // the default locale.
        if (file.error != null)
        {
            m_DownloadLocaleData = true;
            DebugFileLogger.LogError("DefaultLocaleData download error : " + file.error);
            yield break;
        }

        if (null == file.bytes)
        {
            DebugFileLogger.LogError("DefaultLocaleData bytes null");
            yield break;
        }

        XmlLoader loader = new XmlLoader();

        loader.loadUnit = new FileLoadUnit(file);

        m_DefaultLocaleInfo = new DefaultLocaleInfo();

        loader.Load(m_DefaultLocaleInfo,
                    new XmlOperator.XmlValueSet(string.Empty)
                    {
                xmlAssetName = string.Empty,
                xmlType = "DefaultLocaleData",
                    });

        if (m_DefaultLocaleInfo == null)
        {
            DebugFileLogger.LogError("m_DefaultLocaleInfo == null");
            yield break;
        }

        m_DownloadLocaleData = true;

        if (DebugMessage == true)
        {
            DebugFileLogger.Log("LoadingLocaleInfo Load OK");
            XmlLoader.DebugMessage = false;
        }

        GameMain.instance.SetLoadingLocaleText(m_DefaultLocaleInfo);


        DebugFileLogger.Log("LoginState :: LoadLoadingLocaleFile End"); 

    }
}
