/// <summary>
/// Declares shared enums, callback delegate types and two small data structs, all outside any
/// namespace, so any code can use them directly. Many enums are lists of states or kinds numbered
/// from 0 in the order listed. Many others hold one or two named numbers, such as limits, counts or
/// times, that are read by casting to int. Several end with a Max member whose automatic value
/// equals the number of members from 0 up to it. The structs only group fields and have no
/// behaviour.
/// </summary>
public enum LookTypes
{
	N,
	NE,
	E,
	SE,
	S,
	SW,
	W,
	NW,
	
	/// <summary>
	/// No fixed direction: the unit looks where it moves or attacks.
	/// </summary>
	AUTO = -1,
}
/// <summary>
/// Like the other enums here that hold named numbers, these values need an explicit cast before use
/// as numbers, as (int)LunaNumber.Max gives 99999.
/// </summary>
public enum LunaNumber
{
	Min = 0,
	Max = 99999,
}

public enum PathCompleteState
{
	NotCalculated,
	Error,
	Complete,
	Partial,
}

/// <summary>
/// Members are numbered 0 to 4 in the order listed, so any numeric comparison between states
/// depends on this order.
/// </summary>
public enum PathState
{
	Created,
	PathQueue,
	Processing,
	ReturnQueue,
	Returned,
}

public enum PathLog
{
	None,
	Normal,
	Heavy,
	InGame,
	OnlyErrors,
}

/// <summary>
/// Callback signatures over Pathfinding types and the AstarPath script; any method with a matching
/// parameter list can be assigned or added to a variable of these types, and OnVoidDelegate takes
/// no argument.
/// </summary>
public delegate void OnPathDelegate(Pathfinding.Path p);
public delegate void OnScanDelegate(AstarPath script);
public delegate void NodeDelegate(Pathfinding.Node node);
public delegate void OnVoidDelegate();
public delegate void OnGraphDelegate(Pathfinding.NavGraph graph);

/// <summary>
/// These are sparse negative codes, so casting an int to this type succeeds even when it matches
/// none of the three; Enum.IsDefined is needed to tell a known code from any other.
/// </summary>
public enum NortatorloginError
{
	DuplicateNickNmeError = -102,
	InvalidNickNmaeError = -104,
	SlangNickNameError = -108,
}

public enum MinMax
{
	Min = 0,
	Max = 1,
	/// <summary>
	/// The compiler derives Count from the two members above: 1 - 0 + 1 = 2, and it follows any
	/// change to Min or Max.
	/// </summary>
	Count = Max - Min + 1,
}
public enum NoticeOnOff
{
	on,
	off,
}

public enum NoticeOptions
{
	None,
	noticeshow1,
	noticeshow2,
	noticeshow3,
	noticeshow4,
	noticeshow5,
	datetime,
}
/// <summary>
/// The order is the reverse of NoticeOnOff, where on is 0, so converting between the two by number
/// inverts the meaning: (PushOnOff)NoticeOnOff.on is off.
/// </summary>
public enum PushOnOff
{
	off,
	on,
}

public enum OtherStaticCameraName
{
	Camera_Manual_1,
}

public enum PopState
{
	USE_POPUP,
	NO_USE_POPUP
}


/// <summary>
/// Copying this struct copies the reference in RewardList, so the copy and the original share one
/// list, while the other fields are copied by value.
/// </summary>
public struct Pack_Struct
{
	public UIRootEx Pack_Button;
	public lego.PACKAGE_REWARD Pack_Reward;
	public System.Collections.Generic.List<Package_Reward> RewardList;
	public int Reward_Status;
}
/// <summary>
/// As a value type, an element read from a List of these is a copy; changing its fields leaves the
/// list entry unchanged until the copy is stored back.
/// </summary>
public struct Package_Reward
{
	public lego.GIFT_TYPE Type;
	public int Obj_ID;
	public int Obj_Count;
}
#region ZenvaLorXtrap
/// <summary>
/// NONE is 0, so an unset PacketWaitTime field reads as NONE.
/// </summary>
public enum PacketWaitTime
{
	NONE = 0,
	TIMEOUT = 15, // 15초
	ZENVALOR_LOGIN = 30,
	BUYCASH = 35,
}
#endregion

public enum MapAreaTypes
{
	None,
	Collider,
	TriggerEvent,
}

