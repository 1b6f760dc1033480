/// <summary>
/// Groups the game's shared enums and a few plain data structs. Most enums carry no behaviour, only
/// fixed numbers such as limits, IDs, durations in seconds or screen sizes, which can be read by
/// casting to int. A few end with a Max member equal to the number of members counted from zero
/// before it, so it can serve as a loop bound. Where values are implicit, each member takes the
/// previous value plus one, so inserting or reordering members shifts every later number.
/// </summary>
public enum StageRewardType
{
	/// <summary>
	/// None is 0, the value every enum field gets by default, so an unset reward type reads as
	/// None.
	/// </summary>
	None,
	Silver,
	Character,
	Element,
	Equipment,
	Scroll,
	Scroll_Gacha,
};
public enum StageSubTypes
{
	None,

	Single,
	Party
}
public enum StageTypes
{
	None,
	
	Normal,
	Infinity
};
public enum StandardScreen
{
	/// <summary>
	/// The reference size in pixels: an int cast gives 1280 and 720, a 16:9 aspect.
	/// </summary>
	Width = 1280,
	Height = 720
};
public enum StarIcon
{
	ch_rank,	ch_rank_3,	ch_rank_4,	ch_rank_5,	ch_rank_6
};
public enum StateLayerTypes
{
	/// <summary>
	/// Restore sits at -1, below Wait at 0; the members after it count up: Apear 1, Idle 2, Battle
	/// 3, Death 4, Disappear 5.
	/// </summary>
	Restore = -1,

	Wait,

	Apear,
	
	Idle,
	/// <summary>
	/// Emotion is an alias with the same value as Idle, 2, so the two compare equal, and ToString
	/// on that value may return either name.
	/// </summary>
	Emotion = Idle,

	Battle,

	Death,
	Disappear
};
public enum StatePrevStep
{
	/// <summary>
	/// Members start at 1, so each value equals the step count its name spells.
	/// </summary>
	One = 1,
	Two = 2,
	Three = 3,
	Four = 4
};
public enum Sticon
{
	Dungeon = 1,
	Stage = 7
};
public enum StrikerSkillMoveTypes { None, Dash, Jump, Spawn };
public enum StrikerStateTypes
{
	Appear,
	DisAppear
};
public enum SummonStateTypes
{
	Appear,
	DisAppear
};
public enum SuppressingCheck
{
    None,
	Suppressing
}
public enum SuppressionGiftTypes
{
	/// <summary>
	/// NONE is 0 and the members after it count up to 9 at FAME_POINT.
	/// </summary>
	NONE = 0,
	LUNA,
	SILVER,
	FP,
	INK,
	CHARACTER,
	EQUIPMENT,
	ELEMENT,
	EXP_POTION,
	FAME_POINT,
	
	/// <summary>
	/// Gacha members switch to explicit values that run without gaps from 101 to 123, leaving 10 to
	/// 100 unused, so any member above 100 here is a gacha member.
	/// </summary>
	CHA_GACHA_NORMAL	=101,
	CHA_GACHA_PREMIUM	=102,
	CHA_GACHA_3			=103,
	CHA_GACHA_4			=104,
	CHA_GACHA_5			=105,
	CHA_GACHA_6			=106,

	EQ_GACHA_NORMAL		=107,
	EQ_GACHA_PREMIUM	=108,
	EQ_GACHA_2			=109,
	EQ_GACHA_3			=110,
	EQ_GACHA_4			=111,
	EQ_GACHA_5			=112,

	CHA_GACHA_2_4		=113,
	CHA_GACHA_3_6		=114,
	
	CHA_GACHA_1			=115,
	CHA_GACHA_2			=116,
	
	EQ_GACHA_1			=117,
	
	ACCESSORY_GACHA_1_5	=118,
	ACCESSORY_GACHA_1	=119,
	ACCESSORY_GACHA_2	=120,
	ACCESSORY_GACHA_3	=121,
	ACCESORRY_GACHA_4	=122,
	ACCESSORY_GACHA_5	=123,

	
}
public enum SuppressionPartyNumbers
{
	None,
	Max = 3
}
public enum SuppressionRewardTypes
{
	None,
	Luna
}
public enum SuppressionStatusTypes
{
	None,

	Clear,
	Join
}
public enum SystemOptions
{
	None,

	qualityLevel,
	displayOnOff,
	pushOnOff,
	bgmOnOff,
	effectSoundOnOff,
	kakaoProfileFlag,
	kakaoPushFlag,
	SendFp,
}
public enum TCPError
{
	/// <summary>
	/// Codes are explicit, 0 to 3, and SUCCESS being 0 lets a result be tested against zero.
	/// </summary>
	SUCCESS = 0,
	EMPTY_HOST = 1,
	FAILED_CREATE_IP_ENDPOINT = 2,
	EXCEPTION = 3
};
public enum TCPPacketHeaderSize
{
	Min = 8
}
public enum TargetAbleTypes
{
	None,

