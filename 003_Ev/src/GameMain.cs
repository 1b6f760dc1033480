/*
 * Holds the shared state of the GameMain component as fields, covering login and account values,
 * loaded game data, quests, gifts, friends, dungeon and stage selection, PVP, legion and raid
 * sessions, party and inventory selections, reinforce and combine targets, albums, notices, and
 * dialog prefabs and instances. The fields carry no logic of their own. Any code holding a
 * reference to the component can read or write the public ones, so a field's value at a given
 * moment depends on which writer ran last. Public fields of types Unity can serialize are saved
 * with the scene or prefab and shown in the Inspector. Private fields, dictionaries and fields
 * marked NonSerialized are not.
 */
using UnityEngine;
using System.Collections.Generic;

using Ev;

using static FSMData;
using ProtoBuf;

using lego;

public partial class GameMain : MonoBehaviour
{
    /// <summary>
    /// Unity does not serialize Dictionary fields, so this map never appears in the Inspector and
    /// stays null until code assigns it. The same holds for questMap, albumMap and equipAlbumMap.
    /// Only m_QuestInfoDic gets a non-null value, an empty dictionary, from its initializer.
    /// </summary>
    public Dictionary<string, List<AlbumUnitInfo>> allAlbum;
    public bool DebugMessage;
    public bool completeData;
    /// <summary>
    /// Because this field is public and serialized, a value stored in the scene or prefab replaces
    /// the empty-string initializer when the component loads. Initializers on other public fields,
    /// such as loginSuccess, contents_id, pvpUserName and boastFriendCount, are likewise only
    /// defaults for a newly added component.
    /// </summary>
    public string currentSceneName = "";
    public bool loginSuccess = false;
    public bool isFocus;
    public bool isPause;
    public string loginId;
    public string password;
    public string nickname;
    public float defaultFadeInOutTime;
    public LoginState loginState;
    public bool useKakaoTalkCI;
    public bool usePublisherCI;
    public bool useDorleVioCI;
    public bool isLogin;
    public bool useRegProduct;
    public Rmyinfo myInfo;
    public SafeGameData gameData;
    public List<PackageReward> package_reward;
    public SlangData slangData;
    public Rslang rSlang;
    public byte[] updatedSlangDataBytes;
    public string contents_msg;
    public string contents_lobby_msg;
    public int contents_id = 0;
    public bool inifityAD;
    public BitPack controlFlag;
    public bool activePortal;
    public bool canReviewReward = false;
    public PopState Current_PopupState;
    public List<PopupDataInfo> popupDataInfos;
    public int popupDataCount;
    public List<PassiveStatus> myPassive;
    public string HelpNPC;
    public ClientInfo clientInfo;
    /// <summary>
    /// The initializer creates this instance before Awake runs. If VIPmgr is a serializable class,
    /// Unity also stores it with the component, and saved data then fills the object instead of
    /// leaving it untouched.
    /// </summary>
    public VIPmgr vipMgr = new VIPmgr();
    /// <summary>
    /// These three lists start empty rather than null, so items can be added to them at once. They
    /// are kept apart from m_PVPUserUnitDatas, m_PVPEquipmentDatas and m_FriendEquipmentDatas,
    /// which use the same element types, so filling one set does not change the others.
    /// </summary>
    public List<UnitInfo> m_UnitDatas = new List<UnitInfo>();
    public List<ElementData> m_ElementDatas = new List<ElementData>();
    public List<EquipmentData> m_EquipmentDatas = new List<EquipmentData>();
    public int lastClearStageId;
    public int attendanceCount;
    public bool firestAttendance;
    public bool isBMDlgShowed = false;
    public KakaoFriend clientKakaoInfo;
    public int dailyKakaoInviteCount;
    public int totalKakaoInviteCount;
    public KakaoMessageTypes kakaoMessageType;
    public SettingOptions currentSettingOptions;
    public bool quitGameProcess;
    public SafeInt currnetInfinityScore;
    public InfinityDungeonInfo infinityDungeonInfo;
    public List<InfinityRanker> infinityFriendRank;
    public List<InfinityRanker> infinityGeneralRank;
    public InfinityFightInfo infinityMyInfo;
    public InfinityRanker infinityMyRank;
    public bool isAlreadyInfinityRetry;
    public InfinityRanker infinityRanker;
    public EnterWalletType infinityEnterType;

    public ReinforceSubTypes reinforceSubType;

