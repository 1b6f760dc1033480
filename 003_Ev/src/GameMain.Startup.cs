/*
 * Sets up the persistent GameMain singleton and the data one play flow keeps. The constructor
 * gives every field a starting value, and the first Awake registers the object, keeps it across
 * scene loads, applies screen and background settings, and builds the hidden network loading
 * screen and the SDK child object. Unity callbacks track pause and focus, release chat or finish a
 * pending review reward, and drop stored data on quit. Other methods run named coroutines through
 * CoroutineEx, checked by name so no second copy runs: the managers' XML loads in order, the ink
 * refill countdown, a memory-check loop and a grid relayout.
 */
using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;
using Ev;
using lego;


// GameMain은 하나의 플로우에서 고유하게 갖고 있는 데이터를 관리한다.
public partial class GameMain : MonoBehaviour {

    /// <summary>
    /// Gives each field its starting value before Awake runs, so lists, dictionaries and info
    /// objects start empty rather than null. The five-slot PartyInfo and Party arrays here, other
    /// than friendUserInfo, keep null entries.
    /// </summary>
    public GameMain() {
        friendInfo = new UnitInfo();
        requestFriendList = new List<ulong>();
        friendsList = new List<FriendInfo>();
        recommendFriendList = new List<FriendInfo>();
        friendInviteList = new List<FriendInfo>();
        IDSearchList = new List<FriendInfo>();
        raidFriendList = new List<RaidFriend>();
        kakaoFriendList = new List<KakaoFriend>();
        kakaoManageRecommandList = new List<KakaoFriend>();
        currentFriendNickname = string.Empty;
        friendUserInfo = new PartyInfo[5];
        // Each place starts blank (id 0: no unit), as an empty one of the player's own parties; OnRUserInfo and the
        // friend lobby's team buttons read them so.
        for (int i = 0; i < friendUserInfo.Length; i++) friendUserInfo[i] = new PartyInfo { unitInfo = new[] { new UnitInfo(), new UnitInfo(), new UnitInfo() } };
        canEnterFriendsLobby = true;
        frinedsInven = new List<FrinedsInven>();
        inviteFriendInfo = new List<InviteFriendInfo>();
        currentGroupInfo = new GROUP_INFO();
        enemyGroupInfo = new GROUP_INFO();
        currentTeamSkill = new SKILL_CHARACTER();
        currentCoupleInfo = new List<lego.COUPLE_INFO>();
        enemyCoupleInfo = new List<lego.COUPLE_INFO>();
        // One flag per enchant slot, four in all and all off. The four is*EnchantChecked arrays
        // below have the same shape and are set to all-off again in every Awake.
        enchantOnOff = new bool[4] {false, false, false, false};
        blessId = -1;
        m_Missions = new List<MissionData>();
        currentWorldMapPage = 1;
        WorldDungeon = new List<int>();
        Dungeon_event = new List<int>();
        suppressionDungeon = new List<SuppressionMap>();
        suppressionDatas = new List<SuppressionData>();
        SuppressionResetTime = -1;
        stageList = new List<lego.Stage>();
        currentDungeon = new DungeonInfo();
        currentStage = new StageInfo();
        rewardItemsName = new List<string>();
        rewardItemsType = new List<GIFT_TYPE>();
        rewardItemsId = new List<int>();
        rewardPotItemsName = new List<RewardPotInfo>();
        rewardPotItemsId = new List<int>();
        rewardPotItemsType = new List<GIFT_TYPE>();
        dungeonEventType = new List<string>();
        enemypartyInfos = new PartyInfo[5];
        m_PVPUserUnitDatas = new List<UnitInfo>();
        m_PVPEquipmentDatas = new List<EquipmentData>();
        m_FriendEquipmentDatas = new List<EquipmentData>();
        pvpUserName = string.Empty;
        pvpMyRankerInfo = new PVPRanker();
        pvpAllRanker = new List<PVPRanker>();
        pvpFriendsRanker = new List<PVPRanker>();
        pvpPlayerInfo = new PVPPlayerInfo();
        pvpEnemys = new List<Character>();
        // corps
        myCorpsRankerInfo = new CorpsRanker();
        corpsAllRanker = new List<CorpsRanker>();
        corpsFriendsRanker = new List<CorpsRanker>();
        corpsWinHistory = new List<CorpsHistory>();
        corpsLoseHistory = new List<CorpsHistory>();
        corpsPlayerInfo = new CorpsPlayerInfo();
        soloRaidUserUid = new List<ulong>();
        soloPartyInfos = new List<SoloRaidPartyInfo>();
        raidServerIP = string.Empty;
        raidToken = string.Empty;
        raidEnterType = global::lego.JoinState.JOIN_ROOM;
        prevRaidRoomType = global::lego.RoomState.EQUAL;
        raidPlayUserIds = new List<ulong>();
        raidUsers = new List<RaidUser>();
        raidRoomInfo = new global::lego.RaidRoom();
        raidUserPartyInfo = new PartyInfo[5];
        raidUserParty = new Party[5];
        raidRoundXmlName = string.Empty;
        raidCameraTarget = -1;
        raidInviteMessage = string.Empty;
        raidInviteInfo = new RaidInviteInfo();
        remainTimeForKick = 30;
        raidOpenTime = string.Empty;
        remaindRaidOpenTime = string.Empty;
        gainSilverToSendServer = new SafeInt(0);
        m_CharacterPropertyColor = new Dictionary<int, Color>();
        m_ScrollInfo = new List<Scroll>();
        m_CurrentScrolls = new List<SCROLL_COMBINE>();
        m_autoflag = global::lego.AutoFlag.AutoOFF;
        m_continueflag = global::lego.ContinueFlag.ContinueOFF;
        m_Locales = new Dictionary<string, string>();
        m_TempLocaleText = string.Empty;
        LobbbyEntryTime = new DateTime();
        partyInfos = new PartyInfo[5];
        partyTempInfos = new PartyInfo[5];
        normalCharacterTr = new Vector3(0f, -2996.758f, -4.5f);
        popupCharacterTr = new Vector3(-3000f, 0f, 0f);
        focusingUnitTr = new Vector3(-1.6f, 1.0f, 0.8f);
        popupFocusingUnitTr = Vector3.zero;
        charCamOriginPosition = Vector3.zero;
        charCamOriginRect = new Rect(0f, 0f, 0f, 0f);
        partyStateNormalRect = new Rect(-0.43f, 0.12f, 1.0f, 2.09f);
        prevPartyUnit = new UnitInfo();
        currentSellCharacter = new List<UnitInfo>();
        curEquipId = -1;
        adventureFriendsListId = -1;
        supportFriendList = new List<FriendInfo>();
        m_ReinforceUnitDatas = new List<UnitInfo>();
        reinforcebasecharuindex = new RequestReinforce();
        reinforceoffercharuIdindex = new RequestReinforce();
        m_CombineUnitDatas = new List<UnitInfo>();
        combineResultCharacter = new UnitInfo();
        combinecharLhs = new RequestCombine();
        combinecharRhs = new RequestCombine();
        m_UpgradeEffectName = "eff_upgrade_1";
        m_SuccessEffectName = "eff_combine";
        m_SuccNumEffectName = string.Empty;
        m_SuccTextEffectName = string.Empty;
        awakencharindex = new RequestCombine();
        equipdataRhs = new EquipmentData();
        equipdataLhs = new EquipmentData();
        reinforceEquipmentDatas = new List<EquipmentData>();
        combineEquipmentDatas = new List<EquipmentData>();
        currentCombineEquipmentId = -1;

        // gacha
        charInstall = new UnitData();
        equipdataInstall = new EquipmentData();
        unitGachaDatas = new List<UnitInfo>();
        equipmentGachaDatas = new List<EquipmentData>();
        gachaViewSequence = new List<int>();
        shopItemId = -1;
        shopState = GoShopState.GACHA;

        // result
        gameResultInfo = new GameResultInfo();
        prevExp = new int[5];
        prevLv = new int[5];
        maxLvCharacter = new List<int>();
        m_MaxPopupDelay = 0.2f;

        // album
        albumMap = new Dictionary<int, Album>();
        albumDatas = new List<AlbumUnitInfo>();
        equipAlbumMap = new Dictionary<int, EquipAlbumInfo>();
        equipAlbumDatas = new List<EQUIPMENT>();
        specialAlbumDatas = new List<SpecialAlbum>();
        clubDatas = new List<GROUP_INFO>();
        coupleDatas = new List<COUPLE_INFO>();

        m_StageResultRewards = new List<int>();
        curCardPosition = new global::Ev.Lookup<int, RewardPot>();
        notice1 = "notice_1";
        notice2 = "notice_2";
        notice3 = "notice_3";
        finalNoticeShow1 = true;
        finalNoticeShow2 = true;
        finalNoticeShow3 = true;
        finalNoticeShow4 = true;
        finalNoticeShow5 = true;
        topMenuPos = Vector3.zero;
        m_DefaultRotation = new Vector3[3];

        // dummy
        m_DummyCharacterPos = new Vector3(-2.835344f, -2998.8f, 0.36f);
        m_DummyCharacterRot = new Vector3(10f, 0f, 0f);

        m_TempPrefabName = string.Empty;
        boastUserIndex = -1;
        currentSceneName = string.Empty;
        loginId = "dorlevio";
        password = "dorlevio";
        nickname = string.Empty;
        useKakaoTalkCI = true;
        usePublisherCI = true;
        useDorleVioCI = true;
        useRegProduct = true;
        package_reward = new List<PackageReward>();
        contents_msg = string.Empty;
        contents_lobby_msg = string.Empty;
        controlFlag = new BitPack();
        
        // No popup is marked as showing until popup code changes this state.
        Current_PopupState = PopState.NO_USE_POPUP;
        popupDataInfos = new List<PopupDataInfo>();

        myPassive = new List<PassiveStatus>();
        HelpNPC = @"http://www.naver.com";
        clientInfo = new ClientInfo();
        vipMgr = new VIPmgr();

        m_UnitDatas = new List<UnitInfo>();
        m_ElementDatas = new List<ElementData>();
        m_EquipmentDatas = new List<EquipmentData>();
        clientKakaoInfo = new KakaoFriend();

        currentSettingOptions = new SettingOptions();

        currnetInfinityScore = new SafeInt();
        infinityDungeonInfo = new InfinityDungeonInfo();
        infinityFriendRank = new List<InfinityRanker>();
        infinityGeneralRank = new List<InfinityRanker>();
        infinityMyInfo = new InfinityFightInfo();
        infinityMyRank = new InfinityRanker();

        weeklyShopList = new List<WeeklyShopItem>();
        formerlyBuyShopIDList = new List<int>();
        equipSourceIds = new List<ulong>();

        gameReward = new GameRewardInfo();

        giftInfoList = new List<GiftInfo>();
        giftAllTakeList = new List<GiftInfo>();
        giftAllTakeListUid = new List<ulong>();

        questList = new List<Quest>();
        dailyQuestList = new List<Quest>();
        weeklyQuestList = new List<Quest>();
        achieveQuestList = new List<Quest>();
        mainQuestList = new List<Quest>();
        eventQuestList = new List<Quest>();
        questInfotList = new List<QUEST_INFO>();
        canQuestReward = true;
        questMap = new Dictionary<int, Quest>();
        canPickingEffect = true;

        useNGUIDebug = true;

        attendance = new Attendance();
        currentStateBossid = -1;
        cpmLogicName = @"immortal_cross";
        isAdvEnchantChecked = new bool[4] { false, false, false, false };
        isInfinityEnchantChecked = new bool[4] { false, false, false, false };
        isPVPEnchantChecked = new bool[4] { false, false, false, false };
        isRaidEnchantChecked = new bool[4] { false, false, false, false };

        rewardList = new List<LookGift>();
        addItems = new List<ShopItem>();

        m_questEventInfo = new QuestEventInfo();
        m_QuestInfoDic = new Dictionary<int, QuestEventInfo>();

        sequenceRewardWindowInfo = new SequenceRewardWindowInfo();

    }

