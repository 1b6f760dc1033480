/*
 * Manages the session side of the main game object: login, logout and withdrawal, the hourly
 * ticket refill countdown, saved options, sound playback, character stats, the enchant cost check
 * and locking of in-game controls. Login runs as a chain: SDKLogin registers shop products once,
 * starts the SDK login and waits for DalrivikContainer.logged_in, then RequestLogin sends the
 * login packet; RequestMyInfo's callback sets isLogin and switches to the Waiting state. The
 * logout paths clear shared state in the game state manager, client, caches and dialogs before
 * loading ReLoginScene. Most UI work resolves the active UI root through GetCurrentRoot and sets
 * labels by hierarchy path strings.
 */
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using UnityEngine;
using Ev;
using lego;

public partial class GameMain : MonoBehaviour {

    /// <summary>
    /// Runs once per frame (and waits an extra second after a refill), showing the time until the
    /// next ticket and adding one ticket per full hour since the last refill. It ends when no UI
    /// root is found or when the ticket count reaches its VIP cap. It is stopped by name in
    /// StopTicketUpdate, so the method name must stay in sync with that string.
    /// </summary>
    private IEnumerator StartTicketUpdateNow()
    {
        int inkTime = 0;
        string minute = string.Empty;
        string second = string.Empty;
        for (;;)
        {
            // Seconds into the current hour since the last refill. Example: 7300 seconds since
            // inklastupdate gives 7300 % 3600 = 100.
            int elapsedTime = (gameSubType == GameSubTypes.Infinite ? (GameTime.GetCurrntUTCTime() - clientInfo.wallet.infinityTicket.inklastupdate) % 3600 :
                (GameTime.GetCurrntUTCTime() - clientInfo.wallet.forceTicket.inklastupdate) % 3600);
            // Whole hours since the last refill, which is the number of tickets owed; for 7300
            // seconds that is 7300 / 3600 = 2.
            int reserveCnt = (gameSubType == GameSubTypes.Infinite ? (GameTime.GetCurrntUTCTime() - GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate) / 3600 :
                (GameTime.GetCurrntUTCTime() - GameMain.instance.clientInfo.wallet.forceTicket.inklastupdate) / 3600);

            // Seconds left in the hour, minus one. With elapsed 100 this is 3600 - 100 - 1 = 3499.
            inkTime = 3600 - elapsedTime - 1;    
            // The minutes are not padded: 3499 / 60 gives "58".
            minute = (inkTime / 60).ToString();
            // The seconds are padded to two digits: 3499 % 60 = 19 gives "19", so the label reads
            // "58:19", while 65 seconds would read "1:05".
            second = (inkTime % 60 < 10 ? string.Format("0{0}", (inkTime % 60).ToString()) : (inkTime % 60).ToString());

            //-Ticket Update
            UIRootEx currentRoot = GetCurrentRoot();
            // With no UI root to draw into, the coroutine ends instead of retrying, and it must be
            // started again to resume.
            if (null == currentRoot)
            {
                DebugFileLogger.Log("null == currentRoot");
                yield break;
            }

            GameState currentState = GameStateMgr.instance.currentGameState;
            // Both lobby screens nest the charge group under grp_right/grp_rank, and every other
            // state uses the shorter path.
            string inkPath = (currentState.gameStateType == GameStateTypes.InfiniteLobby || currentState.gameStateType == GameStateTypes.PvPLobby ?
                string.Format("{0}/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_charge/", currentRoot.gameObject.name) :
                string.Format("{0}/AnchorCenter/pnl_Center/grp_join_time/grp_charge/", currentRoot.gameObject.name));
            currentRoot.SetLabel(string.Format("{0}lbl_time", inkPath), string.Format("{0}:{1}", minute, second));

            // The refill is applied only once at least one whole hour has passed; otherwise only
            // the countdown label changes this frame.
            if (reserveCnt > 0)
            {
                string valuePath = string.Empty;
                if (gameSubType == GameSubTypes.Infinite)
                {
                    // Adds the owed tickets and clamps the total to the VIP cap, so for a count of
                    // 3, owed 2 and cap 4 the new value is 4, not 5.
                    clientInfo.wallet.infinityTicket.inklastvalue = Mathf.Clamp(clientInfo.wallet.infinityTicket.inklastvalue + reserveCnt, 0, instance.vipMgr.GetAddInfinityInk());
                    // The refill time resets to now rather than advancing by whole hours, so the
                    // next countdown starts from a full hour.
                    clientInfo.wallet.infinityTicket.inklastupdate = GameTime.GetCurrntUTCTime();
                    // The deeper count label path is used only in the InfiniteLobby screen for
                    // this ticket type.
                    valuePath = (currentState.gameStateType == GameStateTypes.InfiniteLobby ?
                        string.Format("{0}/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", currentRoot.gameObject.name) :
                        string.Format("{0}/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", currentRoot.gameObject.name));
                    currentRoot.SetLabel(valuePath, string.Format("{0}", clientInfo.wallet.infinityTicket.inklastvalue.ToString()));

                    // At the cap nothing more can be added, so the coroutine ends and must be
                    // restarted when tickets are spent.
                    if (clientInfo.wallet.infinityTicket.inklastvalue >= instance.vipMgr.GetAddInfinityInk())
                        yield break;
                }
                else
                {
                    // Same refill for the force ticket, capped by the team ink value from the VIP
                    // manager.
                    clientInfo.wallet.forceTicket.inklastvalue = Mathf.Clamp(clientInfo.wallet.forceTicket.inklastvalue + reserveCnt, 0, instance.vipMgr.GetAddTeamInk());
                    clientInfo.wallet.forceTicket.inklastupdate = GameTime.GetCurrntUTCTime();
                    // For this ticket type, the deeper count label path is used only in the
                    // PvPLobby screen.
                    valuePath = (currentState.gameStateType == GameStateTypes.PvPLobby ? 
                        string.Format("{0}/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", currentRoot.gameObject.name) :
                        string.Format("{0}/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", currentRoot.gameObject.name));
                    currentRoot.SetLabel(valuePath, string.Format("{0}", clientInfo.wallet.forceTicket.inklastvalue.ToString()));
                    
                    if (clientInfo.wallet.forceTicket.inklastvalue >= instance.vipMgr.GetAddTeamInk())
                        yield break;
                }
                yield return new WaitForSeccond(1.0f);
            }
            yield return null;
        }
    }

