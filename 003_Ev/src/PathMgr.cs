/*
 * Holds the server URLs and local paths the client uses, and builds the full asset bundle download
 * path from them. The first PathMgr to wake becomes the shared instance and survives scene loads.
 * It then starts a coroutine that waits until GameMain.instance.jc is set and
 * DalrivikContainer.configInfo has entries, and overwrites the patch, game data and client server
 * URLs from that dictionary. Until that happens the getters return the serialized defaults, and
 * the setters can override any URL at any time.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class PathMgr : MonoBehaviour
{
    
    private int m_SlangData_Version;
    
    [SerializeField]
    private string m_AssetBundleServerURL = "http://patch.example:8011/bundle/";
    
    /// <summary>
    /// Optional extra folder. When it is empty, GetAssetBundleServerPath leaves it out.
    /// </summary>
    [SerializeField]
    private string m_ActivePathURL = string.Empty;

    [SerializeField]
    private string m_GameDataServerURL = "http://patch.example:8011/gamedata/";
    
    [SerializeField]
    private string m_DoppioServerHttpURL = "http://login.example:9080";

    [SerializeField]
    private string m_DoppioServerHttpsURL = "https://login.example:9090";    
    
    /// <summary>
    /// GetConfigInfo replaces this with the config entry serverUrl.
    /// </summary>
    [SerializeField]
    public string clientServerURL = @"http://192.168.0.153:7788/";

    [SerializeField]
    public string npcServerURL = "https://portal.example/";
    
    #region singleton pattern

    private static PathMgr m_PathMgr = null;
    public static PathMgr instance { get { return m_PathMgr; } }
    
    #endregion singleton pattern
    
    #region override
    
    private void Awake()
    {
        // Only the first PathMgr registers itself and starts the config coroutine. Later instances
        // are not destroyed here, but they stay unregistered.
        if (null == m_PathMgr)
        {
            DontDestroyOnLoad(gameObject);
            m_PathMgr = this;
            
            SettingUrl();
        }
    }
    
    private void OnApplicationQuit()
    {
        // Clearing the field on quit makes instance return null from then on.
        m_PathMgr = null;
    }
    
    #endregion override
    
    /// <summary>
    /// 각 경로 설정하기..
    /// </summary>
    private void SettingUrl()
    {
        // Starts GetConfigInfo by name. The URL fields keep their defaults until that coroutine
        // gets past its waits.
        CoroutineEx.StartCoroutineEx(this, "GetConfigInfo");
    }
    
    /// <summary>
    /// AssetBundleServerUrl getter & setter
    /// </summary>
    public string assetBundleServerURL
    {
        get { return m_AssetBundleServerURL; }
        set { m_AssetBundleServerURL = value; }
    }
    
    /// <summary>
    /// activePathUrl getter & setter
    /// </summary>
    public string activePathURL
    {
        get { return m_ActivePathURL; }
        set { m_ActivePathURL = value; }
    }
    
    /// <summary>
    /// GameDataServerURL getter & setter
    /// </summary>
    public string gameDataServerURL
    {
        get { return m_GameDataServerURL; }
        set { m_GameDataServerURL = value; }
    }
    
    /// <summary>
    /// doppio http url.
    /// </summary>
    public string doppioServerHttpURL
    {
        get { return m_DoppioServerHttpURL; } 
        set { m_DoppioServerHttpURL = value; }
    }
    
    /// <summary>
    /// doppio https url.
    /// </summary>
    public string doppioServerHttpsURL
    {
        get { return m_DoppioServerHttpsURL; }
        set { m_DoppioServerHttpsURL = value; }
    }

    /// <summary>
    /// slang data ver
    /// </summary>
    public int slangData_Version { get; set; }
    
    /// <summary>
    /// 로컬 애셋 번들 경로
    /// </summary>
    public string GetStreamingAssetPath(bool includeTag = true)
    {
        // Both forms point inside the archive at Application.dataPath. They differ only in the
        // slashes after the jar:file scheme.
        if (includeTag)
            return "jar:file://" + Application.dataPath + "!/assets/";
        else
            return "jar:file:" + Application.dataPath + "!/assets/";
    }
    
    /// <summary>
    /// 로컬 애셋 번들 경로
    /// </summary>
    public string GetAssetBundlePath(bool includeTag = true)
    {
        if (includeTag)
            return "file://" + Application.persistentDataPath + "/";
        else
            return Application.persistentDataPath + "/";
    }
    
    /// <summary>
    /// 애셋 번들 런타임 서버 경로
    /// </summary>
    public string GetAssetBundleServerPath()
    {        
        // An empty base is returned as is, so callers never get a bare platform folder.
        if (string.IsNullOrEmpty(m_AssetBundleServerURL))
            return m_AssetBundleServerURL;

        if (string.IsNullOrEmpty(m_ActivePathURL))
        {
            // Example: base "B/" on RuntimePlatform.Android gives "B/Android/". With active path
            // "v2", the else branch gives "B/Android/v2/".
            return m_AssetBundleServerURL + Application.platform.ToString() + "/";
        }
        else
        {       
            return m_AssetBundleServerURL + Application.platform.ToString() + "/" + m_ActivePathURL + "/";
        }
    }

    /// <summary>
    /// Returns the base URL only, with no platform or active-path folder added.
    /// </summary>
    public string GetGameDataServerPath()
    {
        return m_GameDataServerURL;
    }

    

    /// <summary>
    /// get config info
    /// </summary>
    /// <returns>return IEnumerator</returns> 
    private IEnumerator GetConfigInfo()
    {
        DebugFileLogger.Log("GetConfigInfo");

        var configInfo = new Dictionary<string, string>();

        yield return new Ev.WaitForCondition(() =>
        {
            return GameMain.instance.jc != null;
        });

        yield return new Ev.WaitForCondition(() =>
        {
            return DalrivikContainer.configInfo != null && DalrivikContainer.configInfo.Count > 0;
        });

        // From here on configInfo refers to the container's own dictionary, so the loop below
        // reads whatever entries it holds at that moment.
        configInfo = DalrivikContainer.configInfo;

        yield return new Ev.WaitForCondition(() =>
        {
            return configInfo != null && configInfo.Count > 0;
        });

        if (configInfo == null || configInfo.Count < 1)
        {
            DebugFileLogger.LogError("null == DalrivikContainer.configInfo || DalrivikContainer.configInfo.Count < 1");
            yield break;
        }

        DebugFileLogger.Log(string.Format( "DalrivikContainer.configInfo Count : {0}", configInfo.Count));

        // Only the keys patchUrl, gamedataUrl and serverUrl are used and all other keys are
        // ignored. A missing key leaves its field at the value it already had.
        configInfo.Each(x =>
            {
                if( x.Key == "patchUrl" )
                {
                    m_AssetBundleServerURL = x.Value;
                    DebugFileLogger.Log(string.Format("m_AssetBundleServerURL : {0}",m_AssetBundleServerURL));
                }                    
                else if( x.Key == "gamedataUrl" )
                {
                    m_GameDataServerURL = x.Value;
                    DebugFileLogger.Log(string.Format("gamedataUrl : {0}",m_GameDataServerURL));
                }
                else if( x.Key == "serverUrl" )
                {
                    clientServerURL = x.Value;
                    DebugFileLogger.Log(string.Format("serverUrl : {0}",clientServerURL));
                }
            });
            
            // These checks only log an error and end the coroutine. They don't restore defaults,
            // so an empty config value stays in its field.
            if (string.IsNullOrEmpty(m_AssetBundleServerURL))
            {
                DebugFileLogger.LogError("m_AssetBundleServerURL is null or empty");
                yield break;
            }
            
            if( string.IsNullOrEmpty( m_GameDataServerURL ) )
            {
                DebugFileLogger.LogError("m_GameDataServerURL is null or empty");
                yield break;
            }
            
            if( string.IsNullOrEmpty( clientServerURL ) )
            {
                DebugFileLogger.LogError("clientServerURL is null or empty");
                yield break;
            }
    }
}