    /// <summary>
    /// Backing field of instance. The first Awake sets it and OnApplicationQuit clears it, so
    /// instance reads null before that Awake and after quit.
    /// </summary>
    private static GameMain m_GameMain = null;

    /// <summary>
    /// Read-only accessor. Nothing here creates a GameMain on demand, so callers get null whenever
    /// no GameMain has woken.
    /// </summary>
    public static GameMain instance {
        get {
            return m_GameMain;
        }
    }

    /// <summary>
    /// Any GameMain's Awake turns on the NGUI debug output as the useNGUIDebug field sets it. Only
    /// the first one registers itself and builds the shared setup; every Awake runs the resets at
    /// the end.
    /// </summary>
    void Awake() {
        // *NGUI사용을 위한 코드
        NGUIDebug.useNGUIDebug = useNGUIDebug;

        // A later GameMain skips this block and leaves the registered instance as it is, but still
        // runs the resets below.
        if (m_GameMain == null) {
            GameObject.DontDestroyOnLoad(gameObject);

            // The allAlbum assignment below goes through instance, so the singleton must be set
            // first or that line would dereference null.
            m_GameMain = this;

            // The three party-change slots all start in the Change state.
            currentPartyChangeInfo = new PartyChangeStates[3];
            currentPartyChangeInfo[0] = PartyChangeStates.Change;
            currentPartyChangeInfo[1] = PartyChangeStates.Change;
            currentPartyChangeInfo[2] = PartyChangeStates.Change;

            // 모바일에서는 동작하지 않음
            Application.runInBackground = true;
            // High background loading priority lets asynchronous loads use more of each frame, at
            // the cost of frame time while they run.
            Application.backgroundLoadingPriority = ThreadPriority.High;

            // Stops the device screen from dimming or sleeping during play.
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            ScreenEx.RateScreen();

            SlangFilter.LoadLocal();

            // The loading screen is built here, under GameMain, so it exists before any scene
            // needs it.
            LoadNetworkdLoadingScreen();

            BuildCharacterPropertyColor();

            DebugFileLogger.is_use_origin_logger = false;

            CheckPoint.Initailize();
            InitializeLobbyCharacter();
            instance.allAlbum = new Dictionary<string, List<AlbumUnitInfo>>();
            InitializeShowNotice();

            // dalrivik
            GameObject dalrivik = new GameObject(@"Dalrivik");
            if (null != dalrivik) {
                // A child of a DontDestroyOnLoad object survives scene loads with it, so the SDK
                // components live as long as GameMain.
                dalrivik.transform.parent = transform;

                dalrivik.AddComponent<DorlevioSDK>();
                // jc keeps the container so that OnApplicationQuit can call Uninitialize on it.
                jc = dalrivik.AddComponent<DalrivikContainer>();
            }

            DebugFileLogger.Log(@"GameMain :: DorlevioSDK.StartCH()");
            // StartCH runs only after the DorlevioSDK component has been added above.
            DorlevioSDK.StartCH();
        }

        // These resets run on every Awake: the HTTP sequence error flag and the enchant checks of
        // all four modes go back to off.
        isHTTPSequenceError = false;
        isAdvEnchantChecked = new bool[4] { false, false, false, false };
        isInfinityEnchantChecked = new bool[4] { false, false, false, false };
        isPVPEnchantChecked = new bool[4] { false, false, false, false };
        isRaidEnchantChecked = new bool[4] { false, false, false, false };
    }