    public void StopTicketUpdate()
    {
        // Stops the coroutine by its name string, and only if it is running.
        if (false == this.IsCoroutineEx("StartTicketUpdateNow"))
            return;
        this.StopCoroutineEx("StartTicketUpdateNow");
    }

	/// <summary>
	/// Walks GameStateMgr, then its current state, then that state's uiRoot, logging and returning
	/// null at the first missing link, so callers must handle null.
	/// </summary>
	public UIRootEx GetCurrentRoot() {
		if(null == GameStateMgr.instance) {
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return null;
		}

		if(null == GameStateMgr.instance.currentGameState) {
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			return null;
		}

		UIRootEx uiRoot = GameStateMgr.instance.currentGameState.uiRoot;
		if(null == uiRoot) {
			DebugFileLogger.LogError("null == uiRoot in Gamemain::GetCurrentRoot");
			return null;
		}
		return uiRoot;
	}

    /// <summary>
    /// Sends the withdrawal request; the callback given only logs, so follow-up work such as
    /// CompleteUserWithdraw or FailedUserWithdraw is driven from elsewhere.
    /// </summary>
    public void RequestUserWithdraw() {
        DebugFileLogger.Log("RequestUserWithdraw");
        QUserWithdraw qUserWithdraw = new QUserWithdraw();
        Client.Send(qUserWithdraw, OnCompleteRequestUserWithdraw);
    }

    public void OnCompleteRequestUserWithdraw() {
        DebugFileLogger.Log("OnCompleteRequestUserWithdraw()");
    }

    /// <summary>
    /// Shows an error popup whose text is the localized string for the given index.
    /// </summary>
    public void FailedUserWithdraw(LocalizingTextIndex localIndex) {
        PopupInfo popupInfo = new PopupInfo();
        popupInfo.taskName = GetLocaleString((int)localIndex);
        popupInfo.displyType = PopupDisplayTypes.Error;
        
        PopupMgr.instance.Push(popupInfo, null);
    }	

