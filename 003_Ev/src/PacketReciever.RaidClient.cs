/*
 * Handles raid-related server packets for PacketReciever. Each handler decodes its payload with
 * GetProtoBuf and returns quietly when that yields null. A negative res, or a non-OK result value,
 * is shown in a popup titled with locale string 8000339. Handlers share room state through
 * GameMain.instance: raidUsers, isMaster, canStartRaid, isReadyRaid and raidRoomInfo are written
 * by the join, leave, chief and kick handlers and read by the others. UI refreshes go to whichever
 * GUI root the current game state holds. The login reply turns the local party into a RaidUser and
 * sends either an invite or a join request, and later handlers search raidUsers by useruid.
 */
using lego;
using System;

using System.Linq;

public partial class PacketReciever
{
	/// <summary>
	/// On a successful login reply, snapshots up to three party members into one RaidUser and sends
	/// it to the server. Slot 0 is required: if it is null the error is logged and nothing is sent
	/// and no ping is started.
	/// </summary>
	private void OnRRaidLogin(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRRaidLogin");
		}
		lego.RRaidLogin rRaidLogin = GetProtoBuf<lego.RRaidLogin>(arg);
		if (null == rRaidLogin)
		{
			return;
		}
		// Enum.Parse accepts a numeric string, so the parsed index cast back to int is res itself;
		// for example res -5 looks up locale -5.
		if (rRaidLogin.res < 0)
		{
			DebugFileLogger.LogError("rRaidLogin.res != 0");
			LocalizingTextIndex localizingTextIndex = (LocalizingTextIndex)Enum.Parse(typeof(LocalizingTextIndex), rRaidLogin.res.ToString());
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString((int)localizingTextIndex);
			PopupMgr.instance.Push(popupInfo, null);
			RaidLobbyState raidLobbyState = GameStateMgr.instance.currentGameState as RaidLobbyState;
			GUIraid_lobby gUIraid_lobby = raidLobbyState.uiRoot as GUIraid_lobby;
			// Lets the raid lobby screen accept input again after the failed attempt.
			gUIraid_lobby.canAcceptEvent = true;
		}
		else
		{
			lego.RaidUser raidUser = new lego.RaidUser();
			if (null == GameMain.instance.currentPartyInfo[0])
			{
				DebugFileLogger.LogError("null == GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader]");
			}
			else
			{
				raidUser.lcharacter = new RaidCharacter();
				raidUser.lcharacter.character_level = GameMain.instance.currentPartyInfo[0].level;
				raidUser.lcharacter.character_id = GameMain.instance.currentPartyInfo[0].characterId;
				// Combat totals add base, item and special parts; for example attack 100, item 20
				// and special 5 send character_ap 125, while add_ap below carries only the item
				// part, 20.
				raidUser.lcharacter.character_ap = GameMain.instance.currentPartyInfo[0].attackPower + GameMain.instance.currentPartyInfo[0].itemAttackPower + GameMain.instance.currentPartyInfo[0].specialAttackPower;
				raidUser.lcharacter.character_dp = GameMain.instance.currentPartyInfo[0].defencePoint + GameMain.instance.currentPartyInfo[0].itemDefencePoint + GameMain.instance.currentPartyInfo[0].specialDefencePoint;
				raidUser.lcharacter.character_hp = GameMain.instance.currentPartyInfo[0].hp + GameMain.instance.currentPartyInfo[0].itemMaxHealthPoint + GameMain.instance.currentPartyInfo[0].specialMaxHealthPoint;
				raidUser.lcharacter.character_critical = GameMain.instance.currentPartyInfo[0].criticalPower + GameMain.instance.currentPartyInfo[0].itemCriticalPower + GameMain.instance.currentPartyInfo[0].specialCriticalPower;
				raidUser.lcharacter.character_reinforce = GameMain.instance.currentPartyInfo[0].reinforce;
				raidUser.lcharacter.character_transcendence = GameMain.instance.currentPartyInfo[0].transcendence;
				raidUser.lcharacter.character_rarity = GameMain.instance.currentPartyInfo[0].rarity;
				raidUser.lcharacter.add_ap = GameMain.instance.currentPartyInfo[0].itemAttackPower;
				raidUser.lcharacter.add_dp = GameMain.instance.currentPartyInfo[0].itemDefencePoint;
				raidUser.lcharacter.add_hp = GameMain.instance.currentPartyInfo[0].itemMaxHealthPoint;
				// The party stores the weapon as an equipment uid, which is resolved to its
				// equipmentId through m_EquipmentDatas; if no entry matches, weapon_id is sent as
				// 0.
				EquipmentData equipmentData = GameMain.instance.m_EquipmentDatas.FirstOrDefault((EquipmentData x) => x.equipmentUid == GameMain.instance.currentPartyInfo[0].weapon);

				if (equipmentData == null)
				{
					raidUser.lcharacter.weapon_id = 0;
				}
				else
				{
					raidUser.lcharacter.weapon_id = equipmentData.equipmentId;
				}
				// Armor and accessory ids are copied as stored, with no equipment lookup.
				int armorId = GameMain.instance.currentPartyInfo[0].armorId;
				int accessory1Id = GameMain.instance.currentPartyInfo[0].accessory1Id;
				int accessory2Id = GameMain.instance.currentPartyInfo[0].accessory2Id;
				raidUser.lcharacter.armor_id = armorId;
				raidUser.lcharacter.accessory_id1 = accessory1Id;
				raidUser.lcharacter.accessory_id2 = accessory2Id;

				// Slots 1 and 2 are optional; when a slot is null its p1character or p2character
				// is left unset.
				if (null != GameMain.instance.currentPartyInfo[1])
				{
					raidUser.p1character = new RaidCharacter();
					raidUser.p1character.character_ap = GameMain.instance.currentPartyInfo[1].attackPower + GameMain.instance.currentPartyInfo[1].itemAttackPower + GameMain.instance.currentPartyInfo[1].specialAttackPower;
					raidUser.p1character.character_dp = GameMain.instance.currentPartyInfo[1].defencePoint + GameMain.instance.currentPartyInfo[1].itemDefencePoint + GameMain.instance.currentPartyInfo[1].specialDefencePoint;
					raidUser.p1character.character_hp = GameMain.instance.currentPartyInfo[1].hp + GameMain.instance.currentPartyInfo[1].itemMaxHealthPoint + GameMain.instance.currentPartyInfo[1].specialMaxHealthPoint;
					raidUser.p1character.character_critical = GameMain.instance.currentPartyInfo[1].criticalPower + GameMain.instance.currentPartyInfo[1].itemCriticalPower + GameMain.instance.currentPartyInfo[1].specialCriticalPower;
					raidUser.p1character.character_id = GameMain.instance.currentPartyInfo[1].characterId;
					raidUser.p1character.character_reinforce = GameMain.instance.currentPartyInfo[1].reinforce;
					raidUser.p1character.character_transcendence = GameMain.instance.currentPartyInfo[1].transcendence;
					raidUser.p1character.character_rarity = GameMain.instance.currentPartyInfo[1].rarity;
					raidUser.p1character.add_ap = GameMain.instance.currentPartyInfo[1].itemAttackPower;
					raidUser.p1character.add_dp = GameMain.instance.currentPartyInfo[1].itemDefencePoint;
					raidUser.p1character.add_hp = GameMain.instance.currentPartyInfo[1].itemMaxHealthPoint;
					EquipmentData equipmentData2 = GameMain.instance.m_EquipmentDatas.FirstOrDefault((EquipmentData x) => x.equipmentUid == GameMain.instance.currentPartyInfo[1].weapon);

					if (equipmentData2 == null)
					{
						raidUser.p1character.weapon_id = 0;
					}
					else
					{
						raidUser.p1character.weapon_id = equipmentData2.equipmentId;
					}
					int armorId2 = GameMain.instance.currentPartyInfo[1].armorId;
					int accessory1Id2 = GameMain.instance.currentPartyInfo[1].accessory1Id;
					int accessory2Id2 = GameMain.instance.currentPartyInfo[1].accessory2Id;
					raidUser.p1character.armor_id = armorId2;
					raidUser.p1character.accessory_id1 = accessory1Id2;
					raidUser.p1character.accessory_id2 = accessory2Id2;
				}

				if (null != GameMain.instance.currentPartyInfo[2])
				{
					raidUser.p2character = new RaidCharacter();
					raidUser.p2character.character_ap = GameMain.instance.currentPartyInfo[2].attackPower + GameMain.instance.currentPartyInfo[2].itemAttackPower + GameMain.instance.currentPartyInfo[2].specialAttackPower;
					raidUser.p2character.character_dp = GameMain.instance.currentPartyInfo[2].defencePoint + GameMain.instance.currentPartyInfo[2].itemDefencePoint + GameMain.instance.currentPartyInfo[2].specialDefencePoint;
					raidUser.p2character.character_hp = GameMain.instance.currentPartyInfo[2].hp + GameMain.instance.currentPartyInfo[2].itemMaxHealthPoint + GameMain.instance.currentPartyInfo[2].specialMaxHealthPoint;
					raidUser.p2character.character_critical = GameMain.instance.currentPartyInfo[2].criticalPower + GameMain.instance.currentPartyInfo[2].itemCriticalPower + GameMain.instance.currentPartyInfo[2].specialCriticalPower;
					raidUser.p2character.character_id = GameMain.instance.currentPartyInfo[2].characterId;
					raidUser.p2character.character_reinforce = GameMain.instance.currentPartyInfo[2].reinforce;
					raidUser.p2character.character_transcendence = GameMain.instance.currentPartyInfo[2].transcendence;
					raidUser.p2character.character_rarity = GameMain.instance.currentPartyInfo[2].rarity;
					raidUser.p2character.add_ap = GameMain.instance.currentPartyInfo[2].itemAttackPower;
					raidUser.p2character.add_dp = GameMain.instance.currentPartyInfo[2].itemDefencePoint;
					raidUser.p2character.add_hp = GameMain.instance.currentPartyInfo[2].itemMaxHealthPoint;
					EquipmentData equipmentData3 = GameMain.instance.m_EquipmentDatas.FirstOrDefault((EquipmentData x) => x.equipmentUid == GameMain.instance.currentPartyInfo[2].weapon);

					if (equipmentData3 == null)
					{
						raidUser.p2character.weapon_id = 0;
					}
					else
					{
						raidUser.p2character.weapon_id = equipmentData3.equipmentId;
					}
					int armorId3 = GameMain.instance.currentPartyInfo[2].armorId;
					int accessory1Id3 = GameMain.instance.currentPartyInfo[2].accessory1Id;
					int accessory2Id3 = GameMain.instance.currentPartyInfo[2].accessory2Id;
					raidUser.p2character.armor_id = armorId3;
					raidUser.p2character.accessory_id1 = accessory1Id3;
					raidUser.p2character.accessory_id2 = accessory2Id3;
				}

				// The invite path runs only when an invite is pending and has a nonzero friend
				// uid; otherwise a normal join request is sent.
				if (GameMain.instance.raidInviteCondition && GameMain.instance.raidInviteInfo.friendUid != 0uL)
				{
					lego.QRaidInvite qRaidInvite = new lego.QRaidInvite();
					qRaidInvite.user = new lego.RaidUser();
					qRaidInvite.invite_useruid = GameMain.instance.raidInviteInfo.friendUid;
					// Team combat power is measured just before sending, so it reflects the party
					// as it is at this moment.
					raidUser.team_fighting = GameMain.instance.MeasureTotalCombatPower(BATTLE_TYPE.RAID, UNIT_TYPE.TEAM);

					qRaidInvite.user = raidUser;
					Client.SendTCP(qRaidInvite);
					// Clearing the pending invite makes the next successful login take the QRaidIn
					// path.
					GameMain.instance.raidInviteCondition = false;
					GameMain.instance.raidInviteInfo.friendUid = 0uL;
					GameMain.instance.raidInviteInfo.ip = string.Empty;
					GameMain.instance.raidInviteInfo.port = 0;
				}
				else
				{
					lego.QRaidIn qRaidIn = new lego.QRaidIn();
					qRaidIn.user = new lego.RaidUser();
					raidUser.team_fighting = GameMain.instance.MeasureTotalCombatPower(BATTLE_TYPE.RAID, UNIT_TYPE.TEAM);

					qRaidIn.user = raidUser;
					// The server is told how the room is being entered, for example
					// JoinState.MAKE_ROOM.
					qRaidIn.state = GameMain.instance.raidEnterType;
					Client.SendTCP(qRaidIn);
				}
				// Ping starts after either request has gone out.
				Client.StartPing();
			}
		}
	}

	/// <summary>
	/// Applies a room snapshot: fills raidUsers, works out master and start readiness, picks the
	/// raid map, and then moves or refreshes the UI depending on whether this client is the host.
	/// </summary>
	private void OnNRaidIn(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnNRaidIn");
		}
		lego.NRaidIn nRaidIn = GetProtoBuf<lego.NRaidIn>(arg);
		if (null == nRaidIn)
		{
			return;
		}
		// The user list is cleared before res is checked, so a failed join leaves raidUsers empty.
		GameMain.instance.raidUsers.Clear();
		if (nRaidIn.res < 0)
		{
			DebugFileLogger.LogError("nRaidIn.res != 0 : " + nRaidIn.res.ToString());
			if (Client.instance.isRaidTCP)
			{
				// The disconnect handler is replaced with IgnoreSocketDisconnectadapter before
				// ping stops and the socket ends, so this close runs under that adapter rather
				// than the previous handler.
				Client.tcpEx.SetSocketDisconnect(new IgnoreSocketDisconnectadapter());
				Client.StopPing();
				Client.EndTCP();
			}
			if (!Enum.IsDefined(typeof(LocalizingTextIndex), nRaidIn.res.ToString()))
			{
				DebugFileLogger.LogError("LocalizingTextIndex is Not Exist " + nRaidIn.res.ToString());
			}
			else
			{
				PopupInfo popupInfo = new PopupInfo();
				popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
				popupInfo.message = GameMain.instance.GetLocaleString(nRaidIn.res.ToString());
				PopupMgr.instance.Push(popupInfo, null);
			}
		}
		else
		{
			GameMain.instance.raidRoomInfo = nRaidIn.room;
			// isMaster is reset and becomes true only if a user with chief 1 carries this client's
			// useruid.
			GameMain.instance.isMaster = false;
			nRaidIn.user.Each(delegate(lego.RaidUser x)
			{
				GameMain.instance.raidUsers.Add(x);
				if (x.chief == 1 && x.useruid == GameMain.instance.clientInfo.useruId)
				{
					GameMain.instance.isMaster = true;
				}
			});
			// Start is allowed when every non-chief user is ROOM_READY. A chief with two ready
			// members gives true, and one member not ready gives false. A chief alone also gives
			// true, because Any over no users is false.
			GameMain.instance.canStartRaid = !GameMain.instance.raidUsers.Where((lego.RaidUser x) => x.chief != 1).Any((lego.RaidUser x) => x.state != lego.UserState.ROOM_READY);

			// The map row is matched on the room's map_id; if none matches, the error is logged
			// and no map or UI state changes.
			RAIDMAP_INFO raidMapInfo = GameMain.instance.gameData.raidmap_info.FirstOrDefault((RAIDMAP_INFO x) => x.raidmap_id == GameMain.instance.raidRoomInfo.map_id);
			if (null == raidMapInfo)
			{
				DebugFileLogger.LogError("null == raidMapInfo");
			}
			else
			{
				GameMain.instance.currentRaidInfo = raidMapInfo;
				GameMain.instance.raidRoundXmlName = raidMapInfo.xml_name;
				// Only the host moves states or sends room requests; other clients just refresh
				// their ready screen.
				if (nRaidIn.host_useruid == GameMain.instance.clientInfo.useruId)
				{
					// A host who is master while CheckOpenTimeRaid(-1) holds asks the server to
					// switch to the active open-time map, and no state change happens here.
					if (GameMain.instance.isMaster && GameMain.instance.CheckOpenTimeRaid(-1))
					{
						RAIDMAP_INFO raidMapInfo2 = GameMain.instance.activeOpenTimeRaidInfo;
						if (null == raidMapInfo2)
						{
							DebugFileLogger.LogError("null == raidInfo");
						}
						else
						{
							lego.QChangeRaidMap qChangeRaidMap = new lego.QChangeRaidMap();
							qChangeRaidMap.map_id = raidMapInfo2.raidmap_id;
							Client.SendTCP(qChangeRaidMap);
						}
					}
					else
					{
						// Coming from GameRoom, one state is popped first, and then RaidReady is
						// entered.
						if (GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.RaidReady)
						{
							if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
							{
								GameStateMgr.instance.PrevState(1);
							}
							GameStateMgr.instance.SetState(GameStateTypes.RaidReady, true);
						}
						else
						{
							RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
							if (null == raidReadyState)
							{
								DebugFileLogger.LogError("raidReady == null");
								return;
							}
							// Already in RaidReady, the room is reopened when the previous room
							// was open or when this client entered by making the room.
							if (GameMain.instance.prevRaidRoomType == lego.RoomState.ROOM_OPEN || GameMain.instance.raidEnterType == lego.JoinState.MAKE_ROOM)
							{
								lego.QOpenRaidRoom packet = new lego.QOpenRaidRoom();
								Client.SendTCP(packet);
							}
						}
					}
				}
				else if (null == GameStateMgr.instance.currentGameState)
				{
					DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
				}
				else
				{
					// Non-host clients only redraw the user list in the ready screen.
					RaidReadyState raidReadyState2 = GameStateMgr.instance.currentGameState as RaidReadyState;
					if (null == raidReadyState2)
					{
						DebugFileLogger.LogError("raidReadyState == null");
					}
					else
					{
						GUIraid_ready gUIraid_ready = raidReadyState2.uiRoot as GUIraid_ready;
						if (null == gUIraid_ready)
						{
							DebugFileLogger.LogError("null == guiraid_ready");
						}
						else
						{
							gUIraid_ready.RaidUsersSetting();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Handles a user leaving the raid, with separate handling for success, unknown error, penalty
	/// and every other result.
	/// </summary>
	private void OnNRaidOut(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnNRaidOut");
		}
		lego.NRaidOut nRaidOut = GetProtoBuf<lego.NRaidOut>(arg);
		if (null == nRaidOut)
		{
			return;
		}
		DebugFileLogger.Log("raidout res : " + nRaidOut.res.ToString());
		switch (nRaidOut.res)
		{
		case lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK:
			// When the leaver is this client, its raid flags are reset and it returns to the raid
			// lobby; its own unit is not touched.
			if (nRaidOut.user.useruid == GameMain.instance.clientInfo.useruId)
			{
				GameMain.instance.isMaster = false;
				GameMain.instance.canStartRaid = false;
				GameMain.instance.isReadyRaid = false;
				GameStateMgr.instance.SetState(GameStateTypes.RaidLobby, true);
			}
			else
			{
				int num = GameMain.instance.raidUsers.FindIndex((lego.RaidUser x) => x.useruid == nRaidOut.user.useruid);
				if (num == -1)
				{
					DebugFileLogger.LogError("userIndex == -1");
				}
				else
				{
					// The leaver's first party id comes from its slot; for example slot 2 gives 7.
					int partyId = nRaidOut.user.slot * 3 + 1;
					Unit unit = UnitMgr.instance.GetUnit(partyId, UnitActiveTypes.All);
					if (null != unit)
					{
						// When the returned unit reports a different first party id, the unit for
						// partyIds[0] is fetched instead, so the death action goes to that unit.
						if (partyId != unit.partyIds[0])
						{
							unit = UnitMgr.instance.GetUnit(unit.partyIds[0], UnitActiveTypes.All);
						}
						if (null != unit)
						{
							// The death action and camera change happen before the user is removed
							// from raidUsers.
							unit.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
							GameMain.instance.ChangeRaidCameraTarget(unit, null);
						}
					}
					GameMain.instance.raidUsers.RemoveAt(num);
					if (null == GameStateMgr.instance.currentGameState)
					{
						DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
					}
					else if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
					{
						// During a game, the in-game UI is only told that this user is gone.
						GUIingame gUIingame = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
						if (null != gUIingame)
						{
							gUIingame.FriendDieCheckForRaid(nRaidOut.user.useruid);
						}
					}
					else
					{
						// Outside a game the handler expects the ready screen, and it returns
						// quietly if that state or its UI root is missing.
						RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
						if (null == raidReadyState)
						{
							return;
						}
						if (null == raidReadyState.uiRoot)
						{
							return;
						}
						GUIraid_ready gUIraid_ready = raidReadyState.uiRoot as GUIraid_ready;
						if (null == gUIraid_ready)
						{
							DebugFileLogger.LogError("null == guiraid_ready");
						}
						else
						{
							// Readiness is recomputed after the removal, because the leaver may
							// have been the only member who was not ready.
							GameMain.instance.canStartRaid = !GameMain.instance.raidUsers.Where((lego.RaidUser x) => x.chief != 1).Any((lego.RaidUser x) => x.state != lego.UserState.ROOM_READY);
							gUIraid_ready.RaidUsersSetting();
						}
					}
				}
			}
			break;
		case RaidOutResult.RAID_OUT_UNKNOWN_ERROR:
			DefaultResHandle(nRaidOut.res.ToString(), nRaidOut.res, false);
			DebugFileLogger.LogError("lego.RaidOutResult.RAID_OUT_UNKNOWN_ERROR");
			break;
		// Penalty: the wallet is updated and the state moves to Lobby at once, while the TCP
		// close, ping stop and round release wait for the popup's OK.
		case lego.RaidOutResult.RAID_OUT_PENALTY:
		{
			GameMain.instance.SetWallet(nRaidOut.wallet);
			string resString = GameMain.instance.GetResString(nRaidOut.res.ToString());

			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = resString;
			popupInfo.okAction = delegate
			{
				if (Client.instance.isRaidTCP)
				{
					Client.EndTCP();
				}
				Client.StopPing();
				if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
				{
					RoundMgr.instance.ReleaseCommon();
				}
			};
			PopupMgr.instance.Push(popupInfo, null);
			GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
			break;
		}
		// Any other result leaves the state as it is until OK, which closes the raid connection,
		// stops ping and then steps back two states.
		default:
		{
			DebugFileLogger.LogError("nRaidOut.res != 0");
			string resString2 = GameMain.instance.GetResString(nRaidOut.res.ToString());

			PopupInfo popupInfo2 = new PopupInfo();
			popupInfo2.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo2.message = resString2;
			popupInfo2.okAction = delegate
			{
				if (Client.instance.isRaidTCP)
				{
					Client.EndTCP();
				}
				Client.StopPing();
				if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
				{
					RoundMgr.instance.ReleaseCommon();
				}
				GameStateMgr.instance.PrevState(2);
			};
			PopupMgr.instance.Push(popupInfo2, null);
			break;
		}
		}
	}

	/// <summary>
	/// Moves chief to the user named in the packet and works out whether this client is now master.
	/// </summary>
	private void OnNChangeChief(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnNChangeChief");
		}
		lego.NChangeChief nChangeChief = GetProtoBuf<lego.NChangeChief>(arg);
		if (null == nChangeChief)
		{
			return;
		}
		// Every chief flag is cleared first so that at most one user keeps chief 1; if the named
		// user is absent, all stay 0 and isMaster is left unchanged.
		GameMain.instance.raidUsers.Each(delegate(lego.RaidUser x)
		{
			x.chief = 0;
		});
		lego.RaidUser raidUser = GameMain.instance.raidUsers.FirstOrDefault((lego.RaidUser x) => x.useruid == nChangeChief.user.useruid);
		if (null == raidUser)
		{
			DebugFileLogger.LogError("null == candidateChief");
		}
		else
		{
			raidUser.chief = 1;
			GameMain.instance.isMaster = (nChangeChief.user.useruid == GameMain.instance.clientInfo.useruId);
			if (GameMain.instance.isMaster)
			{
				// A client that has just become master has its ready flag cleared.
				GameMain.instance.isReadyRaid = false;
			}
		}
	}

	/// <summary>
	/// Shows a raid chat message in whichever screen is active.
	/// </summary>
	private void OnNRaidChat(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnNChangeChief");
		}
		lego.NRaidChat nRaidChat = GetProtoBuf<lego.NRaidChat>(arg);
		if (null == nRaidChat)
		{
			return;
		}
		if (nRaidChat.res < 0)
		{
			DebugFileLogger.LogError("nRaidChat != 0 : " + nRaidChat.res);
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(nRaidChat.res.ToString());
			PopupMgr.instance.Push(popupInfo, null);
		}
		else
		{
			DebugFileLogger.Log(nRaidChat.user.msg);
			// The message goes to the in-game UI during GameRoom and to the ready screen during
			// RaidReady; any other state only logs it.
			if (null == GameStateMgr.instance.currentGameState)
			{
				DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			}
			else if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
			{
				DebugFileLogger.Log("GameStateTypes.GameRoom");
				GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
				if (null == gameRoomState)
				{
					DebugFileLogger.LogError("null == gameRoomState");
				}
				else
				{
					GUIingame gUIingame = gameRoomState.uiRoot as GUIingame;
					if (null == gUIingame)
					{
						DebugFileLogger.LogError("null == guiingame");
					}
					else
					{
						gUIingame.ShowChat(nRaidChat.user);
					}
				}
			}

			else if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidReady)
			{
				RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;

				if (null == raidReadyState)
				{
					DebugFileLogger.LogError("raidReadyState == null");
				}
				else
				{
					GUIraid_ready gUIraid_ready = raidReadyState.uiRoot as GUIraid_ready;
					if (null == gUIraid_ready)
					{
						DebugFileLogger.LogError("null == guiraid_ready");
					}
					else
					{
						gUIraid_ready.ShowChat(nRaidChat.user);
					}
				}
			}
			else
			{
				DebugFileLogger.LogError("Not match gamestatetpye");
			}
		}
	}

	/// <summary>
	/// Handles a death notice during a raid game; it does anything beyond an error popup only while
	/// the current state is a GameRoomState.
	/// </summary>
	private void OnNDie(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnNChangeChief");
		}
		lego.NDie nDie = GetProtoBuf<lego.NDie>(arg);
		if (null == nDie)
		{
			return;
		}
		if (nDie.res < 0)
		{
			DebugFileLogger.LogError("nDie.res != 0");
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(nDie.res.ToString());
			PopupMgr.instance.Push(popupInfo, null);
		}
		else
		{
			GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
			if (null == gameRoomState)
			{
				DebugFileLogger.LogError("GameStateMgr.instance.currentGameState is null");
			}
			else
			{
				GUIingame gUIingame = gameRoomState.uiRoot as GUIingame;
				if (null == gUIingame)
				{
					DebugFileLogger.LogError("null == uiGame");
				}
				else if (nDie.useruid == GameMain.instance.clientInfo.useruId)
				{
					gUIingame.MyDieCheckForRaid();
					if (UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive && UnitMgr.instance.me.Target.isAlive)
					{
						UnitMgr.instance.me.Target.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
					}
				} else
				{
					DebugFileLogger.Log("user uid is " + nDie.useruid);
					// Another user's death is acted on only if that user is in raidUsers.
					int num = GameMain.instance.raidUsers.FindIndex((lego.RaidUser x) => x.useruid == nDie.useruid);
					if (num == -1)
					{
						DebugFileLogger.LogError("userIndex == -1");
					}
					else
					{
						gUIingame.FriendDieCheckForRaid(nDie.useruid);
						// Here the party id comes from the user's slot, as in OnNRaidOut. For
						// example, slot 1 gives 4.
						int partyId = GameMain.instance.raidUsers[num].slot * 3 + 1;
						Unit unit = UnitMgr.instance.GetUnit(partyId, UnitActiveTypes.All);
						if (!(null == unit))
						{
							if (partyId != unit.partyIds[0])
							{
								unit = UnitMgr.instance.GetUnit(unit.partyIds[0], UnitActiveTypes.All);
							}
							if (null == unit)
							{
								DebugFileLogger.LogError("null == leader");
							}
							else
							{
								// When me is alive and already targeting that unit, the handler
								// returns without the death action or camera change.
								if (UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive && UnitMgr.instance.me.Target.id == unit.id)
								{
									return;
								}

								unit.fsm.SetAction(FSMStateActionTypes.DeathAction, false, false, false);
								GameMain.instance.ChangeRaidCameraTarget(unit, null);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Removes a kicked user from raidUsers and updates the screen the client is in.
	/// </summary>
	private void OnNKickUser(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnNKickUser");
		}
		lego.NKickUser nKickUser = GetProtoBuf<lego.NKickUser>(arg);
		if (null == nKickUser)
		{
			return;
		}
		if (nKickUser.res < 0)
		{
			DebugFileLogger.LogError("nKickUser.res != 0");
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(nKickUser.res.ToString());
			PopupMgr.instance.Push(popupInfo, null);
		}
		else
		{
			int num = GameMain.instance.raidUsers.FindIndex((lego.RaidUser x) => x.useruid == nKickUser.user.useruid);
			if (num == -1)
			{
				DebugFileLogger.LogError("-1 == kickUserIndex");
			}
			else
			{
				// The user is removed before the state is checked, so every later branch sees the
				// shortened list.
				GameMain.instance.raidUsers.RemoveAt(num);
				if (null == GameStateMgr.instance.currentGameState)
				{
					DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
				}
				else if (GameStateMgr.instance.currentGameState is ShopState || GameStateMgr.instance.currentGameState is GameRoomState)
				{
					if (nKickUser.user.useruid == GameMain.instance.clientInfo.useruId)
					{
						GameMain.instance.isKick = true;
					}
				}
				else
				{
					RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;

					if (null == raidReadyState)
					{
						DebugFileLogger.LogError("raidReadyState == null");
					}
					else
					{
						GUIraid_ready gUIraid_ready = raidReadyState.uiRoot as GUIraid_ready;
						if (null == gUIraid_ready)
						{
							DebugFileLogger.LogError("null == guiraid_ready");
						}
						else
						{
							if (nKickUser.user.useruid == GameMain.instance.clientInfo.useruId)
							{
								// This client kicked from the ready screen goes back to the raid
								// lobby; for any other user, readiness is recomputed and the list
								// redrawn.
								raidReadyState.GoToRaidLobby(false);
							} else
							{
								GameMain.instance.canStartRaid = !GameMain.instance.raidUsers.Where((lego.RaidUser x) => x.chief != 1).Any((lego.RaidUser x) => x.state != lego.UserState.ROOM_READY);
								gUIraid_ready.RaidUsersSetting();
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the list of solo raid support parties from the server reply and tells the ready
	/// screen it has arrived.
	/// </summary>
	private void OnRSoloRaidFriendList(byte[] arg)
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("OnRSoloRaidFriendList");
			NGUIDebug.Log("OnRSoloRaidFriendList");
		}
		lego.RSoloRaidFriendList rSoloRaidFriendList = GetProtoBuf<lego.RSoloRaidFriendList>(arg);
		if (null == rSoloRaidFriendList)
		{
			return;
		}
		if (rSoloRaidFriendList.res < 0)
		{
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(rSoloRaidFriendList.res.ToString());
			PopupMgr.instance.Push(popupInfo, null);
		}
		else
		{
			SoloRaidPartyInfo tempPartyInfo = null;
			// The list is cleared and then refilled with one new SoloRaidPartyInfo per entry, so
			// an empty reply leaves it empty.
			GameMain.instance.soloPartyInfos.Clear();
			int num = rSoloRaidFriendList.soloraid_friend_list.Count<SoloRaidFriendList>();
			DebugFileLogger.Log("rSoloRaidFriendList.soloraid_friend_list count : " + num);
			rSoloRaidFriendList.soloraid_friend_list.Each(delegate(SoloRaidFriendList x)
			{
				DebugFileLogger.Log("useruid : " + x.useruid + " // nickname : " + x.nickname);
				tempPartyInfo = new SoloRaidPartyInfo();
				tempPartyInfo.userUid = x.useruid;
				tempPartyInfo.nickName = x.nickname;
				tempPartyInfo.lcharacter = x.lcharacter;
				tempPartyInfo.p1character = x.p1character;
				tempPartyInfo.p2character = x.p2character;
				tempPartyInfo.supportEndTime = x.support_endtime;
				GameMain.instance.soloPartyInfos.Add(tempPartyInfo);
			});
			// The completion call is made only when the current root is a GUIraid_ready; otherwise
			// the list is just stored.
			UIRootEx currentRoot = GameMain.instance.GetCurrentRoot();
			if (null != currentRoot)
			{
				GUIraid_ready gUIraid_ready = currentRoot as GUIraid_ready;
				if (null != gUIraid_ready)
				{
					gUIraid_ready.CompleteGetSoloRaidFriendList();
				}
			}
		}
	}
}