public enum MapEventConditionTypes
{
	None,
	ChkArriveArea,
	ChkAllEnemyDisappear,
	ChkBossEnemyDisappear,
	ChkUnitDisappear,
}

public enum MapEventExcuteTypes
{
	None,
	RunPlayCameraLerp,
	RunSpawnPoint,
}

/// <summary>
/// Max comes out as 3, the count of None, BasedTime and Event.
/// </summary>
public enum MapEventTypes
{
	None,
	BasedTime,
	Event,
	Max,
}

public enum MapGroupTypes
{
	None,
	Line,
	WrapGate,
	Area,
	Free,
}

public enum MapLayerTypes
{
	Disable,
	Wall,
	Floor,
	Obj,
	Prop,
	BG,
}

public enum MapPointTypes
{
	None,
	SapwnPoint,
	EventPoint,
	WorldMapSizePoint,
	CameraPoint,
	DecalPoint,
	ObjectPoint,
	EffectPoint,
}

/// <summary>
/// Max takes the next automatic value, 30, one past OnDelPattern at 29; adding new commands before
/// Max keeps it equal to the number of commands.
/// </summary>
public enum MapToolCommandTypes
{
	OnCreatePoint,
	OnDeletePoint,
	OnInvertPoint,
	OnCreateGroup,
	OnDeleteGroup,
	OnRemovePointFromGroup,
	OnAddPointToGroup,
	OnSetLine,
	OnReleaseLine,
	OnLoadMap,
	OnCopyPoints,
	OnPastPoints,
	OnVisibleDialogs,
	OnChangePointsSize,
	OnSave,
	OnLoad,
	OnSetCameraEnvironment,
	OnFocus,
	OnNewPattern,
	OnAddStartPoint,
	OnAddNPCSpawnPoint,
	OnAddEffectPoint,
	OnAddEventPoint,
	OnAddAreaGroup,
	OnEraseStartPoint,
	OnEraseNPCSpawnPoint,
	OnEraseEffectPoint,
	OnEraseEventPoint,
	OnEraseAreaGroup,
	OnDelPattern,
	Max,
}

public enum MaxChattingLength
{
	Max = 80,
}

public enum MaxClearCount
{
	Max = 10,
}

public enum MaxExtend
{
	Element = 150,
}

public enum MaxLevelRewardTypes
{
	None,
	Already,
}

public enum MaxSetEffectNum
{
	None,
	One,
	Two,
	Three,
	Four,
}

public enum MaxStageCount
{
	Max = 15,
}

public enum MesAnimationPlayTypes
{
	None,
	Change,
	Pause,
}

public enum MesEffectExtendTypes
{
	None,
	Reset,
	Add,
	Priority,
}

public enum MesSwapTypes
{
	None,
	Swap,
}

public enum MesTypes
{
	None,
	MesStun,
	MesSlowAttackSpeed,
	MesSlowMoveSpeed,
	MesFreezing,
	MesFear,
	MesBurn,
	MesTaunt,
}

public enum MessageLabelStayTime
{
	UserCamera = 2,
	TeamSkill = 2,
}