    public List<WeeklyShopItem> weeklyShopList;
    public List<int> formerlyBuyShopIDList;
    public List<ulong> equipSourceIds = new List<ulong>();

    public GameRewardInfo gameReward;
    public List<GiftInfo> giftInfoList;
    public List<GiftInfo> giftAllTakeList;
    public List<ulong> giftAllTakeListUid;
    public GameObject selectGiftObject;
    public ulong currentGiftId;
    public List<Quest> questList;
    public List<Quest> dailyQuestList;
    public List<Quest> weeklyQuestList;
    public List<Quest> achieveQuestList;
    //Quest
    public List<Quest> mainQuestList;
    public List<Quest> eventQuestList;

    public List<QUEST_INFO> questInfotList;
    public bool canQuestReward;
    public int currentQuestId;
    /// <summary>
    /// Keyed by an int. A lookup through the indexer with a key that was never added throws
    /// KeyNotFoundException, so TryGetValue or ContainsKey is needed when a key may be absent.
    /// </summary>
    public Dictionary<int, Quest> questMap;
    public DisplayRoundTimeInfo displayRoundTimeInfo;
    public Effect pickingEffect;
    public Effect pickTargetEffect;
    public bool canPickingEffect;
    public bool useNGUIDebug = false;
    public bool autoSkill = false;
    public Attendance attendance;

    public int currentStateBossid;
    public string cpmLogicName;
    public int teamSkillPossibleCount = 0;

    public int clearTime = 0;
    public bool isHTTPSequenceError;
    public bool completeIngameLoading;

    /// <summary>
    /// NonSerialized keeps Unity from saving or showing jc, so it is null every time the component
    /// is loaded and can only be set from code. PotionCount below likewise starts at 0 on every
    /// load and cannot be preset in the Inspector.
    /// </summary>
    [System.NonSerialized]
    public DalrivikContainer jc;
    [System.NonSerialized]
    public int PotionCount;
    public NotificationManager nm;
    public bool isPromotionUser;
    public bool isReviewServer = false;
    /// <summary>
    /// 보상체크 리스트순
    /// true = 상호 ( false = 미상호) 
    /// </summary>
    public bool[] isAdvEnchantChecked;
    /// <summary>
    /// One bool array per mode, following the same pattern as isAdvEnchantChecked above. Nothing
    /// here fixes their lengths, so an index must stay below the Length of whatever array was
    /// assigned, and an unassigned array may be null or empty.
    /// </summary>
    public bool[] isInfinityEnchantChecked;
    public bool[] isPVPEnchantChecked;

    public bool[] isRaidEnchantChecked;

    public DoseNotReward isGetReward;
    public List<LookGift> rewardList;
    public bool isIntroMoviePlaying;

    public int EnemyDeathCount = 0;

    public List<ShopItem> addItems;

    public QuestEventInfo m_questEventInfo;
    /// <summary>
    /// Created empty by its initializer, unlike the single m_questEventInfo value above. Entries
    /// exist only after code adds them, and writing an existing key through the indexer overwrites
    /// that entry, while Add throws on a duplicate.
    /// </summary>
    public Dictionary<int, QuestEventInfo> m_QuestInfoDic = new Dictionary<int, QuestEventInfo>();
    public SequenceRewardWindowInfo sequenceRewardWindowInfo;
    public bool useOneMoreTimePotReward;

    /// <summary>
    /// Not serialized, so this flag resets to false whenever the component is loaded and cannot be
    /// preset in the Inspector. The isGUIPopup field marked the same way further down behaves
    /// identically.
    /// </summary>
    [System.NonSerialized]
    public bool reserveMaxLvPopup;

    public bool isViewReportLog;

    [System.NonSerialized]
    public bool isGUIPopup;

    /// <summary>
    /// Four separate BalanceData references, one per mode named in the field. They stay independent
    /// unless code assigns the same object to more than one, in which case a change through one
    /// field shows through the others.
    /// </summary>
    public BalanceData normalData;
    public BalanceData InfinityData;
    public BalanceData PvpData;
    public BalanceData legionData;

    public bool needResetQuestList;

    //  Legion
    public LegionInfo currentLegionInfo;
    public Legion currentLegion;
    public LegionInfo currentEnemyLegionInfo;
    public Legion currentEnemyLegion;
    /// <summary>
    /// Declared with no access modifier, so it is private. Unity therefore neither serializes nor
    /// shows it, and it starts at 0 on each load.
    /// </summary>
    int m_WinCount;
    public LegionSlot currentLegionSlot;
    public TeamTypes deathLegionTeam;
    public bool isRevengeLegion = false;
    public bool isGiveUpLegion = false;
    public bool alreadyResult = false;

