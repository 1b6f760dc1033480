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
			m_Handlers["QnextInfinityFight"] = NextInfinityFight;
			m_Handlers["QresultInfinityFight"] = ResultInfinityFight;
			m_Handlers["QretryInfinityFight"] = RetryInfinityFight;
			m_Handlers["QForceRanking"] = ForceRanking;
			m_Handlers["QForceRankingGeneral"] = ForceRankingGeneral;
			m_Handlers["QentForceFight"] = EnterForceFight;
			m_Handlers["QresultForceFight"] = ResultForceFight;
			m_Handlers["QCorpsRank"] = CorpsRank;
			m_Handlers["QCorpsTopRank"] = CorpsTopRank;
			m_Handlers["QCorpsHistory"] = CorpsHistoryList;
			m_Handlers["QCorpsFightReward"] = CorpsFightReward;
			m_Handlers["QEntCorpsFight"] = EnterCorpsFight;
			m_Handlers["QResultCorpsFight"] = ResultCorpsFight;
			m_Handlers["QSoloRaidFriendList"] = SoloRaidFriendList;
			m_Handlers["QEntSoloRaid"] = EnterSoloRaid;
			m_Handlers["QSoloRaidResult"] = SoloRaidResult;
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
		/// The ranked records of a mode's season among the given accounts (every account when null): those with a record
		/// (made by an entry, or by being fought), by score, then the shorter best time. Rank 1 and up; the ratio is the rank's percent of the ranked.
		/// </summary>
		List<Ranked> Ranking(string mode, int season, IEnumerable<PlayerState> among = null)
		{
			List<Ranked> ranked = (among ?? m_Server.Players.All)
				.Select(p => new Ranked { player = p, record = Record(p, mode, season, false) })
				.Where(x => x.record != null)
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

		/// <summary>
		/// The listed players with an infinity record in social.json (as the helpers every account is offered): each gets
		/// that record in the season asked, unless it has one there already.
		/// </summary>
		List<PlayerState> ListedInfinityPlayers(int season)
		{
			List<PlayerState> players = new List<PlayerState>();
			foreach (SocialInfo.ListedPlayer listed in Social.players.Where(x => x.infinity != null))
			{
				PlayerState player = m_Server.Players.Find(listed.username);
				if (player == null) continue;
				if (Record(player, Infinity, season, false) == null)
				{
					ModeRecord record = Record(player, Infinity, season, true);
					record.score = record.total_score = listed.infinity.score;
					record.best_round = listed.infinity.best_round;
					record.best_time = listed.infinity.best_time;
					record.enter_count = 1;
				}
				players.Add(player);
			}
			return players;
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
		/// the player and the listed players, the helpers every account is offered), the first page of all, the player's record and whether a rank reward of last season is owed.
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
			List<PlayerState> listed = ListedInfinityPlayers(season);
			List<Ranked> all = Ranking(Infinity, season);
			Ranked mine = all.FirstOrDefault(x => x.player.useruid == player.useruid);
			r.my_rank = mine != null ? InfinityRow(mine) : new lego.InfinityRanker { useruid = player.useruid, nickname = player.nickname, lcharacter_id = LeaderId(player) };
			r.general_rank.AddRange(all.Take(RankPage).Select(InfinityRow));
			r.friend_rank.AddRange(Ranking(Infinity, season, WithFriends(player).Concat(listed.Where(x => x.useruid != player.useruid && !player.friends.Contains(x.useruid)))).Select(InfinityRow));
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
			ListedInfinityPlayers(Season(0));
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
		/// The blessing an entry gets: the first bless_info row when one is asked for, else 0.
		/// </summary>
		int BlessGiven(lego.Bless_type bless)
		{
			return bless != lego.Bless_type.NONE_BLESS && m_Data.GameData.bless_info.Count > 0 ? m_Data.GameData.bless_info[0].bless_id : 0;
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
			Record(player, Infinity, Season(0), true).enter_count++;
			player.infinity_run = new InfinityRun { inf_fight_id = dungeon.inf_fight_id, round = 1, started = (int)Now() };
			m_Server.Players.Save();
			r.res = lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.bless_id = BlessGiven(q.bless_type);
			return r;
		}

		/// <summary>The round row of a round number: the dungeon's rounds in order, the last one standing for every later round.</summary>
		lego.INFINITY_ROUND_INFO InfinityRound(int infFightId, int round)
		{
			List<lego.INFINITY_ROUND_INFO> rounds = m_Data.GameData.infinity_round_info.Where(x => x.inf_fight_id == infFightId).OrderBy(x => x.round_id).ToList();
			return rounds.Count == 0 ? null : rounds[Math.Min(Math.Max(round, 1), rounds.Count) - 1];
		}

		/// <summary>The run under way in that dungeon, or null.</summary>
		static InfinityRun Run(PlayerState player, int infFightId)
		{
			return player.infinity_run != null && player.infinity_run.inf_fight_id == infFightId ? player.infinity_run : null;
		}

		/// <summary>
		/// A floor cleared: it must be the run's round; the run's score the client sends (its running total) may grow by
		/// at most the round's max_score; the round's silver (max_silver) is earned and the run goes on to the next round.
		/// </summary>
		object NextInfinityFight(Call call)
		{
			lego.QnextInfinityFight q = (lego.QnextInfinityFight)call.Request;
			lego.RnextInfinityFight r = new lego.RnextInfinityFight();
			PlayerState player = call.Player;
			InfinityRun run = player == null ? null : Run(player, q.inf_fight_id);
			lego.INFINITY_ROUND_INFO round = run == null ? null : InfinityRound(run.inf_fight_id, run.round);
			if (player == null) r.res = lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_UNKNOWN_ERROR;
			else if (run == null || round == null) r.res = lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_NOT_ONGOING_ERROR;
			else if (q.round_number != run.round) r.res = lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_ROUND_NUMBER_ERROR;
			else if (q.round_score < run.score || q.round_score > run.score + round.max_score) r.res = lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR;
			else
			{
				run.score = q.round_score;
				run.silver += round.max_silver;
				run.round++;
				m_Server.Players.Save();
				r.res = lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK;
			}
			return r;
		}

		/// <summary>
		/// The run's end: the run's score (the client's running total, grown by at most the round's max_score); a cleared
		/// last round counts as cleared. The record of the week keeps the best score (with its round and time) and adds up the total; the
		/// silver of the cleared rounds is paid into the wallet.
		/// </summary>
		object ResultInfinityFight(Call call)
		{
			lego.QresultInfinityFight q = (lego.QresultInfinityFight)call.Request;
			lego.RresultInfinityFight r = new lego.RresultInfinityFight();
			PlayerState player = call.Player;
			InfinityRun run = player == null ? null : Run(player, q.inf_fight_id);
			lego.INFINITY_ROUND_INFO round = run == null ? null : InfinityRound(run.inf_fight_id, run.round);
			if (player == null) r.res = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_UNKNOWN_ERROR;
			else if (run == null || round == null) r.res = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR;
			else if (q.round_number != run.round) r.res = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR;
			else if (q.round_score < run.score || q.round_score > run.score + round.max_score) r.res = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR;
			if (r.res != lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK) return r;

			int score = q.round_score, silver = run.silver + (q.clear_game ? round.max_silver : 0);
			int cleared = q.clear_game ? run.round : run.round - 1;
			ModeRecord record = Record(player, Infinity, Season(0), true);
			r.before_total_score = record.total_score;
			record.total_score += score;
			if (score > record.score || (score == record.score && record.best_time > 0 && q.clear_time < record.best_time))
			{
				record.score = score;
				record.best_round = cleared;
				record.best_time = q.clear_time;
			}
			player.wallet.silver += (ulong)silver;
			player.infinity_run = null;
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + " ends an infinity run at round " + cleared + " with " + score + " (best " + record.score + ")");
			r.res = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK;
			r.clear_round = cleared;
			r.score = score;
			r.best_score = record.score;
			r.best_time = record.best_time;
			r.progress_time = q.clear_time;
			r.get_silver = silver;
			r.total_score = record.total_score;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>
		/// Fights a lost round again for the round's consume_luna price (the wallet sent must name it), once a round.
		/// </summary>
		object RetryInfinityFight(Call call)
		{
			lego.QretryInfinityFight q = (lego.QretryInfinityFight)call.Request;
			lego.RretryInfinityFight r = new lego.RretryInfinityFight();
			PlayerState player = call.Player;
			InfinityRun run = player == null ? null : Run(player, q.inf_fight_id);
			lego.INFINITY_ROUND_INFO round = run == null ? null : InfinityRound(run.inf_fight_id, run.round);
			lego.CONSUME_LUNA price = round == null ? null : m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == round.consumeluna_id);
			if (player == null) r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_UNKNOWN_ERROR;
			else if (run == null || round == null) r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR;
			else if (q.round_number != run.round) r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR;
			else if (run.retried_round == run.round) r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR;
			else if (price == null || q.wallet == null || q.wallet.luna != (ulong)price.price) r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR;
			else if (player.wallet.luna < (ulong)price.price) r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR;
			else
			{
				player.wallet.luna -= (ulong)price.price;
				run.retried_round = run.round;
				m_Server.Players.Save();
				r.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK;
			}
			if (player != null) r.wallet = player.wallet;
			return r;
		}
		#endregion

		#region E3: PvP (force)
		/// <summary>A PvP record starts the week at this score; a fight moves both scores by the Elo rule with this factor.</summary>
		const int ForceStartScore = 1000, ForceK = 32;

		/// <summary>A record of this week in a mode, made on first use with the mode's starting score.</summary>
		static ModeRecord WeekRecord(PlayerState player, string mode)
		{
			ModeRecord record = Record(player, mode, Season(0), false);
			if (record == null)
			{
				record = Record(player, mode, Season(0), true);
				record.score = mode == Force ? ForceStartScore : 0;
			}
			return record;
		}

		/// <summary>The score an account has (or would start the week with) in a mode.</summary>
		static int WeekScore(PlayerState player, string mode)
		{
			ModeRecord record = Record(player, mode, Season(0), false);
			return record != null ? record.score : mode == Force ? ForceStartScore : 0;
		}

		/// <summary>The party an account defends with: its first party (with a leader), or null.</summary>
		static lego.Party DefenceParty(PlayerState player)
		{
			lego.Party party = player.party.FirstOrDefault();
			return party != null && player.characters.Any(x => x.characteruid == party.lcharacteruid) ? party : null;
		}

		/// <summary>The party an account defends with in PvP: its PvP party when it has a leader, else its first party.</summary>
		static lego.Party ForceParty(PlayerState player)
		{
			lego.Party party = player.pvp_party.FirstOrDefault();
			return party != null && player.characters.Any(x => x.characteruid == party.lcharacteruid) ? party : DefenceParty(player);
		}

		/// <summary>The legion an account defends with: its dispatch parties with a leader (slots 1-3), else its first party.</summary>
		static List<lego.Party> CorpsParties(PlayerState player)
		{
			List<lego.Party> parties = player.dispatch_party.Where(x => player.characters.Any(c => c.characteruid == x.lcharacteruid)).Take(3).ToList();
			if (parties.Count == 0) parties.Add(DefenceParty(player));
			return parties.Select((x, i) => new lego.Party { slot = i + 1, lcharacteruid = x.lcharacteruid, p1characteruid = x.p1characteruid, p2characteruid = x.p2characteruid }).ToList();
		}

		/// <summary>The opponent for the player in a mode: the other account with a party whose score is nearest.</summary>
		PlayerState Opponent(PlayerState player, string mode)
		{
			int mine = WeekScore(player, mode);
			return m_Server.Players.All.Where(x => x.useruid != player.useruid && DefenceParty(x) != null)
				.OrderBy(x => Math.Abs(WeekScore(x, mode) - mine)).ThenBy(x => x.useruid).FirstOrDefault();
		}

		/// <summary>The party sent has a leader and only the player's own characters, each once.</summary>
		static bool OwnCharacters(PlayerState player, lego.Party party)
		{
			if (party == null || party.lcharacteruid == 0) return false;
			List<ulong> uids = new[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid }.Where(x => x != 0).ToList();
			return uids.Distinct().Count() == uids.Count && uids.All(u => player.characters.Any(c => c.characteruid == u));
		}

		lego.Ink ForceTicket(PlayerState player)
		{
			lego.VIP_REWARD vip = Vip(player);
			return CurrentTicket(player.wallet.force_ticket ?? (player.wallet.force_ticket = new lego.Ink { last_update = (int)Now() }), vip == null ? 0 : vip.add_team_ink);
		}

		lego.ForceRanker ForceRow(Ranked x)
		{
			return new lego.ForceRanker { useruid = x.player.useruid, nickname = x.player.nickname, lcharacter_id = LeaderId(x.player), score = x.record.score, rank = x.rank, rank_ratio = x.ratio };
		}

		static lego.ForceFightInfo ForceInfo(ModeRecord record)
		{
			return new lego.ForceFightInfo { current_score = record.score, enter_count = record.enter_count, win_count = record.win_count, current_continue_win_count = record.continue_win_count };
		}

		/// <summary>The PvP rankings of this week (as the infinity ones), the player's record and the reward owed.</summary>
		object ForceRanking(Call call)
		{
			lego.RForceRanking r = new lego.RForceRanking();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.ForceRankingResult.FORCE_RANKING_UNKNOWN_ERROR;
				return r;
			}
			List<Ranked> all = Ranking(Force, Season(0));
			Ranked mine = all.FirstOrDefault(x => x.player.useruid == player.useruid);
			r.my_rank = mine != null ? ForceRow(mine) : new lego.ForceRanker { useruid = player.useruid, nickname = player.nickname, lcharacter_id = LeaderId(player), score = ForceStartScore };
			r.general_rank.AddRange(all.Take(RankPage).Select(ForceRow));
			r.friend_rank.AddRange(Ranking(Force, Season(0), WithFriends(player)).Select(ForceRow));
			r.force_fight_my_info = ForceInfo(mine != null ? mine.record : new ModeRecord { score = ForceStartScore });
			r.reward = RewardOwed(player, lego.RewardType.FORCE_REWARD);
			r.res = lego.ForceRankingResult.FORCE_RANKING_PACKET_RESULT_OK;
			return r;
		}

		object ForceRankingGeneral(Call call)
		{
			lego.QForceRankingGeneral q = (lego.QForceRankingGeneral)call.Request;
			lego.RForceRankingGeneral r = new lego.RForceRankingGeneral();
			if (call.Player == null)
			{
				r.res = lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_UNKNOWN_ERROR;
				return r;
			}
			r.general_rank.AddRange(Ranking(Force, Season(0)).Skip(Math.Max(0, q.page_num - 1) * RankPage).Take(RankPage).Select(ForceRow));
			r.res = lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_RESULT_OK;
			return r;
		}

		/// <summary>
		/// Enters a PvP fight: the open force_fight_info row, a party of the player's own; one PvP ticket (ENTER_TICKET) or
		/// consume_luna 4000's price (ENTER_LUNA) with the enchants; too little is refused with the wallet. The opponent
		/// is the other account nearest in score; its PvP party (else its first party) fights (e_*).
		/// </summary>
		object EnterForceFight(Call call)
		{
			lego.QentForceFight q = (lego.QentForceFight)call.Request;
			lego.RentForceFight r = new lego.RentForceFight();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			lego.FORCE_FIGHT_INFO fight = m_Data.GameData.force_fight_info.FirstOrDefault(x => x.force_fight_id == q.force_fight_id);
			if (fight == null || fight.open_type != lego.OPEN_TYPE.OPEN)
			{
				r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NOT_OPEN_ERROR;
				return r;
			}
			if (!OwnCharacters(player, q.party))
			{
				r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR;
				return r;
			}
			lego.Wallet cost = ExtrasCost(q.enchant_id, q.enchant_wallet, q.bless_type, q.bless_wallet);
			lego.CONSUME_LUNA price = m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == 4000);
			bool byLuna = q.enter_force_type == lego.ENTER_WALLET_TYPE.ENTER_LUNA;
			ulong luna = byLuna && price != null ? (ulong)price.price : 0;
			if (cost == null || (byLuna && (price == null || q.wallet == null || q.wallet.luna != luna)) || (!byLuna && q.enter_force_type != lego.ENTER_WALLET_TYPE.ENTER_TICKET))
			{
				r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_COST_NOT_MATCH_ERROR;
				return r;
			}
			lego.Ink ticket = ForceTicket(player);
			if ((!byLuna && ticket.last_value < 1) || player.wallet.luna < luna || player.wallet.silver < cost.silver || player.wallet.fp < cost.fp)
			{
				r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_COST_NOT_ENOUGH_ERROR;
				r.wallet = player.wallet;
				return r;
			}
			PlayerState opponent = Opponent(player, Force);
			if (opponent == null)
			{
				r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_MATCHING_FAILED;
				return r;
			}
			if (!byLuna) SpendTicket(ticket, Vip(player) == null ? 0 : Vip(player).add_team_ink);
			player.wallet.luna -= luna;
			player.wallet.silver -= cost.silver;
			player.wallet.fp -= cost.fp;
			WeekRecord(player, Force).enter_count++;
			player.mode_fight = new ModeFight { mode = Force, opponent = opponent.useruid, started = (int)Now() };
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + " fights " + opponent.nickname + " (PvP)");

			lego.Party party = ForceParty(opponent);
			r.res = lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.e_nickname = opponent.nickname;
			r.e_lcharacter = opponent.characters.FirstOrDefault(x => x.characteruid == party.lcharacteruid);
			r.e_p1character = opponent.characters.FirstOrDefault(x => x.characteruid != 0 && x.characteruid == party.p1characteruid);
			r.e_p2character = opponent.characters.FirstOrDefault(x => x.characteruid != 0 && x.characteruid == party.p2characteruid);
			r.e_score = WeekScore(opponent, Force);
			return r;
		}

		/// <summary>
		/// A PvP fight's end: both scores move by the Elo rule (a draw counts half), the winner's gain times the best
		/// force_streak_info bonus its win streak reaches; wins and the streak are counted and the fp of the
		/// teamforce_win_fp or teamforce_lose_fp constant is paid.
		/// </summary>
		object ResultForceFight(Call call)
		{
			lego.QresultForceFight q = (lego.QresultForceFight)call.Request;
			lego.RresultForceFight r = new lego.RresultForceFight();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			PlayerState opponent = player.mode_fight == null || player.mode_fight.mode != Force ? null
				: m_Server.Players.All.FirstOrDefault(x => x.useruid == player.mode_fight.opponent);
			if (opponent == null)
			{
				r.res = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR;
				return r;
			}
			if (!m_Data.GameData.force_fight_info.Any(x => x.force_fight_id == q.force_fight_id && x.open_type == lego.OPEN_TYPE.OPEN))
			{
				r.res = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_OPEN_ERROR;
				return r;
			}
			ModeRecord mine = WeekRecord(player, Force), theirs = WeekRecord(opponent, Force);
			bool win = q.winlose == lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN, lose = q.winlose == lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE;
			mine.continue_win_count = win ? mine.continue_win_count + 1 : 0;
			if (win) mine.win_count++;
			double expected = 1 / (1 + Math.Pow(10, (theirs.score - mine.score) / 400.0));
			double bonus = win ? m_Data.GameData.force_streak_info.Where(x => x.streak_num_count <= mine.continue_win_count).Select(x => (double)x.streak_bonus_diameter).DefaultIfEmpty(1).Max() : 1;
			int delta = (int)Math.Round(ForceK * ((win ? 1 : lose ? 0 : 0.5) - expected) * bonus);
			mine.score = Math.Max(0, mine.score + delta);
			theirs.score = Math.Max(0, theirs.score - delta);
			player.wallet.fp += (ulong)Math.Max(0, Constant(win ? "teamforce_win_fp" : "teamforce_lose_fp"));
			player.mode_fight = null;
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + (win ? " wins" : lose ? " loses" : " draws") + " against " + opponent.nickname + ": " + mine.score + " / " + theirs.score);
			r.res = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK;
			r.force_fight_my_info = ForceInfo(mine);
			return r;
		}
		#endregion

		#region E4: corps (legion)
		/// <summary>The player's corps day (medals, entries) as of today: a new day keeps yesterday's medals to exchange.</summary>
		static CorpsDay CorpsToday(PlayerState player)
		{
			CorpsDay day = player.corps ?? (player.corps = new CorpsDay { day = Today() });
			if (day.day != Today())
			{
				day.yesterday_medal = day.day == Today() - 1 ? day.today_medal : 0;
				day.today_medal = 0;
				day.today_enter_count = 0;
				day.day = Today();
			}
			return day;
		}

		lego.CorpsRanker CorpsRow(Ranked x)
		{
			return new lego.CorpsRanker { useruid = x.player.useruid, nickname = x.player.nickname, lcharacter_id = LeaderId(x.player), score = x.record.score, rank = x.rank, rank_ratio = x.ratio };
		}

		static lego.CorpsFightInfo CorpsInfo(PlayerState player)
		{
			ModeRecord record = Record(player, Corps, Season(0), false) ?? new ModeRecord();
			CorpsDay day = CorpsToday(player);
			return new lego.CorpsFightInfo
			{
				current_score = record.score, enter_count = record.enter_count, today_enter_count = day.today_enter_count, win_count = record.win_count,
				current_continue_win_count = record.continue_win_count, today_medal = day.today_medal, yesterday_medal = day.yesterday_medal,
			};
		}

		/// <summary>The corps rankings of this week (score: the week's medals), the player's day and the reward owed.</summary>
		object CorpsRank(Call call)
		{
			lego.RCorpsRank r = new lego.RCorpsRank();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			List<Ranked> all = Ranking(Corps, Season(0));
			Ranked mine = all.FirstOrDefault(x => x.player.useruid == player.useruid);
			r.my_rank = mine != null ? CorpsRow(mine) : new lego.CorpsRanker { useruid = player.useruid, nickname = player.nickname, lcharacter_id = LeaderId(player) };
			r.top_rank.AddRange(all.Take(RankPage).Select(CorpsRow));
			r.friend_rank.AddRange(Ranking(Corps, Season(0), WithFriends(player)).Select(CorpsRow));
			r.corps_fight_info = CorpsInfo(player);
			r.reward = RewardOwed(player, lego.RewardType.CORPS_REWARD);
			r.res = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
			return r;
		}

		object CorpsTopRank(Call call)
		{
			lego.QCorpsTopRank q = (lego.QCorpsTopRank)call.Request;
			lego.RCorpsTopRank r = new lego.RCorpsTopRank();
			if (call.Player == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			r.top_rank.AddRange(Ranking(Corps, Season(0)).Skip(Math.Max(0, q.page_num - 1) * RankPage).Take(RankPage).Select(CorpsRow));
			r.res = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
			return r;
		}

		/// <summary>The player's fights won and lost (attacking, avenging and defending), those avenged left out.</summary>
		object CorpsHistoryList(Call call)
		{
			lego.RCorpsHistory r = new lego.RCorpsHistory();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			CorpsDay day = CorpsToday(player);
			foreach (lego.CorpsHistory history in day.history.Where(x => !day.avenged.Contains(x.history_id)))
			{
				bool won = history.status == lego.CorpsHistroyStatus.NORMAL_WIN || history.status == lego.CorpsHistroyStatus.REVENGE_WIN || history.status == lego.CorpsHistroyStatus.ATTACKED_WIN;
				(won ? r.win_history : r.lose_history).Add(history);
			}
			r.res = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
			return r;
		}

		/// <summary>Exchanges yesterday's medals (up to those left) for fame points, one a medal.</summary>
		object CorpsFightReward(Call call)
		{
			lego.QCorpsFightReward q = (lego.QCorpsFightReward)call.Request;
			lego.RCorpsFightReward r = new lego.RCorpsFightReward();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			CorpsDay day = CorpsToday(player);
			if (q.medal <= 0 || q.medal > day.yesterday_medal)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR;
				return r;
			}
			day.yesterday_medal -= q.medal;
			player.wallet.fame_point += (ulong)q.medal;
			m_Server.Players.Save();
			r.res = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
			r.medal = q.medal;
			r.fame_point = q.medal;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>
		/// Enters a corps fight within the command_time hours (UTC): parties (slots 1-3) of the player's own characters,
		/// one at least with a leader; vip_reward's add_corps_ink entries a day, more for consume_luna 7000's price
		/// (luna_enter); command_silver (command_revenge_silver to avenge a lost defence, history_id) is spent, too little
		/// is refused with the wallet. The opponent (the other account nearest in medals, or the one avenged) defends
		/// with its dispatch parties (else its first party).
		/// </summary>
		object EnterCorpsFight(Call call)
		{
			lego.QEntCorpsFight q = (lego.QEntCorpsFight)call.Request;
			lego.REntCorpsFight r = new lego.REntCorpsFight();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			CorpsDay day = CorpsToday(player);
			r.today_enter_count = day.today_enter_count;
			lego.CONSTANT hours = m_Data.GameData.constant.FirstOrDefault(x => x.constant_name == "command_time");
			string[] span = hours == null ? new string[0] : hours.constant_value.Split(',');
			int from, to, hour = DateTime.UtcNow.Hour;
			if (span.Length != 2 || !int.TryParse(span[0], out from) || !int.TryParse(span[1], out to) || hour < from || hour > to)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR;
				return r;
			}
			List<lego.Party> parties = q.party.Where(x => x.lcharacteruid != 0).ToList();
			if (parties.Count == 0 || parties.Any(x => x.slot < 1 || x.slot > 3 || !OwnCharacters(player, x))
			    || parties.SelectMany(x => new[] { x.lcharacteruid, x.p1characteruid, x.p2characteruid }).Where(x => x != 0).GroupBy(x => x).Any(g => g.Count() > 1))
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR;
				return r;
			}
			lego.CorpsHistory avenged = q.history_id == 0 ? null
				: day.history.FirstOrDefault(x => x.history_id == q.history_id && x.status == lego.CorpsHistroyStatus.ATTACKED_LOSE && !day.avenged.Contains(x.history_id));
			if (q.history_id != 0 && avenged == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR;
				return r;
			}
			lego.VIP_REWARD vip = Vip(player);
			lego.CONSUME_LUNA price = m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == 7000);
			bool over = day.today_enter_count >= (vip == null ? 0 : vip.add_corps_ink);
			if (q.luna_enter != 0 && (price == null || q.luna_enter != price.price))
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR;
				return r;
			}
			if (over && q.luna_enter == 0)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR;
				r.wallet = player.wallet;
				return r;
			}
			ulong luna = over ? (ulong)q.luna_enter : 0, silver = (ulong)Math.Max(0, Constant(avenged != null ? "command_revenge_silver" : "command_silver"));
			if (player.wallet.luna < luna || player.wallet.silver < silver)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR;
				r.wallet = player.wallet;
				return r;
			}
			PlayerState opponent = avenged != null ? m_Server.Players.All.FirstOrDefault(x => x.useruid == (ulong)avenged.enemyuid && DefenceParty(x) != null) : Opponent(player, Corps);
			if (opponent == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
				return r;
			}
			player.wallet.luna -= luna;
			player.wallet.silver -= silver;
			day.today_enter_count++;
			WeekRecord(player, Corps).enter_count++;
			player.mode_fight = new ModeFight { mode = Corps, opponent = opponent.useruid, history_id = avenged != null ? avenged.history_id : 0, started = (int)Now() };
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + (avenged != null ? " avenges on " : " fights ") + opponent.nickname + " (corps)");

			List<lego.Party> legion = CorpsParties(opponent);
			r.res = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.today_enter_count = day.today_enter_count;
			r.e_nickname = opponent.nickname;
			r.e_party.AddRange(legion);
			r.e_character.AddRange(opponent.characters.Where(x => legion.Any(p => x.characteruid == p.lcharacteruid || x.characteruid == p.p1characteruid || x.characteruid == p.p2characteruid)));
			r.e_score = WeekScore(opponent, Corps);
			return r;
		}

		/// <summary>
		/// A corps fight's end (a give-up comes as a loss): the player earns the medals of the
		/// command_(revenge_)win_order or _lose_order constant, today's medals at most order_max; the defender earns
		/// command_defence_lose_order or _win_order. Both keep the fight in their history (an avenged one is done) and
		/// the week's score adds the medals.
		/// </summary>
		object ResultCorpsFight(Call call)
		{
			lego.QResultCorpsFight q = (lego.QResultCorpsFight)call.Request;
			lego.RResultCorpsFight r = new lego.RResultCorpsFight();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
				return r;
			}
			ModeFight fight = player.mode_fight != null && player.mode_fight.mode == Corps ? player.mode_fight : null;
			PlayerState opponent = fight == null ? null : m_Server.Players.All.FirstOrDefault(x => x.useruid == fight.opponent);
			if (opponent == null)
			{
				r.res = lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR;
				return r;
			}
			bool win = q.result == lego.FightResult.FIGHT_WIN, revenge = fight.history_id != 0;
			CorpsDay day = CorpsToday(player), theirs = CorpsToday(opponent);
			int max = Constant("order_max");
			int medals = Constant("command_" + (revenge ? "revenge_" : "") + (win ? "win" : "lose") + "_order");
			medals = Math.Max(0, Math.Min(medals, max - day.today_medal));
			int defence = Constant(win ? "command_defence_lose_order" : "command_defence_win_order");
			defence = Math.Max(0, Math.Min(defence, max - theirs.today_medal));
			day.today_medal += medals;
			theirs.today_medal += defence;
			ModeRecord mine = WeekRecord(player, Corps), record = WeekRecord(opponent, Corps);
			mine.score += medals;
			record.score += defence;
			mine.continue_win_count = win ? mine.continue_win_count + 1 : 0;
			if (win) mine.win_count++;
			if (revenge) day.avenged.Add(fight.history_id);
			lego.CorpsHistory history = new lego.CorpsHistory
			{
				history_id = (long)player.next_uid++, enemyuid = (int)opponent.useruid, medal_change = medals, etime = Now(), enemy_nickname = opponent.nickname,
				enemy_lcharacter_id = LeaderId(opponent),
				status = revenge ? (win ? lego.CorpsHistroyStatus.REVENGE_WIN : lego.CorpsHistroyStatus.REVENGE_LOSE) : (win ? lego.CorpsHistroyStatus.NORMAL_WIN : lego.CorpsHistroyStatus.NORMAL_LOSE),
			};
			day.history.Add(history);
			theirs.history.Add(new lego.CorpsHistory
			{
				history_id = (long)opponent.next_uid++, enemyuid = (int)player.useruid, medal_change = defence, etime = Now(), enemy_nickname = player.nickname,
				enemy_lcharacter_id = LeaderId(player), status = win ? lego.CorpsHistroyStatus.ATTACKED_LOSE : lego.CorpsHistroyStatus.ATTACKED_WIN,
			});
			player.mode_fight = null;
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + (win ? " wins" : " loses") + " the corps fight against " + opponent.nickname + ": " + medals + " medals");
			r.res = lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
			r.corps_fight_info = CorpsInfo(player);
			r.history = history;
			r.medal_change = medals;
			return r;
		}
		#endregion

		#region E6: solo (auto) raid
		/// <summary>A raid map is open: OPEN, or TIMEOPEN within one of its "hh:mm-hh:mm" windows (UTC).</summary>
		static bool RaidMapOpen(lego.RAIDMAP_INFO map)
		{
			if (map == null) return false;
			if (map.open_type == lego.OPEN_TYPE.OPEN) return true;
			if (map.open_type != lego.OPEN_TYPE.TIMEOPEN) return false;
			TimeSpan now = DateTime.UtcNow.TimeOfDay;
			foreach (string window in new[] { map.open_time_1, map.open_time_2, map.open_time_3, map.open_time_4, map.open_time_5, map.open_time_6, map.open_time_7, map.open_time_8, map.open_time_9, map.open_time_10 })
			{
				string[] parts = (window ?? string.Empty).Split('-');
				TimeSpan from, to;
				if (parts.Length == 2 && TimeSpan.TryParse(parts[0], out from) && TimeSpan.TryParse(parts[1], out to) && now >= from && now <= to.Add(TimeSpan.FromSeconds(59))) return true;
			}
			return false;
		}

		/// <summary>The characters of an account's first party, leader first (none missing).</summary>
		static List<lego.Character> PartyCharacters(PlayerState player)
		{
			lego.Party party = DefenceParty(player);
			return party == null ? new List<lego.Character>()
				: new[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid }.Select(u => player.characters.FirstOrDefault(c => u != 0 && c.characteruid == u)).Where(c => c != null).ToList();
		}

		/// <summary>The helpers a solo raid may take: every other account's first party, with when it may help again.</summary>
		object SoloRaidFriendList(Call call)
		{
			lego.RSoloRaidFriendList r = new lego.RSoloRaidFriendList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_UNKNOWN_ERROR;
				return r;
			}
			foreach (PlayerState other in m_Server.Players.All.Where(x => x.useruid != player.useruid && DefenceParty(x) != null))
			{
				List<lego.SoloRaidFriend> members = PartyCharacters(other).Select(c => new lego.SoloRaidFriend { character_id = c.character_id, characteruid = c.characteruid, level = c.level, reinforce = c.reinforce }).ToList();
				int until;
				player.support_used.TryGetValue(other.useruid, out until);
				r.soloraid_friend_list.Add(new lego.SoloRaidFriendList
				{
					useruid = other.useruid, nickname = other.nickname, support_endtime = until > Now() ? until : 0,
					lcharacter = members.ElementAtOrDefault(0), p1character = members.ElementAtOrDefault(1), p2character = members.ElementAtOrDefault(2),
				});
			}
			r.res = lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_PACKET_RESULT_OK;
			return r;
		}

		lego.RaidCharacter RaidCharacter(lego.Character c)
		{
			lego.CHARACTER_MASTER master = m_Data.GameData.character_master.FirstOrDefault(x => x.character_id == c.character_id);
			return new lego.RaidCharacter
			{
				character_id = c.character_id, character_hp = c.hp, weapon_id = c.weapon_id, character_ap = c.ap, character_dp = c.dp, character_critical = c.critpower,
				character_level = c.level, character_reinforce = c.reinforce, character_transcendence = c.transcendence_count, character_rarity = master != null ? master.rarity : 0,
				armor_id = c.armor_id, accessory_id1 = c.accessory_id1, accessory_id2 = c.accessory_id2,
			};
		}

		/// <summary>
		/// Enters a raid map alone (auto): the map open; one raid ticket or the map's entry_luna (ENTER_LUNA) with the
		/// enchants; too little is refused with the wallet. The helpers (other accounts, each not used in the last 12
		/// hours) bring their first parties.
		/// </summary>
		object EnterSoloRaid(Call call)
		{
			lego.QEntSoloRaid q = (lego.QEntSoloRaid)call.Request;
			lego.REntSoloRaid r = new lego.REntSoloRaid { server_time = Now() };
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_ERROR;
				return r;
			}
			lego.RAIDMAP_INFO map = m_Data.GameData.raidmap_info.FirstOrDefault(x => x.raidmap_id == q.map_id);
			if (!RaidMapOpen(map))
			{
				r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_GAMEDATA_KEY_ERROR;
				return r;
			}
			bool byLuna = q.enter_type == lego.ENTER_WALLET_TYPE.ENTER_LUNA;
			lego.Wallet cost = ExtrasCost(q.enchant_id, q.enchant_wallet, q.bless_type, q.bless_wallet);
			if (cost == null || q.enter_wallet == null || (byLuna ? q.enter_wallet.luna != (ulong)map.entry_luna : q.enter_wallet.raid_ticket == null || q.enter_wallet.raid_ticket.last_value != 1))
			{
				r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOTMATCH_ERROR;
				return r;
			}
			List<PlayerState> helpers = q.supportuseruid.Select(u => m_Server.Players.All.FirstOrDefault(x => x.useruid == u && x.useruid != player.useruid && DefenceParty(x) != null)).ToList();
			if (helpers.Any(x => x == null) || helpers.Distinct().Count() != helpers.Count)
			{
				r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_SUPPORT_CHARACTER_ERROR;
				return r;
			}
			int until;
			if (helpers.Any(x => player.support_used.TryGetValue(x.useruid, out until) && until > Now()))
			{
				r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_RETRY_SUPPORTTIME_ERROR;
				return r;
			}
			lego.VIP_REWARD vip = Vip(player);
			lego.Ink ticket = CurrentTicket(player.wallet.raid_ticket ?? (player.wallet.raid_ticket = new lego.Ink { last_update = (int)Now() }), vip == null ? 0 : vip.add_raid_ink);
			ulong luna = byLuna ? (ulong)map.entry_luna : 0;
			if ((!byLuna && ticket.last_value < 1) || player.wallet.luna < luna || player.wallet.silver < cost.silver || player.wallet.fp < cost.fp)
			{
				r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR;
				r.wallet = player.wallet;
				return r;
			}
			if (!byLuna) SpendTicket(ticket, vip == null ? 0 : vip.add_raid_ink);
			player.wallet.luna -= luna;
			player.wallet.silver -= cost.silver;
			player.wallet.fp -= cost.fp;
			for (int i = 0; i < helpers.Count; i++)
			{
				player.support_used[helpers[i].useruid] = (int)Now() + 12 * 3600;
				List<lego.Character> members = PartyCharacters(helpers[i]);
				r.support_partys.Add(new lego.SupportParty
				{
					slot = i + 1, lcharacter = RaidCharacter(members[0]),
					p1character = members.Count > 1 ? RaidCharacter(members[1]) : null, p2character = members.Count > 2 ? RaidCharacter(members[2]) : null,
				});
			}
			player.solo_raid = map.raidmap_id;
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + " raids map " + map.raidmap_id + " alone with " + helpers.Count + " helpers");
			r.res = lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.bless_id = BlessGiven(q.bless_type);
			return r;
		}

		/// <summary>
		/// A solo raid's end: a win pays the silver and luna of the map's first raid_reward_info rank into the wallet;
		/// anything else is SOLORAID_RESULT_LOSE without a reward.
		/// </summary>
		object SoloRaidResult(Call call)
		{
			lego.QSoloRaidResult q = (lego.QSoloRaidResult)call.Request;
			lego.RSoloRaidResult r = new lego.RSoloRaidResult();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SoloRaidResult.SOLORAID_RESULT_UNKNOW_ERROR;
				return r;
			}
			if (player.solo_raid == 0 || player.solo_raid != q.map_id)
			{
				r.res = lego.SoloRaidResult.SOLORAID_RESULT_NOT_ACCESS_ERROR;
				return r;
			}
			player.solo_raid = 0;
			if (q.winflag != lego.WinFlag.WIN)
			{
				m_Server.Players.Save();
				r.res = lego.SoloRaidResult.SOLORAID_RESULT_LOSE;
				return r;
			}
			lego.RaidReward reward = new lego.RaidReward { wallet = new lego.Wallet() };
			lego.RAID_REWARD_INFO row = m_Data.GameData.raid_reward_info.Where(x => x.raidmap_id == q.map_id).OrderBy(x => x.rank_id).FirstOrDefault();
			if (row != null)
				foreach (var item in new[] { Tuple.Create(row.rank_reward_type_1, row.rank_reward_count_1), Tuple.Create(row.rank_reward_type_2, row.rank_reward_count_2), Tuple.Create(row.rank_reward_type_3, row.rank_reward_count_3) })
				{
					if (item.Item1 == lego.GIFT_TYPE.GIFT_TYPE_SILVER) reward.wallet.silver += (ulong)item.Item2;
					if (item.Item1 == lego.GIFT_TYPE.GIFT_TYPE_LUNA) reward.wallet.luna += (ulong)item.Item2;
				}
			player.wallet.silver += reward.wallet.silver;
			player.wallet.luna += reward.wallet.luna;
			m_Server.Players.Save();
			m_Server.Write("mode: " + player.nickname + " clears raid map " + q.map_id + " alone: " + reward.wallet.silver + " silver, " + reward.wallet.luna + " luna");
			r.res = lego.SoloRaidResult.SOLORAID_RESULT_PACKET_OK;
			r.reward.Add(reward);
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
		/// <summary>The silver of the rounds cleared, paid at the run's end.</summary>
		public int silver { get; set; }
		/// <summary>The round last fought again for luna (a round may be fought again once).</summary>
		public int retried_round { get; set; }
		public int started { get; set; }
	}

	/// <summary>A PvP or corps fight under way: the mode, the account fought and the history avenged (corps; 0 when none).</summary>
	public sealed class ModeFight
	{
		public string mode { get; set; }
		public ulong opponent { get; set; }
		public long history_id { get; set; }
		public int started { get; set; }
	}

	/// <summary>An account's corps day: the medals and entries of today (day: days since 1970-01-01, UTC), yesterday's
	/// medals left to exchange, the fights fought and defended, and the lost defences avenged.</summary>
	public sealed class CorpsDay
	{
		public long day { get; set; }
		public int today_medal { get; set; }
		public int today_enter_count { get; set; }
		public int yesterday_medal { get; set; }
		public List<lego.CorpsHistory> history { get; set; } = new List<lego.CorpsHistory>();
		public List<long> avenged { get; set; } = new List<long>();
	}

	public sealed partial class PlayerState
	{
		/// <summary>The player's records of the battle modes, one a mode and season.</summary>
		public List<ModeRecord> mode_records { get; set; } = new List<ModeRecord>();
		/// <summary>The rank rewards taken, as "mode:season".</summary>
		public List<string> rewards_taken { get; set; } = new List<string>();
		/// <summary>The infinity run under way (null when none).</summary>
		public InfinityRun infinity_run { get; set; }
		/// <summary>The PvP or corps fight under way (null when none).</summary>
		public ModeFight mode_fight { get; set; }
		/// <summary>The corps day (null until the first corps request).</summary>
		public CorpsDay corps { get; set; }
		/// <summary>The raid map of the solo raid under way (0 when none).</summary>
		public int solo_raid { get; set; }
	}
}