public enum MissionGiftTypes
{
	GIFT_TYPE_NONE,
	GIFT_TYPE_LUNA,
	GIFT_TYPE_SILVER,
	GIFT_TYPE_FP,
	GIFT_TYPE_INK,
	GIFT_TYPE_CHARACTER,
	GIFT_TYPE_EQUIPMENT,
	GIFT_TYPE_ELEMENT,
	GIFT_TYPE_EXP_POTION,
	GIFT_TYPE_FAME_POINT,
	/// <summary>
	/// Numbering jumps here: the basic gift types run 0 to 9, and this member restarts the count at
	/// 101, each later one being one more than the one above, so GIFT_TYPE_EQ_GACHA_NORMAL is 107.
	/// </summary>
	GIFT_TYPE_CHA_GACHA_NORMAL = 101,
	GIFT_TYPE_CHA_GACHA_PREMIUM,
	GIFT_TYPE_CHA_GACHA_3,
	GIFT_TYPE_CHA_GACHA_4,
	GIFT_TYPE_CHA_GACHA_5,
	GIFT_TYPE_CHA_GACHA_6,
	GIFT_TYPE_EQ_GACHA_NORMAL,
	GIFT_TYPE_EQ_GACHA_PREMIUM,
	GIFT_TYPE_EQ_GACHA_2,
	GIFT_TYPE_EQ_GACHA_3,
	GIFT_TYPE_EQ_GACHA_4,
	GIFT_TYPE_EQ_GACHA_5,
	GIFT_TYPE_CHA_GACHA_2_4,
	GIFT_TYPE_CHA_GACHA_3_6,
	GIFT_TYPE_CHA_GACHA_1,
	GIFT_TYPE_CHA_GACHA_2,
	GIFT_TYPE_EQ_GACHA_1,
	GIFT_TYPE_ACCESSORY_GACHA_1_5,
	GIFT_TYPE_ACCESSORY_GACHA_1,
	GIFT_TYPE_ACCESSORY_GACHA_2,
	GIFT_TYPE_ACCESSORY_GACHA_3,
	GIFT_TYPE_ACCESSORY_GACHA_4,
	GIFT_TYPE_ACCESSORY_GACHA_5,
	GIFT_TYPE_MIX_GACHA_BA_1_6,
	GIFT_TYPE_MIX_GACHA_BA_2_5,
	GIFT_TYPE_MIX_GACHA_BA_3_6,
	GIFT_TYPE_MIX_GACHA_BAS_3_6,
	GIFT_TYPE_MIX_GACHA_BA_1_4,
	GIFT_TYPE_MIX_GACHA_BA_3_4,
	GIFT_TYPE_MIX_GACHA_BA_4_5,
	GIFT_TYPE_CHARACTER_GACHA_BA_2,
	GIFT_TYPE_CHARACTER_GACHA_BA_3,
	GIFT_TYPE_CHARACTER_GACHA_BA_4,
	GIFT_TYPE_CHARACTER_GACHA_BA_5,
	GIFT_TYPE_CHARACTER_GACHA_BA_6,
	GIFT_TYPE_CHARACTER_GACHA_BA_1_3,
	GIFT_TYPE_CHARACTER_GACHA_BA_2_4,
	GIFT_TYPE_CHARACTER_GACHA_BA_2_5,
	GIFT_TYPE_CHARACTER_GACHA_BA_3_6,
	GIFT_TYPE_CHARACTER_GACHA_BAS_4_6,
	GIFT_TYPE_CHARACTER_GACHA_BA_1_4,
	GIFT_TYPE_CHARACTER_GACHA_BA_3_4,
	GIFT_TYPE_CHARACTER_GACHA_BA_4_5,
	GIFT_TYPE_WEAPON_GACHA_BA_2,
	GIFT_TYPE_WEAPON_GACHA_BA_3,
	GIFT_TYPE_WEAPON_GACHA_BA_4,
	GIFT_TYPE_WEAPON_GACHA_BA_5,
	GIFT_TYPE_WEAPON_GACHA_BA_6,
	GIFT_TYPE_WEAPON_GACHA_BA_1_3,
	GIFT_TYPE_WEAPON_GACHA_BA_2_4,
	GIFT_TYPE_WEAPON_GACHA_BA_2_5,
	GIFT_TYPE_WEAPON_GACHA_BA_3_6,
	GIFT_TYPE_WEAPON_GACHA_BAS_4_6,
	GIFT_TYPE_WEAPON_GACHA_BA_1_4,
	GIFT_TYPE_WEAPON_GACHA_BA_3_4,
	GIFT_TYPE_WEAPON_GACHA_BA_4_5,
	GIFT_TYPE_ARMOR_GACHA_BA_2,
	GIFT_TYPE_ARMOR_GACHA_BA_3,
	GIFT_TYPE_ARMOR_GACHA_BA_4,
	GIFT_TYPE_ARMOR_GACHA_BA_5,
	GIFT_TYPE_ARMOR_GACHA_BA_6,
	GIFT_TYPE_ARMOR_GACHA_BA_1_3,
	GIFT_TYPE_ARMOR_GACHA_BA_2_4,
	GIFT_TYPE_ARMOR_GACHA_BA_2_5,
	GIFT_TYPE_ARMOR_GACHA_BA_3_6,
	GIFT_TYPE_ARMOR_GACHA_BAS_4_6,
	GIFT_TYPE_ARMOR_GACHA_BA_1_4,
	GIFT_TYPE_ARMOR_GACHA_BA_3_4,
	GIFT_TYPE_ARMOR_GACHA_BA_4_5,
	GIFT_TYPE_ACCESSORY_GACHA_BA_2,
	GIFT_TYPE_ACCESSORY_GACHA_BA_3,
	GIFT_TYPE_ACCESSORY_GACHA_BA_4,
	GIFT_TYPE_ACCESSORY_GACHA_BA_5,
	GIFT_TYPE_ACCESSORY_GACHA_BA_6,
	GIFT_TYPE_ACCESSORY_GACHA_BA_1_3,
	GIFT_TYPE_ACCESSORY_GACHA_BA_2_4,
	GIFT_TYPE_ACCESSORY_GACHA_BA_2_5,
	GIFT_TYPE_ACCESSORY_GACHA_BA_3_6,
	GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6,
	GIFT_TYPE_ACCESSORY_GACHA_BA_1_4,
	GIFT_TYPE_ACCESSORY_GACHA_BA_3_4,
	/// <summary>
	/// Last member, 182 by the count from 101; inserting a member anywhere after
	/// GIFT_TYPE_CHA_GACHA_NORMAL renumbers every member that follows it.
	/// </summary>
	GIFT_TYPE_ACCESSORY_GACHA_BA_4_5,
}