    //Friend
    public UnitInfo friendInfo;
    public bool playedFriend = false;
    public List<ulong> requestFriendList;
    public List<FriendInfo> friendsList;
    public List<FriendInfo> recommendFriendList;
    public List<FriendInfo> friendInviteList;
    public List<FriendInfo> IDSearchList;
    public List<RaidFriend> raidFriendList;
    public List<KakaoFriend> kakaoFriendList;
    public List<KakaoFriend> kakaoManageRecommandList;
    public KakaoFriend currentkakaoManageRecommandFriend;
    public ulong currentBreakingFirendUid;
    public ulong currentAcceptFriendUid;
    public ulong currentRecommandFriendUid;
    public ulong currentUserInfoUid;
    public string currentFriendNickname;
    public ulong currentFpUid;
    public PartyInfo[] friendUserInfo;
    public bool canEnterFriendsLobby;
    public List<FrinedsInven> frinedsInven;
    public KakaoFriend CurrentkakaoFriend;
    public List<InviteFriendInfo> inviteFriendInfo;

    //Corps
    public GROUP_INFO currentGroupInfo;
    public GROUP_INFO enemyGroupInfo;
    public SKILL_CHARACTER currentTeamSkill;
    public int myTeamPassiveSkillIndex;
    public int enemyTeamPassiveSkillIndex;

    public List<COUPLE_INFO> currentCoupleInfo;
    public List<COUPLE_INFO> enemyCoupleInfo;
    public int myCouplePassiveSkillIndex;
    public int enemyCouplePassiveSkillIndex;

    //UpgradeEnchant
    public bool[] enchantOnOff;
    public int blessId;
    public Fever feverInfo;
    public EventFlag ShopEventFlag;
    public EventFlag DungeonEventFlag;
    public int bmModelID;
    public bool bmShow = false;
    public SkillGroupInfo[] skillGrouInfos;
    public List<MissionData> m_Missions = new List<MissionData>();
    public GamePlayTypes gamePlayType;
    public GameSubTypes gameSubType;
    public bool ignoreEnterStageCondition;
    public int currentWorldMapPage;
    public List<int> WorldDungeon;
    public List<int> Dungeon_event;
    public List<SuppressionMap> suppressionDungeon;
    public List<SuppressionData> suppressionDatas;
    public int main_event_dungeon;
    public int SuppressionResetTime;
    /// <summary>
    /// The lego qualifier fixes this list's element type to the Stage declared in that namespace,
    /// even if another Stage is visible through the other using directives.
    /// </summary>
    public List<lego.Stage> stageList;
    public int lastMissionClearCount = 0;
    public int currentDungeonId;
    public DungeonInfo currentDungeon;
    public StageInfo currentStage;
    public bool stageEnter;
    public bool withFriend;
    public int selectDungeonIndex;
    public StageTypes stageType;
    public StageSubTypes stageSubType;
    public List<string> rewardItemsName;
    public List<GIFT_TYPE> rewardItemsType;
    public List<int> rewardItemsId;
    public List<RewardPotInfo> rewardPotItemsName;
    public List<int> rewardPotItemsId;
    public List<GIFT_TYPE> rewardPotItemsType;
    /// <summary>
    /// Starts at DungeonTypes.Normal rather than the enum's zero value, unless saved scene data
    /// says otherwise.
    /// </summary>
    public DungeonTypes currentDunjeonType = DungeonTypes.Normal;
    public DUNGEON_INFO currentDungeonInfo;
    public bool bImagePopup;
    public List<string> dungeonEventType;
    public PartyInfo[] enemypartyInfos;
    public Unit[] enemyPlayerParty;
    public UnitInfo[] enemyPlayerPartyInfo;
    public List<UnitInfo> m_PVPUserUnitDatas = new List<UnitInfo>();

    public List<EquipmentData> m_PVPEquipmentDatas = new List<EquipmentData>();
    public List<EquipmentData> m_FriendEquipmentDatas = new List<EquipmentData>();

