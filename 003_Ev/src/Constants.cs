using UnityEngine;

/// <summary>
/// Camera depth types.
/// </summary>
 public enum CameraDepthTypes
{
        /// <summary>
        /// Starts at -1, so NormalCharacterCamera is 0 and each later value is one above the one
        /// before; the order sets the layering from the background camera up to the always-on-top
        /// camera.
        /// </summary>
        BackGroundCamera = -1,
        NormalCharacterCamera,
        GUICamera,
        PopupCamera,
        PopupCharacterCamera,
        PopupPopupCamera,
        LoadingScreenCamera,
        AlwaysOnTopCamera,
}

//-------------------------------------------
/// <summary>
/// Camera input mode types.
/// </summary>
public enum CameraInputMode
{
        None = 0,
            /// <summary>
            /// Free mode.
            /// </summary>
        Free,
            /// <summary>
            /// Lerp mode.
            /// </summary>
        Lerp,
}

/// <summary>
/// Indexes a two-slot from/to pair; Max is 2 and serves as the array length.
/// </summary>
public enum CameraLerpIndex
{
        From = 0,
        To,
        Max
}

public enum CameraMode
{
        None = 0,
        Static,
        OtherStatic,
        Stay,
        Dynamic,
        BackGround,
}

/// <summary>
/// Camera path move end action types.
/// </summary>
public enum CameraPathMoveEndActionTypes
{
        ResetCameraPos = 0,
        FirstPath,
        LastPath,
}

/// <summary>
/// Camera preset default types.
/// </summary>
public enum CameraPresetDefaultTypes
{
        None = 0,
        Stay,
        Dynamic,
}

/// <summary>
/// Camera size.
/// </summary>
public enum CameraSize
{
        /// <summary>
        /// Prev and Size are separate fixed values, not a range.
        /// </summary>
        Prev = 270,
        Size = 1,
}

/// <summary>
/// Camera types.
/// </summary>
public enum CameraTypes
{
        None = 0,
        Auto,
        Manual,
}

/// <summary>
/// Can play raid number.
/// </summary>
public enum CanPlayRaidNumber
{
        /// <summary>
        /// An inclusive count of 1 to 3.
        /// </summary>
        Min = 1,
        Max = 3,
}

/// <summary>
/// Can use heal and buff.
/// </summary>
public enum CanUseHealNBuff
{
        /// <summary>
        /// Read as a hit-point threshold figure (85) by callers, not as a state value.
        /// </summary>
        Hp = 85,
}

/// <summary>
/// Character face disable color.
/// </summary>
public enum ChacterFaceDisableColor
{
        /// <summary>
        /// The channels are on a 0-255 scale, so this gives a dark grey at about 78% opacity (200
        /// of 255).
        /// </summary>
        r = 50,
        g = 50,
        b = 50,
        a = 200,
}

/// <summary>
/// Change chasing target distance.
/// </summary>
public enum ChangeChasingTargetDistance
{
        Max = 1,
}

/// <summary>
/// Change cooltime number.
/// </summary>
public enum ChangeCooltimeNumber
{
        None = 0,
        One,
        Two,
}

/// <summary>
/// Change member types.
/// </summary>
public enum ChangeMemberTypes
{
        None = 0,
        Party,
        Friend,
}

/// <summary>
/// Character change state.
/// </summary>
public enum CharacterChangeState
{
        None = 0,
        Change,
}

/// <summary>
/// Character exp max level.
/// </summary>
public enum CharacterExpMaxLevel
{
        Default = 100,
}

/// <summary>
/// Character grade.
/// </summary>
public enum CharacterGrade
{
        None = 0,
        /// <summary>
        /// The grades run 1 to 6; Max is 7 and serves as a bound or count, not a grade.
        /// </summary>
        _1,
        _2,
        _3,
        _4,
        _5,
        _6,
        Max,
}

/// <summary>
/// Character max level.
/// </summary>
public enum CharacterMaxLevel
{
        None = 0,
        Max,
}

/// <summary>
/// Character property types.
/// </summary>
public enum CharacterPropertyTypes
{
        /// <summary>
        /// The non-zero values are single bits (1, 2, 4, 8, 16), so they can be combined as flags,
        /// for example WATER | FIRE = 6. NORMAL is 0 and cannot be tested with a bitwise AND.
        /// </summary>
        NORMAL = 0,
        FOREST = 1,
        WATER = 2,
        FIRE = 4,
        LIGHT = 8,
        MIX = 16,
}

/// <summary>
/// Character rank.
/// </summary>
public enum CharacterRank
{
        /// <summary>
        /// MAX (9) and FULL (6) are two different limits, so the values are not in order.
        /// </summary>
        MAX = 9,

        FULL = 6,
}

/// <summary>
/// Character types.
/// </summary>
public enum CharacterTypes
{
        None = 0,
        Player,
        NPC,
}

/// <summary>
/// Chat block time.
/// </summary>
public enum ChatBlockTime
{
        Min = 0,
        Max = 10,
}