public enum MissionIndex
{
	_1,
	_2,
	_3,
	Max,
}

/// <summary>
/// Min and Max are both 3, the same value as MissionIndex.Max, so a range check between them allows
/// exactly three.
/// </summary>
public enum MissionNumber
{
	Min = 3,
	Max = 3,
}

public enum MissionSkillTypes
{
	None,
	Private,
	Striker,
	Team,
}

public enum MissionStarColor
{
	NONE = 0,
	ACTIVE = 100,
	NONEACTIVE = 27,
	RED = 255,
}

public enum MissionStats
{
	None,
	Clear,
}

public enum MissionTypes
{
	None,
	AllyCount,
	Combo,
	NPCDieCount,
	JobSubType,
	Party,
	Property,
	Rarity,
	SkillCount,
	SkillType,
	DontSwap,
	ContainsCharacter,
	Time,
}

public enum Moneyinfo_Return_Type
{
	string_icon,
	string_label,
	string_element_locale,
}

public enum MoveStateTypes
{
	None,
	Moving,
}

public enum MoviePlayModes
{
	Internal,
	External,
}

public enum MovingModes
{
	Walk,
	Run,
	Dash,
	KnockBack,
	Return,
	Move,
}

public enum NPCTypes
{
	None,
	Normal,
	Boss,
	Treasure,
}

public enum NetworkResultTypes
{
	Success,
}

public enum NextRoundPlayTypes
{
	FadeInOut,
	Flash,
}

public enum NickNameLimited
{
	Min = 2,
	Max = 8,
}

public enum NodeAddMode
{
	ClearAndAdd,
	Add,
}

public enum NodeModifyMode
{
	Disable,
	Add,
}

public enum NoticeTime
{
	Min = 0,
	Max = 5,
}

public enum NoticeTypes
{
	None,
	RollingNotice,
	IngameNotice,
}

public enum OfferCharacterCount
{
	Max = 6,
}

public enum OrderTypes
{
	Accending,
	Desending,
}

/// <summary>
/// Default is set to 3, not 0; an unset PVPLoseCount field holds 0, which has no name here.
/// </summary>
public enum PVPLoseCount
{
	Default = 3,
}

public enum PVPMaxPlayer
{
	Default = 6,
}

public enum PVPResult
{
	None,
	Win,
	Lose,
}

public enum PVPScoreDefault
{
	Default = 1000,
}

public enum NortatorUrl
{
	None,
	WebFAQ,
	WebGameNews,
	WebEvent,
	WebProfileMain,
	WebProfileSetting,
	WebRookieGuide,
	WebCrossPromotion,
	WebPopUpNotice,
	WebPopUpNoticeNpcheck,
	WebCafe,
	WebAutoPopup,
	WebManualPopup,
}

public enum PartyChangeStates
{
	None,
	Change,
}

public enum PartyDialogMessage
{
	SamePartyId,
	EnhanceCharacter,
}

