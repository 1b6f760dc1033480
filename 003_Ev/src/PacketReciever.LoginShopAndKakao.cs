/*
 * Handles server replies for login, shop purchases, gacha, Kakao friends and invites, raid map
 * changes, account withdrawal, tutorials and popup notices. Each handler decodes the raw bytes
 * with GetProtoBuf<T> and checks the result field. It then writes into shared state on
 * GameMain.instance and refreshes the screen of the current GameState when that state has the
 * expected type. Failures are shown through PopupMgr popups or passed to DefaultResHandle with the
 * result's name and value. Most handlers look up GameStateMgr.instance.currentGameState first, so
 * a reply that arrives in an unexpected state is logged and dropped.
 */
using lego;
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
	/// <summary>
	/// Login reply. Results ordered below OK are errors, each mapped to a popup or a
	/// nickname-dialog message. CREATE_NICKNAME opens the nickname dialog. Any other value is taken
	/// as success: it stores the user id, server time and attendance, then continues the login
	/// chain through RequestMyInfo.
	/// </summary>
	private void OnRnortatorlogin(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRlogin");
		}
		Rnortatorlogin protoBuf = this.GetProtoBuf<Rnortatorlogin>(arg);
		DebugFileLogger.Log("UserId " + protoBuf.useruid);
		DebugFileLogger.Log("res " + protoBuf.res);
		// Uses an ordering test, not equality, so every value at or above OK other than
		// CREATE_NICKNAME reaches the success branch, LEVEL_UP included.
		if (protoBuf.res < lego.nortatorloginError.NORTATORLOGIN_RESULT_OK)
		{
			DebugFileLogger.LogError("rnortatorlogin.res != 0");
			if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_BAN_USER_ERROR)
			{
				PopupInfo popupInfo = new PopupInfo();
				popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
				popupInfo.message = GameMain.instance.GetLocaleString(8000401);
				PopupMgr.instance.Push(popupInfo);
				// A banned user gets a popup with no okAction and logged_in is cleared, so no
				// retry is offered.
				DalrivikContainer.logged_in = false;
			}
			else if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_INVALID_GAME_HASH_ERROR)
			{
				// The report is sent before the popup; confirming the popup quits the application.
				GameMain.instance.SendLogReport("[Not Match Game Data]");
				PopupInfo popupInfo2 = new PopupInfo();
				popupInfo2.taskName = GameMain.instance.GetLocaleString(8000339);
				popupInfo2.message = GameMain.instance.GetLocaleString(8000422);
				popupInfo2.okAction = delegate
				{
					DorlevioSDK.ApplicationQuit();
				};
				PopupMgr.instance.Push(popupInfo2);
			}
			else if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_DUPLICATE_NICKNAME_ERROR)
			{
				// Nickname errors are shown in the nickname dialog that is still open rather than
				// in a popup, so the user can type another name.
				GameMain.instance.NickNameDialogErrorMessage(LocalizingTextIndex.DuplicateNickName);
			}
			else if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_INVALID_NICKNAME_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_NICKNAME_MIN_LENGTH_ERROR)
			{
				// Invalid characters and too-short names share one message.
				GameMain.instance.NickNameDialogErrorMessage(LocalizingTextIndex.NORTATORLOGIN_INVALID_NICKNAME_ERROR);
			}
			else if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_UNKNOWN_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_D10_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_D12_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_D13_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_D19_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_W18_NORMAL_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_W18_HARD_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_W18_ELITE_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_LEVEL_UP_AFTER_FIRST_LOGIN_ATTEMPT_WARNING || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_SELECTED_D20_DIFFICULTY_LEVEL_ERROR || protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_INVALID_UDID_ERROR)
			{
				// All results in this group share one title and message, and the popup's OK button
				// calls RequestLogin again to retry.
				string localeString = GameMain.instance.GetLocaleString(7120006);
				string localeString2 = GameMain.instance.GetLocaleString(8000411);
				// If either localized string is missing, no popup is pushed and no retry happens;
				// only the error is logged.
				if (string.IsNullOrEmpty(localeString) || string.IsNullOrEmpty(localeString2))
				{
					DebugFileLogger.LogError("true == string.IsNullOrEmpty(title) || true == string.IsNullOrEmpty(message)");
				}
				else
				{
					PopupInfo popupInfo3 = new PopupInfo();
					popupInfo3.taskName = localeString;
					popupInfo3.message = localeString2;
					popupInfo3.okAction = delegate
					{
						GameMain.instance.RequestLogin();
					};
					PopupMgr.instance.Push(popupInfo3);
				}
			}
			else if (Enum.IsDefined(typeof(LocalizingTextIndex), protoBuf.res.ToString()))
			{
				PopupInfo popupInfo4 = new PopupInfo();
				popupInfo4.taskName = GameMain.instance.GetLocaleString(8000339);
				popupInfo4.message = GameMain.instance.GetLocaleString(protoBuf.res.ToString());
				PopupMgr.instance.Push(popupInfo4);
			}
			else
			{
				// Any other error is only logged and no popup is shown.
				DebugFileLogger.LogError("Notfound LocalizingTextIndex");
			}
		}
		else if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_RESULT_CREATE_NICKNAME)
		{
			// Nothing about the user is stored yet; the login reply after the nickname is created
			// fills it in.
			GameMain.instance.ShowNickNameDialog();
		}
		else
		{
			// Clears the pending nickname and closes the dialog, since the login was accepted.
			GameMain.instance.nickname = string.Empty;
			GameMain.instance.HideNickNameDialog();
			GameMain.instance.clientInfo.useruId = protoBuf.useruid;
			TnkMgr.instance.SetUserName(protoBuf.useruid.ToString());
			// Anchors GameTime to the server's clock.
			GameTime.SetUTCStandard(protoBuf.server_time);
			GameMain.instance.attendanceCount = protoBuf.attendance_count;
			// Only LEVEL_UP sets firestAttendance; other success results leave it unchanged.
			if (protoBuf.res == lego.nortatorloginError.NORTATORLOGIN_LEVEL_UP)
			{
				GameMain.instance.firestAttendance = true;
			}
			GameMain.instance.RequestMyInfo();
		}
	}

	/// <summary>
	/// Equipment gacha reply. It acts only when the current state is Shop with a uiRoot; otherwise
	/// the bytes are never decoded. On success it updates quests, the wallet, added items and the
	/// owned and displayed equipment, then calls RecieverPacket(true, ...).
	/// </summary>
	private void OnREquipmentGacha(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnREquipmentGacha");
		}
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else if (currentGameState.gameStateType != GameStateTypes.Shop)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Shop");
		}
		else if (!(currentGameState.uiRoot == null))
		{
			GUIshop gUIshop = (GUIshop)(object)currentGameState.uiRoot;
			if (null == gUIshop)
			{
				DebugFileLogger.LogError("null == guishop");
			}
			else
			{
				// Input is re-enabled before the result is checked, so both success and failure
				// unlock the shop.
				gUIshop.canAcceptEvent = true;
				Requipment_gacha protoBuf = this.GetProtoBuf<Requipment_gacha>(arg);
				if (protoBuf.res == lego.GachaResult.GACHA_PACKET_OK)
				{
					// Only quests already present in questMap are replaced; unknown ids are
					// ignored. Each replacement sets needResetQuestList.
					protoBuf.quest.Each(delegate(Quest x)
					{
						if (GameMain.instance.questMap.ContainsKey(x.quest_id))
						{
							GameMain.instance.questMap[x.quest_id] = new Quest
							{
								quest_id = x.quest_id,
								count = x.count,
								status = x.status
							};
							GameMain.instance.needResetQuestList = true;
						}
					});
					// The wallet is overwritten with the absolute amounts in result_cost, not
					// adjusted by a delta.
					GameMain.instance.clientInfo.wallet.fp = protoBuf.result_cost.fp;
					GameMain.instance.clientInfo.wallet.luna = protoBuf.result_cost.luna;
					GameMain.instance.clientInfo.wallet.silver = protoBuf.result_cost.silver;
					GameMain.instance.clientInfo.wallet.famePoint = protoBuf.result_cost.fame_point;
					// gachaViewSequence is emptied here and later gets one entry of 2 for each
					// pulled equipment found in the static table.
					GameMain.instance.gachaViewSequence.Clear();
					GameMain.instance.addItems.Clear();
					// Exactly two entries are appended, whatever the items contain.
					GameMain.instance.addItems.Add(protoBuf.add_item_1);
					GameMain.instance.addItems.Add(protoBuf.add_item_2);
					protoBuf.quest.Each(delegate(Quest x)
					{
						if (GameMain.instance.questMap.ContainsKey(x.quest_id))
						{
							GameMain.instance.questMap[x.quest_id] = new Quest
							{
								quest_id = x.quest_id,
								count = x.count,
								status = x.status
							};
							GameMain.instance.needResetQuestList = true;
						}
					});
					GameMain.instance.unitGachaDatas.Clear();
					// Every pulled equipment is added to the owned list m_EquipmentDatas. A null
					// from CreateEquipmentData is logged and skipped.
					protoBuf.equipment.Each(delegate(lego.Equipment x)
					{
						EquipmentData equipmentData = EquipmentEx.CreateEquipmentData(x.equipmentuid, x.equipment_id, x.reinforce, x.rpoint, x.status, x.gettime, x.characteruid);
						if (equipmentData != null)
						{
							GameMain.instance.m_EquipmentDatas.Add(equipmentData);
						}
						else
						{
							DebugFileLogger.LogError("null == equipmentData in PacketReciever::OnREquipmentGacha");
						}
					});
					GameMain.instance.equipmentGachaDatas.Clear();
					// Builds the display entries for the result view. Uid, reinforce and ap/dp/hp
					// come from the packet, while speed, rarity, price, prefab and texts come from
					// the static EQUIPMENT row.
					protoBuf.equipment.Each(delegate(lego.Equipment x)
					{
						// An id missing from gameData.equipment gets no display entry and no
						// sequence entry, although the previous pass may already have added it to
						// the owned list.
						if (GameMain.instance.gameData.equipment.Any((lego.EQUIPMENT y) => y.equipment_id == x.equipment_id))
						{
							lego.EQUIPMENT eQUIPMENT = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData((lego.EQUIPMENT y) => y.equipment_id == x.equipment_id).FirstOrDefault();
							if (eQUIPMENT != null)
							{
								GameMain.instance.equipmentGachaDatas.Add(new EquipmentData
								{
									equipmentUid = x.equipmentuid,
									equipmentId = x.equipment_id,
									equipmentType = x.equipment_type,
									characterUid = x.characteruid,
									reinforce = x.reinforce,
									ap = x.ap,
									dp = x.dp,
									hp = x.hp,
									attackSpeed = eQUIPMENT.attack_speed,
									criticalRate = eQUIPMENT.critical_rate,
									sellPrice = eQUIPMENT.sell_price,
									status = x.status,
									gettime = x.gettime,
									rarity = eQUIPMENT.rarity,
									prefabname = eQUIPMENT.prefabname,
									criticalPower = eQUIPMENT.critpower,
									name = eQUIPMENT.equipment_locale,
									story = eQUIPMENT.equipment_story,
									probableJobs = eQUIPMENT.probable_jobs,
									moveSpeed = eQUIPMENT.move_speed
								});
								GameMain.instance.gachaViewSequence.Add(2);
							}
						}
					});
					// Clears isMixGacha so the shop treats this result as an equipment gacha.
					gUIshop.isMixGacha = false;
					gUIshop.RecieverPacket(true, true, string.Empty);
				}
				else
				{
					// The failure text is looked up by the result's enum name and passed to the
					// shop with -1.
					string resString = GameMain.instance.GetResString(protoBuf.res.ToString());
					gUIshop.RecieverPacket(false, true, resString, -1);
					DebugFileLogger.LogError("requipmentgacha.res : " + protoBuf.res);
				}
			}
		}
	}

	/// <summary>
	/// Friend inventory reply, handled only in the FriendLobby state with a uiRoot.
	/// </summary>
	private void OnRuserInven(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRuserInven");
		}
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else if (currentGameState.gameStateType != GameStateTypes.FriendLobby)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.FriendLobby");
		}
		else
		{
			FriendLobbyState friendLobbyState = GameStateMgr.instance.currentGameState as FriendLobbyState;
			if (friendLobbyState.uiRoot == null)
			{
				return;
			}
			GUIfriend_lobby gUIfriend_lobby = (GUIfriend_lobby)(object)friendLobbyState.uiRoot;
			if (null == gUIfriend_lobby)
			{
				DebugFileLogger.LogError("null == guiFriendLobby");
			}
			else
			{
				RuserInven protoBuf = this.GetProtoBuf<RuserInven>(arg);
				// Any result ordered below OK goes to DefaultResHandle.
				if (protoBuf.res < lego.UserInvenResult.USERINVEN_PACKET_RESULT_OK)
				{
					DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
				}
				else
				{
					// The list is cleared even when the server sends no items, so an earlier
					// friend's items are not left behind. A null or empty user_inven leaves it
					// empty.
					GameMain.instance.frinedsInven.Clear();
					if (protoBuf.user_inven != null && protoBuf.user_inven.Count > 0)
					{
						protoBuf.user_inven.Each(delegate(UserInven x)
						{
							AddFriendsInven(x);
						});
					}
				}
			}
		}
	}

	/// <summary>
	/// Cash purchase reply. The loading screen is hidden first, so it closes on every outcome.
	/// </summary>
	private void OnRbuyCash(byte[] arg)
	{
		GameMain.instance.HideNetworkdLoadingScreen();
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRbuyCash");
		}
		RbuyCash protoBuf = this.GetProtoBuf<RbuyCash>(arg);
		DebugFileLogger.Log("OnRbuyCash : " + protoBuf.res);
		GameState gameState = GameStateMgr.instance.currentGameState;
		// The VIP grade is applied before the result check, so a failure reply also passes its
		// vip_grade to UpgradeVIP.
		GameMain.instance.vipMgr.UpgradeVIP((int)protoBuf.vip_grade);
		if (protoBuf.res < lego.BuyCashResult.BUYCASH_PACKET_RESULT_OK)
		{
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(7130007);
			PopupMgr.instance.Push(popupInfo);
		}
		else
		{
			DebugFileLogger.LogWarning("RemoveCache : " + typeof(QShopList).ToString());
			// Drops the cached QShopList reply so the next shop list request goes to the server.
			ResponseCache.instance.Remove(typeof(QShopList).ToString());
			// Keys are prefixed with the user id and an underscore; for example, uid 1234 gives
			// "1234_receipt". All five keys are deleted only on success.
			string text = $"{GameMain.instance.clientInfo.useruId}_";
			PlayerPrefs.DeleteKey(text + "shop_id");
			PlayerPrefs.DeleteKey(text + "receipt");
			PlayerPrefs.DeleteKey(text + "order_id");
			PlayerPrefs.DeleteKey(text + "user_id");
			PlayerPrefs.DeleteKey(text + "buy_cash_target");
			DebugFileLogger.Log("vip grade = " + protoBuf.vip_grade);
			GameMain.instance.vipMgr.SetVIPReward((int)protoBuf.vip_grade);
			GameMain.instance.myInfo.user.vip_exp = protoBuf.vip_exp;
			GameMain.instance.package_reward = protoBuf.package_reward;
			// When wallet is null, the wallet, the weekly shop list and the UI refresh are
			// skipped, but the quest update below still runs.
			if (protoBuf.wallet != null)
			{
				GameMain.instance.clientInfo.wallet.luna = protoBuf.wallet.luna;
				GameMain.instance.clientInfo.wallet.silver = protoBuf.wallet.silver;
				GameMain.instance.clientInfo.wallet.fp = protoBuf.wallet.fp;
				GameMain.instance.clientInfo.wallet.famePoint = protoBuf.wallet.fame_point;
				GameMain.instance.weeklyShopList.Clear();
				GameMain.instance.weeklyShopList = protoBuf.weekly_shopitem;
				if (protoBuf.wallet.ink != null)
				{
					GameMain.instance.clientInfo.wallet.ink.inklastvalue = protoBuf.wallet.ink.last_value;
					GameMain.instance.clientInfo.wallet.ink.inklastupdate = protoBuf.wallet.ink.last_update;
				}
				// The current state is read again before the UI is refreshed.
				gameState = GameStateMgr.instance.currentGameState;
				if (null == gameState)
				{
					DebugFileLogger.LogError(" null == currentState");
					// These early returns also skip the quest update at the end of the method.
					return;
				}
				else if (gameState.gameStateType == GameStateTypes.Shop)
				{
					ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
					if (gameState.uiRoot == null)
					{
						return;
					}
					GUIshop gUIshop = (GUIshop)(object)gameState.uiRoot;
					if (null == gUIshop)
					{
						DebugFileLogger.LogError("null == guiShop");
						return;
					}
					else
					{
						// In the shop, input is unlocked, the wallet is pushed to the state, and
						// shopItemId is recorded as bought. This keeps the list from OnRShopList
						// current until the next full list arrives.
						gUIshop.canAcceptEvent = true;
						shopState.ReciveWallet(true);
						DebugFileLogger.Log("GameMain.instance.shopItemId : " + GameMain.instance.shopItemId);
						GameMain.instance.formerlyBuyShopIDList.Add(GameMain.instance.shopItemId);
						shopState.UpdateGridLuna();
					}
				}
				else if (gameState.gameStateType == GameStateTypes.Lobby)
				{
					// In the lobby only the wallet display is refreshed. In any other state the
					// data is stored but nothing is redrawn.
					GUIlobby gUIlobby = (GUIlobby)(object)gameState.uiRoot;
					if (null == gUIlobby)
					{
						DebugFileLogger.LogError("null == guiLobby");
						return;
					}
					else
					{
						gUIlobby.canAcceptEvent = true;
						gUIlobby.RefreshWallet();
					}
				}
			}
			// Quests are updated only on success and only when no early return was taken above.
			protoBuf.quest.Each(delegate(Quest x)
			{
				if (GameMain.instance.questMap.ContainsKey(x.quest_id))
				{
					GameMain.instance.questMap[x.quest_id] = new Quest
					{
						quest_id = x.quest_id,
						count = x.count,
						status = x.status
					};
					GameMain.instance.needResetQuestList = true;
				}
			});
		}
	}

	/// <summary>
	/// Shop list reply. Unlike most handlers here, any result other than OK, not just one ordered
	/// below it, counts as failure.
	/// </summary>
	private void OnRShopList(byte[] arg)
	{
		DebugFileLogger.Log("OnRShopList");
		RShopList protoBuf = this.GetProtoBuf<RShopList>(arg);
		if (protoBuf.res != lego.ShopListResult.SHOPLIST_RESULT_OK)
		{
			DebugFileLogger.LogError("OnRShopList res : " + protoBuf.res);
			DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
		}
		else
		{
			// The bought-ids list is replaced before the state checks, so it is stored even when
			// the shop is not open.
			GameMain.instance.formerlyBuyShopIDList.Clear();
			GameMain.instance.formerlyBuyShopIDList.AddRange(protoBuf.shop_id);
			if (null == GameStateMgr.instance)
			{
				DebugFileLogger.LogError("null == GameStateMgr.instance");
			}
			else
			{
				GameState currentGameState = GameStateMgr.instance.currentGameState;
				if (null == currentGameState)
				{
					DebugFileLogger.LogError(" null == currentState");
				}
				else
				{
					// Outside the Shop state only the data is kept.
					if (currentGameState.gameStateType != GameStateTypes.Shop)
					{
						return;
					}
					ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
					shopState.UpdateGridLuna();
				}
			}
		}
	}

	/// <summary>
	/// Kakao friend info reply. It needs a GameStateMgr and a current state. After that,
	/// completeSupportKakaoFriendList is set on both failure and success, so code waiting on it can
	/// go on either way.
	/// </summary>
	private void OnRkakaoFriendInfo(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRkakaoFriendInfo");
		}
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
		}
		else if (null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
		}
		else
		{
			RkakaoFriendInfo protoBuf = this.GetProtoBuf<RkakaoFriendInfo>(arg);
			if (protoBuf.res < lego.KakaoFriendInfoResult.KAKAO_FRIEND_INFO_RESULT_OK)
			{
				GameMain.instance.completeSupportKakaoFriendList = true;
			}
			else
			{
				if (protoBuf.kakao_friend != null && protoBuf.kakao_friend.Count > 0)
				{
					List<KakaoFriend> kakaoFriendParsedList = new List<KakaoFriend>();
					// Walks the local list and keeps only friends whose userId matches a memberNo
					// in the reply. Each kept entry combines the server's nickname, uid, level and
					// support character with the local URLs and uuid.
					GameMain.instance.kakaoFriendList.Each(delegate(KakaoFriend kakaoFriend)
					{
						lego.KakaoFriend x = protoBuf.kakao_friend.FirstOrDefault((lego.KakaoFriend y) => y.memberNo == kakaoFriend.userId);
						if (x != null)
						{
							kakaoFriendParsedList.Add(new KakaoFriend
							{
								nickName = x.nickname,
								typingurl = kakaoFriend.typingurl,
								userId = x.memberNo,
								profile_image_url = kakaoFriend.profile_image_url,
								friend_uuid = kakaoFriend.friend_uuid,
								friend_user_id = x.useruid,
								playerLev = x.level,
								supportCharacter = x.lcharacter_id
							});
						}
					});
					// The list is cleared and then replaced; if no friend matched, it stays empty.
					GameMain.instance.kakaoFriendList.Clear();
					if (kakaoFriendParsedList != null && kakaoFriendParsedList.Count > 0)
					{
						GameMain.instance.kakaoFriendList = kakaoFriendParsedList;
					}
				}
				else
				{
					// A null or empty reply clears the local list.
					DebugFileLogger.Log("ServerPacket kakoFriend Null");
					GameMain.instance.kakaoFriendList.Clear();
				}
				GameMain.instance.completeSupportKakaoFriendList = true;
			}
		}
	}

	/// <summary>
	/// Kakao invite reply, handled only in the Friend state with a uiRoot.
	/// </summary>
	private void OnRKakaoInvite(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRKakaoInvite");
		}
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else if (currentGameState.gameStateType != GameStateTypes.Friend)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Friend");
		}
		else
		{
			if (currentGameState.uiRoot == null)
			{
				return;
			}
			GUIfriend gUIfriend = (GUIfriend)(object)currentGameState.uiRoot;
			if (null == gUIfriend)
			{
				DebugFileLogger.LogError("null == guiFriend");
			}
			else
			{
				RKakaoInvite protoBuf = this.GetProtoBuf<RKakaoInvite>(arg);
				if (protoBuf.res != 0)
				{
					DebugFileLogger.LogError("rKakaoInvite.res != " + protoBuf.res);
					DebugFileLogger.LogError("rKakaoInvite.res != 0");
					// NOT_INVITED_YET and ALREADY_INVITED are silent. Any other nonzero result
					// shows a popup whose message key is the result's enum name.
					if (protoBuf.res != lego.KakaoInviteResult.KAKAO_INVITE_NOT_INVITED_YET && protoBuf.res != lego.KakaoInviteResult.KAKAO_INVITE_ALREADY_INVITED)
					{
						PopupInfo popupInfo = new PopupInfo();
						popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
						popupInfo.message = GameMain.instance.GetLocaleString(protoBuf.res.ToString());
						PopupMgr.instance.Push(popupInfo);
					}
					// The network loading state is ended only on this error path.
					GameStateMgr.instance.OnEndNetworkdLoading();
				}
				else if (protoBuf.kakaoinvite != null)
				{
					// On success the invite counters are stored only when kakaoinvite is present.
					GameMain.instance.dailyKakaoInviteCount = protoBuf.kakaoinvite.daily_invite_count;
					GameMain.instance.totalKakaoInviteCount = protoBuf.kakaoinvite.total_invite_count;
				}
			}
		}
	}

	private void OnRSystemOption(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRkakaoFriendInfo");
		}
		// Quits the current game process before the packet is decoded, so it runs whatever the
		// result.
		GameMain.instance.QuitCurrentGameProcess();
		RSystemOption protoBuf = this.GetProtoBuf<RSystemOption>(arg);
		if (protoBuf.res != 0)
		{
			DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
		}
	}

	/// <summary>
	/// Gift cash purchase reply. The loading screen is hidden first. A null current state stops the
	/// handler before the result is checked.
	/// </summary>
	private void OnRRbuyGiftCash(byte[] arg)
	{
		GameMain.instance.HideNetworkdLoadingScreen();
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRRbuyGiftCash");
		}
		RbuyGiftCash protoBuf = this.GetProtoBuf<RbuyGiftCash>(arg);
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else if (protoBuf.res < lego.BuyGiftCashResult.BUYGIFTCASH_PACKET_RESULT_OK)
		{
			DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
		}
		else
		{
			// Uses the same key prefix as OnRbuyCash, plus receive_useruid. No wallet values are
			// read here.
			string text = $"{GameMain.instance.clientInfo.useruId}_";
			PlayerPrefs.DeleteKey(text + "shop_id");
			PlayerPrefs.DeleteKey(text + "user_id");
			PlayerPrefs.DeleteKey(text + "receipt");
			PlayerPrefs.DeleteKey(text + "order_id");
			PlayerPrefs.DeleteKey(text + "receive_useruid");
			PlayerPrefs.DeleteKey(text + "buy_cash_target");
			// Outside the Shop state only the keys are cleared.
			if (currentGameState.gameStateType == GameStateTypes.Shop)
			{
				ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
				if (currentGameState.uiRoot == null)
				{
					return;
				}
				GUIshop gUIshop = (GUIshop)(object)currentGameState.uiRoot;
				if (null == gUIshop)
				{
					DebugFileLogger.LogError("null == guiShop");
				}
				else
				{
					shopState.ReciveGiftCash();
				}
			}
		}
	}

	/// <summary>
	/// Raid map change notice. The new map is looked up by room.map_id in gameData.raidmap_info; if
	/// there is no match, only an error is logged.
	/// </summary>
	private void OnNChangeRaidMap(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnNChangeRaidMap");
		}
		NChangeRaidMap nChangeRaidMap = this.GetProtoBuf<NChangeRaidMap>(arg);
		if (nChangeRaidMap.res < lego.ChangeRaidMapResult.CHANGE_RAID_MAP_PACKET_RESULT_OK)
		{
			DefaultResHandle(nChangeRaidMap.res.ToString(), nChangeRaidMap.res);
		}
		else if (nChangeRaidMap.room == null)
		{
			DebugFileLogger.LogError("null == nChangeRaidMap.room");
		}
		else
		{
			RAIDMAP_INFO rAIDMAP_INFO = GameMain.instance.gameData.raidmap_info.FirstOrDefault((RAIDMAP_INFO x) => x.raidmap_id == nChangeRaidMap.room.map_id);
			if (rAIDMAP_INFO == null)
			{
				DebugFileLogger.LogError("null == raidInfo");
			}
			else
			{
				GameMain.instance.currentRaidInfo = rAIDMAP_INFO;
				GameMain.instance.raidRoundXmlName = rAIDMAP_INFO.xml_name;
				// Every raid user is set back to ROOM_CLEAR and the ready and start flags are
				// cleared, so everyone must ready again for the new map.
				GameMain.instance.raidUsers.Each(delegate(RaidUser x)
				{
					x.state = lego.UserState.ROOM_CLEAR;
				});
				GameMain.instance.isReadyRaid = false;
				GameMain.instance.canStartRaid = false;
				// From RaidLobby the game moves to RaidReady only when isActiveTimeRaid is set. In
				// any other state the current state must be a RaidReadyState, whose screen is then
				// rebuilt.
				if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidLobby)
				{
					if (GameMain.instance.isActiveTimeRaid)
					{
						GameStateMgr.instance.SetState(GameStateTypes.RaidReady);
					}
					else
					{
						DebugFileLogger.LogError("currentGameState is invaild");
					}
				}
				else
				{
					RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
					if (null == raidReadyState)
					{
						DebugFileLogger.LogError("null == raidReadyState");
					}
					else
					{
						GUIraid_ready gUIraid_ready = raidReadyState.uiRoot as GUIraid_ready;
						if (null == gUIraid_ready)
						{
							DebugFileLogger.LogError("null == guiRaidReady");
						}
						else
						{
							gUIraid_ready.SetRaidBossInfo();
							gUIraid_ready.RaidUsersSetting();
							gUIraid_ready.OffBossSelectWindow();
							gUIraid_ready.LockEnchant(false);
							// Only players who are not the room master get a popup.
							if (!GameMain.instance.isMaster)
							{
								PopupInfo popupInfo = new PopupInfo();
								popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
								popupInfo.message = GameMain.instance.GetLocaleString(7110227);
								PopupMgr.instance.Push(popupInfo);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Raid friend invite reply, handled only in RaidReady with a uiRoot. Success does nothing
	/// further, and any result ordered below OK goes to DefaultResHandle.
	/// </summary>
	private void OnRRInviteRaidFriend(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRRbuyGiftCash");
		}
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else if (currentGameState.gameStateType != GameStateTypes.RaidReady)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.RaidReady");
		}
		else
		{
			RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
			if (raidReadyState.uiRoot == null)
			{
				return;
			}
			GUIraid_ready gUIraid_ready = (GUIraid_ready)(object)raidReadyState.uiRoot;
			if (null == gUIraid_ready)
			{
				DebugFileLogger.LogError("null == guiraidready");
			}
			else
			{
				RInviteRaidFriend protoBuf = this.GetProtoBuf<RInviteRaidFriend>(arg);
				if (protoBuf.res < lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK)
				{
					DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
				}
			}
		}
	}

	/// <summary>
	/// Account withdrawal reply. Success logs the user out through GameLogOut(false).
	/// </summary>
	private void OnRUserWithdraw(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRUserWithdraw");
		}
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else
		{
			RUserWithdraw protoBuf = this.GetProtoBuf<RUserWithdraw>(arg);
			if (protoBuf.res < lego.UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK)
			{
				DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
			}
			else
			{
				GameMain.instance.GameLogOut(false);
			}
		}
	}

	/// <summary>
	/// Boast reply. It needs a current state, and only failures are acted on.
	/// </summary>
	private void OnRKakaoBoastFp(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRKakaoBoastFp");
		}
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		if (null == currentGameState)
		{
			DebugFileLogger.LogError(" null == currentState");
		}
		else
		{
			RKakaoBoastFp protoBuf = this.GetProtoBuf<RKakaoBoastFp>(arg);
			if (protoBuf.res < lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK)
			{
				DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
			}
		}
	}

	/// <summary>
	/// Tutorial completion reply. A successful, non-empty complete_tutorial list is passed to
	/// TutorialMgr; an empty list or a missing TutorialMgr is only logged.
	/// </summary>
	private void OnRCompleteTutorial(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRCompleteTutorial");
		}
		RCompleteTutorial protoBuf = this.GetProtoBuf<RCompleteTutorial>(arg);
		if (protoBuf.res < lego.CompleteTutorialResult.COMPLETE_TUTORIAL_RESULT_OK)
		{
			DefaultResHandle(protoBuf.res.ToString(), protoBuf.res);
		}
		else if (System.Linq.Enumerable.Count(protoBuf.complete_tutorial) <= 0)
		{
			DebugFileLogger.LogError("rCompleteTutorial.complete_tutorial.Count() <= 0");
		}
		else if (null == TutorialMgr.instance)
		{
			DebugFileLogger.LogError("null == TutorialMgr.instance");
		}
		else
		{
			TutorialMgr.instance.ReflashCompleteList(protoBuf.complete_tutorial);
		}
	}

	private void OnRPopup(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRPopup");
		}
		// On failure the result's enum name is used as the locale key.
		Rpopup protoBuf = this.GetProtoBuf<Rpopup>(arg);
		if (protoBuf.res < lego.PopupResult.POPUP_PACKET_RESULT_OK)
		{
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(protoBuf.res.ToString());
			PopupMgr.instance.Push(popupInfo);
		}
		else
		{
			GameMain.instance.popupDataInfos.Clear();
			// The count is taken from the packet before the list is refilled with cdn/link pairs.
			GameMain.instance.popupDataCount = protoBuf.popdata.Count;
			protoBuf.popdata.Each(delegate(PopupData x)
			{
				DebugFileLogger.Log("cdn : " + x.cdn + " link : " + x.link);
				GameMain.instance.popupDataInfos.Add(new PopupDataInfo
				{
					cdn = x.cdn,
					link = x.link
				});
			});
		}
	}

	/// <summary>
	/// Fame-point shop list reply. On failure a popup is keyed by the result's name. On success the
	/// goods go to the current state only if it is a PointShopState.
	/// </summary>
	private void OnRFamePointShopList(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRFamePointShopList");
		}
		RFamePointShopList protoBuf = this.GetProtoBuf<RFamePointShopList>(arg);
		if (protoBuf.res < lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK)
		{
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			popupInfo.message = GameMain.instance.GetLocaleString(protoBuf.res.ToString());
			PopupMgr.instance.Push(popupInfo);
		}
		else if (null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
		}
		else
		{
			PointShopState pointShopState = GameStateMgr.instance.currentGameState as PointShopState;
			if (null == pointShopState)
			{
				DebugFileLogger.LogError("null == pointShopState");
			}
			else
			{
				pointShopState.SetReceiveGoodsInfos(protoBuf.famepoint_shop);
			}
		}
	}
}