/// <summary>
/// Chat count for block.
/// </summary>
public enum ChatCountForBlock
{
        Count = 5,
}

/// <summary>
/// Chat message length.
/// </summary>
public enum ChatMessageLength
{
        Max = 20,
}

/// <summary>
/// Chat mode.
/// </summary>
public enum ChatMode
{
        None = 0,
        Normal,
        Block,
}

/// <summary>
/// Chat types.
/// </summary>
public enum ChatTypes
{
        /// <summary>
        /// Starts at 1000 so these values stay apart from small integer ids; Notice through Max
        /// follow as 1001 to 1004.
        /// </summary>
        Message = 1000,
        Notice,
        Alarm,
        Alert,
        Max,
}

//----------------------------------------------------------------------
/// <summary>
/// ULUI check button types.
/// </summary>
public enum CheckButtonTypes
{
	/// <summary>
	/// None is -1, so OneTrue is 0 and Max is 4, which is the count of real entries.
	/// </summary>
	None = -1,
	
	OneTrue,
	OneFalse,
	TwoTrue,
	TwoFalse,

	Max,
}

//----------------------------------------------------------------------
/// <summary>
/// Check group command types.
/// </summary>
public enum CheckGroupCommandTypes
{
	eNone = 0,
	eDifferentGroup = 1,
	eSameGroup = 2,
	eMergeGroup = 3,
}

/// <summary>
/// Check time for chat block.
/// </summary>
public enum CheckTimeForChatBlock
{
	Time = 10,
}

/// <summary>
/// Clear count.
/// </summary>
public enum ClearCount
{
	None = 0,
	First,
	Second,
	Third,
}

/// <summary>
/// Club property types.
/// </summary>
public enum ClubPropertyTypes
{
	None = 0,
	/// <summary>
	/// This enum uses different bit values from CharacterPropertyTypes (here FIRE is 1, there
	/// FOREST is 1), so the two must never be cast into each other.
	/// </summary>
	FIRE = 1,
	FOREST = 2,
	WATER = 4,
	LIGHT = 8,
	DARK = 16,
}

/// <summary>
/// Club reward flag.
/// </summary>
public enum ClubRewardFlag
{
	Off = 0,
	On,
}

/// <summary>
/// Command line index.
/// </summary>
public enum CommandLineIndex
{
	/// <summary>
	/// Starts at 2, so Six is 7; these are offsets, not zero-based slots.
	/// </summary>
	One = 2,
	Two,
	Three,
	Four,
	Five,
	Six,
}

/// <summary>
/// Command target type.
/// </summary>
public enum CommandTargetType
{
	None = -1,
}

/// <summary>
/// Command types.
/// </summary>
public enum CommandTypes
{
	/// <summary>
	/// The order sets every later value, so insert new commands only before Max; Max is 17 and
	/// serves as the count.
	/// </summary>
	None = 0,
	CreateUnit,
	StartRound,
	NextRound,
	CancelRound,
	EndRound,
	DamagedUnit,
	Damaged,
	Move,
	MovingCamera,
	ShakingCamera,
	AttackUnit,
	ChangeUnitPosition,
	GameState,
	Skill,
	MoveEnd,
	MissionEvent,
	Max,
}

/// <summary>
/// Compare types.
/// </summary>
public enum CompareTypes
{
	Less = 0,
	LessEqual,
	Equal,
	GreaterEqual,
	Greater,
	
	/// <summary>
	/// No comparison is set.
	/// </summary>
	None = -1,
}


//-------------------------------------------
/// <summary>
/// Conntection type.
/// </summary>
public enum ConnectionType
{
	Connection,
	ModifyNode,
}

//--------------------------------------

 public enum ConstantValues
{      
    /// <summary>
    /// Has no explicit values, so each member is its position; a member inserted in the middle
    /// shifts every member after it.
    /// </summary>
    LoadingCharacterViewNum_Start,
    LoadingCharacterViewNum_End,
    KOR_CrossPromotion,

    teamforce_win_fp,
    teamforce_lose_fp,
    command_time,
    command_play_luna,
    order_max,
    order_refresh,
    command_silver,
    command_revenge_silver,

    command_win_order,
    command_lose_order,
    command_defence_win_order,
    command_defence_lose_order,
    command_revenge_win_order,
    command_revenge_lose_order,

    Kakao_Promotion,

    reinforce_max_point,
    character_reinforce_cost,
    equipment_reinforce_cost,

}

/// <summary>
/// Consume Luna ID.
/// </summary>
public enum ConsumeLunaId
{
    /// <summary>
    /// The ids are spaced in blocks of 1000 from 3000 up, leaving room between groups; RetryId and
    /// AddPotId sit below that range.
    /// </summary>
    RetryId = 1,
	AddPotId = 100,

    EnterInfinityLuna = 3000,
    EnterPVPLuna = 4000,
    EnterRaidLuna = 5000,
    SuppressionComplete = 6000,
    EnterCorpsLuna = 7000,
}