public enum PartyIndex
{
	Leader,
	Bench1,
	Bench2,
	Max,
}

/// <summary>
/// Slot1 to Slot5 take 0 to 4 automatically; Min, Max and PartyMax are set explicitly, so Min and
/// Max both equal the number of slots, 5, and PartyMax is 3.
/// </summary>
public enum PartyNumber
{
	Slot1,
	Slot2,
	Slot3,
	Slot4,
	Slot5,
	Min = 5,
	Max = 5,
	PartyMax = 3,
}

public enum PartyPopupResolveTypes
{
	Character,
	Weapon,
	Armor,
	Acc1,
	Acc2,
}

public enum PartyType
{
	Normal,
	Pvp,
	Suppression,
}

public enum PatchTypes
{
	File,
	Memory,
	Www,
}

public enum PausingTypes
{
	None,
	Me,
	Both,
}

public enum PingingTime
{
	Time = 3,
}

public enum PlayGosomiRun
{
	None,
	RunUp,
	RunDown,
	RunRight,
	RunLeft,
}

public enum PlayerPrefsKey
{
	InfinitAD,
}

/// <summary>
/// True is 0 and False is 1, the reverse of the usual 1 and 0 for a bool, so converting these by
/// number to or from a bool inverts them.
/// </summary>
public enum PlayerPrefsValue
{
	True,
	False,
}

/// <summary>
/// With None at -1, DefaultNode is 0, and Max comes out as 11, the number of members from
/// DefaultNode to Effect.
/// </summary>
public enum PointMaterialTypes
{
	None = -1,
	DefaultNode,
	IncludeConvex,
	CameraPathStart,
	CameraPath,
	CameraPathEnd,
	WrapGateStart,
	WrapGateEnd,
	Area,
	Decal,
	Object,
	Effect,
	Max,
}

public enum PointShopGoodsState
{
	Unlimited = -1,
	NotSale = 0,
	Limited = 1,
}

public enum PopupConserveTypes
{
	None,
	Conserve,
}

public enum PopupDataInfoIndex
{
	_1,
	_2,
	_3,
	_4,
	_5,
	Max,
}

public enum PopupDisplayTypes
{
	Message,
	Notice,
	Alert,
	Error,
	Max,
}

/// <summary>
/// Max is 3, counted after CUSTOM; None is set explicitly to -1, so although it is listed last it
/// falls outside 0 to Max - 1.
/// </summary>
public enum PopupTypes
{
	OK,
	OKCANCEL,
	CUSTOM,
	Max,
	
	/// <summary>
	/// No type given; PopupMgr shows it as an OK/Cancel dialog.
	/// </summary>
	None = -1,
}

public enum PotionCount
{
	Min = 0,
}

public enum PotionNumber
{
	Min = 0,
	Max = 999,
}

public enum PreSetCommandTypes
{
	OnSave,
	OnLoad,
	OnAdd,
	OnDelete,
	OnFocus,
	OnStatic,
	OnAuto,
	OnLerp,
	OnStay,
	Max,
}

public enum PresetCameraInfo
{
	StaticPoint,
}

public enum PriceType
{
	GOLD,
	LUNA,
	FP,
	FAME_POINT,
}

/// <summary>
/// Same count, 8, as SkillGroupIndex but a different order, so indexes of the two types are not
/// interchangeable: SpecialSkill1 is 4 here and 6 there.
/// </summary>
public enum PrivateSkillIndex
{
	Skill1,
	Skill2,
	Skill3,
	StrikerSkill,
	SpecialSkill1,
	SpecialSkill2,
	PassiveSkill,
	TeamSkill,
	Max,
}

public enum ProjectileTypes
{
	None,
	Direct,
	Parabola,
	RotateAround,
	RotateAroundWave,
}

public enum ProtoBufBufferSize
{
	Max = 1024,
}

/// <summary>
/// The values do not follow quality order: mid is 2, above low at 1, so numeric comparisons do not
/// rank these levels.
/// </summary>
public enum QualityLevels
{
	high,
	low,
	mid,
}

public enum QuestInfoTypes
{
	NONE,
	DAILY,
	WEEKLY,
	ACHIEVE,
	EVENT,
	TUTORIAL,
}

public enum QuestTypes
{
	NoneActive,
	Active,
	WaitReward,
	CompletReward,
}

