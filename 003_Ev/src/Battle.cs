/// <summary>
/// Shared battle and game constants, declared as enums plus one stats struct. Enums with only Min
/// or Max members work as named numeric limits, read by casting to int. Several enums give two or
/// more members the same value, so those members are aliases that compare equal. Where a trailing
/// member such as Max, end or All is not set explicitly, its value equals the count of the members
/// before it.
/// </summary>
public enum AIBehaviourTypes
{
	Success,
	Failed,
	Max
}

/// <summary>
/// Being a struct, a copy of Abillity is made on each assignment or by-value pass, so changing the
/// copy leaves the source stats unchanged.
/// </summary>
public struct Abillity
{
	public SafeInt		ap;					// 攻撃力
	public SafeInt		dp;					// 防御力
	public SafeInt		hp;					// HP
	public SafeInt		critical_rate;		// クリティカル発生確率
	public SafeSingle	attack_speed;		// 攻撃スピード
	public SafeSingle	move_speed;			// 移動スピード
}

public enum ActionCancelAnimationTypes
{
	Keep,
	Stop,
}

public enum ActionLayerTypes
{
	/// <summary>
	/// Default and Restore are negative, so they fall below every real layer value, which run from
	/// 100 to 500.
	/// </summary>
	Default		= -2,
	Restore		= -1,
	/// <summary>
	/// Idle, EmotionWin and EmotionLose all equal 200, so they compare equal and ToString on that
	/// value may return any of the three names; the 301 and 303 groups behave the same way.
	/// </summary>
	Idle		= 200,
	EmotionWin	= 200,
	EmotionLose	= 200,
	Disappear	= 500,
	Apear		= 100,
	Death		= 400,
	BattleIdle	= 300,
	Wait		= 300,
	BattleMoving	= 301,
	BattleChasing	= 301,
	BattleDamaged	= 302,
	BattleAttack	= 303,
	BattleSkill	= 303,
	BattleMes	= 303,
	BattleDash	= 303,
	BattleCaught	= 305,
	BattleKnock	= 306,
	BattleReturn	= 302,
}

/// <summary>
/// 冒険の冒険の書の報酬でもらやる毎日配布のルナ数
/// </summary>
public enum AdventurereadyObtainValue
{
	Default = 3,
}

/// <summary>
/// ノックバック後
/// </summary>
public enum AfterSwrap
{
	KnockBack = 9999,
}

/// <summary>
/// AIで停止時間の最大数
/// </summary>
public enum AiPauseTimeNum
{
	Max = 99999
}

public enum AlbumIndex
{
	Mine,
	New,
	None,
}

public enum AlbumTypes
{
	Character,
	Club,
	Special,
	Couple,
	CoupleAlbum,
	Basic,
	Basic_album,
	Connection,
	/// <summary>
	/// end is 8, the number of album members before it.
	/// </summary>
	end
}

public enum AngryPointNumber
{
	Min = 0,
	Max = 3,
}

public enum AnimationPlayTypes
{
	RewindAndPlay,
	CrossFade,
	Blending,
}

/// <summary>
/// 範囲を図るときのトップまで範囲
/// </summary>
public enum AreaPointNumber
{
	Max = 4
}

public enum AssetBundleSubTypes
{
	Character,
	Weapon,
	Animation,
	Effect,
	Sound,
	Item,
	Icon,
	Map,
	ASD,
	LigthMap,
	Info,
	AI,
	Buff,
	Preset,
	FSM,
	Mes,
	Projectile,
	Skill,
	/// <summary>
	/// All is 18, one past Skill, so it matches the count of the real subtypes.
	/// </summary>
	All
}

/// <summary>
/// タグ設定。数を数えたらbyteは越えないから。
/// </summary>
public enum AssetBundleTags
{
	map_,
	map_inf_,
	map_asd_,
	cha_,
	cha_ani_,
	eff_,
	gui_,
	gui_fnt_,
	gui_atl_,
	xml_,
	snd_,
}

public enum AssetBundleTypes
{
	Character,
	Effect,
	Sound,
	GUI,
	Map,
	Round,
	XML,
	/// <summary>
	/// All is 7, the count of the bundle types before it.
	/// </summary>
	All
}

public enum AttackMaterialTypes
{
	None,
	Attack,
	Skill,
	Striker,
}

public enum AttackTypes
{
	AttackFirst,
	HitAfterAttack
}

/// <summary>
/// ログイン日数
/// </summary>
public enum AttendanceDays
{
	Max = 29,
}

/// <summary>
/// 新しいかどうか
/// </summary>
public enum AttendanceNewCheck
{
	/// <summary>
	/// The default of this enum is 0, which is Normal, so an unset field reads as Normal rather
	/// than None.
	/// </summary>
	None = -1,
	Normal = 0,
	New = 1,
}

