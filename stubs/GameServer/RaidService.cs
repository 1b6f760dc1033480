// Part of the game-server stand-in: the raid TCP service's rooms and fight (the frames are TcpService.cs). A player
// logs in with the token RgetRaidServer gave, makes or joins a room (QRaidIn) or the room of the friend who invited
// them (QRaidInvite); the room's notices go to its members; the chief starts the raid once every member is ready,
// each member's entry cost (a raid ticket, or the raid map's luna) and chosen enchants and bless are spent then; the
// game starts when every member has loaded (QGameReady); in the fight each member's moves and skills are relayed to
// the others, the members' and the raid boss's hit points are kept here, and the raid ends with NGameClear when the
// boss's reach 0 or NGameFail when every member's party is down.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Servers
{
	internal sealed class RaidHandler : ITcpHandler
	{
		/// <summary>Members a room holds: GUIraid_ready stops inviting at three and starts a full room's countdown there.</summary>
		const int RoomSize = 3;
		/// <summary>The in-fight requests relayed to the other members as the N* of the same name.</summary>
		static readonly HashSet<string> s_Relayed = new HashSet<string> { "QMove", "QSkill", "QChasing", "QTarget", "QReturnToBase", "QStartMes", "QEndMes", "QSwapCharacter" };

		readonly GameServer m_Server;
		readonly GameDataStore m_Data;
		readonly List<Room> m_Rooms = new List<Room>();
		int m_NextRoomId = 1;

		sealed class Member
		{
			public TcpConnection Connection;
			public lego.RaidUser User;
			/// <summary>What the member pays at the start, as the member's ready (or the chief's start) gave it.</summary>
			public lego.Wallet Cost = new lego.Wallet();
			public bool Ticket;
			/// <summary>Hit points of the member's three units (leader, bench 1, bench 2) in the fight, and their maximum.</summary>
			public int[] Hp = new int[3], MaxHp = new int[3];
			/// <summary>The unit the member plays (the leader until a swap); the member is down when it is (a swap needs it alive).</summary>
			public int Active;
			public bool Dead;
			public int Damage;
			public PlayerState Player { get { return Connection.Player; } }
		}

		sealed class Room
		{
			public lego.RaidRoom Info = new lego.RaidRoom();
			public readonly List<Member> Members = new List<Member>();
			/// <summary>Set by NRoomStart (no one joins or readies any more), Playing by NGameStart; both cleared by its result.</summary>
			public bool Started, Playing;
			/// <summary>Whether the room was open or closed before its start (it is again after the game).</summary>
			public lego.RoomState Waiting;
			public long BossHp;
		}

		public RaidHandler(GameServer server, GameDataStore data)
		{
			m_Server = server;
			m_Data = data;
		}

		public string Name { get { return "raid"; } }

		public void OnMessage(TcpConnection connection, object message)
		{
			lego.QRaidLogin login = message as lego.QRaidLogin;
			if (login != null)
			{
				connection.Player = m_Server.TakeTcpToken(login.token);
				// A new login of a player takes the place of its earlier connection (which a client drops without a word).
				foreach (Room stale in m_Rooms.ToList())
					foreach (Member earlier in stale.Members.Where(m => connection.Player != null && m.Player == connection.Player && m.Connection != connection).ToList())
					{
						Leave(stale, earlier);
						earlier.Connection.Close();
					}
				connection.Send(new lego.RRaidLogin { res = connection.Player != null ? lego.RaidLoginResult.RAID_LOGIN_PACKET_RESULT_OK : lego.RaidLoginResult.RAID_LOGIN_TOKEN_ERROR });
				m_Server.Write("raid: login " + (connection.Player != null ? connection.Player.nickname : "refused (token)"));
				return;
			}
			if (connection.Player == null)
			{
				m_Server.Write("raid: " + message.GetType().Name + " before login; closing");
				connection.Close();
				return;
			}
			Room room = m_Rooms.FirstOrDefault(x => x.Members.Any(m => m.Connection == connection));
			Member member = room != null ? room.Members.First(m => m.Connection == connection) : null;
			string name = message.GetType().Name;

			if (message is lego.QRaidPing)
			{
				lego.NRaidPing ping = new lego.NRaidPing { res = lego.PingResult.RAID_PING_RESULT_OK, useruid = connection.Player.useruid, latency = ((lego.QRaidPing)message).latency };
				if (room == null) connection.Send(ping);
				else Notify(room, ping);
			}
			else if (message is lego.QRaidIn) Enter(connection, room, ((lego.QRaidIn)message).user, ((lego.QRaidIn)message).state, 0);
			else if (message is lego.QRaidInvite) Enter(connection, room, ((lego.QRaidInvite)message).user, lego.JoinState.JOIN_ROOM, ((lego.QRaidInvite)message).invite_useruid);
			else if (message is lego.QRaidOut) { if (room != null) Leave(room, member); }
			else if (room == null) m_Server.Write("raid: " + name + " from " + connection.Player.nickname + " outside a room");
			else if (message is lego.QRaidChat)
			{
				lego.RaidUser speaker = Copy(member.User);
				speaker.msg = ((lego.QRaidChat)message).msg;
				m_Server.Write("raid: " + member.User.nickname + " says \"" + speaker.msg + "\" in room " + room.Info.roomid);
				Notify(room, new lego.NRaidChat { res = 0, user = speaker });
			}
			else if (message is lego.QOpenRaidRoom) OpenRoom(room, member);
			else if (message is lego.QKickUser) Kick(room, member, ((lego.QKickUser)message).kick_useruid);
			else if (message is lego.QChangeRaidMap) ChangeMap(room, member, ((lego.QChangeRaidMap)message).map_id);
			else if (message is lego.QRoomReady) Ready(room, member, (lego.QRoomReady)message);
			else if (message is lego.QRoomStart) Start(room, member, (lego.QRoomStart)message);
			else if (message is lego.QGameReady) GameReady(room, member);
			else if (!room.Playing) { } // the fight's messages that come after its result (a client's last moves) are dropped
			else if (message is lego.QDamageMob) DamageMob(room, member, (lego.QDamageMob)message);
			else if (message is lego.QDamageChar) DamageChar(room, member, (lego.QDamageChar)message);
			else if (message is lego.QHealChar) HealChar(room, member, (lego.QHealChar)message);
			else if (s_Relayed.Contains(name))
			{
				lego.QSwapCharacter swap = message as lego.QSwapCharacter;
				if (swap != null) Swap(room, member, swap);
				object notice = Relay(message, "N" + name.Substring(1), connection.Player.useruid);
				foreach (Member other in room.Members.Where(x => x != member)) other.Connection.Send(notice);
			}
			else m_Server.Write("raid: not served: " + name);
		}

		public void OnClosed(TcpConnection connection)
		{
			Room room = m_Rooms.FirstOrDefault(x => x.Members.Any(m => m.Connection == connection));
			if (room != null) Leave(room, room.Members.First(m => m.Connection == connection));
		}

		void Notify(Room room, object message)
		{
			foreach (Member member in room.Members.ToList()) member.Connection.Send(message);
		}

		static lego.RaidUser Copy(lego.RaidUser user)
		{
			return (lego.RaidUser)Relay(user, "RaidUser", user.useruid);
		}

		/// <summary>A new message of type lego.&lt;name&gt; with the fields of the same name and type as the given one, from that user.</summary>
		static object Relay(object from, string name, ulong useruid)
		{
			Type type = typeof(lego.GameData).Assembly.GetType("lego." + name);
			object to = Activator.CreateInstance(type);
			foreach (PropertyInfo p in from.GetType().GetProperties())
			{
				PropertyInfo q = type.GetProperty(p.Name);
				if (q == null || q.PropertyType != p.PropertyType || p.GetIndexParameters().Length > 0) continue;
				object value = p.GetValue(from);
				if (q.CanWrite) q.SetValue(to, value);
				else if (value is System.Collections.IList && q.GetValue(to) is System.Collections.IList)
					foreach (object item in (System.Collections.IList)value) ((System.Collections.IList)q.GetValue(to)).Add(item);
			}
			PropertyInfo uid = type.GetProperty("useruid");
			if (uid != null) uid.SetValue(to, useruid);
			return to;
		}

		// ---- the room ----

		/// <summary>
		/// QRaidIn: MAKE_ROOM makes a room of the player's own (private until the chief opens it); any other join takes the
		/// first open room with space, else makes an open one. QRaidInvite (inviter != 0) joins the inviter's room. Everyone in
		/// the room gets NRaidIn with the room, its members and host_useruid = the one who came in.
		/// </summary>
		void Enter(TcpConnection connection, Room current, lego.RaidUser user, lego.JoinState state, ulong inviter)
		{
			if (current != null) Leave(current, current.Members.First(m => m.Connection == connection));
			lego.RaidInResult refusal = lego.RaidInResult.RAID_IN_PACKET_RESULT_OK;
			Room room = null;
			if (user == null || user.lcharacter == null) refusal = lego.RaidInResult.RAID_IN_PACKET_ERROR;
			else if (inviter != 0)
			{
				room = m_Rooms.FirstOrDefault(x => x.Members.Any(m => m.Player.useruid == inviter));
				if (room == null) refusal = lego.RaidInResult.RAID_IN_NO_HOST_USER_ERROR;
				else if (room.Started) refusal = lego.RaidInResult.RAID_IN_HOST_ROOM_IS_STARTED;
				else if (room.Members.Count >= RoomSize) refusal = lego.RaidInResult.RAID_IN_HOST_ROOM_IS_FULL;
			}
			else if (state != lego.JoinState.MAKE_ROOM)
				room = m_Rooms.FirstOrDefault(x => x.Info.state == lego.RoomState.ROOM_OPEN && !x.Started && x.Members.Count < RoomSize);
			if (refusal != lego.RaidInResult.RAID_IN_PACKET_RESULT_OK)
			{
				m_Server.Write("raid: " + connection.Player.nickname + " cannot enter: " + refusal);
				connection.Send(new lego.NRaidIn { res = refusal });
				return;
			}
			if (room == null)
			{
				lego.RAIDMAP_INFO map = m_Data.GameData.raidmap_info.FirstOrDefault(x => x.open_type == lego.OPEN_TYPE.OPEN);
				room = new Room();
				room.Info.roomid = m_NextRoomId++;
				room.Info.map_id = map != null ? map.raidmap_id : 0;
				room.Info.state = state == lego.JoinState.MAKE_ROOM ? lego.RoomState.ROOM_CLOSE : lego.RoomState.ROOM_OPEN;
				m_Rooms.Add(room);
			}
			lego.RaidUser seat = Copy(user);
			seat.useruid = connection.Player.useruid;
			seat.nickname = connection.Player.nickname;
			seat.chief = room.Members.Count == 0 ? 1 : 0;
			seat.state = lego.UserState.ROOM_CLEAR;
			seat.slot = Enumerable.Range(0, RoomSize).First(s => room.Members.All(m => m.User.slot != s));
			room.Members.Add(new Member { Connection = connection, User = seat });
			m_Server.Write("raid: " + seat.nickname + " enters room " + room.Info.roomid + " (" + room.Members.Count + " in it, map " + room.Info.map_id + ")");
			lego.NRaidIn notice = new lego.NRaidIn { res = lego.RaidInResult.RAID_IN_PACKET_RESULT_OK, room = room.Info, host_useruid = seat.useruid };
			notice.user.AddRange(room.Members.Select(m => m.User));
			Notify(room, notice);
		}

		/// <summary>
		/// A member leaves (QRaidOut, or the connection ends): a chief's leaving makes the next member chief (NChangeChief),
		/// then the others get NRaidOut. In the fight, the leaver counts as down.
		/// </summary>
		void Leave(Room room, Member member)
		{
			room.Members.Remove(member);
			m_Server.Write("raid: " + member.User.nickname + " leaves room " + room.Info.roomid);
			if (room.Members.Count == 0)
			{
				m_Rooms.Remove(room);
				return;
			}
			if (member.User.chief == 1)
			{
				Member chief = room.Members.OrderBy(x => x.User.slot).First();
				chief.User.chief = 1;
				if (chief.User.state == lego.UserState.ROOM_READY) chief.User.state = lego.UserState.ROOM_CLEAR;
				Notify(room, new lego.NChangeChief { user = chief.User });
			}
			Notify(room, new lego.NRaidOut { res = lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK, user = member.User });
			if (room.Playing) CheckFail(room);
		}

		static bool IsChief(Member member) { return member.User.chief == 1; }

		/// <summary>The chief switches the room between open (others may join it) and closed.</summary>
		void OpenRoom(Room room, Member member)
		{
			if (!IsChief(member) || room.Started)
			{
				member.Connection.Send(new lego.NOpenRaidRoom { res = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_PACKET_ERROR, state = room.Info.state });
				return;
			}
			room.Info.state = room.Info.state == lego.RoomState.ROOM_OPEN ? lego.RoomState.ROOM_CLOSE : lego.RoomState.ROOM_OPEN;
			Notify(room, new lego.NOpenRaidRoom { res = lego.OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK, state = room.Info.state });
		}

		/// <summary>The chief puts another member out: everyone, that member too, gets NKickUser.</summary>
		void Kick(Room room, Member member, ulong useruid)
		{
			Member target = room.Members.FirstOrDefault(x => x.Player.useruid == useruid);
			if (!IsChief(member) || target == null || target == member || room.Started)
			{
				member.Connection.Send(new lego.NKickUser { res = lego.KickUserResult.KICK_USER_PACKET_ERROR });
				return;
			}
			Notify(room, new lego.NKickUser { res = lego.KickUserResult.KICK_USER_PACKET_RESULT_OK, user = target.User });
			room.Members.Remove(target);
			m_Server.Write("raid: " + member.User.nickname + " kicks " + target.User.nickname + " from room " + room.Info.roomid);
		}

		/// <summary>The chief picks another raid map (a timed one only while it is open); everyone's ready is cleared.</summary>
		void ChangeMap(Room room, Member member, int mapId)
		{
			lego.RAIDMAP_INFO map = m_Data.GameData.raidmap_info.FirstOrDefault(x => x.raidmap_id == mapId);
			lego.ChangeRaidMapResult res = lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_RESULT_OK;
			if (!IsChief(member) || room.Started || map == null) res = lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_ERROR;
			else if (map.open_type == lego.OPEN_TYPE.CLOSED || (map.open_type == lego.OPEN_TYPE.TIMEOPEN && !IsOpenNow(map))) res = lego.ChangeRaidMapResult.CHANGE_RAID_MAP_NOT_OPEN_ERROR;
			if (res != lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_RESULT_OK)
			{
				member.Connection.Send(new lego.NChangeRaidMap { res = res, room = room.Info });
				return;
			}
			room.Info.map_id = mapId;
			foreach (Member m in room.Members) { m.User.state = lego.UserState.ROOM_CLEAR; m.Cost = new lego.Wallet(); }
			m_Server.Write("raid: room " + room.Info.roomid + " takes map " + mapId);
			Notify(room, new lego.NChangeRaidMap { res = lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_RESULT_OK, room = room.Info });
		}

		/// <summary>Whether the local time of day is inside one of the map's "HH:MM-HH:MM" open times.</summary>
		static bool IsOpenNow(lego.RAIDMAP_INFO map)
		{
			TimeSpan now = DateTime.Now.TimeOfDay;
			foreach (string window in new[] { map.open_time_1, map.open_time_2, map.open_time_3, map.open_time_4, map.open_time_5, map.open_time_6, map.open_time_7, map.open_time_8, map.open_time_9, map.open_time_10 })
			{
				string[] parts = (window ?? string.Empty).Split('-');
				TimeSpan from, to;
				if (parts.Length == 2 && TimeSpan.TryParse(parts[0], out from) && TimeSpan.TryParse(parts[1], out to) && now >= from && now <= to.Add(TimeSpan.FromSeconds(59)))
					return true;
			}
			return false;
		}

		/// <summary>
		/// What an entry with these choices costs on the room's map: one raid ticket, or the map's luna (luna_enter); the
		/// enchants' and the bless's prices (enchant_info, bless_info) in silver or fp. Null when the client's sums differ.
		/// </summary>
		lego.Wallet Cost(Room room, lego.Wallet enter, int lunaEnter, List<int> enchants, lego.Wallet enchantWallet, lego.Bless_type bless, lego.Wallet blessWallet, out bool ticket)
		{
			lego.RAIDMAP_INFO map = m_Data.GameData.raidmap_info.FirstOrDefault(x => x.raidmap_id == room.Info.map_id);
			lego.Wallet cost = new lego.Wallet();
			ticket = lunaEnter == 0;
			if (ticket && (enter == null || enter.raid_ticket == null || enter.raid_ticket.last_value != 1)) return null;
			if (!ticket && (map == null || enter == null || enter.luna != (ulong)map.entry_luna)) return null;
			if (!ticket) cost.luna = (ulong)map.entry_luna;
			ulong silver = 0, fp = 0;
			foreach (int id in enchants.Distinct())
			{
				lego.ENCHANT_INFO row = m_Data.GameData.enchant_info.FirstOrDefault(x => x.enchant_id == id);
				if (row == null) return null;
				if (row.sell_type == "silver") silver += (ulong)row.price;
				if (row.sell_type == "fp") fp += (ulong)row.price;
			}
			if (silver != (enchantWallet != null ? enchantWallet.silver : 0) || fp != (enchantWallet != null ? enchantWallet.fp : 0)) return null;
			cost.silver = silver;
			cost.fp = fp;
			lego.BLESS_INFO blessRow = m_Data.GameData.bless_info.FirstOrDefault();
			if (bless == lego.Bless_type.NORMAL_BLESS && blessRow != null)
			{
				ulong price = (ulong)blessRow.price;
				if (blessWallet == null || blessWallet.silver != (blessRow.sell_type == "silver" ? price : 0) || blessWallet.fp != (blessRow.sell_type == "fp" ? price : 0)) return null;
				cost.silver += blessWallet.silver;
				cost.fp += blessWallet.fp;
			}
			return cost;
		}

		static bool CanPay(PlayerState player, lego.Wallet cost, bool ticket)
		{
			lego.Wallet w = player.wallet;
			return (!ticket || (w.raid_ticket != null && w.raid_ticket.last_value >= 1)) && w.luna >= cost.luna && w.silver >= cost.silver && w.fp >= cost.fp;
		}

		/// <summary>A member (not the chief) readies with the entry cost and enchants it will pay, or cancels (LEAVE).</summary>
		void Ready(Room room, Member member, lego.QRoomReady q)
		{
			lego.RoomReadyResult res = lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK;
			if (room.Started) res = lego.RoomReadyResult.ROOM_READY_GAME_ALREADY_STARTED_ERROR;
			else if (IsChief(member)) res = lego.RoomReadyResult.ROOM_READY_CHEIF_CANNOT_READY_ERROR;
			else if (q.state == lego.UserState.ROOM_READY)
			{
				bool ticket;
				lego.Wallet cost = Cost(room, q.enter_wallet, q.luna_enter, q.enchant_id, q.enchant_wallet, q.bless_type, q.bless_wallet, out ticket);
				if (member.User.state == lego.UserState.ROOM_READY) res = lego.RoomReadyResult.ROOM_READY_ALREADY_READIED_ERROR;
				else if (cost == null) res = lego.RoomReadyResult.ROOM_READY_PACKET_ERROR;
				else
				{
					member.Cost = cost;
					member.Ticket = ticket;
					member.User.state = lego.UserState.ROOM_READY;
					member.User.enchant_id.Clear();
					member.User.enchant_id.AddRange(q.enchant_id.Distinct());
					member.User.bless_id = Bless(q.bless_type);
				}
			}
			else if (q.state == lego.UserState.LEAVE)
			{
				if (member.User.state != lego.UserState.ROOM_READY) res = lego.RoomReadyResult.ROOM_READY_ALREADY_CLEARD_ERROR;
				else
				{
					member.User.state = lego.UserState.ROOM_CLEAR;
					member.Cost = new lego.Wallet();
				}
			}
			else res = lego.RoomReadyResult.ROOM_READY_PACKET_ERROR;
			if (res != lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK)
			{
				m_Server.Write("raid: ready of " + member.User.nickname + " refused: " + res);
				member.Connection.Send(new lego.NRoomReady { res = res, user = member.User });
				return;
			}
			Notify(room, new lego.NRoomReady { res = res, user = member.User });
		}

		/// <summary>The bless a bought NORMAL_BLESS gives: a bless_info row drawn by its prob; 0 without one.</summary>
		int Bless(lego.Bless_type type)
		{
			List<lego.BLESS_INFO> rows = m_Data.GameData.bless_info;
			if (type != lego.Bless_type.NORMAL_BLESS || rows.Count == 0) return 0;
			int total = rows.Sum(x => Math.Max(0, x.prob)), pick = total > 0 ? Random.Shared.Next(total) : 0;
			foreach (lego.BLESS_INFO row in rows)
			{
				pick -= Math.Max(0, row.prob);
				if (pick < 0) return row.bless_id;
			}
			return rows[0].bless_id;
		}

		/// <summary>
		/// The chief starts: every other member must be ready and everyone able to pay. Each pays, the members are seated in
		/// order (slot = place, as the fight numbers their units) and each gets NRoomStart with the members and its wallet.
		/// </summary>
		void Start(Room room, Member member, lego.QRoomStart q)
		{
			lego.RoomStartResult res = lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK;
			bool ticket = false;
			lego.Wallet cost = null;
			if (!IsChief(member)) res = lego.RoomStartResult.ROOM_START_NOT_CHEIF_ERROR;
			else if (room.Started) res = lego.RoomStartResult.ROOM_START_ALREADY_READIED_ERROR;
			else if (room.Members.Any(x => x != member && x.User.state != lego.UserState.ROOM_READY)) res = lego.RoomStartResult.ROOM_START_NOT_ALL_USER_READIED_ERROR;
			else if ((cost = Cost(room, q.enter_wallet, q.luna_enter, q.enchant_id, q.enchant_wallet, q.bless_type, q.bless_wallet, out ticket)) == null) res = lego.RoomStartResult.ROOM_START_PACKET_COST_NOT_MATCH_ERROR;
			else
			{
				member.Cost = cost;
				member.Ticket = ticket;
				if (room.Members.Any(x => !CanPay(x.Player, x.Cost, x.Ticket))) res = lego.RoomStartResult.ROOM_START_PACKET_COST_NOT_ENOUGH_ERROR;
			}
			if (res != lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK)
			{
				m_Server.Write("raid: start of room " + room.Info.roomid + " refused: " + res);
				member.Connection.Send(new lego.NRoomStart { res = res });
				return;
			}
			member.User.enchant_id.Clear();
			member.User.enchant_id.AddRange(q.enchant_id.Distinct());
			member.User.bless_id = Bless(q.bless_type);
			room.Started = true;
			room.Waiting = room.Info.state;
			room.Info.state = lego.RoomState.Start;
			room.BossHp = BossHp(room.Info.map_id);
			int slot = 0;
			foreach (Member m in room.Members)
			{
				lego.Wallet w = m.Player.wallet;
				if (m.Ticket) w.raid_ticket.last_value -= 1;
				w.luna -= m.Cost.luna;
				w.silver -= m.Cost.silver;
				w.fp -= m.Cost.fp;
				m.User.slot = slot++;
				m.User.state = lego.UserState.ROOM_START;
				lego.RaidCharacter[] units = { m.User.lcharacter, m.User.p1character, m.User.p2character };
				for (int i = 0; i < 3; i++)
					m.Hp[i] = m.MaxHp[i] = units[i] != null && units[i].character_id != 0 ? units[i].character_hp : 0;
				m.Player.raid_partners.RemoveAll(x => room.Members.Any(o => o.Player.useruid == x));
				m.Player.raid_partners.InsertRange(0, room.Members.Where(o => o != m).Select(o => o.Player.useruid));
			}
			m_Server.Players.Save();
			m_Server.Write("raid: room " + room.Info.roomid + " starts map " + room.Info.map_id + " with " + room.Members.Count + " (boss hp " + room.BossHp + ")");
			foreach (Member m in room.Members)
			{
				lego.NRoomStart notice = new lego.NRoomStart { res = res, wallet = m.Player.wallet };
				notice.user.AddRange(room.Members.Select(x => x.User));
				m.Connection.Send(notice);
			}
		}

		/// <summary>The raid boss's hit points on a map: its boss's character_master row at level 1 (character_grow).</summary>
		long BossHp(int mapId)
		{
			lego.RAIDMAP_INFO map = m_Data.GameData.raidmap_info.FirstOrDefault(x => x.raidmap_id == mapId);
			lego.CHARACTER_MASTER boss = map == null ? null : m_Data.GameData.character_master.FirstOrDefault(x => x.character_id == map.boss_id);
			lego.CHARACTER_GROW grow = boss == null ? null : m_Data.GameData.character_grow.FirstOrDefault(x => x.grow_id == boss.growth_pattern && x.level == 1);
			return grow != null ? grow.hp : 0;
		}

		/// <summary>A member has loaded the fight; once every member has, everyone gets NGameStart.</summary>
		void GameReady(Room room, Member member)
		{
			if (!room.Started || room.Playing) return;
			member.User.state = lego.UserState.GAME_READY;
			if (room.Members.Any(x => x.User.state != lego.UserState.GAME_READY)) return;
			room.Playing = true;
			foreach (Member m in room.Members) m.User.state = lego.UserState.GAME_START;
			lego.NGameStart notice = new lego.NGameStart { res = lego.GameStartResult.GAME_START_PACKET_RESULT_OK, tick = 0 };
			notice.user.AddRange(room.Members.Select(x => x.User));
			m_Server.Write("raid: room " + room.Info.roomid + " game starts");
			Notify(room, notice);
		}

		// ---- the fight ----

		/// <summary>The member and unit index of a player unit id (the fight numbers a member's three units from slot * 3 + 1).</summary>
		static Member Unit(Room room, int unitId, out int index)
		{
			index = (unitId - 1) % 3;
			int slot = (unitId - 1) / 3;
			return unitId < 1 ? null : room.Members.FirstOrDefault(x => x.User.slot == slot);
		}

		/// <summary>A member's swap to another unit of its party (a living one): that unit, with the hp it has, is the one it plays.</summary>
		static void Swap(Room room, Member member, lego.QSwapCharacter q)
		{
			int index;
			if (Unit(room, q.next_unit_id, out index) != member || member.Hp[member.Active] <= 0) return;
			member.Active = index;
			member.Hp[index] = Math.Max(0, Math.Min(q.character_hp, member.MaxHp[index]));
		}

		void DamageChar(Room room, Member member, lego.QDamageChar q)
		{
			int index;
			Member owner = Unit(room, q.unit_id, out index);
			if (owner == null)
			{
				member.Connection.Send(new lego.NDamageChar { res = lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR });
				return;
			}
			owner.Hp[index] = Math.Max(0, owner.Hp[index] - Math.Max(0, q.damage));
			lego.NDamageChar notice = (lego.NDamageChar)Relay(q, "NDamageChar", member.Player.useruid);
			notice.health = owner.Hp[index];
			Notify(room, notice);
			if (!owner.Dead && index == owner.Active && owner.Hp[index] <= 0)
			{
				owner.Dead = true;
				Notify(room, new lego.NDie { useruid = owner.Player.useruid, res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK });
				CheckFail(room);
			}
		}

		void HealChar(Room room, Member member, lego.QHealChar q)
		{
			int index;
			Member owner = Unit(room, q.unit_id, out index);
			lego.NHealChar notice = (lego.NHealChar)Relay(q, "NHealChar", member.Player.useruid);
			if (owner != null)
			{
				owner.Hp[index] = Math.Min(owner.MaxHp[index], owner.Hp[index] + Math.Max(0, q.plus_hp));
				notice.character_hp = owner.Hp[index];
			}
			foreach (Member other in room.Members.Where(x => x != member)) other.Connection.Send(notice);
		}

		/// <summary>A hit on the raid boss: its hit points go down by the damage (and the element damage of a property hit); at 0 the raid is cleared.</summary>
		void DamageMob(Room room, Member member, lego.QDamageMob q)
		{
			int damage = Math.Max(0, q.damage) + (q.isProperty ? Math.Max(0, q.element_damage) : 0);
			room.BossHp = Math.Max(0, room.BossHp - damage);
			int index;
			Member attacker = Unit(room, q.attacker, out index);
			if (attacker != null) attacker.Damage += damage;
			lego.NDamageMob notice = (lego.NDamageMob)Relay(q, "NDamageMob", member.Player.useruid);
			notice.health = (int)room.BossHp;
			Notify(room, notice);
			if (room.BossHp > 0) return;
			// The members by damage dealt, rank 1 first, each with its percent of the room's damage; RAID_INGAME_CLEAR_FAILURE
			// (1) is the value whose handler shows the result.
			lego.NGameClear clear = new lego.NGameClear { res = lego.RaidInGameResult.RAID_INGAME_CLEAR_FAILURE };
			int rank = 0, total = room.Members.Sum(x => x.Damage);
			foreach (Member m in room.Members.OrderByDescending(x => x.Damage))
			{
				m.User.rank = ++rank;
				m.User.total_damage = m.Damage;
				m.User.ratio = total > 0 ? 100f * m.Damage / total : 0f;
				m.User.reward = Reward(room.Info.map_id, m.User.rank, m.Player);
				clear.user.Add(m.User);
			}
			m_Server.Players.Save();
			m_Server.Write("raid: room " + room.Info.roomid + " cleared");
			Notify(room, clear);
			EndGame(room);
		}

		/// <summary>Every member down (or gone): NGameFail with the members' uids.</summary>
		void CheckFail(Room room)
		{
			if (room.Members.Any(x => !x.Dead)) return;
			lego.NGameFail fail = new lego.NGameFail { res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK };
			fail.user.AddRange(room.Members.Select(x => x.Player.useruid));
			m_Server.Write("raid: room " + room.Info.roomid + " failed");
			Notify(room, fail);
			EndGame(room);
		}

		/// <summary>After its result the room is a waiting room again (the result screen's way back): no one ready, nothing paid.</summary>
		static void EndGame(Room room)
		{
			room.Started = room.Playing = false;
			room.Info.state = room.Waiting;
			foreach (Member m in room.Members)
			{
				m.User.state = lego.UserState.ROOM_CLEAR;
				m.Cost = new lego.Wallet();
				m.Dead = false;
				m.Damage = 0;
				m.Active = 0;
				m.User.rank = m.User.total_damage = 0;
				m.User.reward = null;
			}
		}

		/// <summary>The reward of a rank on a map (raid_reward_info): its silver and luna, added to the player's wallet.</summary>
		lego.RaidReward Reward(int mapId, int rank, PlayerState player)
		{
			lego.RaidReward reward = new lego.RaidReward { wallet = new lego.Wallet() };
			lego.RAID_REWARD_INFO row = m_Data.GameData.raid_reward_info.FirstOrDefault(x => x.raidmap_id == mapId && x.rank_id == rank);
			if (row == null) return reward;
			foreach (var item in new[] { Tuple.Create(row.rank_reward_type_1, row.rank_reward_count_1), Tuple.Create(row.rank_reward_type_2, row.rank_reward_count_2), Tuple.Create(row.rank_reward_type_3, row.rank_reward_count_3), Tuple.Create(row.rank_reward_type_4, row.rank_reward_count_4) })
			{
				if (item.Item1 == lego.GIFT_TYPE.GIFT_TYPE_SILVER) reward.wallet.silver += (ulong)item.Item2;
				if (item.Item1 == lego.GIFT_TYPE.GIFT_TYPE_LUNA) reward.wallet.luna += (ulong)item.Item2;
			}
			player.wallet.silver += reward.wallet.silver;
			player.wallet.luna += reward.wallet.luna;
			return reward;
		}
	}
}