/// <summary>
/// Contents open.
/// </summary>
public enum ContentsOpen
{
	/// <summary>
	/// Stage ids that unlock content, at 5-step intervals.
	/// </summary>
	InfinityStageID = 5,
	TeamStageID = 10,
	SubdueStageID = 15,
	CopsStageID = 20,
	RaidStageID = 25,
	WeeklyDungeonID = 30,
}

/// <summary>
/// Continuous gesture phase.
/// </summary>
public enum ContinuousGesturePhase
{
	None,
	Started,
	Updated,
	Ended
}

/// <summary>
/// Control flag index.
/// </summary>
public enum ControlFlagIndex 
{
	/// <summary>
	/// Starts at 1, so OFF_CORPS_FIGHT is 16; indexing a zero-based array with these needs one
	/// subtracted first.
	/// </summary>
	OFF_BUY_CASH = 1,
	OFF_BUY_GIFT_CASH,
	OFF_BUY_POTION,
	OFF_BUY_WALLET,
	OFF_CHARACTER_AWAKEN,
	OFF_CHARACTER_COMBINE,
	OFF_CHARACTER_GACHA,
	OFF_CHARACTER_REINFORCE,
	OFF_ENTER_STAGE,
	OFF_EQUIPMENT_GACHA,
	OFF_EQUIPMENT_REINFORCE,
	OFF_FORCE_FIGHT,
	OFF_GET_CHAT_SERVER,
	OFF_GET_RAID_SERVER,
	OFF_INFINITY_FIGHT,
	OFF_CORPS_FIGHT,
}

/// <summary>
/// Convert data to percent.
/// </summary>
public enum ConvertDataToPercent
{
	/// <summary>
	/// A divisor of 10, for example a stored 250 becomes 25 percent.
	/// </summary>
	ReinforcePercent = 10,
}

/// <summary>
/// Corps count.
/// </summary>
public enum CorpsCount
{
	MinEnter = 0,
	MaxEnter = 10,
}

/// <summary>
/// Corps history time.
/// </summary>
public enum CorpsHistoryTime
{
	Max = 999,
}

/// <summary>
/// Counter property damage number.
/// </summary>
public enum CounterPropertyDamageNumber
{
	Default = 1,
}

/// <summary>
/// Couple base image.
/// </summary>
public enum CoupleBaseImage
{
	icon_couple_1 = 0,
}

/// <summary>
/// Couple min people.
/// </summary>
public enum CoupleMinPeople
{
	None = 0,
	Min = 2,
}

/// <summary>
/// Critical damage ranges.
/// </summary>
 public enum CriticalDamageRanges
{
		/// <summary>
		/// An inclusive range from 0 to 1000.
		/// </summary>
		Min = 0,
		Max = 1000,
}

/// <summary>
/// Daliy DaliyGift
/// </summary>
 public enum DaliyGift
 {
         /// <summary>
         /// A seven-day cycle.
         /// </summary>
         Week = 7,
 }

 /// <summary>
 /// Has no explicit values, so each member is its position; the _2_4 and _3_6 entries sit between
 /// the whole-number ones.
 /// </summary>
 public enum DaliyGiftStrings
 {
     text_gold_0,
     text_gold_1,
     text_gold_2,
     text_gold_2_4,
     text_gold_3,
     text_gold_3_6,
     text_gold_4,
     text_gold_5,
     text_gold_6,
     text_gold_7,
     text_gold_8,
     text_gold_9,
     text_ch,
     text_item,
 }


//-------------------------------------------
/// <summary>
/// Damage animation clip name.
/// </summary>
public enum DamageAnimationClipName
{
	damage,
	blending_damage,
}

//-------------------------------------------
/// <summary>
/// Damage random ranges.
/// </summary>
public enum DamageRandomRanges
{
		/// <summary>
		/// A percentage range: with a base damage of 100, the result falls between 80 and 120.
		/// </summary>
		Min = 80,
		Max = 120,
}

//-------------------------------------------
/// <summary>
/// Damage text types.
/// </summary>
public enum DamageTextType
{
	Heal,
	Damage,
}

/// <summary>
/// Damaged processing types.
/// </summary>
 public enum DamagedProcessingTypes
 {
         /// <summary>
         /// Every member here carries an empty trailing doc comment that attaches to the next
         /// member.
         /// </summary>
         None = 0,   /// The empty.
         Ignore,     /// The ignore.
         Directly,   /// The directly.
         Blending,   /// The blending.
         BlendingWithoutClip,
         Indirected,
 }

 public enum DefaultAlbumIndex
 {
     /// <summary>
     /// These share the values 2001 to 2003 with DefaultGroupIndex, so the two enums must not be
     /// mixed up.
     /// </summary>
     OneUnit = 2001,
     TwoUnit = 2002,
     ThreeUnit = 2003,
 }


 public enum DefaultGroupIndex
 {
     Group1 = 2001,
     Group2 = 2002,
     Group3 = 2003,
 }
 public enum DefaultImageIcon
 {
     face_operator,
     icon_face,
 }

 public enum DefaultTeamSkill
 {
     SkillID = 5001,
 }

