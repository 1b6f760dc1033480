// Part of the game-server stand-in: the adventure jobs (a world-map dungeon's stage list, the helpers, entering a
// stage) and the suppression (subjugation) map. Every reply comes from the player's state and the game data.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>Ink comes back one point per this many seconds up to the cap (as GameMain.StartInkUpdate counts it).</summary>
		const int InkSeconds = 1800;
		const int InkCap = 10;

		partial void AddAdventureHandlers()
		{
			m_Handlers["QstageList"] = StageList;
			m_Handlers["QfriendSupportList"] = FriendSupportList;
			m_Handlers["QentStage"] = EnterStage;
			m_Handlers["QSuppressionMap"] = SuppressionMapList;
			m_Handlers["QSuppressionEnter"] = SuppressionEnter;
			m_Handlers["QSuppressionReward"] = SuppressionReward;
		}

		/// <summary>The stages of a dungeon in stage_id order, each with the player's clears.</summary>
		IEnumerable<lego.DUNGEON_INFO> DungeonStages(int dungeonId)
		{
			return m_Data.GameData.dungeon_info.Where(x => x.dungeon_id == dungeonId).OrderBy(x => x.stage_id);
		}

		/// <summary>A stage is open when it is its dungeon's first or the stage before it is cleared (or within last_clear_stage_id).</summary>
		bool StageOpen(PlayerState player, lego.DUNGEON_INFO stage)
		{
			lego.DUNGEON_INFO previous = DungeonStages(stage.dungeon_id).LastOrDefault(x => x.stage_id < stage.stage_id);
			return previous == null || player.stage_clears.Any(x => x.stage_id == previous.stage_id) || previous.stage_id <= player.last_clear_stage_id;
		}

		/// <summary>
		/// The player's ink now: below the cap it grows one point per InkSeconds since its last update (the time moves
		/// on by the points added, so a part-grown point is kept).
		/// </summary>
		static lego.Ink CurrentInk(PlayerState player)
		{
			lego.Ink ink = player.wallet.ink ?? (player.wallet.ink = new lego.Ink { last_update = (int)Now() });
			if (ink.last_value >= InkCap) return ink;
			int grown = ((int)Now() - ink.last_update) / InkSeconds;
			if (grown <= 0) return ink;
			int added = Math.Min(grown, InkCap - ink.last_value);
			ink.last_value += added;
			ink.last_update = ink.last_value >= InkCap ? (int)Now() : ink.last_update + added * InkSeconds;
			return ink;
		}

		/// <summary>Spends ink; at the cap the growth starts counting from now.</summary>
		static void SpendInk(PlayerState player, int amount)
		{
			lego.Ink ink = CurrentInk(player);
			if (ink.last_value >= InkCap) ink.last_update = (int)Now();
			ink.last_value -= amount;
		}

		/// <summary>The open stages of the dungeon (the first, and each after a cleared one) with the player's clears.</summary>
		object StageList(Call call)
		{
			lego.QstageList q = (lego.QstageList)call.Request;
			lego.RstageList r = new lego.RstageList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.stageListResult.STAGE_LIST_UNKNOWN_ERROR;
				return r;
			}
			if (!DungeonStages(q.dungeon_id).Any())
			{
				r.res = lego.stageListResult.STAGE_LIST_GAMEDATA_KEY_ERROR;
				return r;
			}
			r.res = lego.stageListResult.STAGE_LIST_PACKET_RESULT_OK;
			foreach (lego.DUNGEON_INFO stage in DungeonStages(q.dungeon_id).Where(x => StageOpen(player, x)))
			{
				lego.Stage clear = player.stage_clears.FirstOrDefault(x => x.stage_id == stage.stage_id);
				r.stage.Add(new lego.Stage { stage_id = stage.stage_id, clear_sum = clear != null ? clear.clear_sum : 0, clear_date = clear != null ? clear.clear_date : 0 });
			}
			r.fever = Fever();
			return r;
		}

		/// <summary>The helpers on offer: the leader of every other account (friends first), with when it may help again.</summary>
		object FriendSupportList(Call call)
		{
			lego.RfriendSupportList r = new lego.RfriendSupportList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.FriendSupportListResult.FRIEND_SUPPORT_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.FriendSupportListResult.FRIEND_SUPPORT_PACKET_RESULT_OK;
			foreach (PlayerState other in m_Server.Players.All.Where(x => x.useruid != player.useruid))
			{
				lego.Party party = other.party.FirstOrDefault();
				lego.Character leader = party == null ? null : other.characters.FirstOrDefault(x => x.characteruid == party.lcharacteruid);
				if (leader == null) continue;
				int until;
				player.support_used.TryGetValue(other.useruid, out until);
				r.support_friends.Add(new lego.FriendSupport
				{
					useruid = other.useruid,
					nickname = other.nickname,
					lcharacter_id = leader.character_id,
					lcharacteruid = leader.characteruid,
					support_endtime = until > Now() ? until : 0,
					level = leader.level,
					reinforce = leader.reinforce,
					awaken = leader.awaken,
				});
			}
			return r;
		}

		/// <summary>
		/// Enters a stage: it must be open and the party the player's own; the stage's entry cost (dungeon_info) and the
		/// ticked boosts' and blessing's silver and fp (enchant_info, bless_info; a price other than the data's is refused)
		/// are spent from the wallet, too little is refused with the wallet; a helper must be another account's leader not
		/// used in the last 12 hours. Answers the stage_info row drawn by its prob (the round, rewards and experience the
		/// client reads from it), the wallet after the cost, the helper and the blessing given.
		/// </summary>
		object EnterStage(Call call)
		{
			lego.QentStage q = (lego.QentStage)call.Request;
			lego.RentStage r = new lego.RentStage();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.entStageResult.ENTER_STAGE_UNKNOWN_ERROR;
				return r;
			}
			r.server_time = Now();
			lego.DUNGEON_INFO stage = m_Data.GameData.dungeon_info.FirstOrDefault(x => x.dungeon_id == q.dungeon_id && x.stage_id == q.stage_id);
			List<lego.STAGE_INFO> rows = m_Data.GameData.stage_info.Where(x => x.stage_id == q.stage_id).ToList();
			if (stage == null || rows.Count == 0)
			{
				r.res = lego.entStageResult.ENTER_STAGE_GAMEDATA_KEY_ERROR;
				return r;
			}
			if (!StageOpen(player, stage))
			{
				r.res = lego.entStageResult.ENTER_STAGE_NOT_ALLOWED_ENTER_ERROR;
				return r;
			}
			lego.Party party = player.party.FirstOrDefault(x => q.party != null && x.slot == q.party.slot);
			if (party == null || party.lcharacteruid != q.party.lcharacteruid || party.p1characteruid != q.party.p1characteruid || party.p2characteruid != q.party.p2characteruid)
			{
				r.res = lego.entStageResult.ENTER_STAGE_PARTY_NOTMATCH_ERROR;
				r.party = player.party.FirstOrDefault();
				return r;
			}
			lego.Wallet extras = ExtrasCost(q.enchant_id, q.enchant_wallet, q.bless_type, q.bless_wallet);
			if (extras == null)
			{
				r.res = lego.entStageResult.ENTER_STAGE_COST_NOTMATCH_ERROR;
				return r;
			}
			lego.Ink ink = CurrentInk(player);
			if (ink.last_value < stage.entry_ink || player.wallet.silver < (ulong)stage.entry_silver + extras.silver || player.wallet.luna < (ulong)stage.entry_luna
			    || player.wallet.fp < (ulong)stage.entry_fp + extras.fp)
			{
				r.res = lego.entStageResult.ENTER_STAGE_COST_NOT_ENOUGH_ERROR;
				r.wallet = player.wallet;
				return r;
			}
			if (q.supportcharacteruid != 0)
			{
				PlayerState helper = m_Server.Players.All.FirstOrDefault(x => x.useruid == q.supportuseruid && x.useruid != player.useruid);
				lego.Party helperParty = helper == null ? null : helper.party.FirstOrDefault();
				if (helperParty == null || helperParty.lcharacteruid != q.supportcharacteruid)
				{
					r.res = lego.entStageResult.ENTER_STAGE_SUPPORT_CHARACTER_ERROR;
					return r;
				}
				int until;
				if (player.support_used.TryGetValue(helper.useruid, out until) && until > Now())
				{
					r.res = lego.entStageResult.ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR;
					return r;
				}
				player.support_used[helper.useruid] = (int)Now() + 12 * 3600;
				r.supportcharacter = helper.characters.First(x => x.characteruid == q.supportcharacteruid);
			}

			SpendInk(player, stage.entry_ink);
			player.wallet.silver -= (ulong)stage.entry_silver + extras.silver;
			player.wallet.luna -= (ulong)stage.entry_luna;
			player.wallet.fp -= (ulong)stage.entry_fp + extras.fp;
			lego.STAGE_INFO row = Draw(rows);
			player.stage_entry = new StageEntry { dungeon_id = stage.dungeon_id, stage_id = stage.stage_id, stage_uid = row.stage_uid };
			m_Server.Players.Save();

			r.res = lego.entStageResult.ENTER_STAGE_PACKET_RESULT_OK;
			r.stage_uid = row.stage_uid;
			r.wallet = player.wallet;
			r.element = q.element;
			r.fever = Fever();
			r.exp_potion_count = player.exp_potion;
			r.party = party;
			r.bless_id = BlessGiven(q.bless_type);
			return r;
		}

		/// <summary>A suppression season runs a week, Monday to Monday (UTC); the bosses' hp start again each season.</summary>
		static int SeasonEnd()
		{
			DateTime now = DateTime.UtcNow;
			DateTime monday = now.Date.AddDays(-(((int)now.DayOfWeek + 6) % 7));
			return (int)new DateTimeOffset(monday.AddDays(7), TimeSpan.Zero).ToUnixTimeSeconds();
		}

		/// <summary>The boss hp the player has left on a suppression map this season.</summary>
		static int BossHp(PlayerState player, lego.SUPPRESSION_INFO map)
		{
			if (player.suppression_season != SeasonEnd())
			{
				player.suppression_season = SeasonEnd();
				player.suppression_boss_hp.Clear();
			}
			int hp;
			return player.suppression_boss_hp.TryGetValue(map.combat_id, out hp) ? hp : map.boss_hp;
		}

		/// <summary>The suppression maps with the player's boss hp, the parties out on them and the season's end.</summary>
		object SuppressionMapList(Call call)
		{
			lego.RSuppressionMap r = new lego.RSuppressionMap { server_time = Now() };
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
			foreach (lego.SUPPRESSION_INFO map in m_Data.GameData.suppression_info.OrderBy(x => x.combat_id))
				r.maps.Add(new lego.SuppressionMap { id = map.combat_id, boss_hp = BossHp(player, map) });
			r.partys.AddRange(player.suppressions);
			r.season_endtime = SeasonEnd();
			return r;
		}

		/// <summary>
		/// Sends parties (dispatch slots 1-3, the player's own characters, none already out) on a suppression map for
		/// its combat_time; a map whose boss is down or a season's last hour is refused.
		/// </summary>
		object SuppressionEnter(Call call)
		{
			lego.QSuppressionEnter q = (lego.QSuppressionEnter)call.Request;
			lego.RSuppressionEnter r = new lego.RSuppressionEnter { server_time = Now() };
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_UNKNOWN_ERROR;
				return r;
			}
			lego.SUPPRESSION_INFO map = m_Data.GameData.suppression_info.FirstOrDefault(x => x.combat_id == q.suppression_id);
			if (map == null || q.party.Count == 0)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_IMPOSSIBLE_STAGE_ID_ERROR;
				return r;
			}
			if (Now() >= SeasonEnd() - 3600)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_CLOSED_TIME_ERROR;
				return r;
			}
			if (BossHp(player, map) <= 0)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_ALREADY_CLEARED_ERROR;
				return r;
			}
			foreach (lego.Party party in q.party)
			{
				ulong[] uids = { party.lcharacteruid, party.p1characteruid, party.p2characteruid };
				if (party.slot < 1 || party.slot > 3 || uids[0] == 0 || uids.Any(u => u != 0 && !player.characters.Any(c => c.characteruid == u)))
				{
					r.res = lego.SuppressionResult.SUPPRESSION_PARTY_NOT_MATCHED_ERROR;
					r.server_party = party;
					return r;
				}
				if (player.suppressions.Any(x => x.party.slot == party.slot))
				{
					r.res = lego.SuppressionResult.SUPPRESSION_STILL_PROGRESS_ERROR;
					r.party.AddRange(player.suppressions);
					return r;
				}
			}
			foreach (lego.Party party in q.party)
			{
				lego.SuppressionParty sent = new lego.SuppressionParty { map_id = map.combat_id, party = party, start_time = (int)Now(), suppression_duration = map.combat_time };
				player.suppressions.Add(sent);
				r.party.Add(sent);
			}
			m_Server.Players.Save();
			r.res = lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
			return r;
		}

		/// <summary>
		/// Brings a party back from its suppression once its time is over (or at once for consume_luna's price): it
		/// deals its characters' attack (with the buffs sent) less the boss's defence to the boss and earns the join
		/// reward and bonus; the party that brings the boss down earns the clear reward and bonus, and the other parties
		/// on that map come back with nothing (cancel_partys).
		/// </summary>
		object SuppressionReward(Call call)
		{
			lego.QSuppressionReward q = (lego.QSuppressionReward)call.Request;
			lego.RSuppressionReward r = new lego.RSuppressionReward { server_time = Now() };
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_UNKNOWN_ERROR;
				return r;
			}
			lego.SuppressionParty sent = q.party == null || q.party.party == null ? null : player.suppressions.FirstOrDefault(x => x.party.slot == q.party.party.slot);
			lego.SUPPRESSION_INFO map = sent == null ? null : m_Data.GameData.suppression_info.FirstOrDefault(x => x.combat_id == sent.map_id);
			if (map == null)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_NOT_DISPATCHED_PARTY_ERROR;
				return r;
			}
			if (q.luna_clear > 0)
			{
				lego.CONSUME_LUNA price = m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == 6000);
				if (price == null || price.price != q.luna_clear)
				{
					r.res = lego.SuppressionResult.SUPPRESSION_COST_NOT_MATCH_ERROR;
					return r;
				}
				if (player.wallet.luna < (ulong)price.price)
				{
					r.res = lego.SuppressionResult.SUPPRESSION_COST_NOT_ENOUGH_ERROR;
					return r;
				}
				player.wallet.luna -= (ulong)price.price;
			}
			else if (Now() < sent.start_time + sent.suppression_duration)
			{
				r.res = lego.SuppressionResult.SUPPRESSION_STILL_PROGRESS_ERROR;
				return r;
			}
			player.suppressions.Remove(sent);
			int hp = BossHp(player, map);
			int attack = new[] { sent.party.lcharacteruid, sent.party.p1characteruid, sent.party.p2characteruid }
				.Select(u => player.characters.FirstOrDefault(c => c.characteruid == u)).Where(c => c != null)
				.Sum(c => c.ap + q.party.characters.Where(b => b.characteruid == c.characteruid).Sum(b => b.ap));
			hp = Math.Max(0, hp - Math.Max(1, attack - map.boss_dp));
			player.suppression_boss_hp[map.combat_id] = hp;
			r.join_reward = PayReward(player, map.reward_join_type);
			r.join_bonus_reward = PayReward(player, map.reward_join_bonus);
			if (hp == 0)
			{
				r.clear_reward = PayReward(player, map.clear_reward_type);
				r.clear_bonus_reward = PayReward(player, map.clear_reward_bonus);
				foreach (lego.SuppressionParty other in player.suppressions.Where(x => x.map_id == map.combat_id).ToList())
				{
					r.cancel_partys.Add(other.party.slot);
					player.suppressions.Remove(other);
				}
			}
			m_Server.Players.Save();
			r.res = lego.SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
			r.suppression_id = map.combat_id;
			r.boss_hp = hp;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>Pays a reward of the data's JSON form ({"silver": 100}, {"luna": 5}, ...) into the wallet; null if none.</summary>
		static lego.Reward PayReward(PlayerState player, string reward)
		{
			if (string.IsNullOrEmpty(reward)) return null;
			using (System.Text.Json.JsonDocument doc = System.Text.Json.JsonDocument.Parse(reward))
			{
				System.Text.Json.JsonProperty p = doc.RootElement.EnumerateObject().FirstOrDefault();
				if (p.Value.ValueKind != System.Text.Json.JsonValueKind.Number) return null;
				int amount = p.Value.GetInt32();
				switch (p.Name)
				{
					case "silver": player.wallet.silver += (ulong)amount; return new lego.Reward { gift = lego.GiftType.GIFT_TYPE_SILVER, amount = amount };
					case "luna": player.wallet.luna += (ulong)amount; return new lego.Reward { gift = lego.GiftType.GIFT_TYPE_LUNA, amount = amount };
					case "fp": player.wallet.fp += (ulong)amount; return new lego.Reward { gift = lego.GiftType.GIFT_TYPE_FP, amount = amount };
					case "fame_point": player.wallet.fame_point += (ulong)amount; return new lego.Reward { gift = lego.GiftType.GIFT_TYPE_FAME_POINT, amount = amount };
					case "ink": CurrentInk(player).last_value += amount; return new lego.Reward { gift = lego.GiftType.GIFT_TYPE_INK, amount = amount };
				}
			}
			return null;
		}

		/// <summary>One stage_info row of a stage, drawn by the rows' prob weights.</summary>
		static lego.STAGE_INFO Draw(List<lego.STAGE_INFO> rows)
		{
			int total = rows.Sum(x => Math.Max(0, x.prob));
			int pick = total > 0 ? Random.Shared.Next(total) : 0;
			foreach (lego.STAGE_INFO row in rows)
			{
				pick -= Math.Max(0, row.prob);
				if (pick < 0) return row;
			}
			return rows[0];
		}
	}

	/// <summary>The stage a player entered last and has not finished yet.</summary>
	public sealed class StageEntry
	{
		public int dungeon_id { get; set; }
		public int stage_id { get; set; }
		public int stage_uid { get; set; }
	}

	public sealed partial class PlayerState
	{
		/// <summary>The stages the player has cleared: how often, and the last time.</summary>
		public List<lego.Stage> stage_clears { get; set; } = new List<lego.Stage>();
		/// <summary>The stage entered and not yet finished (null when none).</summary>
		public StageEntry stage_entry { get; set; }
		/// <summary>Per helper account, until when (unix seconds) it cannot help again.</summary>
		public Dictionary<ulong, int> support_used { get; set; } = new Dictionary<ulong, int>();
		/// <summary>The parties out on suppression maps.</summary>
		public List<lego.SuppressionParty> suppressions { get; set; } = new List<lego.SuppressionParty>();
		/// <summary>The boss hp left per suppression map (combat_id) in the season that ends at suppression_season.</summary>
		public Dictionary<int, int> suppression_boss_hp { get; set; } = new Dictionary<int, int>();
		public int suppression_season { get; set; }
	}
}