public enum RaceTypes
{
	None,
	HUMAN,
	KKOMA,
	GOLEM,
	SLIME,
	FAIRY,
	ELF,
	CARBUNCLE,
	FOX,
	CAT,
	ANGEL,
	DRAGON,
	BEAR,
}

public enum RaidCameraTarget
{
	None = -1,
}

public enum RaidChatAnimationName
{
	ingame_chat,
}

public enum RaidChatTime
{
	Duration = 3,
}

public enum RaidEnterTypes
{
	None,
	MakeRoom,
	JoinRoom,
}

public enum RaidEnterluna
{
	Off,
	On,
}

public enum RaidMacroBlockTime
{
	Time = 5,
}

public enum RaidOpenTime
{
	Start,
	End,
	Max,
}

public enum RaidOpenTimeUnit
{
	Hour,
	Minute,
	Max,
}

public enum RaidPlayerNumber
{
	Base = 3,
	Max = 5,
}

public enum RaidPlayerTypes
{
	Player,
	Master,
}

public enum RaidReadyCancelEnableTime
{
	Time = 3,
}

public enum RaidRemainTimeForKick
{
	Min = 0,
	Max = 30,
}

public enum RaidResultTime
{
	Time = 30,
}

public enum RaidStartButtonTypes
{
	None,
	RaidStart,
	Ready,
	ReadyCancel,
	StartReady,
	SoloStart,
}

public enum RarityMaxAwaken
{
	Rarity5 = 2,
	Rarity6 = 5,
}

public enum ReCombineCount
{
	Max = 3,
}

public enum RegisterState
{
	Fail,
	Retrying,
	Success,
}

public enum ReinForcePatternID
{
	AwakenReinForcePatternID = 1000,
}

public enum ReinforceLevel
{
	MAX = 5,
}

public enum ReinforceSubTypes
{
	None,
	Normal,
	Upper,
	Transcendence,
}

public enum ReinforceType
{
	ReinforceAddPoint = 1,
	EquipmentAddPoint,
}

public enum Reinforce_Sort
{
	Level,
	Rank,
	Element,
}

public enum RelationshipType
{
	None,
	Rival,
	Friend,
	Revenge,
	Family,
}

public enum RequestMoveWaitingTime
{
	Max = 1,
}

public enum RequestPointTypes
{
	StartPoint,
	NPCSpawnPoint,
	EffectPoint,
	EventPoint,
	AreaPoint,
}

/// <summary>
/// Only 0, 1, 5 and 10 have names; One follows None automatically, while Five and Ten are set
/// explicitly.
/// </summary>
public enum RequireClearCount
{
	None,
	One,
	Five = 5,
	Ten = 10,
}

/// <summary>
/// Zero means success and each shortfall has its own negative value, so a test for a value below 0
/// catches every failure listed here, Unknow included.
/// </summary>
public enum ResultWallet
{
	ResultOK = 0,
	NotEnoughLuna = -1,
	NotEnoughSilver = -2,
	NotEnoughFp = -3,
	NotEnoughInk = -4,
	Unknow = -5,
}

public enum RetryChatServerCount
{
	Min = 0,
	Max = 3,
}

public enum RetryLunaNumber
{
	MIN = 1,
}

public enum RetryStageLuna
{
	Default = 1,
}

public enum ReturnBuffTickTime
{
	Max = 1,
}

public enum ReviewPopupFlag
{
	None,
	Active,
}

public enum ReviewPopupNumber
{
	Max = 3,
}

public enum RewardItemNumber
{
	Max = 6,
}

public enum RewardNumber
{
	MAX = 3,
}

public enum RewardPotAgainLuna
{
	Min = 0,
	Max = 10,
}

public enum RollingNoticePacketTime
{
	DelayStart = 5,
	DelayEnd = 10,
	Time = 300,
}

public enum RollingNoticeTime
{
	Time = 3,
}