	Me,

	TargetList,

	Target,

	Ally,
	DeactiveAlly,
	ActiveAlly,

	Party,
	ActiveParty,
	DeactiveParty,
	Leader,
	
	Enemy,

	All,
	ActiveAll,
	DeactiveAll,

	Victim,
	Attacker
};
public enum TargetModes
{
	None,
	
	ToPosition,
	ToObject,
	ByObject,

	ByGuide,
	OnPath,
	OnMoveing
}
public enum TargetOffsetTypes { None, Value, Dummy };
public enum TeamRelativeTypes { None, Mine, Ally, Enemy };
public enum TeamSubTypes { None, Party, Friend, Controlled }
public enum TeamTypes
{
	None,

	Ally,
	Enemy,
	Neutrality
};

public struct TestPickingResult
{
	public UnityEngine.RaycastHit raycasthit;
}
public enum TextureTypes { Default, LightMap, GUI };


public enum TicketNumbers
{
	Min,
	Max = 10
}
public enum TimeDifference
{
	/// <summary>
	/// Nine hours expressed in seconds: 9 × 3600 = 32400.
	/// </summary>
	Korea = 9 * 3600
}
public enum TimeForLoadingAD
{
	Time = 15
}

public enum TimeScaleTypes
{
	Zero,
	Default = 1
};
public enum TimeToSec
{
	NONE = 0,
	SECOND = 1,
	MINUTE = 60,
	/// <summary>
	/// Each unit is built from the one before, so HOUR is 60 × 60 = 3600 and DAY is 24 × 3600 =
	/// 86400 seconds.
	/// </summary>
	HOUR = 60 * MINUTE,
	DAY = 24 * HOUR
};

public enum TopBarInkIcon
{
	Max = 5
}
public enum Transcendence
{
	Count_Per_Value = 2,
	CountMax = 5
}
public enum TranscendenceNumber
{
	Max = 5
}
public enum TutorialBossID
{
	ID = 100004
};
public enum TutorialCharacter
{
	Leader = 100001,
	Bench1 = 100002,
	Bench2 = 100003,
};

public enum TutorialNames
{   
    /// <summary>
    /// Values are explicit, so new members do not renumber old ones; 998, 999 and 9999 sit far
    /// apart from the unbroken 0 to 29 run.
    /// </summary>
    None = 0,
	FirstTutorial = 1,
	IngameTutorial = 2,
	PreIngameTutorial = 3,
	MainTutorial = 4,
    
	Friend_20 = 5,
	Friend_21 = 6, 
	Friend_22 = 7,
	Friend_23 = 8,
	Friend_24 = 9,
	BattleReady = 10,
	AdventureReady = 11,
	Party = 12,
	PartyCharacter = 13,
	Awaken = 14,
	Combine = 15,
	CombineSuccess = 16,
	Reinforce = 17,
	Item = 18,
	ItemReinforce = 19,
	RaidReady = 20,
	ChnForceTutoOne = 21,
	ChnForceTutoTwo = 22,
	ChnForceTutoThree = 23,
	ChnForceTutoFour = 24,
	ChnForceTutoFive = 25,
	ChnForceTutoSix = 26,
	ChnForceTutoSeven = 27,
	CombineScroll = 28,
	SuppressionWorldMap = 29,
	FlowGotoOpenTimeRaid = 998,
	FlowGotoRaid = 999,
    SequenceAdventure = 9999
}
public enum TutorialStageID
{
    StageID = 99999
};
public enum TutorialStateNames
{
    /// <summary>
    /// Numbered implicitly from 0 to 53, the last being AdventureReadyInSequenceAdventure. Some
    /// names repeat names in TutorialNames but not their values (Party is 42 here and 12 there), so
    /// an integer cast between the two enums does not keep the name.
    /// </summary>
    GameRoomInPreIngameTutorial,

    LobbyInMainTutorial,
    WorldMapInMainTutorial,
    DungeonInMainTutorial,
    AdventureReadyInMainTutorial,
    PartyInMainTutorial,
    AdventureReadyAtferPartyInMainTutorial,
    GameRoomInMainTutorial,
    GameSuccessInMainTutorial,
    GameFailInMainTutorial,
    
    LobbyInForceTutoOne,
    PartyInForceTutoOne,
    PartyInForceTutoTwo,
    
    LobbyInForceTutoThree,
    WorldMapInForceTutoThree,
    DungeonInForceTutoThree,
    AdventureReadyInForceTutoThree,
    GameRoomInForceTutoThree,
    GameSuccessInForceTutoThree,

    AdventureReadyInForceTutoFour,
    GameRoomInForceTutoFour,
    GameFailInForceTutoFour,
    
    DungeonInForceTutoFive,
    AdventureReadyInForceTutoFive,
    PartyInForceTutoFive,
    ReinforceInForceTutoFive,

    AdventureReadyInForceTutoSix,
    GameRoomInForceTutoSix,
    GameSuccessInForceTutoSix,

