using System;
using System.Collections.Generic;
using ProtoBuf;





// @generated
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	private static global::lego.REntCorpsFight Read(lego.REntCorpsFight obj, ProtoBuf.ProtoReader reader)
	{
		global::lego.CorpsFightResult result = default(global::lego.CorpsFightResult);
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					int enumValue = reader.ReadInt32();
					switch (enumValue)
					{
						case 1:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED;
							break;
						case 0:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK;
							break;
						case -1:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR;
							break;
						case -2:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR;
							break;
						case -3:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR;
							break;
						case -4:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR;
							break;
						case -5:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR;
							break;
						case -6:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR;
							break;
						case -7:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR;
							break;
						case -8:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR;
							break;
						case -9:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR;
							break;
						case -10:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR;
							break;
						case -11:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR;
							break;
						case -12:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR;
							break;
						case -13:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR;
							break;
						case -14:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR;
							break;
						case -15:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR;
							break;
						case -16:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR;
							break;
						case -17:
							result = global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR;
							break;
						default:
							reader.ThrowEnumException(typeof(global::lego.CorpsFightResult), enumValue);
							break;
					}
					obj.res = result;
					break;
				case 2:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					global::lego.Wallet wallet = obj.wallet;
					global::lego.Wallet readWallet = wallet;
					ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoReader.StartSubItem(reader);
					readWallet = Read(readWallet, reader);
					ProtoBuf.ProtoReader.EndSubItem(walletToken, reader);
					wallet = readWallet;
					if (wallet != null)
					{
						obj.wallet = wallet;
					}
					break;
				case 3:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					List<global::lego.Quest> quests = obj.quest;
					if (quests == null)
					{
						quests = new List<global::lego.Quest>();
					}
					fieldNumber = reader.FieldNumber;
					do
					{
						global::lego.Quest quest = null;
						ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						quest = Read((global::lego.Quest)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(questToken, reader);
						quests.Add(quest);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				case 5:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					string nickname = reader.ReadString();
					if (nickname != null)
					{
						obj.e_nickname = nickname;
					}
					break;
				case 6:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					List<global::lego.Party> parties = obj.e_party;
					if (parties == null)
					{
						parties = new List<global::lego.Party>();
					}
					fieldNumber = reader.FieldNumber;
					do
					{
						global::lego.Party party = null;
						ProtoBuf.SubItemToken partyToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						party = Read((global::lego.Party)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(partyToken, reader);
						parties.Add(party);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				case 7:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					List<global::lego.Character> characters = obj.e_character;
					if (characters == null)
					{
						characters = new List<global::lego.Character>();
					}
					fieldNumber = reader.FieldNumber;
					do
					{
						global::lego.Character character = null;
						ProtoBuf.SubItemToken characterToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						character = Read((global::lego.Character)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(characterToken, reader);
						characters.Add(character);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				case 8:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					List<global::lego.Equipment> equipments = obj.e_equipment;
					if (equipments == null)
					{
						equipments = new List<global::lego.Equipment>();
					}
					fieldNumber = reader.FieldNumber;
					do
					{
						global::lego.Equipment equipment = null;
						ProtoBuf.SubItemToken equipmentToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						equipment = Read((global::lego.Equipment)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(equipmentToken, reader);
						equipments.Add(equipment);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				case 9:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					int score = reader.ReadInt32();
					obj.e_score = score;
					break;
				case 10:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					global::lego.Wallet reward = obj.reward;
					global::lego.Wallet readReward = reward;
					ProtoBuf.SubItemToken rewardToken = ProtoBuf.ProtoReader.StartSubItem(reader);
					readReward = Read(readReward, reader);
					ProtoBuf.ProtoReader.EndSubItem(rewardToken, reader);
					reward = readReward;
					if (reward != null)
					{
						obj.reward = reward;
					}
					break;
				case 11:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					int todayEnterCount = reader.ReadInt32();
					obj.today_enter_count = todayEnterCount;
					break;
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.REntCorpsFight(), reader);
		}
		return obj;
	}

	private static void Write(global::lego.RentForceFight obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::lego.RentForceFight))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RentForceFight), obj.GetType());
		}
		global::lego.EnterForceFightResult res = obj.res;
		if (res != global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (res)
			{
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_MATCHING_FAILED:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_DB_ACCESS_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PARTY_STATUS_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_COST_NOT_MATCH_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_COST_NOT_ENOUGH_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NOT_OPEN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_HTTP_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_URL_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_API_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_CRITICAL_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_CASH_BLOCK_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
					break;
				case global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NOT_FREE_PASS_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
					break;
			}
		}
		global::lego.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		List<global::lego.Quest> quests = obj.quest;
		if (quests != null)
		{
			List<global::lego.Quest>.Enumerator enumerator = quests.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::lego.Quest current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		int blessId = obj.bless_id;
		if (blessId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(blessId, writer);
		}
		string nickname = obj.e_nickname;
		if (nickname != null && nickname != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(nickname, writer);
		}
		global::lego.Character lCharacter = obj.e_lcharacter;
		if (lCharacter != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(lCharacter, writer);
			Write(lCharacter, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		global::lego.Character p1Character = obj.e_p1character;
		if (p1Character != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(p1Character, writer);
			Write(p1Character, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		global::lego.Character p2Character = obj.e_p2character;
		if (p2Character != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(p2Character, writer);
			Write(p2Character, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
		}
		List<global::lego.Equipment> equipments = obj.e_equipment;
		if (equipments != null)
		{
			List<global::lego.Equipment>.Enumerator enumerator = equipments.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::lego.Equipment current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		int score = obj.e_score;
		if (score != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(score, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::lego.RentForceFight Read(global::lego.RentForceFight obj, ProtoBuf.ProtoReader reader)
	{
		global::lego.EnterForceFightResult result = default(global::lego.EnterForceFightResult);
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					int enumValue = reader.ReadInt32();
					switch (enumValue)
					{
						case 0:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_RESULT_OK;
							break;
						case 1:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_MATCHING_FAILED;
							break;
						case -1:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PACKET_ERROR;
							break;
						case -2:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_DB_ACCESS_ERROR;
							break;
						case -3:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_UNKNOWN_ERROR;
							break;
						case -4:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PARTY_STATUS_ERROR;
							break;
						case -5:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR;
							break;
						case -6:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_COST_NOT_MATCH_ERROR;
							break;
						case -7:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_COST_NOT_ENOUGH_ERROR;
							break;
						case -8:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NOT_OPEN_ERROR;
							break;
						case -9:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_HTTP_ERROR;
							break;
						case -10:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_URL_ERROR;
							break;
						case -11:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_API_ERROR;
							break;
						case -12:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NORTATOR_CRITICAL_ERROR;
							break;
						case -13:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_CASH_BLOCK_ERROR;
							break;
						case -14:
							result = global::lego.EnterForceFightResult.ENTER_FORCE_FIGHT_NOT_FREE_PASS_ERROR;
							break;
						default:
							reader.ThrowEnumException(typeof(global::lego.EnterForceFightResult), enumValue);
							break;
					}
					obj.res = result;
					break;
				case 2:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					global::lego.Wallet wallet = obj.wallet;
					global::lego.Wallet readWallet = wallet;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					readWallet = Read(readWallet, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					wallet = readWallet;
					if (wallet != null)
					{
						obj.wallet = wallet;
					}
					break;
				case 3:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					List<global::lego.Quest> quests = obj.quest;
					if (quests == null)
					{
						quests = new List<global::lego.Quest>();
					}
					fieldNumber = reader.FieldNumber;
					do
					{
						global::lego.Quest quest = null;
						ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
						quest = Read((global::lego.Quest)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token2, reader);
						quests.Add(quest);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				case 4:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					int blessId = reader.ReadInt32();
					obj.bless_id = blessId;
					break;
				case 5:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					string nickname = reader.ReadString();
					if (nickname != null)
					{
						obj.e_nickname = nickname;
					}
					break;
				case 7:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					global::lego.Character lCharacter = obj.e_lcharacter;
					global::lego.Character readLCharacter = lCharacter;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					readLCharacter = Read(readLCharacter, reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					lCharacter = readLCharacter;
					if (lCharacter != null)
					{
						obj.e_lcharacter = lCharacter;
					}
					break;
				case 8:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					global::lego.Character p1Character = obj.e_p1character;
					global::lego.Character readP1Character = p1Character;
					ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
					readP1Character = Read(readP1Character, reader);
					ProtoBuf.ProtoReader.EndSubItem(token4, reader);
					p1Character = readP1Character;
					if (p1Character != null)
					{
						obj.e_p1character = p1Character;
					}
					break;
				case 9:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					global::lego.Character p2Character = obj.e_p2character;
					global::lego.Character readP2Character = p2Character;
					ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
					readP2Character = Read(readP2Character, reader);
					ProtoBuf.ProtoReader.EndSubItem(token5, reader);
					p2Character = readP2Character;
					if (p2Character != null)
					{
						obj.e_p2character = p2Character;
					}
					break;
				case 10:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					List<global::lego.Equipment> equipments = obj.e_equipment;
					if (equipments == null)
					{
						equipments = new List<global::lego.Equipment>();
					}
					fieldNumber = reader.FieldNumber;
					do
					{
						global::lego.Equipment equipment = null;
						ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
						equipment = Read((global::lego.Equipment)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token6, reader);
						equipments.Add(equipment);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				case 11:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					int score = reader.ReadInt32();
					obj.e_score = score;
					break;
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.RentForceFight(), reader);
		}
		return obj;
	}

	private static void Write(global::lego.RentInfinityFight obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::lego.RentInfinityFight))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RentInfinityFight), obj.GetType());
		}
		global::lego.EnterInfinityFightResult res = obj.res;
		if (res != global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (res)
			{
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_DB_ACCESS_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_MATCH_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_STATUS_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_NOT_MATCH_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_OPEN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_HTTP_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-9, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_URL_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_API_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_CASH_BLOCK_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
					break;
				case global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
					break;
			}
		}
		global::lego.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		List<global::lego.Quest> quests = obj.quest;
		if (quests != null)
		{
			List<global::lego.Quest>.Enumerator enumerator = quests.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::lego.Quest current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		int blessId = obj.bless_id;
		if (blessId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(blessId, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
