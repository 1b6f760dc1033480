// Part of the game-server stand-in: the party and growth jobs (party, inventory, reinforce, transcendence, combine,
// awaken, scroll combine, equipment reinforce and combine, equipment album). Each answer is computed from the player's
// characters, equipment, elements, scrolls and wallet and the game data tables (character_grow, reinforce,
// reinforce_prob, sell_character, inven, awaken, transcendence, scroll_combine, recombine_equipment, consume_luna,
// constant); a request the state or the tables do not allow is refused with its result code and changes nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Servers
{
	internal sealed partial class GameService
	{
		/// <summary>Equipment reinforce levels and character reinforce levels stop here (the combines need it reached).</summary>
		const int ReinforceMax = 5;
		/// <summary>Inventory extensions a player may buy of each kind (the client's own limit).</summary>
		const int ExtensionMax = 13;

		partial void AddGrowthHandlers()
		{
			m_Handlers["Qsetparty"] = SetParty;
			m_Handlers["QsellCharacter"] = SellCharacter;
			m_Handlers["QsellEquipment"] = SellEquipment;
			m_Handlers["QEquipmentInstall"] = EquipmentInstall;
			m_Handlers["QEquipmentClear"] = EquipmentClear;
			m_Handlers["QbuyExtension"] = BuyExtension;
			m_Handlers["Qcharacterreinforce"] = CharacterReinforce;
			m_Handlers["Qtranscendence"] = Transcendence;
			m_Handlers["Qcharactercombine"] = CharacterCombine;
			m_Handlers["Qcharacterawaken"] = CharacterAwaken;
			m_Handlers["Qscrollcombine"] = ScrollCombine;
			m_Handlers["QEquipmentReinforce"] = EquipmentReinforce;
			m_Handlers["Qequipmentcombine"] = EquipmentCombine;
			m_Handlers["Qequipment_recombine"] = EquipmentRecombine;
			m_Handlers["QItemAlbumList"] = ItemAlbumList;
			m_Server.Players.Created += GiveGrowthStart;
		}

		/// <summary>What myinfo carries of the growth state: the other parties, the inventory sizes, the item album.</summary>
		partial void MyInfoGrowth(PlayerState player, lego.Rmyinfo r)
		{
			SyncStatus(player);
			NewPlayerInfo limits = m_Data.NewPlayer;
			r.user.character_extension_count = player.character_extension_count;
			r.user.equipment_extension_count = player.equipment_extension_count;
			r.user.max_character = limits.max_character + ExtensionSlots(0, player.character_extension_count);
			r.user.max_equipment = limits.max_equipment + ExtensionSlots(100, player.equipment_extension_count);
			r.pvp_party.AddRange(player.pvp_party);
			r.dispatch_party.AddRange(player.dispatch_party);
			r.item_album.AddRange(ItemAlbum(player));
		}

		/// <summary>The lobby's note of new equipment in the album: pieces had since the album was last listed.</summary>
		partial void AttendanceGrowth(PlayerState player, lego.Rattendance r)
		{
			if (HadEquipment(player).Except(player.item_album_listed).Any()) r.item_album_new_check = lego.NewCheck.NEW_CHECK_NEW;
		}

		/// <summary>The scrolls the album shows beside the characters.</summary>
		partial void AlbumListGrowth(PlayerState player, lego.Ralbumlist r)
		{
			r.scroll.AddRange(player.scroll);
		}

		// ---- C1 party and inventory ----

		/// <summary>
		/// The main (dungeon), PvP and dispatch parties. Every member must be the player's, once per party and once per
		/// character id; a party with members has a leader, and the main party always has one.
		/// </summary>
		object SetParty(Call call)
		{
			lego.Qsetparty q = (lego.Qsetparty)call.Request;
			lego.Rsetparty r = new lego.Rsetparty();
			PlayerState player = call.Player;
			if (player == null)
			{
				r.res = lego.SetpartyResult.SETPARTY_UNKNOWN_ERROR;
				return r;
			}
			lego.Party main = q.dungeon_party.FirstOrDefault() ?? q.party.FirstOrDefault();
			if (main == null || main.lcharacteruid == 0)
			{
				r.res = lego.SetpartyResult.SETPARTY_STATUS_ERROR;
				return r;
			}
			foreach (lego.Party party in new[] { main }.Concat(q.pvp_party).Concat(q.dispatch_party))
			{
				List<ulong> members = new[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid }.Where(x => x != 0).ToList();
				List<lego.Character> characters = members.Select(x => player.characters.FirstOrDefault(c => c.characteruid == x)).ToList();
				if (characters.Any(x => x == null)) r.res = lego.SetpartyResult.SETPARTY_CHARACTER_NOT_IN_DB_ERROR;
				else if (members.Distinct().Count() != members.Count) r.res = lego.SetpartyResult.SETPARTY_CHARACTER_DUPLICATE_ERROR;
				else if (characters.Select(x => x.character_id).Distinct().Count() != members.Count) r.res = lego.SetpartyResult.SETPARTY_CHARACTER_SAME_ID_ERROR;
				else if (members.Count > 0 && party.lcharacteruid == 0) r.res = lego.SetpartyResult.SETPARTY_STATUS_ERROR;
				if (r.res != lego.SetpartyResult.SETPARTY_RESULT_OK) return r;
			}
			lego.Party kept = player.party.FirstOrDefault();
			if (kept == null) player.party.Add(kept = new lego.Party());
			kept.lcharacteruid = main.lcharacteruid;
			kept.p1characteruid = main.p1characteruid;
			kept.p2characteruid = main.p2characteruid;
			player.pvp_party = q.pvp_party.ToList();
			player.dispatch_party = q.dispatch_party.ToList();
			SyncStatus(player);
			if (q.complete_tutorial_id != 0 && !player.complete_tutorial.Contains(q.complete_tutorial_id))
			{
				player.complete_tutorial.Add(q.complete_tutorial_id);
				r.complete_tutorial.AddRange(player.complete_tutorial);
			}
			m_Server.Players.Save();
			return r;
		}

		/// <summary>Characters sold for their sell_character price (rarity, reinforce); none in a party or wearing equipment.</summary>
		object SellCharacter(Call call)
		{
			lego.QsellCharacter q = (lego.QsellCharacter)call.Request;
			lego.RsellCharacter r = new lego.RsellCharacter();
			PlayerState player = call.Player;
			List<lego.Character> sold = player == null ? null : q.sellcharacteruid.Select(x => player.characters.FirstOrDefault(c => c.characteruid == x)).ToList();
			if (sold == null || sold.Count == 0 || sold.Any(x => x == null) || sold.Distinct().Count() != sold.Count)
			{
				r.res = lego.sellResult.SELL_UNKNOWN_ERROR;
				return r;
			}
			if (sold.Any(x => x.status != 0))
			{
				r.res = lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR;
				return r;
			}
			if (sold.Any(Clad))
			{
				r.res = lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR;
				return r;
			}
			List<lego.SELL_CHARACTER> prices = sold.Select(x => m_Data.GameData.sell_character.FirstOrDefault(s => s.rarity == Master(x).rarity && s.reinforce == x.reinforce)).ToList();
			if (prices.Any(x => x == null) || (ulong)prices.Sum(x => x.silver) != q.silver)
			{
				r.res = lego.sellResult.SELL_COST_NOT_MATCH_ERROR;
				return r;
			}
			foreach (lego.Character c in sold) player.characters.Remove(c);
			player.wallet.silver += q.silver;
			m_Server.Players.Save();
			r.res = lego.sellResult.SELL_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			r.character.AddRange(sold);
			return r;
		}

		/// <summary>Equipment sold for its sell_price; none worn.</summary>
		object SellEquipment(Call call)
		{
			lego.QsellEquipment q = (lego.QsellEquipment)call.Request;
			lego.RsellEquipment r = new lego.RsellEquipment();
			PlayerState player = call.Player;
			List<lego.Equipment> sold = player == null ? null : q.sellequipmentuid.Select(x => player.equipment.FirstOrDefault(e => e.equipmentuid == x)).ToList();
			if (sold == null || sold.Count == 0 || sold.Any(x => x == null) || sold.Distinct().Count() != sold.Count)
			{
				r.res = lego.sellResult.SELL_UNKNOWN_ERROR;
				return r;
			}
			if (sold.Any(x => x.characteruid != 0))
			{
				r.res = lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR;
				return r;
			}
			if ((ulong)sold.Sum(x => EquipmentRow(x).sell_price) != q.silver)
			{
				r.res = lego.sellResult.SELL_COST_NOT_MATCH_ERROR;
				return r;
			}
			foreach (lego.Equipment e in sold) player.equipment.Remove(e);
			player.wallet.silver += q.silver;
			m_Server.Players.Save();
			r.res = lego.sellResult.SELL_PACKET_RESULT_OK;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>
		/// Puts the equipment on the character in the slot of its type (an accessory in the slot asked for), taking it off
		/// whoever wore it and taking off what the slot held. The equipment must fit the character's job and property.
		/// </summary>
		object EquipmentInstall(Call call)
		{
			lego.QEquipmentInstall q = (lego.QEquipmentInstall)call.Request;
			lego.REquipmentInstall r = new lego.REquipmentInstall();
			PlayerState player = call.Player;
			lego.Equipment equipment = player == null ? null : player.equipment.FirstOrDefault(x => x.equipmentuid == q.equipmentuid);
			lego.Character character = player == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.characteruid);
			if (equipment == null || character == null)
			{
				r.res = player == null ? lego.ItemResult.ITEM_UNKNOWN_ERROR : lego.ItemResult.ITEM_DIFFRENT_ERROR;
				if (player != null) r.equipment.AddRange(player.equipment);
				return r;
			}
			lego.EQUIPMENT row = EquipmentRow(equipment);
			lego.CHARACTER_MASTER master = Master(character);
			if (!row.probable_jobs.Contains(master.job_subtype))
			{
				r.res = lego.ItemResult.ITEM_IS_NOT_PROBABLE_JOBS_ERROR;
				return r;
			}
			if (!row.probable_property.Any(x => master.character_property.Contains(x)))
			{
				r.res = lego.ItemResult.ITEM_IS_NOT_PROBABLE_PROPERTY_ERROR;
				return r;
			}
			List<lego.Equipment> changed = new List<lego.Equipment> { equipment };
			if (equipment.characteruid != 0)
			{
				lego.Character wearer = player.characters.FirstOrDefault(x => x.characteruid == equipment.characteruid);
				if (wearer != null) SetSlot(wearer, SlotOf(wearer, equipment.equipmentuid), null);
			}
			lego.AccessorySlot accessory = q.accessory_slot == lego.AccessorySlot.ACCESSORY_SLOT_2 ? lego.AccessorySlot.ACCESSORY_SLOT_2 : lego.AccessorySlot.ACCESSORY_SLOT_1;
			int slot = row.equipment_type == lego.EQUIPMENT_TYPE.ACCESSORY ? 2 + (int)accessory : (int)row.equipment_type;
			lego.Equipment previous = player.equipment.FirstOrDefault(x => x.equipmentuid == SlotUid(character, slot));
			if (previous != null && previous != equipment)
			{
				previous.characteruid = 0;
				previous.status = 0;
				changed.Add(previous);
			}
			SetSlot(character, slot, equipment);
			equipment.characteruid = character.characteruid;
			equipment.status = 1;
			if (q.complete_tutorial_id != 0 && !player.complete_tutorial.Contains(q.complete_tutorial_id))
			{
				player.complete_tutorial.Add(q.complete_tutorial_id);
				r.complete_tutorial.AddRange(player.complete_tutorial);
			}
			m_Server.Players.Save();
			r.res = lego.ItemResult.ITEM_PACKET_RESULT_OK;
			r.equipment.AddRange(changed);
			return r;
		}

		/// <summary>Takes the equipment off the character; it must be worn by that character.</summary>
		object EquipmentClear(Call call)
		{
			lego.QEquipmentClear q = (lego.QEquipmentClear)call.Request;
			lego.REquipmentClear r = new lego.REquipmentClear();
			PlayerState player = call.Player;
			lego.Equipment equipment = player == null ? null : player.equipment.FirstOrDefault(x => x.equipmentuid == q.equipmentuid);
			lego.Character character = player == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.characteruid);
			int slot = character == null ? 0 : SlotOf(character, q.equipmentuid);
			if (equipment == null || character == null || slot == 0)
			{
				r.res = player == null ? lego.ItemResult.ITEM_UNKNOWN_ERROR : lego.ItemResult.ITEM_DIFFRENT_ERROR;
				r.equipment = equipment;
				return r;
			}
			SetSlot(character, slot, null);
			equipment.characteruid = 0;
			equipment.status = 0;
			m_Server.Players.Save();
			r.res = lego.ItemResult.ITEM_PACKET_RESULT_OK;
			r.equipment = equipment;
			return r;
		}

		/// <summary>
		/// One more inventory extension: the inven row after the ones bought (character rows from 1, equipment rows from
		/// 101), paid in its sell_type at its price.
		/// </summary>
		object BuyExtension(Call call)
		{
			lego.QbuyExtension q = (lego.QbuyExtension)call.Request;
			lego.RbuyExtension r = new lego.RbuyExtension();
			PlayerState player = call.Player;
			lego.INVEN row = player == null ? null : m_Data.GameData.inven.FirstOrDefault(x => x.inven_id == q.inven_id);
			if (row == null)
			{
				r.res = lego.BuyExtensionResult.BUYEXTENSION_UNKNOWN_ERROR;
				return r;
			}
			bool character = row.inven_type == lego.INVEN_TYPE.CHARACTER;
			int count = character ? player.character_extension_count : player.equipment_extension_count;
			if (count >= ExtensionMax)
			{
				r.res = lego.BuyExtensionResult.BUYEXTENSION_EXTEND_MAX_ERROR;
				return r;
			}
			if (q.inven_id != (character ? 0 : 100) + count + 1)
			{
				r.res = lego.BuyExtensionResult.BUYEXTENSION_EXTENSION_COUNT_NOT_MATCHED_ERROR;
				return r;
			}
			if (Price(q.wallet, row.sell_type) != (ulong)row.price)
			{
				r.res = lego.BuyExtensionResult.BUYEXTENSION_COST_NOT_MATCHED_ERROR;
				return r;
			}
			if (!Spend(player, row.sell_type, row.price))
			{
				r.res = lego.BuyExtensionResult.BUYEXTENSION_COST_NOT_ENOUGH_ERROR;
				return r;
			}
			if (character) player.character_extension_count++;
			else player.equipment_extension_count++;
			m_Server.Players.Save();
			r.res = lego.BuyExtensionResult.BUYEXTENSION_PACKET_RESULT_OK;
			r.inven_type = character ? lego.EXT_INVEN_TYPE.CHARACTER : lego.EXT_INVEN_TYPE.ITEM;
			r.extension_count = count + 1;
			r.max_extension = character ? m_Data.NewPlayer.max_character + ExtensionSlots(0, count + 1) : m_Data.NewPlayer.max_equipment + ExtensionSlots(100, count + 1);
			r.wallet = player.wallet;
			return r;
		}

		// ---- C2 reinforce and transcendence ----

		/// <summary>
		/// Normal: the materials' points (reinforce_prob R_CHARACTER_ADDPOINT at their rarity and reinforce) go to the base's rpoint, which
		/// buys reinforce levels at the base's R_CHARACTER_NEEDPOINT need; each point costs the constant character_reinforce_cost.
		/// Upper: one material of rarity 6 or more gives one level, up to the top level of the base's reinforce rows. Materials: the player's, out of any party, wearing
		/// nothing, of no higher rarity than the base. OK when a level was reached, FAILED when only points were added.
		/// </summary>
		object CharacterReinforce(Call call)
		{
			lego.Qcharacterreinforce q = (lego.Qcharacterreinforce)call.Request;
			lego.Rcharacterreinforce r = new lego.Rcharacterreinforce();
			PlayerState player = call.Player;
			lego.Character character = player == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.basecharacteruid);
			List<lego.Character> offers = character == null ? null : q.offercharacteruid.Select(x => player.characters.FirstOrDefault(c => c.characteruid == x)).ToList();
			if (offers == null || offers.Count == 0 || offers.Any(x => x == null || x == character) || offers.Distinct().Count() != offers.Count)
			{
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_UNKNOWN_ERROR;
				return r;
			}
			bool upper = q.reinforce_type == lego.ReinforceType.REINFORCE_TYPE_UPPER;
			int rarity = Master(character).rarity;
			if (character.reinforce >= (upper ? m_Data.GameData.reinforce.Where(x => x.reinforce_id == Master(character).reinforce_pattern).Select(x => x.r_level).DefaultIfEmpty().Max() : ReinforceMax))
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_REINFORCE_FIGURE_MAX_ERROR;
			else if (offers.Any(x => x.status != 0))
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR;
			else if (offers.Any(Clad))
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_CLAD_EQUIPMENT_ERROR;
			else if (upper ? offers.Count != 1 || Master(offers[0]).rarity < 6 : offers.Any(x => Master(x).rarity > rarity))
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_RARITY_ERROR;
			if (r.res != lego.characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK) return r;

			int points = offers.Sum(x => Points(lego.REINFORCE_TYPE.R_CHARACTER_ADDPOINT, Master(x).rarity, upper ? 0 : x.reinforce));
			ulong price = (ulong)(points * Constant("character_reinforce_cost"));
			if (q.silver != price)
			{
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_COST_NOT_MATCHED_ERROR;
				return r;
			}
			if (!Spend(player, "silver", (int)price))
			{
				r.res = lego.characterreinforceResult.CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR;
				return r;
			}
			foreach (lego.Character offer in offers) player.characters.Remove(offer);
			int before = character.reinforce;
			if (upper) character.reinforce++;
			else
			{
				character.rpoint += points;
				for (int need; character.reinforce < ReinforceMax && (need = Points(lego.REINFORCE_TYPE.R_CHARACTER_NEEDPOINT, rarity, character.reinforce)) > 0 && character.rpoint >= need;)
				{
					character.rpoint -= need;
					character.reinforce++;
				}
			}
			SetStats(character);
			if (q.complete_tutorial_id != 0 && !player.complete_tutorial.Contains(q.complete_tutorial_id))
			{
				player.complete_tutorial.Add(q.complete_tutorial_id);
				r.complete_tutorial.AddRange(player.complete_tutorial);
			}
			r.quest.AddRange(QuestProgress(player, lego.QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE));
			m_Server.Players.Save();
			r.res = character.reinforce > before ? lego.characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK : lego.characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_FAILED;
			r.character = character;
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>
		/// The next transcendence row raises the max level of an awakened base of rarity 6 or more at its max level; the
		/// material is another awakened copy of the same character. Paid in the row's transcendence_type.
		/// </summary>
		object Transcendence(Call call)
		{
			lego.Qtranscendence q = (lego.Qtranscendence)call.Request;
			lego.Rtranscendence r = new lego.Rtranscendence();
			PlayerState player = call.Player;
			lego.Character character = player == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.basecharacter_uid);
			lego.Character offer = character == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.offercharacter_uid && x != character);
			if (offer == null)
			{
				r.res = lego.transcendenceResult.TRANSCENDENCE_UNKNOWN_ERROR;
				return r;
			}
			lego.TRANSCENDENCE row = m_Data.GameData.transcendence.FirstOrDefault(x => x.transcendence_add == character.transcendence_count + 1);
			if (Master(character).rarity < 6) r.res = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_STAR_ERROR;
			else if (character.level < character.max_level) r.res = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_LEVEL_ERROR;
			else if (character.awaken <= 0) r.res = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_AWAKEN_ERROR;
			else if (row == null) r.res = lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_TRANSCENDENCE_COUNT_ERROR;
			else if (offer.character_id != character.character_id || offer.awaken <= 0 || Master(offer).rarity < 6) r.res = lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_STAR_ERROR;
			else if (offer.status != 0) r.res = lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_STATUS_ERROR;
			else if (Clad(offer)) r.res = lego.transcendenceResult.TRANSCENDENCE_OFFERCHARACTER_ACC_ERROR;
			else if (Price(q.wallet, row.transcendence_type) != (ulong)row.transcendence_price) r.res = lego.transcendenceResult.TRANSCENDENCE_COST_NOT_MATCH_ERROR;
			else if (!Spend(player, row.transcendence_type, row.transcendence_price)) r.res = lego.transcendenceResult.TRANSCENDENCE_COST_NOT_ENOUGHT_ERROR;
			if (r.res != lego.transcendenceResult.TRANSCENDENCE_RESULT_OK) return r;

			player.characters.Remove(offer);
			character.transcendence_count++;
			character.max_level += row.transcendence_max_level_plus;
			m_Server.Players.Save();
			r.character = character;
			r.wallet = player.wallet;
			return r;
		}

		// ---- C3 combine, C4 awaken, C5 scroll combine ----

		/// <summary>
		/// Two characters of one rarity and speciality, both at max level and reinforce, out of any party and wearing
		/// nothing, become one new level-1 character: the first of the next rarity with that speciality.
		/// </summary>
		object CharacterCombine(Call call)
		{
			lego.Qcharactercombine q = (lego.Qcharactercombine)call.Request;
			lego.Rcharactercombine r = new lego.Rcharactercombine();
			PlayerState player = call.Player;
			lego.Character first = player == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.offercharacter1_uid);
			lego.Character second = first == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.offercharacter2_uid && x != first);
			if (second == null)
			{
				r.res = lego.charactercombineResult.CHARACTERCOMBINE_UNKNOWN_ERROR;
				return r;
			}
			lego.Character[] pair = { first, second };
			lego.CHARACTER_MASTER master = Master(first);
			if (pair.Any(x => x.level < x.max_level)) r.res = lego.charactercombineResult.CHARACTERCOMBINE_CHARACTERLEVEL_NOT_MAX_ERROR;
			else if (pair.Any(x => x.reinforce < ReinforceMax)) r.res = lego.charactercombineResult.CHARACTERCOMBINE_CHARACTERREINFORCE_NOT_MAX_ERROR;
			else if (pair.Any(x => x.status != 0)) r.res = lego.charactercombineResult.CHARACTERCOMBINE_CHARACTER_STATUS_NOT_NORMAL_ERROR;
			else if (pair.Any(Clad)) r.res = lego.charactercombineResult.CHARACTERCOMBINE_CHARACTER_CLAD_EQUIPMENT_ERROR;
			else if (Master(second).rarity != master.rarity) r.res = lego.charactercombineResult.CHARACTERCOMBINE_CHARACTERRARITY_DIFFRENT_ERROR;
			else if (Master(second).speciality != master.speciality) r.res = lego.charactercombineResult.CHARACTERCOMBINE_CHARACTERSPECIALITY_DIFFRENT_ERROR;
			lego.CHARACTER_MASTER result = m_Data.GameData.character_master.Where(x => x.rarity == master.rarity + 1 && x.speciality == master.speciality).OrderBy(x => x.character_id).FirstOrDefault();
			if (r.res == lego.charactercombineResult.CHARACTERCOMBINE_PACKET_RESULT_OK && result == null) r.res = lego.charactercombineResult.CHARACTERCOMBINE_UNKNOWN_ERROR;
			if (r.res != lego.charactercombineResult.CHARACTERCOMBINE_PACKET_RESULT_OK) return r;

			player.characters.Remove(first);
			player.characters.Remove(second);
			r.character = AddCharacter(player, result.character_id, 1, 0, 0);
			if (q.complete_tutorial_id != 0 && !player.complete_tutorial.Contains(q.complete_tutorial_id))
			{
				player.complete_tutorial.Add(q.complete_tutorial_id);
				r.complete_tutorial.AddRange(player.complete_tutorial);
			}
			m_Server.Players.Save();
			return r;
		}

		/// <summary>
		/// The character becomes its another_ver, one awaken higher, for the elements its awaken rows ask (the request
		/// names the same elements and counts). It must be out of any party.
		/// </summary>
		object CharacterAwaken(Call call)
		{
			lego.Qcharacterawaken q = (lego.Qcharacterawaken)call.Request;
			lego.Rcharacterawaken r = new lego.Rcharacterawaken();
			PlayerState player = call.Player;
			lego.Character character = player == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.basecharacteruid);
			if (character == null)
			{
				r.res = lego.characterawakenResult.CHARACTERAWAKEN_UNKNOWN_ERROR;
				return r;
			}
			lego.CHARACTER_MASTER master = Master(character);
			List<lego.AWAKEN> rows = m_Data.GameData.awaken.Where(x => x.char_id == character.character_id).ToList();
			if (master.another_ver == 0 || rows.Count == 0 || Master(master.another_ver) == null) r.res = lego.characterawakenResult.CHARACTERAWAKEN_IMPOSSIBLE_AWAKEN_CHARACTER_ERROR;
			else if (character.status != 0) r.res = lego.characterawakenResult.CHARACTERAWAKEN_CHARACTER_STATUS_NOT_NORMAL_ERROR;
			else if (rows.Any(x => !q.element.Any(e => e.element_id == x.element_type))) r.res = lego.characterawakenResult.CHARACTERAWAKEN_ELEMENT_DIFFRENT_ERROR;
			else if (rows.Any(x => q.element.First(e => e.element_id == x.element_type).count != x.need_num)) r.res = lego.characterawakenResult.CHARACTERAWAKEN_ELEMENT_COUNT_NOT_MATCHED_ERROR;
			else if (rows.Any(x => player.elements.Where(e => e.element_id == x.element_type).Sum(e => e.count) < x.need_num)) r.res = lego.characterawakenResult.CHARACTERAWAKEN_ELEMENT_COUNT_NOT_ENOUGH_ERROR;
			if (r.res != lego.characterawakenResult.CHARACTERAWAKEN_PACKET_RESULT_OK) return r;

			foreach (lego.AWAKEN row in rows)
			{
				lego.Element element = player.elements.First(e => e.element_id == row.element_type);
				element.count -= row.need_num;
				r.element.Add(element);
			}
			character.character_id = master.another_ver;
			character.awaken++;
			SetStats(character);
			m_Server.Players.Save();
			r.character = character;
			return r;
		}

		/// <summary>
		/// The scroll character for its scrolls (scroll_combine row of its scroll_type eating the materials' speciality) and
		/// silver, and two materials one rarity below it, at reinforce 5 and level 30 or more, out of any party and wearing
		/// nothing.
		/// </summary>
		object ScrollCombine(Call call)
		{
			lego.Qscrollcombine q = (lego.Qscrollcombine)call.Request;
			lego.Rscrollcombine r = new lego.Rscrollcombine();
			PlayerState player = call.Player;
			lego.CHARACTER_MASTER result = player == null ? null : Master(q.scroll_character_id);
			lego.Character first = result == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.offercharacter1_uid);
			lego.Character second = first == null ? null : player.characters.FirstOrDefault(x => x.characteruid == q.offercharacter2_uid && x != first);
			if (second == null || string.IsNullOrEmpty(result.scroll_type))
			{
				r.res = lego.scrollcombineResult.SCROLLCOMBINE_UNKNOWN_ERROR;
				return r;
			}
			lego.Character[] pair = { first, second };
			lego.SCROLL_COMBINE row = m_Data.GameData.scroll_combine.FirstOrDefault(x => x.scroll_type == result.scroll_type && x.food_speciality == Master(first).speciality);
			lego.Scroll scroll = player.scroll.FirstOrDefault(x => x.scroll_id == result.character_id);
			if (row == null || pair.Any(x => Master(x).rarity != result.rarity - 1 || Master(x).speciality != row.food_speciality)) r.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR;
			else if (pair.Any(x => x.level < 30)) r.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR;
			else if (pair.Any(x => x.reinforce < ReinforceMax)) r.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR;
			else if (pair.Any(x => x.status != 0)) r.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR;
			else if (pair.Any(Clad)) r.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR;
			else if (scroll == null || scroll.amount < row.need_scroll) r.res = lego.scrollcombineResult.SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR;
			else if (Price(q.wallet, "silver") != (ulong)row.need_price) r.res = lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR;
			else if (!Spend(player, "silver", row.need_price)) r.res = lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR;
			if (r.res != lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK) return r;

			scroll.amount -= row.need_scroll;
			player.characters.Remove(first);
			player.characters.Remove(second);
			r.character = AddCharacter(player, result.character_id, 1, 0, 0);
			m_Server.Players.Save();
			r.scroll.AddRange(player.scroll);
			r.wallet = player.wallet;
			return r;
		}

		// ---- C6 equipment reinforce, C7 equipment combine, C9 equipment album ----

		/// <summary>
		/// The materials' points (reinforce_prob R_EQUIPMENT_ADDPOINT) go to the base's rpoint, which buys reinforce levels at
		/// its R_EQUIPMENT_NEEDPOINT need; each point costs the constant equipment_reinforce_cost. Materials: the
		/// player's, worn by nobody.
		/// </summary>
		object EquipmentReinforce(Call call)
		{
			lego.QEquipmentReinforce q = (lego.QEquipmentReinforce)call.Request;
			lego.REquipmentReinforce r = new lego.REquipmentReinforce();
			PlayerState player = call.Player;
			lego.Equipment equipment = player == null ? null : player.equipment.FirstOrDefault(x => x.equipmentuid == q.baseequipmentuid);
			List<lego.Equipment> offers = equipment == null ? null : q.offerequipmentuid.Select(x => player.equipment.FirstOrDefault(e => e.equipmentuid == x)).ToList();
			if (offers == null || offers.Count == 0 || offers.Any(x => x == null || x == equipment) || offers.Distinct().Count() != offers.Count)
			{
				r.res = lego.ItemResult.ITEM_DIFFRENT_ERROR;
				r.equipment = equipment;
				return r;
			}
			int points = offers.Sum(x => Points(lego.REINFORCE_TYPE.R_EQUIPMENT_ADDPOINT, EquipmentRow(x).rarity, x.reinforce));
			ulong price = (ulong)(points * Constant("equipment_reinforce_cost"));
			if (equipment.reinforce >= ReinforceMax) r.res = lego.ItemResult.ITEM_REINFORCE_FIGURE_MAX_ERROR;
			else if (offers.Any(x => x.characteruid != 0)) r.res = lego.ItemResult.ITEM_STATUS_INSTALL_ERROR;
			else if (Price(q.wallet, "silver") != price) r.res = lego.ItemResult.ITEM_COST_NOT_MATCHED_ERROR;
			else if (!Spend(player, "silver", (int)price)) r.res = lego.ItemResult.ITEM_COST_NOT_ENOUGH_ERROR;
			r.equipment = equipment;
			if (r.res != lego.ItemResult.ITEM_PACKET_RESULT_OK) return r;

			foreach (lego.Equipment offer in offers) player.equipment.Remove(offer);
			int rarity = EquipmentRow(equipment).rarity;
			equipment.rpoint += points;
			for (int need; equipment.reinforce < ReinforceMax && (need = Points(lego.REINFORCE_TYPE.R_EQUIPMENT_NEEDPOINT, rarity, equipment.reinforce)) > 0 && equipment.rpoint >= need;)
			{
				equipment.rpoint -= need;
				equipment.reinforce++;
			}
			SetStats(equipment);
			m_Server.Players.Save();
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>
		/// Two pieces of one type, rarity and speciality, both at reinforce 5 and worn by nobody, become a new piece: the
		/// first of that type at the next rarity. Its recombines (recombine_equipment rows of its rarity) may follow.
		/// </summary>
		object EquipmentCombine(Call call)
		{
			lego.Qequipmentcombine q = (lego.Qequipmentcombine)call.Request;
			lego.Requipmentcombine r = new lego.Requipmentcombine();
			PlayerState player = call.Player;
			lego.Equipment first = player == null ? null : player.equipment.FirstOrDefault(x => x.equipmentuid == q.offer_equipment1_uid);
			lego.Equipment second = first == null ? null : player.equipment.FirstOrDefault(x => x.equipmentuid == q.offer_equipment2_uid && x != first);
			if (second == null)
			{
				r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_UNKNOWN_ERROR;
				return r;
			}
			lego.EQUIPMENT a = EquipmentRow(first), b = EquipmentRow(second);
			if (first.characteruid != 0 || second.characteruid != 0) r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_EQUIPMENT_INSTALLED_ERROR;
			else if (first.reinforce < ReinforceMax || second.reinforce < ReinforceMax) r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_REINFORCE_NOT_MAX_ERROR;
			else if (a.rarity != b.rarity) r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_RARITY_DIFFRENT_ERROR;
			else if (a.equipment_type != b.equipment_type) r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_MISS_TYPE_ERROR;
			else if (a.speciality != b.speciality) r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_SPECIALITY_DIFFERENT_ERROR;
			List<lego.EQUIPMENT> results = CombineResults(a);
			if (r.res == lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK && results.Count == 0) r.res = lego.equipmentcombineResult.EQUIPMENTCOMBINE_UNKNOWN_ERROR;
			if (r.res != lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK) return r;

			player.equipment.Remove(first);
			player.equipment.Remove(second);
			r.equipment = AddEquipment(player, results[0].equipment_id, 0);
			player.recombine_equipmentuid = r.equipment.equipmentuid;
			player.recombine_count = 0;
			m_Server.Players.Save();
			r.recombine_max_count = m_Data.GameData.recombine_equipment.Count(x => x.rarity == results[0].rarity);
			return r;
		}

		/// <summary>
		/// The last combine's result is made again as the next piece of its type and rarity, for the luna of the
		/// recombine_equipment row of this try (its consume_luna price).
		/// </summary>
		object EquipmentRecombine(Call call)
		{
			lego.Qequipment_recombine q = (lego.Qequipment_recombine)call.Request;
			lego.Requipment_recombine r = new lego.Requipment_recombine();
			PlayerState player = call.Player;
			lego.Equipment last = player == null ? null : player.equipment.FirstOrDefault(x => x.equipmentuid == player.recombine_equipmentuid && x.equipmentuid != 0);
			if (last == null)
			{
				r.res = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_NOT_EXIST_ERROR;
				return r;
			}
			lego.EQUIPMENT row = EquipmentRow(last);
			lego.RECOMBINE_EQUIPMENT tryRow = m_Data.GameData.recombine_equipment.FirstOrDefault(x => x.rarity == row.rarity && x.try_count == player.recombine_count + 1);
			lego.CONSUME_LUNA luna = tryRow == null ? null : m_Data.GameData.consume_luna.FirstOrDefault(x => x.consumeluna_id == tryRow.consumeluna_id);
			List<lego.EQUIPMENT> results = m_Data.GameData.equipment.Where(x => x.rarity == row.rarity && x.equipment_type == row.equipment_type).OrderBy(x => x.equipment_id).ToList();
			if (tryRow == null) r.res = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_MAX_COUNT_OVER_ERROR;
			else if (luna == null) r.res = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_GAMEDATA_ERROR;
			else if (Price(q.wallet, "luna") != (ulong)luna.price) r.res = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_COST_NOT_MATCH_ERROR;
			else if (!Spend(player, "luna", luna.price)) r.res = lego.equipment_recombineResult.EQUIPMENTRECOMBINE_COST_NOT_ENOUGH_ERROR;
			if (r.res != lego.equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_RESULT_OK) return r;

			player.equipment.Remove(last);
			player.recombine_count++;
			lego.EQUIPMENT next = results[(results.FindIndex(x => x.equipment_id == row.equipment_id) + 1) % results.Count];
			r.equipment = AddEquipment(player, next.equipment_id, 0);
			player.recombine_equipmentuid = r.equipment.equipmentuid;
			m_Server.Players.Save();
			r.wallet = player.wallet;
			return r;
		}

		/// <summary>Every equipment the player has had; from now on none of it is new to the album.</summary>
		object ItemAlbumList(Call call)
		{
			lego.RItemAlbumList r = new lego.RItemAlbumList();
			if (call.Player == null)
			{
				r.res = lego.AlbumListResult.ALBUMLIST_UNKNOWN_ERROR;
				return r;
			}
			r.res = lego.AlbumListResult.ALBUMLIST_PACKET_RESULT_OK;
			r.album.AddRange(ItemAlbum(call.Player));
			call.Player.item_album_listed = HadEquipment(call.Player).ToList();
			m_Server.Players.Save();
			return r;
		}

		// ---- helpers ----

		lego.CHARACTER_MASTER Master(lego.Character c) { return Master(c.character_id); }
		lego.CHARACTER_MASTER Master(int id) { return m_Data.GameData.character_master.FirstOrDefault(x => x.character_id == id); }
		lego.EQUIPMENT EquipmentRow(lego.Equipment e) { return m_Data.GameData.equipment.First(x => x.equipment_id == e.equipment_id); }

		static bool Clad(lego.Character c) { return c.weaponuid != 0 || c.armoruid != 0 || c.accessoryuid1 != 0 || c.accessoryuid2 != 0; }

		// Slots: 1 weapon, 2 armor, 3 and 4 the accessories.
		static ulong SlotUid(lego.Character c, int slot)
		{
			return slot == 1 ? c.weaponuid : slot == 2 ? c.armoruid : slot == 3 ? c.accessoryuid1 : slot == 4 ? c.accessoryuid2 : 0;
		}

		static int SlotOf(lego.Character c, ulong equipmentuid)
		{
			for (int slot = 1; slot <= 4; slot++)
				if (SlotUid(c, slot) == equipmentuid) return slot;
			return 0;
		}

		void SetSlot(lego.Character c, int slot, lego.Equipment e)
		{
			ulong uid = e == null ? 0 : e.equipmentuid;
			int id = e == null ? (slot == 1 ? Master(c).base_weapon_id : 0) : e.equipment_id;
			if (slot == 1) { c.weaponuid = uid; c.weapon_id = id; }
			else if (slot == 2) { c.armoruid = uid; c.armor_id = id; }
			else if (slot == 3) { c.accessoryuid1 = uid; c.accessory_id1 = id; }
			else if (slot == 4) { c.accessoryuid2 = uid; c.accessory_id2 = id; }
		}

		/// <summary>A character's status: 1 while it is in any party, 0 otherwise.</summary>
		static void SyncStatus(PlayerState player)
		{
			HashSet<ulong> members = new HashSet<ulong>(player.party.Concat(player.pvp_party).Concat(player.dispatch_party)
				.SelectMany(x => new[] { x.lcharacteruid, x.p1characteruid, x.p2characteruid }));
			foreach (lego.Character c in player.characters) c.status = members.Contains(c.characteruid) ? 1 : 0;
		}

		/// <summary>The reinforce_prob points of a type for a rarity at a reinforce level (0 past the row's levels).</summary>
		int Points(lego.REINFORCE_TYPE type, int rarity, int reinforce)
		{
			lego.REINFORCE_PROB row = m_Data.GameData.reinforce_prob.FirstOrDefault(x => x.reinforce_type == type && x.base_rarity == rarity);
			if (row == null || reinforce < 0) return 0;
			int[] need = { row.need_reinforce_0, row.need_reinforce_1, row.need_reinforce_2, row.need_reinforce_3, row.need_reinforce_4, row.need_reinforce_5,
				row.need_reinforce_6, row.need_reinforce_7, row.need_reinforce_8, row.need_reinforce_9, row.need_reinforce_10 };
			return reinforce < need.Length ? need[reinforce] : 0;
		}

		int Constant(string name)
		{
			lego.CONSTANT row = m_Data.GameData.constant.FirstOrDefault(x => x.constant_name == name);
			int value;
			return row != null && int.TryParse(row.constant_value, out value) ? value : 0;
		}

		/// <summary>The slots the first `count` inven rows from base+1 add.</summary>
		int ExtensionSlots(int baseId, int count)
		{
			return m_Data.GameData.inven.Where(x => x.inven_id > baseId && x.inven_id <= baseId + count).Sum(x => x.inven_cnt);
		}

		/// <summary>The amount a request's wallet offers in one currency.</summary>
		static ulong Price(lego.Wallet wallet, string type)
		{
			if (wallet == null) return 0;
			switch (type)
			{
				case "silver": return wallet.silver;
				case "luna": return wallet.luna;
				case "fp": return wallet.fp;
				default: return ulong.MaxValue;
			}
		}

		/// <summary>A character's stats: its character_grow row at its level plus its reinforce row at its reinforce level.</summary>
		void SetStats(lego.Character c)
		{
			lego.CHARACTER_MASTER master = Master(c);
			lego.CHARACTER_GROW grow = m_Data.GameData.character_grow.FirstOrDefault(x => x.grow_id == master.growth_pattern && x.level == c.level);
			lego.REINFORCE plus = m_Data.GameData.reinforce.FirstOrDefault(x => x.reinforce_id == master.reinforce_pattern && x.r_level == c.reinforce);
			c.hp = (grow != null ? grow.hp : 0) + (plus != null ? plus.plus_hp : 0);
			c.ap = (grow != null ? grow.ap : 0) + (plus != null ? plus.plus_ap : 0);
			c.dp = (grow != null ? grow.dp : 0) + (plus != null ? plus.plus_dp : 0);
			c.critpower = (grow != null ? grow.critpower : 0) + (plus != null ? plus.plus_critpower : 0);
		}

		/// <summary>An equipment's stats: its equipment row plus its reinforce row at its reinforce level.</summary>
		void SetStats(lego.Equipment e)
		{
			lego.EQUIPMENT row = EquipmentRow(e);
			lego.REINFORCE plus = m_Data.GameData.reinforce.FirstOrDefault(x => x.reinforce_id == row.reinforce_pattern && x.r_level == e.reinforce);
			e.equipment_type = (int)row.equipment_type;
			e.hp = row.hp + (plus != null ? plus.plus_hp : 0);
			e.ap = row.ap + (plus != null ? plus.plus_ap : 0);
			e.dp = row.dp + (plus != null ? plus.plus_dp : 0);
			e.critpower = row.critpower + (plus != null ? plus.plus_critpower : 0);
		}

		/// <summary>A character at a level, with the exp that level starts at (its character_exp row's levelup_exp).</summary>
		lego.Character AddCharacter(PlayerState player, int characterId, int level, int reinforce, int awaken)
		{
			lego.CHARACTER_MASTER master = Master(characterId);
			lego.CHARACTER_EXP exp = m_Data.GameData.character_exp.FirstOrDefault(x => x.exp_id == master.exp_pattern && x.level == level);
			lego.Character c = new lego.Character
			{
				characteruid = player.next_uid++,
				character_id = characterId,
				level = level,
				exp = exp != null ? exp.levelup_exp : 0,
				max_level = master.max_level,
				reinforce = reinforce,
				awaken = awaken,
				weapon_id = master.base_weapon_id,
				gettime = (int)Now(),
			};
			SetStats(c);
			player.characters.Add(c);
			return c;
		}

		lego.Equipment AddEquipment(PlayerState player, int equipmentId, int reinforce)
		{
			lego.Equipment e = new lego.Equipment { equipmentuid = player.next_uid++, equipment_id = equipmentId, reinforce = reinforce, gettime = (int)Now() };
			SetStats(e);
			player.equipment.Add(e);
			if (!player.item_album.Contains(equipmentId)) player.item_album.Add(equipmentId);
			return e;
		}

		/// <summary>The pieces a combine of this piece may give: its type at the next rarity, in id order.</summary>
		List<lego.EQUIPMENT> CombineResults(lego.EQUIPMENT row)
		{
			return m_Data.GameData.equipment.Where(x => x.rarity == row.rarity + 1 && x.equipment_type == row.equipment_type).OrderBy(x => x.equipment_id).ToList();
		}

		/// <summary>The album entries of the equipment the player has had (the client shows an entry not marked new as never had).</summary>
		static IEnumerable<lego.ItemAlbum> ItemAlbum(PlayerState player)
		{
			return HadEquipment(player).Select(x => new lego.ItemAlbum { item_id = x, new_check = lego.NewCheck.NEW_CHECK_NEW });
		}

		/// <summary>The equipment ids the player has had: the pieces held now and those made or held before.</summary>
		static IEnumerable<int> HadEquipment(PlayerState player)
		{
			return player.item_album.Union(player.equipment.Select(x => x.equipment_id));
		}

		/// <summary>
		/// What a new account gets besides its party (new_player.json "growth"): spare characters, equipment, elements and
		/// scrolls for the growth screens, and the characters a forced tutorial's steps point at (by tutorial id, for an
		/// account made with that tutorial still ahead: ChnForceTutoFive reinforces character 26 with 11, ChnForceTutoSeven
		/// combines the first character of the party screen's level order, at its max level and reinforce).
		/// </summary>
		void GiveGrowthStart(PlayerState player)
		{
			GrowthStart start = GrowthStart.Load(m_Data.Folder);
			foreach (GrowthStart.Item c in start.characters)
				for (int i = 0; i < Math.Max(1, c.count); i++)
					AddCharacter(player, c.id, Math.Max(1, c.level), c.reinforce, c.awaken);
			foreach (GrowthStart.Item e in start.equipment)
				for (int i = 0; i < Math.Max(1, e.count); i++)
					AddEquipment(player, e.id, e.reinforce);
			player.elements.AddRange(start.element.Select(x => new lego.Element { element_id = x.id, count = x.count }));
			player.scroll.AddRange(start.scroll.Select(x => new lego.Scroll { scroll_id = x.id, amount = x.count }));
			foreach (KeyValuePair<int, List<GrowthStart.Item>> tutorial in start.tutorial_characters)
				if (!player.complete_tutorial.Contains(tutorial.Key))
					foreach (GrowthStart.Item c in tutorial.Value) AddCharacter(player, c.id, Math.Max(1, c.level), c.reinforce, c.awaken);
		}

		sealed class GrowthStart
		{
			public sealed class Item
			{
				public int id { get; set; }
				public int count { get; set; }
				public int level { get; set; }
				public int reinforce { get; set; }
				public int awaken { get; set; }
			}

			public List<Item> characters { get; set; } = new List<Item>();
			public List<Item> equipment { get; set; } = new List<Item>();
			public List<Item> element { get; set; } = new List<Item>();
			public List<Item> scroll { get; set; } = new List<Item>();
			public Dictionary<int, List<Item>> tutorial_characters { get; set; } = new Dictionary<int, List<Item>>();

			sealed class File { public GrowthStart growth { get; set; } }

			public static GrowthStart Load(string folder)
			{
				string path = Path.Combine(folder ?? string.Empty, "server", "new_player.json");
				if (!System.IO.File.Exists(path)) return new GrowthStart();
				File file = JsonSerializer.Deserialize<File>(System.IO.File.ReadAllText(path), GameDataStore.JsonOptions);
				return file == null || file.growth == null ? new GrowthStart() : file.growth;
			}
		}
	}

	/// <summary>The growth state of an account.</summary>
	public sealed partial class PlayerState
	{
		public List<lego.Scroll> scroll { get; set; } = new List<lego.Scroll>();
		public List<lego.Party> pvp_party { get; set; } = new List<lego.Party>();
		public List<lego.Party> dispatch_party { get; set; } = new List<lego.Party>();
		public int character_extension_count { get; set; }
		public int equipment_extension_count { get; set; }
		/// <summary>The equipment ids the player has had (the equipment album).</summary>
		public List<int> item_album { get; set; } = new List<int>();
		/// <summary>The equipment ids the last QItemAlbumList listed.</summary>
		public List<int> item_album_listed { get; set; } = new List<int>();
		/// <summary>The last equipment combine's result, and how often it was made again since.</summary>
		public ulong recombine_equipmentuid { get; set; }
		public int recombine_count { get; set; }
	}
}
