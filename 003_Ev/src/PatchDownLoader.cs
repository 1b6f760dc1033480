/*
 * Downloads a patch from a URL in one of three modes: to a file or into memory through a
 * WebClient, or through a Unity WWW request that a helper component on a hidden GameObject polls.
 * Callers call Initialize, then Start, and then poll ready, progress and error. Afterwards they
 * read result or result_www and finish with Release or Dispose. The completion callbacks set the
 * shared ready flag and the result fields. A WWW failure tears down the request and starts it
 * again with the same header.
 */
using UnityEngine;
using System.Collections;
using System.Net;
using System.IO;
using System;
using System.ComponentModel;

public class PatchDownLoader : IDisposable
{
    string m_Error = string.Empty;
    public string error { get { return m_Error; } }

    string m_FileURL = string.Empty;
    string m_OutputPath = string.Empty;

    /// <summary>
    /// Uses the WWW unit's progress while one exists. Otherwise, with no known total, it scales the
    /// WebClient percentage (45 becomes 0.45). With a total from Initialize it uses bytes received
    /// over that total (300 of 1200 gives 0.25).
    /// </summary>
    public float progress
    {
        get
        {
            if (null != m_PatchDownLoaderWWWUnit)
            {
                return m_PatchDownLoaderWWWUnit.progress;
            }

            return m_ByteLength == 0 ? m_Progress * 0.01f : (float)m_ByteCurrent / (float)m_ByteLength;
        }
    }

    public float ByteLength
    {
        get
        {
            return m_ByteLength;
        }
    }

    public float ByteCurrent
    {
        get
        {
            return m_ByteCurrent;
        }
    }
    /// <summary>
    /// The total is set only by Initialize, when a positive byteLength is passed; the received
    /// count is updated by the WebClient progress event.
    /// </summary>
    long m_ByteLength;
    long m_ByteCurrent;

    bool m_CompleteDownload;

    float m_Progress;

    WebClient m_WebClient;
    WWW m_WWW;
    public byte[] result;
    public WWW result_www;

    PatchTypes m_PatchType;

    PatchHeaderInfo m_PatchHeaderInfo;

    PatchDownLoaderWWWUnit m_PatchDownLoaderWWWUnit;

    /// <summary>
    /// init
    /// </summary>
    /// <param name="fileURL">file web url</param>
    /// <param name="outputPath">result file path</param>
    public void Initialize(PatchTypes patchType, string fileURL, string outputPath = "", int byteLength = -1)
    {
        m_PatchType = patchType;

        if (string.IsNullOrEmpty(fileURL))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(fileURL)");
            return;
        }