public enum RoundActionTypes
{
	None,
	StartGame,
	StartSpawn,
	StartRound,
	DisplayStartRound,
	NextCharacter,
	NextLegion,
	CheckLegionRoundInfo,
	PauseRound,
	ResumeRound,
	NextRound,
	SetRound,
	CancelGame,
	FailedGame,
	SuccessGame,
	DisplayRoundResult,
	UnloadCharacter,
	DrawRound,
	LegionDrawRound,
	LegionRoundResult,
	ShakingCamera,
	FocusCamera,
	MoveCameraFromCameraPath,
	SpawnPoint,
	ShowDecal,
	ShowAllDecal,
	HideDecal,
	HideAllDecal,
	ShowEffect,
	ShowAllEffect,
	HideEffect,
	HideAllEffect,
	ShowWorldObject,
	ShowAllWorldObject,
	HideWorldObject,
	HideAllWorldObject,
	ShowGUI,
	ShowAllGUI,
	HideGUI,
	HideAllGUI,
	PlaySound,
	PauseSound,
	PlayBGM,
	PauseBGM,
	ResumBGM,
	StopBGM,
	FadeIn,
	FadeOut,
	FadeInOut,
	LockInput,
	UnLockInput,
	LockPosition,
	UnLockPosition,
	CameraLerp,
	SetTempDynamicInfo,
	Disappear,
	BossWarning,
	ShowSkillMessage,
	Heal,
	PrevEnemyUnload,
	PlaySpeak,
	PortalEnable,
	PortalDisable,
	ChangeSkyBox,
	UnLoadUnusedResources,
	/// <summary>
	/// Max is 65, one past UnLoadUnusedResources; new actions placed before it keep it equal to the
	/// number of actions.
	/// </summary>
	Max,
}

public enum RoundEndResult
{
	Success,
	Failed,
}

public enum RoundEndTypes
{
	None,
	AllEnemyDisappear,
	AllAllyDisappear,
	BossEnemyDisappear,
	SpecialEnemyDisappear,
	Time,
	ArriveArea,
	AnyDisappear,
	StopRound,
	WinRound,
	LoseRound,
	ContinueRound,
	ShowEffect,
	PortalActive,
	AlreadyComplete,
	WinLegionRound,
	LoseLegionRound,
	LegionRoundResult,
	LegionDrawRound,
}

public enum RoundStartIndex
{
	Start = 1,
}

public enum RunRequestDamageTypes
{
	None,
	Target,
	TargetList,
}

public enum ScrollCombineSelect
{
	None,
	InvenCharacter,
	OfferCharacter,
}

public enum SeekPoint
{
	Front = 0,
	None = -1,
}

/// <summary>
/// UnityEngine.Rect is a struct, so assigning a SelectInfo copies the area by value.
/// </summary>
public struct SelectInfo
{
	public UnityEngine.Rect area;
}

public enum SelectTargetListExceptTypes
{
	None,
	Distance,
	Level,
	HP,
	DefencePoint,
	AttackMaterial,
	SightRange,
	Bound,
}

public enum SelectTargetListTypes
{
	None,
	Me,
	Ally,
	Enemy,
	All,
}

public enum SelectTargetTypes
{
	None,
	Distance,
	Level,
	HP,
	DefencePoint,
	SightRange,
}

public enum SendFpNum
{
	Min = 0,
	Max = 10,
}

public enum SequenceAdventrueResultTime
{
	Time = 6,
}

public enum SequenceAdventureRewardType
{
	None,
	Character,
	Equipment,
	Accessory,
	Element,
	Scroll,
}

public enum ServiceUnAvailableResendTime
{
	Time = 5,
}

public enum SetItemNumber
{
	_1,
	_2,
	_3,
	_4,
	Max,
}

public enum SetItemTypes
{
	None,
	Normal,
	Legend,
	Max,
}

public enum SetUnitPositionTypes
{
	None,
	Leader,
	Bench1,
	Bench2,
	HidingPosition,
}

public enum SetUnitTargetTypes
{
	None,
	Leader,
	Bench1,
	Bench2,
	HidingPosition,
}

/// <summary>
/// MALE starts at 1 and FEMALE follows as 2, so 0, the value of an unset field, matches neither.
/// </summary>
public enum SexTypes
{
	MALE = 1,
	FEMALE,
}

public enum ShareColliderTypes
{
	None,
	Shpere,
	Box,
}

public enum ShopBM
{
	Main,
	VIPPack,
}

public enum ShopItemFaliMessage
{
	Luna,
	Character,
	Fp,
	Silver,
}

public enum ShopSellTypes
{
	none,
	fp,
	silver,
	luna,
}