    public int playerAllyDeathIndex;
    public int playerEnemyDeathIndex;
    public TeamTypes deathTeamTypes;
    public int pvpBlessID = 0;
    /// <summary>
    /// Defaults to the literal text None rather than null or an empty string. Code that shows this
    /// name before any PVP data arrives therefore prints readable text instead of failing or
    /// showing a blank.
    /// </summary>
    public string pvpUserName = "None";
    public PVPResult pvpResult;
    public int enemyPvPScore;
    public PVPRanker pvpMyRankerInfo;
    public List<PVPRanker> pvpAllRanker;
    public List<PVPRanker> pvpFriendsRanker;
    public PVPPlayerInfo pvpPlayerInfo;
    public int pvpPlayerPreScore;

    public EnterWalletType pvpEnterType;

    /// <summary>
    /// Starts as an empty list, so code can add Character entries without a null check.
    /// </summary>
    public List<Character> pvpEnemys = new List<Character>();

    //Corps
    public CorpsRanker myCorpsRankerInfo;
    public List<CorpsRanker> corpsAllRanker;
    public List<CorpsRanker> corpsFriendsRanker;
    public List<CorpsHistory> corpsWinHistory;
    public List<CorpsHistory> corpsLoseHistory;
    public CorpsPlayerInfo corpsPlayerInfo;
    public int exchangedMedal;
    public int exchangedFamePoint;

    public bool isMaster;
    public bool canStartRaid;
    public bool isReadyRaid;
    public bool readyToStart;
    public bool isRaidAuto;
    public List<ulong> soloRaidUserUid;
    public List<SoloRaidPartyInfo> soloPartyInfos;
    public int raidStartDelayTime;
    public string raidServerIP;
    public int raidServerPort;
    public string raidToken;
    public JoinState raidEnterType;
    public RoomState prevRaidRoomType;
    public RaidRoom raidRoomInfo;
    public List<ulong> raidPlayUserIds;
    public List<RaidUser> raidUsers;
    public PartyInfo[] raidUserPartyInfo;
    public Party[] raidUserParty;
    public string raidRoundXmlName;
    public int raidCameraTarget;
    public RAIDMAP_INFO currentRaidInfo;
    public bool raidInviteCondition;
    public string raidInviteMessage;
    public RaidInviteInfo raidInviteInfo;
    public bool isKick;
    public int remainTimeForKick;
    public bool isActiveTimeRaid;
    public RAIDMAP_INFO activeOpenTimeRaidInfo;
    public string raidOpenTime;
    public string remaindRaidOpenTime;
    public int gainSilverInAdventure = 0;
    public int gainVipSilver = 0;
    public SafeInt gainSilverToSendServer;
    public int gainRewardPotSilver = 0;
    public int gainRewardSilver = 0;

    /// <summary>
    /// Private map from an int key to a Color, created empty. As a private field it is not
    /// serialized, so its contents are rebuilt by code after each load, and a missing key read
    /// through the indexer throws.
    /// </summary>
    private Dictionary<int, Color> m_CharacterPropertyColor = new Dictionary<int, Color>();
    private int m_ComboCount = 0;

    private int  m_ComboCurrentCount;

    public ComboSystem comboSystem;
    //Scroll Info
    public List<Scroll> m_ScrollInfo = new List<Scroll>();
    /// <summary>
    /// Private and initialized empty. Because it is private, Unity does not keep these entries
    /// across loads, and m_IsReceiveScrollInfo below resets to false in the same way.
    /// </summary>
    private List<SCROLL_COMBINE> m_CurrentScrolls = new List<SCROLL_COMBINE>();

    private bool m_IsReceiveScrollInfo = false;

    public Scroll stageScrollGacha;
    /// <summary>
    /// Each of these three objects is created by its initializer, so none is null before first use,
    /// even though no data has been loaded into them yet.
    /// </summary>
    public BattleInfo m_battle_info = new BattleInfo();
    public AutoFlag m_autoflag = new AutoFlag();
    public ContinueFlag m_continueflag = new ContinueFlag();
    public LocaleData localeData;
    Dictionary<string, string> m_Locales = new Dictionary<string, string>();
    private string m_TempLocaleText;

    /// <summary>
    /// Unity does not serialize System.DateTime, so this field holds default(DateTime), which is
    /// DateTime.MinValue, until code sets it. Subtracting it from the current time before that
    /// point gives a span of roughly two thousand years.
    /// </summary>
    public System.DateTime LobbbyEntryTime;
    public List<TreeItem> m_GoldTreeItemList;

