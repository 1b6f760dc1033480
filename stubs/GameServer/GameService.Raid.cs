// Part of the game-server stand-in: the raid's HTTP side. QgetRaidServer hands out the raid TCP service's address
// and a token (the rooms and the fight are RaidService.cs); QraidFriendList lists the players met in raids;
// QInviteRaidFriend sends the invited player's device a push whose ext is "friendUid,ip,port" (the inviter, and the
// raid server the inviter plays on). The push stands in for the platform's push service: the device (the Player
// host, by its udid) fetches what waits for it at /push/<udid>, one "title|msg|ext" line each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>Pushes waiting for each device (udid), oldest first.</summary>
		readonly Dictionary<string, List<string>> m_Pushes = new Dictionary<string, List<string>>(StringComparer.Ordinal);

		partial void AddRaidHandlers()
		{
			m_Handlers["QgetRaidServer"] = GetRaidServer;
			m_Handlers["QraidFriendList"] = RaidFriendList;
			m_Handlers["QInviteRaidFriend"] = InviteRaidFriend;
		}

		object GetRaidServer(Call call)
		{
			lego.RgetRaidServer r = new lego.RgetRaidServer();
			if (call.Player == null)
			{
				r.res = lego.GetRaidResult.GET_RAID_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.GetRaidResult.GET_RAID_PACKET_RESULT_OK;
			r.ip = "127.0.0.1";
			r.port = m_Server.RaidPort;
			r.token = m_Server.IssueTcpToken(call.Player);
			return r;
		}

		/// <summary>The players the player last shared a raid with, the latest first (recent_play_order 1, 2, ...).</summary>
		object RaidFriendList(Call call)
		{
			lego.RraidFriendList r = new lego.RraidFriendList();
			if (call.Player == null)
			{
				r.res = lego.friendResult.FRIEND_PACKET_ERROR;
				return r;
			}
			r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			int order = 0;
			foreach (ulong uid in call.Player.raid_partners)
			{
				PlayerState other = Account(uid);
				if (other == null) continue;
				lego.Character leader = Leader(other);
				r.friend.Add(new lego.RaidFriend
				{
					useruid = other.useruid,
					nickname = other.nickname,
					lastlogin = (int)(other.last_login != 0 ? other.last_login : other.created),
					lcharacter_id = leader != null ? (ulong)leader.character_id : 0,
					level = leader != null ? leader.level : 0,
					reinforce = leader != null ? leader.reinforce : 0,
					awaken = leader != null ? leader.awaken : 0,
					recent_play_order = ++order,
				});
			}
			return r;
		}

		/// <summary>
		/// A push to a friend or a raid partner of the player, on a device: "&lt;nickname&gt;|&lt;invite text&gt;|&lt;inviter uid&gt;,&lt;ip&gt;,&lt;port&gt;".
		/// Refused for anyone else (packet error) and for an account with no device to push to.
		/// </summary>
		object InviteRaidFriend(Call call)
		{
			lego.QInviteRaidFriend q = (lego.QInviteRaidFriend)call.Request;
			lego.RInviteRaidFriend r = new lego.RInviteRaidFriend();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_UNKNOWN_ERROR;
				return r;
			}
			PlayerState friend = Account(q.friend_useruid);
			if (friend == null || friend == player || string.IsNullOrEmpty(q.ip) || q.port <= 0
			    || (!player.friends.Contains(friend.useruid) && !player.raid_partners.Contains(friend.useruid)))
			{
				r.res = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_PACKET_ERROR;
				return r;
			}
			if (string.IsNullOrEmpty(friend.udid))
			{
				r.res = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_SEND_PUSH_ERROR;
				return r;
			}
			string text = LocaleText("raid_invite_push");
			string push = player.nickname + "|" + string.Format(text, player.nickname) + "|" + player.useruid + "," + q.ip + "," + q.port;
			lock (m_Pushes)
			{
				List<string> waiting;
				if (!m_Pushes.TryGetValue(friend.udid, out waiting)) m_Pushes[friend.udid] = waiting = new List<string>();
				waiting.Add(push);
			}
			m_Server.Write("raid: " + player.nickname + " invites " + friend.nickname + " (push to device " + friend.udid + ")");
			r.res = lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK;
			return r;
		}

		/// <summary>The pushes waiting for a device, one "title|msg|ext" line each (GET /push/&lt;udid&gt;); they are handed out once.</summary>
		internal Reply TakePushes(string udid)
		{
			List<string> waiting;
			lock (m_Pushes)
			{
				if (udid == null || !m_Pushes.TryGetValue(udid, out waiting)) return Reply.Text(200, string.Empty);
				m_Pushes.Remove(udid);
			}
			return Reply.Text(200, string.Join("\n", waiting));
		}

		/// <summary>A locale text of 003_Ev/Data/locale by its id; the id itself when there is none.</summary>
		string LocaleText(string id)
		{
			lego.LocaleDataKeyValue row = m_Data.LocaleData.localedata_keyvalue.FirstOrDefault(x => x.locale_id == id);
			return row != null ? row.locale_text : id;
		}
	}

	public sealed partial class PlayerState
	{
		/// <summary>The user ids of the players met in raid rooms that started, the latest first.</summary>
		public List<ulong> raid_partners { get; set; } = new List<ulong>();
	}
}
