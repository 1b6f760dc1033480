// Stand-in for the platform ("Doppio") JSON service that DranoRix.HTTP_QR talks to: /getconfiginfo,
// /activate and /heartbeat. Requests are JSON objects; replies are JSON objects with "res" (0 = E_OK).
// Its settings (PlatformSettings, the operator's switches) put every device under maintenance, a forced update or a
// ban: each request is then answered with that state instead (res E_MAINTENANCE, E_NEED_UPDATE, E_BLACKLIST).
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;

namespace Servers
{
	/// <summary>The platform operator's switches, read at every request (so a running server can change them).</summary>
	public sealed class PlatformSettings
	{
		/// <summary>Seconds between heartbeats that the client is told (heartbeattime).</summary>
		public int HeartbeatSeconds = 300;
		/// <summary>0 = none; 1 = urgent, 2 = regular maintenance (the "maintenance" key, with its page "murl").</summary>
		public int Maintenance;
		/// <summary>0 = none; 2 = compulsory update (the "update" key; the client opens the config's updateUrl).</summary>
		public int Update;
		/// <summary>When set, the device is banned from now for BanHours, with this reason (the "ban" object).</summary>
		public string BanReason;
		public int BanHours = 24;
		/// <summary>When set, a new account logs in only with this activation code (Qzenvalorlogin.activate_code).</summary>
		public string ActivationCode;
	}

	internal sealed class PlatformService
	{
		/// <summary>The channel the SdkU3d stand-in reports (SdkU3d.getChannel); per-channel URLs are keyed by it.</summary>
		public const string Channel = "guest";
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

			PlatformSettings settings = m_Server.Platform;
			Dictionary<string, object> stop = Stopped(settings, name != "getconfiginfo");
			if (stop != null && (name == "getconfiginfo" || name == "activate" || name == "heartbeat"))
			{
				m_Server.Write(name + ": res " + stop["res"]);
				if (name == "heartbeat") stop["heartbeattime"] = settings.HeartbeatSeconds;
				return Json(stop);
			}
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
					m_Server.Write("heartbeat from " + Str(request, "uid") + ": next in " + settings.HeartbeatSeconds + " s");
					return Json(new Dictionary<string, object> { { "res", 0 }, { "heartbeattime", settings.HeartbeatSeconds } });
				default:
					m_Server.Write("platform: unknown request /" + name);
					return Reply.Text(404, "not found");
			}
		}

		/// <summary>
		/// The reply of a platform that is stopped for this device (maintenance, then a compulsory update, then a ban);
		/// null when it is not. The update and the ban reach a signed-in device (/activate, /heartbeat): the client opens
		/// the update page its config named, and a ban is the account's.
		/// </summary>
		Dictionary<string, object> Stopped(PlatformSettings settings, bool signedIn)
		{
			if (settings.Maintenance != 0)
				return new Dictionary<string, object> { { "res", -5 }, { "maintenance", settings.Maintenance }, { "murl", m_Server.WebUrl + "maintenance" } };
			if (signedIn && settings.Update != 0)
				return new Dictionary<string, object> { { "res", -6 }, { "update", settings.Update } };
			if (signedIn && !string.IsNullOrEmpty(settings.BanReason))
			{
				long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				return new Dictionary<string, object>
				{
					{ "res", -10000 },
					{ "ban", new Dictionary<string, object> { { "ctime", now }, { "begintime", now }, { "endtime", now + settings.BanHours * 3600L }, { "reason", settings.BanReason } } },
				};
			}
			return null;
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
