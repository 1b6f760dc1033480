// Stand-in for UniWebView, the native web view component (its UniWebViewEdgeInsets is the game's own
// file). There is no web view device here: Load fetches the page over HTTP (or from a file:// url) and
// reports the result through OnLoadComplete on a later frame, Show and Hide log what would be shown.
// No page runs, so OnReceivedMessage and OnWebViewShouldClose are never raised by a page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
	public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
	public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
	public delegate bool WebViewShouldCloseDelegate(UniWebView webView);

	public event LoadCompleteDelegate OnLoadComplete;
	public event ReceivedMessageDelegate OnReceivedMessage;
	public event WebViewShouldCloseDelegate OnWebViewShouldClose;

	public string url;
	public UniWebViewEdgeInsets insets = new UniWebViewEdgeInsets(0, 0, 0, 0);

	private readonly CookieContainer cookies = new CookieContainer();
	private readonly List<string> history = new List<string>();
	private int historyIndex = -1;
	private string page;
	private bool visible;

	/// <summary>Loads url; OnLoadComplete follows when the page is in or has failed.</summary>
	public void Load()
	{
		if (historyIndex < history.Count - 1)
			history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
		history.Add(url);
		historyIndex = history.Count - 1;
		StartCoroutine(LoadPage(url));
	}

	public void Reload()
	{
		if (historyIndex >= 0)
			StartCoroutine(LoadPage(history[historyIndex]));
	}

	public void GoBack()
	{
		if (historyIndex <= 0)
			return;
		historyIndex--;
		StartCoroutine(LoadPage(history[historyIndex]));
	}

	public void GoForward()
	{
		if (historyIndex >= history.Count - 1)
			return;
		historyIndex++;
		StartCoroutine(LoadPage(history[historyIndex]));
	}

	public void Show()
	{
		visible = true;
		UnityEngine.Debug.Log("UniWebView: showing " + CurrentUrl() + " (" + (page != null ? page.Length : 0) + " characters) inset top " + insets.top + ", left " + insets.left + ", bottom " + insets.bottom + ", right " + insets.right);
	}

	public void Hide()
	{
		if (visible)
			UnityEngine.Debug.Log("UniWebView: hiding " + CurrentUrl());
		visible = false;
	}

	public void CleanCache()
	{
		page = null;
	}

	/// <summary>Drops the cookie named key, or every cookie when key is null.</summary>
	public void CleanCookie(string key)
	{
		foreach (Cookie cookie in cookies.GetAllCookies())
			if (key == null || cookie.Name == key)
				cookie.Expired = true;
	}

	private string CurrentUrl()
	{
		return historyIndex >= 0 ? history[historyIndex] : url;
	}

	private IEnumerator LoadPage(string address)
	{
		Task<string> fetch = Fetch(address);
		while (!fetch.IsCompleted)
			yield return null;
		bool success = fetch.Status == TaskStatus.RanToCompletion;
		string error = null;
		if (success)
			page = fetch.Result;
		else
			error = fetch.Exception != null ? fetch.Exception.GetBaseException().Message : "canceled";
		if (OnLoadComplete != null)
			OnLoadComplete(this, success, error);
	}

	private async Task<string> Fetch(string address)
	{
		var uri = new Uri(address);
		if (uri.IsFile)
			return await File.ReadAllTextAsync(uri.LocalPath).ConfigureAwait(false);
		using (var handler = new HttpClientHandler { CookieContainer = cookies })
		using (var client = new HttpClient(handler, true))
		using (HttpResponseMessage answer = await client.GetAsync(uri).ConfigureAwait(false))
		{
			answer.EnsureSuccessStatusCode();
			return await answer.Content.ReadAsStringAsync().ConfigureAwait(false);
		}
	}
}

/// <summary>A message a page sends with a uniwebview:// link: uniwebview://path?key=value.</summary>
public struct UniWebViewMessage
{
	public string path;
}