    public PartyInfo[] partyInfos;
    public PartyInfo[] partyTempInfos;
    public UnitInfo[] currentPartyInfo;
    public PartyChangeStates[] currentPartyChangeInfo;
    public Unit[] currentParty;
    public int currentPartySlot;
    public Unit friend;
    public FSM focusingUnitFsm;
    public GameObject focusingUnitObject;
    public Unit focusingUnit;
    public Vector3 normalCharacterTr;
    public Vector3 popupCharacterTr;
    public Vector3 focusingUnitTr;
    public Vector3 popupFocusingUnitTr;
    public Vector3 charCamOriginPosition;
    public Rect charCamOriginRect;
    /// <summary>
    /// HideInInspector only hides this public field from editing. Unity still saves its value with
    /// the scene or prefab, so a stored Rect can persist unseen. loadNickNameDialog further down is
    /// handled the same way.
    /// </summary>
    [HideInInspector]
    public Rect partyStateNormalRect;
    public UnitInfo currentInvenCharacter;
    public int currentInvenCharacterId;
    public ulong currentInvenCharacterUid;

    public CharacterChangeState canChangeCharacter;
    public UnitInfo prevPartyUnit;
    public List<UnitInfo> currentSellCharacter;
    public int currentSellCharacterSilver;
    public bool needShowInfoPopup;
    /// <summary>
    /// Defaults to PartyIndex.Leader, so a popup index is chosen even before any code picks a party
    /// slot.
    /// </summary>
    public PartyIndex showPopupIndex = PartyIndex.Leader;
    public UIRootEx uirootLoadingState;

    public EquipmentData currentInvenEquipment;
    public EquipmentTypes equipmentTypes;
    public EquipmentSlotTypes equipmentSlotTypes;
    public int currentequipmentId;
    public int currentequipmentSellPrice;
    public bool isEquipPopup;
    public int curEquipId;

    public int adventureFriendsListId;
    public List<FriendInfo> supportFriendList;
    public FriendInfo selectFriendInfo;
    public bool completeSupportFriendList = false;
    public bool completeSupportKakaoFriendList = false;
    

    public List<UnitInfo> m_ReinforceUnitDatas = new List<UnitInfo>();
    public UnitInfo reinforceOfferCharacter;
    public int currentReinforceCharacterId;
    public ulong reinforceCharacterSilver;
    public RequestReinforce reinforcebasecharuindex;
    public RequestReinforce reinforceoffercharuIdindex;

    public CHARACTER_MASTER resultChar;
	public List<UnitInfo> m_CombineUnitDatas = new List<UnitInfo>();
    public UnitInfo combineOfferCharacter;
    public UnitInfo reCombineCharacter;
    public int currentCombineCharacterId;
    public UnitInfo combineResultCharacter;
	public RequestCombine combinecharLhs;
	public RequestCombine combinecharRhs;

    string m_UpgradeEffectName;

    int m_infinite_clear_num = 0;
    public string m_SuccessEffectName;
    public string m_SuccNumEffectName;
    public string m_SuccTextEffectName;
	public RequestCombine awakencharindex;
    public UnitInfo awakenResultCharacter;
    public EquipmentData equipdataRhs;
	public EquipmentData equipdataLhs;

    public List<EquipmentData> reinforceEquipmentDatas;
    public List<EquipmentData> combineEquipmentDatas;
    public int currentReinforceEquipmentId;
    public int currentCombineEquipmentId;
    public EquipmentData reinforceOfferEquipment;
    public EquipmentData combineOfferEquipment;
    public EquipmentData combineREsultEquipment;
    public EquipmentData reCombineEquipment;

    public UnitData charInstall;
    public EquipmentData equipdataInstall;
    public List<UnitInfo> unitGachaDatas;
    public List<EquipmentData> equipmentGachaDatas;
    public List<int> gachaViewSequence;
    public int shopItemId;
    public ulong currentGiftFirendUid;
    public long currentGiftMemberNo;

    public BuyCashTarget buyCashTarget;
    public GoShopState shopState;
    public GameResultInfo gameResultInfo;
    public int[] prevExp;
    public int[] prevLv;
    public List<int> maxLvCharacter;
    /// <summary>
    /// Private float starting at 0. It is not serialized, so any delay built up in it is lost and
    /// restarts at 0 when the component is reloaded.
    /// </summary>
    float m_MaxPopupDelay = 0f;
    /// <summary>
    /// Starts true, while isSuccessEnd below starts false. Code reading both before either is
    /// written sees that combination.
    /// </summary>
    public bool isCompletePopup = true;
    public bool isSuccessEnd = false;

