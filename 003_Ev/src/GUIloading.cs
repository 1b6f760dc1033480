/*
 * Runs the first loading screen. Start launches two coroutines: one plays a prologue movie only
 * when PlayerPrefs does not yet record it under IsIntroMoviePlayed, and the other waits for
 * m_CanNextPatchProcessing before it creates a Patcher object. A mouse click at any time sets that
 * flag and skips the movie. Once the Patcher exists it is initialized, and every progress event is
 * hooked to a handler that only writes log lines, most of them built in the shared StringBuilder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class GUIloading : UIRootEx
{
	/// <summary>
	/// Set false when the prologue coroutine starts, then true one second after it finishes or on
	/// any click; WaitingPrologue polls it.
	/// </summary>
	private bool m_CanNextPatchProcessing;

	/// <summary>
	/// Set in Start to a 300 by 400 area at (10, 10).
	/// </summary>
	private Rect m_VersionArea = default(Rect);

	/// <summary>
	/// Reused by the patch-event handlers, each of which clears it with Remove(0, Length) before
	/// appending; OnDestroy sets it to null.
	/// </summary>
	private StringBuilder m_SB = new StringBuilder();

	private static bool isPlayed = false;

	public static bool IsPlayed
	{
		get
		{
            // The getter always reloads from PlayerPrefs, so the static field only mirrors the
            // stored value.
            isPlayed = (PlayerPrefs.GetInt("IsIntroMoviePlayed") == 1);
            return isPlayed;
		}
		set
		{
            isPlayed = value;
            // Stored as 1 for true and 0 for false, matching the getter's test against 1.
            PlayerPrefs.SetInt("IsIntroMoviePlayed", GUIloading.isPlayed ? 1 : 0);
		}
	}

	private void Start()
	{
		DebugFileLogger.Log("GUIloading :: Start  StartCoroutineEx(PlayDorlevioPrologue)");
		// Both coroutines start together. WaitingPrologue waits until PlayDorlevioPrologue, or a
		// click in Update, sets m_CanNextPatchProcessing.
		this.StartCoroutineEx("PlayDorlevioPrologue", null, null);
		DebugFileLogger.Log("GUIloading :: Start  StartCoroutineEx(WaitingPrologue)");
		this.StartCoroutineEx("WaitingPrologue", null, null);
		this.m_VersionArea.Set(10f, 10f, 300f, 400f);
	}

	private IEnumerator PlayDorlevioPrologue()
	{
		DebugFileLogger.Log("GUIloading :: PlayDorlevioPrologue Start");
		this.m_CanNextPatchProcessing = false;
		if (!GUIloading.IsPlayed)
		{
            // Marked as played before the movie starts, so it counts as played even when a click
            // skips it.
            GUIloading.IsPlayed = true;
			MoviePlayer.Initialize(new Rect?(new Rect
			{
				width = 640f,
				height = 360f
			}));
			MoviePlayer.Play("Wanted_Prologue.ogv", MoviePlayModes.Internal, "mp3");
			yield return new Ev.WaitForMovie();
			yield return new Ev.WaitForSeccond(1f);
			MoviePlayer.Cancel();
			MoviePlayer.Release();
		}
		// This second runs on both paths, so without a click the patcher starts at least one
		// second after Start.
		yield return new Ev.WaitForSeccond(1f);
		this.m_CanNextPatchProcessing = true;
		DebugFileLogger.Log("GUIloading :: PlayDorlevioPrologue End");
		yield break;
	}

	private IEnumerator WaitingPrologue()
	{
		DebugFileLogger.Log("GUIloading :: WaitingPrologue Start");
		yield return new Ev.WaitForCondition(() => this.m_CanNextPatchProcessing);
		// A new Patcher GameObject is built each time this runs; Patcher.instance is checked
		// rather than the component that was added, and handlers are attached only when it is
		// non-null.
		GameObject patcher = new GameObject("Patcher");
		patcher.AddComponent<Patcher>();
		if (null != Patcher.instance)
		{
			Patcher.instance.Initialize();
		}
		if (null != Patcher.instance)
		{
			DebugFileLogger.Log("GUIloading :: WaitingPrologue Patcher addEvent3");
			// Twelve handlers, a start and a complete for each of six patch steps.
			Patcher.instance.OnFetchingVersionFileEvent += new Patcher.PatchFunction(this.OnFetchingVersionFileEvent);
			Patcher.instance.OnFetchingVersionFileEventComplete += new Patcher.PatchFunction(this.OnFetchingVersionFileEventComplete);
			Patcher.instance.OnLoadConfigEvent += new Patcher.PatchFunction(this.OnLoadConfigEvent);
			Patcher.instance.OnLoadConfigEventComplete += new Patcher.PatchFunction(this.OnLoadConfigEventComplete);
			Patcher.instance.OnCachingAssetbundleFilehEvent += new Patcher.PatchFunction(this.OnCachingAssetbundleFilehEvent);
			Patcher.instance.OnCachingAssetbundleFileEventComplete += new Patcher.PatchFunction(this.OnCachingAssetbundleFileEventComplete);
			Patcher.instance.OnDownloadAssetbundleFileEvent += new Patcher.PatchFunction(this.OnDownloadAssetbundleFileEvent);
			Patcher.instance.OnDownloadAssetbundleFileEventComplete += new Patcher.PatchFunction(this.OnDownloadAssetbundleFileEventComplete);
			Patcher.instance.OnUnCompressedFileFileEvent += new Patcher.PatchFunction(this.OnUnCompressedFileEvent);
			Patcher.instance.OnUnCompressedFileFileEventComplete += new Patcher.PatchFunction(this.OnUnCompressedFileEventComplete);
			Patcher.instance.OnMoveEvent += new Patcher.PatchFunction(this.OnMoveEvent);
			Patcher.instance.OnMovegEventComplete += new Patcher.PatchFunction(this.OnMovegEventComplete);
		}
		yield break;
	}

	private void OnDestroy()
	{
		this.m_SB = null;
	}

	public void OnFetchingVersionFileEvent()
	{
		DebugFileLogger.Log("GUIloading :: Fetching Version File");
	}

	public void OnFetchingVersionFileEventComplete()
	{
		DebugFileLogger.Log("GUIloading :: Fetching Version File OK");
	}

	public void OnLoadConfigEvent()
	{
		DebugFileLogger.Log("GUIloading :: Load Config");
	}

	public void OnLoadConfigEventComplete()
	{
		DebugFileLogger.Log("GUIloading :: Load Config OK");
	}

	public void OnCachingAssetbundleFilehEvent()
	{
		DebugFileLogger.Log("GUIloading :: OnCachingAssetbundleFilehEvent");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("Casing AssetBundle {0}", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnCachingAssetbundleFileEventComplete()
	{
		DebugFileLogger.Log("GUIloading :: OnCachingAssetbundleFileEventComplete");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("Casing AssetBundle {0} OK", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnDownloadAssetbundleFileEvent()
	{
		DebugFileLogger.Log("GUIloading :: OnDownloadAssetbundleFileEvent");
		// Progress counts the asset about to be downloaded, so with 0 patched out of 5 it logs 1 /
		// 5.
		DebugFileLogger.Log("GUIloading :: " + string.Format("{0} / {1}", Patcher.instance.patchedAssetCount + 1, Patcher.instance.assetCount));
		this.m_SB.Remove(0, this.m_SB.Length);
		// The download, uncompress and move handlers also log currentCachingAssetBundleName.
		this.m_SB.AppendFormat("Download AssetBundle {0}", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnDownloadAssetbundleFileEventComplete()
	{
		DebugFileLogger.Log("GUIloading :: OnDownloadAssetbundleFileEventComplete");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("Download AssetBundle {0} OK", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnUnCompressedFileEvent()
	{
		DebugFileLogger.Log("GUIloading :: OnUnCompressedFileEvent");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("UnCompressed File {0}", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnUnCompressedFileEventComplete()
	{
		DebugFileLogger.Log("GUIloading :: OnUnCompressedFileEventComplete");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("UnCompressed File {0} OK", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnMoveEvent()
	{
		DebugFileLogger.Log("GUIloading :: OnMoveEvent");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("Move AssetBundle {0}", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	public void OnMovegEventComplete()
	{
		DebugFileLogger.Log("GUIloading :: OnMovegEventComplete");
		this.m_SB.Remove(0, this.m_SB.Length);
		this.m_SB.AppendFormat("Move AssetBundle {0} OK", Patcher.instance.currentCachingAssetBundleName);
		DebugFileLogger.Log(this.m_SB.ToString());
	}

	private void Update()
	{
		// A left click in any frame releases WaitingPrologue and calls MoviePlayer.Skip, whether
		// or not a movie is playing.
		if (Input.GetKeyDown(KeyCode.Mouse0))
		{
			this.m_CanNextPatchProcessing = true;
			MoviePlayer.Skip();
		}
	}
}
