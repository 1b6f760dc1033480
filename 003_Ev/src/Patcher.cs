/*
 * Runs a staged asset-bundle patch as a chain of coroutines, each stage starting the next with
 * StartCoroutineEx. The chain first fetches Info.txt to set the active server path, then fetches
 * Config.txt and saves it as the local "patchinfo" file. It hashes that file and the local
 * "config" record, diffs the two listings, and downloads and unpacks each changed tar archive one
 * at a time. Finally it copies patchinfo over config and loads the server listing into the MD5
 * table. The stages share the singleton instance, the MD5 table, the asset counters, the progress
 * widgets and the completeLoad flag, so Initialize must run once before any stage.
 */
using UnityEngine;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

/// <summary>
/// A scene component reached through the static instance property; only the first instance to wake
/// registers itself there.
/// </summary>
public class Patcher : MonoBehaviour
{
    /// <summary>
    /// Both delegate types carry no stage data, so handlers read progress from the instance, for
    /// example assetCount and patchedAssetCount.
    /// </summary>
    public delegate void PatchFunction();
    public delegate void PatchProcessingFunction(int current, int max);
    /// <summary>
    /// Each stage raises its start and complete events, and every raise is null-checked, so
    /// subscribing is optional.
    /// </summary>
    public event PatchFunction OnFetchingVersionFileEvent;
    public event PatchFunction OnFetchingVersionFileEventComplete;
    public event PatchFunction OnCheckConfigEvent;
    public event PatchFunction OnCheckConfigEventComplete;
    public event PatchFunction OnLoadConfigEvent;
    public event PatchFunction OnLoadConfigEventComplete;
    public event PatchFunction OnCachingAssetbundleFilehEvent;
    public event PatchFunction OnCachingAssetbundleFileEventComplete;
    public event PatchFunction OnUnCompressedFileFileEvent;
    public event PatchFunction OnUnCompressedFileFileEventComplete;
    public event PatchFunction OnDownloadAssetbundleFileEvent;
    public event PatchFunction OnDownloadAssetbundleFileEventComplete;
    public event PatchFunction OnMoveEvent;
    public event PatchFunction OnMovegEventComplete;

    Dictionary<string, AssetBundleInfo> m_AssetBundleInfos = new Dictionary<string, AssetBundleInfo>();
    /// <summary>
    /// Maps a bundle file name to the MD5Info built from its listing line; LoadConfig fills it and
    /// CachingAssetbundleFile checks local files against it.
    /// </summary>
    Dictionary<string, MD5Info> m_MD5Key = new Dictionary<string, MD5Info>();

    public bool DebugMessage = false;
    /// <summary>
    /// Set true once the local record matches the server listing or once CompareConfig has finished
    /// patching, and copied into GameMain.instance.completeData.
    /// </summary>
    public bool completeLoad = false;
    /// <summary>
    /// When set, Awake starts the whole chain by calling Initialize; otherwise some other code must
    /// call Initialize.
    /// </summary>
    public bool patchingOnAwake = false;

    private GameObject m_PrograssBarObject = null;
    private GameObject m_PrograssBarTextObject = null;

    private UISprite m_PrograssBar = null;
    private UILabel m_PrograssBarText = null;

    /// <summary>
    /// Starts at zero, so each archive asks for confirmation while the device is on a carrier data
    /// network; one OK raises it and stops later prompts.
    /// </summary>
    private int patchCnt = 0;
    /// <summary>
    /// Number of archives CompareConfig found changed; it is the denominator of the "(n/total)"
    /// label and of the bar fill.
    /// </summary>
    private int m_AssetCount = 0;
    private float m_PatchFactor = 0f;
    /// <summary>
    /// Counts finished archives; the label shows this value plus one as the item in progress.
    /// </summary>
    private int m_PatchedAssetCount = 0;

    /// <summary>
    /// Holds the bar's horizontal scale as read in Initialize.
    /// </summary>
    private float m_GroundScale = 0f;

    /// <summary>
    /// Caches the loading message picked for the current archive so DownloadAssetbundleFile can add
    /// byte progress to the same text.
    /// </summary>
    private string tempProgressBarText = string.Empty;

    /// <summary>
    /// Starts at -1 so that the first call to GetCurrentMessageIndex returns 0.
    /// </summary>
    private int m_CurrentIndex = -1;

    private const int MAX_LOADING_MESSAGE_COUNT = 8;

    private static Patcher m_Patcher = null;
    public static Patcher instance
    {
        get { return m_Patcher; }
    }

    /// <summary>
    /// A later instance neither replaces the registered one nor starts patching, but it remains in
    /// the scene.
    /// </summary>
    private void Awake()
    {
        if (null == m_Patcher)
        {
            m_Patcher = this;

            // Resetting the flag here makes observers wait until CheckConfig or CompareConfig sets
            // it again.
            completeLoad = false;
            if (patchingOnAwake)
                Initialize();
        }
    }

    /// <summary>
    /// Clears the singleton and both tables when the application quits; any stage still running
    /// afterwards would find the tables null.
    /// </summary>
    private void OnApplicationQuit()
    {
        m_Patcher = null;
        if (null != m_MD5Key)
        {
            m_MD5Key.Clear();
            m_MD5Key = null;
        }
        if (null != m_AssetBundleInfos)
        {
            m_AssetBundleInfos.Clear();
            m_AssetBundleInfos = null;
        }
    }

    public int assetCount
    {
        get { return m_AssetCount; }
        set { m_AssetCount = value; }
    }

    public int patchedAssetCount
    {
        get
        {
            return m_PatchedAssetCount;
        }
    }

