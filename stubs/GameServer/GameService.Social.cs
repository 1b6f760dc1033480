// Part of the game-server stand-in: the social jobs (friends, friend requests, nickname search, friend points, a
// player's lobby and inventory as others see them, the messenger friends' info and the boast reward), answered from the
// accounts the server keeps: each account's friends, the requests it has received and the friend points it sent.
// server/social.json holds the amounts and the other players the server starts with.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Servers
{
	internal sealed partial class GameService
	{
		partial void AddSocialHandlers()
		{
			m_Handlers["QrecommendFriendList"] = RecommendFriendList;
			m_Handlers["QfriendInviteList"] = FriendInviteList;
			m_Handlers["QfriendInvite"] = FriendInvite;
			m_Handlers["QfriendAccept"] = FriendAccept;
			m_Handlers["QfriendDecline"] = FriendDecline;
			m_Handlers["QfriendBreaking"] = FriendBreaking;
			m_Handlers["QnicknameSearch"] = NicknameSearch;
			m_Handlers["QsendFriendPoint"] = SendFriendPoint;
			m_Handlers["QuserInfo"] = UserInfo;
			m_Handlers["QuserInven"] = UserInven;
			m_Handlers["QKakaoBoastFp"] = BoastFp;
			m_Handlers["QkakaoFriendInfo"] = MessengerFriendInfo;
		}

		SocialInfo Social { get { return m_Social ?? (m_Social = SocialInfo.Load(m_Data.Folder)); } }
		SocialInfo m_Social;

		PlayerState Account(ulong useruid)
		{
			return m_Server.Players.All.FirstOrDefault(x => x.useruid == useruid);
		}

		/// <summary>An account as others see it in their lists: its name, its leader, when it last logged in.</summary>
		lego.Friend FriendRow(PlayerState player, PlayerState other)
		{
			lego.Character leader = Leader(other);
			int fpEnd;
			player.fp_endtime.TryGetValue(other.useruid, out fpEnd);
			return new lego.Friend
			{
				useruid = other.useruid,
				nickname = other.nickname,
				lcharacter_id = leader != null ? (ulong)leader.character_id : 0,
				lcharacteruid = leader != null ? leader.characteruid : 0,
				level = leader != null ? leader.level : 0,
				reinforce = leader != null ? leader.reinforce : 0,
				awaken = leader != null ? leader.awaken : 0,
				lastlogin = (int)(other.last_login != 0 ? other.last_login : other.created),
				new_check = lego.NewCheck.NEW_CHECK_NORMAL,
				fp_endtime = fpEnd,
			};
		}

		static lego.Character Leader(PlayerState player)
		{
			lego.Party party = player.party.FirstOrDefault();
			return party == null ? null : player.characters.FirstOrDefault(x => x.characteruid == party.lcharacteruid);
		}

		object FriendList(Call call)
		{
			lego.RfriendList r = new lego.RfriendList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			r.user_friends.AddRange(player.friends.Select(Account).Where(x => x != null).Select(x => FriendRow(player, x)));
			return r;
		}

		/// <summary>The accounts the player may ask: not the player, not a friend, no request either way yet.</summary>
		object RecommendFriendList(Call call)
		{
			lego.RrecommendFriendList r = new lego.RrecommendFriendList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			r.recommend_user.AddRange(m_Server.Players.All
				.Where(x => x.useruid != player.useruid && !player.friends.Contains(x.useruid) && !player.invites.Contains(x.useruid) && !x.invites.Contains(player.useruid))
				.OrderByDescending(x => Math.Max(x.last_login, x.created)).Take(Social.recommend_count)
				.Select(x => FriendRow(player, x)));
			return r;
		}

		/// <summary>The requests the player has received and not yet answered.</summary>
		object FriendInviteList(Call call)
		{
			lego.RfriendInviteList r = new lego.RfriendInviteList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			r.user_friends.AddRange(player.invites.Select(Account).Where(x => x != null).Select(x => FriendRow(player, x)));
			return r;
		}

		/// <summary>A request to the account accept_useruid, which then finds it in its invite list.</summary>
		object FriendInvite(Call call)
		{
			lego.QfriendInvite q = (lego.QfriendInvite)call.Request;
			lego.RfriendInvite r = new lego.RfriendInvite();
			PlayerState player = call.Player;
			PlayerState other = Account(q.accept_useruid);
			NewPlayerInfo limits = m_Data.NewPlayer;
			if (player == null)
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
			else if (other == null || other == player)
				r.res = lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR;
			else if (player.friends.Contains(other.useruid))
				r.res = lego.friendResult.FRIEND_ALREADY_FRIEND_ERROR;
			// A request either way already stands (ProtoBufDLL carries no FRIEND_RECV_ALREADY_ERROR for the other way).
			else if (other.invites.Contains(player.useruid) || player.invites.Contains(other.useruid))
				r.res = lego.friendResult.FRIEND_ALREADY_INVITEFRIEND_ERROR;
			else if (player.friends.Count >= limits.max_friend)
				r.res = lego.friendResult.FRIEND_INVITE_FRIENDLIST_MAX_ERROR;
			else if (other.invites.Count >= limits.max_invite)
				r.res = lego.friendResult.FRIEND_INVITELIST_MAX_ERROR;
			else
			{
				other.invites.Add(player.useruid);
				m_Server.Players.Save();
				m_Server.Write("social: " + player.nickname + " asks " + other.nickname + " to be friends");
				r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
				r.quest.AddRange(QuestProgress(player, lego.QUEST_SUBTYPE.QUEST_INVITE_FRIEND));
			}
			return r;
		}

		/// <summary>Accepts the request of invite_useruid: both accounts become friends.</summary>
		object FriendAccept(Call call)
		{
			lego.QfriendAccept q = (lego.QfriendAccept)call.Request;
			lego.RfriendAccept r = new lego.RfriendAccept();
			PlayerState player = call.Player;
			PlayerState other = Account(q.invite_useruid);
			int maxFriend = m_Data.NewPlayer.max_friend;
			if (player == null)
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
			else if (other == null || !player.invites.Contains(other.useruid))
				r.res = lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR;
			else if (player.friends.Count >= maxFriend || other.friends.Count >= maxFriend)
				r.res = lego.friendResult.FRIEND_ACCEPT_FRIENDLIST_MAX_ERROR;
			else
			{
				player.invites.Remove(other.useruid);
				other.invites.Remove(player.useruid);
				player.friends.Add(other.useruid);
				other.friends.Add(player.useruid);
				m_Server.Players.Save();
				m_Server.Write("social: " + player.nickname + " and " + other.nickname + " are friends");
				r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			}
			return r;
		}

		object FriendDecline(Call call)
		{
			lego.QfriendDecline q = (lego.QfriendDecline)call.Request;
			lego.RfriendDecline r = new lego.RfriendDecline();
			PlayerState player = call.Player;
			if (player == null)
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
			else if (!player.invites.Remove(q.invite_useruid))
				r.res = lego.friendResult.FRIEND_DECLINE_NOT_INVITE_FRIEND_ERROR;
			else
			{
				m_Server.Players.Save();
				r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			}
			return r;
		}

		/// <summary>Ends a friendship on both sides.</summary>
		object FriendBreaking(Call call)
		{
			lego.QfriendBreaking q = (lego.QfriendBreaking)call.Request;
			lego.RfriendBreaking r = new lego.RfriendBreaking();
			PlayerState player = call.Player;
			if (player == null)
				r.res = lego.friendResult.FRIEND_UNKNOWN_ERROR;
			else if (!player.friends.Remove(q.break_useruid))
				r.res = lego.friendResult.FRIEND_BREAKING_NOT_FRIEND_ERROR;
			else
			{
				PlayerState other = Account(q.break_useruid);
				if (other != null) other.friends.Remove(player.useruid);
				m_Server.Players.Save();
				r.res = lego.friendResult.FRIEND_PACKET_RESULT_OK;
			}
			return r;
		}

		/// <summary>The other accounts of that nickname (letter case aside).</summary>
		object NicknameSearch(Call call)
		{
			lego.QnicknameSearch q = (lego.QnicknameSearch)call.Request;
			lego.RnicknameSearch r = new lego.RnicknameSearch();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.nicknameSearchResult.NICKNAME_SEARCH_UNKNOWN_ERROR;
				return r;
			}
			string nickname = (q.nickname ?? string.Empty).Trim();
			if (nickname.Length == 0)
			{
				r.res = lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_INPUT_NICKNAME;
				return r;
			}
			r.search_user.AddRange(m_Server.Players.All
				.Where(x => x != player && string.Equals(x.nickname, nickname, StringComparison.OrdinalIgnoreCase))
				.Select(x => FriendRow(player, x)));
			r.res = r.search_user.Count > 0 ? lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK : lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_FOUND_USER;
			return r;
		}

		/// <summary>
		/// Pays a friend the friend points of social.json (friend_point) into the friend's wallet, once per
		/// friend_point_interval seconds for each friend; the reply carries when the next send is allowed.
		/// </summary>
		object SendFriendPoint(Call call)
		{
			lego.QsendFriendPoint q = (lego.QsendFriendPoint)call.Request;
			lego.RsendFriendPoint r = new lego.RsendFriendPoint { server_time = Now() };
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SendFriendPointResult.SEND_FRIENDPOINT_UNKNOWN_ERROR;
				return r;
			}
			PlayerState friend = player.friends.Contains(q.receive_useruid) ? Account(q.receive_useruid) : null;
			int end;
			player.fp_endtime.TryGetValue(q.receive_useruid, out end);
			// Not a friend: the packet error (ProtoBufDLL carries no SEND_FRIENDPOINT_NO_FRIEND_ERROR).
			if (friend == null)
				r.res = lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_ERROR;
			else if (end > Now())
			{
				r.res = lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR;
				r.fp_endtime = end;
			}
			else
			{
				friend.wallet.fp += (ulong)Social.friend_point;
				player.fp_endtime[friend.useruid] = r.fp_endtime = (int)Now() + Social.friend_point_interval;
				m_Server.Players.Save();
				m_Server.Write("social: " + player.nickname + " sends " + Social.friend_point + " friend points to " + friend.nickname + " (now " + friend.wallet.fp + ")");
				r.res = lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK;
			}
			r.wallet = player.wallet;
			return r;
		}

		static lego.CharacterInfo CharacterInfo(PlayerState player, ulong characteruid)
		{
			lego.Character character = player.characters.FirstOrDefault(x => x.characteruid == characteruid);
			return character == null ? null : new lego.CharacterInfo { character = character };
		}

		/// <summary>
		/// An account's parties, as its lobby shows them to a visitor: slot 1 and up in the order the client keeps its own
		/// (PartySlots: the main party, the PvP one, the three dispatch ones); a place no character holds is left out.
		/// </summary>
		object UserInfo(Call call)
		{
			lego.QuserInfo q = (lego.QuserInfo)call.Request;
			lego.RuserInfo r = new lego.RuserInfo();
			PlayerState other = call.Player == null ? null : Account(q.req_useruid);
			if (other == null)
			{
				r.res = lego.UserInfoResult.USERINFO_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.UserInfoResult.USERINFO_PACKET_RESULT_OK;
			List<lego.Party> parties = new List<lego.Party> { other.party.FirstOrDefault(), other.pvp_party.FirstOrDefault() };
			parties.AddRange(Enumerable.Range(0, 3).Select(i => other.dispatch_party.ElementAtOrDefault(i)));
			for (int i = 0; i < parties.Count; i++)
			{
				lego.Party party = parties[i] ?? new lego.Party();
				r.dungeon_user_info.Add(new lego.UserInfo
				{
					slot = i + 1,
					lcharacter = CharacterInfo(other, party.lcharacteruid),
					p1character = CharacterInfo(other, party.p1characteruid),
					p2character = CharacterInfo(other, party.p2characteruid),
				});
			}
			return r;
		}

		/// <summary>An account's characters, as a visitor of its lobby sees them.</summary>
		object UserInven(Call call)
		{
			lego.QuserInven q = (lego.QuserInven)call.Request;
			lego.RuserInven r = new lego.RuserInven();
			PlayerState other = call.Player == null ? null : Account(q.req_useruid);
			if (other == null)
			{
				r.res = lego.UserInvenResult.USERINVEN_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.UserInvenResult.USERINVEN_PACKET_RESULT_OK;
			foreach (lego.Character c in other.characters)
			{
				lego.CHARACTER_MASTER master = m_Data.GameData.character_master.FirstOrDefault(x => x.character_id == c.character_id);
				r.user_inven.Add(new lego.UserInven
				{
					character_id = c.character_id,
					level = c.level,
					reinforce = c.reinforce,
					awaken = c.awaken,
					weapon_id = c.weapon_id,
					armor_id = c.armor_id,
					status = c.status,
					rarity = master != null ? master.rarity : 0,
				});
			}
			return r;
		}

		/// <summary>A boast to a messenger friend: the player gets the boast_fp friend points of social.json.</summary>
		object BoastFp(Call call)
		{
			lego.RKakaoBoastFp r = new lego.RKakaoBoastFp();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_UNKNOW_ERROR;
				return r;
			}
			player.wallet.fp += (ulong)Social.boast_fp;
			m_Server.Players.Save();
			m_Server.Write("social: " + player.nickname + " boasts; " + Social.boast_fp + " friend points (now " + player.wallet.fp + ")");
			r.res = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK;
			return r;
		}

		/// <summary>
		/// The accounts of the messenger member numbers asked for (an account's member number is its login name, as
		/// Rmyinfo's memberNo gives it), with when the player may next send each of them friend points.
		/// </summary>
		object MessengerFriendInfo(Call call)
		{
			lego.QkakaoFriendInfo q = (lego.QkakaoFriendInfo)call.Request;
			lego.RkakaoFriendInfo r = new lego.RkakaoFriendInfo();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_UNKNOW_ERROR;
				return r;
			}
			r.res = lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK;
			foreach (string memberNo in q.memberNo.Distinct())
			{
				PlayerState other = m_Server.Players.Find(memberNo);
				if (other == null || other == player) continue;
				lego.Friend row = FriendRow(player, other);
				r.kakao_friend.Add(new lego.KakaoFriend
				{
					useruid = other.useruid,
					nickname = other.nickname,
					memberNo = other.username,
					lcharacter_id = (int)row.lcharacter_id,
					lcharacteruid = row.lcharacteruid,
					level = row.level,
					reinforce = row.reinforce,
					awaken = row.awaken,
					lastlogin = row.lastlogin,
					fp_resendtime = row.fp_endtime,
					push_flag = lego.KAKAO_FLAG.FLAG_ON,
					profile_flag = lego.KAKAO_FLAG.FLAG_ON,
					game_push_flag = lego.PUSH_FLAG.PUSH_ON,
				});
			}
			return r;
		}
	}

	/// <summary>server/social.json: the friend-point amounts and the other players the server starts with.</summary>
	public sealed class SocialInfo
	{
		/// <summary>Friend points a friend gets from one send.</summary>
		public int friend_point { get; set; } = 10;
		/// <summary>Seconds before the same friend can be sent friend points again.</summary>
		public int friend_point_interval { get; set; } = 86400;
		/// <summary>Friend points a boast to a messenger friend gives the player.</summary>
		public int boast_fp { get; set; }
		/// <summary>How many accounts a recommendation list holds at most.</summary>
		public int recommend_count { get; set; } = 10;
		/// <summary>Accounts the server makes at start when it has none of that login name (new-player defaults).</summary>
		public List<ListedPlayer> players { get; set; } = new List<ListedPlayer>();

		public sealed class ListedPlayer
		{
			public string username { get; set; }
			public string nickname { get; set; }
			/// <summary>The infinity record it enters every week with (GameService.Mode), if any.</summary>
			public ModeRecord infinity { get; set; }
		}

		public static SocialInfo Load(string dataFolder)
		{
			string path = Path.Combine(dataFolder ?? string.Empty, "server", "social.json");
			if (!File.Exists(path)) return new SocialInfo();
			return JsonSerializer.Deserialize<SocialInfo>(File.ReadAllText(path), GameDataStore.JsonOptions) ?? new SocialInfo();
		}
	}

	public sealed partial class PlayerState
	{
		/// <summary>The user ids of the player's friends.</summary>
		public List<ulong> friends { get; set; } = new List<ulong>();
		/// <summary>The user ids of the accounts whose friend requests the player has not yet answered.</summary>
		public List<ulong> invites { get; set; } = new List<ulong>();
		/// <summary>Per friend's user id: until when (Unix seconds) the player cannot send that friend friend points again.</summary>
		public Dictionary<ulong, int> fp_endtime { get; set; } = new Dictionary<ulong, int>();
		/// <summary>When the player last logged in (Unix seconds; 0 = never, the account's creation counts).</summary>
		public long last_login { get; set; }
	}
}