    private void Showregid() {
    }

    // NetWork로딩이 로비 이후에 즉시 구동되어 로비에서 자주 보이는 문제가 있어
    // Awake()에서 실행하도록 함수로 분리
    private void LoadNetworkdLoadingScreen() {
        // A prefab missing from Resources is logged and no screen is made, so networkLoadingScreen
        // stays null and later null checks must handle that.
        m_NetworkLoadingScreenPrefab = Resources.Load("LoadingScreen/network_loading", typeof(GameObject)) as GameObject;

        if (null == m_NetworkLoadingScreenPrefab) {
            DebugFileLogger.LogError(@"null == m_NetworkLoadingScreenPrefab");
            return;
        }

        networkLoadingScreen = (GameObject)Instantiate(m_NetworkLoadingScreenPrefab);

        if (null == networkLoadingScreen) {
            return;
        }

        // The black background is found by its path inside the prefab, and UIStrechX is added to
        // it.
        Transform background = networkLoadingScreen.transform.Find("AnchorCenter/pnl_Center/sdspr_blck_bg");

        if (null == background) {
            return;
        }

        background.gameObject.AddComponent<UIStrechX>();

        // The screen is parked at y = 3000, made a child of GameMain so it persists across scenes,
        // and left inactive until something activates it.
        networkLoadingScreen.transform.position = new Vector3(0f, 3000f, -1f);
        networkLoadingScreen.transform.parent = transform;
        networkLoadingScreen.SetActive(false);
    }

