// Part of the game-server stand-in: the per-player state, keyed by the login identity the client sends
// (the SdkU3d guest session: username "guest<16 chars>@guest" and its session id). Kept in memory and,
// when a state file is given, saved to it as JSON.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Servers
{
	/// <summary>One account. Each job group keeps what it adds to the account beside its handlers (partial).</summary>
	public sealed partial class PlayerState
	{
		public string username { get; set; }
		public string sessionid { get; set; }
		public string udid { get; set; }
		public ulong useruid { get; set; }
		public string nickname { get; set; }
		public long created { get; set; }
		public lego.Wallet wallet { get; set; } = new lego.Wallet();
		public List<lego.Character> characters { get; set; } = new List<lego.Character>();
		public List<lego.Party> party { get; set; } = new List<lego.Party>();
		public List<int> complete_tutorial { get; set; } = new List<int>();
		/// <summary>The player's gift box (rewards waiting to be taken).</summary>
		public List<lego.Gift> gifts { get; set; } = new List<lego.Gift>();
		/// <summary>The player's gold trees: what each held at its last update and when that was.</summary>
		public List<lego.TreeItem> treeitem { get; set; } = new List<lego.TreeItem>();
		public int exp_potion { get; set; }
		public int last_clear_stage_id { get; set; }
		public int attendance_count { get; set; }
		/// <summary>The UTC day (days since 1970-01-01) of the last attendance.</summary>
		public long last_attendance_day { get; set; } = -1;
		public ulong next_uid { get; set; } = 1;
		/// <summary>The last request seq answered and its reply, so a resent request gets the same reply.</summary>
		public int last_seq { get; set; }
		public string last_seq_type { get; set; }
		public byte[] last_reply { get; set; }
	}

	public sealed class Players
	{
		readonly object m_Lock = new object();
		readonly string m_StateFile;
		readonly GameDataStore m_Data;
		Store m_Store = new Store();
		readonly Dictionary<string, PlayerState> m_BySession = new Dictionary<string, PlayerState>(StringComparer.Ordinal);

		sealed class Store
		{
			public ulong next_useruid { get; set; } = 10001;
			public List<PlayerState> players { get; set; } = new List<PlayerState>();
		}

		/// <summary>Runs for each new account before it is stored (a job group adds what the account starts with).</summary>
		internal event Action<PlayerState> Created;

		/// <summary>The tutorial ids a new account starts with; null = complete_tutorial of new_player.json.</summary>
		public List<int> NewPlayerCompleteTutorial { get; set; }
		/// <summary>The stage a new account has cleared up to (last_clear_stage_id); 0 = none.</summary>
		public int NewPlayerLastClearStage { get; set; }

		internal Players(GameDataStore data, string stateFile)
		{
			m_Data = data;
			m_StateFile = string.IsNullOrEmpty(stateFile) ? null : Path.GetFullPath(stateFile);
			if (m_StateFile != null && File.Exists(m_StateFile))
				m_Store = JsonSerializer.Deserialize<Store>(File.ReadAllText(m_StateFile), GameDataStore.JsonOptions) ?? new Store();
			// The other players the server starts with (server/social.json), made once like new accounts.
			foreach (SocialInfo.ListedPlayer listed in SocialInfo.Load(data.Folder).players)
				if (Find(listed.username) == null) Create(listed.username, null, null, listed.nickname);
		}

		public IReadOnlyList<PlayerState> All { get { lock (m_Lock) return m_Store.players.ToList(); } }

		public PlayerState Find(string username)
		{
			lock (m_Lock) return m_Store.players.FirstOrDefault(x => x.username == username);
		}

		internal PlayerState BySession(string token)
		{
			if (string.IsNullOrEmpty(token)) return null;
			lock (m_Lock)
			{
				PlayerState player;
				return m_BySession.TryGetValue(token, out player) ? player : null;
			}
		}

		internal void Bind(string token, PlayerState player)
		{
			lock (m_Lock) m_BySession[token] = player;
		}

		/// <summary>Drops an account (a withdrawal): its state and its sessions go; the next login makes a new one.</summary>
		internal void Remove(PlayerState player)
		{
			lock (m_Lock)
			{
				m_Store.players.Remove(player);
				foreach (string token in m_BySession.Where(x => x.Value == player).Select(x => x.Key).ToList()) m_BySession.Remove(token);
			}
		}

		/// <summary>Makes a new account: a user id, a wallet and the starting party from new_player.json.</summary>
		public PlayerState Create(string username, string sessionid, string udid, string nickname)
		{
			lock (m_Lock)
			{
				NewPlayerInfo info = m_Data.NewPlayer;
				uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				PlayerState player = new PlayerState
				{
					username = username,
					sessionid = sessionid,
					udid = udid,
					useruid = m_Store.next_useruid++,
					created = now,
					exp_potion = info.exp_potion,
					last_clear_stage_id = NewPlayerLastClearStage,
				};
				player.nickname = string.IsNullOrEmpty(nickname) ? info.nickname_prefix + player.useruid : nickname;
				player.wallet = new lego.Wallet
				{
					luna = info.luna,
					silver = info.silver,
					fp = info.fp,
					fame_point = info.fame_point,
					ink = new lego.Ink { last_value = info.ink, last_update = (int)now },
					infinity_ticket = new lego.Ink { last_value = info.infinity_ticket, last_update = (int)now },
					force_ticket = new lego.Ink { last_value = info.force_ticket, last_update = (int)now },
					raid_ticket = new lego.Ink { last_value = info.raid_ticket, last_update = (int)now },
				};
				player.complete_tutorial.AddRange(NewPlayerCompleteTutorial ?? info.complete_tutorial);
				List<ulong> partyUids = new List<ulong>();
				foreach (int characterId in info.party)
				{
					lego.Character character = NewCharacter(player, characterId, (int)now);
					if (character == null) continue;
					player.characters.Add(character);
					partyUids.Add(character.characteruid);
				}
				player.party.Add(new lego.Party
				{
					slot = 1, // the client numbers the parties it sends from 1 (GameMain.Locale.cs, PartyState)
					lcharacteruid = partyUids.ElementAtOrDefault(0),
					p1characteruid = partyUids.ElementAtOrDefault(1),
					p2characteruid = partyUids.ElementAtOrDefault(2),
				});
				if (Created != null) Created(player);
				m_Store.players.Add(player);
				return player;
			}
		}

		/// <summary>A level-1 character of character_master id, its stats from its character_grow row.</summary>
		internal lego.Character NewCharacter(PlayerState player, int characterId, int now)
		{
			lego.CHARACTER_MASTER master = m_Data.GameData.character_master.FirstOrDefault(x => x.character_id == characterId);
			if (master == null) return null;
			lego.CHARACTER_GROW grow = m_Data.GameData.character_grow.FirstOrDefault(x => x.grow_id == master.growth_pattern && x.level == 1);
			return new lego.Character
			{
				characteruid = player.next_uid++,
				character_id = characterId,
				level = 1,
				max_level = master.max_level,
				hp = grow != null ? grow.hp : 0,
				ap = grow != null ? grow.ap : 0,
				dp = grow != null ? grow.dp : 0,
				critpower = grow != null ? grow.critpower : 0,
				weapon_id = master.base_weapon_id,
				gettime = now,
			};
		}

		public void Save()
		{
			if (m_StateFile == null) return;
			lock (m_Lock)
			{
				string folder = Path.GetDirectoryName(m_StateFile);
				if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
				File.WriteAllText(m_StateFile, JsonSerializer.Serialize(m_Store, new JsonSerializerOptions(GameDataStore.JsonOptions) { WriteIndented = true }));
			}
		}
	}
}
