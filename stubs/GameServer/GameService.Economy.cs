// Part of the game-server stand-in: the economy jobs (flow.md §4 G). The gift box (take one, take all, sell
// elements), quests and achievements (progress counted by the jobs the quests name, rewards paid once), the shop
// (the bought list, the banner model, gacha draws over the gacha tables' weights, potions, wallet goods, cash
// orders) and the fame point shop. Each reply is computed from the player's state and the game data. A cash
// purchase needs an order this server opened (Qbeginorder) and the store's receipt of its payment.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Servers
{
	internal sealed partial class GameService
	{
		static readonly Random s_Draw = new Random();

		partial void AddEconomyHandlers()
		{
			m_Handlers["QgiftTake"] = GiftTake;
			m_Handlers["QgiftAllTake"] = GiftAllTake;
			m_Handlers["QsellElement"] = SellElement;
			m_Handlers["QQuestRewardTakeOne"] = QuestRewardTakeOne;
			m_Handlers["QQuestRewardTakeAll"] = QuestRewardTakeAll;
			m_Handlers["QShopList"] = ShopList;
			m_Handlers["QBMList"] = BMList;
			m_Handlers["Qgacha"] = MixGacha;
			m_Handlers["Qcharacter_gacha"] = CharacterGacha;
			m_Handlers["Qequipment_gacha"] = EquipmentGacha;
			m_Handlers["QbuyPotion"] = BuyPotion;
			m_Handlers["QbuyWallet"] = BuyWallet;
			m_Handlers["Qbeginorder"] = BeginOrder;
			m_Handlers["QbuyCash"] = BuyCash;
			m_Handlers["QbuyBMCash"] = BuyBMCash;
			m_Handlers["QbuyGiftCash"] = BuyGiftCash;
			m_Handlers["QFamePointShopList"] = FamePointShopList;
			m_Handlers["QbuyFamePointShop"] = BuyFamePointShop;
		}

		/// <summary>What Qmyinfo holds of the economy: the quests, the elements, the equipment and the VIP grade.</summary>
		void EconomyInfo(PlayerState player, lego.Rmyinfo r)
		{
			r.quest.AddRange(Quests(player));
			r.element.AddRange(Elements(player));
			r.equipment.AddRange(player.equipment);
			r.user.num_equipment = player.equipment.Count;
			r.user.num_element = player.elements.Sum(x => x.count);
			r.user.vip_exp = player.vip_exp;
			r.user.vip_grade = VipGrade(player);
		}

		#region Gift box
		object GiftTake(Call call)
		{
			lego.QgiftTake q = (lego.QgiftTake)call.Request;
			lego.RgiftTake r = new lego.RgiftTake();
			PlayerState player = call.Player;
			lego.Gift gift = player == null ? null : player.gifts.FirstOrDefault(x => x.giftboxuid == q.giftboxuid);
			if (player == null)
				r.res = lego.giftTakeResult.GIFT_TAKE_UNKNOWN_ERROR;
			else if (gift == null)
				r.res = lego.giftTakeResult.GIFT_TAKE_ALREADY_ERROR;
			else if ((r.box = Receive(player, (lego.GIFT_TYPE)gift.atype, gift.id, gift.aqty)) == null)
				r.res = lego.giftTakeResult.GIFT_TAKE_DATA_ERROR;
			else
			{
				player.gifts.Remove(gift);
				m_Server.Players.Save();
				r.res = lego.giftTakeResult.GIFT_TAKE_PACKET_RESULT_OK;
			}
			return r;
		}

		/// <summary>Takes each gift asked for that is still in the box; OK when all were, PART_OK when some, ZERO_OK when none.</summary>
		object GiftAllTake(Call call)
		{
			lego.QgiftAllTake q = (lego.QgiftAllTake)call.Request;
			lego.RgiftAllTake r = new lego.RgiftAllTake();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.giftAllTakeResult.GIFT_ALL_TAKE_UNKNOWN_ERROR;
				return r;
			}
			foreach (ulong uid in q.giftboxuids)
			{
				lego.Gift gift = player.gifts.FirstOrDefault(x => x.giftboxuid == uid);
				lego.Box box = gift == null ? null : Receive(player, (lego.GIFT_TYPE)gift.atype, gift.id, gift.aqty);
				if (box == null) continue;
				player.gifts.Remove(gift);
				r.box.Add(box);
			}
			m_Server.Players.Save();
			r.res = r.box.Count == q.giftboxuids.Count ? lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK
				: r.box.Count > 0 ? lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_PART_OK : lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_ZERO_OK;
			return r;
		}

		/// <summary>Sells elements for silver at the element table's sell price; the silver asked must be that price.</summary>
		object SellElement(Call call)
		{
			lego.QsellElement q = (lego.QsellElement)call.Request;
			lego.RsellElement r = new lego.RsellElement();
			PlayerState player = call.Player;
			if (player == null || q.element.Count == 0)
			{
				r.res = lego.sellResult.SELL_UNKNOWN_ERROR;
				return r;
			}
			long silver = 0;
			foreach (lego.Element sold in q.element)
			{
				lego.ELEMENT row = m_Data.GameData.element.FirstOrDefault(x => x.element_id == sold.element_id);
				lego.Element owned = player.elements.FirstOrDefault(x => x.element_id == sold.element_id);
				if (row == null || sold.count <= 0 || owned == null || owned.count < sold.count)
				{
					r.res = lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR;
					return r;
				}
				silver += (long)row.sell_price * sold.count;
			}
			if ((ulong)silver != q.silver)
			{
				r.res = lego.sellResult.SELL_COST_NOT_MATCH_ERROR;
				return r;
			}
			foreach (lego.Element sold in q.element)
			{
				lego.Element owned = player.elements.First(x => x.element_id == sold.element_id);
				owned.count -= sold.count;
				r.modified_element_list.Add(new lego.Element { element_id = owned.element_id, count = owned.count });
			}
			player.wallet.silver += (ulong)silver;
			m_Server.Players.Save();
			r.res = lego.sellResult.SELL_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>
		/// Pays a reward into the player's state (the wallet, potions, a new character or equipment, elements) and
		/// returns the box the client shows; null for a kind or an id the data does not hold.
		/// </summary>
		lego.Box Receive(PlayerState player, lego.GIFT_TYPE type, int id, int amount)
		{
			lego.Box box = new lego.Box { gift_type = (lego.GiftType)(int)type };
			switch (type)
			{
				case lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION:
					player.exp_potion += amount;
					box.user = new lego.User { exp_potion = player.exp_potion, max_character = m_Data.NewPlayer.max_character, max_equipment = m_Data.NewPlayer.max_equipment };
					return box;
				case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER:
					box.character = m_Server.Players.NewCharacter(player, id, (int)Now());
					if (box.character == null) return null;
					player.characters.Add(box.character);
					return box;
				case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT:
					box.equipment = NewEquipment(player, id);
					return box.equipment == null ? null : box;
				case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT:
					if (!m_Data.GameData.element.Any(x => x.element_id == id)) return null;
					lego.Element element = player.elements.FirstOrDefault(x => x.element_id == id);
					if (element == null) player.elements.Add(element = new lego.Element { element_id = id });
					element.count += amount;
					box.element = new lego.Element { element_id = id, count = element.count };
					return box;
				default:
					if (!PayWallet(player, type, amount)) return null;
					box.wallet = player.wallet;
					return box;
			}
		}

		/// <summary>Adds an amount of a wallet kind (negative: takes it); false for a kind the wallet does not hold or too little of it.</summary>
		static bool PayWallet(PlayerState player, lego.GIFT_TYPE type, long amount)
		{
			lego.Wallet w = player.wallet;
			long have;
			switch (type)
			{
				case lego.GIFT_TYPE.GIFT_TYPE_LUNA: have = (long)w.luna; break;
				case lego.GIFT_TYPE.GIFT_TYPE_SILVER: have = (long)w.silver; break;
				case lego.GIFT_TYPE.GIFT_TYPE_FP: have = (long)w.fp; break;
				case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT: have = (long)w.fame_point; break;
				case lego.GIFT_TYPE.GIFT_TYPE_INK: have = w.ink.last_value; break;
				default: return false;
			}
			if (have + amount < 0) return false;
			have += amount;
			switch (type)
			{
				case lego.GIFT_TYPE.GIFT_TYPE_LUNA: w.luna = (ulong)have; break;
				case lego.GIFT_TYPE.GIFT_TYPE_SILVER: w.silver = (ulong)have; break;
				case lego.GIFT_TYPE.GIFT_TYPE_FP: w.fp = (ulong)have; break;
				case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT: w.fame_point = (ulong)have; break;
				default: w.ink.last_value = (int)have; break;
			}
			return true;
		}

		/// <summary>Takes a price in the currency a shop row names ("luna", "silver", "fp", "famepoint"); false when the player has too little.</summary>
		static bool Spend(PlayerState player, string sellType, int price)
		{
			switch (sellType)
			{
				case "luna": return PayWallet(player, lego.GIFT_TYPE.GIFT_TYPE_LUNA, -price);
				case "silver": return PayWallet(player, lego.GIFT_TYPE.GIFT_TYPE_SILVER, -price);
				case "fp": return PayWallet(player, lego.GIFT_TYPE.GIFT_TYPE_FP, -price);
				case "famepoint": return PayWallet(player, lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT, -price);
				default: return false;
			}
		}

		/// <summary>New equipment of an equipment row, its stats from the row, in the player's inventory; null for an unknown id.</summary>
		lego.Equipment NewEquipment(PlayerState player, int equipmentId)
		{
			lego.EQUIPMENT row = m_Data.GameData.equipment.FirstOrDefault(x => x.equipment_id == equipmentId);
			if (row == null) return null;
			lego.Equipment equipment = new lego.Equipment
			{
				equipmentuid = player.next_uid++,
				equipment_id = equipmentId,
				equipment_type = (int)row.equipment_type,
				ap = row.ap,
				dp = row.dp,
				hp = row.hp,
				critpower = row.critpower,
				gettime = (int)Now(),
			};
			player.equipment.Add(equipment);
			return equipment;
		}

		/// <summary>Every element of the element table with the player's count of it.</summary>
		List<lego.Element> Elements(PlayerState player)
		{
			return m_Data.GameData.element.Select(x => new lego.Element
			{
				element_id = x.element_id,
				count = player.elements.Where(y => y.element_id == x.element_id).Sum(y => y.count),
			}).ToList();
		}
		#endregion

		#region Quests
		/// <summary>The player's quest of each quest_info row; a row the player has no quest of yet starts at its initial status.</summary>
		List<lego.Quest> Quests(PlayerState player)
		{
			return m_Data.GameData.quest_info.Select(x => Quest(player, x)).ToList();
		}

		lego.Quest Quest(PlayerState player, lego.QUEST_INFO info)
		{
			lego.Quest quest = player.quests.FirstOrDefault(x => x.quest_id == info.quest_id);
			if (quest == null)
				player.quests.Add(quest = new lego.Quest { quest_id = info.quest_id, status = info.initial_status, received_datetime = (int)Now() });
			return quest;
		}

		/// <summary>
		/// Counts a job the player did towards each quest that names it (quest_subtype): a quest whose count
		/// reaches count_num is finished (status 2) and waits for its reward. Returns the quests it changed,
		/// for the quest list of the job's reply. The other groups' handlers call it for their jobs.
		/// </summary>
		internal List<lego.Quest> QuestProgress(PlayerState player, lego.QUEST_SUBTYPE job, int count = 1)
		{
			List<lego.Quest> changed = new List<lego.Quest>();
			if (player == null) return changed;
			foreach (lego.QUEST_INFO info in m_Data.GameData.quest_info.Where(x => x.quest_subtype == job))
			{
				lego.Quest quest = Quest(player, info);
				if (quest.status >= QuestFinished) continue;
				quest.count = Math.Min(info.count_num, quest.count + count);
				if (quest.count >= info.count_num)
				{
					quest.status = QuestFinished;
					quest.cleared_datetime = (int)Now();
				}
				changed.Add(quest);
			}
			return changed;
		}

		/// <summary>Quest status (QUEST_STATUS): 2 finished and waiting for its reward, 3 rewarded.</summary>
		const int QuestFinished = 2, QuestRewarded = 3;

		object QuestRewardTakeOne(Call call)
		{
			lego.QQuestRewardTakeOne q = (lego.QQuestRewardTakeOne)call.Request;
			lego.RQuestRewardTakeOne r = new lego.RQuestRewardTakeOne();
			PlayerState player = call.Player;
			lego.QUEST_INFO info = m_Data.GameData.quest_info.FirstOrDefault(x => x.quest_id == q.quest_id);
			if (player == null || info == null)
			{
				r.res = lego.QuestTakeResult.QUESTTAKE_UNKNOWN_ERROR;
				return r;
			}
			r.wallet = player.wallet;
			lego.Quest quest = Quest(player, info);
			if (quest.status == QuestRewarded)
				r.res = lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR;
			else if (quest.status != QuestFinished)
				r.res = lego.QuestTakeResult.QUESTTAKE_REWARD_STANDBY_NONE_ERROR;
			else
			{
				PayQuestReward(player, info, quest);
				r.modified_quest_list.Add(quest);
				r.res = lego.QuestTakeResult.QUESTTAKE_PACKET_RESULT_OK;
			}
			return r;
		}

		object QuestRewardTakeAll(Call call)
		{
			lego.RQuestRewardTakeAll r = new lego.RQuestRewardTakeAll();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.QuestTakeResult.QUESTTAKE_UNKNOWN_ERROR;
				return r;
			}
			r.wallet = player.wallet;
			foreach (lego.QUEST_INFO info in m_Data.GameData.quest_info)
			{
				lego.Quest quest = Quest(player, info);
				if (quest.status != QuestFinished) continue;
				PayQuestReward(player, info, quest);
				r.modified_quest_list.Add(quest);
			}
			r.res = r.modified_quest_list.Count > 0 ? lego.QuestTakeResult.QUESTTAKE_PACKET_RESULT_OK : lego.QuestTakeResult.QUESTTAKE_REWARD_STANDBY_NONE_ERROR;
			return r;
		}

		/// <summary>
		/// Pays a quest's reward_type (a JSON object as GameMain.GetIconInfo reads it: "silver" and "luna" amounts,
		/// GIFT_TYPE names with an amount, GIFT_TYPE_CHARACTER with [id, amount] pairs) and marks the quest rewarded.
		/// </summary>
		void PayQuestReward(PlayerState player, lego.QUEST_INFO info, lego.Quest quest)
		{
			using (JsonDocument reward = JsonDocument.Parse(string.IsNullOrEmpty(info.reward_type) ? "{}" : info.reward_type))
				foreach (JsonProperty item in reward.RootElement.EnumerateObject())
				{
					lego.GIFT_TYPE type;
					if (item.Name == "silver" || item.Name == "luna") type = item.Name == "silver" ? lego.GIFT_TYPE.GIFT_TYPE_SILVER : lego.GIFT_TYPE.GIFT_TYPE_LUNA;
					else if (!Enum.TryParse(item.Name, out type)) continue;
					if (item.Value.ValueKind == JsonValueKind.Array)
						foreach (JsonElement pair in item.Value.EnumerateArray())
							for (int i = 0; i < pair[1].GetInt32(); i++) Receive(player, type, pair[0].GetInt32(), 1);
					else
						Receive(player, type, 0, item.Value.GetInt32());
				}
			quest.status = QuestRewarded;
			m_Server.Players.Save();
		}
		#endregion

		#region Shop
		lego.SHOPITEM ShopItem(int shopId)
		{
			return m_Data.GameData.shopitem.FirstOrDefault(x => x.shop_id == shopId);
		}

		/// <summary>The shop ids the player has bought with cash (the luna list marks the first purchase's bonus on the others).</summary>
		object ShopList(Call call)
		{
			lego.RShopList r = new lego.RShopList();
			if (call.Player == null)
			{
				r.res = lego.ShopListResult.SHOPLIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.ShopListResult.SHOPLIST_RESULT_OK;
			r.shop_id.AddRange(call.Player.bought_shop_ids.Distinct());
			return r;
		}

		/// <summary>The banner model offered: the first bm_model the player has not bought whose bm_if_cash the cash spent reaches; 0 for none.</summary>
		object BMList(Call call)
		{
			lego.RBMList r = new lego.RBMList();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.BMListResult.BM_LIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.BMListResult.BM_LIST_PACKET_RESULT_OK;
			lego.BM_MODEL model = m_Data.GameData.bm_model.FirstOrDefault(x => x.bm_if_cash <= player.cash_spent && !player.bought_bm_models.Contains(x.bm_model_id));
			r.bm_model_id = model == null ? 0 : model.bm_model_id;
			return r;
		}

		object CharacterGacha(Call call)
		{
			lego.Qcharacter_gacha q = (lego.Qcharacter_gacha)call.Request;
			lego.Rcharacter_gacha r = new lego.Rcharacter_gacha();
			r.res = Gacha(call.Player, q.shop_id, "CHARACTER", r.character, null, r.quest);
			r.result_cost = call.Player == null ? null : call.Player.wallet;
			return r;
		}

		object EquipmentGacha(Call call)
		{
			lego.Qequipment_gacha q = (lego.Qequipment_gacha)call.Request;
			lego.Requipment_gacha r = new lego.Requipment_gacha();
			r.res = Gacha(call.Player, q.shop_id, "EQ", null, r.equipment, r.quest);
			r.result_cost = call.Player == null ? null : call.Player.wallet;
			return r;
		}

		object MixGacha(Call call)
		{
			lego.Qgacha q = (lego.Qgacha)call.Request;
			lego.Rgacha r = new lego.Rgacha();
			r.res = Gacha(call.Player, q.shop_id, "MIX", r.character, r.equipment, r.quest);
			r.result_cost = call.Player == null ? null : call.Player.wallet;
			return r;
		}

		/// <summary>
		/// A gacha purchase of a shop row of that kind (ShopState.SendGachaPacket's split: "EQ" or "ACC" equipment,
		/// "MIX" both, else character): takes its price, then item_cnt draws. Each draw picks a grade (gacha_id)
		/// over gacha_prob's weights for the row's gacha_type, then a gacha row of that grade over its prob; the
		/// row's object becomes a new character or new equipment of the player.
		/// </summary>
		lego.GachaResult Gacha(PlayerState player, int shopId, string kind, List<lego.Character> characters, List<lego.Equipment> equipment, List<lego.Quest> quests)
		{
			if (player == null) return lego.GachaResult.GACHA_UNKNOWN_ERROR;
			lego.SHOPITEM item = ShopItem(shopId);
			if (item == null || !item.item_type.ToString().Contains("GACHA")) return lego.GachaResult.GACHA_RECORD_NONE_EXISTENT_ERROR;
			string type = item.item_type.ToString();
			string itemKind = type.Contains("EQ") || type.Contains("ACC") ? "EQ" : type.Contains("MIX") ? "MIX" : "CHARACTER";
			if (itemKind != kind) return lego.GachaResult.GACHA_TYPE_DIFFRENT_ERROR;
			List<lego.GACHA_PROB> grades = m_Data.GameData.gacha_prob.Where(x => x.gacha_type == item.gacha_type && x.prob > 0).ToList();
			if (grades.Count == 0 || grades.Any(g => !m_Data.GameData.gacha.Any(x => x.gacha_id == g.rarity && x.prob > 0)))
				return lego.GachaResult.GACHA_RECORD_NONE_EXISTENT_ERROR;
			int draws = Math.Max(1, item.item_cnt);
			if (characters != null && player.characters.Count + draws > m_Data.NewPlayer.max_character) return lego.GachaResult.GACHA_CHARACTER_MAXIMUM_ERROR;
			if (equipment != null && player.equipment.Count + draws > m_Data.NewPlayer.max_equipment) return lego.GachaResult.GACHA_EQUIPMENT_MAXIMUM_ERROR;
			if (!Spend(player, item.sell_type, item.price)) return lego.GachaResult.GACHA_COST_NOT_ENOUGH_ERROR;

			for (int i = 0; i < draws; i++)
			{
				lego.GACHA_ID grade = Pick(grades, x => x.prob).rarity;
				lego.GACHA row = Pick(m_Data.GameData.gacha.Where(x => x.gacha_id == grade && x.prob > 0).ToList(), x => x.prob);
				if (grade.ToString().Contains("CHARACTER"))
				{
					lego.Character character = m_Server.Players.NewCharacter(player, row.gacha_object_id, (int)Now());
					if (character == null) continue;
					player.characters.Add(character);
					if (characters != null) characters.Add(character);
				}
				else
				{
					lego.Equipment drawn = NewEquipment(player, row.gacha_object_id);
					if (drawn != null && equipment != null) equipment.Add(drawn);
				}
			}
			quests.AddRange(QuestProgress(player, lego.QUEST_SUBTYPE.QUEST_TRY_GACHA));
			m_Server.Players.Save();
			return lego.GachaResult.GACHA_PACKET_OK;
		}

		/// <summary>One of the rows, each as likely as its weight.</summary>
		static T Pick<T>(List<T> rows, Func<T, int> weight)
		{
			int roll = s_Draw.Next(rows.Sum(weight));
			foreach (T row in rows)
			{
				roll -= weight(row);
				if (roll < 0) return row;
			}
			return rows[rows.Count - 1];
		}

		/// <summary>Exp potions of a potion row (item_cnt) for its price.</summary>
		object BuyPotion(Call call)
		{
			lego.QbuyPotion q = (lego.QbuyPotion)call.Request;
			lego.RbuyPotion r = new lego.RbuyPotion();
			PlayerState player = call.Player;
			lego.SHOPITEM item = ShopItem(q.shop_id);
			if (player == null)
				r.res = lego.BuyPotionResult.BUYPOTION_UNKNOWN_ERROR;
			else if (item == null)
				r.res = lego.BuyPotionResult.BUYPOTION_UNEXPECTED_SHOP_ID_ERROR;
			else if (item.item_type != lego.ITEM_TYPE.EXPPOTION)
				r.res = lego.BuyPotionResult.BUYPOTION_UNEXPECTED_ITEM_TYPE_ERROR;
			else if (!Spend(player, item.sell_type, item.price))
				r.res = lego.BuyPotionResult.BUYPOTION_COST_NOT_ENOUGH_ERROR;
			else
			{
				player.exp_potion += item.item_cnt;
				m_Server.Players.Save();
				r.res = lego.BuyPotionResult.BUYPOTION_PACKET_RESULT_OK;
				r.wallet = player.wallet;
				r.potion_count = player.exp_potion;
			}
			return r;
		}

		/// <summary>The wallet kind a wallet row sells (its item_type).</summary>
		static readonly Dictionary<lego.ITEM_TYPE, lego.GIFT_TYPE> s_WalletGoods = new Dictionary<lego.ITEM_TYPE, lego.GIFT_TYPE>
		{
			{ lego.ITEM_TYPE.SILVER, lego.GIFT_TYPE.GIFT_TYPE_SILVER },
			{ lego.ITEM_TYPE.INK, lego.GIFT_TYPE.GIFT_TYPE_INK },
			{ lego.ITEM_TYPE.LUNA, lego.GIFT_TYPE.GIFT_TYPE_LUNA },
		};

		/// <summary>item_cnt of a wallet row's kind (silver, ink, luna) for its price in its sell_type; a store row (live_billing_id) is bought with cash only.</summary>
		object BuyWallet(Call call)
		{
			lego.QbuyWallet q = (lego.QbuyWallet)call.Request;
			lego.RbuyWallet r = new lego.RbuyWallet();
			PlayerState player = call.Player;
			lego.SHOPITEM item = ShopItem(q.shop_id);
			lego.GIFT_TYPE goods;
			if (player == null)
				r.res = lego.BuyWalletResult.BUYWALLET_UNKNOWN_ERROR;
			else if (item == null)
				r.res = lego.BuyWalletResult.BUYWALLET_UNEXPECTED_SHOP_ID_ERROR;
			else if (!s_WalletGoods.TryGetValue(item.item_type, out goods) || !string.IsNullOrEmpty(item.live_billing_id))
				r.res = lego.BuyWalletResult.BUYWALLET_UNEXPECTED_ITEM_TYPE_ERROR;
			else if (!Spend(player, item.sell_type, item.price))
				r.res = lego.BuyWalletResult.BUYWALLET_COST_NOT_ENOUGH_ERROR;
			else
			{
				PayWallet(player, goods, item.item_cnt);
				m_Server.Players.Save();
				r.res = lego.BuyWalletResult.BUYWALLET_PACKET_RESULT_OK;
				r.wallet = player.wallet;
			}
			return r;
		}
		#endregion

		#region Cash
		/// <summary>Opens an order for a store row (one with a live_billing_id; BUYCASH, data_id = shop_id) or a banner model (BUYBM, data_id = bm_model_id).</summary>
		object BeginOrder(Call call)
		{
			lego.Qbeginorder q = (lego.Qbeginorder)call.Request;
			lego.Rbeginorder r = new lego.Rbeginorder();
			PlayerState player = call.Player;
			lego.SHOPITEM item = ShopItem(q.data_id);
			bool known = q.order_type == lego.BeginOrderType.BEGINORDER_BUYBM ? m_Data.GameData.bm_model.Any(x => x.bm_model_id == q.data_id)
				: item != null && !string.IsNullOrEmpty(item.live_billing_id);
			if (player == null || !known)
			{
				r.res = lego.beginorderResult.BEGINORDER_UNKNOWN_ERROR;
				return r;
			}
			EconomyOrder order = new EconomyOrder { order_id = Guid.NewGuid().ToString("N"), order_type = q.order_type, data_id = q.data_id };
			player.orders.Add(order);
			m_Server.Players.Save();
			m_Server.Write("order: " + order.order_id + " opened for " + q.order_type + " " + q.data_id);
			r.res = lego.beginorderResult.BEGINORDER_RESULT_OK;
			r.order_id = order.order_id;
			return r;
		}

		/// <summary>The open order of that id and type; why not, when it is missing, taken, or has no receipt of its payment.</summary>
		static EconomyOrder PaidOrder(PlayerState player, string orderId, string receipt, lego.BeginOrderType type, out string refusal)
		{
			EconomyOrder order = player == null ? null : player.orders.FirstOrDefault(x => x.order_id == orderId && x.order_type == type);
			refusal = order == null ? "no such order" : order.taken ? "order already taken" : string.IsNullOrEmpty(receipt) ? "no paid receipt" : null;
			return order;
		}

		/// <summary>A cash row's luna (item_cnt) for an order paid in the store; counts towards the VIP grade and the banner models.</summary>
		object BuyCash(Call call)
		{
			lego.QbuyCash q = (lego.QbuyCash)call.Request;
			lego.RbuyCash r = new lego.RbuyCash { order_id = q.order_id };
			PlayerState player = call.Player;
			string refusal;
			EconomyOrder order = PaidOrder(player, q.order_id, q.receipt, lego.BeginOrderType.BEGINORDER_BUYCASH, out refusal);
			lego.SHOPITEM item = ShopItem(q.shop_id);
			if (refusal != null || order.data_id != q.shop_id || item == null)
			{
				m_Server.Write("order: " + q.order_id + " refused: " + (refusal ?? "not this shop item"));
				r.res = order == null ? lego.BuyCashResult.BUYCASH_UNKNOWN_ERROR : order.taken ? lego.BuyCashResult.BUYCASH_ALREADY_TAKE_ERROR
					: refusal != null ? lego.BuyCashResult.BUYCASH_NORTATOR_ERROR : lego.BuyCashResult.BUYCASH_UNEXPECTED_SHOP_ID_ERROR;
				return r;
			}
			order.taken = true;
			player.wallet.luna += (ulong)item.item_cnt;
			PaidCash(player, item.item_cnt);
			player.bought_shop_ids.Add(item.shop_id);
			r.quest.AddRange(QuestProgress(player, lego.QUEST_SUBTYPE.QUEST_BUY_LUNA));
			m_Server.Players.Save();
			r.res = lego.BuyCashResult.BUYCASH_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.vip_grade = VipGrade(player);
			r.vip_exp = player.vip_exp;
			return r;
		}

		/// <summary>A banner model's rewards (bm_reward rows whose shop_id is the model, of this month or month 0) for an order paid in the store.</summary>
		object BuyBMCash(Call call)
		{
			lego.QbuyBMCash q = (lego.QbuyBMCash)call.Request;
			lego.RbuyBMCash r = new lego.RbuyBMCash { order_id = q.order_id };
			PlayerState player = call.Player;
			string refusal;
			EconomyOrder order = PaidOrder(player, q.order_id, q.receipt, lego.BeginOrderType.BEGINORDER_BUYBM, out refusal);
			lego.BM_MODEL model = m_Data.GameData.bm_model.FirstOrDefault(x => x.bm_model_id == q.bm_model_id);
			if (refusal != null || order.data_id != q.bm_model_id || model == null)
			{
				m_Server.Write("order: " + q.order_id + " refused: " + (refusal ?? "not this banner model"));
				r.res = order == null ? lego.BuyBMResult.BUYBM_UNKNOWN_ERROR : order.taken ? lego.BuyBMResult.BUYBM_ALREADY_TAKE_ERROR
					: refusal != null ? lego.BuyBMResult.BUYBM_NORTATOR_ERROR : lego.BuyBMResult.BUYBM_UNEXPECTED_SHOP_ID_ERROR;
				return r;
			}
			order.taken = true;
			int month = DateTime.UtcNow.Month;
			foreach (lego.BM_REWARD reward in m_Data.GameData.bm_reward.Where(x => x.shop_id == model.bm_model_id && (x.month == 0 || x.month == month)))
				Receive(player, reward.type, reward.item_id, reward.amount);
			player.bought_bm_models.Add(model.bm_model_id);
			PaidCash(player, 0);
			m_Server.Players.Save();
			r.res = lego.BuyBMResult.BUYBM_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>A cash row bought for another player: its luna goes to that player's gift box.</summary>
		object BuyGiftCash(Call call)
		{
			lego.QbuyGiftCash q = (lego.QbuyGiftCash)call.Request;
			lego.RbuyGiftCash r = new lego.RbuyGiftCash { order_id = q.order_id };
			PlayerState player = call.Player;
			string refusal;
			EconomyOrder order = PaidOrder(player, q.order_id, q.receipt, lego.BeginOrderType.BEGINORDER_BUYCASH, out refusal);
			lego.SHOPITEM item = ShopItem(q.shop_id);
			PlayerState receiver = m_Server.Players.All.FirstOrDefault(x => x.useruid == q.receive_useruid);
			if (refusal != null || order.data_id != q.shop_id || item == null || receiver == null)
			{
				m_Server.Write("order: " + q.order_id + " refused: " + (refusal ?? "not this shop item or receiver"));
				r.res = order == null ? lego.BuyGiftCashResult.BUYGIFTCASH_UNKNOWN_ERROR : order.taken ? lego.BuyGiftCashResult.BUYGIFYCASH_ALREADY_TAKE_ERROR
					: refusal != null ? lego.BuyGiftCashResult.BUYGIFTCASH_NORTATOR_ERROR : lego.BuyGiftCashResult.BUYGIFTCASH_UNEXPECTED_SHOP_ID_ERROR;
				return r;
			}
			order.taken = true;
			receiver.gifts.Add(new lego.Gift
			{
				giftboxuid = receiver.next_uid++,
				wuseruid = player.useruid,
				wnickname = player.nickname,
				title = item.shopitem_locale.TrimStart('@'),
				atype = (int)lego.GIFT_TYPE.GIFT_TYPE_LUNA,
				aqty = item.item_cnt,
				gettime = (int)Now(),
			});
			PaidCash(player, item.item_cnt);
			m_Server.Players.Save();
			r.res = lego.BuyGiftCashResult.BUYGIFTCASH_PACKET_RESULT_OK;
			r.vip_grade = VipGrade(player);
			r.vip_exp = player.vip_exp;
			return r;
		}

		/// <summary>A paid purchase counts towards the banner models (cash_spent) and the VIP grade (vip_exp, the luna bought).</summary>
		static void PaidCash(PlayerState player, int luna)
		{
			player.cash_spent++;
			player.vip_exp += luna;
		}

		/// <summary>The highest vip_reward grade whose luna_terms the player's vip_exp reaches.</summary>
		lego.VIP_GRADE VipGrade(PlayerState player)
		{
			return (lego.VIP_GRADE)m_Data.GameData.vip_reward.Where(x => x.luna_terms <= player.vip_exp).Select(x => x.grade).DefaultIfEmpty(0).Max();
		}
		#endregion

		#region Fame point shop
		/// <summary>Each fame_point_shop row with what is left of its limit for the player (-1: no limit).</summary>
		object FamePointShopList(Call call)
		{
			lego.RFamePointShopList r = new lego.RFamePointShopList();
			if (call.Player == null)
			{
				r.res = lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK;
			r.famepoint_shop.AddRange(m_Data.GameData.fame_point_shop.Select(x => FamePointGoods(call.Player, x)));
			return r;
		}

		lego.FamePointShop FamePointGoods(PlayerState player, lego.FAME_POINT_SHOP row)
		{
			int bought = player.fame_point_bought.Count(x => x == row.point_shop_id);
			return new lego.FamePointShop { shop_id = row.point_shop_id, remain_count = row.point_shop_limit < 0 ? -1 : Math.Max(0, row.point_shop_limit - bought) };
		}

		/// <summary>A fame point row's goods (point_shop_cnt of point_shop_type) for its price in fame points.</summary>
		object BuyFamePointShop(Call call)
		{
			lego.QbuyFamePointShop q = (lego.QbuyFamePointShop)call.Request;
			lego.RbuyFamePointShop r = new lego.RbuyFamePointShop();
			PlayerState player = call.Player;
			lego.FAME_POINT_SHOP row = m_Data.GameData.fame_point_shop.FirstOrDefault(x => x.point_shop_id == q.shop_id);
			if (player == null)
				r.res = lego.FamePointResult.FAMEPOINT_SHOP_UNKNOWN_ERROR;
			else if (row == null)
				r.res = lego.FamePointResult.FAMEPOINT_SHOP_GAMEDATA_ERROR;
			else if (FamePointGoods(player, row).remain_count == 0)
				r.res = lego.FamePointResult.FAMEPOINT_SHOP_LIMITOVER_ERROR;
			else if (player.wallet.fame_point < (ulong)row.point_shop_price)
				r.res = lego.FamePointResult.FAMEPOINT_SHOP_COST_NOT_ENOUGH_ERROR;
			else if (Receive(player, row.point_shop_type, row.point_shop_item_id, row.point_shop_cnt) == null)
				r.res = lego.FamePointResult.FAMEPOINT_SHOP_GAMEDATA_ERROR;
			else
			{
				player.wallet.fame_point -= (ulong)row.point_shop_price;
				player.fame_point_bought.Add(row.point_shop_id);
				m_Server.Players.Save();
				r.res = lego.FamePointResult.FAMEPOINT_SHOP_PACKET_RESULT_OK;
				r.wallet = player.wallet;
				r.famepoint_shop = FamePointGoods(player, row);
			}
			return r;
		}
		#endregion
	}

	/// <summary>A cash order this server opened (Qbeginorder): what it buys, and whether its purchase was paid out.</summary>
	public sealed class EconomyOrder
	{
		public string order_id { get; set; }
		public lego.BeginOrderType order_type { get; set; }
		public int data_id { get; set; }
		public bool taken { get; set; }
	}

	/// <summary>What the economy jobs keep of an account.</summary>
	public sealed partial class PlayerState
	{
		public List<lego.Quest> quests { get; set; } = new List<lego.Quest>();
		public List<lego.Element> elements { get; set; } = new List<lego.Element>();
		public List<lego.Equipment> equipment { get; set; } = new List<lego.Equipment>();
		public List<EconomyOrder> orders { get; set; } = new List<EconomyOrder>();
		/// <summary>Cash shop ids bought (RShopList), banner models bought, fame point rows bought (one entry a purchase).</summary>
		public List<int> bought_shop_ids { get; set; } = new List<int>();
		public List<int> bought_bm_models { get; set; } = new List<int>();
		public List<int> fame_point_bought { get; set; } = new List<int>();
		/// <summary>Paid cash purchases, and the luna bought with cash (the VIP grade's exp).</summary>
		public int cash_spent { get; set; }
		public int vip_exp { get; set; }
	}
}