    /// <summary>
    /// Updated at the start of each archive or bundle step so observers can show which file is
    /// being handled.
    /// </summary>
    public string currentCachingAssetBundleName = string.Empty;

    /// <summary>
    /// Looks up the bar and label by fixed hierarchy paths in the loaded scene. A missing object or
    /// component is only logged, and the chain still starts. Label updates are skipped when the
    /// label is absent.
    /// </summary>
    public void Initialize()
    {
        m_PrograssBarObject = GameObject.Find("loading/AnchorCenter/pnl_Center/prb_loading/Foreground");
        if (null == m_PrograssBarObject)
        {
            DebugFileLogger.LogError("m_PrograssBarObject == null");
        }
        else
        {
            m_PrograssBar = m_PrograssBarObject.GetComponent<UISprite>();
            if (null == m_PrograssBar)
            {
                DebugFileLogger.LogError("m_PrograssBar == null");
            }
            else
            {
                // Reads the scale only after both the object and its UISprite have been found.
                m_GroundScale = m_PrograssBar.transform.localScale.x;
            }
        }

        m_PrograssBarTextObject = GameObject.Find("loading/AnchorCenter/pnl_Center/lbl_text");
        if (null == m_PrograssBarTextObject)
        {
            DebugFileLogger.LogError("null == m_PrograssBarTextObject");
        }
        else
        {
            m_PrograssBarText = m_PrograssBarTextObject.GetComponent<UILabel>();
            if (null == m_PrograssBarText)
            {
                DebugFileLogger.LogError("null == m_PrograssBarText");
            }
        }

        DebugFileLogger.Log("Patcher :: Initialize  StartCoroutineEx(OnFetchingVersionFile)");
        // Every later stage is started from inside the previous one, so this call is the only
        // entry point into the chain.
        this.StartCoroutineEx("OnFetchingVersionFile", null, null);
    }

    public IEnumerator OnFetchingVersionFile()
    {
        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile Start");
        if (null != OnFetchingVersionFileEvent)
            OnFetchingVersionFileEvent();

        // Resets the counters so a retry from the error popup starts counting from zero.
        m_AssetCount = 0;
        m_PatchFactor = 0f;

        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   download info");
        WWW info = null;

        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   WaitForCondition GetAssetBundleServerPath");
        // Waits until PathMgr reports a non-empty server path, because every URL below is built
        // from it.
        yield return new Ev.WaitForCondition(() =>
        {
            return !string.IsNullOrEmpty(PathMgr.instance.GetAssetBundleServerPath());
        });

        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile  info.txt download url =  " + PathMgr.instance.GetAssetBundleServerPath() + "Info.txt?p=" + DateTime.Now.Ticks);
        // Adding the current tick count makes each request URL different from the last one.
        info = new WWW(PathMgr.instance.GetAssetBundleServerPath() + "Info.txt?p=" + DateTime.Now.Ticks);
        // Checks for an error once before waiting and again after. The popup lets the user retry,
        // which restarts this coroutine, or quit, and the exception ends this run.
        if (!string.IsNullOrEmpty(info.error))
        {
            ShowErrorPopup();
            throw new System.Exception("WWW download had an error1:" + info.error);
        }
        // Polls once per frame until the request completes.
        while (true)
        {
            if (info.isDone)
            {
                DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   info.txt  download complete");
                break;
            }
            yield return null;
        }
        if (!string.IsNullOrEmpty(info.error))
        {
            DebugFileLogger.Log("WWW download had an error2:" + info.error);
            ShowErrorPopup();
            throw new System.Exception("WWW download had an error2:" + info.error);
        }
        // A body that is null with no error message still ends the run through the exception
        // below, but no popup is shown.
        if (null == info.bytes)
        {
            if (!string.IsNullOrEmpty(info.error))
            {
                ShowErrorPopup();
            }
            throw new System.Exception("WWW download had an error3:" + info.error);
        }

        // Decodes with the platform default encoding; Config.txt and the local files are decoded
        // the same way below.
        var infoText = System.Text.Encoding.Default.GetString(info.bytes);
        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   info.txt  Encoding result : " + infoText);
        // With an empty Info.txt the chain stops here, and no popup is shown.
        if (string.IsNullOrEmpty(infoText))
        {
            DebugFileLogger.Log("string is null infoText");
            yield break;
        }

        // Trimming removes surrounding whitespace such as a trailing newline, so the stored value
        // is exactly the text of the file.
        PathMgr.instance.activePathURL = infoText.Trim();
        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile  PathMgr.instance.activePathURL : " + PathMgr.instance.activePathURL);

        var config = default(WWW);
        GameMain.instance.SendLogReport("[Config path] : " + PathMgr.instance.GetAssetBundleServerPath() + "Config.txt");
        var cofigUrl = string.Format("{0}{1}?p={2}", PathMgr.instance.GetAssetBundleServerPath(), "Config.txt", DateTime.Now.Ticks);
        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   Config.txt download url =  : " + cofigUrl);
        config = new WWW(cofigUrl);
        if (!string.IsNullOrEmpty(config.error))
        {
            DebugFileLogger.Log("WWW download had an error4:" + config.error);
            ShowErrorPopup();
            throw new System.Exception("WWW download had an error4:" + config.error);
        }
        while (true)
        {
            if (config.isDone)
            {
                DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   Config.txt download complete ");
                break;
            }
            yield return null;
        }
        if (!string.IsNullOrEmpty(config.error))
        {
            DebugFileLogger.Log("WWW download had an error5:" + config.error);
            ShowErrorPopup();
            throw new System.Exception("WWW download had an error5:" + config.error);
        }
        if (null == config.bytes)
        {
            if (!string.IsNullOrEmpty(config.error))
            {
                DebugFileLogger.Log("WWW download had an error6:" + config.error);
                ShowErrorPopup();
                throw new System.Exception("WWW download had an error6:" + config.error);
            }
            // With a null body and no error, the chain simply ends and CheckConfig is never
            // started.
            yield break;
        }

        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile   StartCoroutineEx(CheckConfig)");
        // Hands the finished request to CheckConfig, which reads its bytes more than once.
        this.StartCoroutineEx("CheckConfig", new object[] { config });

        DebugFileLogger.Log("Patcher :: OnFetchingVersionFile End");
    }

