// Stand-in for the game's servers (platform JSON service, game HTTP service, patch CDN, raid and chat
// TCP services), on 127.0.0.1 only. One HTTP port serves the platform service at the root, the game
// service under /game/, the patch CDN under /bundle/ and the game-data host under /gamedata/.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Servers
{
	public sealed class GameServer : IDisposable
	{
		HttpListener m_Listener;
		Thread m_Thread;
		volatile bool m_Running;
		PlatformService m_Platform;
		GameService m_Game;
		PatchCdn m_Patch;
		TcpService m_Chat;
		TcpService m_Raid;

		public int Port { get; private set; }
		public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }
		/// <summary>The platform service address as HTTP_QR uses it: no trailing slash.</summary>
		public string PlatformUrl { get { return "http://127.0.0.1:" + Port; } }
		public string GameUrl { get { return BaseUrl + "game/"; } }
		public string PatchUrl { get { return BaseUrl + "bundle/"; } }
		public string GameDataUrl { get { return BaseUrl + "gamedata/"; } }
		public string WebUrl { get { return BaseUrl + "web/"; } }
		public int ChatPort { get { return m_Chat.Port; } }
		public int RaidPort { get { return m_Raid.Port; } }
		public string DataFolder { get; private set; }
		public Players Players { get; private set; }
		/// <summary>
		/// The tutorial ids (TutorialNames values) a new account has completed (e.g. 3 = PreIngameTutorial, so that
		/// WaitingState goes to the lobby). null (the default) = the complete_tutorial list of new_player.json.
		/// </summary>
		public System.Collections.Generic.List<int> NewPlayerCompleteTutorial { get { return Players.NewPlayerCompleteTutorial; } set { Players.NewPlayerCompleteTutorial = value; } }
		/// <summary>The stage a new account has cleared up to (e.g. 25 opens the raid invite and the timed raid); 0 = none.</summary>
		public int NewPlayerLastClearStage { get { return Players.NewPlayerLastClearStage; } set { Players.NewPlayerLastClearStage = value; } }
		/// <summary>When set, a new account without a nickname is answered CREATE_NICKNAME, so the client asks for one.</summary>
		public bool AskNickname { get { return m_Game.AskNickname; } set { m_Game.AskNickname = value; } }
		/// <summary>The operator's lobby settings (server/lobby.json: features off, events, notices, coupons), read at start.</summary>
		public LobbyData Lobby { get { return m_Game.Lobby; } }
		/// <summary>The platform service's switches: maintenance, forced update, ban, heartbeat interval, activation code.</summary>
		public PlatformSettings Platform { get; set; } = new PlatformSettings();
		/// <summary>Where the server logs; Console.Out by default, null for silence.</summary>
		public Action<string> Log = s => Console.WriteLine("[server] " + s);

		GameServer() { }

		/// <summary>
		/// Loads the data folder, packs the bundles and starts every service on 127.0.0.1.
		/// port 0 takes a free port. stateFile (optional) keeps the players between runs.
		/// </summary>
		public static GameServer Start(string dataFolder, int port = 0, string stateFile = null)
		{
			GameServer server = new GameServer();
			server.DataFolder = Path.GetFullPath(dataFolder);
			GameDataStore data = GameDataStore.Load(server.DataFolder);
			server.Players = new Players(data, stateFile);
			server.m_Patch = new PatchCdn(data, server);
			server.m_Chat = new TcpService(server, new ChatHandler(server));
			server.m_Raid = new TcpService(server, new RaidHandler(server, data));
			server.m_Platform = new PlatformService(server);
			server.m_Game = new GameService(server, data);
			server.Listen(port);
			return server;
		}

		internal void Write(string text)
		{
			Action<string> log = Log;
			if (log != null) log(text);
		}

		void Listen(int port)
		{
			for (int attempt = 0; ; attempt++)
			{
				int tryPort = port != 0 ? port : FreePort();
				HttpListener listener = new HttpListener();
				listener.Prefixes.Add("http://127.0.0.1:" + tryPort + "/");
				try
				{
					listener.Start();
				}
				catch (HttpListenerException)
				{
					listener.Close();
					if (port != 0 || attempt > 10) throw;
					continue;
				}
				m_Listener = listener;
				Port = tryPort;
				break;
			}
			m_Running = true;
			m_Thread = new Thread(Loop) { IsBackground = true, Name = "GameServer.http" };
			m_Thread.Start();
		}

		static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		void Loop()
		{
			while (m_Running)
			{
				HttpListenerContext context;
				try
				{
					context = m_Listener.GetContext();
				}
				catch (Exception)
				{
					if (!m_Running) return;
					continue;
				}
				Task.Run(() => Serve(context));
			}
		}

		void Serve(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				string path = context.Request.Url.AbsolutePath;
				byte[] body = ReadBody(context.Request);
				string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
				Reply reply;
				if (parts.Length == 0)
					reply = Reply.Text(404, "not found");
				else if (parts[0] == "game" && parts.Length == 2)
					reply = m_Game.Handle(parts[1], body, context.Request);
				else if (parts[0] == "bundle")
					reply = m_Patch.Handle(parts);
				else if (parts[0] == "gamedata")
					reply = m_Patch.HandleGameData(parts);
				else if (parts[0] == "push")
					reply = m_Game.TakePushes(parts.Length > 1 ? parts[1] : null);
				else if (parts[0] == "web")
					reply = Reply.Text(200, "<html><body>" + WebUtility.HtmlEncode(string.Join("/", parts)) + "</body></html>", "text/html");
				else if (parts.Length == 1)
					reply = m_Platform.Handle(parts[0], body);
				else
					reply = Reply.Text(404, "not found");
				if (reply.Status != 200) Write(context.Request.HttpMethod + " " + path + " -> " + reply.Status);
				response.StatusCode = reply.Status;
				if (reply.ContentType != null) response.ContentType = reply.ContentType;
				foreach (var header in reply.Headers) response.Headers[header.Key] = header.Value;
				response.ContentLength64 = reply.Body.Length;
				response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
			}
			catch (Exception e)
			{
				Write("error serving " + context.Request.Url + ": " + e);
				try { response.StatusCode = 500; } catch (Exception) { }
			}
			finally
			{
				try { response.Close(); } catch (Exception) { }
			}
		}

		static byte[] ReadBody(HttpListenerRequest request)
		{
			if (!request.HasEntityBody) return new byte[0];
			using (MemoryStream ms = new MemoryStream())
			{
				request.InputStream.CopyTo(ms);
				return ms.ToArray();
			}
		}

		readonly System.Collections.Generic.Dictionary<string, PlayerState> m_TcpTokens = new System.Collections.Generic.Dictionary<string, PlayerState>();

		/// <summary>A token for the chat or raid service, handed out over HTTP; the game logs in with it again (GameMain.SendRaidLogin after a fight).</summary>
		internal string IssueTcpToken(PlayerState player)
		{
			string token = Guid.NewGuid().ToString("N");
			lock (m_TcpTokens) m_TcpTokens[token] = player;
			return token;
		}

		internal PlayerState TakeTcpToken(string token)
		{
			if (string.IsNullOrEmpty(token)) return null;
			lock (m_TcpTokens)
			{
				PlayerState player;
				if (!m_TcpTokens.TryGetValue(token, out player)) return null;
				return player;
			}
		}

		public void Stop()
		{
			if (!m_Running) return;
			m_Running = false;
			try { m_Listener.Stop(); m_Listener.Close(); } catch (Exception) { }
			m_Chat.Stop();
			m_Raid.Stop();
			Players.Save();
		}

		public void Dispose() { Stop(); }
	}

	/// <summary>An HTTP reply: status, body, content type and extra headers.</summary>
	internal sealed class Reply
	{
		public int Status = 200;
		public byte[] Body = new byte[0];
		public string ContentType;
		public System.Collections.Generic.Dictionary<string, string> Headers = new System.Collections.Generic.Dictionary<string, string>();

		public static Reply Text(int status, string text, string contentType = "text/plain; charset=utf-8")
		{
			return new Reply { Status = status, Body = Encoding.UTF8.GetBytes(text), ContentType = contentType };
		}

		public static Reply Bytes(byte[] body, string contentType = "application/octet-stream")
		{
			return new Reply { Body = body, ContentType = contentType };
		}
	}
}