/// <summary>
/// Delay login time.
/// </summary>
public enum DelayLoginTime
{	
	Time = 15,
}

 /// <summary>
 /// Direction types.
 /// </summary>
 public enum DirectionTypes
 {
                                /// <summary>
                                /// Left xAlign.
                                /// </summary>
         Left = 0,
                                /// <summary>
                                /// Right xAlign.
                                /// </summary>
         Right,

 }

/// <summary>
/// Disable help friends count.
/// </summary>
public enum DisableHelpFriendsCount
{
	Max = 2,
}

 /// <summary>
 /// Display format types.
 /// </summary>
 public enum DisplayEquipFormatTypes
 {
         DISPLAY_NONE = 0,
         DISPLAY_AP,

         DISPLAY_DP,

         DISPLAY_HP,

         DISPLAY_AS,

         DISPLAY_CR,

         DISPLAY_MS,
 }

/// <summary>
/// Display equip types.
/// </summary>
 public enum DisplayEquipTypes
 {
         NONE = 0,
    
         Column_1,
         Column_2,
         Column_3,
         Column_4,
         Column_5,
         Column_6,
 }

 /// <summary>
 /// Display on off.
 /// </summary>
 public enum DisplayOffOff
 {
     /// <summary>
     /// on is 0 and off is 1, the reverse of a true/false reading.
     /// </summary>
     on,
     off,
 }
  
/// <summary>
/// Display rank types.
/// </summary>
public enum DisplayRankTypes
{
	None = 0,
	
	All,
	Friends,
}

/// <summary>
/// Display round time types.
/// </summary>
 public enum DisplayRoundTimeTypes
 {
         Forward = 0,
         Back,
         None = -1,
 }

 /// <summary>
 /// Each member is a key name for a configuration entry, so renaming one changes the key it looks
 /// up.
 /// </summary>
 public enum ConfigInfo
 {
     patch_url,
     gamedata_url,
     server_url,
     logerror_url,
     server_port,
 }

/// <summary>
/// Dlg prefab name.
/// </summary>
 public enum DlgPrefabName
 {
     /// <summary>
     /// Each member name is a prefab name, so it must match the asset exactly.
     /// </summary>
     dlg_top_menu,
     dlg_chat,
     dlg_raid_yesno,
     dlg_option,
 }

/// <summary>
/// Dot damage values.
/// </summary>
public enum DotDamageValues
{
	Min = 0,

	Max = 9999,
}

/// <summary>
/// Dummy types.
/// </summary>
 public enum DummyTypes
 {
         None = 0,
         dummy_move,
         dummy_catch,
         dummy_effect,
         dummy_head,
         dummy_spine,
         dummy_r_weapon,
         dummy_l_weapon,
         dummy_trail,
         dummy_projectile,

         /// <summary>
         /// The double underscores stand in for the spaces in the bone names, so any lookup has to
         /// convert them back before matching.
         /// </summary>
         Bip001__Head,
         Bip001__L__UpperArm,
         Bip001__R__UpperArm,
         Bip001__Spine1,
         bone_l_wing_002,
         bone_r_wing_002,
         Bip001__L__Forearm,
         Bip001__R__Forearm,
         bone_tail_003,
         Bip001__L__Calf,
         Bip001__R__Calf,
         dummy_lhandPos,
         dummy_rhandPos,
 }

/// <summary>
/// Dump display option.
/// </summary>
 public enum DumpDisplayOption
 {
         None = 0,
         StackTrace,
         Log,
         SystemInfo,
 }

/// <summary>
/// Dungeon index.
/// </summary>
 public enum DungeonIndex
 {
         /// <summary>
         /// The starting id of each dungeon family: Normal starts at 1, Week at 10000 and Event at
         /// 20000.
         /// </summary>
         Normal = 1,
         Week = 10000,
         Event = 20000,
 }

/// <summary>
/// Dungeon types.
/// </summary>
public enum DungeonTypes
{
        None = 0,
        /// <summary>
        /// Event is 3 here, while GameSubTypes gives Event the value 3 as well but Suppression a
        /// different value, so these are not interchangeable.
        /// </summary>
        Normal = 1,
        Week = 2,
		Event = 3,
        Suppression = 4,
}
 
 //-------------------------------------------
/// <summary>
/// Effect attach types.
/// </summary>
public enum EffectAttachTypes 
{
	World,
	Child,
	Follow,
	None = -1,
}