    DungeonInForceTutoSeven,
    AdventureReadyInForceTutoSeven,
    PartyInForceTutoSeven,
    CombineInForceTutoSeven,
    CombineScroll,
    SuppressionWorldMap, // 억제 튜토리얼

    FriendInFriend_20,
    FriendInFriend_21,
    FriendInFriend_22,
    FriendInFriend_23,
    FriendInFriend_24,
    BattleReady,
    AdventureReady,
    Party,
    PartyCharacter,
    Item,
    Awaken,
    Combine,
    CombineSuccess,
    Reinforce,
    ItemReinforce,
    RaidReady,

    FlowGotoRaid,
    
    GameRoomInSequenceAdventure,
    AdventureReadyInSequenceAdventure,
};

public enum TutorialTeamSkill
{
	SkillID = 9998
};
public enum UILayerTypes
{	
	Bottom=0,
	Popup=1,
	PopupPopup=2,
	AlwaysOnTop=3,

};
public enum UNIT_TYPE
{
	ENEMY = 0,
	TEAM = 1
}
public enum UniWebViewOrientation {
	Portrait,
	LandScape
};
public enum UnitActiveTypes { Active, Deactive, All };

public enum UnitEffectLength
{
	/// <summary>
	/// _1 to _5 take 0 to 4, so Max is 5, the count of lengths before it.
	/// </summary>
	_1, _2, _3, _4, _5,
	Max
}
public enum UnitExtendID
{
	ExtendNone,
	ExtendLevelMax = 13
}
public enum UnitIndex
{
	Empty = -1
}
public enum UnitNumberInParty
{
	Zero,
	One,
	Two,
	Three,
	Max
};
public enum UpdateListIndex
{
	Path,
	Type,
	Size,
	Md5
};
public enum UserPresetFileName
{
	UserCameraPreset,
}
public enum UserPresetInfoTypes
{
	/// <summary>
	/// None is -1, so Stay and Dynamic take 0 and 1, and Max is 2, their count.
	/// </summary>
	None = -1,

	Stay,
	Dynamic,

	Max
}
public enum User_Event
{
	Vip = 0,
	Pack = 1
}
/// <summary>
/// A value type: assigning it copies every field, so reassigning a field on the copy leaves the
/// original unchanged.
/// </summary>
public struct VIPInfo
{
	public SafeInt luna_terms;
	
	public SafeSingle add_exp;
	public SafeSingle add_gold;
	public SafeInt add_ink;
	public SafeInt add_infinity_ink;
	public SafeInt add_team_ink;
	public SafeInt add_corps_ink;
	public SafeInt add_raid_ink;

	public SafeInt reduce_supp_time;
	public SafeInt add_cha_inventory;
	public SafeInt add_eqip_inventory;
	
	public SafeInt consecutively_advanture;
	public SafeInt free_resurrection;	
	public SafeInt free_pot_pull ;
};
public enum VIPPass
{
	No = 0,

	/// <summary>
	/// Yes is -1 rather than 1, so a check written as value == 1 never matches it.
	/// </summary>
	Yes =-1
}
public enum VerifyErrorTypes
{
	Success = 0,

	FileNameIsNull,

	NotFoundAssetBundle,
	NotFoundSoundFile,
	NotFoundEffectFile,
	NotFoundAnimationFile,
	NotFoundBehaviourFile,
	NotFoundConditionFile,
	NotFoundMapInfoFile,
}
public enum VipGrade
{
    /// <summary>
    /// Only grades 1, 2 and 9 are named; other integers cast to this type are still valid values
    /// without a name.
    /// </summary>
    FIRST =1,
    SECOND =2,
    NINTH =9
}

/// <summary>
/// Copying this struct copies the array references, so both copies share the same verts and rverts
/// arrays.
/// </summary>
public struct VoxelContour
{
	public int nverts;
	public int[] verts;
	public int[] rverts;
	public int reg;
	public int area;
}
public struct VoxelMesh
{
	public Pathfinding.Int3[] verts;
	public int[] tris;
};
public enum WaitForReservedDestory
{
	Time = 1
}
public enum WaitRaidResultWindow
{
	SuccessTime = 5,
	FailTime = 3
}
public enum WalletMax
{
	Silver = 9999999,
	Luna = 99999,
	Ink = 999
}

public enum WeaponAttachTypes { NONE, RIGHT, LEFT };
public enum WeaponNumber
{
	Default
}

public enum WorldMapPageIndex
{
	Start = 1
}
public enum WorldMapTypes { Map, Floor };
public enum WorldmapPageNumber
{
	None,
	Suppression = 10
};
public enum WrapGatePointNumber
{
	Max = 2
};




public enum characterreinforceResult

{
	CHARACTERREINFORCE_PACKET_RESULT_OK = 0,
	
	// 강화가 실패했습니다.
	CHARACTERREINFORCE_PACKET_RESULT_FAILED = 1,
};
