// Part of the game-server stand-in: the game HTTP service, following the client's URL scheme
// (POST <serverUrl><Q type name>, body = the ProtoBufDLL bytes of lego.Q*, reply = the bytes of lego.R*).
// The login reply sets a "session" cookie; later requests find their player by it. A request this
// stand-in does not serve is answered with an R* whose res is the type's unknown-error code, and logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;

namespace Servers
{
	internal sealed partial class GameService
	{
		const string SessionCookie = "session";
		static readonly Assembly s_Lego = typeof(lego.GameData).Assembly;

		readonly GameServer m_Server;
		readonly GameDataStore m_Data;
		readonly Dictionary<string, Func<Call, object>> m_Handlers = new Dictionary<string, Func<Call, object>>(StringComparer.Ordinal);
		readonly object m_Lock = new object();
		PlayerState m_LastPlayer;

		/// <summary>One request: its message, its player (null before login) and the reply headers to add.</summary>
		sealed class Call
		{
			public object Request;
			public PlayerState Player;
			public Dictionary<string, string> Headers = new Dictionary<string, string>();
		}

		public GameService(GameServer server, GameDataStore data)
		{
			m_Server = server;
			m_Data = data;
			m_Handlers["Qzenvalorlogin"] = Login;
			m_Handlers["Qmyinfo"] = MyInfo;
			m_Handlers["Qslang"] = Slang;
			m_Handlers["Qmainlobby"] = MainLobby;
			m_Handlers["Qattendance"] = Attendance;
			m_Handlers["QfriendList"] = FriendList;
			m_Handlers["Qrollingnotice"] = RollingNotice;
			m_Handlers["QCompleteTutorial"] = CompleteTutorial;
			m_Handlers["QgetChatServer"] = GetChatServer;
			m_Handlers["QgoldTree"] = GoldTree;
			m_Handlers["QworldMapList"] = WorldMapList;
			m_Handlers["Qalbumlist"] = AlbumList;
			m_Handlers["QgiftList"] = GiftList;
			// Each job group's handlers (GameService.<Group>.cs) add themselves.
			AddSessionHandlers();
			AddLobbyHandlers();
			AddGrowthHandlers();
			AddAdventureHandlers();
			AddBattleHandlers();
			AddModeHandlers();
			AddRaidHandlers();
			AddSocialHandlers();
			AddEconomyHandlers();
		}

		partial void AddSessionHandlers();
		partial void AddLobbyHandlers();
		partial void AddGrowthHandlers();
		partial void AddAdventureHandlers();
		partial void AddBattleHandlers();
		partial void AddModeHandlers();
		partial void AddRaidHandlers();
		partial void AddSocialHandlers();
		partial void AddEconomyHandlers();

		public Reply Handle(string typeName, byte[] body, HttpListenerRequest request)
		{
			Type qType = s_Lego.GetType("lego." + typeName);
			if (qType == null || !typeName.StartsWith("Q", StringComparison.Ordinal))
			{
				m_Server.Write("game: unknown request type " + typeName);
				return Reply.Text(404, "unknown request " + typeName);
			}

			object message;
			try
			{
				using (MemoryStream ms = new MemoryStream(body))
					message = new ProtoBufDLL().Deserialize(ms, null, qType);
			}
			catch (Exception e)
			{
				m_Server.Write("game: " + typeName + " does not decode: " + e.Message);
				return Reply.Text(400, "bad request");
			}

			lock (m_Lock)
			{
				Cookie cookie = request.Cookies[SessionCookie];
				Call call = new Call { Request = message, Player = m_Server.Players.BySession(cookie != null ? cookie.Value : null) ?? m_LastPlayer };

				int seq;
				int.TryParse(request.Headers["seq"], out seq);
				// A login is always answered afresh: after a logout the client starts again at seq 1.
				if (call.Player != null && seq != 0 && seq == call.Player.last_seq && typeName == call.Player.last_seq_type && call.Player.last_reply != null
				    && typeName != "Qzenvalorlogin")
				{
					m_Server.Write("game: " + typeName + " seq " + seq + " again; same reply");
					return Reply.Bytes(call.Player.last_reply);
				}

				object reply;
				Func<Call, object> handler;
				if (m_Handlers.TryGetValue(typeName, out handler))
				{
					reply = handler(call);
				}
				else
				{
					reply = Unanswered(typeName);
					if (reply == null) return Reply.Text(404, "no reply type for " + typeName);
				}

				PropertyInfo resProperty = reply.GetType().GetProperty("res");
				m_Server.Write("game: " + typeName + " seq " + seq + " -> " + reply.GetType().Name + (resProperty != null ? " " + resProperty.GetValue(reply) : string.Empty));
				byte[] bytes = Encode(reply);
				if (call.Player != null && seq != 0 && typeName != "Qrollingnotice")
				{
					call.Player.last_seq = seq;
					call.Player.last_seq_type = typeName;
					call.Player.last_reply = bytes;
				}
				Reply result = Reply.Bytes(bytes);
				foreach (var header in call.Headers) result.Headers[header.Key] = header.Value;
				return result;
			}
		}

		/// <summary>
		/// The ProtoBufDLL bytes of a reply. A reply with only default fields is 0 bytes, which the client
		/// ignores, so it gets the unknown field 2047 = 0 instead (read back as the same reply).
		/// </summary>
		public static byte[] Encode(object reply)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				new ProtoBufDLL().Serialize(ms, reply);
				if (ms.Length == 0) return new byte[] { 0xF8, 0x7F, 0x00 };
				return ms.ToArray();
			}
		}

		/// <summary>The R* of a request no handler serves, with res = its unknown-error code; null if there is no R*.</summary>
		object Unanswered(string typeName)
		{
			Type rType = s_Lego.GetType("lego.R" + typeName.Substring(1));
			if (rType == null)
			{
				m_Server.Write("game: not served: " + typeName + " (no reply type)");
				return null;
			}
			object reply = Activator.CreateInstance(rType);
			PropertyInfo res = rType.GetProperty("res");
			if (res != null && res.CanWrite)
				res.SetValue(reply, ErrorCode(res.PropertyType));
			m_Server.Write("game: not served: " + typeName + " -> " + rType.Name + " res " + (res != null ? res.GetValue(reply) : "(none)"));
			return reply;
		}

		/// <summary>The "unknown error" member of a result enum (else its packet error, else its lowest negative value); -1 for an int.</summary>
		internal static object ErrorCode(Type type)
		{
			if (!type.IsEnum) return Convert.ChangeType(-1, type);
			string[] names = Enum.GetNames(type);
			string name = names.FirstOrDefault(x => x.Contains("UNKNOWN")) ?? names.FirstOrDefault(x => x.EndsWith("PACKET_ERROR"));
			if (name != null) return Enum.Parse(type, name);
			var negative = Enum.GetValues(type).Cast<object>().Where(x => Convert.ToInt64(x) < 0).OrderBy(x => Convert.ToInt64(x)).ToList();
			return negative.Count > 0 ? negative[0] : Enum.ToObject(type, -1);
		}

		static uint Now() { return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
		static long Today() { return DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 86400; }
	}
}