/// <summary>
/// Effect name.
/// </summary>
 public enum EffectName
 {
         battle_ready = 0,
         battle_start,
         win,
         defeat,
         round_win,
         round_defeat,
         battle_win,
         battle_defeat,
         round_ready,
         round_1,
         round_2,
         round_3,
         round_4,
         round_5,
         btn_normal,
         BI,
         attendance,
         btn_change,
         gacha,
         buy,
         receive,
         reinforce,
         combine,
         awaken,
         card_choice1,
         card_choice2,
         exp,
		/// <summary>
		/// Has no explicit values after 0, so inserting a member shifts every member after it.
		/// </summary>
		squib,
 }

 /// <summary>
 /// Effect play types.
 /// </summary>
 public enum EffectPlayTypes 
 {
         Once = 0,
         Loop,
         Forever,
         None = -1,
 }
 
 //------------------------------------------
 /// <summary>
 /// Effect rotation direction.
 /// </summary>
 public enum EffectRotationDirection 
 {
     /// <summary>
     /// All is 3, which is the bit OR of 1 and 2; Y is 0 and XY is 1, so these values are not bit
     /// flags.
     /// </summary>
     Y,
     XY,
     All = 3,
     None = -1,
 }

 /// <summary>
 /// Effect rotation types.
 /// </summary>
 public enum EffectRotationTypes 
 {
         None = 0,
         Once,
         Sync
 }

 public enum EffectSoundOnOff
 {
     on,
     off,
 }

 /// <summary>
 /// Element detail types.
 /// </summary>
 public enum ElementDetailTypes 
 {
         None = 0,
         crystal = 1,
         key,
         horn,
 }

 /// <summary>
 /// Element inventory numbers.
 /// </summary>
 public enum ElementInventoryNumbers
 {
         /// <summary>
         /// A maximum of 0; any count check against it allows no slots.
         /// </summary>
         Max = 0,
 }

 /// <summary>
 /// Emotion text types.
 /// </summary>
 public enum EmotionTextTypes
 {
         None = 0,
         StageStart,
         StageEnd,
         BossAppear,
         Skill,
         TeamSkill,
         StrikerSkill,
         Swap,
 }
 
 //--------------------------------------------
/// <summary>
/// Enchant index.
/// </summary>
public enum EnchantIndex
{
		/// <summary>
		/// Min is 0 and Max is 5; Rand sits at 4 between Three and Max.
		/// </summary>
		Min = 0,
		One,
		Two,
		Three,
		Rand,
		Max
}

public enum EnchantNumber
{
		/// <summary>
		/// Zero-based, with Max equal to 3 as the count, unlike EnchantIndex, where One is 1.
		/// </summary>
		One = 0,
		Two = 1,
		Three = 2,
		Max = 3,
}

public enum EnemyAIIndex
{
    Default = 4,
}

public enum EnterStageResult
{
    Success = 0,
    NullStage,
    NotEnoughSilver,
    NotEnoughLuna,
    NotEnoughFP,
    NotEnoughInk,
    NotEnoughElement,
}

public enum EnterWalletType
{
	None = 0,
	EnterTicket,
	EnterLuna
}

public enum EquipAlbumTypes
{
	None = 0,

	Weapon,
	Armor,
	Accessory,
}	

/// <summary>
/// Equipment ExtendID
/// </summary>
 public enum EquipmentExtendID
 {
         /// <summary>
         /// 100 plus the extend level, for example 113 is 100 + LevelMax.
         /// </summary>
         ExtendNone = 100,
         ExtendLevelMax = 113,
 }

/// <summary>
/// Equipment gacha pri continue number.
/// </summary>
public enum EquipmentGachaPriContinueNumber
{
        Equipment1 = 0,
        Equipment2,
        Equipment3,
        Equipment4,
        Equipment5,
        Equipment6,
        Equipment7,
        Equipment8,
        Max
}

public enum EquipmentOffset
{
    /// <summary>
    /// Per-stat constant weights: ap 2, dp 1, hp 40.
    /// </summary>
    ap_constant =2,
    dp_constant =1,
    hp_constant = 40
 }

 /// <summary>
 /// Equipment popup types.
 /// </summary>
 public enum EquipmentPopupTypes
 {
         None = 0,

         Info,

         Gacha,

         Combine,

        Gift,
 }

/// <summary>
/// Equipment rank.
/// </summary>
public enum EquipmentRank
{
        /// <summary>
        /// MAX (9) is above FULL (6), as in CharacterRank.
        /// </summary>
        MAX = 9,

        FULL = 6,
}

/// <summary>
/// Equipment slot types.
/// </summary>
public enum EquipmentSlotTypes
{
    None = 0,
    Weapon,
    /// <summary>
    /// Amor is spelled this way here, and EquipmentTypes uses the same spelling.
    /// </summary>
    Amor,
    Accessory1,
    Accessory2,
}

/// <summary>
/// Equipment source number.
/// </summary>
public enum EquipmentSourceNumber
{
        /// <summary>
        /// Max is 6, which matches the six columns of DisplayEquipTypes.
        /// </summary>
        None = 0,
        Max = 6,
}