    /// <summary>
    /// Clears the singleton first, so instance reads null for the rest of shutdown. It then empties
    /// and drops the stored lists and data, destroys the loading screen, and lets the SDK container
    /// and the chat manager release their state.
    /// </summary>
    void OnApplicationQuit() {
        m_GameMain = null;

        if (null != m_UnitDatas) {
            m_UnitDatas.Clear();
            m_UnitDatas = null;
        }

        if (null != m_ElementDatas) {
            m_ElementDatas.Clear();
            m_ElementDatas = null;
        }

        if (null != WorldDungeon) {
            WorldDungeon.Clear();
            WorldDungeon = null;
        }

        if (null != stageList) {
            stageList.Clear();
            stageList = null;
        }

        if (null != friendsList) {
            friendsList.Clear();
            friendsList = null;
        }

        if (null != recommendFriendList) {
            recommendFriendList.Clear();
            recommendFriendList = null;
        }

        if (null != friendInviteList) {
            friendInviteList.Clear();
            friendInviteList = null;
        }
        gameData = null;
        localeData = null;

        if (null != networkLoadingScreen) {
            // DestroyImmediate removes the object at once rather than at the end of the frame,
            // which matters because the application is closing.
            DestroyImmediate(networkLoadingScreen);
            networkLoadingScreen = null;
        }

        if (null != m_CharacterPropertyColor) {
            m_CharacterPropertyColor.Clear();
            m_CharacterPropertyColor = null;
        }

        if (null != currentSettingOptions) {
            currentSettingOptions = null;
        }

        if (null != enchantOnOff) {
            enchantOnOff = null;
        }

        if (null != m_Missions) {
            m_Missions.Clear();
            m_Missions = null;
        }

        if (null != currentRaidInfo) {
            currentRaidInfo = null;
        }

        if (null != inviteFriendInfo) {
            inviteFriendInfo.Clear();
            inviteFriendInfo = null;
        }

        if (null != rewardPotItemsName) {
            rewardPotItemsName.Clear();
            rewardPotItemsName = null;
        }

        if (null != rewardPotItemsId) {
            rewardPotItemsId.Clear();
            rewardPotItemsId = null;
        }

        if (null != rewardPotItemsType) {
            rewardPotItemsType.Clear();
            rewardPotItemsType = null;
        }

        DebugFileLogger.LogWarning(@"what end OnApplicationQuit!!!");

        // jc is null on a GameMain that never ran the first-instance block of Awake, so the check
        // keeps quit from throwing there.
        if (null != jc) {
            jc.Uninitialize();
        }

        if (null != ChatMgr.instance) {
            ChatMgr.instance.Clear();
        }

        activeOpenTimeRaidInfo = null;

        if (normalData != null)
        {
            normalData = null;
        }

        if (InfinityData != null)
        {
            InfinityData = null;
        }

        if (PvpData != null)
        {
            PvpData = null;
        }

        if (legionData != null)
        {
            legionData = null;
        }
    }