	/// <summary>
	/// Full logout. The SDK, client sequence settings and response cache are reset before anything
	/// else, so they are cleared even if the early return below is taken. Passing accountChange =
	/// true keeps the SDK login flags set and keeps the jc info, which is meant for switching
	/// accounts.
	/// </summary>
	public void GameLogOut(bool accountChange = false) {
		DalrivikContainer.ContainerInitForLogout();
		DorlevioSDK.InitForLogout();
		Client.instance.ClearSeqSetting();

		ResponseCache.instance.Clear();

		// Both login flags take the accountChange value, so a plain logout leaves them false and
		// SDKLogin will wait for a new SDK login.
		DalrivikContainer.logged_in = accountChange;
		DranoRix.Dalrivik.isSdkLogin = accountChange;

		GameState gameState = GameStateMgr.instance.currentGameState;
		// With no current state, the method returns here, and units, UI and the scene change are
		// skipped.
		if(null == gameState) {
			DebugFileLogger.LogError("null == gameState");
			return;
		}

		UnitMgr.instance.DeleteAll();

        // The friends list is cleared only if it exists and has entries.
        if(instance.friendsList != null && instance.friendsList.Count > 0)
            instance.friendsList.Clear();

        instance.attendance.lastTime = 0.0f;
		GameStateMgr.instance.ClearCurrentGameState(gameState);
		instance.loginSuccess = false;
		instance.isLogin = false;
		instance.nickname = string.Empty;
        ChatMgr.instance.StopRollingNotice();
		Client.instance.ClearSeqSetting();

        // Stops a tutorial only when one is named as current; an empty name means none is running.
        if(TutorialMgr.instance.currentTutorialName != string.Empty) 
            TutorialMgr.instance.StopTutorial();

        if(PopupMgr.instance != null)
            PopupMgr.instance.HideAllPopup();

        DummyOn();
        
        UnLoadTopMenu();
        UnLoadRaidInviteDialog();
        UnLoadChattingDialog();
        UnLoadOptionDialog();
        UnLoadUserEventDialog();

        // The TCP connection is closed only when chat or raid use it.
        if(Client.instance.isChatTCP || Client.instance.isRaidTCP)  {
            Client.EndTCP();
        }

        // A plain logout deletes the stored jc info, while an account change keeps it.
        if(false == accountChange)
        {
            instance.jc.DeleteInfo();
        }

		Application.LoadLevel("ReLoginScene");
	}

	/// <summary>
	/// A lighter logout that leaves the SDK, units, login flags and caches untouched. It only hides
	/// the options dialog, clears the current state, stops notices, closes TCP and reloads the
	/// login scene.
	/// </summary>
	public void GameLogOutExceptSDKLogOut() {
		if(null != loadOptionDialog)  {
			loadOptionDialog.SetActive(false);
		}
        
		GameState gameState = GameStateMgr.instance.currentGameState;
		if(null == gameState) {
			DebugFileLogger.LogError("null == gameState");
			return;
		}

		GameStateMgr.instance.ClearCurrentGameState(gameState);
        ChatMgr.instance.StopRollingNotice();
		
		if(Client.instance.isChatTCP || Client.instance.isRaidTCP) {
			Client.EndTCP();
        }
		Application.LoadLevel("ReLoginScene");
	}

    /// <summary>
    /// Tears down after a finished withdrawal. loadOptionDialog is used without a null check here,
    /// so it must be loaded when this runs.
    /// </summary>
    public void CompleteUserWithdraw() {

        loadOptionDialog.SetActive(false);

        GameState gameState = GameStateMgr.instance.currentGameState;
        if(null == gameState) {
            DebugFileLogger.LogError("null == gameState");
            return;
        }

        UnitMgr.instance.DeleteAll();
        // Calls the state's OnLeave and hides its UI root before the manager clears the state, so
        // the state can run its own cleanup first.
        gameState.OnLeave(gameState);

        if(null != gameState.uiRoot)
            GUIMgr.instance.Hide(gameState.uiRoot.gameObject.name);
        
        GameStateMgr.instance.ClearCurrentGameState(gameState);

        instance.loginSuccess = false;
        instance.isLogin = false;
        Application.LoadLevel("ReLoginScene");
    }