/// <summary>
/// Equipment state types.
/// </summary>
 public enum EquipmentStateTypes
 {
         None = 0,
         Weared,
 }

 /// <summary>
 /// Equipment status.
 /// </summary>
 public enum EquipmentStatus
 {
         Unused = 0,
         Use = 1,
 }

/// <summary>
/// Equipment types.
/// </summary>
public enum EquipmentTypes
{
		None = 0,

		Weapon,
		Amor,
		Accessory,

		Max,
}

/// <summary>
/// Event dungeon type.
/// </summary>
 public enum EventDungeonType
 {				/// <summary>
                 /// The false.
                 /// </summary>
         False = 0,
                 /// <summary>
                 /// The True.
                 /// </summary>
         True,
 }

/// <summary>
/// Ex container agument types.
/// </summary>
 public enum ExContainerAgumentTypes
 {
                             /// <summary>
                             /// The arrive area name.
                             /// </summary>
         ArriveAreaName = 0,
 }

 /// <summary>
 /// Exp bar index.
 /// </summary>
 public enum ExpBarIndex
 {
         BackGround = 0,
         ForeGround,
         Percentage,
 }

/// <summary>
/// Extend level.
/// </summary>
public enum ExtendLevel
{
        None = 0,

        Level1,                         
        Level2,
        Level3,
        Level4,
        Level5,
        Level6,
        Level7,
        Level8,
        Level9,
        Level10,
        Level11,
        Level12,

        /// <summary>
        /// LevelMax is set to 13 explicitly, one after Level12, which is 12.
        /// </summary>
        LevelMax = 13,
}

/// <summary>
/// Extend price.
/// </summary>
 public enum ExtendPrice
 {
     Element = 5,
 }

/// <summary>
/// FSM state action types.
/// </summary>
public enum FSMStateActionTypes
{
	None = 0,
	/// <summary>
	/// WaitAction is 9 and the values jump to 16 at IdleAction, so the values from 15 through 15
	/// are skipped; keep the explicit 16 so later values stay put.
	/// </summary>
	ApearAction,
	BattleAttackAction,
	BattleDamagedAction,
	BattleIdleAction,
	BattleMovingAction,
	BattleSkillAction,
	BattleCaughtAction,
	BattleDashAction,
	WaitAction,
	BattleChasingAction,
	DeathAction,
	DisappearAction,
	EmotionWinAction,
	EmotionLoseAction,
	IdleAction = 16,
	RestoreAction,
	BattleMesAction,
	BattleKnockBackAction,
	BattleReturnAction,
}

/// <summary>
/// FSM state types.
/// </summary>
public enum FSMStateTypes
{
	/// <summary>
	/// The values run 0 to 8 and have no tie to the FSMStateActionTypes numbers.
	/// </summary>
	None = 0,
	ApearState,
	BattleState,
	DeathState,
	DisappearState,
	EmotionState,
	IdleState,
	RestoreState,
	WaitState,
}
 
 public enum FailGameReward
 {				/// <summary>
                 /// The zero silver.
                 /// </summary>
     Silver = 0,
 }

/// <summary>
/// Fame point number.
/// </summary>
public enum FamePointNumber
{
		Min = 0,

		/// <summary>
		/// A ceiling of 9,999,999, which fits in an int.
		/// </summary>
		Max = 9999999,
}

 /// <summary>
 /// Fever factor.
 /// </summary>
 public enum FeverFactor
 {				/// <summary>
                 /// The NONE.
                 /// </summary>
         NONE = 0,
                 /// <summary>
                 /// The fever factor.
                 /// </summary>
         Fever_Factor = 15,
                 /// <summary>
                 /// The fever divide.
                 /// </summary>
         Fever_Divide = 10,
 }

/// <summary>
/// File browser type.
/// </summary>
public enum FileBrowserType
{
	File,
	Directory
}

/// <summary>
/// File size.
/// </summary>
 public enum FileSize
 {
                         /// <summary>
                         /// The NONE.
                         /// </summary>
         NONE = 0,
                         /// <summary>
                         /// The KByte.
                         /// </summary>
         KByte = 1000,
                         /// <summary>
                         /// The MByte.
                         /// </summary>
         MByte = 1000000,
 }

/// <summary>
/// Finger hover phase.
/// </summary>
public enum FingerHoverPhase
{
	None,
	Enter,
	Exit
}

/// <summary>
/// Finger motion phase.
/// </summary>
public enum FingerMotionPhase
{
	None,
	Started,
	Updated,
	Ended
}

/// <summary>
/// Fixed damage.
/// </summary>
public enum FixedDamage
{
	/// <summary>
	/// -1 is the off value, so a real fixed damage must be 0 or more.
	/// </summary>
	DisAble = -1,
}

 public enum ForceTicketRquireNumber
 {				/// <summary>
                 /// The require.
                 /// </summary>
         Require = 1,
                 /// <summary>
                 /// The max.
                 /// </summary>
         MAX = 10,
 }

/// <summary>
/// Fp number.
/// </summary>
public enum FpNumber
{
		Min = 0,
		