    /// <summary>
    /// Unity passes true when the app goes to the background and false when it returns, and isPause
    /// mirrors this for other code. On resume a pending review reward may be completed; on pause
    /// chat is released.
    /// </summary>
    void OnApplicationPause(bool pause) {
        isPause = pause;

        DebugFileLogger.Log(@"GameMain OnApplicationPause : " + pause);

        if (false == pause) {
            // canReviewReward가 OnCompleteGetReviewInfo()에서 실행되므로 그 후에 동작해야 함
            // 알림으로 밖으로 나갔다가 바로 앱으로 돌아왔을때 동작하지 않아 OnCompleteGetReviewInfo()으로 이동
            if (canReviewReward)
            {
                // The flag is cleared before the lobby checks, so the reward is completed at most
                // once. It is also dropped when the lobby isn't the current state.
                canReviewReward = false;

                // UIRoot를 못찾습니다 (Current Scene : TutorialScene) 로그가 출력되어 확인
                if (null == (GameStateMgr.instance.currentGameState as LobbyState))
                {
                    DebugFileLogger.LogError(@"GameStateMgr.instance.currentGameState is null :: OnApplicationPause in GameMain");
                    if (GUIMgr.instance != null) {
                        GUIMgr.instance.OnPause(pause);
                    }
                    return;
                }

                GUIlobby lobbyUI = (GameStateMgr.instance.currentGameState as LobbyState).uiRoot as GUIlobby;

                if (null == lobbyUI)
                {
                    DebugFileLogger.LogError(@"uiRoot is null :: OnApplicationPause in GameMain");
                    if (GUIMgr.instance != null) {
                        GUIMgr.instance.OnPause(pause);
                    }
                    return;
                }

                lobbyUI.CompleteReviewReward();
            }
        }
        else {
            // Going to the background releases the chat manager and hides an open chat dialog. The
            // dialog check runs only when a chat manager exists.
            if (null != ChatMgr.instance) {
                ChatMgr.instance.Release();

                if (IsActiveChattingDialog) {
                    HideChattingDialog();
                }
            }
        }

        // jira#13749, fmod sound pause/resume로 인하여 AudioListener.pause가 true로 설정되면 다시 스테이지 시작시 false 설정되지 않는 경우 발생하여 추가된 코드 입니다.
        if (GUIMgr.instance != null) {
            // This is reached on both pause and resume unless the review branch returned early, in
            // which case GUIMgr receives the resume before that return.
            GUIMgr.instance.OnPause(pause);
        }
    }

