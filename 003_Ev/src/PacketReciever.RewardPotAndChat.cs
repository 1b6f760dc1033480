/*
 * Handles incoming server packets for reward pots, the chat connection, rolling notices, launcher
 * dispatch, friend support lists and account login. Each handler takes the raw packet bytes, and
 * most decode them with GetProtoBuf, treat a negative res as an error and write results into
 * shared singletons such as GameMain.instance, ChatMgr.instance, PathMgr.instance and
 * PopupMgr.instance. Chat setup runs as a chain: the chat-server reply leads to
 * Connect2ChatServer, the chat-login reply sends a QJoinChannel, and the join reply records the
 * channel. Several chat failures release ChatMgr and call StartChat to begin again. The login
 * reply chooses between error popups, activation, nickname creation and a normal start that ends
 * with RequestMyInfo.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using lego;

public partial class PacketReciever : MonoBehaviour
{
	/// <summary>
	/// Applies a reward pot result in stages. It updates the wallet, adds each granted character,
	/// equipment, element, silver and scroll to the local inventories and to the reward display
	/// lists, sets GameMain.instance.rewardPot, and then shows the result through the current
	/// GameRoomState. The inventory and wallet changes are made before the state checks below, so
	/// they stay applied even if those checks return early.
	/// </summary>
	void OnRaddRewardPot( byte[] arg )
	{
		if ( DebugMessage == true )
		{
			DebugFileLogger.Log("OnRaddRewardPot");
		}
		
		lego.RaddRewardPot raddRewardPot = GetProtoBuf<lego.RaddRewardPot>(arg);
		// Any negative res aborts before any local state changes. Zero and positive values fall
		// through as success.
		if ( raddRewardPot.res < 0 )
		{
			DebugFileLogger.LogError("raddRewardPot.res != " + raddRewardPot.res);
			DebugFileLogger.LogError("raddRewardPot.res != 0");
			
			DefaultResHandle(raddRewardPot.res.ToString(), raddRewardPot.res, false);
			return;
		}
		
		// rewardPot is cleared first, and each later block that applies replaces it with a new
		// RewardPot, so the last matching block wins. For example, a pot with equipment and 500
		// silver ends with type Silver and count 500, and any delete_ entry below overrides every
		// gain.
		GameMain.instance.rewardPot = null;
		// The wallet is copied field by field from the packet. For ink and each ticket, the
		// packet's last_value and last_update are stored in the inklastvalue and inklastupdate
		// fields.
		if( raddRewardPot.wallet != null )
		{
			GameMain.instance.clientInfo.wallet.fp = raddRewardPot.wallet.fp;
			GameMain.instance.clientInfo.wallet.ink.inklastvalue = raddRewardPot.wallet.ink.last_value;
			GameMain.instance.clientInfo.wallet.ink.inklastupdate = raddRewardPot.wallet.ink.last_update;
			GameMain.instance.clientInfo.wallet.luna = raddRewardPot.wallet.luna;
			GameMain.instance.clientInfo.wallet.silver = raddRewardPot.wallet.silver;
			GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue = raddRewardPot.wallet.force_ticket.last_value;
			GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate = raddRewardPot.wallet.force_ticket.last_update;
			GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = raddRewardPot.wallet.infinity_ticket.last_value;
			GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = raddRewardPot.wallet.infinity_ticket.last_update;
			GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = raddRewardPot.wallet.raid_ticket.last_value;
			GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = raddRewardPot.wallet.raid_ticket.last_update;
			GameMain.instance.clientInfo.wallet.famePoint = raddRewardPot.wallet.fame_point;
		}
		
		// Builds a UnitInfo from the character_master row whose character_id matches, then fills
		// level, stats, reinforce, transcendence and max level from the packet. maxHP is set equal
		// to the received hp.
		if ( null != raddRewardPot.pot_reward_character )
		{
			var rewardPotChar = raddRewardPot.pot_reward_character;
			m_TempUnitInfo = UnitInfo.Create(	GameMain.instance.gameData.character_master.Where( x => x.character_id == rewardPotChar.character_id ).FirstOrDefault()	);
			m_TempUnitInfo.characteruid	= rewardPotChar.characteruid;
			m_TempUnitInfo.level		= rewardPotChar.level;
			m_TempUnitInfo.attackPower	= rewardPotChar.ap;
			m_TempUnitInfo.defencePoint	= rewardPotChar.dp;
			m_TempUnitInfo.hp			= rewardPotChar.hp;
			m_TempUnitInfo.maxHP		= rewardPotChar.hp;
			
			m_TempUnitInfo.characteruid	= rewardPotChar.characteruid;
			m_TempUnitInfo.reinforce	= rewardPotChar.reinforce;
			m_TempUnitInfo.transcendence = rewardPotChar.transcendence_count;
			m_TempUnitInfo.MaxLevel		= rewardPotChar.max_level;	
			
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.id = raddRewardPot.pot_reward_character.character_id;
			GameMain.instance.rewardPot.type = StageRewardType.Character;
			
			// The unit is stored only while the roster is below clientInfo.maxcharacter. With a
			// limit of 100 and 100 units held, it is skipped, yet it is still listed for display
			// and still set as rewardPot.
			if(GameMain.instance.m_UnitDatas.Count < GameMain.instance.clientInfo.maxcharacter)
				GameMain.instance.m_UnitDatas.Add(m_TempUnitInfo);
				
			// Every branch appends to rewardPotItemsName, rewardPotItemsType and rewardPotItemsId
			// together, so index i of the three lists describes the same reward. Keep that
			// lockstep when adding a new reward kind.
			RewardPotInfo temp = new RewardPotInfo();
            // The icon name is "face_" followed by the character's prefabname from
            // character_master.
            temp.iconName = "face_" + GameMain.instance.gameData.character_master
            						.Where( x => x.character_id == rewardPotChar.character_id )
            						.Select( x => x.prefabname )
            						.FirstOrDefault();
                              		
            GameMain.instance.rewardPotItemsName.Add(temp);
            GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_CHARACTER);
            GameMain.instance.rewardPotItemsId.Add(rewardPotChar.character_id);
		}
		
		if ( null != raddRewardPot.pot_reward_equipment )
		{
			var rewardPotEquip = raddRewardPot.pot_reward_equipment;
			// CreateEquipmentData builds the item from the packet fields. When it returns null,
			// nothing is stored or listed, but rewardPot is still set to this equipment further
			// down.
			EquipmentData equipmentData = EquipmentEx.CreateEquipmentData(	rewardPotEquip.equipmentuid, 
																			rewardPotEquip.equipment_id,
																			rewardPotEquip.reinforce,
																			rewardPotEquip.rpoint,
																			rewardPotEquip.status,
																			rewardPotEquip.gettime,
																			rewardPotEquip.characteruid	);
			
			if ( null != equipmentData )
			{
				// Uses the same capacity rule as characters, checked against
				// clientInfo.maxequipment.
				if(GameMain.instance.m_EquipmentDatas.Count < GameMain.instance.clientInfo.maxequipment)
					GameMain.instance.m_EquipmentDatas.Add(equipmentData);
				
				RewardPotInfo temp = new RewardPotInfo();
              	temp.iconName = "icon_" + equipmentData.prefabname;
                GameMain.instance.rewardPotItemsName.Add(temp);
                GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT);
                GameMain.instance.rewardPotItemsId.Add(rewardPotEquip.equipment_id);
			}
			else
			{
				DebugFileLogger.LogError("null == equipmentData in PacketReciever::OnRaddRewardPot");
			}
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.id = raddRewardPot.pot_reward_equipment.equipment_id;
			GameMain.instance.rewardPot.type = StageRewardType.Equipment;
		}
		

		// Elements are handled only while below clientInfo.maxelement. At the limit, nothing is
		// stored, listed or assigned to rewardPot, so rewardPot keeps whatever an earlier block
		// set.
		if ( null != raddRewardPot.pot_reward_element )
		{
			var rewardPotElement = raddRewardPot.pot_reward_element;
			
			if(GameMain.instance.m_ElementDatas.Count < GameMain.instance.clientInfo.maxelement)
			{
				ElementData data = new ElementData();
		        data.count = rewardPotElement.count;
		        data.elementid = rewardPotElement.element_id;
				
				GameMain.instance.rewardPot = new RewardPot();
				GameMain.instance.rewardPot.id = raddRewardPot.pot_reward_element.element_id;
				GameMain.instance.rewardPot.count = raddRewardPot.pot_reward_element.count;
				GameMain.instance.rewardPot.type = StageRewardType.Element;
				
			    // An element already held gets its count raised by one, while a new element is
			    // added with the packet's count. For example, holding 3 of element 7 and receiving
			    // element 7 gives 4.
			    int index = GameMain.instance.m_ElementDatas.FindIndex(
			                            delegate (ElementData x)
			                            {
			                              return x.elementid == rewardPotElement.element_id;
			                            }
			                          );
			    if (index < 0)
			        GameMain.instance.m_ElementDatas.Add(data);
			    else
			        GameMain.instance.m_ElementDatas[index].count++;
			    
				RewardPotInfo temp = new RewardPotInfo();
				// The icon comes straight from element_icon_name in gameData.element, with no
				// prefix added.
				temp.iconName = GameMain.instance.gameData.element
				                 .Where( x => x.element_id == rewardPotElement.element_id )
				                 .Select( x => x.element_icon_name )
				                 .FirstOrDefault();
				
		        GameMain.instance.rewardPotItemsName.Add(temp);
		        GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_ELEMENT);
		        GameMain.instance.rewardPotItemsId.Add(rewardPotElement.element_id);
		    }
	    }

	    // Only a positive silver amount counts as a reward. It is also appended to
	    // m_StageResultRewards and added to gainRewardPotSilver, and its Id slot is 0 because
	    // silver has no item id.
	    if(raddRewardPot.pot_reward_silver > 0)
		{
			int reward = 0;
			
			reward = raddRewardPot.pot_reward_silver;
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.count = reward;
			GameMain.instance.rewardPot.type = StageRewardType.Silver;
			
			GameMain.instance.m_StageResultRewards.Add(reward);
			GameMain.instance.gainRewardPotSilver += reward;
			
			RewardPotInfo temp = new RewardPotInfo();
			temp.iconName = "icon_silver";
			
			GameMain.instance.rewardPotItemsName.Add(temp);
			GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_SILVER);
			GameMain.instance.rewardPotItemsId.Add(0);
		}
		
		if ( null != raddRewardPot.scroll)
		{
			// For a scroll already held, the received amount is added to that entry. Otherwise the
			// packet's scroll object itself is stored in m_ScrollInfo.
			if(GameMain.instance.m_ScrollInfo.Any(x => x.scroll_id == raddRewardPot.scroll.scroll_id))
			{
				lego.Scroll oldScroll = GameMain.instance.m_ScrollInfo.FirstOrDefault(x => x.scroll_id == raddRewardPot.scroll.scroll_id);
				if(oldScroll != null)
				{
					oldScroll.amount += raddRewardPot.scroll.amount;
				}
			}
			else
			{
				GameMain.instance.m_ScrollInfo.Add(raddRewardPot.scroll);
			}
			
			// scroll_id is looked up as a character_id, and the display entry uses that
			// character's prefabname under scroll/face_ plus its rarity. With no matching
			// character, the scroll is still stored and set as rewardPot but is not listed.
			var scrollCharInfo = GameMain.instance.gameData.character_master
									.FirstOrDefault( x => x.character_id == raddRewardPot.scroll.scroll_id );
			
			if(null != scrollCharInfo)
			{
				RewardPotInfo temp = new RewardPotInfo();
				temp.iconName = string.Format("scroll/face_{0}", scrollCharInfo.prefabname);
				temp.rarity = scrollCharInfo.rarity;
				
		        GameMain.instance.rewardPotItemsName.Add(temp);
		        GameMain.instance.rewardPotItemsType.Add(lego.GIFT_TYPE.GIFT_TYPE_SCROLL);
		        GameMain.instance.rewardPotItemsId.Add(raddRewardPot.scroll.scroll_id);
			}
			else
			{
				DebugFileLogger.LogError("null == scrollCharInfo");
			}
			
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.id = raddRewardPot.scroll.scroll_id;
			GameMain.instance.rewardPot.count = raddRewardPot.scroll.amount;
			GameMain.instance.rewardPot.type = StageRewardType.Scroll;
		}		
		
		// 削除情報
		if ( 	null != raddRewardPot.delete_pot_reward_character )
		{					
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.id = raddRewardPot.delete_pot_reward_character.character_id;
			GameMain.instance.rewardPot.type = StageRewardType.Character;

		}
		
		if ( null != raddRewardPot.delete_pot_reward_element)
		{			
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.id = raddRewardPot.delete_pot_reward_element.element_id;
			GameMain.instance.rewardPot.count = raddRewardPot.delete_pot_reward_element.count;
			GameMain.instance.rewardPot.type = StageRewardType.Element;	
		}
		
		if ( null != raddRewardPot.delete_pot_reward_equipment)
		{					
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.id = raddRewardPot.delete_pot_reward_equipment.equipment_id;
			GameMain.instance.rewardPot.type = StageRewardType.Equipment;
		}		
		
		// As with gains, only a positive delete_pot_reward_silver takes effect.
		if ( raddRewardPot.delete_pot_reward_silver > 0)
		{
			GameMain.instance.rewardPot = new RewardPot();
			GameMain.instance.rewardPot.count = raddRewardPot.delete_pot_reward_silver;
			GameMain.instance.rewardPot.type = StageRewardType.Silver;
		}
		
		// Display needs the current state to be a GameRoomState, because its uiRoot and its
		// coroutine runner are used below. Otherwise the handler stops after logging, with the
		// data updates above already applied.
		if (null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			return;
		}
		
		GameRoomState RoomState = GameStateMgr.instance.currentGameState as GameRoomState;
		if(RoomState == null)
		{
			DebugFileLogger.LogError("gameRoomState == null");
			return;
		}
		
		// In an adventure sequence, every raw reward field is passed to AddSequenceReward in a
		// fixed order, null or zero ones included, and the success dialog opens on the in-game
		// GUI. Elsewhere, dlg_card_2 is loaded and the loaded object is handed to the
		// StartRewardPotAfter coroutine on the room state.
		if(GameMain.instance.IsSequenceAdventure())
		{
			GUIingame guiIngameScript = RoomState.uiRoot as GUIingame;
			
			if(null == guiIngameScript)
			{
				DebugFileLogger.LogError("null == guiIngame in PacketReciever::OnRaddRewardPot");
				return;
			}

			GameMain.instance.AddSequenceReward( raddRewardPot.pot_reward_character );
			GameMain.instance.AddSequenceReward( raddRewardPot.pot_reward_element );
			GameMain.instance.AddSequenceReward( raddRewardPot.pot_reward_equipment );
			GameMain.instance.AddSequenceReward( raddRewardPot.pot_reward_silver );
			GameMain.instance.AddSequenceReward( raddRewardPot.scroll );
			
			guiIngameScript.SuccessDlgOn(true);
		}
		else
		{
			GUIMgr.instance.Load("dlg_card_2", null, (x) => {
				RoomState.StartCoroutineEx("StartRewardPotAfter", new object[] { x }, null, null);
			});
		}
	}
	
	/*	
		@get_chat_server
		チャットサーバーの接続情報取得	*/
	void OnRgetChatServer( byte[] arg )
	{
		DebugFileLogger.Log("OnRgetChatServer");
		
		lego.RgetChatServer rgetChatServer = GetProtoBuf<lego.RgetChatServer>(arg);
		if( rgetChatServer == null )
		{
			DebugFileLogger.LogError("null == rgetChatServer");
			return;
		}
		
		DebugFileLogger.Log("rgetChatServer.res : " + GameMain.instance.GetLocaleString(rgetChatServer.res.ToString()));
		DebugFileLogger.Log("rgetChatServer.res : " + rgetChatServer.res);
	
		// Results fall into three groups. Nickname, already-logged-in and duplicate-request errors
		// show a popup and shut chat down, hiding the chat dialog if it is open. Mismatch,
		// turned-off and timeout errors release ChatMgr and call StartChat to begin again. OK
		// connects with the returned ip, port and token, and anything else goes to
		// DefaultResHandle.
		switch(rgetChatServer.res)
		{
		case lego.GetChatServerResult.GET_CHATSERVER_INVALID_NICKNAME_ERROR:
		case lego.GetChatServerResult.GET_CHATSERVER_ALREADY_LOGINED_PLAYER_ERROR:
		case lego.GetChatServerResult.GET_CHATSERVER_ALREADY_REQUEST_ERROR:
			// This popup text comes from GetResString, whereas the chat login and join popups use
			// GetLocaleString with the result name.
			string errMsg = GameMain.instance.GetResString(rgetChatServer.res.ToString());
			PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339), message = errMsg});

			ChatMgr.instance.Release();
			
			if( GameMain.instance.IsActiveChattingDialog == true )
				GameMain.instance.HideChattingDialog();
				
			break;
			
		case lego.GetChatServerResult.GET_CHATSERVER_MISMATCH_ERROR:
		case lego.GetChatServerResult.GET_CHATSERVER_TURNED_OFF_ERROR:
		case lego.GetChatServerResult.GET_CHATSERVER_TIMEOUT_ERROR:	

			ChatMgr.instance.Release();
			
			// Release runs before StartChat, so the new attempt begins with ChatMgr already
			// released.
			ChatMgr.instance.StartChat();
			break;
		case lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK:
			
			ChatMgr.instance.Connect2ChatServer(rgetChatServer.ip, rgetChatServer.port, rgetChatServer.token);
			break;
		default:
			{
				DefaultResHandle(rgetChatServer.res.ToString(), rgetChatServer.res, false);
			}
			break;
		}
	}
	
	void OnNChatLogout(byte[] arg)
	{
		lego.NChatLogout rChatLogout = GetProtoBuf<lego.NChatLogout>(arg);
		if( rChatLogout == null )
		{
			DebugFileLogger.LogError("null == rChatLogout");
			return;
		}
		
		// A successful logout notice produces a popup only when it carries this client's own
		// useruid. Logouts of other users and positive non-zero results are ignored.
		if( rChatLogout.res == 0 )
		{
			if( rChatLogout.user_info.useruid == GameMain.instance.clientInfo.useruId )
			{
				PopupMgr.instance.Push(	new PopupInfo { taskName = GameMain.instance.GetLocaleString(8000339), 
										message = GameMain.instance.GetLocaleString(8000303) });
			}
		}
		else if(rChatLogout.res < 0)
		{
			DebugFileLogger.LogError("rChatLogout.res : " + rChatLogout.res );
			DefaultResHandle(rChatLogout.res.ToString(), rChatLogout.res, false);
		}
	}
	
	/*	
		@get_chat_server
		チャットサーバー接続応答受信	*/
	void OnRChatLogin(byte[] arg)
	{
		DebugFileLogger.Log("OnRChatLogin");
		
		lego.RChatLogin rChatLogin = GetProtoBuf<lego.RChatLogin>(arg);
		if( rChatLogin == null )
		{
			DebugFileLogger.LogError("null == rChatLogin");
			return;
		}
		
		DebugFileLogger.Log("rChatLogin.res : " +  GameMain.instance.GetLocaleString(rChatLogin.res.ToString()));
		DebugFileLogger.Log("rChatLogin.res : " + rChatLogin.res);

		// Token and unknown errors end chat with a popup. A not-logged-in-server error restarts
		// chat through Release and StartChat. OK moves on to joining a channel.
		switch(rChatLogin.res)
		{
		case lego.ChatLoginResult.CHAT_LOGIN_TOKEN_ERROR:
		case lego.ChatLoginResult.CHAT_LOGIN_UNKNOWN_ERROR:	
			PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),
											message = GameMain.instance.GetLocaleString(rChatLogin.res.ToString())});

			ChatMgr.instance.Release();
			
			if( GameMain.instance.IsActiveChattingDialog == true )
				GameMain.instance.HideChattingDialog();
			
			break;
			
		case lego.ChatLoginResult.CHAT_LOGIN_NOT_LOGIN_SERVER_ERROR:
			ChatMgr.instance.Release();
			ChatMgr.instance.StartChat();
			break;
		case lego.ChatLoginResult.CHAT_LOGIN_RESULT_OK:
			lego.QJoinChannel qJoinChannel = new lego.QJoinChannel { 	random_channel = lego.RANDOM_CHANNEL.RANDOM_JOIN,
			                                                       		want_history = lego.WANT_HISTORY.WANT_HISTORY_OFF,
			                                                       		notice_status = lego.NOTICE_STATUS.NOTICE_STATUS_ON,
			                                                       		user_info = new lego.USER_INFO{	useruid = GameMain.instance.clientInfo.useruId,
			                                                                     	          			nickname = GameMain.instance.clientInfo.nickname }};
			
			// This replaces the RANDOM_JOIN set in the initializer. An empty or null moveChannel
			// keeps a random join, while a pending moveChannel such as "ch3" gives NOTRANDOM_JOIN
			// with channel_uid "ch3".
			qJoinChannel.random_channel = string.IsNullOrEmpty(ChatMgr.instance.moveChannel) ? lego.RANDOM_CHANNEL.RANDOM_JOIN : lego.RANDOM_CHANNEL.NOTRANDOM_JOIN;
			qJoinChannel.channel_uid = ChatMgr.instance.moveChannel;
			
			Client.SendChat(qJoinChannel);
			// moveChannel is cleared only after the request is sent, so it applies to this one
			// join and later logins fall back to random channels.
			ChatMgr.instance.moveChannel = string.Empty;
			break;
		default:
			{
				DefaultResHandle(rChatLogin.res.ToString(), rChatLogin.res, false);
			}
			break;
		}
	}
	
	void OnNJoinChannelNotice(byte[] arg)
	{
		if( DebugMessage == true )
		{
			DebugFileLogger.Log("OnNJoinChannelNotice");
		}
		
		DebugFileLogger.Log("OnNJoinChannelNotice");
		
		lego.NJoinChannelNotice nJoinChannelNotice = GetProtoBuf<lego.NJoinChannelNotice>(arg);
		if( nJoinChannelNotice == null )
		{
			DebugFileLogger.LogError("null == nJoinChannelNotice");
			return;
		}
		
		// Only negative results are acted on; OK and positive non-OK results do nothing.
		if( nJoinChannelNotice.res == lego.JoinChannelNoticeResult.JOIN_CHANNEL_NOTICE_RESULT_OK )
		{
		}
		else if( nJoinChannelNotice.res < 0)
		{
			DebugFileLogger.LogError("nJoinChannelNotice.res : " + nJoinChannelNotice.res );
			DefaultResHandle(nJoinChannelNotice.res.ToString(), nJoinChannelNotice.res, false);
		}
	}
	
	void OnNSpeakChannel(byte[] arg)
	{
		if( DebugMessage == true )
		{
			DebugFileLogger.Log("OnNSpeakChannel");
		}
		
		lego.NSpeakChannel nSpeakChannel = GetProtoBuf<lego.NSpeakChannel>(arg);
		if( nSpeakChannel == null )
		{
			DebugFileLogger.LogError("null == nSpeakChannel");
			return;
		}
				
		if( nSpeakChannel.res == lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK )
		{			
			// Lines spoken by this client's own useruid are dropped, so only other users' messages
			// are added here.
			if( nSpeakChannel.speaker.useruid == GameMain.instance.clientInfo.useruId)
			{
				DebugFileLogger.Log("nSpeakChannel.speaker.useruid == GameMain.instance.clientInfo.useruId");
				return;
			}
			
			// The packet's message category is cast directly to ChatTypes, so category numbers map
			// by value onto ChatTypes members.
			ChatMgr.instance.AddChat(new ChatInfo {	chatType = (ChatTypes) nSpeakChannel.speaker.msg.category,
													msg = nSpeakChannel.speaker.msg.msg,
													speaker = nSpeakChannel.speaker.nickname});
													
			GameMain.instance.AddChatInTextList();
		}
		else if(nSpeakChannel.res < 0)
		{
			DebugFileLogger.LogError("nSpeakChannel.res : " + nSpeakChannel.res );
			
			// Errors appear inside the chat as an Alert line with speaker "Error", rather than
			// going through DefaultResHandle.
			ChatMgr.instance.AddChat(new ChatInfo { chatType = ChatTypes.Alert, msg = GameMain.instance.GetLocaleString(8000303), speaker = "Error"});
			GameMain.instance.AddChatInTextList();
			return;
		}
	}
	
	void OnRJoinChannel(byte[] arg)
	{
		DebugFileLogger.Log("OnNJoinChannelNotice");
		
		lego.RJoinChannel rJoinChannel = GetProtoBuf<lego.RJoinChannel>(arg);
		if( rJoinChannel == null )
		{
			DebugFileLogger.LogError("null == rJoinChannel");
			return;
		}
		
		DebugFileLogger.Log("rJoinChannel.res : " +  GameMain.instance.GetLocaleString(rJoinChannel.res.ToString()));
		DebugFileLogger.Log("rJoinChannel.res : " + rJoinChannel.res);
		// OK records the channel. Missing-channel and unknown errors end chat. Maintenance and
		// full-server errors offer a retry. A request-time error restarts chat, and other results
		// go to DefaultResHandle.
		switch(rJoinChannel.res)
		{
		case lego.ChannelJoinResult.CHANNEL_JOIN_RESULT_OK:
			ChatMgr.instance.chattingChannel	= rJoinChannel.channel_uid;
			
			ChatMgr.instance.AddChat(new ChatInfo{chatType = ChatTypes.Alarm, msg = rJoinChannel.channel_uid, speaker = string.Empty});			
			// A successful join resets m_CurrentConnectCount to 0, and the channel uid itself was
			// just posted as an Alarm line.
			ChatMgr.instance.m_CurrentConnectCount = 0;
			
			// The channel GUI is refreshed only while the reservation dialog is showing.
			if(GameMain.instance.IsShowReservationDialog)
				GameMain.instance.SetChannelGUI();		
								
			GameMain.instance.AddChatInTextList();
			break;
		
		case lego.ChannelJoinResult.CHANNEL_JOIN_NOT_EXIST_CHANNEL_ERROR:
		case lego.ChannelJoinResult.CHANNEL_JOIN_UNKNOWN_ERROR:
			PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),
											message = GameMain.instance.GetLocaleString(rJoinChannel.res.ToString())});

			ChatMgr.instance.Release();
			
			if( GameMain.instance.IsActiveChattingDialog == true )
				GameMain.instance.HideChattingDialog();
			break;
		// These errors leave ChatMgr running and attach ReTryStartChat to the popup's OK button,
		// so the retry waits for the user.
		case lego.ChannelJoinResult.CHANNEL_JOIN_SERVER_MAINTENANCE_ERROR:
		case lego.ChannelJoinResult.CHANNEL_JOIN_FAIL_SERVER_IS_FULL_ERROR:
			PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),
											message = GameMain.instance.GetLocaleString(rJoinChannel.res.ToString()),
			                                okAction = ChatMgr.instance.ReTryStartChat});
			break;
		// A request-time error restarts chat immediately, with no popup.
		case lego.ChannelJoinResult.CHANNEL_JOIN_PLAYER_REQUEST_TIME_IS_WRONG_ERROR:
			ChatMgr.instance.Release();
			ChatMgr.instance.StartChat();
			
			break;
		default:
			{
				DefaultResHandle(rJoinChannel.res.ToString(), rJoinChannel.res, false);
			}
			break;			
		}
	}
	
	void OnRrollingnotice(byte[] arg)
	{
		if( DebugMessage == true )
		{
			DebugFileLogger.Log("OnRrollingnotice");
		}
		
		lego.Rrollingnotice rrollingnotice = GetProtoBuf<lego.Rrollingnotice>(arg);
		if( rrollingnotice == null )
		{
			DebugFileLogger.LogError("null == rrollingnotice");
			return;
		}
		
		// On success, rolling_interval_time is stored in ChatMgr.SendRollingNotice whether or not
		// any notice or alarm arrived.
		if( rrollingnotice.res == lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK )
		{
			int noticeCount = 0;
			int alarmCount = 0;
			
			DebugFileLogger.LogWarning("rrollingnotice.notice.Count : " + rrollingnotice.notice.Count + "rrollingnotice.alarm.Count : " + rrollingnotice.alarm.Count);
			
			// Notices and alarms are exclusive here: alarms are read only when the notice list is
			// empty. AddChatInTextList runs once per notice, while alarms are all added first and
			// the text list is refreshed once afterwards through alarmCount.
			if( rrollingnotice.notice.Count > 0 )
			{
				rrollingnotice.notice.Each(x => {
					ChatMgr.instance.AddChat(new ChatInfo{chatType = ChatTypes.Notice, noticeType = NoticeTypes.RollingNotice, msg = x.msg, speaker = GameMain.instance.GetLocaleString(8000339)});
					GameMain.instance.AddChatInTextList();
				});
			}
			else if( rrollingnotice.alarm.Count > 0 )
			{
				alarmCount += rrollingnotice.alarm.Count;
				
				rrollingnotice.alarm.Each(x => {
					ChatMgr.instance.AddChat(new ChatInfo{chatType = ChatTypes.Alarm, msg = x.arg, speaker = string.Empty});
				});
			}
			
			if( alarmCount > 0 )
				GameMain.instance.AddChatInTextList();

			if( noticeCount > 0 )
				ChatMgr.instance.StartCoroutineEx("ShowNotice", new object[] { 5 }, null, null);			
			
			//chatMgr에 자동 호출 시간 등록
			ChatMgr.instance.SendRollingNotice = rrollingnotice.rolling_interval_time;
		}
		else if(rrollingnotice.res < 0)
		{
			DebugFileLogger.LogError("rrollingnotice.res : " + rrollingnotice.res );
			
			DefaultResHandle(rrollingnotice.res.ToString(), rrollingnotice.res, false);
		}
	}
	
	void OnQChatPing(byte[] arg)
	{
		if( DebugMessage == true )
		{
			DebugFileLogger.Log("OnQChatPing");
		}
		
		// The incoming ping body is not read. The reply carries only the current UTC time from
		// GameTime as ping_recv_time and is sent on the chat connection.
		lego.RChatPing rChatPing = new lego.RChatPing();
		rChatPing.ping_recv_time = GameTime.GetCurrntUTCTime();
		
		Client.SendChat(rChatPing);
	}
	
	/*	
		@launcher_dispatch
		런쳐dispatch 요청 응답 수신	*/
	void OnRdispatch(byte[] arg)
	{
		DebugFileLogger.Log("OnRdispatch");
		
		lego.Rdispatch rdispatch = GetProtoBuf<lego.Rdispatch>(arg);
		if( rdispatch == null )
		{
			DebugFileLogger.LogError("null == rrollingnotice");
			return;
		}
		
		// A negative res returns before PathMgr is touched, so previously stored URLs stay in use.
		if( rdispatch.res < 0 )
		{
			DebugFileLogger.LogError("rdispatch.res != 0 : " + rdispatch.res );
			
			DefaultResHandle(rdispatch.res.ToString(), rdispatch.res, false);
			return;
		}
				
		// server_url, patch_url and gamedata_url become the client, asset bundle and game data
		// server URLs in PathMgr, alongside the slang data version. help_url is kept on GameMain
		// as HelpNPC.
		PathMgr.instance.clientServerURL = rdispatch.server_url;
		DebugFileLogger.Log("rdispatch.server_url = " + rdispatch.server_url );
		DebugFileLogger.Log("rdispatch.patch_url = " + rdispatch.patch_url );
		DebugFileLogger.Log("rdispatch.gamedata_url = " + rdispatch.gamedata_url );
		
		PathMgr.instance.assetBundleServerURL = rdispatch.patch_url;
		PathMgr.instance.gameDataServerURL = rdispatch.gamedata_url;
		PathMgr.instance.slangData_Version = rdispatch.slangdata_version;
        GameMain.instance.HelpNPC = rdispatch.help_url;
	}

	void OnRfriendSupportList(byte[] arg)
	{
		if( DebugMessage == true )
		{
			DebugFileLogger.Log("OnRfriendSupportList");
		}
		
		lego.RfriendSupportList rfriendSupportList = GetProtoBuf<lego.RfriendSupportList>(arg);
		if( rfriendSupportList == null )
		{
			DebugFileLogger.LogError("null == rfriendSupportList");
			return;
		}
		
		if( rfriendSupportList.res < 0 )
		{
			DebugFileLogger.LogError("rfriendSupportList.res != " + rfriendSupportList.res );
			DebugFileLogger.LogError("rfriendSupportList.res != 0");
			
			DefaultResHandle(rfriendSupportList.res.ToString(), rfriendSupportList.res, false);
			
			// The completion flag is set on the error path too, so it marks the end of the request
			// rather than success. The old supportFriendList is left untouched in that case.
			GameMain.instance.completeSupportFriendList = true;	
			return;
		}
		
		// On success the list is cleared and rebuilt, so it holds only the friends in this
		// response. An empty support_friends leaves it empty.
		GameMain.instance.supportFriendList.Clear();
		
		rfriendSupportList.support_friends.Each( x => {
			GameMain.instance.supportFriendList.Add( new FriendInfo { useruId = x.useruid, 
			                                                         nickName = x.nickname,
			                                                         lcharacterId =  (ulong)x.lcharacter_id,
			                                                         lcharacterUid = x.lcharacteruid,
			                                                         level = x.level,
			                                                         supportendtime=x.support_endtime,
			                                                         awaken=x.awaken,
			                                                         reinforce=x.reinforce} );
		});
		
		GameMain.instance.completeSupportFriendList = true;			
	}
	
	void OnRzenvalorlogin(byte[] arg)
	{
		
		DebugFileLogger.Log("OnRlogin");
		
		lego.Rzenvalorlogin rzenvalorlogin = GetProtoBuf<lego.Rzenvalorlogin>(arg);
		DebugFileLogger.Log("OnRzenvalorlogin res : " + rzenvalorlogin.res);
		
		// Each negative res is handled by one branch below, and the method then returns without
		// starting the heartbeat or storing any user data.
		if( rzenvalorlogin.res < 0)
		{
			DebugFileLogger.LogError("rzenvalorlogin.res != 0");
			DebugFileLogger.LogError(rzenvalorlogin.res.ToString());
			
			if (rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_SESSIONID_ERROR)
			{
				// A session id error only clears the logged-in flag; no popup is shown.
				DalrivikContainer.logged_in = false;
			}
			else if ( rzenvalorlogin.res ==  lego.zenvalorloginError.ZENVALORLOGIN_GAMEDATA_VERSION_ERROR)
			{
				// A game data version mismatch sends a log report and shows a popup whose OK quits
				// the application. The nickname errors below instead put a message on the nickname
				// dialog.
				GameMain.instance.SendLogReport("[Not Match Game Data]");
				PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),
																		message = GameMain.instance.GetLocaleString(8000422),
						                                                 okAction = () => DorlevioSDK.ApplicationQuit()});
			}
			else if( rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_DUPLICATE_NICKNAME_ERROR )
			{
				GameMain.instance.NickNameDialogErrorMessage(LocalizingTextIndex.DuplicateNickName);
			}
			else if ( rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_PACKET_ERROR )
			{
				PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),																		
						message = GameMain.instance.GetLocaleString(LocalizingTextIndex.HTTPERROR_PACKET_MAYBE_RUNNING.ToString()) + "\n" + "[ZENVALORLOGIN_COMMON_USER_LOGED_IN]",
						okAction = () => DorlevioSDK.ApplicationQuit()});
			}
			else if( rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_INVALID_NICKNAME_ERROR || rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_NICKNAME_LENGTH_ERROR )
			{
				GameMain.instance.NickNameDialogErrorMessage(LocalizingTextIndex.NORTATORLOGIN_INVALID_NICKNAME_ERROR);
			}
			else if( rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_REQUESTED_INAPP_VERSION_DOESNT_MATCH )
			{
				// For an in-app version mismatch, passActivate decides the outcome. When it is
				// set, the popup quits on OK. When it is not set, OK clears activateCode and calls
				// RequestLogin again.
				if(DalrivikContainer.passActivate)
					PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),																		
																		message = GameMain.instance.GetLocaleString(LocalizingTextIndex.HTTPERROR_PACKET_MAYBE_RUNNING.ToString()),
						                                                 okAction = () => DorlevioSDK.ApplicationQuit()});
				else
					PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),																		
																		message = GameMain.instance.GetLocaleString(8000010),
						                                                 okAction = () => { DalrivikContainer.activateCode = string.Empty;
																		 					GameMain.instance.RequestLogin(); } });
			}
			else if ( rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_NOT_REGISTERED_WHITELIST )
			{
				GameMain.instance.jc.Logout();
				// For an account that is not whitelisted, the popup's OK reruns the SDKLogin
				// coroutine on GameMain.
				PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),
																		message = GameMain.instance.GetLocaleString(8000425),
																		okAction = () => GameMain.instance.StartCoroutineEx("SDKLogin", (Action)null, (Action)null)},null);
			}
			else
			{
				// Any other error shows the GetResString text for the result name and quits on OK.
				PopupMgr.instance.Push(new PopupInfo{taskName = GameMain.instance.GetLocaleString(8000339),
																		message = GameMain.instance.GetResString(rzenvalorlogin.res.ToString()),
						                                                 okAction = () => DorlevioSDK.ApplicationQuit()});
			}
			
			return;
		}
		// Non-error results pass a non-empty serveruid to SetSdkUID and store it in
		// DalrivikContainer.userID. An empty one leaves both unchanged.
		if(!String.IsNullOrEmpty(rzenvalorlogin.serveruid))
		{
			DorlevioSDK.SetSdkUID(rzenvalorlogin.serveruid);
			DalrivikContainer.userID = rzenvalorlogin.serveruid;
		}
		// 최초 로그인(activation code 체크)
		if( rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_INPUT_ACTIVATE_CODE)				
		{
			// The activation-code result opens the activation web view and returns, so the
			// heartbeat starts only for the other results.
			WebViewPrefabMgr.instance.OnOffWebViewPrefab(DranoRix.Dalrivik.WebViewType.ACTIVATION, true);
			return;
		}
		else
		{
			// 하트비트 시작한다
			DranoRix.Dalrivik.HeartBeat();
		}
			
		// A nickname-creation result marks activation as passed. It then shows the EULA web view
		// when agreeFlag is false, or the nickname dialog otherwise.
		if(rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_RESULT_CREATE_NICKNAME)
		{
			DalrivikContainer.passActivate = true;
	
			if(!DalrivikContainer.agreeFlag)
				DranoRix.Dalrivik.LaunchWebView(DranoRix.Dalrivik.WebViewType.EULA);
			else
				GameMain.instance.ShowNickNameDialog();
			
			return;
		}
		else
		{
			// 게임 시작 가능한 상태
			// 닉네임 리셋
			GameMain.instance.nickname = string.Empty;
			GameMain.instance.HideNickNameDialog();
			// useruid is stored in clientInfo and also passed as a string to SetUserName.
			GameMain.instance.clientInfo.useruId = rzenvalorlogin.useruid;
			
			TnkMgr.instance.SetUserName(rzenvalorlogin.useruid.ToString());
			
			// The server time becomes the UTC reference, and attendance is recorded before
			// RequestMyInfo is sent. firestAttendance is set only for
			// ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE and is never reset here.
			GameTime.SetUTCStandard(rzenvalorlogin.server_time);
				GameMain.instance.attendanceCount = rzenvalorlogin.attendance_count;
				if(rzenvalorlogin.res == lego.zenvalorloginError.ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE){
					GameMain.instance.firestAttendance = true;
				}
				GameMain.instance.RequestMyInfo();
		}
	}
}
