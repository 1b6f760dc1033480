// Stand-in for the platform ("Doppio") JSON service that DranoRix.HTTP_QR talks to: /getconfiginfo,
// /activate and /heartbeat. Requests are JSON objects; replies are JSON objects with "res" (0 = E_OK).
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;

namespace Servers
{
	internal sealed class PlatformService
	{
		/// <summary>The channel the SdkU3d stand-in reports (SdkU3d.getChannel); per-channel URLs are keyed by it.</summary>
		public const string Channel = "guest";
		/// <summary>Seconds between heartbeats that the client is told.</summary>
		public const int HeartbeatSeconds = 300;

		readonly GameServer m_Server;

		public PlatformService(GameServer server)
		{
			m_Server = server;
		}

		public Reply Handle(string name, byte[] body)
		{
			Dictionary<string, JsonElement> request = Parse(body);
			if (request == null)
				return Json(new Dictionary<string, object> { { "res", -4 } }); // E_BAD_INPUT

			switch (name)
			{
				case "getconfiginfo":
					m_Server.Write("getconfiginfo from " + Str(request, "gameid") + " " + Str(request, "clientversion") + " " + Str(request, "platform"));
					return Json(new Dictionary<string, object>
					{
						{ "res", 0 },
						{ "values", new Dictionary<string, object>
							{
								{ "serverUrl", m_Server.GameUrl },
								{ "patchUrl", m_Server.PatchUrl },
								{ "gamedataUrl", m_Server.GameDataUrl },
								{ "noticeUrl", new Dictionary<string, object> { { Channel, m_Server.WebUrl + "notice" } } },
								{ "homepageUrl", new Dictionary<string, object> { { Channel, m_Server.WebUrl + "homepage" } } },
								{ "updateUrl", new Dictionary<string, object> { { Channel, m_Server.WebUrl + "update" } } },
								{ "eulaUrl", m_Server.WebUrl + "eula" },
								{ "popupUrl", m_Server.WebUrl + "popup" },
								{ "review", false },
							}
						},
					});
				case "activate":
					m_Server.Write("activate udid " + Str(request, "udid") + " channel " + Str(request, "channel"));
					return Json(new Dictionary<string, object> { { "res", 0 } });
				case "heartbeat":
					return Json(new Dictionary<string, object> { { "res", 0 }, { "heartbeattime", HeartbeatSeconds } });
				default:
					m_Server.Write("platform: unknown request /" + name);
					return Reply.Text(404, "not found");
			}
		}

		static Dictionary<string, JsonElement> Parse(byte[] body)
		{
			try
			{
				return JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(Encoding.UTF8.GetString(body));
			}
			catch (JsonException)
			{
				return null;
			}
		}

		static string Str(Dictionary<string, JsonElement> request, string key)
		{
			JsonElement value;
			if (!request.TryGetValue(key, out value)) return string.Empty;
			return value.ValueKind == JsonValueKind.String ? value.GetString() : value.ToString();
		}

		static Reply Json(Dictionary<string, object> value)
		{
			return Reply.Text(200, JsonSerializer.Serialize(value), "application/json");
		}
	}
}
