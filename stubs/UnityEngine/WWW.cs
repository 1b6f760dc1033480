// Stand-in for UnityEngine.WWW and UnityEngine.WWWForm (Unity 4.x): GET and POST over HttpClient on a background
// task and file:// reads (jar:file://...!/assets/ means the streaming assets folder); isDone when the task ends.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWW : IDisposable
	{
		static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = true });

		readonly string m_Url;
		volatile bool m_IsDone;
		byte[] m_Bytes;
		string m_Error;
		Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>();
		AssetBundle m_AssetBundle;
		bool m_Disposed;

		public WWW(string url) : this(url, null, null, false) { }

		public WWW(string url, WWWForm form) : this(url, form.data, form.headers, true) { }

		public WWW(string url, byte[] postData) : this(url, postData, null, true) { }

		public WWW(string url, byte[] postData, Hashtable headers) : this(url, postData, headers, true) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers) : this(url, postData, ToHashtable(headers), true) { }

		WWW(string url, byte[] postData, Hashtable headers, bool post)
		{
			m_Url = url;
			Task.Run(() => Fetch(url, post ? postData ?? new byte[0] : null, headers));
		}

		static Hashtable ToHashtable(Dictionary<string, string> d)
		{
			Hashtable h = new Hashtable();
			if (d != null) foreach (KeyValuePair<string, string> p in d) h[p.Key] = p.Value;
			return h;
		}

		// The local file a file:// or jar:file://<apk>!/assets/ URL names (a query string is dropped), or null for a network URL.
		static string LocalPath(string url)
		{
			int query = url.IndexOf('?');
			if (query >= 0 && (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("jar:file:", StringComparison.OrdinalIgnoreCase)))
				url = url.Substring(0, query);
			if (url.StartsWith("jar:file:", StringComparison.OrdinalIgnoreCase))
			{
				int i = url.IndexOf("!/assets/", StringComparison.Ordinal);
				string rest = i < 0 ? "" : url.Substring(i + "!/assets/".Length);
				return Path.Combine(Application.streamingAssetsPath, Uri.UnescapeDataString(rest));
			}
			if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
			{
				string p = url.Substring(5);
				if (p.StartsWith("///")) p = p.Substring(2);
				else if (p.StartsWith("//")) p = p.Substring(2);
				return Uri.UnescapeDataString(p);
			}
			return null;
		}

		async Task Fetch(string url, byte[] postData, Hashtable headers)
		{
			try
			{
				string local = url == null ? null : LocalPath(url);
				if (url == null)
					m_Error = "URL is null";
				else if (local != null)
				{
					if (File.Exists(local)) m_Bytes = File.ReadAllBytes(local);
					else m_Error = "Couldn't open file " + local;
				}
				else
				{
					HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
					string contentType = null;
					if (headers != null)
						foreach (DictionaryEntry h in headers)
						{
							string k = h.Key.ToString(), v = h.Value == null ? "" : h.Value.ToString();
							if (string.Equals(k, "Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = v;
							else req.Headers.TryAddWithoutValidation(k, v);
						}
					if (postData != null)
					{
						req.Content = new ByteArrayContent(postData);
						req.Content.Headers.TryAddWithoutValidation("Content-Type", contentType ?? "application/x-www-form-urlencoded");
					}
					using (HttpResponseMessage res = await s_Client.SendAsync(req).ConfigureAwait(false))
					{
						m_Bytes = await res.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
						Dictionary<string, string> rh = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
						rh["STATUS"] = "HTTP/" + res.Version + " " + (int)res.StatusCode + " " + res.ReasonPhrase;
						foreach (KeyValuePair<string, IEnumerable<string>> h in res.Headers) rh[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
						foreach (KeyValuePair<string, IEnumerable<string>> h in res.Content.Headers) rh[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
						m_ResponseHeaders = rh;
						if (!res.IsSuccessStatusCode) m_Error = (int)res.StatusCode + " " + res.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
			finally
			{
				m_IsDone = true;
			}
		}

		public string url { get { return m_Url; } }

		public bool isDone { get { return m_IsDone; } }

		/// <summary>
		/// This is 0 before the fetch ends and 1 after it, with no value in between, and
		/// uploadProgress does the same; Unity's WWW reports fractional progress while a transfer
		/// runs.
		/// </summary>
		public float progress { get { return m_IsDone ? 1f : 0f; } }

		public float uploadProgress { get { return m_IsDone ? 1f : 0f; } }

		public string error { get { return m_IsDone ? m_Error : null; } }

		public byte[] bytes { get { return m_IsDone && m_Bytes != null ? m_Bytes : new byte[0]; } }

		public string text { get { return m_IsDone ? Assets.DecodeText(m_Bytes) : ""; } }

		public Dictionary<string, string> responseHeaders { get { return m_IsDone ? m_ResponseHeaders : new Dictionary<string, string>(); } }

		public AssetBundle assetBundle
		{
			get
			{
				if (!m_IsDone || m_Bytes == null) return null;
				if (m_AssetBundle == null) m_AssetBundle = AssetBundle.CreateFromMemoryImmediate(m_Bytes);
				return m_AssetBundle;
			}
		}

		public Texture2D texture
		{
			get
			{
				Texture2D t = new Texture2D(2, 2);
				if (m_IsDone && m_Bytes != null) t.LoadImage(m_Bytes);
				return t;
			}
		}

		/// <summary>
		/// Gives the same readable texture as texture; in Unity this property gives a texture whose
		/// pixels cannot be read back.
		/// </summary>
		public Texture2D textureNonReadable { get { return texture; } }

		/// <summary>
		/// Always a new empty clip, and the downloaded bytes are ignored; Unity decodes the audio
		/// from the response.
		/// </summary>
		public AudioClip audioClip { get { return new AudioClip(); } }

		public void LoadImageIntoTexture(Texture2D tex)
		{
			if (m_IsDone && m_Bytes != null && tex != null) tex.LoadImage(m_Bytes);
		}

		/// <summary>
		/// Only sets a flag: the background fetch keeps running and nothing is freed, whereas
		/// Unity's Dispose aborts a download in progress.
		/// </summary>
		public void Dispose() { m_Disposed = true; }

		/// <summary>
		/// The version and crc are ignored and nothing is cached, so every call downloads again;
		/// Unity keeps bundles in its cache by version and checks the CRC.
		/// </summary>
		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

		public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) { return new WWW(url); }

		public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? "").Replace("%20", "+"); }

		public static string UnEscapeURL(string s) { return Uri.UnescapeDataString((s ?? "").Replace("+", " ")); }
	}

	public sealed class WWWForm
	{
		readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();
		readonly List<string> m_FileNames = new List<string>();
		readonly List<string> m_Types = new List<string>();
		readonly string m_Boundary = "----UnityStandIn" + Guid.NewGuid().ToString("N");
		bool m_Multipart;

		public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }

		public void AddField(string fieldName, string value, Encoding e)
		{
			m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? "")));
			m_FileNames.Add(null);
			m_Types.Add(null);
		}

		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, null, null); }

		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, null); }

		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			m_Multipart = true;
			m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents ?? new byte[0]));
			m_FileNames.Add(fileName ?? fieldName + ".dat");
			m_Types.Add(mimeType ?? "application/octet-stream");
		}

		public Hashtable headers
		{
			get
			{
				Hashtable h = new Hashtable();
				h["Content-Type"] = m_Multipart ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded";
				return h;
			}
		}

		public byte[] data
		{
			get
			{
				MemoryStream ms = new MemoryStream();
				if (!m_Multipart)
				{
					for (int i = 0; i < m_Fields.Count; i++)
					{
						string part = (i > 0 ? "&" : "") + WWW.EscapeURL(m_Fields[i].Key) + "=" + WWW.EscapeURL(Encoding.UTF8.GetString(m_Fields[i].Value));
						byte[] b = Encoding.UTF8.GetBytes(part);
						ms.Write(b, 0, b.Length);
					}
					return ms.ToArray();
				}
				for (int i = 0; i < m_Fields.Count; i++)
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("--").Append(m_Boundary).Append("\r\n");
					sb.Append("Content-Disposition: form-data; name=\"").Append(m_Fields[i].Key).Append('"');
					if (m_FileNames[i] != null) sb.Append("; filename=\"").Append(m_FileNames[i]).Append('"');
					sb.Append("\r\n");
					sb.Append("Content-Type: ").Append(m_Types[i] ?? "text/plain; charset=\"utf-8\"").Append("\r\n\r\n");
					byte[] head = Encoding.UTF8.GetBytes(sb.ToString());
					ms.Write(head, 0, head.Length);
					ms.Write(m_Fields[i].Value, 0, m_Fields[i].Value.Length);
					ms.Write(new byte[] { 13, 10 }, 0, 2);
				}
				byte[] end = Encoding.UTF8.GetBytes("--" + m_Boundary + "--\r\n");
				ms.Write(end, 0, end.Length);
				return ms.ToArray();
			}
		}
	}
}
