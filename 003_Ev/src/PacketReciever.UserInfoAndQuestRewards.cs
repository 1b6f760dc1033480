/*
 * Handles server replies for PvP force ranking, the general ranking list, daily attendance,
 * friends' dungeon party info, quest reward claims and friend point sending. Each handler decodes
 * the bytes with GetProtoBuf, checks the result code, copies the payload into shared fields on
 * GameMain.instance, then calls back into whichever state GameStateMgr currently holds. A negative
 * result usually ends the handler with a popup or DefaultResHandle. questMap, needResetQuestList
 * and the wallet fields are shared by several handlers, so a later packet overwrites what an
 * earlier one stored. Several handlers only finish their work when the current state has a
 * specific type and otherwise stop after storing data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using lego;

public partial class PacketReciever : MonoBehaviour
{
	/// <summary>
	/// Replaces the player's own rank, the friend and general ranking lists, the PvP player info
	/// and the reward flag, but only while a PvP lobby state with a UI root is current.
	/// </summary>
	private void OnRForceRanking(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRentForceFight");
		}
		// The packet is decoded before the state checks, so one that arrives outside the PvP lobby
		// is parsed and then dropped.
		var recv = this.GetProtoBuf<RForceRanking>(arg);
		
		// The as cast yields null for any other state type, so ranking data is not written while
		// another screen is active.
		var state = GameStateMgr.instance.currentGameState as PvPLobbyState;
		if (null == state)
		{
			DebugFileLogger.LogError(" null == pvpLobbyState");
			return;
		}

		if( state.uiRoot == null )
			return;

		// An explicit cast throws if uiRoot holds a different UI type, unlike the as casts above
		// that give null.
		var guiPvpLobby = (GUIpvp_lobby)state.uiRoot;

		if (null == guiPvpLobby)
		{
			DebugFileLogger.LogError("null == guipvplobby");
			return;
		}

		// Each shared object is rebuilt on OK, so when my_rank is null the player's rank becomes a
		// fresh PVPRanker with default values rather than the previous one.
		if (recv.res == lego.ForceRankingResult.FORCE_RANKING_PACKET_RESULT_OK)
		{
			GameMain.instance.pvpMyRankerInfo = new PVPRanker();
			if (recv.my_rank != null)
			{
				GameMain.instance.pvpMyRankerInfo.useruid = recv.my_rank.useruid;
				GameMain.instance.pvpMyRankerInfo.nickname = recv.my_rank.nickname;
				GameMain.instance.pvpMyRankerInfo.leadercharId = recv.my_rank.lcharacter_id;
				GameMain.instance.pvpMyRankerInfo.score = recv.my_rank.score;
				GameMain.instance.pvpMyRankerInfo.forceId = recv.my_rank.force_id;
				GameMain.instance.pvpMyRankerInfo.rank = recv.my_rank.rank;
				GameMain.instance.pvpMyRankerInfo.ratio = recv.my_rank.rank_ratio;
			}
		
			// The list is cleared before filling, so a packet with no friend_rank leaves it empty
			// instead of keeping stale entries.
			GameMain.instance.pvpFriendsRanker.Clear();
			if (recv.friend_rank != null)
			{
				recv.friend_rank.Each((x) => {
					GameMain.instance.pvpFriendsRanker.Add(new PVPRanker(){ 
						useruid = x.useruid,
						nickname = x.nickname,
						leadercharId = x.lcharacter_id,
						score = x.score,
						forceId = x.force_id,
						rank = x.rank,
						ratio = x.rank_ratio
					});
				});
			}
			
			GameMain.instance.pvpAllRanker.Clear();
			if (recv.general_rank != null)
			{
				recv.general_rank.Each((x) => {
					GameMain.instance.pvpAllRanker.Add(new PVPRanker(){
						useruid = x.useruid,
						nickname = x.nickname,
						leadercharId = x.lcharacter_id,
						score = x.score,
						forceId = x.force_id,
						rank = x.rank,
						ratio = x.rank_ratio
					});
				});
			}

			// Replaced even when force_fight_my_info is absent, which resets scores and counts to
			// defaults.
			GameMain.instance.pvpPlayerInfo = new PVPPlayerInfo();
			if (recv.force_fight_my_info != null)
			{
				GameMain.instance.pvpPlayerInfo.forceId = recv.force_fight_my_info.force_id;
				GameMain.instance.pvpPlayerInfo.currentScore = recv.force_fight_my_info.current_score;
				GameMain.instance.pvpPlayerInfo.enterCount = recv.force_fight_my_info.enter_count;
				GameMain.instance.pvpPlayerInfo.winCount = recv.force_fight_my_info.win_count;
				GameMain.instance.pvpPlayerInfo.currentContinueWinCount = recv.force_fight_my_info.current_continue_win_count;
			}

			GameMain.instance.isGetReward = recv.reward;

			// Called only after every GameMain field above is set, so the state reads the new
			// data.
			state.ReceivePVPRankInfo();
			DebugFileLogger.Log("rForceRanking.res : " + recv.res);
		}
		else if (recv.res < 0)
		{
			DebugFileLogger.LogError("rForceRanking.res : " + recv.res);
			PopupMgr.instance.Push(new PopupInfo {
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(recv.res.ToString())
			});
		}
	}

	/// <summary>
	/// Refreshes only pvpAllRanker with a new general ranking and reports success or failure to the
	/// PvP lobby state.
	/// </summary>
	private void OnRForceRankingGeneral(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRentForceFight");
		}
		
		RForceRankingGeneral rForceRankingGeneral = this.GetProtoBuf<RForceRankingGeneral>(arg);
		
		var state = GameStateMgr.instance.currentGameState as PvPLobbyState;
		if (null == state)
		{
			DebugFileLogger.LogError(" null == pvpLobbyState");
			return;
		}

		if( state.uiRoot == null )
			return;

		var guiPvpLobby = (GUIpvp_lobby)state.uiRoot;

		if (null == guiPvpLobby)
		{
			DebugFileLogger.LogError("null == guipvplobby");
			return;
		}

		if (rForceRankingGeneral.res == lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_RESULT_OK)
		{
			// An empty list is reported as failure before Clear runs, so the previously shown
			// general ranking stays in pvpAllRanker.
			if (rForceRankingGeneral.general_rank.Count == 0)
			{
				state.ReceiveRankGeneralResult (false);
				return;
			}

			GameMain.instance.pvpAllRanker.Clear();
			// Unlike the full ranking handler, rank_ratio is not copied, so these entries keep the
			// default ratio.
			rForceRankingGeneral.general_rank.Each((x) => {
				GameMain.instance.pvpAllRanker.Add(new PVPRanker(){ 
					useruid = x.useruid,
					nickname = x.nickname,
					leadercharId = x.lcharacter_id,
					score = x.score,
					forceId = x.force_id,
					rank = x.rank
				});
			});

			state.ReceiveRankGeneralResult (true);
			DebugFileLogger.LogError("rForceRankingGeneral.res : " + rForceRankingGeneral.res);
		}
		else
		{
			state.ReceiveRankGeneralResult (false);
			DebugFileLogger.LogError("rForceRankingGeneral.res : " + rForceRankingGeneral.res);
			PopupMgr.instance.Push(new PopupInfo {
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(rForceRankingGeneral.res.ToString())
			});
		}
	}

	/// <summary>
	/// Stores the daily attendance reply: first-attendance and review flags, quest progress,
	/// new-content flags, raid ticket, weekly shop and fever data, then drives the lobby's
	/// follow-up calls.
	/// </summary>
	private void OnRRattendance(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRRattendance");
		}
		
		Rattendance rattendance = this.GetProtoBuf<Rattendance>(arg);

		// Negative results show a popup and stop; other results except OK and
		// ATTENDANCE_CHECK_ALREADY stop with only a log; ALREADY continues like OK but without
		// setting the first-attendance flags.
		if (rattendance.res < 0)
		{
			DebugFileLogger.LogError("rattendance.res != " + rattendance.res);
			DebugFileLogger.LogError("rattendance.res != " + (int)lego.AttendanceResult.ATTENDANCE_PACKET_RESULT_OK);

			PopupMgr.instance.Push(new PopupInfo {
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(rattendance.res.ToString())
			});
			
			return;
		}
		else if (rattendance.res != lego.AttendanceResult.ATTENDANCE_PACKET_RESULT_OK && rattendance.res != lego.AttendanceResult.ATTENDANCE_CHECK_ALREADY)
		{
			DebugFileLogger.LogError("rattendance.res != " + rattendance.res);
			DebugFileLogger.LogError("rattendance.res != " + (int)lego.AttendanceResult.ATTENDANCE_PACKET_RESULT_OK);

			return;
		}

		if (rattendance.res == lego.AttendanceResult.ATTENDANCE_CHECK_ALREADY && !GameMain.instance.firestAttendance)
		{
			GameMain.instance.firestAttendance = false;
		}

		// Only a fresh check-in marks the first attendance and resets isBMDlgShowed.
		if (rattendance.res == lego.AttendanceResult.ATTENDANCE_PACKET_RESULT_OK)
		{
			GameMain.instance.firestAttendance = true;
			GameMain.instance.isBMDlgShowed = false;
		}

		// All three must hold: the server flag is 1, the "reviewpopup" pref is 0 (also its value
		// when the key was never saved) and reviewPopupCnt is at least 3; with a count of 2 the
		// popup stays off.
		if( rattendance.review_flag == 1 && PlayerPrefs.GetInt("reviewpopup") == 0 && GameMain.instance.reviewPopupCnt >= 3 )
		{
			GameMain.instance.activeReviewPopup = true;
		}

		// Only ids already in questMap are replaced; unknown quest ids are ignored. The new Quest
		// carries just id, count and status, and needResetQuestList tells the quest list to
		// rebuild.
		rattendance.quest.Each((Quest x) => {
			if (GameMain.instance.questMap.ContainsKey(x.quest_id))
			{
				GameMain.instance.questMap[x.quest_id] = new Quest()
				{
					quest_id = x.quest_id,
					count = x.count,
					status = x.status
				};
				GameMain.instance.needResetQuestList = true;
			}
		});
		
		GameMain.instance.attendance.servertime = rattendance.servertime;
		
		if (rattendance.quest != null)
		{
			// AddRange appends, so quests from every attendance packet accumulate in
			// attendance.quest.
			GameMain.instance.attendance.quest.AddRange(rattendance.quest);
		}
		// The integer flags from the packet are cast straight to AttendanceNewCheck values.
		GameMain.instance.attendance.NewAlbumCheck = (AttendanceNewCheck)rattendance.album_new_check;
		DebugFileLogger.Log("attendance itemalbum : " + rattendance.item_album_new_check);
		GameMain.instance.attendance.NewItemAlbumCheck = (AttendanceNewCheck)rattendance.item_album_new_check;
		GameMain.instance.attendance.NewFriendCheck = (AttendanceNewCheck)rattendance.friend_new_check;
		GameMain.instance.attendance.NewGiftCheck = (AttendanceNewCheck)rattendance.gift_new_check;
		GameMain.instance.attendance.attendanceCount = rattendance.attendance_count;
		// The raid ticket and weekly shop list change only when a wallet is present;
		// weeklyShopList then refers to the packet's own list.
		if (rattendance.wallet != null)
		{
			GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = rattendance.wallet.raid_ticket.last_value;
			GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = rattendance.wallet.raid_ticket.last_update;
			GameMain.instance.weeklyShopList.Clear();
			GameMain.instance.weeklyShopList = rattendance.weekly_shopitem;
		}
		// Without fever data the previous feverInfo is kept.
		if (rattendance.fever != null)
		{
			GameMain.instance.feverInfo = rattendance.fever;
		}

		// All data above is already stored, so leaving here only skips the lobby follow-up calls.
		var currentState = GameStateMgr.instance.currentGameState;
		if( null == currentState )
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}
		
		if( currentState.gameStateType != GameStateTypes.Lobby )
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.FriendLobby");
			return;	
		}
		
		var lobbyState = GameStateMgr.instance.currentGameState as LobbyState;
		lobbyState.RequstfriendList();
		// Runs after the friend list request and before the attendance check that follows receipt
		// of this packet.
		lobbyState.NewAttendance();
		lobbyState.CheckAttendanceAfterReceivingPacket();
	}
	
	/// <summary>
	/// Rebuilds the friends' dungeon parties in GameMain.friendUserInfo: three units per slot with
	/// equipment, set bonuses and passives applied, then signals completion.
	/// </summary>
	private void OnRUserInfo(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRUserInfo");
		}
		
		var rUserInfo = this.GetProtoBuf<RuserInfo>(arg);
		
		// Set before the result check, so entering the friends lobby is re-enabled even when the
		// reply is an error.
		GameMain.instance.canEnterFriendsLobby = true;
		if (rUserInfo.res < 0)
		{
			DebugFileLogger.LogError("rUserInfo.res != " + rUserInfo.res);
			
			PopupMgr.instance.Push(new PopupInfo {
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(rUserInfo.res.ToString())
			});
			
			return;
		}
		
		// Slots from the server start at 1 and map to index slot - 1; a slot past the array is
		// skipped, e.g. with length 3, slot 4 gives 3 >= 3.
		rUserInfo.dungeon_user_info.Each((x) => {
			if (x.slot - 1 >= GameMain.instance.friendUserInfo.Length)
			{
				return;
			}

			// Collects the equipment of all three characters in this slot so each unit can later
			// pick out its own pieces by uid.
			var equip = new List<Equipment>();
	
			// lcharacter fills unit 0, p1character unit 1 and p2character unit 2.
			if (x.lcharacter != null)
			{
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[0]  = UnitInfo.Create(new UnitData()
				{
					characteruid = x.lcharacter.character.characteruid,
					characterId = x.lcharacter.character.character_id,
					ap = x.lcharacter.character.ap,
					dp = x.lcharacter.character.dp,
					hp = x.lcharacter.character.hp,
					critpower = x.lcharacter.character.critpower,
					level = x.lcharacter.character.level,
					exp = x.lcharacter.character.exp,
					reinforce = x.lcharacter.character.reinforce,
					rpoint = x.lcharacter.character.rpoint,
					awaken = x.lcharacter.character.awaken,
					weapon = x.lcharacter.character.weaponuid,
					weaponId = x.lcharacter.character.weapon_id,
					armor = x.lcharacter.character.armoruid,
					armorId = x.lcharacter.character.armor_id,
					accessory1 = x.lcharacter.character.accessoryuid1,
					accessory2 = x.lcharacter.character.accessoryuid2,
					accessory1Id = x.lcharacter.character.accessory_id1,
					accessory2Id = x.lcharacter.character.accessory_id2,
					transcendence = x.lcharacter.character.transcendence_count,
					maxLevel = x.lcharacter.character.max_level,
					status = x.lcharacter.character.status,
					gettime = x.lcharacter.character.gettime,
				});
				equip.AddRange(x.lcharacter.equipment);
			}
			else
			{
				// An absent character leaves the old UnitInfo but zeroes unitInfoId, which makes
				// the equipment pass below skip it.
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[0].unitInfoId = 0;
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[0].prefabName = string.Empty;
			}
	
			if (x.p1character != null)
			{
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[1] = UnitInfo.Create(new UnitData()
				{
					characteruid = x.p1character.character.characteruid,
					characterId = x.p1character.character.character_id,
					ap = x.p1character.character.ap,
					dp = x.p1character.character.dp,
					hp = x.p1character.character.hp,
					critpower = x.p1character.character.critpower,
					level = x.p1character.character.level,
					exp = x.p1character.character.exp,
					reinforce = x.p1character.character.reinforce,
					rpoint = x.p1character.character.rpoint,
					awaken = x.p1character.character.awaken,
					weapon = x.p1character.character.weaponuid,
					weaponId = x.p1character.character.weapon_id,
					armor = x.p1character.character.armoruid,
					armorId = x.p1character.character.armor_id,
					accessory1 = x.p1character.character.accessoryuid1,
					accessory2 = x.p1character.character.accessoryuid2,
					accessory1Id = x.p1character.character.accessory_id1,
					accessory2Id = x.p1character.character.accessory_id2,
					transcendence = x.p1character.character.transcendence_count,
					maxLevel = x.p1character.character.max_level,
					status = x.p1character.character.status,
					gettime = x.p1character.character.gettime,
				});
				equip.AddRange(x.p1character.equipment);
			}
			else
			{
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[1].unitInfoId = 0;
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[1].prefabName = string.Empty;
			}
	
			if (x.p2character != null)
			{
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[2] = UnitInfo.Create(new UnitData()
				{
					characteruid = x.p2character.character.characteruid,
					characterId = x.p2character.character.character_id,
					ap = x.p2character.character.ap,
					dp = x.p2character.character.dp,
					hp = x.p2character.character.hp,
					critpower = x.p2character.character.critpower,
					level = x.p2character.character.level,
					exp = x.p2character.character.exp,
					reinforce = x.p2character.character.reinforce,
					rpoint = x.p2character.character.rpoint,
					awaken = x.p2character.character.awaken,
					weapon = x.p2character.character.weaponuid,
					weaponId = x.p2character.character.weapon_id,
					armor = x.p2character.character.armoruid,
					armorId = x.p2character.character.armor_id,
					accessory1 = x.p2character.character.accessoryuid1,
					accessory2 = x.p2character.character.accessoryuid2,
					accessory1Id = x.p2character.character.accessory_id1,
					accessory2Id = x.p2character.character.accessory_id2,
					transcendence = x.p2character.character.transcendence_count,
					maxLevel = x.p2character.character.max_level,
					status = x.p2character.character.status,
					gettime = x.p2character.character.gettime,
				});
				equip.AddRange(x.p2character.equipment);
			}
			else
			{
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[2].unitInfoId = 0;
				GameMain.instance.friendUserInfo[x.slot - 1].unitInfo[2].prefabName = string.Empty;
			}
			
			// Equipment whose equipment_id has no master entry is dropped; the is check also
			// rejects a null result.
			var EquipmentDatas = new List<EquipmentData>();
			equip.Each(( y ) => {
				var master = EquipmentEx.GetEquipment(y.equipment_id);
				
				if (master != null)
				{
					var data = EquipmentEx.CreateEquipmentData(y.equipmentuid, master, y.reinforce, y.rpoint, y.status, y.gettime, y.characteruid);
					
					if (data is EquipmentData)
					{
						EquipmentDatas.Add(data);
					}
				}
			});
			
			// For each filled unit, the pieces whose uid matches its weapon, armor or either
			// accessory add their stats, then set bonuses derived from those pieces' ids are
			// applied.
			GameMain.instance.friendUserInfo[x.slot - 1].unitInfo.Each((y) => {
				if (y == null || y.unitInfoId == 0)
				{
					return;
				}
				
				// Where is lazy, so Count, Each and Select each scan EquipmentDatas again.
				var attachEquip = EquipmentDatas.Where(z => z.equipmentUid == y.weapon || z.equipmentUid == y.armor || z.equipmentUid == y.accessory1 || z.equipmentUid == y.accessory2);
				
				if(0 < attachEquip.Count())
				{
					attachEquip.Each(equipData => {
						ItemMgr.instance.ApplyEquipAbility(y, equipData);
					});
					
					var equipIds = attachEquip.Select(e => e.equipmentId);
					var setIdList = ItemMgr.instance.GetSetIdList(equipIds, attachEquip);
					
					if (setIdList.Count != 0)
					{
						setIdList.Each(z => {
							ItemMgr.instance.ApplySetEquipStatus(y, z);
						});
					}
				}
				
				// The four equipment uids are zeroed after the bonuses are added, so these units
				// no longer refer to their gear by uid.
				y.weapon = 0;
				y.armor = 0;
				y.accessory1 = 0;
				y.accessory2 = 0;
			});

			// Passives are applied once per slot, after all three units have their equipment
			// stats.
			UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.friendUserInfo[x.slot - 1].unitInfo);
		});
		
		// Called once after every entry, also when dungeon_user_info is empty; not reached on a
		// negative result.
		GameMain.instance.RCompleteFriendUserInfo();
	}
		
	/// <summary>
	/// Handles the reply to claiming one quest reward: updates wallet and quest entries and passes
	/// the changed questList positions to the quest state.
	/// </summary>
	public void OnRQuestRewardTakeOne(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRQuestRewardTakeOne");
		}
		
		var rQuestRewardTakeOne = this.GetProtoBuf<RQuestRewardTakeOne>(arg);
		// Re-enabled before the result check, so another claim is allowed after either outcome.
		GameMain.instance.canQuestReward = true;
		
		if (rQuestRewardTakeOne.res < 0)
		{
			switch (rQuestRewardTakeOne.res)
			{
				// On an already-claimed error the current quest is set to status 3, the quest
				// screen is reset and the wallet synced; DefaultResHandle still runs afterwards.
				case lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR:
				{
					int index = GameMain.instance.currentQuestId;
					if (GameMain.instance.questMap.ContainsKey(index))
					{
						GameMain.instance.questMap[index].status = 3;
						GameMain.instance.needResetQuestList = true;
					}
					
					QuestState questState = GameStateMgr.instance.currentGameState as QuestState;
					questState.OnResetCompleteQuest();
					
					Client.instance.SyncWallet (rQuestRewardTakeOne.wallet);
					
					break;
				}
			}
			
			DefaultResHandle(rQuestRewardTakeOne.res.ToString(), rQuestRewardTakeOne.res);
			
			// currentQuestId is cleared on both the error and success paths.
			GameMain.instance.currentQuestId = 0;
			return;
		}

		GameMain.instance.currentQuestId = 0;

		if (rQuestRewardTakeOne.wallet != null)
		{
			GameMain.instance.clientInfo.wallet.luna = rQuestRewardTakeOne.wallet.luna;
			GameMain.instance.clientInfo.wallet.silver = rQuestRewardTakeOne.wallet.silver;
			GameMain.instance.clientInfo.wallet.fp = rQuestRewardTakeOne.wallet.fp;
			GameMain.instance.clientInfo.wallet.famePoint = rQuestRewardTakeOne.wallet.fame_point;
		}
		// Sized to every modified quest but filled only for those found in questList; e.g. three
		// modified quests with two found at positions 5 and 7 give [5, 7, 0].
		int[] index1 = new int[rQuestRewardTakeOne.modified_quest_list.Count];
		int cnt = 0;
		rQuestRewardTakeOne.modified_quest_list.Each((Quest x) => {
			if (GameMain.instance.questList.Any(y => y.quest_id == x.quest_id))
			{
				index1[cnt++] = GameMain.instance.questList.FindIndex(y => y.quest_id == x.quest_id);
			}
			// The questMap update is independent of the questList lookup above, so a quest can be
			// in one and not the other.
			if (GameMain.instance.questMap.ContainsKey(x.quest_id))
			{
				GameMain.instance.questMap[x.quest_id] = new Quest()
				{
					quest_id = x.quest_id,
					count = x.count,
					status = x.status
				};
				GameMain.instance.needResetQuestList = true;
			}
			else
			{
				DebugFileLogger.LogError("GameMain.instance.questMap.ContainsKey(index) == null");
			}
		});
		
		// Event day info is requested before the completion callback receives the index array.
		QuestState questState1 = GameStateMgr.instance.currentGameState as QuestState;
		if (questState1 == null)
		{
			DebugFileLogger.LogError("questState == null");
			return;
		}
		
		questState1.GetEventDayInfo();
		questState1.OnRCompleteQuestReward(index1);
	}
	
	/// <summary>
	/// Handles the reply to claiming all quest rewards, treating a partial claim like success for
	/// wallet and status updates.
	/// </summary>
	public void OnRQuestRewardTakeAll(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRQuestRewardTakeAll");
		}
		
		var rQuestRewardTakeAll = this.GetProtoBuf<RQuestRewardTakeAll>(arg);
		GameMain.instance.canQuestReward = true;
		
		// QUESTTAKE_REWARDED_IN_PART is kept out of the error path so its wallet and quest status
		// changes still apply.
		if (rQuestRewardTakeAll.res < 0 && rQuestRewardTakeAll.res != lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART)
		{
			switch (rQuestRewardTakeAll.res)
			{
				case lego.QuestTakeResult.QUESTTAKE_ALEADY_REWARD_GAIN_ERROR:
				{
						Client.instance.SyncWallet (rQuestRewardTakeAll.wallet);
					
					break;
				}
			}
			
			DefaultResHandle(rQuestRewardTakeAll.res.ToString(), rQuestRewardTakeAll.res);
			
			return;
		}
		else
		{
			if (rQuestRewardTakeAll.wallet != null)
			{
				GameMain.instance.clientInfo.wallet.luna = rQuestRewardTakeAll.wallet.luna;
				GameMain.instance.clientInfo.wallet.silver = rQuestRewardTakeAll.wallet.silver;
				GameMain.instance.clientInfo.wallet.fp = rQuestRewardTakeAll.wallet.fp;
				GameMain.instance.clientInfo.wallet.famePoint = rQuestRewardTakeAll.wallet.fame_point;
			}
		}

		// Statuses are copied into questList by matching quest ids; unlike the single claim,
		// questMap is not changed here.
		GameMain.instance.questList.Each(x => {
			rQuestRewardTakeAll.modified_quest_list.Each(y => {
				if (y.quest_id == x.quest_id)
					x.status = y.status;
			});
		});

		QuestState questState = GameStateMgr.instance.currentGameState as QuestState;
		if (questState == null)
		{
			DebugFileLogger.LogError("questState == null");
			return;
		}

		// A partial claim gets its own callback and skips GetEventDayInfo.
		if (rQuestRewardTakeAll.res == lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART)
		{
			questState.OnRCompleteQuestRewardSomeFailed ();
		}
		else
		{
			questState.GetEventDayInfo();
			questState.OnRCompleteQuestRewardAll();
		}
	}
	
	/// <summary>
	/// Handles the reply to sending friend points from either the friend lobby or the friend
	/// screen, updating server time, wallet and quests.
	/// </summary>
	public void OnRSendFriendPoint(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRSendFriendPoint");
		}
	
		var recv = this.GetProtoBuf<RsendFriendPoint>(arg);
	
		var currentState = GameStateMgr.instance.currentGameState;
		if( null == currentState )
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}
		
		// Both casts are made up front; each is null unless the current state is of that type.
		var friendLobbyState = GameStateMgr.instance.currentGameState as FriendLobbyState;
		var friendState = GameStateMgr.instance.currentGameState as FriendState;
		
		// In the Friend state with no GUI root, the handler stops before the server time and
		// wallet are updated.
		if( currentState.gameStateType == GameStateTypes.Friend )
		{
			var guiFriend = (GUIfriend)friendState.uiRoot;
			if( null == guiFriend )
			{
				DebugFileLogger.LogError("null == guiFriend");
				return;	
			}
		}
	
		// The server time is applied before the result check, so error replies also update the UTC
		// standard.
		GameTime.SetUTCStandard(recv.server_time);
		
		if( recv.res < 0 )
		{
			switch( recv.res )
			{
				// The no-friend error goes to the friend lobby state if it is current, otherwise
				// to the friend state; other errors use DefaultResHandle.
				case lego.SendFriendPointResult.SEND_FRIENDPOINT_NO_FRIEND_ERROR :
				{
					if( friendLobbyState != null )
					{
						friendLobbyState.RSendFpError();
					}
					else if( friendState != null )
					{
						friendState.RSendFpError();
					}
					break;
				}
				
				default:
				{
					DefaultResHandle(recv.res.ToString(), recv.res);
					break;	
				}
			}
			
			return;		
		}
		
		// Overwrites every currency and ticket value with the server's copy.
		if (recv.wallet != null)
		{
			GameMain.instance.clientInfo.wallet.fp = recv.wallet.fp;
			GameMain.instance.clientInfo.wallet.ink.inklastvalue = recv.wallet.ink.last_value;
			GameMain.instance.clientInfo.wallet.ink.inklastupdate = recv.wallet.ink.last_update;
			GameMain.instance.clientInfo.wallet.luna = recv.wallet.luna;
			GameMain.instance.clientInfo.wallet.silver = recv.wallet.silver;
			GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = recv.wallet.force_ticket.last_value;
			GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = recv.wallet.force_ticket.last_update;
			GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = recv.wallet.infinity_ticket.last_value;
			GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = recv.wallet.infinity_ticket.last_update;
			GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = recv.wallet.raid_ticket.last_value;
			GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = recv.wallet.raid_ticket.last_update;
			GameMain.instance.clientInfo.wallet.famePoint = recv.wallet.fame_point;
		}
		
		// From the friend lobby only completion is reported; quest progress in this packet is not
		// applied.
		if( friendLobbyState != null )
		{
			friendLobbyState.RCompleteSendFp();
			return;
		}
	
		if( friendState == null )
		{
			DebugFileLogger.LogError("friendState == null");
			return;
		}
		
		// Same rule as attendance: only ids already in questMap are replaced, and the list is
		// flagged for rebuild.
		recv.quest.Each((Quest x) => {
			if (GameMain.instance.questMap.ContainsKey(x.quest_id))
			{
				GameMain.instance.questMap[x.quest_id] = new Quest()
				{
					quest_id = x.quest_id,
					count = x.count,
					status = x.status
				};
				GameMain.instance.needResetQuestList = true;
			}
		});
		
		// fp_endtime from the server is passed on to the friend state.
		friendState.CompleteSendFp(recv.fp_endtime);
		return;
	}
}
