/*
 * Applies three kinds of decoded server replies to the shared GameMain state and to the current
 * game state's UI. The stage-result handler does most of the work. It first checks the result code
 * and the wallet. It then copies tutorial, quest, party experience and stage-clear data. Next it
 * stores ordinary and reward-pot prizes in the inventories and in parallel id/type/name lists used
 * for display, and credits silver to the wallet. Only after all of that does it open the failure,
 * success or reward-pot dialog, so a missing room or GUI skips just the timer end and the dialogs.
 * The log-error and review-reward handlers send failure codes to DefaultResHandle, and the review
 * reward also updates luna and the lobby top menu.
 */
using System;
using System.Linq;
using UnityEngine;
using lego;

public partial class PacketReciever : MonoBehaviour
{

	/// <summary>
	/// Decodes an RstageResult and folds it into GameMain. Result codes below
	/// STAGE_RESULT_PACKET_RESULT_OK go to DefaultResHandle and stop processing, while codes at or
	/// above it carry on. The reward-pot sections further down run in a fixed source order, and
	/// each one that fires overwrites GameMain.instance.rewardPot. So when several pot fields are
	/// present, the latest section wins: a scroll overrides a pot character, for example.
	/// </summary>
	private void OnRstageResult(byte[] arg)
	{
		var response = GetProtoBuf<RstageResult>(arg);

		if(response.res < lego.stageResult.STAGE_RESULT_PACKET_RESULT_OK) {
			DebugFileLogger.LogError("rStageResult.res != 0");
			DefaultResHandle(response.res.ToString(), response.res);
			return;
		}

		// Tutorial completion is refreshed only for a non-empty list; a null or empty list leaves
		// TutorialMgr untouched.
		if(null != response.complete_tutorial && response.complete_tutorial.Count > 0) {
			TutorialMgr.instance.ReflashCompleteList(response.complete_tutorial);
		}

		DebugFileLogger.Log("Success Recieve Stage Result Data");

		// Both checks return before any reward is stored, because the code below reads the
		// clientInfo limits (maxcharacter, maxequipment, maxelement) and adds to wallet.silver.
		if(null == GameMain.instance.clientInfo) {
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
			return;
		}
		if(null == GameMain.instance.clientInfo.wallet) {
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
			return;
		}

		// Content messages are set only when clear_sum equals 1 and the last cleared stage is one
		// of the listed ids. For any other stage id, contents_lobby_msg, contents_msg and
		// contents_id keep their previous values.
		if(1 == response.clear_sum) {
			switch(response.last_clear_stage_id) {
			case 5:
				GameMain.instance.contents_lobby_msg = GameMain.instance.GetLocaleString(7550013);
				GameMain.instance.contents_msg = GameMain.instance.GetLocaleString(7550008);
				GameMain.instance.contents_id = response.last_clear_stage_id;
				break;
			case 10:
				GameMain.instance.contents_lobby_msg = GameMain.instance.GetLocaleString(7550014);
				GameMain.instance.contents_msg = GameMain.instance.GetLocaleString(7550009);
				GameMain.instance.contents_id = response.last_clear_stage_id;
				break;
			case 15:
				GameMain.instance.contents_lobby_msg = GameMain.instance.GetLocaleString(7550016);
				GameMain.instance.contents_msg = GameMain.instance.GetLocaleString(7550011);
				GameMain.instance.contents_id = response.last_clear_stage_id;
				break;
			case 20:
				GameMain.instance.contents_lobby_msg = GameMain.instance.GetLocaleString(7550015);
				GameMain.instance.contents_msg = GameMain.instance.GetLocaleString(7550010);
				GameMain.instance.contents_id = response.last_clear_stage_id;
				break;
			case 25:
				GameMain.instance.contents_lobby_msg = GameMain.instance.GetLocaleString(7550017);
				GameMain.instance.contents_msg = GameMain.instance.GetLocaleString(7550012);
				GameMain.instance.contents_id = response.last_clear_stage_id;
				break;
			case 30:
				GameMain.instance.contents_lobby_msg = GameMain.instance.GetLocaleString(7560012);
				GameMain.instance.contents_msg = GameMain.instance.GetLocaleString(7560012);
				GameMain.instance.contents_id = response.last_clear_stage_id;
				break;
			}
		}
		
		if(null != response.quest) {
			// Only quests already present in questMap are replaced, each with a fresh Quest
			// holding the server's count and status. Ids the map lacks are ignored, and
			// needResetQuestList is raised only when at least one replacement happens.
			response.quest.Each(x => {
				if(GameMain.instance.questMap.ContainsKey(x.quest_id)) {
					GameMain.instance.questMap[x.quest_id] = new Quest()
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});
		}

		// キャラの経験値計算
		m_TempUnitInfo = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0];
		// The leader's before-values are saved before any update and even when the response
		// carries no character data; in that case they simply equal the unchanged values.
		GameMain.instance.prevExp[0] = m_TempUnitInfo.exp;
		GameMain.instance.prevLv[0] = m_TempUnitInfo.level;
		if(null != response.character && response.character.Count > 0) {
			// Slot 0 takes character[0] with no characteruid check, and both hp and maxHP take the
			// returned hp.
			m_TempUnitInfo.exp = response.character[0].exp;
			m_TempUnitInfo.level = response.character[0].level;
			DebugFileLogger.Log("prev : " + GameMain.instance.prevExp[0].ToString() + " after : " + m_TempUnitInfo.exp.ToString());
			m_TempUnitInfo.attackPower = response.character[0].ap;
			m_TempUnitInfo.hp = response.character[0].hp;
			m_TempUnitInfo.maxHP = response.character[0].hp;
			m_TempUnitInfo.defencePoint = response.character[0].dp;
			m_TempUnitInfo.criticalPower = response.character[0].critpower;
			// The changed object is written back into the party array. m_TempUnitInfo is a scratch
			// field reused by the later slot and reward code, and it is set to null once the party
			// update ends.
			GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0] = m_TempUnitInfo;

			var characterNum = response.character.Count;
			// Slots 1 and 2 are updated only when occupied (non-null with a non-zero unitInfoId)
			// and when a response entry's characteruid matches. A mismatched or absent entry
			// leaves that slot's stats and its prevExp/prevLv untouched.
			if(  null != GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[1] &&
			     0 != GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[1].unitInfoId) {
				m_TempUnitInfo = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[1];
				if(1 < characterNum && 
				   response.character[1].characteruid == m_TempUnitInfo.characteruid) {
					GameMain.instance.prevExp[1] = m_TempUnitInfo.exp;
					GameMain.instance.prevLv[1] = m_TempUnitInfo.level;
					m_TempUnitInfo.exp = response.character[1].exp;
					m_TempUnitInfo.level = response.character[1].level;
					m_TempUnitInfo.attackPower = response.character[1].ap;
					m_TempUnitInfo.hp = response.character[1].hp;
					m_TempUnitInfo.maxHP = response.character[1].hp;
					m_TempUnitInfo.defencePoint = response.character[1].dp;
					m_TempUnitInfo.criticalPower = response.character[1].critpower;
					GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[1] = m_TempUnitInfo;
				}
			}
			if(  null != GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[2] &&
			     0 != GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[2].unitInfoId) {
				m_TempUnitInfo = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[2];
				// Slot 2 first tries character[2] and then falls back to character[1]. For
				// example, with characterNum 2 and slot 1 empty, the 2 < characterNum test fails,
				// but the slot 2 unit is still updated when character[1] carries its uid.
				if(2 < characterNum && 
				   response.character[2].characteruid == m_TempUnitInfo.characteruid) {
					GameMain.instance.prevExp[2] = m_TempUnitInfo.exp;
					GameMain.instance.prevLv[2] = m_TempUnitInfo.level;
					m_TempUnitInfo.exp = response.character[2].exp;
					m_TempUnitInfo.level = response.character[2].level;
					m_TempUnitInfo.attackPower = response.character[2].ap;
					m_TempUnitInfo.hp = response.character[2].hp;
					m_TempUnitInfo.maxHP = response.character[2].hp;
					m_TempUnitInfo.defencePoint = response.character[2].dp;
					m_TempUnitInfo.criticalPower = response.character[2].critpower;
					GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[2] = m_TempUnitInfo;
				} else if(1 < characterNum && 
				          response.character[1].characteruid == m_TempUnitInfo.characteruid) {
					GameMain.instance.prevExp[2] = m_TempUnitInfo.exp;
					GameMain.instance.prevLv[2] = m_TempUnitInfo.level;
					m_TempUnitInfo.exp = response.character[1].exp;
					m_TempUnitInfo.level = response.character[1].level;
					m_TempUnitInfo.attackPower = response.character[1].ap;
					m_TempUnitInfo.hp = response.character[1].hp;
					m_TempUnitInfo.maxHP = response.character[1].hp;
					m_TempUnitInfo.defencePoint = response.character[1].dp;
					m_TempUnitInfo.criticalPower = response.character[1].critpower;
					GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[2] = m_TempUnitInfo;
				}
			}
			m_TempUnitInfo = null;
		}
		// リワード系
		GameMain.instance.rewardPot = null;
		if(null != response.reward_character && response.reward_character.Count > 0) {
			// The gameReward arrays mirror the raw response. Character ids are copied only for a
			// non-empty list, while the element and equipment arrays are replaced whenever their
			// list is non-null, even with zero entries.
			GameMain.instance.gameReward.rewardCharacterID = response.reward_character.Select(x => x.character_id).ToArray();
		}
		if(null != response.reward_element) {
			GameMain.instance.gameReward.rewardElementCnt = response.reward_element.Select(x => x.count).ToArray();
			GameMain.instance.gameReward.rewardElementID = response.reward_element.Select(x => x.element_id).ToArray();
		}
		if(null != response.reward_equipment) {
			GameMain.instance.gameReward.rewardEquipmentID = response.reward_equipment.Select(x => x.equipment_id).ToArray();
		}