/// <summary>
/// アップデート間隔 ( 秒 )
/// </summary>
	public enum AttendanceUpdateTick
{
	Time = 10,
}

/// <summary>
/// オート戦闘に戻る際の猶予時間
/// </summary>
public enum AuToBattleDelay
{
	Max = 1,
}

/// <summary>
/// 所持属性の数
/// </summary>
public enum AwakenElementList
{
	Max = 5,
}

/// <summary>
/// 覚醒の数
/// </summary>
public enum AwakenNumber
{
	None,
	_1,
	_2,
	_3,
	_4,
	/// <summary>
	/// _1 to _4 equal 1 to 4, and Max is 5, the count of None through _4.
	/// </summary>
	Max
}

public enum BATTLE_TYPE
{
	/// <summary>
	/// The values are set explicitly, so they stay the same if the members are reordered.
	/// </summary>
	PVP			= 0,
	CORPS		= 1,
	INFINITY	= 2,
	ADVENTURE	= 3,
	RAID		= 4,
}

public enum BGMOnOff
{
	on,
	off,
}

public enum BalanceTypes
{
	None,
	Normal,
	Infinity,
	Pvp,
	Legion,
}

/// <summary>
/// パラメータ振りの最大値
/// </summary>
public enum BaseMaxLevel
{
	Max = 30
}

/// <summary>
/// 戦闘フローの記録数
/// </summary>
public enum BattleInfo_Index
{
	/// <summary>
	/// The members after RESET count up from 1, so ADDITION_HP is 24 and there are 25 values in
	/// total.
	/// </summary>
	RESET	= 0,	// リセット用
	CHARACTER_DIE,	// キャラクターが死亡
	AP_DAMAGE,		// AP攻撃総ダメージ
	SK_DAMAGE,		// スキル攻撃総ダメージ	
	CURE,			// 自分の回復
	SUFFER_AP_DAMAGE,// 受けた攻撃総ダメージ
	SUFFER_SK_DAMAGE,// 受けたスキル総ダメージ
	MONSTER_KILL_COUNT, // モンスター討伐数
	START_TIME,		// 戦闘開始時間
	END_TIME,		// 戦闘終了時間
	BLESS_TYPE,		// 祝福効果
	COMBO,			// コンボ数
	PAUSE_COUNT,	// 停止回数
	PAUSE_TIME,		// 停止時間
	SUPPORTER_CHECK,// サポーター使用状況
	CHANGE_CHARACTER_COUNT,	// キャラチェンジ回数
	CURE_OTHER,		// 味方の回復
	GIVE_UP,		// 断念状態
	GIVE_UP_ROUND,	// 断念したラウンド
	GIVE_UP_TIME,	// 断念した時間
	TEAM_PT,
	ENEMY_PT,
	ADDITION_AP,
	ADDITION_DP,
	ADDITION_HP,
}

public enum BattleSpecialRange
{
	/// <summary>
	/// SightRange and ChasingRange share 500, so they are the same value under two names.
	/// </summary>
	SightRange = 500,	// 視界距離
	ChasingRange = 500,	// 追跡距離
}

public enum BattleZoneRange
{
	Max = 3,
}

public enum BillingId
{
	/// <summary>
	/// None is 0, so a default BillingId is None and the product ids start at 1.
	/// </summary>
	None, 
	qa_kor_wanted_luna_tier3300,		// 3,300円	500ルナ
	qa_kor_wanted_luna_tier5500,		// 5,500円	1000ルナ
	qa_kor_wanted_luna_tier11000,		// 11,000円	2000ルナ
	qa_kor_wanted_luna_tier33000,		// 33,000円	6500ルナ
	qa_kor_wanted_luna_tier55000,		// 55,000円	11000ルナ
	qa_kor_wanted_luna_tier110000,		// 110,000円 25000ルナ
}

public enum BlendingDamageAnimationLayer
{
	Layer = 6,
}

public enum BoastFriendNumber
{
	Min = 0,
	Max = 3,
}

public enum BoastPopupRarity
{
	Min = 0,
	Max = 5,
}

public enum BossTypeScaleNumber
{
	MAX = 2,
}

public enum BuffPlayTypes
{
	None,
	Once,
	Alway,
	Loop
}

public enum BuffTypes
{
	None,
	BuffHP,
	BuffMaxHP,
	BuffAttackPower,
	BuffDefencePoint,
	BuffCriticalPower,
	BuffWalkingSpeed,
	BuffRunningSpeed,
	BuffDashSpeed,
	BuffAttackSpeed,
	BuffHPRecovery,
	BuffCriticalRate,
	BuffHeal,
	BuffImmuneStun,
	BuffImmuneFreezing,
}

public enum BuildTargetTypes
{
	AOS,
	IOS
}

public enum BuyCashTarget
{
	None,
	QbuyCash,
	QbuyGiftCash,
	QbuyBMCash
}
