// Part of the game-server stand-in: the lobby jobs' replies (flow.md §4 B2-B11) besides those of GameService.Handlers.cs:
// the gold tree reward, the package (user event) reward, the review reward, the NPC help token and coupons. The
// operator's side of the lobby (features switched off, event flags, rolling notices, coupons, the review reward) is
// read from server/lobby.json; the package rows are the game data's package_reward table. Rewards the client expects
// in the gift box (its reply handler drops the cached gift list or tells the player to look there) go to the gift box.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Servers
{
	/// <summary>The operator's lobby settings (server/lobby.json).</summary>
	public sealed class LobbyData
	{
		/// <summary>Features switched off for every player (Rmainlobby.contentsoff, the client's controlFlag).</summary>
		public List<lego.ContentsOff> contents_off { get; set; } = new List<lego.ContentsOff>();
		public lego.EventFlag dungeon_event { get; set; } = lego.EventFlag.EVENT_OFF;
		public lego.EventFlag shop_event { get; set; } = lego.EventFlag.EVENT_OFF;
		/// <summary>Rolling notices; one is sent while now is in [ctime, etime] (etime 0: no end).</summary>
		public List<LobbyNotice> notices { get; set; } = new List<LobbyNotice>();
		/// <summary>Coupon codes; each pays its rewards once per player.</summary>
		public List<LobbyCoupon> coupons { get; set; } = new List<LobbyCoupon>();
		/// <summary>Luna paid once for reviewing the game.</summary>
		public int review_reward_luna { get; set; }

		public static LobbyData Load(string path)
		{
			if (!File.Exists(path)) return new LobbyData();
			try
			{
				return JsonSerializer.Deserialize<LobbyData>(File.ReadAllText(path), GameDataStore.JsonOptions) ?? new LobbyData();
			}
			catch (JsonException e)
			{
				throw new InvalidDataException(path + ": " + e.Message, e);
			}
		}
	}

	public sealed class LobbyNotice
	{
		public int noticeuid { get; set; }
		public string msg { get; set; }
		public string url { get; set; }
		public long ctime { get; set; }
		public long etime { get; set; }
	}

	public sealed class LobbyCoupon
	{
		public string key { get; set; }
		public List<LobbyReward> rewards { get; set; } = new List<LobbyReward>();
	}

	public sealed class LobbyReward
	{
		public lego.GIFT_TYPE gift_type { get; set; }
		public int amount { get; set; }
		public int object_id { get; set; }
	}

	/// <summary>What the lobby jobs keep for a player.</summary>
	public sealed partial class PlayerState
	{
		/// <summary>The coupon codes the player has used (upper case).</summary>
		public List<string> used_coupons { get; set; } = new List<string>();
		/// <summary>The package_reward ids the player has taken.</summary>
		public List<int> taken_packages { get; set; } = new List<int>();
		public bool review_rewarded { get; set; }
		/// <summary>The latest NPC help token (the help page's login).</summary>
		public string npc_token { get; set; }
	}

	internal sealed partial class GameService
	{
		internal LobbyData Lobby;

		partial void AddLobbyHandlers()
		{
			Lobby = LobbyData.Load(Path.Combine(m_Data.Folder ?? string.Empty, "server", "lobby.json"));
			m_Handlers["QgoldTreeReward"] = GoldTreeReward;
			m_Handlers["Qpackagereward"] = PackageReward;
			m_Handlers["QReviewReward"] = ReviewReward;
			m_Handlers["QNPCToken"] = NpcToken;
			m_Handlers["QCoupon"] = Coupon;
		}

		/// <summary>A reward into the player's gift box; its title is what the gift box shows (a locale id, or plain text).</summary>
		void GiveGift(PlayerState player, lego.GIFT_TYPE type, int amount, int objectId, string title)
		{
			player.gifts.Add(new lego.Gift
			{
				giftboxuid = player.next_uid++,
				title = title,
				atype = (int)type,
				aqty = amount,
				id = objectId,
				level = type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER || type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT ? 1 : 0,
				gettime = (int)Now(),
			});
		}

		/// <summary>
		/// Pays what each asked tree has grown since its last update (whole secs_per_tick periods times replenish_amount,
		/// up to max_value, each worth gold_tree_item_cnt of the tree's item) into the gift box and empties the tree.
		/// </summary>
		object GoldTreeReward(Call call)
		{
			lego.QgoldTreeReward q = (lego.QgoldTreeReward)call.Request;
			lego.RgoldTreeReward r = new lego.RgoldTreeReward { server_time = Now() };
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.goldTreeRewardResult.GOLDTREEREWARD_UNKNOWN_ERROR;
				return r;
			}
			bool single = q.treeitem != null && q.treeitem.gold_tree_id != 0;
			List<int> asked = single ? new List<int> { q.treeitem.gold_tree_id } : q.treeitems.Select(x => x.gold_tree_id).Distinct().ToList();
			List<lego.TreeItem> items = TreeItems(player);
			if (asked.Any(id => items.All(x => x.gold_tree_id != id)))
			{
				r.res = lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR;
				return r;
			}
			long now = Now();
			var grown = asked.Select(id => items.First(x => x.gold_tree_id == id)).Select(item => new
			{
				item,
				value = (int)Math.Min(item.max_item, item.last_update_value + (now - item.last_update_time) / item.secs_per_tick * item.replenish_amount),
			}).ToList();
			if (grown.Count == 0 || grown.Any(x => x.value <= 0))
			{
				r.res = lego.goldTreeRewardResult.GOLDTREEREWARD_NO_REWARD_VALUE_ERROR;
				return r;
			}
			foreach (var tree in grown)
			{
				lego.GOLD_TREE row = m_Data.GameData.gold_tree.First(x => x.gold_tree_id == tree.item.gold_tree_id);
				GiveGift(player, row.gold_tree_item_type, tree.value * row.gold_tree_item_cnt, row.gold_tree_item_id, row.gold_tree_locale.TrimStart('@'));
				tree.item.last_update_value = 0;
				tree.item.last_update_time = now;
			}
			m_Server.Players.Save();
			r.res = lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK;
			if (single) r.treeitem = grown[0].item;
			else r.treeitems.AddRange(grown.Select(x => x.item));
			return r;
		}

		/// <summary>
		/// Each package's status for the player: 2 taken, 1 its condition is met (package_period_type: LEVEL = a
		/// character's level, STAGE = the last cleared stage, MONTH = this month, VIP = the player's VIP grade), 0 not yet.
		/// </summary>
		internal List<lego.PackageReward> PackageStatus(PlayerState player)
		{
			List<lego.PackageReward> list = new List<lego.PackageReward>();
			foreach (lego.PACKAGE_REWARD row in m_Data.GameData.package_reward)
			{
				int status = player.taken_packages.Contains(row.package_id) ? 2 : PackageConditionMet(player, row) ? 1 : 0;
				list.Add(new lego.PackageReward { package_id = row.package_id, status = status });
			}
			return list;
		}

		bool PackageConditionMet(PlayerState player, lego.PACKAGE_REWARD row)
		{
			if (string.IsNullOrEmpty(row.package_period_type)) return false;
			using (JsonDocument doc = JsonDocument.Parse(row.package_period_type))
			{
				bool any = false;
				foreach (JsonProperty condition in doc.RootElement.EnumerateObject())
				{
					int value = condition.Value.GetInt32();
					bool met = condition.Name == "LEVEL" ? player.characters.Any(x => x.level >= value)
						: condition.Name == "STAGE" ? player.last_clear_stage_id >= value
						: condition.Name == "VIP" ? (int)VipGrade(player) >= value
						: condition.Name == "MONTH" && DateTime.UtcNow.Month == value;
					if (!met) return false;
					any = true;
				}
				return any;
			}
		}

		/// <summary>The package's rows (package_reward: {"GIFT_TYPE_X": amount} or {"GIFT_TYPE_X": [[id, count], ...]}) into the gift box, once.</summary>
		object PackageReward(Call call)
		{
			lego.Qpackagereward q = (lego.Qpackagereward)call.Request;
			lego.Rpackagereward r = new lego.Rpackagereward();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.PackageRewardResult.PACKAGE_REWARD_UNKNOWN_ERROR;
				return r;
			}
			lego.PACKAGE_REWARD row = m_Data.GameData.package_reward.FirstOrDefault(x => x.package_id == q.package_id);
			if (row == null || !PackageConditionMet(player, row))
				r.res = lego.PackageRewardResult.PACKAGE_REWARD_PACKAGE_ID_ERROR;
			else if (player.taken_packages.Contains(row.package_id))
				r.res = lego.PackageRewardResult.PACKAGE_REWARD_ALREADY_TAKEN_ERROR;
			else
			{
				using (JsonDocument doc = JsonDocument.Parse(row.package_reward))
					foreach (JsonProperty reward in doc.RootElement.EnumerateObject())
					{
						lego.GIFT_TYPE type = (lego.GIFT_TYPE)Enum.Parse(typeof(lego.GIFT_TYPE), reward.Name);
						if (reward.Value.ValueKind == JsonValueKind.Array)
							foreach (JsonElement pair in reward.Value.EnumerateArray())
								GiveGift(player, type, pair[1].GetInt32(), pair[0].GetInt32(), row.package_mail_locale.TrimStart('@'));
						else
							GiveGift(player, type, reward.Value.GetInt32(), 0, row.package_mail_locale.TrimStart('@'));
					}
				player.taken_packages.Add(row.package_id);
				m_Server.Players.Save();
				r.res = lego.PackageRewardResult.PACKAGE_REWARD_RESULT_OK;
			}
			r.package_reward.AddRange(PackageStatus(player));
			return r;
		}

		/// <summary>The review reward's luna, into the wallet, once (Rattendance.review_flag is 1 until then).</summary>
		object ReviewReward(Call call)
		{
			lego.RReviewReward r = new lego.RReviewReward();
			PlayerState player = call.Player;
			if (player == null || player.review_rewarded)
			{
				r.res = player == null ? lego.ReviewRewardResult.REVIEW_REWARD_UNKNOWN_ERROR : lego.ReviewRewardResult.REVIEW_REWARD_RESULT_FAIL;
				return r;
			}
			player.review_rewarded = true;
			player.wallet.luna += (ulong)Lobby.review_reward_luna;
			m_Server.Players.Save();
			r.res = lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>A fresh token for the NPC help page's login.</summary>
		object NpcToken(Call call)
		{
			lego.RNPCToken r = new lego.RNPCToken();
			if (call.Player == null)
			{
				r.res = lego.NPCTokenResult.NPCTOKEN_UNKOWN_ERROR;
				return r;
			}
			call.Player.npc_token = Guid.NewGuid().ToString("N");
			r.res = lego.NPCTokenResult.NPCTOKEN_RESULT_OK;
			r.token = call.Player.npc_token;
			return r;
		}

		/// <summary>A coupon code of lobby.json (any case, spaces around ignored) pays its rewards into the gift box, once per player.</summary>
		object Coupon(Call call)
		{
			lego.QCoupon q = (lego.QCoupon)call.Request;
			lego.RCoupon r = new lego.RCoupon();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.CouponResult.COUPON_INVALID_SESSION_ERROR;
				return r;
			}
			string key = (q.key ?? string.Empty).Trim().ToUpperInvariant();
			LobbyCoupon coupon = Lobby.coupons.FirstOrDefault(x => string.Equals(x.key, key, StringComparison.OrdinalIgnoreCase));
			if (coupon == null)
				r.res = lego.CouponResult.COUPON_INVALID_COUPON_ERROR;
			else if (player.used_coupons.Contains(key))
				r.res = lego.CouponResult.COUPON_ALREADY_USED;
			else
			{
				foreach (LobbyReward reward in coupon.rewards) GiveGift(player, reward.gift_type, reward.amount, reward.object_id, coupon.key);
				player.used_coupons.Add(key);
				m_Server.Players.Save();
				r.res = lego.CouponResult.COUPON_RESULT_OK;
			}
			return r;
		}

		/// <summary>The rolling notices whose time window holds now.</summary>
		IEnumerable<lego.Notice> Notices()
		{
			long now = Now();
			return Lobby.notices.Where(x => x.ctime <= now && (x.etime == 0 || now <= x.etime))
				.Select(x => new lego.Notice { noticeuid = x.noticeuid, msg = x.msg, url = x.url ?? string.Empty, ctime = (int)x.ctime, etime = (int)x.etime });
		}
	}
}