    /// <summary>
    /// Decides whether anything needs patching. It saves the server listing as "patchinfo", hashes
    /// it, and compares that hash with the hash of the local "config" record.
    /// </summary>
    IEnumerator CheckConfig(WWW config)
    {
        DebugFileLogger.Log("Patcher :: CheckConfig Start");
        if (null != OnCheckConfigEvent) OnCheckConfigEvent();

        var assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);
        DebugFileLogger.Log("Patcher :: CheckConfig assetBundlePath : " + assetBundlePath);

        DebugFileLogger.Log("Patcher :: CheckConfig ...Check Exist Config File");
        // "config" holds the listing from the last finished patch, and "patchinfo" holds the
        // listing just downloaded.
        var configfileName = assetBundlePath + "config";
        var configFileInfo = new FileInfo(configfileName);

        if (!configFileInfo.Exists)
        {
            // Nothing is installed yet: every file Config.txt lists is patched against an empty
            // record (one blank line).
            DebugFileLogger.Log("Patcher :: CheckConfig...configFile not found. call StartCoroutineEx (CompareConfig)");
            File.WriteAllBytes(assetBundlePath + "patchinfo", config.bytes);
            // Passing "\n" instead of an empty string gets past CompareConfig's empty-text guard,
            // and Text2Dictionary turns it into an empty dictionary.
            this.StartCoroutineEx("CompareConfig", new object[] { config, System.Text.Encoding.Default.GetString(config.bytes), "\n" });
            DebugFileLogger.Log("Patcher :: CheckConfig Break");
            yield break;
        }

        var patchfileName = assetBundlePath + "patchinfo";
        DebugFileLogger.Log("Patcher :: CheckConfig ...Write patchFile : " + patchfileName);

        var filePtr = default(FileStream);
        // FileMode.Create truncates any older patchinfo, so the file holds exactly the downloaded
        // bytes.
        filePtr = new FileStream(patchfileName, FileMode.Create, FileAccess.ReadWrite);
        if (null == filePtr)
        {
            DebugFileLogger.LogError("null == filePtr");
            config.Dispose();
            config = null;
            yield break;
        }
        filePtr.Write(config.bytes, 0, config.bytes.Length);
        filePtr.Close();

        DebugFileLogger.Log("Patcher :: CheckConfig ...Write patchFile : " + patchfileName + " complete");

        DebugFileLogger.Log("Patcher :: CheckConfig ...Get PatchFile MD5   patchfileName : " + patchfileName);


        // Reopens the file just written so its full contents are hashed.
        var patchStream = new FileStream(patchfileName, FileMode.Open);
        if (null == patchStream)
        {
            DebugFileLogger.Log("Patcher :: CheckConfig ...patchStream is wrong..CheckConfig Break");
            config.Dispose();
            config = null;
            yield break;
        }

