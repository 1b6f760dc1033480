// Part of the game-server stand-in: the session jobs besides the SDK login (GameService.Handlers.cs): the developers'
// id and password login (Qlogin, against the accounts of 003_Ev/Data/server/dev_accounts.json), the withdrawal that
// drops the account, the system options the client saves on leaving its option dialog or quitting, and the crash
// reports (Qlogerror).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>A developer's account: the id and password the login screen sends.</summary>
		sealed class DevAccount
		{
			public string loginid { get; set; }
			public string password { get; set; }
		}

		partial void AddSessionHandlers()
		{
			m_Handlers["Qlogin"] = DevLogin;
			m_Handlers["QUserWithdraw"] = UserWithdraw;
			m_Handlers["QSystemOption"] = SystemOption;
			m_Handlers["Qlogerror"] = LogError;
		}

		List<DevAccount> DevAccounts()
		{
			string path = Path.Combine(m_Data.Folder, "server", "dev_accounts.json");
			if (!File.Exists(path)) return new List<DevAccount>();
			return JsonSerializer.Deserialize<List<DevAccount>>(File.ReadAllText(path), GameDataStore.JsonOptions) ?? new List<DevAccount>();
		}

		/// <summary>The id and password login: a known id with its password logs in the account of that id (made at its first login).</summary>
		object DevLogin(Call call)
		{
			lego.Qlogin q = (lego.Qlogin)call.Request;
			lego.Rlogin r = new lego.Rlogin();
			DevAccount account = DevAccounts().FirstOrDefault(x => x.loginid == q.loginid);
			if (account == null || account.password != q.password)
			{
				r.res = account == null ? lego.LoginResult.LOGIN_INVALID_LOGINID_ERROR : lego.LoginResult.LOGIN_WRONG_PASSWORD_ERROR;
				m_Server.Write("login: id '" + q.loginid + "' refused: " + r.res);
				return r;
			}
			PlayerState player = m_Server.Players.Find(q.loginid) ?? m_Server.Players.Create(q.loginid, null, null, null);
			m_Server.Write("login: id '" + q.loginid + "' is account " + player.useruid);
			string token = Guid.NewGuid().ToString("N");
			m_Server.Players.Bind(token, player);
			call.Headers["Set-Cookie"] = SessionCookie + "=" + token + "; Path=/";
			call.Player = player;
			m_LastPlayer = player;
			m_Server.Players.Save();

			r.res = lego.LoginResult.LOGIN_RESULT_OK;
			r.useruid = player.useruid;
			r.server_time = Now();
			r.gamedata_version = m_Data.GameData.gamedata_version;
			r.attendance_count = player.attendance_count;
			return r;
		}

		/// <summary>The withdrawal: the account and its sessions are dropped.</summary>
		object UserWithdraw(Call call)
		{
			lego.RUserWithdraw r = new lego.RUserWithdraw();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.UserWithdrawResult.USERWITHDRAW_UNKNOWN_ERROR;
				return r;
			}
			m_Server.Players.Remove(player);
			if (m_LastPlayer == player) m_LastPlayer = null;
			m_Server.Players.Save();
			m_Server.Write("withdraw: account " + player.useruid + " of " + player.username + " dropped");
			r.res = lego.UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK;
			return r;
		}

		object SystemOption(Call call)
		{
			lego.QSystemOption q = (lego.QSystemOption)call.Request;
			lego.RSystemOption r = new lego.RSystemOption();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SystemOptionResult.SYSTEM_OPTION_UNKNOW_ERROR;
				return r;
			}
			player.game_push_flag = q.game_push_flag;
			player.kakao_push_flag = q.kakao_push_flag;
			player.kakao_profile_flag = q.kakao_profile_flag;
			m_Server.Players.Save();
			r.res = lego.SystemOptionResult.SYSTEM_OPTION_RESULT_OK;
			return r;
		}

		/// <summary>A crash report: its first line goes to the server's log, the whole report to the account's reports.</summary>
		object LogError(Call call)
		{
			lego.Qlogerror q = (lego.Qlogerror)call.Request;
			string report = q.error_log ?? string.Empty;
			m_Server.Write("logerror from " + (call.Player != null ? call.Player.useruid.ToString() : "a device not logged in") + " (" + q.ip + ", version " + q.version + "): "
				+ report.Split('\n').FirstOrDefault(x => x.Trim().Length > 0));
			if (call.Player != null)
			{
				call.Player.error_logs.Add(report);
				m_Server.Players.Save();
			}
			return new lego.Rlogerror { res = lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK };
		}
	}

	public sealed partial class PlayerState
	{
		/// <summary>The push and profile options the client saved (QSystemOption).</summary>
		public lego.PUSH_FLAG game_push_flag { get; set; }
		public lego.KAKAO_FLAG kakao_push_flag { get; set; }
		public lego.KAKAO_FLAG kakao_profile_flag { get; set; }
		/// <summary>The crash reports the client sent (Qlogerror).</summary>
		public List<string> error_logs { get; set; } = new List<string>();
	}
}