		Max = 1000,
}

/// <summary>
/// Friend alive time.
/// </summary>
public enum FriendAliveTime
{	
	Time = 15,
}

/// <summary>
/// Friend types.
/// </summary>
public enum FriendTypes
{
		/// <summary>
		/// End is 4 and serves as the count of friend tabs.
		/// </summary>
		MyFriend = 0,
		RequestFriend = 1,
		InviteFriend = 2,
		SearchFriend = 3,
		End = 4,
}

/// <summary>
/// Friend_Page.
/// </summary>
 public enum Friend_Page
 {
         /// <summary>
         /// The page direction values Reset, Next and Prev are 0, 1 and 2.
         /// </summary>
         Reset = 0,
         Next = 1,
         Prev = 2,

 }

 /// <summary>
 /// Friend_Sort.
 /// </summary>
 public enum Friend_Sort
 {
         GameFriend = 0,
         kakaoFriend = 1,
         RaidFriend = 2,
         Default = 3,

 }

/// <summary>
/// GUI display modes.
/// </summary>
public enum GUIDisplayModes
{
	Default = 0,
	GroupView,
	AllView,
	DecalView,
	EffectView,
	ObjectView,
	/// <summary>
	/// None is last, at 6, rather than 0; the Default entry is the 0 value.
	/// </summary>
	None,
}

/// <summary>
/// Gacha inventory number.
/// </summary>
 public enum GachaInventoryNumber 
 {
                                /// <summary>
                                /// The character pri continue.
                                /// </summary>
         GachaPriContinue = 43,
 }

/// <summary>
/// Gacha pri continue number.
/// </summary>
public enum GachaPriContinueNumber
{
				/// <summary>
				/// The character1.
				/// </summary>
		Character1 = 0,
				/// <summary>
				/// The character2.
				/// </summary>
		Character2,
				/// <summary>
				/// The character3.
				/// </summary>
		Character3,
				/// <summary>
				/// The character4.
				/// </summary>
		Character4,
				/// <summary>
				/// The character5.
				/// </summary>
		Character5,
				/// <summary>
				/// The character6.
				/// </summary>
		Character6,
				/// <summary>
				/// The character7.
				/// </summary>
		Character7,
				/// <summary>
				/// The character8.
				/// </summary>
		Character8,
				/// <summary>
				/// The character9.
				/// </summary>
		Character9,
				/// <summary>
				/// The character10.
				/// </summary>
		Character10,
	
		/// <summary>
		/// The ten characters are 0 to 9, so Max is 10 and serves as the count.
		/// </summary>
		Max
}
 
 /// <summary>
 /// Gacha sequence.
 /// </summary>
 public enum GachaSequence 
 {
                         /// <summary>
                         /// The Nothing.
                         /// </summary>
         None = 0,
                         /// <summary>
                         /// The chracter.
                         /// </summary>
         Character,
                         /// <summary>
                         /// The equipment.
                         /// </summary>
         Equipment,
 }

 /// <summary>
 /// Gain silver.
 /// </summary>
 public enum GainSilver
 {

                /// <summary>
                /// The zero silver.
                /// </summary>
            Zero = 0,
 }

/// <summary>
/// Game friend counts.
/// </summary>
 public enum GameFriendCounts
 {
                         /// <summary>
                         /// The minimum.
                         /// </summary>
         Min = 0,
                         /// <summary>
                         /// The max.
                         /// </summary>
         Max = 30,
 }

 /// <summary>
 /// Game play types.
 /// </summary>