        var patchMD5 = MD5.Create();
        var patchMD5String = Ev.MD5Ex.GetMd5Hash(patchMD5, patchStream);
        DebugFileLogger.Log("Patcher :: CheckConfig ...Get PatchFile MD5   patchfileName : " + patchfileName + " ,  patchMD5String : " + patchMD5String);
        if (string.IsNullOrEmpty(patchMD5String))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(patchMD5String)");
            config.Dispose();
            config = null;
            yield break;
        }
        patchStream.Close();
        patchStream = null;

        DebugFileLogger.Log("Patcher :: CheckConfig ...Get PatchFile MD5   patchfileName : " + patchfileName + " complete");

        DebugFileLogger.Log("Patcher :: CheckConfig  ... Get Config File");
        // The local record is read into text first, then the same stream is passed for hashing.
        var configStream = new FileStream(configfileName, FileMode.Open);
        if (null == configStream)
        {
            DebugFileLogger.Log("Patcher :: CheckConfig  ... configStream is null. call StartCoroutineEx(LoadConfig)");
            this.StartCoroutineEx("LoadConfig", new object[] { config });
            DebugFileLogger.Log("Patcher :: CheckConfig  Break");
            yield break;
        }
        DebugFileLogger.Log("Patcher :: CheckConfig  ...Get Config File Text");
        // Reads the whole record in one call, casting the stream length to int.
        var configBytes = new Byte[configStream.Length];
        configStream.Read(configBytes, 0, (int)configStream.Length);
        var configString = System.Text.Encoding.Default.GetString(configBytes);

        DebugFileLogger.Log("Patcher :: CheckConfig configString : " + configString);

        // An empty local record skips the hash comparison, and the server listing is loaded
        // straight into the MD5 table.
        if (string.IsNullOrEmpty(configString))
        {
            configStream.Close();
            configStream = null;
            this.StartCoroutineEx("LoadConfig", new object[] { config });
            yield break;
        }

        DebugFileLogger.Log("Get Config MD5");
        var configMD5 = MD5.Create();
        var configMD5String = Ev.MD5Ex.GetMd5Hash(configMD5, configStream);

        DebugFileLogger.Log("Patcher :: CheckConfig configString : " + configString + " , configMD5String : " + configMD5String);

        if (string.IsNullOrEmpty(configMD5String))
        {
            config.Dispose();
            config = null;
            DebugFileLogger.LogError("string.IsNullOrEmpty(configMD5String)");
            yield break;
        }
        configStream.Close();
        configStream = null;

        DebugFileLogger.Log("Patcher :: CheckConfig configString : " + configString + " , configMD5String : " + configMD5String + " complete");

        // Any difference between the two hashes means the listings differ. Equal hashes set
        // completeLoad, and the chain then ends at this method without loading the MD5 table.
        var needPatch = patchMD5String != configMD5String;
        if (needPatch)
        {
            completeLoad = false;
        }
        else
        {
            completeLoad = true;
        }
        DebugFileLogger.Log("Patcher :: CheckConfig  needPatch = " + needPatch.ToString());

        if (GameMain.instance != null) GameMain.instance.completeData = completeLoad;

        if (null != OnCheckConfigEventComplete) OnCheckConfigEventComplete();

        // When the downloaded listing decodes to empty text, FileList.txt is fetched and loaded
        // into the MD5 table in its place, and no comparison runs.
        var patchString = System.Text.Encoding.Default.GetString(config.bytes);
        if (string.IsNullOrEmpty(patchString))
        {
            config.Dispose();
            config = null;
            var fileList = default(WWW);
            DebugFileLogger.Log("Patcher :: CheckConfig  fileList download start...but not used...delete me");
            fileList = new WWW(PathMgr.instance.GetAssetBundleServerPath() + "FileList.txt?p=" + DateTime.Now.Ticks);

            if (!string.IsNullOrEmpty(fileList.error))
            {
                ShowErrorPopup();
                throw new System.Exception("WWW download had an error:" + fileList.error);
            }

            while (true)
            {
                if (fileList.isDone)
                {
                    DebugFileLogger.Log("Patcher :: CheckConfig  fileList download complete");
                    break;
                }
                yield return null;
            }

            if (!string.IsNullOrEmpty(fileList.error))
            {
                ShowErrorPopup();
                throw new System.Exception("WWW download had an error:" + fileList.error);
            }

            if (null == fileList.bytes)
            {
                ShowErrorPopup();
                if (!string.IsNullOrEmpty(fileList.error))
                {
                    throw new System.Exception("WWW download had an error:" + fileList.error);
                }
                yield break;
            }

            this.StartCoroutineEx("LoadConfig", new object[] { fileList });
            yield break;
        }

        if (needPatch)
        {
            DebugFileLogger.Log("Patcher :: CheckConfig  StartCoroutineEx CompareConfig");
            // Server text first, local text second; CompareConfig treats the first as the target
            // state.
            this.StartCoroutineEx("CompareConfig", new object[] { config, patchString, configString });
        }

        DebugFileLogger.Log("Patcher :: CheckConfig  End");
    }

    /// <summary>
    /// Parses "name|md5|length"-style lines into m_MD5Key by passing the second and third fields to
    /// MD5Info. It splits on each character of Environment.NewLine, so a CRLF line break leaves an
    /// empty string between lines, and the empty-string check skips it. For a repeated name, the
    /// first line wins and the repeat is only logged.
    /// </summary>
    IEnumerator LoadConfig(WWW config)
    {
        if (null != OnLoadConfigEvent) OnLoadConfigEvent();

        var lines = config.text.Split(Environment.NewLine.ToCharArray());

        lines.Each(x =>
        {
            if (!string.IsNullOrEmpty(x))
            {
                var keyValue = x.Split('|');
                if (keyValue.Length > 1)
                {
                    if (m_MD5Key.ContainsKey(keyValue[0]))
                    {
                        DebugFileLogger.LogError("m_MD5Key.ContainsKey(keyValue[0]) " + keyValue[0]);
                    }
                    else
                    {
                        m_MD5Key.Add(keyValue[0], new MD5Info(keyValue[1], keyValue[2]));
                    }
                }
            }
        });

        if (null != OnLoadConfigEventComplete) OnLoadConfigEventComplete();

        yield break;
    }

    /// <summary>
    /// Builds a sorted name-to-MD5Info map from '\n'-separated lines and returns null for empty
    /// text. The default string comparer sorts the zero-padded archive names in numeric order,
    /// which sets the order in which archives are processed.
    /// </summary>
    private SortedDictionary<string, MD5Info> Text2Dictionary(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return null;
        }
        var strArr = text.Split('\n');
        if ((null == strArr) || (strArr.Count() == 0))
        {
            return null;
        }
        var result = new SortedDictionary<string, MD5Info>();
        strArr.Each(x =>
        {
            if (!string.IsNullOrEmpty(x))
            {
                var keyValue = x.Split('|');
                if (keyValue.Length > 1)
                {
                    // Rewrites archive names that do not fit the three-digit pattern. For example,
                    // "z1_2_3.tar" becomes "1_2_3" after the prefix and extension are stripped,
                    // then "001_002_003", and finally "z001_002_003_001.tar". Only the first three
                    // groups are kept, and the fourth group is always "001".
                    if (keyValue[0].StartsWith("z") && keyValue[0].EndsWith(".tar"))
                    {
                        string pattern = @"^z\d{3}_\d{3}_\d{3}_\d{3}.tar$";
                        if (!Regex.IsMatch(keyValue[0], pattern))
                        {
                            var str = string.Empty;
                            str = keyValue[0].Split('.')[0];
                            str = str.Substring(1);
                            var findex = str.Split('_');
                            if (findex.Length < 3)
                            {
                                DebugFileLogger.LogError("File Name is Wrong Format File : " + keyValue[0]);
                            }
                            for (int i = 0; i < 3; i++)
                            {
                                var s = string.Format("{0:000}", int.Parse(findex[i]));
                                findex[i] = s;
                            }
                            keyValue[0] = string.Format("z{0}_{1}_{2}_{3}.tar", findex[0], findex[1], findex[2], "001");
                        }
                    }

                    // Two lines that normalize to the same name keep the first entry, and the
                    // second is only logged.
                    if (result.ContainsKey(keyValue[0]))
                    {
                        DebugFileLogger.LogError("result.ContainsKey(keyValue[0]) " + keyValue[0]);
                    }
                    else
                    {
                        result.Add(keyValue[0], new MD5Info(keyValue[1], keyValue[2]));
                    }
                }
            }
        });

        return result;
    }

    /// <summary>
    /// Patches every archive whose entry is new or changed in the server listing, then makes that
    /// listing the local record and loads it into the MD5 table.
    /// </summary>
    IEnumerator CompareConfig(WWW config, string patchText, string configText)
    {
        DebugFileLogger.Log("Patcher :: CompareConfig  Start");

        if (null == config)
        {
            if (null != OnCheckConfigEventComplete)
                OnCheckConfigEventComplete();

            this.StartCoroutineEx("LoadConfig", new object[] { config });

            yield break;
        }

        if (DebugMessage)
            DebugFileLogger.Log("Patcher :: CompareConfig  3");

        // Both texts must be non-empty, which is why CheckConfig passes "\n" when no local record
        // exists.
        if ((string.IsNullOrEmpty(patchText)) || (string.IsNullOrEmpty(configText)))
        {
            DebugFileLogger.LogError("false"
             + ", patchText = " + patchText
             + ", configText = " + configText);

            yield break;
        }
        SortedDictionary<string, MD5Info> patchInfo = Text2Dictionary(patchText);
        SortedDictionary<string, MD5Info> configInfo = Text2Dictionary(configText);

        if ((null == patchInfo) || (null == configInfo))
        {
            DebugFileLogger.LogError("false"
             + ", null == patchInfo= " + ((null == patchInfo) ? true : false)
             + ", null == configInfo = " + ((null == configInfo) ? true : false));

            yield break;
        }
        if (DebugMessage)
            DebugFileLogger.Log("Patcher :: CompareConfig  4");

        // Keeps server entries that are missing from the local map or have a different md5. For
        // example, server {a:1, b:2} against local {a:1, b:3, c:4} yields {b}; c exists only
        // locally and is neither returned nor removed.
        Dictionary<string, MD5Info> patchFileInfos =
            patchInfo.Where(x => configInfo.ContainsKey(x.Key) ? x.Value.md5 != configInfo[x.Key].md5 : true)
                    .ToDictionary(x => x.Key, x => x.Value);

        if (DebugMessage)
            DebugFileLogger.Log("Patcher :: CompareConfig  5");

        if (null != patchFileInfos)
        {
            // Fixes the total before any archive starts, so the "(n/total)" label stays stable.
            assetCount = patchFileInfos.Count();

            if (OnCheckConfigEventComplete != null)
                OnCheckConfigEventComplete();
            if (assetCount > 0)
            {
                // Starts one archive and waits until no UnCompressedFile coroutine is running
                // before starting the next. This keeps archives strictly in sequence and keeps the
                // shared counters and label consistent.
                foreach (var pfi in patchFileInfos)
                {
                    this.StartCoroutineEx("UnCompressedFile", new object[] { pfi.Key, pfi.Value });
                    yield return new Ev.WaitForCondition(() => !this.IsCoroutineEx("UnCompressedFile"));
                }
            }
        }
        else
        {
            if (null != OnCheckConfigEventComplete)
                OnCheckConfigEventComplete();
        }

        // The patched state becomes the local record, so the next start finds nothing to patch.
        var recordPath = PathMgr.instance.GetAssetBundlePath(false);
        File.Copy(recordPath + "patchinfo", recordPath + "config", true);

        // Set only after the record copy, so observers never see completeLoad true while config
        // still holds the old listing.
        completeLoad = true;
        if (GameMain.instance != null) GameMain.instance.completeData = completeLoad;

        DebugFileLogger.Log("Patcher :: CompareConfig  this.StartCoroutineEx(\"LoadConfig\", config)");
        // Loads the server listing into m_MD5Key; CachingAssetbundleFile depends on this table to
        // verify files.
        this.StartCoroutineEx("LoadConfig", new object[] { config });

        DebugFileLogger.Log("Patcher :: CompareConfig End");
    }

    /// <summary>
    /// Handles one changed archive. It optionally asks for confirmation on mobile data, downloads
    /// the tar file, extracts every entry with an extension into the asset bundle folder, deletes
    /// the archive and counts it as done.
    /// </summary>
    private IEnumerator UnCompressedFile(string fileName, MD5Info md5Info)
    {
        DebugFileLogger.Log("Patcher :: UnCompressedFile Start");
        DebugFileLogger.Log("Patcher :: UnCompressedFile patchCnt : " + patchCnt);

        if (patchCnt <= 0)
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                // Cancel quits the application through the SDK call, so no archive is fetched
                // without consent.
                var message = GameMain.instance.GetLocaleString(7000019);
                PopupMgr.instance.Push(new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    popupType = PopupTypes.OKCANCEL,
                    message = message,
                    okAction = () =>
                    {
                        patchCnt++;
                    },
                    cancelAction = () =>
                    {
                        DorlevioSDK.ApplicationQuit();
                    }
                });
            }
        }


        DebugFileLogger.Log("Patcher :: UnCompressedFile WaitForCondition  currentPopupInfo is null ");
        // Waits until no popup is showing, whether it is the one pushed above or another one
        // already on screen.
        yield return new Ev.WaitForCondition(() =>
         {
             return (null == PopupMgr.instance.currentPopupInfo);
         });
        DebugFileLogger.Log("Patcher :: UnCompressedFile WaitForCondition  currentPopupInfo is null  PASS");

        if (null != OnUnCompressedFileFileEvent) OnUnCompressedFileFileEvent();

        currentCachingAssetBundleName = fileName;

        if (DebugMessage)
            DebugFileLogger.Log("UnCompressedFile " + fileName);

        var assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);

        if (null != m_PrograssBarText)
        {
            // Rotates through the eight loading messages, one per archive; an index outside the
            // table gives -1 and leaves the label unchanged.
            int localizingIndex = GetLocalizingIndex(GetCurrentMessageIndex());
            if (-1 < localizingIndex)
            {
                tempProgressBarText = GameMain.instance.GetLocaleString(localizingIndex);
                // For the third of ten archives, patchedAssetCount is 2, so the label ends with
                // "(3/10)".
                m_PrograssBarText.text = string.Format(tempProgressBarText + " ({0}/{1})", instance.patchedAssetCount + 1, instance.assetCount);
            }
        }

        DebugFileLogger.Log("Patcher :: UnCompressedFile DownloadAssetbundleFile  fileName: " + fileName);
        // The existence check below assumes the download has written the archive to this path by
        // the time the coroutine resumes.
        yield return this.StartCoroutineEx("DownloadAssetbundleFile", new object[] { fileName, md5Info });

        FileInfo assetBundlePathFileInfo = new FileInfo(assetBundlePath + fileName);
        // A missing archive ends this step without raising the complete event or counting the
        // archive, and CompareConfig moves on to the next one.
        if (false == assetBundlePathFileInfo.Exists)
        {
            DebugFileLogger.LogError("false == assetBundlePathFileInfo.Exists");
            yield break;
        }

        DebugFileLogger.Log("Patcher :: UnCompressedFile Tar file path : " + assetBundlePath + fileName);

        FileStream unarchFile = new FileStream(assetBundlePath + fileName,
                         FileMode.Open);

        tar_cs.TarReader reader = new tar_cs.TarReader(unarchFile);
        if (null != m_PrograssBarText)
        {

            m_PrograssBarText.text = string.Format(GameMain.instance.GetLocaleString(7000010), Path.GetFileNameWithoutExtension(fileName));
        }

        // Directory parts are dropped, so "bundles/ui/main.unity3d" is written as "main.unity3d"
        // directly in the asset bundle folder. Entry names without a dot are skipped.
        while (reader.MoveNext(true))
        {
            string newFileName = reader.FileInfo.FileName;
            if (string.IsNullOrEmpty(newFileName))
                continue;
            string assetBundleFileName = Path.GetFileName(newFileName);
            DebugFileLogger.Log("Patcher :: UnCompressedFile assetBundleFileName : " + assetBundleFileName);
            if (string.IsNullOrEmpty(assetBundleFileName))
                continue;
            if (assetBundleFileName.Contains(".") == false)
                continue;
            // FileMode.Create overwrites an older bundle of the same name.
            var filePtr = new FileStream(assetBundlePath + assetBundleFileName, FileMode.Create, FileAccess.ReadWrite);
            if (null != filePtr)
            {
                reader.Read(filePtr);
                filePtr.Dispose();
                filePtr.Close();
                filePtr = null;
                GC.Collect();
            }
        }
        reader.Release();
        reader = null;

        unarchFile.Close();
        unarchFile = null;



        DebugFileLogger.Log("Patcher :: UnCompressedFile Delete file : " + Application.persistentDataPath + "/" + fileName);
        // Deletes fileName under Application.persistentDataPath; File.Delete does nothing if that
        // file does not exist.
        File.Delete(Application.persistentDataPath + "/" + fileName);

        DebugFileLogger.Log("Patcher :: UnCompressedFile UnCompressedFileFile OK " + fileName);

        if (null != OnUnCompressedFileFileEventComplete) OnUnCompressedFileFileEventComplete();

        // Counted only after extraction, so the label's "+ 1" refers to the archive in progress.
        m_PatchedAssetCount++;


        DebugFileLogger.Log("Patcher :: UnCompressedFile End");
    }

    /// <summary>
    /// Makes sure one bundle file is present and correct. An existing file is checked against
    /// m_MD5Key and downloaded again on mismatch. A missing file is first copied from
    /// StreamingAssets and downloaded only if that copy did not produce it.
    /// </summary>
    private IEnumerator CachingAssetbundleFile(string fileName, MD5Info md5Info)
    {
        DebugFileLogger.Log("Patcher :: CachingAssetbundleFile Start");
        if (null != OnCachingAssetbundleFilehEvent) OnCachingAssetbundleFilehEvent();

        currentCachingAssetBundleName = fileName;

        DebugFileLogger.Log("Patcher :: CachingAssetbundleFile fileName : " + fileName);
        string assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);
        FileInfo assetBundlePathFileInfo = new FileInfo(assetBundlePath + fileName);

        if (assetBundlePathFileInfo.Exists)
        {
            bool isNeedDownload = false;
            FileStream stream = new FileStream(assetBundlePath + fileName, FileMode.Open);
            // A file that has no entry in the table keeps isNeedDownload false, so it is accepted
            // as it is.
            if (m_MD5Key.ContainsKey(fileName))
            {
                if (DebugMessage)
                    DebugFileLogger.Log("m_MD5Key.ContainsKey(fileName) == true");
                MD5Info curMD5Info = m_MD5Key[fileName];
                string compareValue = curMD5Info.md5;
                MD5 md5 = MD5.Create();

                isNeedDownload = !Ev.MD5Ex.VerifyMd5Hash(md5, stream, compareValue);

                md5.Clear();

                md5 = null;
            }
            else
            {
                if (DebugMessage)
                    DebugFileLogger.Log("m_MD5Key.ContainsKey(fileName) == false");
            }

            // The stream is closed before any download, which recreates this same file.
            stream.Close();
            stream.Dispose();
            stream = null;
            GC.Collect();

            if (isNeedDownload)
            {
                DebugFileLogger.Log("Patcher :: CachingAssetbundleFile StartCoroutineEx(DownloadAssetbundleFile)  param : " + fileName);
                yield return this.StartCoroutineEx("DownloadAssetbundleFile", new object[] { fileName, md5Info });
            }
        }
        else
        {
            DebugFileLogger.Log("Patcher :: CachingAssetbundleFile StartCoroutineEx(OnMovingAssetBundle)  param : " + fileName);
            yield return this.StartCoroutineEx("OnMovingAssetBundle", new object[] { fileName, md5Info });

            if (DebugMessage)
                DebugFileLogger.Log("Check Md5 " + fileName);
            assetBundlePathFileInfo = new FileInfo(assetBundlePath + fileName);
            if (!assetBundlePathFileInfo.Exists)
            {
                yield return this.StartCoroutineEx("DownloadAssetbundleFile", new object[] { fileName, md5Info });
            }
        }

        DebugFileLogger.Log("CachingAssetbundleFile OK " + fileName);

        if (null != OnCachingAssetbundleFileEventComplete)
            OnCachingAssetbundleFileEventComplete();

        // The counter advances only when the bar exists. For example, 4 of 8 gives a fill of 0.5.
        if (null != m_PrograssBar)
        {
            m_PatchedAssetCount += 1;
            m_PrograssBar.fillAmount = ((float)m_PatchedAssetCount / (float)assetCount);
        }
    }

    /// <summary>
    /// Downloads one file to the asset bundle folder through PatchDownLoader with the expected
    /// length from md5Info, updating the bar and the byte label each frame until the downloader
    /// reports ready.
    /// </summary>
    private IEnumerator DownloadAssetbundleFile(string fileName, MD5Info md5Info)
    {
        DebugFileLogger.Log("Patcher :: DownloadAssetbundleFile Start" + System.Environment.NewLine +
                            " param fileName : " + fileName);
        if (null != OnDownloadAssetbundleFileEvent)
            OnDownloadAssetbundleFileEvent();

        // Resets the fill so each file's download progress starts from empty.
        m_PrograssBar.fillAmount = 0f;
        var patchType = PatchTypes.File;
        var patchDowloader = new PatchDownLoader();
        var url = string.Format("{0}/{1}?p={2}",
                                             PathMgr.instance.GetAssetBundleServerPath(),
                                             fileName,
                                             DateTime.Now.Ticks);
        DebugFileLogger.Log("Patcher :: DownloadAssetbundleFile url : " + url + " , outputPath : " + PathMgr.instance.GetAssetBundlePath(false) + fileName);

        patchDowloader.Initialize(patchType,
                                 url,
                                 PathMgr.instance.GetAssetBundlePath(false) + fileName, md5Info.length);

        patchDowloader.Start(new PatchHeaderInfo() { key = "user-agent", value = "lego" });

        string fileUnit = "byte";
        float fullByte = 0f;
        // Uses decimal units. For example, 2,500,000 bytes shows as 2.50 Mb and 5,000 bytes as
        // 5.00 Kb. At 1,000 bytes or fewer, the unit is "byte" and fullByte keeps its initial
        // value.
        if ((int)patchDowloader.ByteLength > 1000000)
        {
            fileUnit = "Mb";
            fullByte = patchDowloader.ByteLength * 0.000001f;
        }
        else if ((int)patchDowloader.ByteLength > 1000)
        {
            fileUnit = "Kb";
            fullByte = patchDowloader.ByteLength * 0.001f;
        }
        while (true)
        {
            if (true == patchDowloader.ready)
            {
                DebugFileLogger.Log("Patcher :: DownloadAssetbundleFile patchDowloader complete 1");
                break;
            }

            if (null != m_PrograssBar)
            {
                // Progress is a fraction of the file; at 0.4 of a 2.50 Mb file the label reads
                // "1.00/2.50Mb".
                m_PrograssBar.fillAmount = patchDowloader.progress;

                m_PrograssBarText.text = string.Format(tempProgressBarText + " ({0}/{1}, {2:0.00}/{3:0.00}{4})", instance.patchedAssetCount + 1, instance.assetCount, fullByte * patchDowloader.progress, fullByte, fileUnit);
            }
            yield return null;
        }

        // In the Www mode the downloader's bytes are written to the bundle path here. A null body
        // ends the step, throwing only if the downloader reported an error.
        if (patchType == PatchTypes.Www)
        {
            if (null == patchDowloader.result_www.bytes)
            {
                if (!string.IsNullOrEmpty(patchDowloader.error))
                {
                    throw new System.Exception("WWW download had an error:" + patchDowloader.error);
                }
                yield break;
            }
            GC.Collect();

            var assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);
            var filePtr = new FileStream(assetBundlePath + fileName, System.IO.FileMode.Create, FileAccess.ReadWrite);

            filePtr.Write(patchDowloader.result_www.bytes, 0, patchDowloader.result_www.bytes.Length);
            filePtr.Close();
            GC.Collect();
        }
        // Disposed after the loop and the write, so the downloaded data is no longer needed.
        patchDowloader.Dispose();
        patchDowloader = null;

        DebugFileLogger.Log("WriteAllBytes OK");

        if (null != OnDownloadAssetbundleFileEventComplete)
            OnDownloadAssetbundleFileEventComplete();

        DebugFileLogger.Log("Patcher :: DownloadAssetbundleFile End");
    }

    /// <summary>
    /// Copies a bundle shipped under StreamingAssets/AssetBundles into the asset bundle folder. Any
    /// error or empty body ends quietly without writing, and CachingAssetbundleFile then sees the
    /// file is missing and downloads it.
    /// </summary>
    private IEnumerator OnMovingAssetBundle(string fileName, MD5Info md5Info)
    {
        DebugFileLogger.Log("Patcher :: OnMovingAssetBundle Start  fileName : " + fileName);

        string streamingAssetPath = PathMgr.instance.GetStreamingAssetPath(true) + "AssetBundles/";

        var file = new WWW(streamingAssetPath + fileName + "?p=" + DateTime.Now.Ticks);

        if (!string.IsNullOrEmpty(file.error))
        {
            yield break;
        }

        while (true)
        {
            if (file.isDone)
                break;
            yield return null;
        }
        if (!string.IsNullOrEmpty(file.error))
        {
            yield break;
        }
        if (null == file.bytes)
        {
            if (!string.IsNullOrEmpty(file.error))
            {
                yield break;
            }
            yield break;
        }

        if (DebugMessage)
            DebugFileLogger.Log("file.isDone");

        if (DebugMessage)
            DebugFileLogger.Log(" Trying WriteAllBytes " + fileName);
        if (null != OnMoveEvent)
            OnMoveEvent();

        var assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);

        // Overwrites any file at the target path with the bytes read from the shipped copy.
        var filePtr = new FileStream(assetBundlePath + fileName, FileMode.Create, FileAccess.ReadWrite);
        filePtr.Write(file.bytes, 0, file.bytes.Length);
        filePtr.Close();

        if (DebugMessage)
            DebugFileLogger.Log("WriteAllBytes " + assetBundlePath);

        if (null != OnMovegEventComplete)
            OnMovegEventComplete();

        file.Dispose();
        file = null;
        DebugFileLogger.Log("Patcher :: OnMovingAssetBundle end ");
    }

    /// <summary>
    /// Destroys the progress objects and their components immediately, clears the singleton and
    /// both tables, then destroys this GameObject. Any stage still running after this would find
    /// the tables null.
    /// </summary>
    public void Release()
    {
        if (null != m_PrograssBarObject)
        {
            DestroyImmediate(m_PrograssBarObject);
            m_PrograssBarObject = null;
        }

        if (null != m_PrograssBarTextObject)
        {
            DestroyImmediate(m_PrograssBarTextObject);
            m_PrograssBarTextObject = null;
        }

        if (null != m_PrograssBar)
        {
            DestroyImmediate(m_PrograssBar);
            m_PrograssBar = null;
        }

        if (null != m_PrograssBarText)
        {
            DestroyImmediate(m_PrograssBarText);
            m_PrograssBarText = null;
        }

        m_Patcher = null;

        if (null != m_MD5Key)
        {
            m_MD5Key.Clear();
            m_MD5Key = null;
        }
        if (null != m_AssetBundleInfos)
        {
            m_AssetBundleInfos.Clear();
            m_AssetBundleInfos = null;
        }
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Eight locale IDs, one per slot counted by MAX_LOADING_MESSAGE_COUNT.
    /// </summary>
    int[] m_LoadingTexts = { 7000011, 7000012, 7000013, 7000014, 7000015, 7000016, 7000017, 7000018 };

    /// <summary>
    /// Maps a message slot to its locale ID, or returns -1 when the slot is outside the table.
    /// </summary>
    int GetLocalizingIndex(int at)
    {
        if (0 > at)
        {
            return -1;
        }
        int max = m_LoadingTexts.Length;
        if (at >= max)
        {
            return -1;
        }
        return m_LoadingTexts[at];
    }

    /// <summary>
    /// Advances and returns the slot, cycling -1→0, 0→1, up to 7, and then back to 0.
    /// </summary>
    int GetCurrentMessageIndex()
    {
        if (m_CurrentIndex + 1 < MAX_LOADING_MESSAGE_COUNT)
        {
            return m_CurrentIndex += 1;
        }
        else
        {
            m_CurrentIndex = 0;
            return m_CurrentIndex;
        }
    }

    /// <summary>
    /// Shows a retry-or-quit popup for download failures. The ignoreLockGUI flag is set so it is
    /// shown even while the GUI is locked.
    /// </summary>
    void ShowErrorPopup()
    {
        var message = GameMain.instance.GetLocaleString(8000411);

        PopupMgr.instance.Push(new PopupInfo()
        {
            taskName = GameMain.instance.GetLocaleString(8000339),
            message = message,
            popupType = PopupTypes.OKCANCEL,
            okAction = () =>
            {
                // Stops a fetch still in progress so the retry does not run two chains at once,
                // then starts over from Info.txt.
                if (this.IsCoroutineEx("OnFetchingVersionFile"))
                    StopCoroutine("OnFetchingVersionFile");

                this.StartCoroutineEx("OnFetchingVersionFile", null, null);
            },
            cancelAction = () =>
            {
                DorlevioSDK.ApplicationQuit();
            },
            ignoreLockGUI = true,
        });
    }
}
