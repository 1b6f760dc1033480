/*
 * Applies server replies for character awakening, character gacha, equipment combine and
 * recombine, equipment reinforce and inventory-extension purchases. Each handler decodes its
 * payload with GetProtoBuf and writes the results into the shared GameMain singleton. Most
 * handlers first check that GameStateMgr's current state belongs to the reply and that its uiRoot
 * is set, and otherwise drop the reply. On success they patch questMap (raising
 * needResetQuestList), the wallet, and the unit or equipment lists, then pass the decoded data to
 * the screen's RecieverPacket or popup method. On failure they log the result code and report it
 * through GetResString or DefaultResHandle. Several of them depend on selections made before the
 * request was sent, such as currentInvenCharacter, currentInvenEquipment and
 * combineOfferEquipment.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
	#region OnAwakenResult
	/// <summary>
	/// Applies an awaken reply. It swaps the awakened character's roster entry for one built from
	/// the reply, refreshes element counts, and fills awakenResultCharacter before notifying
	/// GUIawaken. It expects currentInvenCharacter to still be the character that was awakened.
	/// </summary>
	private void OnRcharacterAwaken(byte[] arg)
	{
		if(DebugMessage == true)
			DebugFileLogger.Log("OnRcharacterAwaken");
		// Nothing is applied unless the Awaken state is current and has a UI root, so a reply that
		// arrives after the player has left the screen changes no roster, element or quest data.
		GameState currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}
		if(currentState.gameStateType != GameStateTypes.Awaken)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Awaken");
			return;
		}
		if(currentState.uiRoot == null)
		{
			return;
		}
        // This is a direct cast, so a uiRoot of another type throws InvalidCastException instead
        // of yielding null.
        GUIawaken guiawaken = (GUIawaken)currentState.uiRoot;
		if(null == guiawaken)
		{
			DebugFileLogger.LogError("null == guiawaken");
			return;
		}
		lego.Rcharacterawaken rAwaken = GetProtoBuf<lego.Rcharacterawaken>(arg);
		if(rAwaken.res == lego.characterawakenResult.CHARACTERAWAKEN_PACKET_RESULT_OK)
		{
			// Only quests already present in questMap are overwritten, and quest ids it does not
			// know are dropped rather than added. Each replacement sets needResetQuestList so the
			// quest list is rebuilt from the new values.
			rAwaken.quest.Each(x =>
			{
				if (GameMain.instance.questMap.ContainsKey(x.quest_id))
				{
					GameMain.instance.questMap[x.quest_id] = new lego.Quest
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});

            // The old entry is found by the uid of currentInvenCharacter and removed, and the new
            // entry is appended, so the awakened character moves to the end of m_UnitDatas. For
            // example, awakening B in [A, B, C] gives [A, C, B']. If no entry matches (index -1),
            // nothing is removed and the new entry is still added.
            int currentCharacterIndex = GameMain.instance.m_UnitDatas.FindIndex(x => x.characteruid == GameMain.instance.currentInvenCharacter.characteruid);
            if (currentCharacterIndex > -1)
            {
                GameMain.instance.m_UnitDatas.RemoveAt(currentCharacterIndex);
            }
            
            GameMain.instance.m_UnitDatas.Add(
                UnitInfo.Create(
                    new UnitData
                    {
                        characteruid = rAwaken.character.characteruid,
                        characterId = rAwaken.character.character_id,
                        ap = rAwaken.character.ap,
                        dp = rAwaken.character.dp,
                        hp = rAwaken.character.hp,
                        critpower = rAwaken.character.critpower,
                        level = rAwaken.character.level,
                        exp = rAwaken.character.exp,
                        reinforce = rAwaken.character.reinforce,
                        rpoint = rAwaken.character.rpoint,
                        awaken = rAwaken.character.awaken,
                        weapon = rAwaken.character.weaponuid,
						weaponId = rAwaken.character.weapon_id,
                        armor = rAwaken.character.armoruid,
						armorId = rAwaken.character.armor_id,
                        accessory1 = rAwaken.character.accessoryuid1,
                        accessory2 = rAwaken.character.accessoryuid2,
                        accessory1Id = rAwaken.character.accessory_id1,
                        accessory2Id = rAwaken.character.accessory_id2,
                        transcendence = rAwaken.character.transcendence_count,
                        maxLevel = rAwaken.character.max_level,
                        status = rAwaken.character.status,
                        gettime = rAwaken.character.gettime
                    }
                )
            );

			// Writes each roster entry's unitInfoId to the log, but only when GameMain's DebugMode
			// is on.
			GameMain.instance.m_UnitDatas.Each(x =>
			{
				if(GameMain.instance.DebugMode)
				DebugFileLogger.Log(x.unitInfoId);
			});

			// Element counts are set to the reply's values, not reduced by a cost.
			rAwaken.element.Each(x =>
			{
				// An element id absent from m_ElementDatas is skipped.
				var index = GameMain.instance.m_ElementDatas.FindIndex(y => y.elementid == x.element_id);
				if (index > -1)
				{
					GameMain.instance.m_ElementDatas[index].count = x.count;
				}
			});


			// A fresh UnitInfo replaces the previous result before the master lookup. If
			// character_master has no row for the id, the method returns at that point: the roster
			// and element updates above stay applied, and awakenResultCharacter stays blank.
			GameMain.instance.awakenResultCharacter = new UnitInfo();
			var charData = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == rAwaken.character.character_id);
			if (charData == null)
			{
				DebugFileLogger.LogError("charData == null");
				return;
			}

			GameMain.instance.awakenResultCharacter.characteruid = rAwaken.character.characteruid;
			GameMain.instance.awakenResultCharacter.characterId = rAwaken.character.character_id;
			GameMain.instance.awakenResultCharacter.attackPower = rAwaken.character.ap;
			GameMain.instance.awakenResultCharacter.defencePoint = rAwaken.character.dp;
			GameMain.instance.awakenResultCharacter.hp = rAwaken.character.hp;
			// maxHP is set to the reply's hp, so the result character is shown at full health.
			GameMain.instance.awakenResultCharacter.maxHP = rAwaken.character.hp;
			GameMain.instance.awakenResultCharacter.criticalPower = rAwaken.character.critpower;
			GameMain.instance.awakenResultCharacter.level = rAwaken.character.level;
			GameMain.instance.awakenResultCharacter.exp = rAwaken.character.exp;
			GameMain.instance.awakenResultCharacter.reinforce = rAwaken.character.reinforce;
			GameMain.instance.awakenResultCharacter.rpoint = rAwaken.character.rpoint;
			GameMain.instance.awakenResultCharacter.awaken = rAwaken.character.awaken;
			GameMain.instance.awakenResultCharacter.weapon = rAwaken.character.weaponuid;
			GameMain.instance.awakenResultCharacter.weaponId = rAwaken.character.weapon_id;
			// Takes the base weapon from the character master, as UnitInfo.Create does.
			GameMain.instance.awakenResultCharacter.baseWeaponId = charData.base_weapon_id;
			GameMain.instance.awakenResultCharacter.armor = rAwaken.character.armoruid;
			GameMain.instance.awakenResultCharacter.armorId = rAwaken.character.armor_id;
			// Skills come from the character master row rather than from the reply.
			GameMain.instance.awakenResultCharacter.skillNormal1 = charData.skill_normal1;
			GameMain.instance.awakenResultCharacter.skillNormal2 = charData.skill_normal2;
			GameMain.instance.awakenResultCharacter.skillNormal3 = charData.skill_normal3;
			GameMain.instance.awakenResultCharacter.skillNormal4 = charData.skill_normal4;
			GameMain.instance.awakenResultCharacter.skillNormal5 = charData.skill_normal5;
			GameMain.instance.awakenResultCharacter.skillStriker = charData.skill_striker;
			GameMain.instance.awakenResultCharacter.skillPassive = charData.skill_passive;
			GameMain.instance.awakenResultCharacter.skillTeam = charData.skill_normal5;
			GameMain.instance.awakenResultCharacter.accessory1 = rAwaken.character.accessoryuid1;
			GameMain.instance.awakenResultCharacter.accessory2 = rAwaken.character.accessoryuid2;
			GameMain.instance.awakenResultCharacter.accessory1Id = rAwaken.character.accessory_id1;
			GameMain.instance.awakenResultCharacter.accessory2Id = rAwaken.character.accessory_id2;
			GameMain.instance.awakenResultCharacter.transcendence = rAwaken.character.transcendence_count;
			GameMain.instance.awakenResultCharacter.MaxLevel = rAwaken.character.max_level;
			GameMain.instance.awakenResultCharacter.status = rAwaken.character.status;
			GameMain.instance.awakenResultCharacter.gettime = rAwaken.character.gettime;

			// This queries character_master again with the same id. The property type is the row's
			// first character_property entry, and an empty list yields the element type's default
			// before the int cast.
			var characterPropertyType = GameMain.instance.gameData.character_master.Where(x => x.character_id == rAwaken.character.character_id).Select(x => x.character_property.FirstOrDefault()).FirstOrDefault();
			var jobSubType = GameMain.instance.gameData.character_master.Where(x => x.character_id == rAwaken.character.character_id).Select(x => x.job_subtype).FirstOrDefault();
			GameMain.instance.awakenResultCharacter.characterPropertyType = (int)characterPropertyType;
			GameMain.instance.awakenResultCharacter.jobSubType = (JobSubTypes)jobSubType;
			var rarity = GameMain.instance.gameData.character_master.Where(x => x.character_id == rAwaken.character.character_id).Select(x => x.rarity).FirstOrDefault();
			GameMain.instance.awakenResultCharacter.rarity = rarity;
			GameMain.instance.awakenResultCharacter.speciality = (Speciality)charData.speciality;
			// Maps speciality to its icon: S gives rare_gold, SS gives rare_silver, SSS gives
			// rare_bronze, and any other value gives None.
			GameMain.instance.awakenResultCharacter.specialityIcon = GameMain.instance.awakenResultCharacter.speciality == Speciality.S ? SpecialityIcon.rare_gold : GameMain.instance.awakenResultCharacter.speciality == Speciality.SS ? SpecialityIcon.rare_silver : GameMain.instance.awakenResultCharacter.speciality == Speciality.SSS ? SpecialityIcon.rare_bronze : SpecialityIcon.None;
			// The GUI receives the raw reply character, not the UnitInfo built above.
			guiawaken.RecieverPacket(true, string.Empty, rAwaken.character);
			// The client's current character is pointed at its roster entry after both success and
			// failure; on success that is the awakened copy, after the screen has been updated.
			Client.instance.characterawaken();
		}
		else
		{
			// On failure characterawaken is called before the GUI is told. The GUI gets a null
			// character and the text GetResString returns for the result enum's name.
			Client.instance.characterawaken();
			DebugFileLogger.LogError("OnRcharacterAwaken res = " + rAwaken.res);
			var errStr = GameMain.instance.GetResString(rAwaken.res.ToString());
			guiawaken.RecieverPacket(false, errStr, null);
		}
	}
	#endregion
	#region OnCharacterGacha
	/// <summary>
	/// Applies a character gacha reply. It overwrites the wallet, appends each drawn character to
	/// the roster, and rebuilds unitGachaDatas and gachaViewSequence for the result display before
	/// notifying GUIshop.
	/// </summary>
	private void OnRcharactergacha(byte[] arg)
	{
		if(DebugMessage == true)
			DebugFileLogger.Log("OnRcharactergacha");
		GameState currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}
		if(currentState.gameStateType != GameStateTypes.Shop)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Shop");
			return;
		}
        ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
		if(shopState.uiRoot == null)
		{
			return;
		}
        GUIshop guishop = (GUIshop)shopState.uiRoot;
		if(null == guishop)
		{
			DebugFileLogger.LogError("null == guishop");
			return;
		}
		// canAcceptEvent is set before the result is checked, so shop input is re-enabled on both
		// success and failure.
		guishop.canAcceptEvent = true;
		lego.Rcharacter_gacha rCharacterGacha = GetProtoBuf<lego.Rcharacter_gacha>(arg);
		if(rCharacterGacha.res == lego.GachaResult.GACHA_PACKET_OK)
		{
			rCharacterGacha.quest.Each(x =>
			{
				if (GameMain.instance.questMap.ContainsKey(x.quest_id))
				{
					GameMain.instance.questMap[x.quest_id] = new lego.Quest
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});


			// The wallet fields are overwritten with result_cost's values rather than reduced
			// locally. For example, a local fp of 100 and a reply fp of 70 leave 70.
			GameMain.instance.clientInfo.wallet.fp = rCharacterGacha.result_cost.fp;
			GameMain.instance.clientInfo.wallet.luna = rCharacterGacha.result_cost.luna;
			GameMain.instance.clientInfo.wallet.silver = rCharacterGacha.result_cost.silver;
			// gachaViewSequence is cleared here and refilled below with one entry of 1 per drawn
			// character, so three characters give [1, 1, 1].
			GameMain.instance.gachaViewSequence.Clear();
			// addItems is appended to without being cleared, so entries from earlier replies stay
			// in the list.
			GameMain.instance.addItems.Add(rCharacterGacha.add_item_1);
			GameMain.instance.addItems.Add(rCharacterGacha.add_item_2);
			rCharacterGacha.quest.Each(x =>
			{
				if (GameMain.instance.questMap.ContainsKey(x.quest_id))
				{
					GameMain.instance.questMap[x.quest_id] = new lego.Quest
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});

			// After equipmentGachaDatas is cleared and unitGachaDatas is refilled below, the gacha
			// result lists hold only this reply's characters.
			GameMain.instance.equipmentGachaDatas.Clear();

			// Drawn characters are appended to m_UnitDatas with no check for a uid that is already
			// present.
			rCharacterGacha.character.Each(x =>
			{
				GameMain.instance.m_UnitDatas.Add(
					UnitInfo.Create(
						new UnitData
						{
							characteruid = x.characteruid,
							characterId = x.character_id,
							ap = x.ap,
							dp = x.dp,
							hp = x.hp,
							critpower = x.critpower,
							level = x.level,
							exp = x.exp,
							reinforce = x.reinforce,
							rpoint = x.rpoint,
							awaken = x.awaken,
							weapon = x.weaponuid,
							weaponId = x.weapon_id,
							armor = x.armoruid,
							armorId = x.armor_id,
							accessory1 = x.accessoryuid1,
							accessory2 = x.accessoryuid2,
							accessory1Id = x.accessory_id1,
							accessory2Id = x.accessory_id2,
							transcendence = x.transcendence_count,
							maxLevel = x.max_level,
							status = x.status,
							gettime = x.gettime
						}
					)
				);
			});

			GameMain.instance.unitGachaDatas.Clear();

			// This uses the UnitInfo.Create overload that takes the reply character directly. The
			// roster entries above are built through UnitData instead.
			rCharacterGacha.character.Each(x =>
			{
				GameMain.instance.unitGachaDatas.Add(UnitInfo.Create(x));
				GameMain.instance.gachaViewSequence.Add(1);
			});

			// isMixGacha is reset before notifying. The last argument is 0 on success and -1 on
			// failure, and the failure call also carries the localized error text.
			guishop.isMixGacha = false;
			guishop.RecieverPacket(true, false, string.Empty, 0);
		}
		else
		{
			var errMsg = GameMain.instance.GetResString(rCharacterGacha.res.ToString());
			guishop.RecieverPacket(false, false, errMsg, -1);
			DebugFileLogger.LogError("rcharactergacha.res : " + rCharacterGacha.res);
		}
		
	}
	#endregion

	#region OnEquipmentEvolution
	/// <summary>
	/// Applies an equipment combine reply. It removes both source items, currentInvenEquipment and
	/// combineOfferEquipment, from m_EquipmentDatas by uid and adds the combined result. The
	/// payload is decoded before the state checks, but nothing is applied unless the
	/// EquipmentCombine state is current.
	/// </summary>
	private void OnREquipmentCombine(byte[] arg)
	{
        if (DebugMessage == true)
            DebugFileLogger.Log("OnREquipmentCombine");
        lego.Requipmentcombine rCombine = GetProtoBuf<lego.Requipmentcombine>(arg);

		GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        if (currentState.gameStateType != GameStateTypes.EquipmentCombine)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.EquipmentCombine");
            return;
        }
        if (currentState.uiRoot == null)
        {
            return;
        }
        GUIitem_combine guiItemCombine = (GUIitem_combine)currentState.uiRoot;
        if (null == guiItemCombine)
        {
            DebugFileLogger.LogError("null == guiItemCombine");
            return;
        }
        if (rCombine.res == lego.equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK)
        {
            var idx = -1;

            // Each source item is removed only if its uid is found. A missing uid (-1) is skipped,
            // and the other removal and the add still run.
            idx = GameMain.instance.m_EquipmentDatas.FindIndex(x => x.equipmentUid == GameMain.instance.currentInvenEquipment.equipmentUid);
            if (idx != -1)
            {
                GameMain.instance.m_EquipmentDatas.Remove(GameMain.instance.m_EquipmentDatas[idx]);
            }

            idx = -1;
            idx = GameMain.instance.m_EquipmentDatas.FindIndex(x => x.equipmentUid == GameMain.instance.combineOfferEquipment.equipmentUid);
            if (idx != -1)
            {
                GameMain.instance.m_EquipmentDatas.Remove(GameMain.instance.m_EquipmentDatas[idx]);
            }
            // The template is looked up in the equipment master by equipment_id. FirstOrDefault
            // gives null when there is no match, and that null is passed on to
            // CreateEquipmentData.
            var tempData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == rCombine.equipment.equipment_id).FirstOrDefault();
            // Two results are built with identical arguments. Only reCombineEquipment is added to
            // m_EquipmentDatas, while combineREsultEquipment is kept separately on GameMain.
            GameMain.instance.combineREsultEquipment = EquipmentEx.CreateEquipmentData(rCombine.equipment.equipmentuid, tempData, rCombine.equipment.reinforce, rCombine.equipment.rpoint, rCombine.equipment.status, rCombine.equipment.gettime, rCombine.equipment.characteruid);
            GameMain.instance.reCombineEquipment = EquipmentEx.CreateEquipmentData(rCombine.equipment.equipmentuid, tempData, rCombine.equipment.reinforce, rCombine.equipment.rpoint, rCombine.equipment.status, rCombine.equipment.gettime, rCombine.equipment.characteruid);

            GameMain.instance.m_EquipmentDatas.Add(GameMain.instance.reCombineEquipment);
			rCombine.quest.Each(x =>
			{
				if (GameMain.instance.questMap.ContainsKey(x.quest_id))
				{
					GameMain.instance.questMap[x.quest_id] = new lego.Quest
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});

            guiItemCombine.RecieverPacket(rCombine.equipment);
        }
        else
        {
			DebugFileLogger.LogError("OnREquipmentCombine res = " + rCombine.res);
            // Failures are reported through DefaultResHandle with the enum's name and the raw
            // result, passing false as the third argument.
            DefaultResHandle(rCombine.res.ToString(), rCombine.res, false);
            return;
        }
    }
    /// <summary>
    /// Applies an equipment recombine reply. It rebuilds both result objects from the reply,
    /// overwrites the wallet when the reply carries one, and appends the result to
    /// m_EquipmentDatas. Unlike the combine handler, it removes no entries and updates no quests.
    /// </summary>
    private void OnREquipmentReCombine(byte[] arg)
    {
        if (DebugMessage == true)
            DebugFileLogger.Log("OnREquipmentReCombine");
        lego.Requipment_recombine rReCombine = GetProtoBuf<lego.Requipment_recombine>(arg);
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        if (currentState.gameStateType != GameStateTypes.EquipmentCombine)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.EquipmentCombine");
            return;
        }
        if (currentState.uiRoot == null)
        {
            return;
        }
        GUIitem_combine guiItemCombine = (GUIitem_combine)currentState.uiRoot;
        if (null == guiItemCombine)
        {
            DebugFileLogger.LogError("null == guiItemCombine");
            return;
        }
        if (rReCombine.res == lego.equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_RESULT_OK)
        {
            var tempData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(x => x.equipment_id == rReCombine.equipment.equipment_id).FirstOrDefault();
            GameMain.instance.combineREsultEquipment = EquipmentEx.CreateEquipmentData(rReCombine.equipment.equipmentuid, tempData, rReCombine.equipment.reinforce, rReCombine.equipment.rpoint, rReCombine.equipment.status, rReCombine.equipment.gettime, rReCombine.equipment.characteruid);
            GameMain.instance.reCombineEquipment = EquipmentEx.CreateEquipmentData(rReCombine.equipment.equipmentuid, tempData, rReCombine.equipment.reinforce, rReCombine.equipment.rpoint, rReCombine.equipment.status, rReCombine.equipment.gettime, rReCombine.equipment.characteruid);

            // The wallet is optional in this reply. When it is absent, the local silver, luna and
            // fp are left unchanged.
            if (rReCombine.wallet != null)
            {
                GameMain.instance.clientInfo.wallet.silver = rReCombine.wallet.silver;
                GameMain.instance.clientInfo.wallet.luna = rReCombine.wallet.luna;
                GameMain.instance.clientInfo.wallet.fp = rReCombine.wallet.fp;
            }

            GameMain.instance.m_EquipmentDatas.Add(GameMain.instance.reCombineEquipment);
            guiItemCombine.RecieverPacket(rReCombine.equipment);
        }
        else
        {
			DebugFileLogger.LogError("OnREquipmentReCombine res = " + rReCombine.res);
            DefaultResHandle(rReCombine.res.ToString(), rReCombine.res, false);
            return;
        }
    }
	#endregion
	#region OnEquipmentReinforce
	/// <summary>
	/// Handles an equipment reinforce. The reply is dropped when the reinforce state is not
	/// current.
	/// </summary>
	private void OnRequipmentReinforce(byte[] arg)
	{
		if(DebugMessage == true)
			DebugFileLogger.Log("OnREquipmentReinforce");
		lego.REquipmentReinforce protoBuf = GetProtoBuf<lego.REquipmentReinforce>(arg);
        EquipmentReinforceState gameState = GameStateMgr.instance.currentGameState as EquipmentReinforceState;
		if(null == gameState)
		{
			DebugFileLogger.LogError("null == gameState");
			return;
		}
		GUIitem_reinforce uiRoot = ( GUIitem_reinforce )gameState.uiRoot;
		// Quest progress is applied before the result is checked, so failed replies also update
		// quests. The repeat inside the success branch writes the same values again.
		protoBuf.quest.Each(x =>
		{
			if (GameMain.instance.questMap.ContainsKey(x.quest_id))
			{
				GameMain.instance.questMap[x.quest_id] = new lego.Quest
				{
					quest_id = x.quest_id,
					count = x.count,
					status = x.status
				};
				GameMain.instance.needResetQuestList = true;
			}
		});
        var newData = EquipmentEx.CreateEquipmentData(protoBuf.equipment);

        // This snapshot of currentInvenEquipment is passed to RecieverPacket on both paths. It
        // keeps the old values: on success currentInvenEquipment is replaced, and on failure its
        // rpoint is changed. For example, a rpoint of 40 before and 55 in the reply leaves
        // data.rpoint at 40.
        var data = new EquipmentData();
        data.ap = GameMain.instance.currentInvenEquipment.ap;
        data.dp = GameMain.instance.currentInvenEquipment.dp;
        data.attackSpeed = GameMain.instance.currentInvenEquipment.attackSpeed;
        data.characterUid = GameMain.instance.currentInvenEquipment.characterUid;
        data.criticalRate = GameMain.instance.currentInvenEquipment.criticalRate;
        data.equipmentId = GameMain.instance.currentInvenEquipment.equipmentId;
        data.gettime = GameMain.instance.currentInvenEquipment.gettime;
        data.hp = GameMain.instance.currentInvenEquipment.hp;
        data.reinforce = GameMain.instance.currentInvenEquipment.reinforce;
        data.rpoint = GameMain.instance.currentInvenEquipment.rpoint;
        data.sellPrice = GameMain.instance.currentInvenEquipment.sellPrice;
        data.status = GameMain.instance.currentInvenEquipment.status;
        data.equipmentUid = GameMain.instance.currentInvenEquipment.equipmentUid;
        data.moveSpeed = GameMain.instance.currentInvenEquipment.moveSpeed;
        data.criticalRate = GameMain.instance.currentInvenEquipment.criticalRate;
        data.criticalPower = GameMain.instance.currentInvenEquipment.criticalPower;

        if (protoBuf.res == lego.ItemResult.ITEM_PACKET_RESULT_OK)
		{
			protoBuf.quest.Each(x =>
			{
				if (GameMain.instance.questMap.ContainsKey(x.quest_id))
				{
					GameMain.instance.questMap[x.quest_id] = new lego.Quest
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});
			// On success the wallet is read without a null check, unlike on the failure path, so
			// an OK reply must carry it.
			GameMain.instance.clientInfo.wallet.silver = protoBuf.wallet.silver;
			// When equipSourceIds is null, only an error is logged. The inventory list and the GUI
			// are not updated, although quests and silver have already changed.
			if ( null == GameMain.instance.equipSourceIds )
			{
				DebugFileLogger.LogError( "null == GameMain.instance.equipSourceIds" );
			}
			else
			{
				// The inventory entry is replaced at the same index, so list order is kept.
				// currentInvenEquipment points to newData even when no entry matched.
				var index = GameMain.instance.m_EquipmentDatas.FindIndex(x => x.equipmentUid == GameMain.instance.currentInvenEquipment.equipmentUid);
				if (index > -1)
				{
					GameMain.instance.m_EquipmentDatas[index] = newData;
				}
				GameMain.instance.currentInvenEquipment = newData;
				DebugFileLogger.LogError("rRinfoce.res : " + protoBuf.res);
				gameState.RecieverPacket(true, data, protoBuf.equipment);

			}
			// Returning here keeps the failure handling below from running on success.
			return;
		}

		DebugFileLogger.LogError("OnRequipmentReinforce res = " + protoBuf.res);
		// DefaultResHandle runs for every non-OK result, including the two codes handled further
		// below.
		DefaultResHandle(protoBuf.res.ToString(), protoBuf.res, false);

		// Only the figure-max error and the numeric result -10 go on to the partial update; every
		// other code ends after DefaultResHandle. For -10, the reply's equipment is first passed
		// to Client.instance.SyncEquipment.
		if (protoBuf.res == lego.ItemResult.ITEM_REINFORCE_FIGURE_MAX_ERROR || (int)protoBuf.res == -10 ) 
		{
			if ((int)protoBuf.res == -10)
            {
				Client.instance.SyncEquipment(protoBuf.equipment);
			}
			// Silver is overwritten only when the reply carries a wallet.
			if (protoBuf.wallet != null)
			{
				GameMain.instance.clientInfo.wallet.silver = protoBuf.wallet.silver;
			}

			if (null == GameMain.instance.equipSourceIds)
			{
				DebugFileLogger.LogError("null == GameMain.instance.equipSourceIds");
				return;
			}

			// A source id is removed only if it is found in both m_EquipmentDatas and
			// reinforceEquipmentDatas; an id present in just one list leaves both lists unchanged.
			// reinforceOfferCharacter is cleared whenever any pair is removed.
			GameMain.instance.equipSourceIds.Each(x =>
			{
				var idx = GameMain.instance.m_EquipmentDatas.FindIndex(y => y.equipmentUid == x);
				var idxx = GameMain.instance.reinforceEquipmentDatas.FindIndex(y => y.equipmentUid == x);
				if (idx > -1 && idxx > -1)
				{
					GameMain.instance.m_EquipmentDatas.RemoveAt(idx);
					GameMain.instance.reinforceEquipmentDatas.RemoveAt(idxx);
					GameMain.instance.reinforceOfferCharacter = null;
				}
			});

			// The stored rpoint becomes the reply's value. With 40 locally and 55 in the reply,
			// the difference is 15 and currentInvenEquipment.rpoint becomes 55.
			int addRpoint = protoBuf.equipment.rpoint - GameMain.instance.currentInvenEquipment.rpoint;
			GameMain.instance.currentInvenEquipment.rpoint = protoBuf.equipment.rpoint;
            gameState.RecieverPacket(false, data, protoBuf.equipment);
		}
	}
	#endregion

	#region OnBuyExtension
	/// <summary>
	/// Applies an inventory-extension purchase. On failure it pushes a popup, with a locale title
	/// and a message keyed by the result name, whatever state is current. On success it updates the
	/// capacity and the wallet, then asks the Party, Shop or AdventureReady screen, whichever is
	/// current, to show the result.
	/// </summary>
	private void OnRbuyExtension(byte[] arg)
	{
		if (DebugMessage == true)
			DebugFileLogger.Log("OnRequipmentInstall");
		lego.RbuyExtension protoBuf = GetProtoBuf<lego.RbuyExtension>(arg);

		if (protoBuf.res != lego.BuyExtensionResult.BUYEXTENSION_PACKET_RESULT_OK)
		{
			DebugFileLogger.LogError("rBuyExtension.res != 0 : " + protoBuf.res);
			PopupInfo pinfo = new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(protoBuf.res.ToString())
				};
			PopupMgr.instance.Push(pinfo);
			return;
		}

		if(GameMain.instance.clientInfo == null)
        {
			DebugFileLogger.LogError("GameMain.instance.clientInfo == null");
			return;
        }
		GameState currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}
		// inven_type picks which limits change. CHARACTER sets maxcharacter and
		// characterextensioncount, and ITEM sets maxequipment and equipmentextensioncount. Any
		// other type changes neither, but the wallet is still updated.
		if(protoBuf.inven_type == lego.EXT_INVEN_TYPE.CHARACTER)
		{
			GameMain.instance.clientInfo.maxcharacter = protoBuf.max_extension;
			GameMain.instance.clientInfo.characterextensioncount = protoBuf.extension_count;
		}
		if(protoBuf.inven_type == lego.EXT_INVEN_TYPE.ITEM)
		{
			GameMain.instance.clientInfo.maxequipment = protoBuf.max_extension;
			GameMain.instance.clientInfo.equipmentextensioncount = protoBuf.extension_count;
		}

        // The wallet, including the ink timestamp and value, is overwritten from the reply without
        // null checks on wallet or ink.
        GameMain.instance.clientInfo.wallet.luna = protoBuf.wallet.luna;
        GameMain.instance.clientInfo.wallet.fp = protoBuf.wallet.fp;
        GameMain.instance.clientInfo.wallet.silver = protoBuf.wallet.silver;
        GameMain.instance.clientInfo.wallet.ink.inklastupdate = protoBuf.wallet.ink.last_update;
        GameMain.instance.clientInfo.wallet.ink.inklastvalue = protoBuf.wallet.ink.last_value;

		// The same result popup call is sent to whichever of three GUI types belongs to the
		// current state. In any other state the data is updated but no popup is shown.
		if(currentState.gameStateType == GameStateTypes.Party)
		{
			GUIparty guiParty = (GUIparty)currentState.uiRoot;
			if(null == guiParty)
			{
				DebugFileLogger.LogError("null == guiParty");
				return;
			}
			guiParty.ShowBuyExtensionResultPopup(protoBuf.inven_type, protoBuf.max_extension);
		}
		else if(currentState.gameStateType == GameStateTypes.Shop)
		{
			GUIshop guiShop = ( GUIshop )currentState.uiRoot;
			if(null == guiShop)
			{
				DebugFileLogger.LogError("null == guiShop");
				return;
			}
			guiShop.ShowBuyExtensionResultPopup(protoBuf.inven_type, protoBuf.max_extension);
		}
		else if(currentState.gameStateType == GameStateTypes.AdventureReady)
		{
			GUIadv_adventureready guiAdventureready = (GUIadv_adventureready)currentState.uiRoot;
			if(null == guiAdventureready)
			{
				DebugFileLogger.LogError("null == guiAdventureready");
				return;
			}
			guiAdventureready.ShowBuyExtensionResultPopup(protoBuf.inven_type, protoBuf.max_extension);
		}

	}
	#endregion
}