public enum GamePlayTypes
{
        None = 0,
        Adventure = 1,
        Tutorial = 2,
        Suppression = 3,
        Battle = 4,
}

 public enum GameStateGroupNumber 
 {
                         /// <summary>
                         /// The default.
                         /// </summary>
         Default = 0,
 }

 /// <summary>
 /// Game state types.
 /// </summary>
 public enum GameStateTypes 
 {
                         /// <summary>
                         /// The intro.
                         /// </summary>
         Intro = 0
                 /// <summary>
                 /// The login.
                 /// </summary>
         ,Login 
                 /// <summary>
                 /// The loading.
                 /// </summary>
         ,Loading 
                 /// <summary>
                 /// The notice.
                 /// </summary>
         ,Notice
                 /// <summary>
                 /// The wating.
                 /// </summary>
         ,Waiting 
                /// <summary>
                /// The lobby.
                /// </summary>
         ,Lobby 
                /// <summary>
                /// The game room.
                /// </summary>
         ,GameRoom = 7
                /// <summary>
                /// The game result.
                /// </summary>
         ,GameResult 
                /// <summary>
                /// The party.
                /// </summary>
         ,Party 
                /// <summary>
                /// The gift box.
                /// </summary>
         ,GiftBox 
                /// <summary>
                /// The shop.
                /// </summary>
         ,Shop 
                /// <summary>
                /// The reinforce.
                /// </summary>
         ,Reinforce 
                /// <summary>
                /// The combine.
                /// </summary>
         ,Combine 
                /// <summary>
                /// The awaken.
                /// </summary>
         ,Awaken 
                /// <summary>
                /// The quest.
                /// </summary>
         ,Quest 
                /// <summary>
                /// The friend.
                /// </summary>
         ,Friend 
                /// <summary>
                /// The album.
                /// </summary>
         ,Album
                /// <summary>
                /// The world map.
                /// </summary>
         ,WorldMap
                /// <summary>
                /// The dungeon.
                /// </summary>
         ,Dungeon 
                /// <summary>
                /// The adventure ready.
                /// </summary>
         ,AdventureReady 
                /// <summary>
                /// The memo box.
                /// </summary>
         ,MemoBox 
                /// <summary>
                /// The battle ready.
                /// </summary>
         ,BattleReady 
                /// <summary>
                /// The infinite lobby.
                /// </summary>
         ,InfiniteLobby 
                /// <summary>
                /// The raid lobby.
                /// </summary>
         ,RaidLobby 
                /// <summary>
                /// The pv.
                /// </summary>
         ,PvPLobby 
                /// <summary>
                /// The infinite ready.
                /// </summary>
         ,InfiniteReady 
                /// <summary>
                /// The raid ready.
                /// </summary>
         ,RaidReady
                /// <summary>
                /// The pv ready.
                /// </summary>
         ,PvPReady 
                /// <summary>
                /// The equipment reinforce.
                /// </summary>
         ,EquipmentReinforce 
                /// <summary>
                /// The friend lobby.
                /// </summary>
         ,FriendLobby 
                /// <summary>
                /// The prologue.
                /// </summary>
         ,Prologue
                /// <summary>
                /// The reentrance state.
                /// </summary>
         ,ReentranceState 
                /// <summary>
                /// The SDK login.
                /// </summary>
         ,SDKLogin 
                /// <summary>
                /// The equipment album.
                /// </summary>
         , EquipmentAlbum
                /// <summary>
                /// The equipment combine.
                /// </summary>
         ,EquipmentCombine
                /// <summary>
                /// The point shop.
                /// </summary>
         ,PointShop
                /// <summary>
                /// The suppression world map.
                /// </summary>
         ,SuppressionWorldMap
                /// <summary>
                /// The corps lobby.
                /// </summary>
         ,CorpsLobby
         ,CombineScroll
 }

 /// <summary>
 /// Game sub tyeps.
 /// </summary>
 public enum GameSubTypes  
 {
         /// <summary>
         /// Max is 11 and serves as the count; adding a member before Max changes it.
         /// </summary>
         None = 0,

                 ///< summary>
                 ///The normal
                 ///</summary>
         Normal,
                 ///< summary>
                 ///The week
                 ///</summary>
         Week,
                 ///< summary>
                 ///The event
                 ///</summary>
         Event,
                 ///< summary>
                 ///The infinite
                 ///</summary>
         Infinite,
                 ///< summary>
                 ///The pv
                 ///</summary>
         PVP,
                 ///< summary>
                 ///The raid
                 ///</summary>
         Raid,
                 ///< summary>
                 ///The tutorial
                 ///</summary>
         Tutorial,
                 ///< summary>
                 ///The suppression
                 ///</summary>
         Suppression,
                 ///< summary>
                 ///The Legion
                 ///</summary>
        Legion,
                 ///< summary>
                 ///The RaidAuto
                 ///</summary>
         RaidAuto,

         Max,
 }

 /// <summary>
 /// Gesture recognition state.
 /// </summary>
 public enum GestureRecognitionState
 {
                         /// <summary>
                         /// The ready.
                         /// </summary>
         Ready = 0,
                         /// <summary>
                         /// The started.
                         /// </summary>
         Started,
                         /// <summary>
                         /// The in progress.
                         /// </summary>
         InProgress,
                         /// <summary>
                         /// The failed.
                         /// </summary>
         Failed,
                         /// <summary>
                         /// The ended.
                         /// </summary>
         Ended,
                         /// <summary>
                         /// The recognized.
                         /// </summary>
         Recognized = Ended
 }

 /// <summary>
 /// Gesture reset mode.
 /// </summary>
 public enum GestureResetMode
 {
                         /// <summary>
                         /// The default.
                         /// </summary>
         Default = 0,
                         /// <summary>
                         /// The next frame.
                         /// </summary>
         NextFrame,
                         /// <summary>
                         /// The end of touch sequence.
                         /// </summary>
         EndOfTouchSequence
 }

 /// <summary>
 /// Gets a path and the current position and returns the waypoints to follow next.
 /// </summary>
 public delegate Vector3 [] GetNextTargetDelegate (Pathfinding.Path p, Vector3 currentPosition);

 /// <summary>
 /// Gift box number.
 /// </summary>
 public enum GiftBoxNumber
     {
                             /// <summary>
                             /// The max.
                             /// </summary>
             Max = 200,
     }