    /// <summary>
    /// Only records the focus state in isFocus; nothing else reacts to it here.
    /// </summary>
    void OnApplicationFocus(bool focus) {
        DebugFileLogger.Log(@"GameMain OnApplicationFocus : " + focus);

        isFocus = focus;
    }

    /// <summary>
    /// The name check keeps a second LoadXML from starting while one is running, so repeated calls
    /// are harmless.
    /// </summary>
    public void InitializeXML() {
        if (false == CoroutineEx.IsCoroutineEx(this, @"LoadXML")) {
            CoroutineEx.StartCoroutineEx(this, @"LoadXML");
        }
    }

    /// <summary>
    /// Loads in a fixed order: ProjectileMgr, MesMgr, AIMgr, BuffMgr, MissionMgr. Each manager that
    /// hasn't finished and isn't already loading gets its own LoadXML started, and this coroutine
    /// waits for its completeLoad before going on. A manager already loaded is skipped, and one
    /// whose load is already running is not waited for.
    /// </summary>
    private IEnumerator LoadXML() {
        if (!ProjectileMgr.instance.completeLoad && !CoroutineEx.IsCoroutineEx(ProjectileMgr.instance, @"LoadXML")) {
            CoroutineEx.StartCoroutineEx(ProjectileMgr.instance, @"LoadXML");
            yield return new WaitForCondition(() => ProjectileMgr.instance.completeLoad);
        }

        if (!MesMgr.instance.completeLoad && !CoroutineEx.IsCoroutineEx(MesMgr.instance, @"LoadXML")) {
            CoroutineEx.StartCoroutineEx(MesMgr.instance, @"LoadXML");
            yield return new WaitForCondition(() => MesMgr.instance.completeLoad);
        }

        if (!AIMgr.instance.completeLoad && !CoroutineEx.IsCoroutineEx(AIMgr.instance, @"LoadXML")) {
            CoroutineEx.StartCoroutineEx(AIMgr.instance, @"LoadXML");
            yield return new WaitForCondition(() => AIMgr.instance.completeLoad);
        }

        if (!BuffMgr.instance.completeLoad && !CoroutineEx.IsCoroutineEx(BuffMgr.instance, @"LoadXML")) {
            CoroutineEx.StartCoroutineEx(BuffMgr.instance, @"LoadXML");
            yield return new WaitForCondition(() => BuffMgr.instance.completeLoad);
        }

        if (!MissionMgr.instance.completeLoad && !CoroutineEx.IsCoroutineEx(MissionMgr.instance, @"LoadXML")) {
            CoroutineEx.StartCoroutineEx(MissionMgr.instance, @"LoadXML");
            yield return new WaitForCondition(() => MissionMgr.instance.completeLoad);
        }
    }