public enum SilverNumber
{
	Min = 0,
	Max = 9999999,
}

public enum SkillAttachTypes
{
	None,
	World,
	Dummy,
	Projectile,
}

public enum SkillCasterMoveTypes
{
	None,
	ToDirection,
	ToPosition,
	ToTarget,
	ToDash,
	ToMoveDummy,
}

public enum SkillGroupIndex
{
	Skill1,
	Skill2,
	Skill3,
	StrikerSkill1,
	StrikerSkill2,
	TeamSkill,
	SpecialSkill1,
	SpecialSkill2,
	Max,
}

public enum SkillMoveTypes
{
	None,
	Animation,
	Force,
}

public enum SkillNumber
{
	Empty = -1,
}

public enum SkillPlayTypes
{
	None,
	Once,
	Keep,
}

public enum SkillRequireTypes
{
	None,
	CoolTime,
}

public enum SkillTargetTypes
{
	None,
	Target,
	NoneTarget,
	NoneTargetSkill,
}

/// <summary>
/// No member is 0, so default(SkillTypes) matches none of None (-1), Normal (1) or HealNBuff
/// (20000).
/// </summary>
public enum SkillTypes
{
	None = -1,
	Normal = 1,
	HealNBuff = 20000,
}

public enum Skill_Type
{
	Normal,
	Skill,
}

public enum SkyBoxChangeTypes
{
	None,
	Once,
	Loop,
}

/// <summary>
/// The count starts at 1, so Four is 4, and using these as a zero-based index needs one subtracted.
/// </summary>
public enum SlotNumber
{
	One = 1,
	Two,
	Three,
	Four,
}

public enum SoloRaidSupportUserIndex
{
	Max = 10,
}

public enum SoloUserPartyIndex
{
	Me,
	Firend1,
	Friend2,
	Max,
}

public enum SortType
{
	Rarity,
	Level,
	Property,
	Element,
}

public enum SpeakTimeNumber
{
	MAX = 2,
}

public enum SpeakTypes
{
	None,
	Leader,
	Striker,
	All,
}

public enum SpecialCharacterIndex
{
	None,
	One,
	Two,
}

/// <summary>
/// Several names share a value: SSS and B are 1, SS, A and C are 2, and S and D are 3. Members with
/// the same value compare equal, a switch can have a case for only one of them, and ToString on
/// such a value may return any of its names.
/// </summary>
public enum Speciality
{
	None = 0,
	SSS = 1,
	SS = 2,
	S = 3,
	A = 2,
	B = 1,
	C = 2,
	D = 3,
}

/// <summary>
/// f_silver is set to 2 and f_gold follows as 3; the value 1 has no name.
/// </summary>
public enum SpecialityFrameIcon
{
	None = 0,
	f_silver = 2,
	f_gold,
}

/// <summary>
/// rare_bronze to rare_gold are 1 to 3, and the icons from ALL continue the count, 4 to 9, ending
/// at Balance.
/// </summary>
public enum SpecialityIcon
{
	None,
	rare_bronze,
	rare_silver,
	rare_gold,
	
	/// <summary>
	/// Speciality icons of the cards that name the type of a speciality rather than its rank.
	/// </summary>
	ALL,
	PHY,
	MAG,
	Attack,
	Defense,
	Balance,
}

public enum StageIconTypes
{
	newbig,
	completebig,
}

public enum StageMissionClearNumber
{
	Max = 3,
}

public enum StageNumber
{
	StageNum = 14,
}

public enum StageRankTypes
{
	none,
	s,
	a,
	b,
	c,
	d,
}

public enum StageRewardIconNumber
{
	ItemMax = 3,
	Max = 5,
}

/// <summary>
/// Outcome of a data loading step (MissionMgr, MesMgr). EFFECT_MES is the first of the steps that
/// count the Mes effects loaded, so EFFECT_MES + n is the n-th of them.
/// </summary>
public enum LoadingStateTypes
{
	NONE = 0,
	Success,
	Failure_DeviceError,
	Failure_XmlParseFail,
	/// <summary>
	/// EFFECT_MES is 4, so EFFECT_MES + 2 is 6; such sums have no member name, and ToString on them
	/// returns the bare number.
	/// </summary>
	EFFECT_MES,
}
