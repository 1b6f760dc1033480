/*
 * Runs the raid lobby screen. Quick join and create room each store a JoinState in
 * GameMain.raidEnterType and then request a raid login, but only while the current state is a
 * RaidLobbyState. Back and lobby send a QRaidOut packet over TCP before changing state. Quick join
 * clears canAcceptEvent and ReInitialize sets it again. The remaining handlers open and close the
 * two dialogs and send the currency buttons to the shop.
 */
using lego;

using UnityEngine;




public class GUIraid_lobby : UIRootEx
{
	public override void Initialize()
	{
		base.Initialize();
	}

	public override void ReInitialize()
	{
		base.ReInitialize();

		// Re-enables input that btn_fast cleared.
		canAcceptEvent = true;
	}

	// --- buttons ---
	public void OnButton_btn_fast(GameObject btnobject)
	{
		if(canAcceptEvent == false)
		{
			return;
		}

		// Cleared before the login request, so further taps are ignored until ReInitialize runs.
		canAcceptEvent = false;

		// The join type must be set before SendRaidLogin so the login handling knows this is a
		// quick join (JOIN_ROOM: the protocol's join into any open room).
		GameMain.instance.raidEnterType = JoinState.JOIN_ROOM;
		
		RaidLobbyState raidLobbyState = GameStateMgr.instance.currentGameState as RaidLobbyState;
		if(null == raidLobbyState)
		{
			DebugFileLogger.LogError("null == raidLobbyState");
			return;
		}
		
		// 레이드 로그인 요청.
		GameMain.instance.SendRaidLogin();
	}

	public void OnButton_btn_two_btn_cancel(GameObject btnObject)
	{
		OnOffSet("raid_lobby/AnchorCenter/dlg_two_btn", false, false, false);
	}

	public void OnButton_btn_two_btn_confirm(GameObject btnObject)
	{
		// Closes the two-button dialog, then goes to the shop.
		OnOffSet("raid_lobby/AnchorCenter/dlg_two_btn", false, false, false);
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	public void OnButton_btn_make(GameObject btnobject)
	{
		// Same flow as btn_fast but stores MAKE_ROOM; it neither reads nor changes canAcceptEvent.
		GameMain.instance.raidEnterType = JoinState.MAKE_ROOM;
		
		RaidLobbyState raidLobbyState = GameStateMgr.instance.currentGameState as RaidLobbyState;
		if(null == raidLobbyState)
		{
			DebugFileLogger.LogError("null == raidLobbyState");
			return;
		}
		
		// 레이드 로그인 요청.
		GameMain.instance.SendRaidLogin();
	}

	public void OnButton_btn_back(GameObject btnobject)
	{
		// 레이드 로비에서 나간다는 메시지 보내기.
		QRaidOut packet = new QRaidOut();
		// The leave packet is sent before the state change.
		Client.SendTCP(packet);

		GameStateMgr.instance.PrevState(1);
	}

	public void OnButton_btn_lobby(GameObject btnobject)
	{
		// 레이드 로비에서 나간다는 메시지 보내기.
		QRaidOut packet = new QRaidOut();
		Client.SendTCP(packet);

		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	/// <summary>
	/// Returns true only when clientInfo, wallet and raidTicket all exist and inklastvalue is above
	/// zero; a missing link logs an error and returns false. Example: inklastvalue 0 gives false, 1
	/// gives true.
	/// </summary>
	private bool CheckMyInk()
	{
		if(null == GameMain.instance.clientInfo)
		{
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
			return false;
		}

		if(null == GameMain.instance.clientInfo.wallet)
		{
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
			return false;
		}

		if(null == GameMain.instance.clientInfo.wallet.raidTicket)
		{
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet.raidTicket");
			return false;
		}

		if(0 >= GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue)
		{
			return false;
		}

		return true;
	}


	/// <summary>
	/// Requests a raid login without setting raidEnterType, so it uses whatever value GameMain
	/// already holds.
	/// </summary>
	public void RaidInviteLogIn()
	{
		RaidLobbyState raidLobbyState = GameStateMgr.instance.currentGameState as RaidLobbyState;
		if(null == raidLobbyState)
		{
			DebugFileLogger.LogError("null == raidLobbyState");
			return;
		}
		
		// 레이드 로그인 요청.
		GameMain.instance.SendRaidLogin();
	}
	
	public void OnButton_btn_setting(GameObject btnobject) 
	{
		GameMain.instance.ShowOptionDialog();
	}

	public void OnButton_btn_touch_screen_no_btn(GameObject btnObject)
	{
		OnOffSet("raid_lobby/AnchorCenter/dlg_no_btn", false, false, false);
	}

	public void ShowNoButtonMessage(int locale)
	{
		// Clears GameMain.isKick, opens the no-button dialog and fills its notice with the
		// localized string for the given id; btn_touch_screen_no_btn closes it.
		GameMain.instance.isKick = false;
		OnOffSet("raid_lobby/AnchorCenter/dlg_no_btn", true, false, false);
		SetLabel("raid_lobby/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(locale));
	}

	public void OnButton_btn_ink_add(GameObject btnObject) 
	{
		// Unlike the quest screen, these currency buttons and Shop do not check canAcceptEvent.
		GameMain.instance.shopState = GoShopState.INK;
		Shop(); 
	}

	public void OnButton_btn_luna_add(GameObject btnObject) 
	{
		GameMain.instance.shopState = GoShopState.LUNA;
		Shop(); 
	}

	public void OnButton_btn_silver_add(GameObject btnObject) 
	{
		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();  
	}
	
	public void Shop() 
	{
		if(null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

}