		GameMain.instance.lastClearStageId = response.last_clear_stage_id;

		if(DungeonTypes.Normal == GameMain.instance.currentDunjeonType) {
			// Normal dungeons map the stage id into a 15-entry window of stageList: stageId 17
			// gives (17 - 1) % 15 = 1, and stageId 15 gives 14.
			var num = (GameMain.instance.currentDungeon.stageId - 1) % 15;
			GameMain.instance.stageList[num].clear_sum = response.clear_sum;
		}

		// The room state is fetched here but checked only near the end, after all inventory and
		// wallet updates.
		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;

		// gainRewardSilver is stored unconditionally, but the silver display entry, with id 0, is
		// added only for a positive amount.
		GameMain.instance.gainRewardSilver = response.reward_silver;
		if(0 < response.reward_silver) {
			GameMain.instance.rewardItemsId.Add(0);
			GameMain.instance.rewardItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_SILVER);
			GameMain.instance.rewardItemsName.Add("icon_silver");
		}


		// rewardItemsId, rewardItemsType and rewardItemsName are appended together in every
		// branch, so their indexes stay aligned. A reward character goes into m_UnitDatas and
		// these lists only while the owned unit count is below clientInfo.maxcharacter, so units
		// past the limit are not shown either.
		if(null != response.reward_character && response.reward_character.Count > 0) {
			var characterList = response.reward_character;
			lego.CHARACTER_MASTER chardata = null;
			if(characterList.Count != 0) {
				characterList.Each(x => {
					DebugFileLogger.Log("reward char id : " + x.character_id.ToString());
					// The master row is looked up by character_id and handed to UnitInfo.Create;
					// the fields copied after it replace the master values with the server's
					// values.
					chardata = GameMain.instance.gameData.character_master.Where(y => y.character_id == x.character_id).FirstOrDefault();
				
					if (GameMain.instance.m_UnitDatas.Count < GameMain.instance.clientInfo.maxcharacter) {
						DebugFileLogger.Log("id : " + chardata.character_id.ToString());
						m_TempUnitInfo = UnitInfo.Create(chardata);
						m_TempUnitInfo.characteruid = x.characteruid;
						DebugFileLogger.Log("reward ch uid : " + x.characteruid);
						m_TempUnitInfo.characterId = x.character_id;
						m_TempUnitInfo.level = x.level;
						m_TempUnitInfo.attackPower = x.ap;
						m_TempUnitInfo.defencePoint = x.dp;
						m_TempUnitInfo.hp = x.hp;
						m_TempUnitInfo.maxHP = x.hp;
						m_TempUnitInfo.characteruid = x.characteruid;
						m_TempUnitInfo.reinforce = x.reinforce;
						m_TempUnitInfo.transcendence = x.transcendence_count;
						m_TempUnitInfo.MaxLevel = x.max_level;
						GameMain.instance.m_UnitDatas.Add(m_TempUnitInfo);
						DebugFileLogger.Log("unit reward : " + m_TempUnitInfo.characterId);
						GameMain.instance.rewardItemsId.Add(m_TempUnitInfo.characterId);
						GameMain.instance.rewardItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_CHARACTER);
						GameMain.instance.rewardItemsName.Add("face_" + GameMain.instance.gameData.character_master.Where(y => y.character_id == x.character_id).Select(y => y.prefabname).FirstOrDefault());
					}
				});
			}
		}

		// 装備品
		if(null != response.reward_equipment) {
			var equipmentList = response.reward_equipment;
			if(equipmentList.Count != 0) {
				equipmentList.Each(x => {
					// The capacity test re-reads m_EquipmentDatas.Count for each entry, so
					// additions made inside this loop count towards clientInfo.maxequipment. An id
					// with no equipment master row is logged and skipped.
					if(GameMain.instance.m_EquipmentDatas.Count < GameMain.instance.clientInfo.maxequipment) {
						var equip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == x.equipment_id).FirstOrDefault();
						if(null != equip) {
							var equipData = EquipmentEx.CreateEquipmentData(x.equipmentuid, equip, x.reinforce, x.rpoint, x.status, x.gettime, 0);
							if(null != equipData) {
								GameMain.instance.m_EquipmentDatas.Add(equipData);
								GameMain.instance.rewardItemsId.Add(equip.equipment_id);
								GameMain.instance.rewardItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT);
								GameMain.instance.rewardItemsName.Add("icon_" + equip.prefabname);
							}
						} else {
							DebugFileLogger.LogError("null == equip in packetreciever::OnRstageResult");
						}
					}
				});
			}
		}
		// The held element total is summed once, here, and the additions below do not update it.
		// Both the element list and the pot element therefore compare clientInfo.maxelement
		// against the total held before this response.
		int currentElementCount = 0;
		GameMain.instance.m_ElementDatas.Each(x => {
			currentElementCount += x.count;
		});

		// 精霊.
		if(null != response.reward_element) {
			var eleList = response.reward_element;
			if(eleList.Count != 0) {
				eleList.Each(x => {
					// Each listed entry raises the held count of its element by one, or adds a new
					// entry with count 1, regardless of the entry's own count field.
					if(currentElementCount < GameMain.instance.clientInfo.maxelement) {
						var elementIndex = GameMain.instance.m_ElementDatas.FindIndex(y => y.elementid == x.element_id);
						if (elementIndex < 0)
							GameMain.instance.m_ElementDatas.Add(new ElementData { elementid = x.element_id, count = 1 });
						else
							GameMain.instance.m_ElementDatas[elementIndex].count++;
						GameMain.instance.rewardItemsId.Add(x.element_id);
						GameMain.instance.rewardItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_ELEMENT);
						GameMain.instance.rewardItemsName.Add(GameMain.instance.gameData.element.Where(y => y.element_id == x.element_id).Select(y => y.element_icon_name).FirstOrDefault());
					}
				});
			}
		}
	
		// The counter feeds only the error log below; an empty result does not stop processing.
		var activatedRewardPotCount = 0;
		if(null != response.pot_reward_character)                   ++activatedRewardPotCount;
		if(null != response.pot_reward_equipment)                   ++activatedRewardPotCount;
		if(null != response.pot_reward_element)                     ++activatedRewardPotCount;
		if(0 < response.pot_reward_silver)                          ++activatedRewardPotCount;
		if(null != response.delete_pot_reward_character)            ++activatedRewardPotCount;
		if(null != response.delete_pot_reward_element)              ++activatedRewardPotCount;
		if(null != response.delete_pot_reward_equipment)            ++activatedRewardPotCount;
		if(0 < response.delete_pot_reward_silver)                   ++activatedRewardPotCount;
		if(null != response.scroll)                                 ++activatedRewardPotCount;

		if(0 >= activatedRewardPotCount) {
			DebugFileLogger.LogError("Not Found Reward Data(Data is emtpy) ");
		}

		// リワードポットキャラ
		if(null != response.pot_reward_character) {
			var characterData = response.pot_reward_character;
			// The pot character is always added to the pot display lists and set as rewardPot, but
			// it joins m_UnitDatas only while the unit count is under clientInfo.maxcharacter.
			m_TempUnitInfo = UnitInfo.Create(GameMain.instance.gameData.character_master.Where(x => x.character_id == characterData.character_id).FirstOrDefault());
			m_TempUnitInfo.level = characterData.level;
			m_TempUnitInfo.characteruid = characterData.characteruid;
			m_TempUnitInfo.attackPower = characterData.ap;
			m_TempUnitInfo.defencePoint = characterData.dp;
			m_TempUnitInfo.hp = characterData.hp;
			m_TempUnitInfo.maxHP = characterData.hp;
			m_TempUnitInfo.transcendence = characterData.transcendence_count;
			m_TempUnitInfo.MaxLevel = characterData.max_level;
			if(GameMain.instance.m_UnitDatas.Count < GameMain.instance.clientInfo.maxcharacter) {
				GameMain.instance.m_UnitDatas.Add(m_TempUnitInfo);
			}
			GameMain.instance.rewardPot = new RewardPot()
			{
				id = characterData.character_id,
				type = StageRewardType.Character
			};
			var potInfo = new RewardPotInfo();
			potInfo.iconName = "face_" + GameMain.instance.gameData.character_master.Where(x => x.character_id == characterData.character_id).Select(x => x.prefabname).FirstOrDefault();
			GameMain.instance.rewardPotItemsId.Add(characterData.character_id);
			GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_CHARACTER);
			GameMain.instance.rewardPotItemsName.Add(potInfo);
		}
		// リワードポットキャラ
		if(null != response.delete_pot_reward_character) {
			// The delete variant only sets rewardPot; it adds nothing to the inventories or to the
			// pot display lists.
			var characterData = response.delete_pot_reward_character;
			GameMain.instance.rewardPot = new RewardPot()
			{
				id = characterData.character_id,
				type = StageRewardType.Character
			};
		}
		// リワード装備.
		if(null != response.pot_reward_equipment) {
			var equipData = response.pot_reward_equipment;
			var equipmentData = EquipmentEx.CreateEquipmentData(equipData.equipmentuid, equipData.equipment_id, equipData.reinforce, equipData.rpoint, equipData.status, equipData.gettime, equipData.characteruid);
			// When CreateEquipmentData returns null, nothing is added to the pot lists, yet
			// rewardPot below is still set to the equipment id.
			if(null != equipmentData) {
				if(GameMain.instance.m_EquipmentDatas.Count < GameMain.instance.clientInfo.maxequipment) {
					GameMain.instance.m_EquipmentDatas.Add(equipmentData);
				}
				var potInfo = new RewardPotInfo();
				potInfo.iconName = "icon_" + equipmentData.prefabname;
				GameMain.instance.rewardPotItemsName.Add(potInfo);
				GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT);
				GameMain.instance.rewardPotItemsId.Add(equipData.equipment_id);
			} else {
				DebugFileLogger.LogError("null != equipmentData in PacketReciever::OnRStageResult");
			}
			GameMain.instance.rewardPot = new RewardPot()
			{
				id = equipData.equipment_id,
				type = StageRewardType.Equipment
			};
		}
		// リワード装備.
		if(null != response.delete_pot_reward_equipment) {
			var equipData = response.delete_pot_reward_equipment;
			GameMain.instance.rewardPot = new RewardPot()
			{
				id = equipData.equipment_id,
				type = StageRewardType.Equipment
			};
		}
		// リワードポット精霊.
		if(null != response.pot_reward_element) {
			var eleData = response.pot_reward_element;
			// When the held total is at or above maxelement, nothing is added and rewardPot keeps
			// whatever an earlier section set.
			if(currentElementCount < GameMain.instance.clientInfo.maxelement) {
				var elementIndex = GameMain.instance.m_ElementDatas.FindIndex(x => x.elementid == eleData.element_id);
				// An element the player holds no entry for is added.
				if (elementIndex < 0)
					GameMain.instance.m_ElementDatas.Add(new ElementData { elementid = eleData.element_id, count = eleData.count });
				else
					GameMain.instance.m_ElementDatas[elementIndex].count++;
				GameMain.instance.rewardPot = new RewardPot
				{
					id = eleData.element_id,
					count = eleData.count,
					type = StageRewardType.Element
				};
				var potInfo = new RewardPotInfo();
				potInfo.iconName = GameMain.instance.gameData.element.Where(x => x.element_id == eleData.element_id).Select(x => x.element_icon_name).FirstOrDefault();
				GameMain.instance.rewardPotItemsName.Add(potInfo);
				GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_ELEMENT);
				GameMain.instance.rewardPotItemsId.Add(eleData.element_id);
			} else {
			}
		}
		if(null != response.delete_pot_reward_element) {
			var eleData = response.delete_pot_reward_element;
			GameMain.instance.rewardPot = new RewardPot
			{
				id = eleData.element_id,
				count = eleData.count,
				type = StageRewardType.Element
			};
		}
		// シルバー
		if(0 < response.pot_reward_silver) {
			// Pot silver is applied only while the wallet holds less than 9999999 silver.
			// m_StageResultRewards is cleared first so it holds just this sum, and
			// gainRewardPotSilver is increased here and later folded into the wallet credit.
			if(GameMain.instance.clientInfo.wallet.silver < 9999999) {
				GameMain.instance.m_StageResultRewards.Clear();
				int sum = 0;
				sum = response.pot_reward_silver;
				GameMain.instance.rewardPot = new RewardPot
				{
					count = sum,
					type = StageRewardType.Silver
				};
				GameMain.instance.m_StageResultRewards.Add(sum);
				GameMain.instance.gainRewardPotSilver += sum;
				var potInfo = new RewardPotInfo();
				potInfo.iconName = "icon_silver";
				GameMain.instance.rewardPotItemsName.Add(potInfo);
				GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_SILVER);
				GameMain.instance.rewardPotItemsId.Add(0);
			}
		}
		// リワードポットシルバー(減少).
		if(0 < response.delete_pot_reward_silver) {
			int sum = 0;
			sum = response.delete_pot_reward_silver;
			GameMain.instance.rewardPot = new RewardPot
			{
				count = sum,
				type = StageRewardType.Silver
			};
		}
		// 巻物.
		if(null != response.scroll) {
			// An existing scroll with the same id has its amount raised; an unseen id stores the
			// response's scroll object itself in m_ScrollInfo.
			if(GameMain.instance.m_ScrollInfo.Any(x => x.scroll_id == response.scroll.scroll_id)) {
				var scroll = GameMain.instance.m_ScrollInfo.FirstOrDefault(x => x.scroll_id == response.scroll.scroll_id);
				if(null != scroll) {
					scroll.amount += response.scroll.amount;
				}
			} else {
				GameMain.instance.m_ScrollInfo.Add(response.scroll);
			}

			// The scroll id is looked up as a character_id. Without a matching master row, the
			// scroll is still stored but gets no display entry and does not become rewardPot.
			var scrollCharInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == response.scroll.scroll_id);
			if(null != scrollCharInfo) {
				var potInfo = new RewardPotInfo();
				potInfo.iconName = string.Format("scroll/face_{0}", scrollCharInfo.prefabname);
				potInfo.rarity = scrollCharInfo.rarity;
				GameMain.instance.rewardPotItemsName.Add(potInfo);
				GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_SCROLL);
				GameMain.instance.rewardPotItemsId.Add(response.scroll.scroll_id);
				GameMain.instance.rewardPot = new RewardPot
				{
					id = scrollCharInfo.character_id,
					count = response.scroll.amount,
					type = StageRewardType.Scroll
				};
			} else {
				DebugFileLogger.LogError("null == scrollCharInfo");
			}
		}
		var index = 0;
		var missions = response.mission;

		// Each non-null mission entry marks as Clear the m_Missions item whose missionId equals
		// its mission_uid.
		missions.Each(x => {
			if(null != x) {
				index = GameMain.instance.m_Missions.FindIndex((y) => y.missionId == x.mission_uid);
				GameMain.instance.m_Missions[index].statas = MissionStats.Clear;
			}
		});
		GameMain.instance.gainSilverInAdventure = response.silver;
		GameMain.instance.gainVipSilver = response.vip_silver;
		// The credit adds stage silver, the whole gainRewardPotSilver total and reward_silver. For
		// example, silver 100, a pot sum of 50 on a zero starting total and reward_silver 20 raise
		// wallet.silver by 170. vip_silver is stored but not added here.
		GameMain.instance.clientInfo.wallet.silver += 
			(ulong)(response.silver + 
			GameMain.instance.gainRewardPotSilver + 
			response.reward_silver);

		// In sequence adventures, every reward field, pot ones included, is also passed to
		// AddSequenceReward after the wallet credit.
		if(GameMain.instance.IsSequenceAdventure()) {
			GameMain.instance.AddSequenceReward(response.reward_character);
			GameMain.instance.AddSequenceReward(response.reward_element);
			GameMain.instance.AddSequenceReward(response.reward_equipment);
			GameMain.instance.AddSequenceReward(response.reward_silver);
			GameMain.instance.AddSequenceReward(response.scroll);
			GameMain.instance.AddSequenceReward(response.pot_reward_character);
			GameMain.instance.AddSequenceReward(response.pot_reward_element);
			GameMain.instance.AddSequenceReward(response.pot_reward_equipment);
			GameMain.instance.AddSequenceReward(response.pot_reward_silver);
			GameMain.instance.AddSequenceReward(response.silver);
			GameMain.instance.AddSequenceReward(response.vip_silver);
		}

		// The room state, its uiRoot and the GUIingame cast gate only the stage timer and the
		// dialogs; all data updates above are already applied.
		if(null == gameRoomState) {
			DebugFileLogger.LogError("gameRoomStgameResultInfoate == null");
			return;
		}
		if(null == gameRoomState.uiRoot) {
			return;
		}
		var guiIngame = (GUIingame)gameRoomState.uiRoot;
		if(null == guiIngame) {
			DebugFileLogger.LogError("guiIngame == null");
			return;
		}
		GameTime.EndStage();
	
		// ゲームが失敗した場合.
		if(false == GameMain.instance.gameResultInfo.isClear) {
			// A failed stage opens the failure dialog, whatever the adventure type.
			guiIngame.FailedDlgOn();
		}
		// ゲームが成功した場合.
		else {
			// 冒険処理だった場合.
			if(GameMain.instance.IsSequenceAdventure()) {
				// A cleared sequence adventure with useOneMoreTimePotReward set sends an extra
				// reward-pot request through the room state instead of opening the success dialog.
				if(true == GameMain.instance.useOneMoreTimePotReward) {	
					gameRoomState.SendAddRewardpot();
				} else {
					guiIngame.SuccessDlgOn(true);
				}
			}
			// 通常クエストだった場合.
			else {
				// Other cleared stages load dlg_card_1 and, in the load callback, start the room
				// state's StartRewardPotPrev coroutine with the loaded object. The Sticon
				// preference is set to 1 only when bImagePopup is on and the stage is dungeon 1,
				// stage 7.
				GUIMgr.instance.Load("dlg_card_1", null, (x) => { CoroutineEx.StartCoroutineEx(gameRoomState, "StartRewardPotPrev", x); });
				if (GameMain.instance.bImagePopup)
				{
					if (GameMain.instance.currentDungeon.dungeonId == 1 && GameMain.instance.currentDungeon.stageId == 7)
						PlayerPrefs.SetInt("Sticon", 1);
				}
			}
		}
	}

	/// <summary>
	/// Rlogerrors the specified arg.<br/>
	/// </summary>
	/// <param name="arg">Argument.</param>
	private void OnRlogerror(byte[] arg)
	{
		// Decodes an Rlogerror and reports its outcome when DebugMessage is on. A result below
		// LOG_ERROR_PACKET_RESULT_OK goes to DefaultResHandle, and any other result needs no
		// further action.
		if(DebugMessage) {
			DebugFileLogger.Log("OnRlogerror");
		}

		var response = GetProtoBuf<Rlogerror>(arg);
		if(DebugMessage) {
			if(response.res == lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK) {
				DebugFileLogger.Log("The Response is Success");
			} else {
				DebugFileLogger.Log("The Response is Failed");
			}
		}

		if(response.res < lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK) {
			DebugFileLogger.Log("The Response is Failed");
			DefaultResHandle(response.res.ToString(), response.res);
		} else {
		}
	}

	/// <summary>
	/// Rs the review reward<br/>
	/// </summary>
	/// <param name="arg">Argument.</param>
	private void OnRReviewReward(byte[] arg)
	{
		if(DebugMessage) {
			DebugFileLogger.Log("OnRReviewReward");
		}

		// Result codes below REVIEW_REWARD_RESULT_OK go to DefaultResHandle, codes above it are
		// ignored, and only OK updates state.
		var response = GetProtoBuf<RReviewReward>(arg);

		if(DebugMessage) {
			DebugFileLogger.Log(string.Format("rReviewReward.res : {0}", response.res));
		}

		if(response.res < lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK) {
			DebugFileLogger.LogError("OnRReviewReward.res = " + response.res);
			DefaultResHandle(response.res.ToString(), response.res);
			return;
		}
		
		if(response.res == lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK) {
			// luna is copied from the response wallet before the lobby checks, so the balance
			// changes even when the lobby state or GUIlobby is missing. Those cases return before
			// UpdateTopMenu runs and before canReviewReward is set.
			GameMain.instance.clientInfo.wallet.luna = response.wallet.luna;

			var lobbyState = GameStateMgr.instance.currentGameState as LobbyState;
			if(null == lobbyState) {
				DebugFileLogger.LogError("lobbyState == null");
				return;
			}
			var guiLobby = lobbyState.uiRoot as GUIlobby;
			if(null == guiLobby) {
				DebugFileLogger.LogError("guiLobby == null");
				return;
			}

			GameMain.instance.UpdateTopMenu();
			GameMain.instance.canReviewReward = true;
		}
	}
}
