// Part of the game-server stand-in: the end of a stage battle (its result, the reward pot's further draws) and the
// paid continue after the party falls. Every reply comes from the player's state and the game data.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>consume_luna rows: a continue in a stage, one more draw from the reward pot.</summary>
		const int RetryLunaId = 1, RewardPotLunaId = 100;

		partial void AddBattleHandlers()
		{
			m_Handlers["QstageResult"] = StageResult;
			m_Handlers["QaddRewardPot"] = AddRewardPot;
			m_Handlers["QretryEntStage"] = RetryEnterStage;
		}

		/// <summary>
		/// The result of the stage the player entered. A win pays the silver the party picked up (at most the stage's
		/// reward_max_silver), the stage's rewards that come up by their prob, one draw of its reward pot, and its
		/// clear_exp to each party character (levels and stats by character_exp and character_grow); the stage counts
		/// as cleared once more. A loss pays nothing. Either way the answer carries the party's characters (after a loss
		/// as they stand; the result dialogs show their levels), the entry is over, and the forced tutorial the client
		/// names (complete_tutorial_id) is kept done.
		/// </summary>
		object StageResult(Call call)
		{
			lego.QstageResult q = (lego.QstageResult)call.Request;
			lego.RstageResult r = new lego.RstageResult();
			PlayerState player = call.Player;
			StageEntry entry = player == null ? null : player.stage_entry;
			lego.STAGE_INFO stage = entry == null || entry.stage_uid != q.stage_uid ? null : m_Data.GameData.stage_info.FirstOrDefault(x => x.stage_uid == q.stage_uid);
			if (stage == null)
			{
				r.res = lego.stageResult.STAGE_RESULT_UNKNOWN_ERROR;
				return r;
			}
			player.stage_entry = null;
			r.res = lego.stageResult.STAGE_RESULT_PACKET_RESULT_OK;
			r.last_clear_stage_id = player.last_clear_stage_id;
			if (q.complete_tutorial_id != 0 && !player.complete_tutorial.Contains(q.complete_tutorial_id))
			{
				player.complete_tutorial.Add(q.complete_tutorial_id);
				r.complete_tutorial.AddRange(player.complete_tutorial);
			}
			lego.Party party = player.party.FirstOrDefault();
			foreach (ulong uid in party == null ? new ulong[0] : new[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid })
			{
				lego.Character character = player.characters.FirstOrDefault(x => x.characteruid == uid);
				if (character == null) continue;
				if (q.win == 1) GainExp(character, stage.clear_exp);
				r.character.Add(character);
			}

			if (q.win != 1)
			{
				m_Server.Players.Save();
				return r;
			}

			r.silver = Math.Max(0, Math.Min(q.get_silver, stage.reward_max_silver));
			int[][] rewards =
			{
				new[] { (int)stage.reward_type1, stage.reward_id1, stage.reward_count1, stage.reward_prob1 },
				new[] { (int)stage.reward_type2, stage.reward_id2, stage.reward_count2, stage.reward_prob2 },
				new[] { (int)stage.reward_type3, stage.reward_id3, stage.reward_count3, stage.reward_prob3 },
			};
			foreach (int[] reward in rewards.Where(x => x[0] == (int)lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER && x[2] > 0 && Random.Shared.Next(100) < x[3]))
				r.reward_silver += reward[2];
			int pot = DrawPot(stage, new List<int>());
			if (pot > 0) r.pot_reward_silver = PotSilver(stage, pot);
			player.pot_drawn = pot > 0 ? new List<int> { pot } : new List<int>();
			player.pot_stage_uid = stage.stage_uid;
			player.wallet.silver += (ulong)(r.silver + r.reward_silver + r.pot_reward_silver);

			lego.Stage clear = player.stage_clears.FirstOrDefault(x => x.stage_id == stage.stage_id);
			if (clear == null) player.stage_clears.Add(clear = new lego.Stage { stage_id = stage.stage_id });
			clear.clear_sum++;
			clear.clear_date = (int)Now();
			player.last_clear_stage_id = Math.Max(player.last_clear_stage_id, stage.stage_id);
			r.last_clear_stage_id = player.last_clear_stage_id;
			r.clear_sum = clear.clear_sum;
			r.quest.AddRange(QuestProgress(player, lego.QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR));
			m_Server.Players.Save();
			return r;
		}

		/// <summary>One of the stage's three reward pots (1-3) not drawn yet, by their pot_prob weights; 0 if none is left.</summary>
		static int DrawPot(lego.STAGE_INFO stage, List<int> drawn)
		{
			int[] probs = { stage.pot_prob1, stage.pot_prob2, stage.pot_prob3 };
			lego.REWARD_POT_TYPE[] types = { stage.reward_pot_type1, stage.reward_pot_type2, stage.reward_pot_type3 };
			List<int> open = Enumerable.Range(1, 3).Where(i => types[i - 1] != 0 && probs[i - 1] > 0 && !drawn.Contains(i)).ToList();
			int total = open.Sum(i => probs[i - 1]);
			if (total <= 0) return 0;
			int pick = Random.Shared.Next(total);
			foreach (int i in open)
			{
				pick -= probs[i - 1];
				if (pick < 0) return i;
			}
			return open.Last();
		}

		static int PotSilver(lego.STAGE_INFO stage, int pot)
		{
			lego.REWARD_POT_TYPE[] types = { stage.reward_pot_type1, stage.reward_pot_type2, stage.reward_pot_type3 };
			int[] counts = { stage.reward_pot_count1, stage.reward_pot_count2, stage.reward_pot_count3 };
			return types[pot - 1] == lego.REWARD_POT_TYPE.POT_SILVER ? counts[pot - 1] : 0;
		}

		/// <summary>Adds exp; each levelup_exp of the character's exp_pattern passed is a level (up to max_level) with its grow stats.</summary>
		void GainExp(lego.Character character, int exp)
		{
			lego.CHARACTER_MASTER master = m_Data.GameData.character_master.FirstOrDefault(x => x.character_id == character.character_id);
			if (master == null || exp <= 0) return;
			character.exp += exp;
			int level = m_Data.GameData.character_exp.Count(x => x.exp_id == master.exp_pattern && x.levelup_exp <= character.exp);
			level = Math.Min(level, Math.Max(character.max_level, 1));
			if (level <= character.level) return;
			character.level = level;
			lego.CHARACTER_GROW grow = m_Data.GameData.character_grow.FirstOrDefault(x => x.grow_id == master.growth_pattern && x.level == level);
			if (grow == null) return;
			character.hp = grow.hp;
			character.ap = grow.ap;
			character.dp = grow.dp;
			character.critpower = grow.critpower;
		}

		/// <summary>
		/// One more draw from the reward pot of the stage just won, for consume_luna's price (the price the client
		/// names must be it): a pot not drawn yet, paid into the wallet.
		/// </summary>
		object AddRewardPot(Call call)
		{
			lego.QaddRewardPot q = (lego.QaddRewardPot)call.Request;
			lego.RaddRewardPot r = new lego.RaddRewardPot();
			PlayerState player = call.Player;
			lego.STAGE_INFO stage = player == null || player.pot_stage_uid != q.stage_uid ? null : m_Data.GameData.stage_info.FirstOrDefault(x => x.stage_uid == q.stage_uid);
			lego.CONSUME_LUNA price = m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == RewardPotLunaId);
			if (stage == null || price == null)
			{
				r.res = lego.AddRewardPotResult.ADD_REWARD_POT_GAMEDATA_KEY_ERROR;
				return r;
			}
			if (q.vip_pass == lego.VIP_PASS.FREE_PASS)
			{
				r.res = lego.AddRewardPotResult.ADD_REWARD_POT_NOT_FREE_PASS_ERROR;
				return r;
			}
			if (q.wallet == null || q.wallet.luna != (ulong)price.price)
			{
				r.res = lego.AddRewardPotResult.ADD_REWARD_POT_COST_NOT_MATCHED_ERROR;
				return r;
			}
			if (player.wallet.luna < (ulong)price.price)
			{
				r.res = lego.AddRewardPotResult.ADD_REWARD_POT_COST_NOT_ENOUGH_ERROR;
				return r;
			}
			int pot = DrawPot(stage, player.pot_drawn);
			if (pot == 0)
			{
				r.res = lego.AddRewardPotResult.ADD_REWARD_POT_GAMEDATA_KEY_ERROR;
				return r;
			}
			player.pot_drawn.Add(pot);
			player.wallet.luna -= (ulong)price.price;
			r.pot_reward_silver = PotSilver(stage, pot);
			player.wallet.silver += (ulong)r.pot_reward_silver;
			m_Server.Players.Save();
			r.res = lego.AddRewardPotResult.ADD_REWARD_POT_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>A continue in the stage the player is in, for consume_luna's price; answers the luna left.</summary>
		object RetryEnterStage(Call call)
		{
			lego.QretryEntStage q = (lego.QretryEntStage)call.Request;
			lego.RretryEntStage r = new lego.RretryEntStage();
			PlayerState player = call.Player;
			lego.CONSUME_LUNA price = m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == RetryLunaId);
			if (player == null || player.stage_entry == null || player.stage_entry.stage_id != q.stage_id)
			{
				r.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR;
				return r;
			}
			if (price == null)
			{
				r.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR;
				return r;
			}
			if (q.vip_pass == lego.VIP_PASS.FREE_PASS)
			{
				r.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR;
				return r;
			}
			if (q.luna != price.price)
			{
				r.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR;
				return r;
			}
			if (player.wallet.luna < (ulong)price.price)
			{
				r.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR;
				return r;
			}
			player.wallet.luna -= (ulong)price.price;
			m_Server.Players.Save();
			r.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK;
			r.luna = (int)player.wallet.luna;
			return r;
		}
	}

	public sealed partial class PlayerState
	{
		/// <summary>The stage_uid of the last stage won, whose reward pot may still be drawn from, and the pots drawn (1-3).</summary>
		public int pot_stage_uid { get; set; }
		public List<int> pot_drawn { get; set; } = new List<int>();
	}
}