    public Dictionary<int, Album> albumMap;
    public List<AlbumUnitInfo> albumDatas;
    public AlbumUnitInfo currentAlbumCharacter;
    public EQUIPMENT currentAlbumEquipment;
    public GROUP_INFO currentAlbum;
    public Dictionary<int, EquipAlbumInfo> equipAlbumMap;
    public List<EQUIPMENT> equipAlbumDatas;
    public List<SpecialAlbum> specialAlbumDatas;
    public List<GROUP_INFO> clubDatas;
    public List<COUPLE_INFO> coupleDatas;

    public List<int> m_StageResultRewards;

    // Reward Pot
    public RewardPot deleteRewardPot;
    public RewardPot rewardPot;
    /// <summary>
    /// Written with the Ev qualifier even though Ev is imported, which names that namespace's
    /// Lookup type explicitly.
    /// </summary>
    public Ev.Lookup<int, RewardPot> curCardPosition;

    public string notice1;
    public string notice2;
    public string notice3;
    public NoticeOnOff noticeShow1;
    public NoticeOnOff noticeShow2;
    public NoticeOnOff noticeShow3;
    public NoticeOnOff noticeShow4;
    public NoticeOnOff noticeShow5;
    public bool finalNoticeShow1;
    public bool finalNoticeShow2;
    public bool finalNoticeShow3;
    public bool finalNoticeShow4;
    public bool finalNoticeShow5;
    /// <summary>
    /// Private int counter starting at 0. Unity does not serialize it, so its count returns to 0
    /// whenever the component is loaded, regardless of its value before.
    /// </summary>
    int m_NetworkLoadingScreenRefCounting = 0;
    [HideInInspector]
    private GameObject networkLoadingScreen;
    /// <summary>
    /// The private prefab references, this one together with m_LoadTopMenuPrefab,
    /// m_LoadChattingDialogPrefab, m_LoadOptionDialogPrefab, m_LoadRaidInviteDialogPrefab and
    /// m_LoadNickNameDialogPrefab, are not serialized. They cannot be assigned through the
    /// Inspector and stay null until code sets them.
    /// </summary>
    private GameObject m_NetworkLoadingScreenPrefab;

    private GameObject m_LoadTopMenuPrefab;
    public GameObject loadTopMenu;
    /// <summary>
    /// Private and not serialized, so this position starts at Vector3.zero on every load.
    /// </summary>
    private Vector3 topMenuPos;

    private GameObject m_LoadChattingDialogPrefab;
    [HideInInspector]
    private GameObject loadChattingDialog;
    public bool IsActiveChattingDialog;

    //Review
    public int reviewPopupCnt = 0;
    public bool activeReviewPopup = false;
    //Preview Setting
    private GameObject m_DummyPoint;
    /// <summary>
    /// Array with no initializer, so it is null until code assigns it, and indexing it before that
    /// throws NullReferenceException.
    /// </summary>
    private Vector3[] m_DefaultRotation;
    private Vector3 m_DummyCharacterPos;
    private Vector3 m_DummyCharacterRot;
    private UnitInfo m_TempUnitInfo;
    private string m_TempPrefabName;
    public UIRootEx boastFriendItem;
    public UIRootEx[] boastFriendList;
    /// <summary>
    /// The default of 4 applies only to a newly added component. boastFriendList is a separate
    /// array whose length is set wherever it is assigned, so the two need not agree.
    /// </summary>
    public int boastFriendCount = 4;
    /// <summary>
    /// Private index starting at 0. It is not serialized, so it returns to 0 whenever the component
    /// is loaded.
    /// </summary>
    int boastUserIndex = 0;

    private GameObject m_LoadOptionDialogPrefab;
    [HideInInspector]
    private GameObject loadOptionDialog;

    private GameObject m_LoadRaidInviteDialogPrefab;
    [HideInInspector]
    private GameObject loadRaidInviteDialog;

    private GameObject m_LoadNickNameDialogPrefab;
    [HideInInspector]
    public GameObject loadNickNameDialog;
    /// <summary>
    /// Both fields have no access modifier, so they are private, not serialized and start at their
    /// defaults (null for the GameObject, the zero value for User_Event) on each load.
    /// </summary>
    GameObject loadusereventdialog;
    User_Event Taptype;
}