    /// <summary>
    /// Asks the server for the user whose uid is in currentUserInfoUid. A uid of 0 is logged and
    /// nothing is sent. canEnterFriendsLobby, which the constructor sets to true, is lowered before
    /// the request goes out.
    /// </summary>
    public void RequestUserInfo() {
        DebugFileLogger.Log(@"RequestUserInfo");
        
        
        if (0 == currentUserInfoUid) {
            DebugFileLogger.LogError(@"GameMain.instance.currentUserInfoUid == 0");
            return;
        }
        
        canEnterFriendsLobby = false;
        QuserInfo userinfo = new QuserInfo();
        userinfo.req_useruid = instance.currentUserInfoUid;
        DebugFileLogger.LogWarning(@"useruid : " + instance.currentUserInfoUid);
        // The request goes out with OnCompleteSendUserInfo as its completion callback, and that
        // method has an empty body.
        Client.Send(userinfo, OnCompleteSendUserInfo);
    }

    public void OnCompleteSendUserInfo() {
    }

    /// <summary>
    /// Moves the game to the FriendLobby state once the friend's user info is complete.
    /// </summary>
    public void RCompleteFriendUserInfo() {
        GameStateMgr.instance.SetState(GameStateTypes.FriendLobby, true);
    }

    /// <summary>
    /// Lays the grid out in one horizontal pass, then sets it to Vertical through
    /// WaitForReposition. A null grid is logged and nothing changes.
    /// </summary>
    public void Reposition(UIGrid grid) {
        if (null == grid) {
            DebugFileLogger.LogError(@"null == grid");
            return;
        }

        grid.arrangement = UIGrid.Arrangement.Horizontal;
        grid.repositionNow = true;

        CoroutineEx.StartCoroutineEx(this, @"WaitForReposition", grid);
    }

    public IEnumerator WaitForReposition(UIGrid grid) {
        if (null == grid) {
            DebugFileLogger.LogError(@"null == grid");
            yield break;
        }

        // NGUI's UIGrid sets repositionNow back to false after it repositions, so this waits for
        // that pass before switching the arrangement.
        yield return new WaitForCondition(() => !grid.repositionNow);

        grid.arrangement = UIGrid.Arrangement.Vertical;
    }

    /// <summary>
    /// Searches gameData.character_master for the row with a matching character_id. Ids of zero or
    /// below are rejected without a search. Both a bad id and a missing row log an error and return
    /// null, so callers must check; with duplicate ids the first row wins.
    /// </summary>
    public CHARACTER_MASTER GetCharacterInfo(int characterID) {
        if (characterID <= 0) {
            DebugFileLogger.LogError(@"Invalid CharacterID : " + characterID);
            return null;
        }

        CHARACTER_MASTER characterInfo = gameData.character_master.FirstOrDefault(x => x.character_id == characterID);

        if (null == characterInfo) {
            DebugFileLogger.LogError(@"null == characterInfo");
            return null;
        }

        return characterInfo;
    }

    public void SendMemoryWarningMessage(string message) {
        // Goes through instance, the registered singleton, which may not be this object.
        instance.SendLogReport(message);
    }

    #region MemoryCheck

    /// <summary>
    /// Stops a running copy by name before starting, so only one memory-check loop runs at a time.
    /// </summary>
    public void StartMemoryCheck() {
        if (true == CoroutineEx.IsCoroutineEx(this, @"StartMemoryCheckUpdate")) {
            CoroutineEx.StopCoroutineEx(this, @"StartMemoryCheckUpdate");
        }

        CoroutineEx.StartCoroutineEx(this, @"StartMemoryCheckUpdate");
    }

    /// <summary>
    /// Loops without end, waiting 10 seconds each time and doing nothing between waits.
    /// </summary>
    IEnumerator StartMemoryCheckUpdate() {
        for (; ; ) {
            yield return new WaitForSeccond(10f);
        }
    }
    #endregion MemoryCheck

    #region StartInk
    /// <summary>
    /// Restarts the countdown so it reads the current ink value and last-update time. Only one ink
    /// timer runs at a time.
    /// </summary>
    public void StartInkUpdate() {
        if (true == CoroutineEx.IsCoroutineEx(this, @"StartInkUpdateNow")) {
            CoroutineEx.StopCoroutineEx(this, @"StartInkUpdateNow");
        }

        CoroutineEx.StartCoroutineEx(this, @"StartInkUpdateNow");
    }

