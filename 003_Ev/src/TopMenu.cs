/*
 * Top bar shown over most game screens, holding the profile button, chat and rolling notice,
 * currency counts and navigation buttons. SetTopMenuBarVisible shows or hides the whole bar by
 * game state type, and SetTopMenuBar picks which buttons appear. UpdateTopMenu, UpdateWallet and
 * the ink setters fill labels from GameMain's client info. Most button handlers do no work
 * themselves and forward the press by SendMessage to the current game state's UI root; chat and
 * setting first claim the shared popup state, and lobby also leaves a raid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;
using lego;

public class TopMenu : UIRootEx
{
	/// <summary>
	/// Game states in which the bar is shown; SetTopMenuBarVisible hides it for every state not
	/// listed. SetTopMenuBar treats every state other than Lobby alike, so a new entry here gets
	/// the default button layout.
	/// </summary>
	private List<GameStateTypes> listShow = new List<GameStateTypes>
	{
		GameStateTypes.AdventureReady,
		GameStateTypes.Dungeon,
		GameStateTypes.WorldMap,
		GameStateTypes.Album,
		GameStateTypes.Awaken,
		GameStateTypes.BattleReady,
		GameStateTypes.Combine,
		GameStateTypes.EquipmentAlbum,
		GameStateTypes.Friend,
		GameStateTypes.FriendLobby,
		GameStateTypes.GiftBox,
		GameStateTypes.InfiniteLobby,
		GameStateTypes.InfiniteReady,
		GameStateTypes.EquipmentCombine,
		GameStateTypes.EquipmentReinforce,
		GameStateTypes.Lobby,
		GameStateTypes.Party,
		GameStateTypes.PointShop,
		GameStateTypes.PvPLobby,
		GameStateTypes.PvPReady,
		GameStateTypes.Quest,
		GameStateTypes.RaidLobby,
		GameStateTypes.RaidReady,
		GameStateTypes.Reinforce,
		GameStateTypes.Shop,
		GameStateTypes.SuppressionWorldMap,
		GameStateTypes.CorpsLobby,
		GameStateTypes.CombineScroll,
	};

	public TopMenu()
	{
	}

	public override void Initialize()
	{
		base.Initialize();
	}

	public void SetPosition(Vector3 pos)
	{
		transform.position = pos;
	}

	/// <summary>
	/// Linear scan of listShow: a listed state activates the bar's GameObject and returns true, and
	/// any other state deactivates it and returns false.
	/// </summary>
	public bool SetTopMenuBarVisible(GameStateTypes gameStateType)
	{
		foreach (GameStateTypes item in listShow)
		{
			if (gameStateType == item)
			{
				gameObject.SetActive(true);
				return true;
			}
		}
		gameObject.SetActive(false);
		return false;
	}
	
	/// <summary>
	/// 상단 메뉴에 상태에 따라서 적절하게 보여주자..
	/// </summary>
	public void SetTopMenuBar(GameStateTypes gameStateType)
	{
		// Before Initialize has set isInitialize the child paths cannot be switched, so this only
		// logs.
		if (false == isInitialize)
		{
			DebugFileLogger.LogError("TopMenubar is not initialzed..");
			return;
		}

		// Lobby is the home screen, so it hides back and lobby and shows the profile and gift box
		// buttons; every other state swaps these. Chat, setting and the chat group show in both
		// cases, and the chat lock group stays hidden.
		switch (gameStateType)
		{
		case GameStateTypes.Lobby:
			OnOffSet("dlg_top_menu/btn_back", false, false);
			OnOffSet("dlg_top_menu/btn_me", true, false);
			OnOffSet("dlg_top_menu/btn_chat", true, false);
			OnOffSet("dlg_top_menu/btn_giftbox", true, false);
			OnOffSet("dlg_top_menu/btn_lobby", false, false);
			OnOffSet("dlg_top_menu/btn_setting", true, false);
			OnOffSet("dlg_top_menu/grp_chat", true, false);
			OnOffSet("dlg_top_menu/grp_chat_lock", false, false);
			// The gift box new-mark shows only when the attendance check reports New, and it is
			// refreshed only in this Lobby branch, where the gift box button is visible.
			OnOffSet("dlg_top_menu/btn_giftbox/dspr_new", GameMain.instance.attendance.NewGiftCheck == AttendanceNewCheck.New);
			break;
		default:
			OnOffSet("dlg_top_menu/btn_back", true, false);
			OnOffSet("dlg_top_menu/btn_me", false, false);
			OnOffSet("dlg_top_menu/btn_chat", true, false);
			OnOffSet("dlg_top_menu/btn_giftbox", false, false);
			OnOffSet("dlg_top_menu/btn_lobby", true, false);
			OnOffSet("dlg_top_menu/btn_setting", true, false);
			OnOffSet("dlg_top_menu/grp_chat", true, false);
			OnOffSet("dlg_top_menu/grp_chat_lock", false, false);
			break;
		}
	}

	public void UpdateTopMenu()
	{
		// The chain GameMain, clientInfo, wallet is checked up front because SetWallet and the
		// nickname label read through it without checks.
		if (null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		if (null == GameMain.instance.clientInfo)
		{
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
			return;
		}

		if (null == GameMain.instance.clientInfo.wallet)
		{
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
			return;
		}

        SetFaceIconNickname();
        SetWallet();
	}

	/// <summary>
	/// Skips the checks UpdateTopMenu makes, so GameMain's client info and wallet must already
	/// exist when this is called.
	/// </summary>
	public void UpdateWallet()
	{
		SetWallet();
	}

    private void SetFaceIconNickname()
    {
		if (false == isInitialize)
		{
			DebugFileLogger.LogError("TopMenubar is not initialzed..");
			return;
		}

		// A null or empty profile URL falls back to the default face sprite by name; otherwise the
		// URL itself is passed to SetSprite with the last flag true.
		if (string.IsNullOrEmpty(GameMain.instance.clientKakaoInfo.kkURL))
		{
            SetSprite("dlg_top_menu/btn_me/icon_face", DefaultImageIcon.icon_face.ToString(), false);
		}
		else
		{
            SetSprite("dlg_top_menu/btn_me/icon_face", GameMain.instance.clientKakaoInfo.kkURL, true);
		}

        SetLabel("dlg_top_menu/btn_me/lbl_id", GameMain.instance.clientInfo.nickname);
    }

    private void SetWallet()
    {
		if (false == isInitialize)
		{
			DebugFileLogger.LogError("TopMenubar is not initialzed..");
			return;
		}

        SetLabel("dlg_top_menu/grp_goods/grp_luna/lbl_luna_count", GameMain.instance.clientInfo.wallet.luna.ToString());
        // Friend points are shown against a fixed denominator of 1000; a wallet fp of 250 reads
        // "250/1000".
        SetLabel("dlg_top_menu/grp_goods/grp_fp/lbl_fp_count", string.Format("{0}/{1}", GameMain.instance.clientInfo.wallet.fp.ToString(), 1000));
        SetLabel("dlg_top_menu/grp_goods/grp_silver/lbl_silver_count", GameMain.instance.clientInfo.wallet.silver.ToString());

		// Every wallet refresh, including the one through UpdateTopMenu, also calls
		// GameMain.StartInkUpdate.
		GameMain.instance.StartInkUpdate();
    }

	public void SetInkValue(int inkCount)
    {
        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameMain.instance.clientInfo)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        if (null == GameMain.instance.clientInfo.wallet)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return;
        }

		if (false == isInitialize)
		{
			DebugFileLogger.LogError("TopMenubar is not initialzed..");
			return;
		}

		// An inkCount of 5 shows as "x5".
		SetLabel("dlg_top_menu/grp_goods/grp_ink/lbl_ink_num", string.Format("x{0}", inkCount.ToString()));
	}

	public void SetInkTime(string time)
	{
		if (false == isInitialize)
		{
			DebugFileLogger.LogError("TopMenubar is not initialzed..");
			return;
		}

		// The time text is written unchanged, so the caller does any formatting.
		SetLabel("dlg_top_menu/grp_goods/grp_ink/lbl_ink_time", time);
	}

	public void OnButton_btn_back(GameObject btnobject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		// The forwarding handlers assume the current state has a UI root; SendMessage then calls
		// that root's method of the same name with the button.
		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_back", btnobject); 
	}

	public void OnButton_btn_chat(GameObject btnobject)
	{
		// Only one popup at a time: while the shared state says a popup is in use, the press is
		// ignored.
		if (PopState.USE_POPUP == GameMain.instance.Current_PopupState)
		{
			return;
		}

		GameMain.instance.Current_PopupState = PopState.USE_POPUP;

		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		// Chat is started through ChatMgr before the current screen receives the press.
		ChatMgr.instance.StartChat(false);
		currentUIRoot.SendMessage("OnButton_btn_chat", btnobject); 
	}

	public void OnButton_btn_giftbox(GameObject btnobject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_giftbox", btnobject); 
	}

	public void OnButton_btn_npc(GameObject btnobject)
	{
		DebugFileLogger.Log("OnButton_btn_option_helptip");

		// This handler forwards nothing to the screen; it sends a QNPCToken request to the server
		// with no callback.
		QNPCToken packet = new QNPCToken();

		Client.Send(packet, null);
	}

	public void OnButton_btn_lobby(GameObject btnobject)
	{
		GameState 	currentState = GameStateMgr.instance.currentGameState;
		if (null 	== 	currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		// Leaving raid ready for the lobby first stops the ping, sends QRaidOut over TCP and ends
		// the TCP connection, in that order, before the screen handles the press.
		if (GameStateTypes.RaidReady == currentState.gameStateType)
		{
			Client.StopPing();

			QRaidOut	raidOutPakcet	= new QRaidOut();
			Client.SendTCP(raidOutPakcet);
			Client.EndTCP();
		}

		UIRootEx	currentUIRoot	= currentState.uiRoot;
		currentUIRoot.SendMessage("OnButton_btn_lobby", btnobject); 
	}

	public void OnButton_btn_me(GameObject btnobject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_me", btnobject); 
	}

	public void OnButton_btn_setting(GameObject btnobject)
	{
		// Same popup guard as chat: a press while any popup is open is ignored.
		if (PopState.USE_POPUP == GameMain.instance.Current_PopupState)
		{
			return;
		}

		GameMain.instance.Current_PopupState = PopState.USE_POPUP;

		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_setting", btnobject); 
	}

	public void OnButton_btn_ink_add(GameObject btnobject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_ink_add", btnobject); 
	}

	public void OnButton_btn_luna_add(GameObject btnobject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_luna_add", btnobject); 
	}

	public void OnButton_btn_silver_add(GameObject btnobject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		UIRootEx currentUIRoot = currentState.uiRoot;

		currentUIRoot.SendMessage("OnButton_btn_silver_add", btnobject); 
	}

	public void ShowRollingNotice()
	{
		// At most one rolling notice coroutine runs; a call while it is running returns at once,
		// and the running loop fetches each next message itself.
		if (true == this.IsCoroutineEx("StartRollingNotice"))
		{
			return;
		}

		this.StartCoroutineEx("StartRollingNotice", null, null);
	}

	IEnumerator StartRollingNotice()
	{
		// Each pass shows the next notice for 4 seconds, then removes it through ChatMgr and hides
		// the label; the loop ends when ChatMgr returns "EmptyMsg". With 3 notices waiting, the
		// loop runs about 12 seconds.
		while (true)
		{
			string		msg	= ChatMgr.instance.GetRollingNoticeMsg();

			if ("EmptyMsg" == msg)
			{
				break;
			}

			SetLabel("dlg_top_menu/grp_chat/lbl_chat", msg);

			On("dlg_top_menu/grp_chat/lbl_chat");
			yield return new Ev.WaitForSeccond(4f);
			ChatMgr.instance.RemoveRollingNotice();
			Off("dlg_top_menu/grp_chat/lbl_chat");
		}

		yield return "break"; 
	}
}