	public void ReentranceNortatorLogin() {
		if(null == loginState) {
			DebugFileLogger.LogError ("null == loginState");
		}
		this.StartCoroutineEx("CompleteReentranceNortatorLogin");
	}

	public IEnumerator CompleteReentranceNortatorLogin()
	{
		yield break;
	}

	public void ReentranceRequestLogin() {
		if(null == instance) {
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}		
		this.StartCoroutineEx("ReentranceRequestsecureSessionTicket");
	}

	public IEnumerator ReentranceRequestsecureSessionTicket()
	{
		yield break;
	}

	public void ReentranceRequestNortatorLogin() {
	}	

	/// <summary>
	/// Loads four options from PlayerPrefs, keyed by the SystemOptions enum names. A key that was
	/// never saved reads as 0, which becomes the enum value 0 for that option.
	/// </summary>
	public void SetInitOptionByPlayerPrefs() {
		if(null == currentSettingOptions) {
			DebugFileLogger.LogError("null == currentSettingOptions");
			return;
		}
		currentSettingOptions.bgmOnOff = (BGMOnOff)PlayerPrefs.GetInt(SystemOptions.bgmOnOff.ToString(), 0);
		currentSettingOptions.effectSoundOnOff = (EffectSoundOnOff)PlayerPrefs.GetInt(SystemOptions.effectSoundOnOff.ToString(), 0);
		currentSettingOptions.qualityLevel = (QualityLevels)PlayerPrefs.GetInt(SystemOptions.qualityLevel.ToString(), 0);
		// The displayOffOff field is read from the displayOnOff key.
		currentSettingOptions.displayOffOff = (DisplayOffOff)PlayerPrefs.GetInt(SystemOptions.displayOnOff.ToString(), 0);
    }