    /// <summary>
    /// Shows the current ink in the top menu. While ink is below the cap of 10 plus
    /// vipMgr.GetAddInk(), it ticks every 0.1 s, showing the time left until the next point and
    /// adding earned points locally. One point is earned every 1800 s counted from inklastupdate.
    /// Without a loaded top menu it stops at once.
    /// </summary>
    IEnumerator StartInkUpdateNow() {
        if (null == loadTopMenu) {
            DebugFileLogger.Log(@"null == loadTopMenu");
            yield break;
        }

        TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
        if (null == topMenu) {
            DebugFileLogger.Log(@"null == topMenu");
            yield break;
        }
        topMenu.SetInkValue(instance.clientInfo.wallet.ink.inklastvalue);

        // When ink is already full at the start, the timer text is cleared and no countdown runs.
        if (instance.clientInfo.wallet.ink.inklastvalue >= 10 + vipMgr.GetAddInk()) {
            topMenu.SetInkTime(string.Empty);
            yield break;
        }

        int inkTime = 0;
        string minute = string.Empty;
        string second = string.Empty;

        while (true) {
            // Example: 4000 s since inklastupdate gives elapsed 4000 % 1800 = 400 and reserveCnt
            // 4000 / 1800 = 2, so inkTime = 1800 - 400 - 1 = 1399 seconds left.
            int elapsedTime = (GameTime.GetCurrntUTCTime() - instance.clientInfo.wallet.ink.inklastupdate) % 1800;
            int reserveCnt = (GameTime.GetCurrntUTCTime() - instance.clientInfo.wallet.ink.inklastupdate) / 1800;

            inkTime = 1800 - elapsedTime - 1;

            // 1399 gives minute "23" and second 19, shown as "23:19". 65 gives "1" and "05":
            // seconds are padded to two digits and minutes are not.
            minute = (inkTime / 60).ToString();
            second = inkTime % 60 < 10 ? string.Format(@"0{0}", (inkTime % 60).ToString()) : (inkTime % 60).ToString();

            if (null == topMenu) {
                yield break;
            }

            if (instance.clientInfo.wallet.ink.inklastvalue < 10 + vipMgr.GetAddInk()) {
                topMenu.SetInkTime(string.Format(@"{0}:{1}", minute, second));
            }
            else {
                topMenu.SetInkTime(string.Empty);
            }

            // When at least one full period has passed, the earned points are added, clamped to 0
            // through the cap, and inklastupdate moves to now, so the next 1800 s period starts
            // from this moment. Example: value 7, cap 10 and reserveCnt 5 give 10.
            if (reserveCnt > 0) {
                if (null == instance.clientInfo) {
                    DebugFileLogger.LogError(@"null == GameMain.instance.clientInfo");
                    continue;
                }

                if (null == instance.clientInfo.wallet) {
                    DebugFileLogger.LogError(@"null == GameMain.instance.clientInfo.wallet");
                    continue;
                }

                if (null == instance.clientInfo.wallet.ink) {
                    DebugFileLogger.LogError(@"null == GameMain.instance.clientInfo.wallet.ink");
                    continue;
                }

                instance.clientInfo.wallet.ink.inklastvalue = Mathf.Clamp(instance.clientInfo.wallet.ink.inklastvalue + reserveCnt, 0, 10 + vipMgr.GetAddInk());
                instance.clientInfo.wallet.ink.inklastupdate = GameTime.GetCurrntUTCTime();

                topMenu.SetInkValue(instance.clientInfo.wallet.ink.inklastvalue);

                // Once full, the timer text is cleared and the coroutine ends. A later drop in ink
                // needs StartInkUpdate to start the countdown again.
                if (instance.clientInfo.wallet.ink.inklastvalue >= 10 + vipMgr.GetAddInk()) {
                    topMenu.SetInkTime(string.Empty);
                    yield break;
                }
            }

            // Polling every 0.1 s keeps the seconds display current.
            yield return new WaitForSeccond(0.1f);
        }
    }
    #endregion StartInk

    #region StartTicket
    /// <summary>
    /// Uses the same stop-then-start by name as the ink timer, so at most one StartTicketUpdateNow
    /// coroutine runs.
    /// </summary>
    public void StartTicketUpdate() {
        if (true == CoroutineEx.IsCoroutineEx(this, @"StartTicketUpdateNow")) {
            CoroutineEx.StopCoroutineEx(this, @"StartTicketUpdateNow");
        }

        CoroutineEx.StartCoroutineEx(this, @"StartTicketUpdateNow");
    }
    #endregion StartTicket
}
