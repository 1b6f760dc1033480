// Part of the game-server stand-in: the battle modes (flow.md §4 E1-E4, E6): the infinity dungeon, the PvP ("force")
// fights, the corps (legion) fights and the solo raid. The rankings are computed over the server's accounts, each
// account keeping one record a mode and a week (a season runs Monday to Monday, UTC, as the suppression's); the rank
// rewards of the week before are paid into the gift box once. Every reply comes from the player's state and the data.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>A mode ticket comes back one a this many seconds up to the vip grade's cap (GameMain.StartTicketUpdateNow).</summary>
		const int TicketSeconds = 3600;
		/// <summary>The ranked rows one ranking page holds (the client pages by 50).</summary>
		const int RankPage = 50;
		const string Infinity = "infinity", Force = "force", Corps = "corps";

		partial void AddModeHandlers()
		{
			m_Handlers["QInfinityRanking"] = InfinityRanking;
			m_Handlers["QInfinityRankingGeneral"] = InfinityRankingGeneral;
			m_Handlers["QgetReward"] = GetReward;
			m_Handlers["QentInfinityFight"] = EnterInfinityFight;
		}

		#region Seasons, records and rankings
		/// <summary>The end (unix seconds) of the season weeksBack weeks before the current one.</summary>
		static int Season(int weeksBack) { return SeasonEnd() - weeksBack * 7 * 86400; }

		/// <summary>The player's record of a mode in a season; made (empty) when asked to.</summary>
		static ModeRecord Record(PlayerState player, string mode, int season, bool make)
		{
			ModeRecord record = player.mode_records.FirstOrDefault(x => x.mode == mode && x.season == season);
			if (record == null && make) player.mode_records.Add(record = new ModeRecord { mode = mode, season = season });
			return record;
		}

		/// <summary>
		/// The ranked records of a mode's season among the given accounts (every account when null): those that entered,
		/// by score, then the shorter best time. Rank 1 and up; the ratio is the rank's percent of the ranked.
		/// </summary>
		List<Ranked> Ranking(string mode, int season, IEnumerable<PlayerState> among = null)
		{
			List<Ranked> ranked = (among ?? m_Server.Players.All)
				.Select(p => new Ranked { player = p, record = Record(p, mode, season, false) })
				.Where(x => x.record != null && x.record.enter_count > 0)
				.OrderByDescending(x => x.record.score).ThenBy(x => x.record.best_time).ThenBy(x => x.player.useruid).ToList();
			for (int i = 0; i < ranked.Count; i++)
			{
				ranked[i].rank = i + 1;
				ranked[i].ratio = (float)Math.Round((i + 1) * 100.0 / ranked.Count, 1);
			}
			return ranked;
		}

		/// <summary>The player and the player's friends.</summary>
		List<PlayerState> WithFriends(PlayerState player)
		{
			return m_Server.Players.All.Where(x => x.useruid == player.useruid || player.friends.Contains(x.useruid)).ToList();
		}

		/// <summary>The character id of an account's first party leader (0 when none).</summary>
		static int LeaderId(PlayerState player)
		{
			lego.Party party = player.party.FirstOrDefault();
			lego.Character leader = party == null ? null : player.characters.FirstOrDefault(x => x.characteruid == party.lcharacteruid);
			return leader == null ? 0 : leader.character_id;
		}

		/// <summary>A mode's ticket now: below the cap it grows one a TicketSeconds since its last update.</summary>
		static lego.Ink CurrentTicket(lego.Ink ticket, int cap)
		{
			if (ticket.last_value >= cap) return ticket;
			int grown = ((int)Now() - ticket.last_update) / TicketSeconds;
			if (grown <= 0) return ticket;
			int added = Math.Min(grown, cap - ticket.last_value);
			ticket.last_value += added;
			ticket.last_update = ticket.last_value >= cap ? (int)Now() : ticket.last_update + added * TicketSeconds;
			return ticket;
		}

		/// <summary>The vip_reward row of the player's grade (null when the data holds none).</summary>
		lego.VIP_REWARD Vip(PlayerState player)
		{
			int grade = (int)VipGrade(player);
			return m_Data.GameData.vip_reward.FirstOrDefault(x => x.grade == grade);
		}

		lego.Ink InfinityTicket(PlayerState player)
		{
			lego.VIP_REWARD vip = Vip(player);
			return CurrentTicket(player.wallet.infinity_ticket ?? (player.wallet.infinity_ticket = new lego.Ink { last_update = (int)Now() }), vip == null ? 0 : vip.add_infinity_ink);
		}

		/// <summary>Spends one ticket; at the cap the growth starts counting from now.</summary>
		static void SpendTicket(lego.Ink ticket, int cap)
		{
			if (ticket.last_value >= cap) ticket.last_update = (int)Now();
			ticket.last_value--;
		}

		/// <summary>
		/// A rank reward row: reward_type 1 gives rank_list as [first, last] rank, 2 as [from, to] percent of the ranked
		/// (rank_ratio); the row matches when the rank (or ratio) lies in it.
		/// </summary>
		static bool RankMatches(int rewardType, List<float> range, Ranked ranked)
		{
			if (range.Count < 2) return false;
			float at = rewardType == 2 ? ranked.ratio : ranked.rank;
			return at >= range[0] && at <= range[1];
		}

		/// <summary>A reward row in one form: what it gives.</summary>
		sealed class RankReward
		{
			public int reward_type;
			public List<float> rank_list;
			public lego.GIFT_TYPE gift_type;
			public int object_id, amount, level, reinforce, awaken;
			public string locale;
		}

		IEnumerable<RankReward> RankRewards(lego.RewardType type)
		{
			switch (type)
			{
				case lego.RewardType.INFINITY_REWARD:
					return m_Data.GameData.infinity_rank_reward.Select(x => new RankReward { reward_type = x.reward_type, rank_list = x.rank_list, gift_type = x.infinity_gift_type,
						object_id = x.infinity_gift_object_id, amount = x.infinity_gift_amount, level = x.infinity_gift_level, reinforce = x.infinity_gift_reinforce,
						awaken = x.infinity_gift_awaken, locale = x.inf_rank_reward_locale });
				case lego.RewardType.FORCE_REWARD:
					return m_Data.GameData.force_rank_reward.Select(x => new RankReward { reward_type = x.reward_type, rank_list = x.rank_list, gift_type = x.force_gift_type,
						object_id = x.force_gift_object_id, amount = x.force_gift_amount, level = x.force_gift_level, reinforce = x.force_gift_reinforce,
						awaken = x.force_gift_awaken, locale = x.force_rank_reward_locale });
				case lego.RewardType.CORPS_REWARD:
					return m_Data.GameData.corps_rank_reward.Select(x => new RankReward { reward_type = x.reward_type, rank_list = x.rank_list, gift_type = x.gift_type,
						object_id = x.gift_object_id, amount = x.gift_amount, level = x.gift_level, reinforce = x.gift_reinforce, awaken = x.gift_awaken, locale = x.rank_reward_locale });
			}
			return Enumerable.Empty<RankReward>();
		}

		static string ModeOf(lego.RewardType type)
		{
			return type == lego.RewardType.INFINITY_REWARD ? Infinity : type == lego.RewardType.FORCE_REWARD ? Force : type == lego.RewardType.CORPS_REWARD ? Corps : null;
		}

		/// <summary>The player's rank in the last season of a mode and the reward rows it earns; none once taken.</summary>
		List<RankReward> OwedRankRewards(PlayerState player, lego.RewardType type, out Ranked ranked)
		{
			string mode = ModeOf(type);
			int season = Season(1);
			ranked = mode == null ? null : Ranking(mode, season).FirstOrDefault(x => x.player.useruid == player.useruid);
			if (ranked == null || player.rewards_taken.Contains(mode + ":" + season)) return new List<RankReward>();
			Ranked at = ranked;
			return RankRewards(type).Where(x => RankMatches(x.reward_type, x.rank_list, at)).ToList();
		}

		lego.DoseNotReward RewardOwed(PlayerState player, lego.RewardType type)
		{
			Ranked ranked;
			return OwedRankRewards(player, type, out ranked).Count > 0 ? lego.DoseNotReward.HAVE_REWARD : lego.DoseNotReward.NOT_REWARD;
		}

		/// <summary>
		/// Pays the rank rewards of the last season of a mode into the gift box, once a season: the gifts and the rank they
		/// were earned at. Nothing owed (not ranked, no row for the rank, or taken) is GET_REWARD_NOT_HAVE_GIFT.
		/// </summary>
		object GetReward(Call call)
		{
			lego.QgetReward q = (lego.QgetReward)call.Request;
			lego.RgetReward r = new lego.RgetReward();
			PlayerState player = call.Player;
			if (player == null || ModeOf(q.reward_type) == null)
			{
				r.res = lego.GetRewardResult.GET_REWARD_UNKNOW_ERROR;
				return r;
			}
			Ranked ranked;
			List<RankReward> owed = OwedRankRewards(player, q.reward_type, out ranked);
			if (owed.Count == 0)
			{
				r.res = lego.GetRewardResult.GET_REWARD_NOT_HAVE_GIFT;
				return r;
			}
			foreach (RankReward reward in owed)
			{
				player.gifts.Add(new lego.Gift
				{
					giftboxuid = player.next_uid++,
					title = reward.locale,
					atype = (int)reward.gift_type,
					aqty = reward.amount,
					id = reward.object_id,
					level = reward.level,
					reinforce = reward.reinforce,
					awaken = reward.awaken,
					gettime = (int)Now(),
				});
				r.gift.Add(new lego.LookGift { gift_type = (lego.GiftType)reward.gift_type, rank = ranked.rank, ratio = ranked.ratio, count = reward.amount });
			}
			player.rewards_taken.Add(ModeOf(q.reward_type) + ":" + Season(1));
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + " takes the " + ModeOf(q.reward_type) + " rank " + ranked.rank + " reward (" + owed.Count + " gifts)");
			r.res = lego.GetRewardResult.GET_REWARD_RESULT_OK;
			return r;
		}
		#endregion

		#region E1, E2: infinity
		lego.InfinityRanker InfinityRow(Ranked x)
		{
			return new lego.InfinityRanker
			{
				useruid = x.player.useruid, nickname = x.player.nickname, lcharacter_id = LeaderId(x.player), score = x.record.score, rank = x.rank,
				rank_ratio = x.ratio, best_time = x.record.best_time, best_round = x.record.best_round,
			};
		}

		/// <summary>
		/// The infinity rankings of this season: the player's rank (rank 0 when not entered), the friends' ranking (with
		/// the player), the first page of all, the player's record and whether a rank reward of last season is owed.
		/// </summary>
		object InfinityRanking(Call call)
		{
			lego.RInfinityRanking r = new lego.RInfinityRanking();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR;
				return r;
			}
			int season = Season(0);
			List<Ranked> all = Ranking(Infinity, season);
			Ranked mine = all.FirstOrDefault(x => x.player.useruid == player.useruid);
			r.my_rank = mine != null ? InfinityRow(mine) : new lego.InfinityRanker { useruid = player.useruid, nickname = player.nickname, lcharacter_id = LeaderId(player) };
			r.general_rank.AddRange(all.Take(RankPage).Select(InfinityRow));
			r.friend_rank.AddRange(Ranking(Infinity, season, WithFriends(player)).Select(InfinityRow));
			ModeRecord record = Record(player, Infinity, season, false);
			if (record != null)
				r.infinity_fight_my_info = new lego.InfinityFightInfo
				{
					best_score = record.score, enter_count = record.enter_count, total_score = record.total_score, best_clear_round = record.best_round,
					best_time = record.best_time, rank_ratio = mine != null ? mine.ratio : 0,
				};
			r.reward = RewardOwed(player, lego.RewardType.INFINITY_REWARD);
			r.res = lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
			return r;
		}

		/// <summary>A page (1 and up, RankPage rows) of this season's infinity ranking.</summary>
		object InfinityRankingGeneral(Call call)
		{
			lego.QInfinityRankingGeneral q = (lego.QInfinityRankingGeneral)call.Request;
			lego.RInfinityRankingGeneral r = new lego.RInfinityRankingGeneral();
			if (call.Player == null)
			{
				r.res = lego.InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR;
				return r;
			}
			r.general_rank.AddRange(Ranking(Infinity, Season(0)).Skip(Math.Max(0, q.page_num - 1) * RankPage).Take(RankPage).Select(InfinityRow));
			r.res = lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
			return r;
		}

		/// <summary>The party sent is one of the player's parties as the server keeps it.</summary>
		static bool OwnParty(PlayerState player, lego.Party sent)
		{
			lego.Party party = sent == null ? null : player.party.FirstOrDefault(x => x.slot == sent.slot);
			return party != null && party.lcharacteruid == sent.lcharacteruid && party.p1characteruid == sent.p1characteruid && party.p2characteruid == sent.p2characteruid;
		}

		/// <summary>
		/// The silver and fp the enchants sent cost (enchant_info) and the blessing (the first bless_info row), as the
		/// client adds them up; null when the wallets sent do not match.
		/// </summary>
		lego.Wallet ExtrasCost(List<int> enchants, lego.Wallet enchantWallet, lego.Bless_type bless, lego.Wallet blessWallet)
		{
			lego.Wallet cost = new lego.Wallet();
			foreach (int id in enchants)
			{
				lego.ENCHANT_INFO enchant = m_Data.GameData.enchant_info.FirstOrDefault(x => x.enchant_id == id);
				if (enchant == null) return null;
				if (enchant.sell_type == "silver") cost.silver += (ulong)enchant.price;
				if (enchant.sell_type == "fp") cost.fp += (ulong)enchant.price;
			}
			if ((enchantWallet ?? new lego.Wallet()).silver != cost.silver || (enchantWallet ?? new lego.Wallet()).fp != cost.fp) return null;
			lego.Wallet blessCost = new lego.Wallet();
			lego.BLESS_INFO blessing = m_Data.GameData.bless_info.FirstOrDefault();
			if (bless != lego.Bless_type.NONE_BLESS && blessing != null)
			{
				if (blessing.sell_type == "silver") blessCost.silver += (ulong)blessing.price;
				if (blessing.sell_type == "fp") blessCost.fp += (ulong)blessing.price;
			}
			if ((blessWallet ?? new lego.Wallet()).silver != blessCost.silver || (blessWallet ?? new lego.Wallet()).fp != blessCost.fp) return null;
			cost.silver += blessCost.silver;
			cost.fp += blessCost.fp;
			return cost;
		}

		/// <summary>
		/// Enters the open infinity dungeon: the player's own party; one ticket (ENTER_TICKET) or consume_luna 3000's price
		/// (ENTER_LUNA), with the enchants' and blessing's silver and fp; too little is refused with the wallet. The run
		/// starts at round 1 with no score.
		/// </summary>
		object EnterInfinityFight(Call call)
		{
			lego.QentInfinityFight q = (lego.QentInfinityFight)call.Request;
			lego.RentInfinityFight r = new lego.RentInfinityFight();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			lego.INFINITY_FIGHT_INFO dungeon = m_Data.GameData.infinity_fight_info.FirstOrDefault(x => x.inf_fight_id == q.inf_fight_id);
			if (dungeon == null || dungeon.open_type != lego.OPEN_TYPE.OPEN)
			{
				r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_OPEN_ERROR;
				return r;
			}
			if (!OwnParty(player, q.party))
			{
				r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_NOT_MATCH_ERROR;
				return r;
			}
			lego.Wallet cost = ExtrasCost(q.enchant_id, q.enchant_wallet, q.bless_type, q.bless_wallet);
			lego.CONSUME_LUNA price = m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == 3000);
			ulong luna = q.enter_infinity_type == lego.ENTER_WALLET_TYPE.ENTER_LUNA ? (ulong)(price != null ? price.price : 0) : 0;
			if (cost == null || (q.enter_infinity_type == lego.ENTER_WALLET_TYPE.ENTER_LUNA && (price == null || q.wallet == null || q.wallet.luna != luna))
			    || (q.enter_infinity_type != lego.ENTER_WALLET_TYPE.ENTER_LUNA && q.enter_infinity_type != lego.ENTER_WALLET_TYPE.ENTER_TICKET))
			{
				r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_MATCH_ERROR;
				return r;
			}
			lego.Ink ticket = InfinityTicket(player);
			if ((q.enter_infinity_type == lego.ENTER_WALLET_TYPE.ENTER_TICKET && ticket.last_value < 1) || player.wallet.luna < luna
			    || player.wallet.silver < cost.silver || player.wallet.fp < cost.fp)
			{
				r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR;
				r.wallet = player.wallet;
				return r;
			}
			if (q.enter_infinity_type == lego.ENTER_WALLET_TYPE.ENTER_TICKET) SpendTicket(ticket, Vip(player) == null ? 0 : Vip(player).add_infinity_ink);
			player.wallet.luna -= luna;
			player.wallet.silver -= cost.silver;
			player.wallet.fp -= cost.fp;
			player.infinity_run = new InfinityRun { inf_fight_id = dungeon.inf_fight_id, round = 1, started = (int)Now() };
			m_Server.Players.Save();
			r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.bless_id = q.bless_type != lego.Bless_type.NONE_BLESS && m_Data.GameData.bless_info.Count > 0 ? m_Data.GameData.bless_info[0].bless_id : 0;
			return r;
		}
		#endregion

		sealed class Ranked
		{
			public PlayerState player;
			public ModeRecord record;
			public int rank;
			public float ratio;
		}
	}

	/// <summary>An account's record of a mode (infinity, force, corps) in a season (the season's end, unix seconds).</summary>
	public sealed class ModeRecord
	{
		public string mode { get; set; }
		public int season { get; set; }
		/// <summary>Infinity: the best run's score; force and corps: the points.</summary>
		public int score { get; set; }
		public int enter_count { get; set; }
		public int total_score { get; set; }
		public int best_round { get; set; }
		public int best_time { get; set; }
		public int win_count { get; set; }
		public int continue_win_count { get; set; }
	}

	/// <summary>An infinity run under way: the dungeon, the round being fought and the score of the rounds cleared.</summary>
	public sealed class InfinityRun
	{
		public int inf_fight_id { get; set; }
		public int round { get; set; }
		public int score { get; set; }
		public int started { get; set; }
	}

	public sealed partial class PlayerState
	{
		/// <summary>The player's records of the battle modes, one a mode and season.</summary>
		public List<ModeRecord> mode_records { get; set; } = new List<ModeRecord>();
		/// <summary>The rank rewards taken, as "mode:season".</summary>
		public List<string> rewards_taken { get; set; } = new List<string>();
		/// <summary>The infinity run under way (null when none).</summary>
		public InfinityRun infinity_run { get; set; }
	}
}