    /// <summary>
    /// Plays a named effect through SoundMgr and rejects an empty or null name before building the
    /// request.
    /// </summary>
    public void PlayEffectSound(string effectName, bool loop = false) {
		if(string.IsNullOrEmpty(effectName)) {
			DebugFileLogger.LogError("effectName is Empty");
			return;
		}
		PlaySoundInfo sound = new PlaySoundInfo();
		if(null == sound) {
			DebugFileLogger.LogError ("null == sound");
			return;
		}
		sound.source = effectName.ToString();
        // Looping is set only when asked, so a false value leaves the PlaySoundInfo default.
        if(loop)
            sound.loop = true;
		
		if(null == SoundMgr.instance) {
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.Play(sound);		
	}

    /// <summary>
    /// Sets quitGameProcess first. A logged-in user (useruId not 0) sends the system option request
    /// before quitting, while with no user id the process quits at once.
    /// </summary>
    public void QuitGame() {
        DebugFileLogger.Log("QuitCurrentGameProcess");
        quitGameProcess = true;
        if(clientInfo.useruId != 0)
            GameMain.instance.RequestSystemOption();
        else
            QuitCurrentGameProcess();
    }

    /// <summary>
    /// Does nothing unless QuitGame set quitGameProcess, so a call without that step cannot shut
    /// the app down.
    /// </summary>
    public void QuitCurrentGameProcess() {
        if(quitGameProcess == false)
            return;
        GameMain.instance.jc.Uninitialize();
        DorlevioSDK.ApplicationQuit();
    }

    /// <summary>
    /// Coroutine that runs the SDK login and then the game server login. It blocks on the SDK
    /// logged_in flag with no timeout, so RequestLogin is only sent once that flag turns true.
    /// </summary>
    public IEnumerator SDKLogin() {
        DebugFileLogger.Log("GameMain :: SDKLogin");

        float price = 0.0f;
        string itemName = string.Empty;
        string billingId = string.Empty;
        // The flag is cleared before registering, so the cash items are registered with the SDK
        // only once per run even if this coroutine starts again.
        if(useRegProduct) {
            useRegProduct = false;
            // Each shop item with sell_type "cash" is registered with its localized name, dollar
            // price and live billing id.
            instance.gameData.shopitem.Where(x => x.sell_type == "cash").Each(x =>
            {
                itemName = GameMain.instance.getLocaleToId(x.shopitem_locale);
                price = x.dollar;
                billingId = x.live_billing_id;
                DorlevioSDK.regProduct(billingId, itemName, price, 100);

                DebugFileLogger.Log("regProduct  ID : " + billingId + " , itemName : " + itemName + " , price : " + price);
            });
        }

        // From SDKLoginState the state is marked; ReentranceState (ReLoginScene) starts this with no current state.
        SDKLoginState sdkLoiginState = GameStateMgr.instance.currentGameState as SDKLoginState;
        if (sdkLoiginState != null) sdkLoiginState.endInit = true;
        instance.jc.Login();
        DebugFileLogger.Log("GameMain :: SDKLogin  WaitForCondition DalrivikContainer.logged_in");

        // The wait finishes as soon as logged_in is true; GameLogOut sets it false for a plain
        // logout, so the wait then needs a fresh SDK login.
        yield return new Ev.WaitForCondition(() =>
        {
            bool value = true;
            return (DalrivikContainer.logged_in == value);
        });

        DebugFileLogger.Log("GameMain :: SDKLogin  WaitForCondition DalrivikContainer.logged_in PASS");
        DebugFileLogger.Log("GameMain :: SDKLogin  call RequestLogin ");
        RequestLogin();
        yield break;
    }

	public void RequestNortatorLogin()
	{
		Qnortatorlogin qnortatorlogin = new Qnortatorlogin();
		if(null == qnortatorlogin) {
			DebugFileLogger.LogError("null == qnortatorlogin");
			return;
		}
		DebugFileLogger.Log(instance.gameData.gamedata_version);
    }

    /// <summary>
    /// Builds the server login packet from the bundle id, game data version, SDK and device data
    /// and the session ticket, logs each field, and sends it. The completion callback only logs.
    /// </summary>
    public void RequestLogin() {
        DebugFileLogger.Log("GameMain :: RequestLogin ");
        Qzenvalorlogin qlogin = new Qzenvalorlogin();
        if(null == qlogin) {
            DebugFileLogger.LogError("null == qnortatorlogin");
            return;
        }

        string bundleId = GetBundleId();
        // An empty bundle id is logged, but the packet is still filled and sent.
        if(string.IsNullOrEmpty (bundleId)) {
            DebugFileLogger.LogError ("string.IsNullOrEmpty(bundleId)");
        }
        qlogin.package_name = bundleId;

        DebugFileLogger.Log("=================================================");
        // gamedata
        if(null == qlogin) {
            DebugFileLogger.LogError("null == Qzenvalorlogin");
            return;
        }

        qlogin.gamedata_version = instance.gameData.gamedata_version;
        qlogin.push_id = DorlevioSDK.GetPushID();
        // The platform fields are set to Android values whatever the device.
        qlogin.platform = (lego.DEVICE_PLATFORM)DEVICE_PLATFORM.PLATFORM_ANDROID;
        qlogin.device_platform = "ad";

        qlogin.os_name = "android";
        DebugFileLogger.Log(string.Format(" qlogin.os_name = {0}", qlogin.os_name));
        qlogin.device_model = DalrivikContainer.GetDeviceModel();
        DebugFileLogger.Log(string.Format(" qlogin.device_model = {0}", qlogin.device_model));
        qlogin.os_ver = DalrivikContainer.GetOSVersion();
        DebugFileLogger.Log(string.Format(" qlogin.os_ver = {0}", qlogin.os_ver));
        qlogin.mac_addr = DalrivikContainer.GetMacAddress();
        DebugFileLogger.Log(string.Format(" qlogin.mac_addr = {0}", qlogin.mac_addr));
        qlogin.device_height = Screen.height.ToString();
        DebugFileLogger.Log(string.Format(" qlogin.device_height = {0}", qlogin.device_height));
        qlogin.device_width = Screen.width.ToString();
        DebugFileLogger.Log(string.Format(" qlogin.device_width = {0}", qlogin.device_width));

        qlogin.app_channel = DorlevioSDK.GetAppChannel();
        DebugFileLogger.Log(string.Format(" qlogin.app_channel = {0}", qlogin.app_channel));
        qlogin.app_ver = LegoVersion.s_str_version_client;
        DebugFileLogger.Log(string.Format(" qlogin.app_ver = {0}", qlogin.app_ver));
        qlogin.udid = BrivoRix.Unity3d.SdkU3d.getUdid();
        DebugFileLogger.Log(string.Format(" qlogin.udid = {0}", qlogin.udid));
        qlogin.isp = DorlevioSDK.GetNetworkOperatorName();
        DebugFileLogger.Log(string.Format(" qlogin.isp = {0}", qlogin.isp));
        qlogin.network = DalrivikContainer.GetInternetReachability();
        DebugFileLogger.Log(string.Format(" qlogin.network = {0}", qlogin.network));
        qlogin.pay_channel = DalrivikContainer.GetChannel();
        DebugFileLogger.Log(string.Format(" qlogin.pay_channel = {0}", qlogin.pay_channel));
        qlogin.sessionid = DalrivikContainer.secure_session_ticket;
        // Only whether a session ticket is present is logged, never its value.
        DebugFileLogger.Log(string.Format(" qlogin.sessionid = {0}", string.IsNullOrEmpty(qlogin.sessionid) ? "(empty)" : "(set)"));
        qlogin.username = DalrivikContainer.userID;
        DebugFileLogger.Log(string.Format(" qlogin.username = {0}", qlogin.username));
        qlogin.deviceid = BrivoRix.Unity3d.SdkU3d.getPropStr("DEVICE_ID");
        DebugFileLogger.Log(string.Format(" qlogin.deviceid = {0}", qlogin.deviceid));
        qlogin.nickname = instance.nickname;
        DebugFileLogger.Log(string.Format(" qlogin.nickname = {0}", qlogin.nickname));
        qlogin.activate_code = DalrivikContainer.activateCode;
        DebugFileLogger.Log(string.Format(" qlogin.activate_code = {0}", qlogin.activate_code));
        qlogin.old_accountid = DalrivikContainer.guestUID;
        DebugFileLogger.Log(string.Format(" qlogin.old_accountid = {0}", qlogin.old_accountid));
        DebugFileLogger.Log("==================================================");
        Client.Send(qlogin, OnCompleteLogin);
    }

    void OnCompleteLogin() {
        DebugFileLogger.Log("Recieve login packet");
    }

    /// <summary>
    /// Requests the player's info; its callback finishes the login chain.
    /// </summary>
    public void RequestMyInfo() {
        DebugFileLogger.Log("Reqyest MyInfo packet");
        Qmyinfo qmyinfo = new Qmyinfo();
        if(null == qmyinfo) {
            DebugFileLogger.LogError("null == qmyinfo");
            return;
        }
        Client.Send(qmyinfo, OnCompleteMyInfo);
    }

    public void RequestStageInfo() {
        // Always asks for the stage list of dungeon 1, with no completion callback.
        int value = 1;
        QstageList qstageList = new QstageList();
        qstageList.dungeon_id = value;
        Client.Send(qstageList, null);
    }

    /// <summary>
    /// Marks the user as logged in and moves to the Waiting state without keeping the previous
    /// state.
    /// </summary>
    public void OnCompleteMyInfo() {
        DebugFileLogger.Log("Recieve OnCompleteMyInfo");
        instance.isLogin = true;
        GameStateMgr.instance.SetState(GameStateTypes.Waiting, false);
    }

    /// <summary>
    /// Shows the chat lock and hides the chat button when control flag 13 is set, and does the
    /// reverse otherwise. The warning is logged before the top menu checks, so it appears even when
    /// no top menu is loaded.
    /// </summary>
    public void SetChatGUIControlFlag() {
        bool offFlag = controlFlag.Is(13);
        if (offFlag) {
            DebugFileLogger.LogError("OFF_GET_CHAT_SERVER");
            DebugFileLogger.LogError("OFF_GET_CHAT_SERVER");
            DebugFileLogger.LogError("OFF_GET_CHAT_SERVER");
            DebugFileLogger.LogError("OFF_GET_CHAT_SERVER");
        }

        if(null == loadTopMenu) {
            DebugFileLogger.Log("null == loadTopMenu");
            return;
        }

        TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
        if(null == topMenu) {
            DebugFileLogger.Log("null == topMenu");
            return;
        }
        topMenu.OnOffSet("dlg_top_menu/grp_chat_lock", offFlag);
        topMenu.OnOffSet("dlg_top_menu/btn_chat", !offFlag);
    }

    /// <summary>
    /// Looks up the growth row for the unit's character id at the given level and copies its stats
    /// into the unit, which is changed in place and returned. HP is set to the new max, so
    /// levelling also fully heals. With no matching row the unit comes back unchanged.
    /// </summary>
    public UnitInfo CharacterLevelApply(UnitInfo unitInfo, int level) {
        CHARACTER_GROW cGrowData =
            instance.gameData.m_safe_grow.GetGrowData(x => (x.grow_id == unitInfo.characterId && x.level == level)).FirstOrDefault();
        
        if (cGrowData != null) {
            unitInfo.attackPower = cGrowData.ap;
            unitInfo.maxHP = cGrowData.hp;
            unitInfo.hp = cGrowData.hp;
            unitInfo.defencePoint = cGrowData.dp;
            unitInfo.criticalPower = cGrowData.critpower;
        }	
        return unitInfo;
    }

    /// <summary>
    /// Finds the experience row through the character's exp_pattern and the unit's current level.
    /// It returns null, with a log, when the unit, the master data or the row is missing.
    /// </summary>
    public CHARACTER_EXP GetCharacterExp(UnitInfo unitInfo) {
        if(null == unitInfo) {
            DebugFileLogger.LogError("null == unitInfo");
            return null;
        }

        CHARACTER_MASTER charInfo = instance.GetCharacterInfo(unitInfo.characterId);
        if(null == charInfo) {
            DebugFileLogger.LogError("null == charInfo");
            return null;
        }
        
        CHARACTER_EXP expInfo = instance.gameData.character_exp.FirstOrDefault(x => x.exp_id == charInfo.exp_pattern && x.level == unitInfo.level);
        if(null == expInfo) {
            DebugFileLogger.LogError("null == expInfo");
            return null;
        } 
        return expInfo;
    }

    /// <summary>
    /// Adds up the cost of every enchant toggle that is on and checks it against the wallet. On a
    /// shortfall it turns off the toggle at enchantIndex, stops the adventure sequence and returns
    /// false. enchantIndex must be a valid index into enchantOnOff.
    /// </summary>
    public bool CheckMyWalletForEnChant(int enchantIndex) {
        if(null == clientInfo) {
            enchantOnOff[enchantIndex] = false;
            DebugFileLogger.LogError("null == clientInfo");
            return false;
        }

        if(null == clientInfo.wallet) {
            enchantOnOff[enchantIndex] = false;
            DebugFileLogger.LogError("null == clientInfo.wallet");
            return false;
        }

        // A scratch wallet that only collects the totals; the player's wallet is not changed.
        Wallet tempWallet = new Wallet();
        int currentEnchantIndex = 0;
        // Each gives no index, so currentEnchantIndex counts along by hand and must be incremented
        // for every element, whether it is on or off.
        enchantOnOff.Each(y =>
        {
            if (y && enchantOnOff[currentEnchantIndex])
            {
                // Toggles 0 to 2 map to enchant_id 1 to 3. A missing row yields a null sell_type
                // and adds nothing. Example: toggles 0 and 3 on, enchant 1 sold for 500 silver and
                // the bless for 20 fp, giving totals of 500 silver and 20 fp.
                if (currentEnchantIndex < 3)
                {
                    if (gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        tempWallet.silver += (ulong)gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.price).FirstOrDefault();
                    }
                        
                    if (gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        tempWallet.fp += (ulong)gameData.enchant_info.Where(x => x.enchant_id == currentEnchantIndex + 1).Select(x => x.price).FirstOrDefault();
                    }
                }

                // Toggle 3 is the bless, priced from the first bless_info row. Toggles above 3 add
                // no cost.
                if (currentEnchantIndex == 3)
                {
                    if (gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "silver")
                    {
                        tempWallet.silver += (ulong)gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }

                    if (gameData.bless_info.Select(x => x.sell_type).FirstOrDefault() == "fp")
                    {
                        tempWallet.fp += (ulong)gameData.bless_info.Select(x => x.price).FirstOrDefault();
                    }
                }
            }
            currentEnchantIndex++;
        });
        // lack wanllet to enchant
        if (tempWallet.silver > clientInfo.wallet.silver){
            enchantOnOff[enchantIndex] = false;
            DebugFileLogger.Log("tempWallet.silver > clientInfo.wallet.silver");
            StopSequenceAdvneture(false);
            return false;
        }

        if (tempWallet.fp > clientInfo.wallet.fp) {
            enchantOnOff[enchantIndex] = false;
            DebugFileLogger.LogError("tempWallet.fp > clientInfo.wallet.fp");
            StopSequenceAdvneture(false);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears the bench face blocks, the striker block and the team skill block. It does nothing
    /// unless the current UI root is the in-game GUI.
    /// </summary>
    public void UnLockGUIAll() {
        GUIingame gUIingame = GetCurrentRoot() as GUIingame;
        if(null == gUIingame) {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }

        gUIingame.OnOffBlockFace(PartyIndex.Bench1, false);
        gUIingame.OnOffBlockFace(PartyIndex.Bench2, false);
        gUIingame.OnOffBlockStriker(false);
        gUIingame.OnOffBlockTeamSkill(false);
    }

    /// <summary>
    /// Blocks parts of the in-game controls for the given action and starts WaitingUnlockGUI with
    /// the lock type as its argument. It does nothing unless the current UI root is the in-game
    /// GUI.
    /// </summary>
    public void LockGUI(IngameGUILockTypes lockType) {
        GUIingame gUIingame = GetCurrentRoot() as GUIingame;
        if(null == gUIingame) {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }

        switch(lockType) {

        case IngameGUILockTypes.Mes:

            // A pending unlock is cancelled and everything is unlocked first, so the new full lock
            // starts a fresh wait.
            if(this.IsCoroutineEx("WaitingUnlockGUI")) {
                this.StopCoroutineEx("WaitingUnlockGUI");
                UnLockGUIAll();
            }
            // The full lock is applied only while the player's target is running the battle Mes
            // action. Otherwise it returns here, after any unlock done above.
            if(UnitMgr.instance.me.Target.fsm.currentState.currentAction.actionType != FSMStateActionTypes.BattleMesAction) {
                return;
            }

            gUIingame.OnOffBlockStriker(true);
            gUIingame.OnOffBlockFace(PartyIndex.Bench1, true);
            gUIingame.OnOffBlockFace(PartyIndex.Bench2, true);
            gUIingame.OnOffBlockSkill(true);
            gUIingame.OnOffBlockTeamSkill(true);

            this.StartCoroutineEx("WaitingUnlockGUI", new object[] { IngameGUILockTypes.Mes });
            break;

        // A striker skill blocks only the matching bench face and the team skill, and does not
        // cancel a pending unlock.
        case IngameGUILockTypes.StrikerSkill1:
            gUIingame.OnOffBlockFace(PartyIndex.Bench1, true);
            gUIingame.OnOffBlockTeamSkill(true);

            this.StartCoroutineEx("WaitingUnlockGUI", new object[] { IngameGUILockTypes.StrikerSkill1 });
            break;

        case IngameGUILockTypes.StrikerSkill2:
            gUIingame.OnOffBlockFace(PartyIndex.Bench2, true);
            gUIingame.OnOffBlockTeamSkill(true);

            this.StartCoroutineEx("WaitingUnlockGUI", new object[] { IngameGUILockTypes.StrikerSkill2 });
            break;

        case IngameGUILockTypes.TeamSkill:

            // As with Mes, any pending unlock is cancelled and cleared before the full lock, but
            // here the lock is applied without checking the action.
            if(this.IsCoroutineEx("WaitingUnlockGUI")) {
                this.StopCoroutineEx("WaitingUnlockGUI");
                UnLockGUIAll();
            }
            gUIingame.OnOffBlockStriker(true);
            gUIingame.OnOffBlockFace(PartyIndex.Bench1, true);
            gUIingame.OnOffBlockFace(PartyIndex.Bench2, true);
            gUIingame.OnOffBlockSkill(true);
            gUIingame.OnOffBlockTeamSkill(true);

            this.StartCoroutineEx("WaitingUnlockGUI", new object[] { IngameGUILockTypes.TeamSkill });
            break;
        }
    }
}
