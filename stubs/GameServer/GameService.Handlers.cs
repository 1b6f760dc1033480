// Part of the game-server stand-in: the replies to the requests the client sends from login to the lobby.
// Each reply carries the fields the client's PacketReciever handler reads.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>When set, a new account without a nickname is answered CREATE_NICKNAME (the client then asks for one).</summary>
		public bool AskNickname;
		/// <summary>Attendance days in a month (the attendance_info rows of one month).</summary>
		const int AttendanceDays = 28;
		/// <summary>The attendance gift's title in the gift box (attendance_info has no locale of its own): this locale id's text.</summary>
		const int AttendanceGiftTitle = 7140001;
		/// <summary>Players whose attendance was counted at their latest login and not yet reported by Qattendance.</summary>
		readonly HashSet<ulong> m_AttendancePending = new HashSet<ulong>();

		object Login(Call call)
		{
			lego.Qzenvalorlogin q = (lego.Qzenvalorlogin)call.Request;
			lego.Rzenvalorlogin r = new lego.Rzenvalorlogin();

			if ((q.gamedata_version ?? string.Empty) != (m_Data.GameData.gamedata_version ?? string.Empty))
			{
				m_Server.Write("login: gamedata version " + q.gamedata_version + " is not " + m_Data.GameData.gamedata_version);
				r.res = lego.zenvalorloginError.ZENVALORLOGIN_GAMEDATA_VERSION_ERROR;
				return r;
			}
			if (string.IsNullOrEmpty(q.username))
			{
				r.res = lego.zenvalorloginError.ZENVALORLOGIN_INVALID_LOGINID_ERROR;
				return r;
			}
			if (string.IsNullOrEmpty(q.sessionid))
			{
				r.res = lego.zenvalorloginError.ZENVALORLOGIN_SESSIONID_ERROR;
				return r;
			}

			PlayerState player = m_Server.Players.Find(q.username);
			if (player == null)
			{
				// With an activation code set, a new account needs it: without it or with a wrong one the client is asked
				// for the code (again). (The protocol's codes end at -14: it has no wire value for a "wrong code" reply.)
				string code = m_Server.Platform.ActivationCode;
				if (!string.IsNullOrEmpty(code) && q.activate_code != code)
				{
					m_Server.Write("login: activation code " + (string.IsNullOrEmpty(q.activate_code) ? "asked" : "'" + q.activate_code + "' refused") + " for " + q.username);
					r.res = lego.zenvalorloginError.ZENVALORLOGIN_INPUT_ACTIVATE_CODE;
					return r;
				}
				if (!string.IsNullOrEmpty(q.nickname))
				{
					lego.zenvalorloginError nicknameError = CheckNickname(q.nickname);
					if (nicknameError != lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK)
					{
						m_Server.Write("login: nickname '" + q.nickname + "' refused: " + nicknameError);
						r.res = nicknameError;
						return r;
					}
				}
				else if (AskNickname)
				{
					// The account-to-be's uid, as the login reply gives it (the client starts the heartbeat with it).
					r.res = lego.zenvalorloginError.ZENVALORLOGIN_RESULT_CREATE_NICKNAME;
					r.serveruid = q.username;
					return r;
				}
				player = m_Server.Players.Create(q.username, q.sessionid, q.udid, q.nickname);
				m_Server.Write("login: new account " + player.useruid + " '" + player.nickname + "' for " + q.username);
			}
			else
			{
				m_Server.Write("login: " + q.username + " is account " + player.useruid);
			}
			// There is no sign-in service to check the SDK session with; the latest one is kept.
			player.sessionid = q.sessionid;
			player.last_login = Now();
			player.last_seq = 0;
			player.last_reply = null;

			r.res = lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK;
			long today = Today();
			if (player.last_attendance_day < today)
			{
				// The count runs through the days of a month (attendance_info has 28 per month) and starts again each month.
				DateTime last = DateTimeOffset.FromUnixTimeSeconds(Math.Max(0, player.last_attendance_day) * 86400).UtcDateTime;
				DateTime now = DateTime.UtcNow;
				if (player.last_attendance_day < 0 || last.Month != now.Month || last.Year != now.Year || player.attendance_count >= AttendanceDays)
					player.attendance_count = 0;
				player.last_attendance_day = today;
				player.attendance_count++;
				// The day's attendance reward goes to the gift box.
				lego.ATTENDANCE_INFO reward = m_Data.GameData.attendance_info.FirstOrDefault(x => x.month == now.Month && x.attendance_count == player.attendance_count);
				if (reward != null)
					player.gifts.Add(new lego.Gift
					{
						giftboxuid = player.next_uid++,
						wuseruid = 0,
						title = AttendanceGiftTitle.ToString(),
						atype = (int)reward.gift_type,
						aqty = reward.gift_amount,
						id = reward.gift_object_id,
						level = reward.gift_level,
						reinforce = reward.gift_reinforce,
						awaken = reward.gift_awaken,
						gettime = (int)Now(),
					});
				m_AttendancePending.Add(player.useruid);
				r.res = lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE;
			}

			string token = Guid.NewGuid().ToString("N");
			m_Server.Players.Bind(token, player);
			call.Headers["Set-Cookie"] = SessionCookie + "=" + token + "; Path=/";
			call.Player = player;
			m_LastPlayer = player;
			m_Server.Players.Save();

			r.useruid = player.useruid;
			r.serveruid = player.username;
			r.username = player.username;
			r.server_time = Now();
			r.attendance_count = player.attendance_count;
			return r;
		}

		lego.zenvalorloginError CheckNickname(string nickname)
		{
			if (nickname.Length < 2 || nickname.Length > 12)
				return lego.zenvalorloginError.ZENVALORLOGIN_INVALID_NICKNAME_ERROR; // (the protocol has no wire value for the length error)
			if (nickname.Any(c => char.IsWhiteSpace(c) || char.IsControl(c)))
				return lego.zenvalorloginError.ZENVALORLOGIN_INVALID_NICKNAME_ERROR;
			if (m_Data.SlangData.nickname.Concat(m_Data.SlangData.common).Any(x => !string.IsNullOrEmpty(x) && nickname.IndexOf(x, StringComparison.OrdinalIgnoreCase) >= 0))
				return lego.zenvalorloginError.ZENVALORLOGIN_INVALID_NICKNAME_ERROR; // the client shows this one in its nickname dialog
			if (m_Server.Players.All.Any(x => string.Equals(x.nickname, nickname, StringComparison.OrdinalIgnoreCase)))
				return lego.zenvalorloginError.ZENVALORLOGIN_DUPLICATE_NICKNAME_ERROR;
			return lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK;
		}

		object MyInfo(Call call)
		{
			lego.Rmyinfo r = new lego.Rmyinfo();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = (lego.MyinfoResult)ErrorCode(typeof(lego.MyinfoResult));
				return r;
			}
			NewPlayerInfo limits = m_Data.NewPlayer;
			lego.Party leaderParty = player.party.FirstOrDefault();
			lego.Character leader = leaderParty == null ? null : player.characters.FirstOrDefault(x => x.characteruid == leaderParty.lcharacteruid);
			r.user = new lego.User
			{
				useruid = player.useruid,
				nickname = player.nickname,
				wallet = player.wallet,
				exp_potion = player.exp_potion,
				num_character = player.characters.Count,
				max_character = limits.max_character,
				num_equipment = 0,
				max_equipment = limits.max_equipment,
				num_element = 0,
				max_element = limits.max_element,
				lcharacteruid = leader != null ? leader.characteruid : 0,
				lcharacter_id = leader != null ? leader.character_id : 0,
				last_clear_stage_id = player.last_clear_stage_id,
				memberNo = player.username,
				push_flag = lego.PUSH_FLAG.PUSH_ON,
				num_friend = player.friends.Count,
				max_friend = limits.max_friend,
				num_invite = player.invites.Count,
				max_invite = limits.max_invite,
			};
			r.user.complete_tutorial.AddRange(player.complete_tutorial);
			r.character.AddRange(player.characters);
			r.party.AddRange(player.party);
			foreach (int characterId in player.characters.Select(x => x.character_id).Distinct())
				r.album.Add(new lego.Album { character_id = characterId, max_level_reward = lego.REWARD_FLAG.REWARD_NOT_GAIN, new_check = lego.NewCheck.NEW_CHECK_NORMAL });
			r.fever = Fever();
			r.rolling_interval_time = limits.rolling_interval_time;
			r.treeitem.AddRange(TreeItems(player));
			r.package_reward.AddRange(PackageStatus(player));
			EconomyInfo(player, r);
			MyInfoGrowth(player, r);
			return r;
		}

		partial void MyInfoGrowth(PlayerState player, lego.Rmyinfo r);

		lego.Fever Fever()
		{
			return new lego.Fever { is_fever = lego.IS_FEVER.FEVER_OFF, max_fever = m_Data.NewPlayer.max_fever, current_fever = 0 };
		}

		object Slang(Call call)
		{
			// A copy, so that the stored reply is not shared with the data.
			lego.Rslang r = new lego.Rslang { res = lego.SlangResult.SLANG_PACKET_RESULT_OK, version = m_Data.SlangUpdate.version };
			r.slang.AddRange(m_Data.SlangUpdate.slang);
			return r;
		}

		object MainLobby(Call call)
		{
			lego.Rmainlobby r = new lego.Rmainlobby();
			if (call.Player == null)
			{
				r.res = (lego.mainlobbyResult)ErrorCode(typeof(lego.mainlobbyResult));
				return r;
			}
			r.res = lego.mainlobbyResult.MAINLOBBY_RESULT_OK;
			r.dungeon_event = Lobby.dungeon_event;
			r.shop_event = Lobby.shop_event;
			r.fever = Fever();
			r.suppression_new_check = lego.NewCheck.NEW_CHECK_NORMAL;
			r.contentsoff.AddRange(Lobby.contents_off);
			return r;
		}

		object Attendance(Call call)
		{
			lego.Rattendance r = new lego.Rattendance();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.AttendanceResult.ATTENDANCE_UNKNOWN_ERROR;
				return r;
			}
			// The day's attendance is counted at login; the first Qattendance after it reports it.
			r.res = m_AttendancePending.Remove(player.useruid) ? lego.AttendanceResult.ATTENDANCE_PACKET_RESULT_OK : lego.AttendanceResult.ATTENDANCE_CHECK_ALREADY;
			r.servertime = (int)Now();
			r.attendance_count = player.attendance_count;
			r.album_new_check = lego.NewCheck.NEW_CHECK_NORMAL;
			r.gift_new_check = lego.NewCheck.NEW_CHECK_NORMAL;
			r.friend_new_check = player.invites.Count > 0 ? lego.NewCheck.NEW_CHECK_NEW : lego.NewCheck.NEW_CHECK_NORMAL;
			r.item_album_new_check = lego.NewCheck.NEW_CHECK_NORMAL;
			r.review_flag = player.review_rewarded ? 0 : 1;
			r.wallet = player.wallet;
			r.fever = Fever();
			AttendanceGrowth(player, r);
			return r;
		}

		partial void AttendanceGrowth(PlayerState player, lego.Rattendance r);

		object RollingNotice(Call call)
		{
			lego.Rrollingnotice r = new lego.Rrollingnotice();
			r.res = lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK;
			r.notice.AddRange(Notices());
			r.rolling_interval_time = m_Data.NewPlayer.rolling_interval_time;
			return r;
		}

		object CompleteTutorial(Call call)
		{
			lego.QCompleteTutorial q = (lego.QCompleteTutorial)call.Request;
			lego.RCompleteTutorial r = new lego.RCompleteTutorial();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CompleteTutorialResult.COMPLETE_TUTORIAL_UNKNOW_ERROR;
				return r;
			}
			if (player.complete_tutorial.Contains(q.complete_tutorial_id))
			{
				r.res = lego.CompleteTutorialResult.COMPLETE_TUTORIAL_DUPLICATE_ERROR;
				return r;
			}
			player.complete_tutorial.Add(q.complete_tutorial_id);
			m_Server.Players.Save();
			r.res = lego.CompleteTutorialResult.COMPLETE_TUTORIAL_RESULT_OK;
			r.complete_tutorial.AddRange(player.complete_tutorial);
			return r;
		}

		/// <summary>
		/// The player's items of the gold trees the game data has this month (a tree with no monthly_appear is there every
		/// month); a tree the player has no item of yet starts empty at the account's creation.
		/// </summary>
		List<lego.TreeItem> TreeItems(PlayerState player)
		{
			int month = DateTime.UtcNow.Month;
			List<lego.TreeItem> items = new List<lego.TreeItem>();
			foreach (lego.GOLD_TREE tree in m_Data.GameData.gold_tree)
			{
				if (tree.monthly_appear.Count > 0 && !tree.monthly_appear.Contains(month)) continue;
				lego.TreeItem item = player.treeitem.FirstOrDefault(x => x.gold_tree_id == tree.gold_tree_id);
				if (item == null)
				{
					item = new lego.TreeItem { gold_tree_id = tree.gold_tree_id, last_update_value = 0, last_update_time = player.created };
					player.treeitem.Add(item);
				}
				item.secs_per_tick = tree.secs_per_tick;
				item.replenish_amount = tree.replenish_amount;
				item.max_item = tree.max_value;
				items.Add(item);
			}
			return items;
		}

		object GoldTree(Call call)
		{
			lego.RgoldTree r = new lego.RgoldTree();
			if (call.Player == null)
			{
				r.res = lego.goldTreeResult.GOLDTREELIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.goldTreeResult.GOLDTREELIST_RESULT_OK;
			r.treeitem.AddRange(TreeItems(call.Player));
			return r;
		}

		/// <summary>
		/// The dungeons open to the player: the first of the world map, and each one whose previous dungeon (in
		/// dungeon_id order) has its last stage cleared (last_clear_stage_id).
		/// </summary>
		object WorldMapList(Call call)
		{
			lego.RworldMapList r = new lego.RworldMapList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.worldMapResult.WORLD_MAP_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK;
			int previousLastStage = 0;
			foreach (lego.WORLDMAP_INFO dungeon in m_Data.GameData.worldmap_info.OrderBy(x => x.dungeon_id))
			{
				if (previousLastStage > player.last_clear_stage_id) break;
				r.dungeon_id.Add(dungeon.dungeon_id);
				r.dungeon.Add(new lego.Dungeon { dungeon_id = dungeon.dungeon_id, event_dungeon_type = lego.EventDungeonType.EVENT_DUNGEON_TYPE_NONE });
				previousLastStage = m_Data.GameData.dungeon_info.Where(x => x.dungeon_id == dungeon.dungeon_id).Select(x => x.stage_id).DefaultIfEmpty(0).Max();
			}
			r.sticon_event = lego.EventFlag.EVENT_OFF;
			r.main_event_dungeon = 0;
			return r;
		}

		/// <summary>The album of each character the player owns; no special albums or scrolls.</summary>
		object AlbumList(Call call)
		{
			lego.Ralbumlist r = new lego.Ralbumlist();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.AlbumListResult.ALBUMLIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK;
			foreach (int characterId in player.characters.Select(x => x.character_id).Distinct())
				r.album.Add(new lego.Album { character_id = characterId, max_level_reward = lego.REWARD_FLAG.REWARD_NOT_GAIN, new_check = lego.NewCheck.NEW_CHECK_NORMAL });
			AlbumListGrowth(player, r);
			return r;
		}

		partial void AlbumListGrowth(PlayerState player, lego.Ralbumlist r);

		object GiftList(Call call)
		{
			lego.RgiftList r = new lego.RgiftList();
			if (call.Player == null)
			{
				r.res = lego.giftListResult.GIFT_LIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.giftListResult.GIFT_LIST_PACKET_RESULT_OK;
			r.gift.AddRange(call.Player.gifts);
			return r;
		}

		object GetChatServer(Call call)
		{
			lego.RgetChatServer r = new lego.RgetChatServer();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.GetChatServerResult.GET_CHATSERVER_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK;
			r.ip = "127.0.0.1";
			r.port = m_Server.ChatPort;
			r.token = m_Server.IssueTcpToken(player);
			return r;
		}
	}
}
