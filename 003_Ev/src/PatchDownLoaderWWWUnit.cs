/*
 * Polls a Unity WWW request once per frame in a coroutine and reports through one of two
 * delegates. The completed delegate gets the request when it finishes with bytes and no error. The
 * failed delegate gets the error text after a WaitForSeccond(1) yield. Release clears both
 * delegates.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class PatchDownLoaderWWWUnit : MonoBehaviour
{
    public delegate void OnCompleteDownloadWWW(WWW result);
    public delegate void OnFailedDownloadWWW(string error);

    WWW m_WWW;

    public OnCompleteDownloadWWW DownloadWWWDataCompleted;
    public OnFailedDownloadWWW DownloadWWWDataFailed;

    public void Initialize(WWW www)
    {
        // A null request destroys this component's GameObject at once, so no coroutine is started.
        if (null == www)
        {
            GameObject.DestroyImmediate(gameObject);
            return;
        }

        m_WWW = www;

        CoroutineEx.StartCoroutineEx(this, "DownloadData", new object[] { www });
    }

    public float progress
    {
        get
        {
            // Reports 1 once the request has been released and 0 while it has an error.
            if (null == m_WWW)
                return 1;
            if (!string.IsNullOrEmpty(m_WWW.error))
                return 0;
            return m_WWW.progress;
        }
    }

    IEnumerator DownloadData(WWW www)
    {
        if (!string.IsNullOrEmpty(www.error))
        {
            DebugFileLogger.LogError("WWW download had an error:" + www.error);

            yield return new WaitForSeccond(1);

            if (null != DownloadWWWDataFailed)
            {
                DownloadWWWDataFailed(www.error);
            }
            yield break;
        }

        while (!www.isDone)
        {
            yield return null;
        }

        if (!string.IsNullOrEmpty(www.error))
        {
            DebugFileLogger.LogError("WWW download had an error:" + www.error);

            yield return new WaitForSeccond(1);

            if (null != DownloadWWWDataFailed)
            {
                DownloadWWWDataFailed(www.error);
            }
            yield break;
        }

        // A request that finished without an error but with no bytes still counts as a failure,
        // and the failed delegate then receives an empty or null error.
        if (null == www.bytes)
        {
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugFileLogger.LogError("WWW download had an error:" + www.error);
            }

            yield return new WaitForSeccond(1);

            if (null != DownloadWWWDataFailed)
            {
                DownloadWWWDataFailed(www.error);
            }
            yield break;
        }

        if (null != DownloadWWWDataCompleted)
            DownloadWWWDataCompleted(www);
    }

    public void Release()
    {
        // Clearing the delegates stops any later callback from reaching the downloader.
        m_WWW.Dispose();
        m_WWW = null;
        DownloadWWWDataCompleted = null;
        DownloadWWWDataFailed = null;
    }
}