        if (PatchTypes.File == m_PatchType && string.IsNullOrEmpty(outputPath))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(outputPath)");
            return;
        }

        m_FileURL = fileURL;
        m_OutputPath = outputPath;

        m_CompleteDownload = false;
        m_Progress = 0;
        m_ByteLength = 0;
        m_ByteCurrent = 0;
        result = null;
        result_www = null;

        if (0 < byteLength)
        {
            m_ByteLength = byteLength;
        }
    }

    void InitializeWebClient(PatchHeaderInfo headerInfo)
    {
        m_WebClient = new WebClient();
        // The header is added only when both key and value are non-empty.
        if (null != headerInfo && !string.IsNullOrEmpty(headerInfo.key) && !string.IsNullOrEmpty(headerInfo.value))
        {
            m_WebClient.Headers[headerInfo.key] = headerInfo.value;
        }
        m_WebClient.DownloadProgressChanged += OnUpdateProgress;
        m_WebClient.Credentials = CredentialCache.DefaultCredentials;
    }

    void InitializeWWW(PatchHeaderInfo headerInfo)
    {
        // Unlike the WebClient path, any non-null header is added here without checking its key or
        // value.
        if (null != headerInfo)
        {
            var param = new System.Collections.Hashtable();
            param.Add(headerInfo.key, headerInfo.value);

            m_WWW = new WWW(m_FileURL, null, param);
        }
        else
        {
            m_WWW = new WWW(m_FileURL);
        }

        var patchDownLoaderWWWUnitObject = new GameObject("PatchDownLoaderWWWUnit");

        if (null == patchDownLoaderWWWUnitObject)
        {
            DebugFileLogger.LogError("null == patchDownLoaderWWWUnitObject");
            return;
        }

        // DontSave keeps the helper object from being saved with the scene; Release or the failure
        // handler destroys it explicitly.
        patchDownLoaderWWWUnitObject.hideFlags = HideFlags.DontSave;

        m_PatchDownLoaderWWWUnit = patchDownLoaderWWWUnitObject.AddComponent<PatchDownLoaderWWWUnit>();

        if (null == m_PatchDownLoaderWWWUnit)
        {
            DebugFileLogger.LogError("null == m_PatchDownLoaderWWWUnit");
            return;
        }

        // Handing over the request makes the unit start polling it; Start then attaches the
        // completion and failure handlers.
        m_PatchDownLoaderWWWUnit.Initialize(m_WWW);

    }

    /// <summary>
    /// start download
    /// </summary>
    public void Start(PatchHeaderInfo headerInfo = null)
    {
        // The header is stored so that a retry after a failure sends the same one. Each call
        // builds a new WebClient or WWW request. An exception during setup is only logged, so
        // ready stays false.
        m_PatchHeaderInfo = headerInfo;

        try
        {
            if (PatchTypes.File == m_PatchType)
            {
                InitializeWebClient(headerInfo);
                m_WebClient.DownloadFileCompleted += OnCompleteDownloadFile;
                m_WebClient.DownloadFileAsync(new System.Uri(m_FileURL), m_OutputPath);
            }
            else if (PatchTypes.Memory == m_PatchType)
            {
                InitializeWebClient(headerInfo);
                m_WebClient.DownloadDataCompleted += OnCompleteDownloadData;
                m_WebClient.DownloadDataAsync(new System.Uri(m_FileURL));
            }
            else if (PatchTypes.Www == m_PatchType)
            {
                InitializeWWW(headerInfo);
                if (null != m_PatchDownLoaderWWWUnit)
                {
                    m_PatchDownLoaderWWWUnit.DownloadWWWDataCompleted += OnCompleteDownloadWWWData;
                    m_PatchDownLoaderWWWUnit.DownloadWWWDataFailed += OnFailedDownloadWWWData;
                }
            }
        }
        catch (System.Exception e)
        {
            DebugFileLogger.LogError("PatchDownloader Error " + e.Message);
        }
    }

    /// <summary>
    /// is download complete
    /// </summary>
    public bool ready { get { return m_CompleteDownload; } }

    /// <summary>
    /// ProgressPercentage runs from 0 to 100; the progress property scales it by 0.01 when no total
    /// is known.
    /// </summary>
    void OnUpdateProgress(object sender, DownloadProgressChangedEventArgs e)
    {
        m_Progress = e.ProgressPercentage;
        m_ByteCurrent = e.BytesReceived;
    }

    void OnCompleteDownloadFile(object sender, AsyncCompletedEventArgs e)
    {
        DebugFileLogger.Log("OnCompleteDownload " + m_Progress);
        if (null != e.Error && !string.IsNullOrEmpty(e.Error.Message))
        {
            DebugFileLogger.LogError(e.Error.Message);
        }

        // A file download that failed or was cancelled asks the player to retry or quit; a retry
        // starts again with the same header.
        if (null != e.Error || e.Cancelled)
        {
            string popupText = GameMain.instance.GetLocaleString(8000411);

            PopupInfo popupInfo = new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                popupType = PopupTypes.OKCANCEL,
                message = popupText,
                okAction = () => { Start(m_PatchHeaderInfo); },
                cancelAction = () => Application.Quit()
            };
            PopupMgr.instance.Push(popupInfo);
        }
        else
        {
            // Only a download that succeeded and was not cancelled marks the file as ready.
            m_CompleteDownload = true;
        }
    }


    void OnCompleteDownloadData(object sender, DownloadDataCompletedEventArgs e)
    {
        // An error still sets ready, so callers must check error once ready turns true; a null
        // result without an error leaves ready false.
        if (null != e.Error)
        {
            m_Error = e.Error.Message;
            DebugFileLogger.LogError(m_Error);
            m_CompleteDownload = true;
            return;
        }
        result = e.Result;
        if (null == result)
        {
            return;
        }
        m_CompleteDownload = true;
    }

    void OnCompleteDownloadWWWData(WWW result)
    {
        this.result = result.bytes;
        result_www = result;
        if (null == result)
        {
            return;
        }
        m_CompleteDownload = true;
    }

    void OnFailedDownloadWWWData(string error)
    {
        // Disposes the failed request and its helper object, then starts a new attempt with the
        // stored header. There is no attempt limit here; the helper waits before it reports each
        // failure.
        m_Error = error;
        if (null != m_PatchDownLoaderWWWUnit)
        {
            m_PatchDownLoaderWWWUnit.Release();
            GameObject.Destroy(m_PatchDownLoaderWWWUnit.gameObject);
            m_PatchDownLoaderWWWUnit = null;
        }

        if (null != m_WWW)
        {
            m_WWW.Dispose();
            m_WWW = null;
        }
        Start(m_PatchHeaderInfo);
    }

    public void Dispose()
    {
        Release();
    }

    /// <summary>
    /// Every step checks for null first, so Release can run more than once; Dispose calls it too.
    /// </summary>
    public void Release()
    {
        if (null != m_WebClient)
        {
            m_WebClient.Dispose();
            m_WebClient = null;
        }

        if (null != m_PatchDownLoaderWWWUnit)
        {
            m_PatchDownLoaderWWWUnit.Release();
            // DestroyImmediate removes the helper object at once here, whereas the failure handler
            // uses the deferred Destroy.
            GameObject.DestroyImmediate(m_PatchDownLoaderWWWUnit.gameObject);
            m_PatchDownLoaderWWWUnit = null;
        }

        if (null != m_WWW)
        {
            m_WWW.Dispose();
            m_WWW = null;
        }

        if (null != result_www)
        {
            result_www.Dispose();
            result_www = null;
        }

        result = null;
    }
}
