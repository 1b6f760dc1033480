/*
 * Holds one character's combat, display and equipment stats in a serializable object, built from
 * the character master table plus an owned-character record. Four Create overloads fill it: three
 * look up the master row by character ID in GameMain.instance.gameData.character_master and return
 * null unless exactly one row matches, while the fourth takes a master row directly and zeroes the
 * owned-character stats. Many stats sit in SafeInt or SafeSingle backing fields that are reached
 * only through properties. Get_Character maps selected fields back to a lego.Character, and
 * Get_Sort_Value builds fixed-width text sort keys. GetPT sums base, item, ability, set and
 * additional stats into a rating using named constants, and Clone copies a subset of fields into a
 * new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lego;


/// <summary>
/// 軽量ユニット情報
/// </summary>
[Serializable]
public class UnitInfo
{
    /// <summary> ユニットID </summary>
    public int unitInfoId;

    /// <summary> レベル </summary>
    public int level;

    /// <summary> ユニット名 </summary>
    public string unitName = string.Empty;
    
    /// <summary> プレハブ名 </summary>
    public string prefabName = string.Empty;

    /// <summary> 男女 </summary>
    public SexTypes sexType = SexTypes.MALE;

    /// <summary> 種族 </summary>
    public RaceTypes raceType = RaceTypes.HUMAN;


    /// <summary> HP(安定データ型) </summary>
    private SafeInt   safeHp            = new SafeInt(0);

    /// <summary> HP </summary>
    public  int hp
    {
        // Every read and write of hp goes through safeHp's Get and Set; nothing here checks the
        // range. Each Create overload copies this value into maxHP right after setting it, and
        // Get_Character writes it back as the character's hp.
        get { return safeHp.Get(); }
        set { safeHp.Set(value); }
    }

    /// <summary> 最大HP(安定データ型) </summary>
    private SafeInt safeMaxHp           = new SafeInt(0);

    /// <summary> 最大HP </summary>
    public int maxHP
    {
        // maxHP is kept in its own SafeInt, so later changes to hp leave it alone. GetPT sums
        // maxHP, not hp, when it builds the rating.
        get => safeMaxHp.Get();
        set => safeMaxHp.Set(value);
    }


    /// <summary> 攻撃力(安定データ型) </summary>
    private SafeInt   safeAttackPower   = new SafeInt(0);

    /// <summary> 攻撃力 </summary>
    public  int attackPower
    {
        // Base attack from the owned record (ap) or the album entry; it is zero in the master-only
        // Create. GetPT adds it to the item, ability, set and additional attack values.
        get { return safeAttackPower.Get(); }
        set { safeAttackPower.Set(value); }
    }


    /// <summary> 防御力(安定データ型) </summary>
    private SafeInt   safeDefencePoint  = new SafeInt(0);

    /// <summary> 防御力 </summary>
    public  int defencePoint
    {
        // Base defence from dp or the album entry; it is the first of the five defence terms that
        // GetPT adds together.
        get { return safeDefencePoint.Get(); }
        set { safeDefencePoint.Set(value); }
    }


    /// <summary> 歩行速度(安定データ型) </summary>
    private SafeSingle safeWalkingSpeed       = new SafeSingle(1.0f);

    /// <summary> 歩行速度 </summary>
    public float walkingSpeed
    {
        // Starts at 1.0f and is overwritten with move_walkspeed by every Create overload; Clone
        // does not copy it, so a clone keeps 1.0f.
        get { return safeWalkingSpeed.Get(); }
        set { safeWalkingSpeed.Set(value); }
    }


    /// <summary> 走行速度 </summary>
    public float runSpeed               = 1.0f;


    /// <summary> 攻撃速度(安定データ型) </summary>
    private SafeSingle safeAttackSpeed        = new SafeSingle(1.0f);

    /// <summary> 攻撃速度 </summary>
    public  float attackSpeed
    {
        // Filled from the master attack_speed; not copied by Clone.
        get { return safeAttackSpeed.Get(); }
        set { safeAttackSpeed.Set(value); }
    }


    /// <summary> クリティカル率(安定データ型) </summary>
    private SafeSingle safeCriticalRate       = new SafeSingle(0.0f);

    /// <summary> クリティカル率 </summary>
    public  float criticalRate
    {
        // Defaults to 0.0f and takes the master critical_rate in each Create.
        get { return safeCriticalRate.Get(); }
        set { safeCriticalRate.Set(value); }
    }


    /// <summary> HP回復速度 </summary>
    public float hpRecovery             = 0.0f;

    /// <summary> 最大体力 </summary>
    public int maxHealthPoint;

    
    /// <summary> 回転速度 </summary>
    public float rotationSpeed          = 1.0f;

    /// <summary> 帰還スピード </summary>
    public float returnSpeed            = 1.0f;


    /// <summary> HP回復間隔(ミリ秒単位) </summary>
    public int hpRecoverytime           = 0;

    /// <summary> 交代のクールタイム </summary>
    public int changeCooltime;

    // アニメーションスピード

    /// <summary> 歩行アニメーションスピード(安定データ型) </summary>
    private SafeSingle safeWalkingAnimationSpeed = new SafeSingle(1.0f);

    /// <summary> 歩行アニメーションスピード </summary>
    public float walkingAnimationSpeed
    {
        // Walking animation speed from walk_animation_speed; run and return animation speeds are
        // plain fields, while this one goes through a SafeSingle.
        get { return safeWalkingAnimationSpeed.Get(); }
        set { safeWalkingAnimationSpeed.Set(value); }
    }


    /// <summary> 走行アニメーションスピード </summary>
    public float runAnimationSpeed      = 1.0f;


    /// <summary> 攻撃アニメーションスピード </summary>
    private SafeSingle safeAttackAnimationSpeed = new SafeSingle(1.0f);

    /// <summary> 攻撃アニメーションスピード </summary>
    public float attackAnimationSpeed
    {
        // Set from attack_animation_speed in each Create; Clone leaves the default 1.0f.
        get { return safeAttackAnimationSpeed.Get(); }
        set { safeAttackAnimationSpeed.Set(value); }
    }


    /// <summary> ダッシュアニメーションスピード(安定データ型) </summary>
    private SafeSingle safeDashAnimationSpeed = new SafeSingle(1.0f);

    /// <summary> ダッシュアニメーションスピード </summary>
    public float dashAnimationSpeed
    {
        // Set from dash_animation_speed in each Create overload.
        get { return safeDashAnimationSpeed.Get(); }
        set { safeDashAnimationSpeed.Set(value); }
    }


    /// <summary> 帰還アニメーションスピード </summary>
    public float returnAnimationSpeed   = 1.0f;


    // 武器・防具の数値

    /// <summary> 武器の攻撃力(安定データ型) </summary>
    private SafeInt   safeItemAp        = new SafeInt(0);

    /// <summary> 武器の攻撃力 </summary>
    public  int itemAttackPower
    {
        // No Create overload sets this, so it stays 0 until a caller fills in the weapon value.
        // GetPT includes it in the attack sum.
        get { return safeItemAp.Get(); }
        set { safeItemAp.Set(value); }
    }


    /// <summary> 防具の防御力(安定データ型) </summary>
    private SafeInt   safeItemDp        = new SafeInt(0);

    /// <summary> 防具の防御力 </summary>
    public  int itemDefencePoint
    {
        // Armour defence, 0 by default and not set by Create; it is the second term of GetPT's
        // defence sum.
        get { return safeItemDp.Get(); }
        set { safeItemDp.Set(value); }
    }


    /// <summary> 武器の攻撃速度(安定データ型) </summary>
    private SafeSingle safeItemAttackSpeed    = new SafeSingle(0.0f);

    /// <summary> 武器の攻撃速度 </summary>
    public  float itemAttackSpeed
    {
        // Weapon attack speed, 0.0f by default; no method in this class sets or reads it.
        get { return safeItemAttackSpeed.Get(); }
        set { safeItemAttackSpeed.Set(value); }
    }


    /// <summary> 防具のクリティカル率(安定データ型) </summary>
    private SafeSingle safeItemCriticalRate   = new SafeSingle(0.0f);

    /// <summary> 防具のクリティカル率 </summary>
    public  float itemCriticalRate
    {
        // Item critical rate, kept as a float, while setItemCriticalRate further down is an int.
        get { return safeItemCriticalRate.Get(); }
        set { safeItemCriticalRate.Set(value); }
    }


    /// <summary> 武器のクリティカルパワー </summary>
    public int itemCriticalPower        = 0;


    /// <summary> 防具の最大HP(安定データ型) </summary>
    private SafeInt   safeItemMaxHp       = new SafeInt(0);

    /// <summary> 防具の最大HP </summary>
    public  int itemMaxHealthPoint
    {
        // Armour max HP; GetPT adds it to maxHP when it sums HP.
        get { return safeItemMaxHp.Get(); }
        set { safeItemMaxHp.Set(value); }
    }


    /// <summary> 武器の移動速度 </summary>
    public float itemMoveSpeed;


    // アビリティ(パッシブスキル)の数値
    public float elementPlusDamage; // 属性ダメージ


    /// <summary> アビリティによる攻撃力(安定データ型) </summary>
    private SafeInt   safeSpecialAp     = new SafeInt(0);

    /// <summary> アビリティによる攻撃力 </summary>
    public  int specialAttackPower
    {
        // Ability attack bonus, summed in GetPT as the third attack term.
        get { return safeSpecialAp.Get(); }
        set { safeSpecialAp.Set(value); }
    }


    /// <summary> アビリティによる防御力(安定データ型) </summary>
    private SafeInt   safeSpecialDp     = new SafeInt(0);

    /// <summary> アビリティによる防御力 </summary>
    public  int specialDefencePoint
    {
        // Ability defence bonus, summed in GetPT as the third defence term.
        get { return safeSpecialDp.Get(); }
        set { safeSpecialDp.Set(value); }
    }


    /// <summary> アビリティによる攻撃速度(安定データ型) </summary>
    private SafeSingle safeSpecialAttackSpeed = new SafeSingle(0.0f);

    /// <summary> アビリティによる攻撃速度 </summary>
    public  float specialAttackSpeed
    {
        // Ability attack speed, 0.0f unless a caller sets it.
        get { return safeSpecialAttackSpeed.Get(); }
        set { safeSpecialAttackSpeed.Set(value); }
    }


    /// <summary> アビリティによるクリティカル率(安定データ型) </summary>
    private SafeSingle safeSpecialCriticalRate  = new SafeSingle(0.0f);

    /// <summary> アビリティによるクリティカル率 </summary>
    public  float specialCriticalRate
    {
        // Ability critical rate, 0.0f unless a caller sets it.
        get { return safeSpecialCriticalRate.Get(); }
        set { safeSpecialCriticalRate.Set(value); }
    }


    /// <summary> アビリティによるクリティカルパワー </summary>
    public int specialCriticalPower     = 0;


    /// <summary> アビリティによる最大HP(安定データ型) </summary>
    private SafeInt   safeSpecialHp     = new SafeInt(0);

    /// <summary> アビリティによる最大HP </summary>
    public  int specialMaxHealthPoint
    {
        // Ability max HP, summed in GetPT as the third HP term.
        get { return safeSpecialHp.Get(); }
        set { safeSpecialHp.Set(value); }
    }


    /// <summary> アビリティによる移動速度(安定データ型) </summary>
    private SafeSingle safeSpecialMoveSpeed   = new SafeSingle(0.0f);

    /// <summary> アビリティによる移動速度 </summary>
    public  float specialMoveSpeed
    {
        // Ability move speed, 0.0f unless a caller sets it.
        get { return safeSpecialMoveSpeed.Get(); }
        set { safeSpecialMoveSpeed.Set(value); }
    }

    /// <summary> アビリティによる歩行速度 </summary>
    public float specialWalkingSpeed;

    /// <summary> アビリティによる走行速度 </summary>
    public float specialRunSpeed;


    /// <summary> アビリティによるHP回復速度 </summary>
    public float specialHpRecovery      = 0.0f;

    
    /// <summary> アビリティによる回転速度 </summary>
    public float specialRotationSpeed   = 0.0f;


    /// <summary> セット効果による攻撃速度 </summary>
    public float setItemAttackSpeed     = 0.0f;


    /// <summary> セット効果による攻撃力(安定データ型) </summary>
    private SafeInt   safeSetItemAp     = new SafeInt(0);

    /// <summary> セット効果による攻撃力 </summary>
    public  int setItemAttackPower
    {
        // Set-bonus attack, the fourth attack term in GetPT.
        get { return safeSetItemAp.Get(); }
        set { safeSetItemAp.Set(value); }
    }

    
    /// <summary> セット効果による防御力(安定データ型) </summary>
    private SafeInt   safeSetItemDp     = new SafeInt(0);

    /// <summary> セット効果による防御力 </summary>
    public  int setItemDefencePoint
    {
        // Set-bonus defence, the fourth defence term in GetPT.
        get { return safeSetItemDp.Get(); }
        set { safeSetItemDp.Set(value); }
    }


    /// <summary> セット効果によるクリティカル発生確率(安定データ型) </summary>
    private SafeInt   safeSetItemCriticalRate = new SafeInt(0);

    /// <summary> セット効果によるクリティカル発生確率 </summary>
    public  int setItemCriticalRate
    {
        // Unlike the float item and ability critical rates, the set-bonus critical rate is stored
        // as an int.
        get { return safeSetItemCriticalRate.Get(); }
        set { safeSetItemCriticalRate.Set(value); }
    }


    /// <summary> セット効果によるクリティカル攻撃力 </summary>
    public int setItemCriticalPower     = 0;


    /// <summary> セット効果による最大HP(安定データ型) </summary>
    private SafeInt   safeSetItemHp     = new SafeInt(0);

    /// <summary> セット効果による最大HP </summary>
    public  int setItemMaxHealthPoint
    {
        // Set-bonus max HP, the fourth HP term in GetPT.
        get { return safeSetItemHp.Get(); }
        set { safeSetItemHp.Set(value); }
    }


    /// <summary> セット効果による移動速度(安定データ型) </summary>
    private SafeSingle safeSetItemMoveSpeed   = new SafeSingle(0.0f);

    /// <summary> セット効果による移動速度 </summary>
    public  float setItemMoveSpeed
    {
        // Set-bonus move speed, 0.0f unless a caller sets it.
        get { return safeSetItemMoveSpeed.Get(); }
        set { safeSetItemMoveSpeed.Set(value); }
    }


    /// <summary> 加祝スキルID: -1 は無効 </summary>
    public int blessId = -1;

    /// <summary> 魔法スキルID: -1は無効 </summary>
    public int[] enchantIds = { -1, -1, -1 };

    /// <summary>
    /// Copied from char_fsm_id by every Create overload and carried over by Clone; npcFsmId beside
    /// it takes npc_fsm_id instead.
    /// </summary>
    public int charFsmId;

    /// <summary> NPCのFSMID </summary>
    public int npcFsmId;

    /// <summary>
    /// Set from char_ai_id in each Create; Clone does not copy it.
    /// </summary>
    public int charAIId;

    /// <summary> NPCのAIID </summary>
    public int npcAIId;

    /// <summary>
    /// The master sight_range divided by 100 in each Create, so a stored 800 becomes 8.0f.
    /// </summary>
    public float sightRange;

    /// <summary>
    /// The master chase_range divided by 100, so 1200 becomes 12.0f.
    /// </summary>
    public float chaseRange;

    /// <summary> 武器固有モデルID </summary>
    public int baseWeaponId;

    /// <summary> 武器の装着位置 </summary>
    public WeaponAttachTypes weaponAttach;

    /// <summary> 通常攻撃ID </summary>
    public int attackId;

    /// <summary> 通常スキル1 </summary>
    public int skillNormal1;

    /// <summary> 通常スキル2 </summary>
    public int skillNormal2;

    /// <summary> 通常スキル3 </summary>
    public int skillNormal3;

    /// <summary> 通常スキル4 </summary>
    public int skillNormal4;

    /// <summary> 通常スキル5 </summary>
    public int skillNormal5;

    /// <summary> 通常スキル6 </summary>
    public int skillNormal6;

    /// <summary> ストライカースキル </summary>
    public int skillStriker;

    /// <summary> パッシブスキル </summary>
    public int skillPassive;

    /// <summary> チームスキル </summary>
    public int skillTeam;


    /// <summary>
    /// The master attack_distance divided by 100, so 250 becomes 2.5f; the other attack geometry
    /// fields below are scaled the same way.
    /// </summary>
    public float attackDistance;

    /// <summary>
    /// attack_height_start / 100, the lower bound paired with attackHeightEnd.
    /// </summary>
    public float attackHeightStart;

    /// <summary>
    /// attack_height_end / 100.
    /// </summary>
    public float attackHeightEnd;

    /// <summary>
    /// attack_range / 100.
    /// </summary>
    public float attackRange;

    /// <summary>
    /// attack_width / 100.
    /// </summary>
    public float attackWidth;

    /// <summary> Character's Unique ID. </summary>
    public ulong characteruid;

    /// <summary> Character Master's Unique ID. </summary>
    public int characterId;

    /// <summary>
    /// Every Create fills scaleX, scaleY and scaleZ from scale_x, scale_y and scale_z; Clone copies
    /// none of the six scale fields, so a clone keeps 1.0f for each.
    /// </summary>
    public float scaleX                 = 1.0f; // ※スケールはロビーのもの マイページではロビー*2
    public float scaleY                 = 1.0f;
    public float scaleZ                 = 1.0f;
    /// <summary>
    /// The lobby scales come from lobby_scale_x, lobby_scale_y and lobby_scale_z in every Create
    /// overload.
    /// </summary>
    public float lobbyScaleX            = 1.0f;
    public float lobbyScaleY            = 1.0f;     
    public float lobbyScaleZ            = 1.0f;

    //レアリティ
    public int rarity = 0;

    /// <summary>
    /// Weapon equip unique ID.
    /// </summary>
    public ulong weapon;


    /// <summary>
    /// Weapon Id.
    /// </summary>
    public int weaponId;


    /// <summary>
    /// Armor equip unique ID.
    /// </summary>
    public ulong armor;


    /// <summary>
    /// Armor Id.
    /// </summary>
    public int armorId;


    /// <summary>
    /// Accessory1 equip unique ID.
    /// </summary>
    public ulong accessory1;


    /// <summary>
    /// Accessory1 Id.
    /// </summary>
    public int accessory1Id;


    /// <summary>
    /// Accessory2 equip unique ID.
    /// </summary>
    public ulong accessory2;


    /// <summary>
    /// Accessory2 Id.
    /// </summary>
    public int accessory2Id;


    /// <summary>
    /// Character status (locked or not).
    /// </summary>
    public int status;


    /// <summary>
    /// Character acquisition date and time (UTC).
    /// </summary>
    public int gettime;


    /// <summary>
    /// Index in the party.
    /// </summary>
    public int partyIndex;


    /// <summary>
    /// Character experience value.
    /// </summary>
    private SafeInt safeExp = new SafeInt(0);

    /// <summary>
    /// Experience, stored in safeExp; it comes from the owned record in two of the Create
    /// overloads, is zeroed by the master-only Create and is written back by Get_Character.
    /// </summary>
    public int exp
    {
        get { return safeExp.Get(); }
        set { safeExp.Set(value); }
    }


    /// <summary>
    /// Character strengthening count.
    /// </summary>
    private SafeInt safeReinforce = new SafeInt(0);

    /// <summary>
    /// Reinforce count, also passed with awaken to DamageCalculator.GetElementDamagePlus in Create
    /// and used as the fifth field of every sort key.
    /// </summary>
    public int reinforce
    {
        get { return safeReinforce.Get(); }
        set { safeReinforce.Set(value); }
    }


    /// <summary>
    /// Character remaining reinforce count.
    /// </summary>
    private SafeInt safeRpoint = new SafeInt(0);

    /// <summary>
    /// Remaining reinforce points; it round-trips through Create and Get_Character as rpoint.
    /// </summary>
    public int rpoint
    {
        get { return safeRpoint.Get(); }
        set { safeRpoint.Set(value); }
    }


    /// <summary>
    /// Character awaken count.
    /// </summary>
    private SafeInt safeAwaken = new SafeInt(0);

    /// <summary>
    /// Awaken count; it feeds GetElementDamagePlus and is the fourth field of every sort key.
    /// </summary>
    public int awaken
    {
        get { return safeAwaken.Get(); }
        set { safeAwaken.Set(value); }
    }


    /// <summary>
    /// Max level.
    /// </summary>
    public int MaxLevel;


    /// <summary>
    /// Transcendence count.
    /// </summary>
    public int transcendence;


    /// <summary>
    /// Character type. (NORMAL/NAMED/GIRL)
    /// </summary>
    public CharacterTypes characterType;


    /// <summary>
    /// Team type. (ENEMY/ALLY)
    /// </summary>
    public TeamTypes teamType;


    /// <summary>
    /// Job type. (HEALER, TANK, DEALER)
    /// </summary>
    public JobTypes jobType;

    /// <summary>
    /// Job subtype. (SB_MUSCLE, SB_BALANCE, SB_DEXTER, SB_AGILITY, SB_MAGIC, SB_LUCKY)
    /// </summary> 
    public JobSubTypes jobSubType;

    /// <summary>
    /// Character property type.
    /// </summary>
    public int characterPropertyType;

    /// <summary>
    /// Critical power.
    /// </summary>
    public int criticalPower;

    /// <summary> ダッシュスピード </summary>
    public float dashSpeed              = 0.0f;

    /// <summary> ダッシュ攻撃チャージ時間 </summary>
    public float dashChingingTime       = 0.0f;

    /// <summary> ダッシュ可能時間 </summary>
    public float dashAbleTime           = 0.0f;

    /// <summary> 帰還到着時のバフ：回復処理発動までの待機時間 </summary>
    public float returnArriveBuffDelay;

    /// <summary> 帰還到着時のバフ：バフが継続する時間 </summary>
    public float returnArriveBuffDuration;

    /// <summary> 帰還到着時のバフ：中の回復処理の間隔(HP回復間隔とは別物) </summary>
    public int returnArriveBuffRecovery;

    /// <summary> 帰還中の回復処理の間隔(HP回復間隔とは別物) </summary>
    public int returnBuffRecovery;

    /// <summary> 帰還中の回復効果が適用される/されないを切り替える </summary>
    public bool canUseReturnBuff;

    /// <summary> 帰還到着時の回復効果が適用される/されないを切り替える </summary>
    public bool canUseReturnArriveBuff;


    /// <summary> 自分のプレイヤー側に対する毒ダメージアタックによる状態異常耐性 </summary>
    public bool antiBurnPlayer            = false;
    
    /// <summary> 自分のプレイヤー側に対する凍結アタックによる状態異常耐性 </summary>
    public bool antiFreezingPlayer        = false;
        
    /// <summary> 自分のプレイヤー側に対する挑発アタックによる状態異常耐性 </summary>
    public bool antiTauntPlayer           = false;
        
    /// <summary> 自分のプレイヤー側に対する気絶アタックによる状態異常耐性 </summary>
    public bool antiStunPlayer            = false;

    /// <summary> 自分のプレイヤー側に対する攻撃力低下アタックによる状態異常耐性 </summary>
    public bool antiAttackSlowPlayer      = false;

    /// <summary> 自分のプレイヤー側に対する移動速度低下アタックによる状態異常耐性 </summary>
    public bool antiMovingSlowPlayer      = false;

    /// <summary> 自分のプレイヤー側に対するノックバックアタックによる状態異常耐性 </summary>
    public bool antiKnockBackPlayer       = false;



    /// <summary> 自分のNPC側に対する毒ダメージアタックによる状態異常耐性 </summary>
    public bool antiBurnNPC               = false;
    
    /// <summary> 自分のNPC側に対する凍結アタックによる状態異常耐性 </summary>
    public bool antiFreezingNPC           = false;
        
    /// <summary> 自分のNPC側に対する挑発アタックによる状態異常耐性 </summary>
    public bool antiTauntNPC              = false;
        
    /// <summary> 自分のNPC側に対する気絶アタックによる状態異常耐性 </summary>
    public bool antiStunNPC               = false;

    /// <summary> 自分のNPC側に対する攻撃力低下アタックによる状態異常耐性 </summary>
    public bool antiAttackSlowNPC         = false;

    /// <summary> 自分のNPC側に対する移動速度低下アタックによる状態異常耐性 </summary>
    public bool antiMovingSlowNPC         = false;

    /// <summary> 自分のNPC側に対するノックバックアタックによる状態異常耐性 </summary>
    public bool antiKnockBackNPC          = false;    


    /// <summary>
    /// Taken from the master group_num in each Create; Clone does not copy it.
    /// </summary>
    public int                  groupNum;

    /// <summary> 追加HP追加 ※スキル、リーダー、援助、属性加護 </summary>
    public int additionalHP             = 0;
    /// <summary>
    /// Separate from additionalHP; GetPT sums additionalHP and does not read this field.
    /// </summary>
    public int additionalMaxHP          = 0;
    
    /// <summary> 追加AP追加 ※スキル、リーダー、援助 </summary>
    public int additionalAttackPower    = 0;
    /// <summary> 攻撃速度アップ(小数点部分しか有効でない。つまり0.1f == 味方10%アップ) ※スキル、リーダー、援助、属性加護 </summary>
    public float additionalAttackSpeed  = 0.0f;
    /// <summary> 通常攻撃アニメーションスピード </summary>
    public float additionalAttackAnimationSpeed = 0.0f;
    
    /// <summary> 走行速度 ※スキル、リーダー、援助、属性加護 </summary>
    public float additionalRunningSpeed  = 0.0f;
    /// <summary>
    /// Like the other additional* fields, this animation-speed value starts at 0.0f, and neither
    /// Create nor Clone sets it.
    /// </summary>
    public float additionalRunningAnimationSpeed  = 0.0f;

    /// <summary> 移動速度 ※スキル、リーダー、援助、属性加護 </summary>
    public float additionalWalkingSpeed = 0.0f;
    /// <summary>
    /// Walking animation counterpart of additionalWalkingSpeed; it starts at 0.0f.
    /// </summary>
    public float additionalWalkingAnimationSpeed = 0.0f;

    /// <summary> ダッシュ速度 ※スキル、リーダー、援助、属性加護 </summary>
    public float additionalDashSpeed = 0.0f;
    /// <summary>
    /// Dash animation counterpart of additionalDashSpeed; it starts at 0.0f.
    /// </summary>
    public float additionalDashAnimationSpeed = 0.0f;

    /// <summary> DPアップ ※スキル、リーダー、援助 </summary>
    public float additionalDefencePoint = 0;     
    
    /// <summary> クリティカルアップ ※スキル、リーダー、援助 </summary>
    public float addtionalCriticalRate  = 0;

    /// <summary>
    /// Cast from the master speciality int, with no check that the value is a defined member. Every
    /// Create derives specialityIcon and specialityFrameIcon from it, and it is the third field of
    /// each sort key.
    /// </summary>
    public Speciality speciality;

    /// <summary> 派生スペシャリティアイコンID </summary>
    public SpecialityIcon specialityIcon;

    /// <summary> 派生スペシャリティフレームのアイコンID </summary>
    public SpecialityFrameIcon specialityFrameIcon;

    /// <summary>
    /// Each instance gets its own empty list; Clone does not copy it, so a clone starts with a new
    /// empty list.
    /// </summary>
    public List<int> partySlot = new List<int>();

    /// <summary>
    /// Stays -1 unless the master-row Create overload sets it from fixed_damage; the other three
    /// Create overloads do not touch it.
    /// </summary>
    public int fixedDamage = -1;

    /// <summary> このキャラが稼げるシルバーの量 </summary>
    public int silver = 5;

    /// <summary> 選択されているか </summary>
    public bool isSelected;

    /// ------------------ ここからメソッド

    /// <summary> 引数で指定した並び替え情報に対する並び替え用値を返す </summary>
    public string Get_Sort_Value( SortType type )
    {
        // Stays empty when type matches none of the three cases, so unknown sort types all get the
        // same key.
        string sort_value = string.Empty;

        // Each case puts its primary key first and then breaks ties by the following fields; there
        // is no default branch.
        switch( type )
        {
        // Rarity first. Each "00" field is zero-padded to at least two digits and characterId to
        // seven, so rarity 5, level 40, speciality 2, awaken 1, reinforce 3 and id 12345 give
        // "05/40/02/01/03/0012345".
        case SortType.Rarity:
            // Sorting these strings as text only matches numeric order while each value fits its
            // width; a level of 100 prints three digits and shifts every field after it.
            sort_value = String.Format( "{0:00}/{1:00}/{2:00}/{3:00}/{4:00}/{5:0000000}", rarity, level, (int)speciality, awaken, reinforce, characterId );
            break;

        // Level first, then rarity; the remaining tie-breakers are the same as in the rarity key.
        case SortType.Level:
            sort_value = String.Format( "{0:00}/{1:00}/{2:00}/{3:00}/{4:00}/{5:0000000}", level, rarity, (int)speciality, awaken, reinforce, characterId );
            break;

        // The first field is the OR-ed property bit mask built in Create, so units sharing the
        // same set of properties group together.
        case SortType.Property:
            sort_value = String.Format( "{0:00}/{1:00}/{2:00}/{3:00}/{4:00}/{5:0000000}", characterPropertyType, rarity, (int)speciality, awaken, reinforce, characterId );
            break;
        }

        // The caller compares these strings to order units; ties on every field still differ by
        // characterId.
        return sort_value;
    }


    /// <summary> 所持キャラ情報を作る </summary>
    public lego.Character Get_Character()
    {
        // Maps the owned-character fields back onto a lego.Character, the reverse of
        // Create(lego.Character) for these fields. Master-derived and bonus stats are not
        // included, and hp takes the current hp rather than maxHP.
        return new lego.Character()
            {
                accessory_id1       = accessory1Id,
                accessory_id2       = accessory2Id,
                accessoryuid1       = accessory1,
                accessoryuid2       = accessory2,
                ap                  = attackPower,
                armor_id            = armorId,
                armoruid            = armor,
                awaken              = awaken,
                character_id        = characterId,
                characteruid        = characteruid,
                critpower           = criticalPower,
                dp                  = defencePoint,
                exp                 = exp,
                gettime             = gettime,
                hp                  = hp,
                level               = level,
                max_level           = MaxLevel,
                reinforce           = reinforce,
                rpoint              = rpoint,
                status              = status,
                transcendence_count = transcendence,
                weapon_id           = weaponId,
                weaponuid           = weapon,
            };
    }


    /// <summary> 生成処理 </summary>
    public static UnitInfo Create( UnitData unitData )
    {
        // M_CHARACTERで検索
        var marterQueried   = GameMain.instance.gameData.character_master
            .Where( x => x.character_id == unitData.characterId );

        // Count() runs the deferred Where filter over the whole master list; the branch below runs
        // it again, and Single() runs it a third time. Zero matches log an error and return null.
        if ( marterQueried.Count() == 0 )
        {
            // The log text is the only sign of which check failed; callers just receive null.
            DebugFileLogger.LogError("marterQueried.Count() == 0");
            // Returning null here means every caller of Create has to handle a null result.
            return null;
        }
        else if ( marterQueried.Count() > 1 )
        {
            // Two or more rows with the same character_id are rejected as well, because Single()
            // would throw on them.
            DebugFileLogger.LogError("marterQueried.Count() > 1");
            return null;
        }

        // Reached only with exactly one match, so Single() returns that row without throwing.
        var characterData   = marterQueried.Single();
        
        // A null row is handled the same way as the count checks: the error is logged and null is
        // returned.
        if ( characterData == null )
        {
            DebugFileLogger.LogError("characterData == null");
            return null;
        }

        // From here the new instance is filled in two parts: the owned-character values from
        // unitData, then the static values from the master row.
        var info = new UnitInfo();

        // Identity, growth and equipment values come straight from UnitData; the weapon, armour
        // and accessory uid and id pairs are copied as given.
        info.characteruid               = unitData.characteruid;
        info.characterId                = unitData.characterId;
        info.attackPower                = unitData.ap;
        info.defencePoint               = unitData.dp;
        info.hp                         = unitData.hp;
        info.criticalPower              = unitData.critpower;
        info.level                      = unitData.level;
        info.exp                        = unitData.exp;
        // Element bonus damage is computed from the master's reinforce_pattern together with this
        // unit's awaken and reinforce counts; the master-only and album overloads use a fixed 0.1f
        // instead.
        info.elementPlusDamage          = DamageCalculator.GetElementDamagePlus( characterData.reinforce_pattern, unitData.awaken, unitData.reinforce );
        info.reinforce                  = unitData.reinforce;
        info.rpoint                     = unitData.rpoint;
        info.awaken                     = unitData.awaken;
        info.weapon                     = unitData.weapon;
        info.armor                      = unitData.armor;
        info.weaponId                   = unitData.weaponId;
        info.armorId                    = unitData.armorId;
        info.accessory1Id               = unitData.accessory1Id;
        info.accessory2Id               = unitData.accessory2Id;
        info.accessory1                 = unitData.accessory1;
        info.accessory2                 = unitData.accessory2;
        info.status                     = unitData.status;
        info.gettime                    = unitData.gettime;
        info.transcendence              = unitData.transcendence;
        info.MaxLevel                   = unitData.maxLevel;

        // maxHP starts equal to hp, so a fresh unit is at full health.
        info.maxHP                      = info.hp;

        // unitInfoId holds the master character_id, which equals characterId because of the lookup
        // filter.
        info.unitInfoId                 = characterData.character_id;
        info.unitName                   = characterData.character_name_locale;
        info.raceType                   = (RaceTypes)characterData.race;
        info.jobType                    = (JobTypes)characterData.job_type;
        info.jobSubType                 = (JobSubTypes)characterData.job_subtype;
        info.prefabName                 = characterData.prefabname;

        // A flag is true only when the master value is exactly 1; 0, 2 or -1 all give false.
        info.antiBurnNPC                = (characterData.anti_burn_npc == 1) ? true : false;
        info.antiAttackSlowNPC          = (characterData.anti_attackslow_npc == 1) ? true : false;
        info.antiFreezingNPC            = (characterData.anti_freezing_npc == 1) ? true : false;
        info.antiKnockBackNPC           = (characterData.anti_knockback_npc == 1) ? true : false;
        info.antiStunNPC                = (characterData.anti_stun_npc == 1) ? true : false;
        info.antiTauntNPC               = (characterData.anti_taunt_npc == 1) ? true : false;

        info.antiBurnPlayer             = (characterData.anti_burn_player == 1) ? true : false;
        info.antiAttackSlowPlayer       = (characterData.anti_attackslow_player == 1) ? true : false;
        info.antiMovingSlowPlayer       = (characterData.anti_moveslow_player == 1) ? true : false;
        info.antiFreezingPlayer         = (characterData.anti_freezing_player == 1) ? true : false;
        info.antiKnockBackPlayer        = (characterData.anti_knockback_player == 1) ? true : false;
        info.antiStunPlayer             = (characterData.anti_stun_player == 1) ? true : false;
        info.antiTauntPlayer            = (characterData.anti_taunt_player == 1) ? true : false;


        // Builds a bit mask from the master's property list; an empty list leaves 0.
        int property    = 0;
        characterData.character_property
                        .Each( x =>
                        {
                            // Each property is cast to int and OR-ed in, so properties 1 and 4
                            // give 5, and a property that appears twice changes nothing.
                            property |= (int)x;
                        } );

        // This mask is what the Property sort key prints first.
        info.characterPropertyType      = property;

        // Movement, attack-speed, recovery and critical values are copied from the master without
        // scaling.
        info.walkingSpeed               = characterData.move_walkspeed;
        info.runSpeed                   = characterData.move_runspeed;
        info.attackSpeed                = characterData.attack_speed;
        info.returnSpeed                = characterData.move_returnspeed;
        info.hpRecovery                 = characterData.hp_recovery;
        info.criticalRate               = characterData.critical_rate;

        // Attack geometry is divided by 100, so a master value of 150 becomes 1.5f.
        info.attackDistance             = characterData.attack_distance / 100.0f;
        info.attackHeightStart          = characterData.attack_height_start / 100.0f;
        info.attackHeightEnd            = characterData.attack_height_end / 100.0f;
        info.attackRange                = characterData.attack_range / 100.0f;
        info.attackWidth                = characterData.attack_width / 100.0f;

        // The int is cast straight to SexTypes; the cast accepts any value, including undefined
        // ones.
        info.sexType                    = (SexTypes)characterData.sex_type;

        // The FSM and AI ids are copied in pairs, one for the playable character and one for the
        // NPC.
        info.charFsmId                  = characterData.char_fsm_id;
        info.npcFsmId                   = characterData.npc_fsm_id;

        info.charAIId                   = characterData.char_ai_id;
        info.npcAIId                    = characterData.npc_ai_id;
        // Sight and chase ranges use the same divide-by-100 scaling as the attack geometry.
        info.sightRange                 = characterData.sight_range / 100.0f;
        info.chaseRange                 = characterData.chase_range / 100.0f;

        // weapon_attach is cast straight to WeaponAttachTypes; baseWeaponId is the model id from
        // the master, separate from the owned weaponId.
        info.baseWeaponId               = characterData.base_weapon_id;
        info.weaponAttach               = (WeaponAttachTypes)characterData.weapon_attach;

        // The normal attack id is followed by the skill ids, all taken from the master row.
        info.attackId                   = characterData.attack_id;

        info.skillNormal1               = characterData.skill_normal1;
        info.skillNormal2               = characterData.skill_normal2;
        info.skillNormal3               = characterData.skill_normal3;
        info.skillNormal4               = characterData.skill_normal4;
        info.skillNormal5               = characterData.skill_normal5;
        info.skillStriker               = characterData.skill_striker;
        info.skillPassive               = characterData.skill_passive;
        info.skillTeam                  = characterData.skill_normal5;

        // The world scale and the lobby scale are copied as separate sets of three.
        info.scaleX                     = characterData.scale_x;
        info.scaleY                     = characterData.scale_y;
        info.scaleZ                     = characterData.scale_z;

        // Lobby scale values, kept apart from scaleX, scaleY and scaleZ.
        info.lobbyScaleX                = characterData.lobby_scale_x;
        info.lobbyScaleY                = characterData.lobby_scale_y;
        info.lobbyScaleZ                = characterData.lobby_scale_z;

        //レアリティ
        info.rarity     = characterData.rarity;

        //ゴリマ用
        info.changeCooltime     = characterData.change_cooltime;

        //Hp回復間隔
        info.hpRecoverytime     = characterData.hp_recovery_time;

        info.returnSpeed = characterData.move_returnspeed;	//"帰還。モブ進行スピードをゼロにする"

        //アニメーションスピード
        info.walkingAnimationSpeed	= characterData.walk_animation_speed;				//歩行アニメーションスピード
        // Run and return animation speeds are plain fields, while walking, attack and dash go
        // through SafeSingle properties, even though the assignments look alike.
        info.runAnimationSpeed	    = characterData.run_animation_speed;				//走行アニメーションスピード
        info.attackAnimationSpeed	= characterData.attack_animation_speed;				//攻撃アニメーションスピード
        info.dashAnimationSpeed 	= characterData.dash_animation_speed;				//ダッシュアニメーションスピード
        info.returnAnimationSpeed 	= characterData.return_animation_speed;				//帰還アニメーションスピード

        //帰還バフ
        info.returnArriveBuffDelay    = characterData.return_arrive_buff_delay;
        // The return-arrival buff settings are copied without conversion.
        info.returnArriveBuffDuration = characterData.return_arrive_buff_duration;
        info.returnArriveBuffRecovery = characterData.return_arrive_buff_recovery;
        info.returnBuffRecovery       = characterData.return_recovery;
        // Like the resistance flags, each return-buff switch is on only when the master value is
        // exactly 1.
        info.canUseReturnBuff         = (characterData.can_use_return_buff == 1) ? true : false;
        info.canUseReturnArriveBuff   = (characterData.can_use_return_arrive_buff == 1) ? true : false;


        info.antiBurnNPC                = (characterData.anti_burn_npc == 1) ? true : false;
        info.antiAttackSlowNPC          = (characterData.anti_attackslow_npc == 1) ? true : false;
        info.antiFreezingNPC            = (characterData.anti_freezing_npc == 1) ? true : false;
        info.antiKnockBackNPC           = (characterData.anti_knockback_npc == 1) ? true : false;
        info.antiStunNPC                = (characterData.anti_stun_npc == 1) ? true : false;
        info.antiTauntNPC               = (characterData.anti_taunt_npc == 1) ? true : false;

        info.antiBurnPlayer             = (characterData.anti_burn_player == 1) ? true : false;
        info.antiAttackSlowPlayer       = (characterData.anti_attackslow_player == 1) ? true : false;
        info.antiMovingSlowPlayer       = (characterData.anti_moveslow_player == 1) ? true : false;
        info.antiFreezingPlayer         = (characterData.anti_freezing_player == 1) ? true : false;
        info.antiKnockBackPlayer        = (characterData.anti_knockback_player == 1) ? true : false;
        info.antiStunPlayer             = (characterData.anti_stun_player == 1) ? true : false;
        info.antiTauntPlayer            = (characterData.anti_taunt_player == 1) ? true : false;

        // Dash speed, charge time and available time come from the master as floats.
        info.dashSpeed          = characterData.move_dashspeed;
        info.dashChingingTime   = characterData.dash_charging_time;
        info.dashAbleTime       = characterData.dash_able_time;

        // The group number comes from the master group_num.
        info.groupNum = characterData.group_num;


        // This replaces the field's default of 5, so that default only holds for instances not
        // built by Create.
        info.silver             = characterData.gain_silver;

        // Cast from the master speciality int; the icon choices below depend on it.
        info.speciality         = (Speciality)characterData.speciality;

        // S gives the gold icon, SS silver and SSS bronze; any other speciality gives None.
        info.specialityIcon = (info.speciality == Speciality.S ? SpecialityIcon.rare_gold :
                               info.speciality == Speciality.SS ? SpecialityIcon.rare_silver :
                               info.speciality == Speciality.SSS ? SpecialityIcon.rare_bronze :
                               SpecialityIcon.None);

        // The frame only distinguishes S (gold) and SS (silver), so an SSS unit gets a bronze icon
        // but no frame.
        info.specialityFrameIcon = (info.speciality == Speciality.S ? SpecialityFrameIcon.f_gold :
                                    info.speciality == Speciality.SS ? SpecialityFrameIcon.f_silver :
                                    SpecialityFrameIcon.None);

        // The instance returned has fields not covered above (item, ability, set and additional
        // bonuses) still at their declared defaults.
        return info;
    }


    /// <summary> 生成処理 </summary>
    public static UnitInfo Create( lego.CHARACTER_MASTER characterData )
    {
        // Builds a unit from a master row passed in directly, with no lookup and no null check, so
        // the row must not be null.
        var info = new UnitInfo();

        // The owned-character stats are set to zero explicitly; the equipment ids and uids are not
        // assigned, and they keep the default 0 as well.
        info.attackPower                = 0;
        info.defencePoint               = 0;
        info.hp                         = 0;
        info.criticalPower              = 0;
        info.level                      = 0;
        info.exp                        = 0;
        info.reinforce                  = 0;
        // With no awaken or reinforce data to compute from, element bonus damage is fixed at 0.1f.
        info.elementPlusDamage          = 0.1f;
        info.rpoint                     = 0;
        info.awaken                     = 0;
        info.weapon                     = 0;
        info.armor                      = 0;
        info.status                     = 0;
        info.gettime                    = 0;
        info.transcendence              = 0;

        // maxHP is 0 here, the same as hp, so the HP term of GetPT starts from 0.
        info.maxHP                      = 0;

        // unitInfoId and characterId both take character_id, since there is no owned record to
        // supply one.
        info.unitInfoId                 = characterData.character_id;
        info.characterId                = characterData.character_id;
        info.unitName                   = characterData.character_name_locale;
        info.raceType                   = (RaceTypes)characterData.race;
        info.jobType                    = (JobTypes)characterData.job_type;
        info.jobSubType                 = (JobSubTypes)characterData.job_subtype;
        info.prefabName                 = characterData.prefabname;



        // The same OR-ed property mask as in the other overloads; an empty list gives 0.
        int property    = 0;
        characterData.character_property
                        .Each( x =>
                        {
                            property |= (int)x;
                        } );

        info.characterPropertyType      = property;


        // Speeds and rates are copied as-is, and the attack geometry below is divided by 100 as in
        // the other overloads.
        info.walkingSpeed               = characterData.move_walkspeed;
        info.runSpeed                   = characterData.move_runspeed;
        info.attackSpeed                = characterData.attack_speed;
        info.returnSpeed                = characterData.move_returnspeed;
        info.hpRecovery                 = characterData.hp_recovery;
        info.criticalRate               = characterData.critical_rate;

        info.attackDistance             = characterData.attack_distance / 100.0f;
        info.attackHeightStart          = characterData.attack_height_start / 100.0f;
        info.attackHeightEnd            = characterData.attack_height_end / 100.0f;
        info.attackRange                = characterData.attack_range / 100.0f;
        info.attackWidth                = characterData.attack_width / 100.0f;

        info.sexType                    = (SexTypes)characterData.sex_type;

        info.charFsmId                  = characterData.char_fsm_id;
        info.npcFsmId                   = characterData.npc_fsm_id;

        info.charAIId                   = characterData.char_ai_id;
        info.npcAIId                    = characterData.npc_ai_id;
        info.sightRange                 = characterData.sight_range / 100.0f;
        info.chaseRange                 = characterData.chase_range / 100.0f;

        info.baseWeaponId               = characterData.base_weapon_id;
        info.weaponAttach               = (WeaponAttachTypes)characterData.weapon_attach;

        info.attackId                   = characterData.attack_id;

        info.skillNormal1               = characterData.skill_normal1;
        info.skillNormal2               = characterData.skill_normal2;
        info.skillNormal3               = characterData.skill_normal3;
        info.skillNormal4               = characterData.skill_normal4;
        info.skillNormal5               = characterData.skill_normal5;
        info.skillStriker               = characterData.skill_striker;
        info.skillPassive               = characterData.skill_passive;
        info.skillTeam                  = characterData.skill_normal5;


        // The world scale comes from the master here too; the lobby scale follows a few lines
        // down.
        info.scaleX                     = characterData.scale_x;
        info.scaleY                     = characterData.scale_y;
        info.scaleZ                     = characterData.scale_z;

        info.returnSpeed                = characterData.move_returnspeed;       // "帰還。モブ進行スピードをゼロにする"

        //ゴリマ用
        info.changeCooltime             = characterData.change_cooltime;


        //Hp回復間隔
        info.hpRecoverytime             = characterData.hp_recovery_time;



        // The lobby scale is copied from lobby_scale_x, lobby_scale_y and lobby_scale_z.
        info.lobbyScaleX                = characterData.lobby_scale_x;
        info.lobbyScaleY                = characterData.lobby_scale_y;
        info.lobbyScaleZ                = characterData.lobby_scale_z;


        //レアリティ
        info.rarity                     = characterData.rarity;
        // MaxLevel comes from the master max_level, while the UnitData and lego.Character
        // overloads take it from the owned record.
        info.MaxLevel                   = characterData.max_level;
        // This is the only overload that sets fixedDamage; the others leave it at -1.
        info.fixedDamage                = characterData.fixed_damage;


        //アニメーションスピード
        info.walkingAnimationSpeed      = characterData.walk_animation_speed;               // 歩行アニメーションスピード
        info.runAnimationSpeed          = characterData.run_animation_speed;                // 走行アニメーションスピード
        info.attackAnimationSpeed       = characterData.attack_animation_speed;             // 攻撃アニメーションスピード
        info.dashAnimationSpeed         = characterData.dash_animation_speed;               // ダッシュアニメーションスピード
        info.returnAnimationSpeed       = characterData.return_animation_speed;             // 帰還アニメーションスピード


        //帰還バフ
        info.returnArriveBuffDelay      = characterData.return_arrive_buff_delay;
        info.returnArriveBuffDuration   = characterData.return_arrive_buff_duration;
        info.returnArriveBuffRecovery   = characterData.return_arrive_buff_recovery;
        info.returnBuffRecovery         = characterData.return_recovery;
        // The return-buff switches are on only for a master value of exactly 1.
        info.canUseReturnBuff           = (characterData.can_use_return_buff == 1) ? true : false;
        info.canUseReturnArriveBuff     = (characterData.can_use_return_arrive_buff == 1) ? true : false;

        info.antiBurnNPC                = (characterData.anti_burn_npc == 1) ? true : false;
        info.antiAttackSlowNPC          = (characterData.anti_attackslow_npc == 1) ? true : false;
        info.antiFreezingNPC            = (characterData.anti_freezing_npc == 1) ? true : false;
        info.antiKnockBackNPC           = (characterData.anti_knockback_npc == 1) ? true : false;
        info.antiStunNPC                = (characterData.anti_stun_npc == 1) ? true : false;
        info.antiTauntNPC               = (characterData.anti_taunt_npc == 1) ? true : false;

        info.antiBurnPlayer             = (characterData.anti_burn_player == 1) ? true : false;
        info.antiAttackSlowPlayer       = (characterData.anti_attackslow_player == 1) ? true : false;
        info.antiMovingSlowPlayer       = (characterData.anti_moveslow_player == 1) ? true : false;
        info.antiFreezingPlayer         = (characterData.anti_freezing_player == 1) ? true : false;
        info.antiKnockBackPlayer        = (characterData.anti_knockback_player == 1) ? true : false;
        info.antiStunPlayer             = (characterData.anti_stun_player == 1) ? true : false;
        info.antiTauntPlayer            = (characterData.anti_taunt_player == 1) ? true : false;

        info.dashSpeed                  = characterData.move_dashspeed;
        info.dashChingingTime           = characterData.dash_charging_time;
        info.dashAbleTime               = characterData.dash_able_time;

        info.groupNum                   = characterData.group_num;

        // Silver yield comes from gain_silver, replacing the default of 5.
        info.silver                     = characterData.gain_silver;

        info.speciality                 = (Speciality)characterData.speciality;

        // The icon mapping is the same as in the other overloads: S gold, SS silver, SSS bronze,
        // otherwise None.
        info.specialityIcon = ( info.speciality == Speciality.S ? SpecialityIcon.rare_gold :
                                info.speciality == Speciality.SS ? SpecialityIcon.rare_silver :
                                info.speciality == Speciality.SSS ? SpecialityIcon.rare_bronze :
                                SpecialityIcon.None
                               );

        info.specialityFrameIcon = ( info.speciality == Speciality.S ? SpecialityFrameIcon.f_gold :
                                     info.speciality == Speciality.SS ? SpecialityFrameIcon.f_silver :
                                     SpecialityFrameIcon.None
                                   );

        // Equipment, uid and bonus fields are left at their defaults.
        return info;
    }


    /// <summary> 生成処理 </summary>
    public static UnitInfo Create( AlbumUnitInfo albumUnitInfo )
    {
        // M_CHARACTERで検索
        var marterQueried = GameMain.instance.gameData.character_master.Where(x => x.character_id == albumUnitInfo.characterId);

        // The lookup and the null returns work as in the UnitData overload, keyed here by the
        // album entry's characterId.
        if (marterQueried.Count() == 0)
        {
            DebugFileLogger.LogError("marterQueried.Count() == 0");
            return null;
        }
        else if (marterQueried.Count() > 1)
        {
            DebugFileLogger.LogError("marterQueried.Count() > 1");
            return null;
        }

        // Exactly one row matched at this point, so Single() does not throw.
        lego.CHARACTER_MASTER characterData = marterQueried.Single();

        if (characterData == null)
        {
            DebugFileLogger.LogError("characterData == null");
            return null;
        }

        // The album record only supplies characterId, attack, defence, hp, level and reinforce;
        // everything else comes from the master or keeps its default.
        var info = new UnitInfo();

        // exp, awaken, rpoint, characteruid and the equipment fields are not set, so they stay 0.
        info.characterId        = albumUnitInfo.characterId;
        info.attackPower        = albumUnitInfo.attackPower;
        info.defencePoint       = albumUnitInfo.defencePoint;
        info.hp                 = albumUnitInfo.hp;
        info.level              = albumUnitInfo.level;
        info.reinforce          = albumUnitInfo.reinforce;
        // Fixed element bonus damage, the same as the master-only overload, even though reinforce
        // is known here.
        info.elementPlusDamage  = 0.1f;

        // maxHP mirrors the album hp, so the album unit is shown at full health.
        info.maxHP              = info.hp;

        info.unitInfoId         = characterData.character_id;
        info.unitName           = characterData.character_name_locale;
        info.raceType           = (RaceTypes)characterData.race;
        info.jobType            = (JobTypes)characterData.job_type;
        info.jobSubType         = (JobSubTypes)characterData.job_subtype;
        info.prefabName         = characterData.prefabname;

        info.antiBurnNPC                = (characterData.anti_burn_npc == 1) ? true : false;
        info.antiAttackSlowNPC          = (characterData.anti_attackslow_npc == 1) ? true : false;
        info.antiFreezingNPC            = (characterData.anti_freezing_npc == 1) ? true : false;
        info.antiKnockBackNPC           = (characterData.anti_knockback_npc == 1) ? true : false;
        info.antiStunNPC                = (characterData.anti_stun_npc == 1) ? true : false;
        info.antiTauntNPC               = (characterData.anti_taunt_npc == 1) ? true : false;

        info.antiBurnPlayer             = (characterData.anti_burn_player == 1) ? true : false;
        info.antiAttackSlowPlayer       = (characterData.anti_attackslow_player == 1) ? true : false;
        info.antiMovingSlowPlayer       = (characterData.anti_moveslow_player == 1) ? true : false;
        info.antiFreezingPlayer         = (characterData.anti_freezing_player == 1) ? true : false;
        info.antiKnockBackPlayer        = (characterData.anti_knockback_player == 1) ? true : false;
        info.antiStunPlayer             = (characterData.anti_stun_player == 1) ? true : false;
        info.antiTauntPlayer            = (characterData.anti_taunt_player == 1) ? true : false;

        // The property mask is built as in the other overloads.
        int property                    = 0;

        characterData
        .character_property
        .Each
        (
            x =>
            {
                property |= (int)x;
            }
        );

        info.characterPropertyType      = property;

        info.walkingSpeed               = characterData.move_walkspeed;
        info.runSpeed                   = characterData.move_runspeed;
        info.attackSpeed                = characterData.attack_speed;
        info.returnSpeed                = characterData.move_returnspeed;
        info.hpRecovery                 = characterData.hp_recovery;
        info.criticalRate               = characterData.critical_rate;

        info.attackDistance             = characterData.attack_distance / 100.0f;
        info.attackHeightStart          = characterData.attack_height_start / 100.0f;
        info.attackHeightEnd            = characterData.attack_height_end / 100.0f;
        info.attackRange                = characterData.attack_range / 100.0f;
        info.attackWidth                = characterData.attack_width / 100.0f;

        info.sexType                    = (SexTypes)characterData.sex_type;

        info.charFsmId                  = characterData.char_fsm_id;
        info.npcFsmId                   = characterData.npc_fsm_id;

        info.charAIId                   = characterData.char_ai_id;
        info.npcAIId                    = characterData.npc_ai_id;
        info.sightRange                 = characterData.sight_range / 100.0f;
        info.chaseRange                 = characterData.chase_range / 100.0f;

        info.baseWeaponId               = characterData.base_weapon_id;
        info.weaponAttach               = (WeaponAttachTypes)characterData.weapon_attach;

        info.attackId                   = characterData.attack_id;

        info.skillNormal1               = characterData.skill_normal1;
        info.skillNormal2               = characterData.skill_normal2;
        info.skillNormal3               = characterData.skill_normal3;
        info.skillNormal4               = characterData.skill_normal4;
        info.skillNormal5               = characterData.skill_normal5;
        info.skillStriker               = characterData.skill_striker;
        info.skillPassive               = characterData.skill_passive;
        info.skillTeam                  = characterData.skill_normal5;

        info.scaleX                     = characterData.scale_x;
        info.scaleY                     = characterData.scale_y;
        info.scaleZ                     = characterData.scale_z;

        info.lobbyScaleX                = characterData.lobby_scale_x;
        info.lobbyScaleY                = characterData.lobby_scale_y;
        info.lobbyScaleZ                = characterData.lobby_scale_z;

        //レアリティ
        info.rarity                     = characterData.rarity;
        // MaxLevel comes from the master max_level, because the album entry supplies none.
        info.MaxLevel                   = characterData.max_level;
        
        //ゴリマ用
        info.changeCooltime             = characterData.change_cooltime;


        //Hp回復間隔
        info.hpRecoverytime             = characterData.hp_recovery_time;

        info.returnSpeed                = characterData.move_returnspeed;       //"帰還。モブ進行スピードをゼロにする"
        info.walkingAnimationSpeed      = characterData.walk_animation_speed;   //歩行アニメーションスピード
        info.runAnimationSpeed          = characterData.run_animation_speed;    //走行アニメーションスピード
        info.attackAnimationSpeed       = characterData.attack_animation_speed; //攻撃アニメーションスピード
        info.dashAnimationSpeed         = characterData.dash_animation_speed;   //ダッシュアニメーションスピード
        info.returnAnimationSpeed       = characterData.return_animation_speed; //帰還アニメーションスピード

        info.returnArriveBuffDelay      = characterData.return_arrive_buff_delay;
        info.returnArriveBuffDuration   = characterData.return_arrive_buff_duration;
        info.returnArriveBuffRecovery   = characterData.return_arrive_buff_recovery;
        info.returnBuffRecovery         = characterData.return_recovery;
        info.canUseReturnBuff           = (characterData.can_use_return_buff == 1) ? true : false;
        info.canUseReturnArriveBuff     = (characterData.can_use_return_arrive_buff == 1) ? true : false;

        info.antiBurnNPC                = (characterData.anti_burn_npc == 1) ? true : false;
        info.antiAttackSlowNPC          = (characterData.anti_attackslow_npc == 1) ? true : false;
        info.antiFreezingNPC            = (characterData.anti_freezing_npc == 1) ? true : false;
        info.antiKnockBackNPC           = (characterData.anti_knockback_npc == 1) ? true : false;
        info.antiStunNPC                = (characterData.anti_stun_npc == 1) ? true : false;
        info.antiTauntNPC               = (characterData.anti_taunt_npc == 1) ? true : false;

        info.antiBurnPlayer             = (characterData.anti_burn_player == 1) ? true : false;
        info.antiAttackSlowPlayer       = (characterData.anti_attackslow_player == 1) ? true : false;
        info.antiMovingSlowPlayer       = (characterData.anti_moveslow_player == 1) ? true : false;
        info.antiFreezingPlayer         = (characterData.anti_freezing_player == 1) ? true : false;
        info.antiKnockBackPlayer        = (characterData.anti_knockback_player == 1) ? true : false;
        info.antiStunPlayer             = (characterData.anti_stun_player == 1) ? true : false;
        info.antiTauntPlayer            = (characterData.anti_taunt_player == 1) ? true : false;


        info.dashSpeed                  = characterData.move_dashspeed;
        info.dashChingingTime           = characterData.dash_charging_time;
        info.dashAbleTime               = characterData.dash_able_time;

        info.groupNum                   = characterData.group_num;

        info.silver                     = characterData.gain_silver;

        info.speciality                 = (Speciality)characterData.speciality;

        // Speciality sets the icon and the frame the same way as in the other overloads.
        info.specialityIcon             = (info.speciality == Speciality.S ? SpecialityIcon.rare_gold :
                                           info.speciality == Speciality.SS ? SpecialityIcon.rare_silver :
                                           info.speciality == Speciality.SSS ? SpecialityIcon.rare_bronze :
                                           SpecialityIcon.None
                                          );

        info.specialityFrameIcon        = (info.speciality == Speciality.S ? SpecialityFrameIcon.f_gold :
                                           info.speciality == Speciality.SS ? SpecialityFrameIcon.f_silver :
                                           SpecialityFrameIcon.None
                                          );

        // fixedDamage keeps -1 here, since only the master-only overload sets it.
        return info;
    }


    /// <summary> 生成処理 </summary>
    public static UnitInfo Create( lego.Character unitData )
    {
        // M_CHARACTERで検索
        var marterQueried   = GameMain.instance.gameData.character_master
            .Where( x => x.character_id == unitData.character_id );

        // Same lookup and null-return rules as the UnitData overload, keyed by the lego.Character
        // character_id.
        if ( marterQueried.Count() == 0 )
        {
            DebugFileLogger.LogError("marterQueried.Count() == 0");
            return null;
        }
        else if ( marterQueried.Count() > 1 )
        {
            DebugFileLogger.LogError("marterQueried.Count() > 1");
            return null;
        }

        var characterData = marterQueried.Single();
        
        if ( characterData == null )
        {
            DebugFileLogger.LogError("characterData == null");
            return null;
        }

        var info = new UnitInfo();

        // Field for field this matches the UnitData overload, but the source names differ, such as
        // weaponuid for weapon and accessory_id1 for accessory1Id.
        info.characteruid                   = unitData.characteruid;
        info.characterId                    = unitData.character_id;
        info.attackPower                    = unitData.ap;
        info.defencePoint                   = unitData.dp;
        info.hp                             = unitData.hp;
        info.criticalPower                  = unitData.critpower;
        info.level                          = unitData.level;
        info.exp                            = unitData.exp;
        // The element bonus damage is computed from the same inputs as in the UnitData overload.
        info.elementPlusDamage              = DamageCalculator.GetElementDamagePlus( characterData.reinforce_pattern, unitData.awaken, unitData.reinforce );
        info.reinforce                      = unitData.reinforce;
        info.rpoint                         = unitData.rpoint;
        info.awaken                         = unitData.awaken;
        // The uid fields receive the *uid values and the *Id fields receive the *_id values;
        // Get_Character maps them back the same way.
        info.weapon                         = unitData.weaponuid;
        info.armor                          = unitData.armoruid;
        info.weaponId                       = unitData.weapon_id;
        info.armorId                        = unitData.armor_id;
        info.accessory1Id                   = unitData.accessory_id1;
        info.accessory2Id                   = unitData.accessory_id2;
        info.accessory1                     = unitData.accessoryuid1;
        info.accessory2                     = unitData.accessoryuid2;
        info.status                         = unitData.status;
        info.gettime                        = unitData.gettime;
        // transcendence_count maps to transcendence, the reverse of Get_Character.
        info.transcendence                  = unitData.transcendence_count;
        info.MaxLevel                       = unitData.max_level;

        // maxHP starts equal to hp here too.
        info.maxHP                          = info.hp;

        info.unitInfoId                     = characterData.character_id;
        info.unitName                       = characterData.character_name_locale;
        info.raceType                       = (RaceTypes)characterData.race;
        info.jobType                        = (JobTypes)characterData.job_type;
        info.jobSubType                     = (JobSubTypes)characterData.job_subtype;
        info.prefabName                     = characterData.prefabname;

        info.antiBurnNPC                    = (characterData.anti_burn_npc == 1) ? true : false;
        info.antiAttackSlowNPC              = (characterData.anti_attackslow_npc == 1) ? true : false;
        info.antiFreezingNPC                = (characterData.anti_freezing_npc == 1) ? true : false;
        info.antiKnockBackNPC               = (characterData.anti_knockback_npc == 1) ? true : false;
        info.antiStunNPC                    = (characterData.anti_stun_npc == 1) ? true : false;
        info.antiTauntNPC                   = (characterData.anti_taunt_npc == 1) ? true : false;

        info.antiBurnPlayer                 = (characterData.anti_burn_player == 1) ? true : false;
        info.antiAttackSlowPlayer           = (characterData.anti_attackslow_player == 1) ? true : false;
        info.antiMovingSlowPlayer           = (characterData.anti_moveslow_player == 1) ? true : false;
        info.antiFreezingPlayer             = (characterData.anti_freezing_player == 1) ? true : false;
        info.antiKnockBackPlayer            = (characterData.anti_knockback_player == 1) ? true : false;
        info.antiStunPlayer                 = (characterData.anti_stun_player == 1) ? true : false;
        info.antiTauntPlayer                = (characterData.anti_taunt_player == 1) ? true : false;

        // The property bits are collected from the master row exactly as in the other overloads.
        int property                        = 0;
        characterData.character_property
                                            .Each( x =>
                                                        {
                                                            property |= (int)x;
                                                        } );

        info.characterPropertyType          = property;

        info.walkingSpeed                   = characterData.move_walkspeed;
        info.runSpeed                       = characterData.move_runspeed;
        info.attackSpeed                    = characterData.attack_speed;
        info.returnSpeed                    = characterData.move_returnspeed;
        info.hpRecovery                     = characterData.hp_recovery;
        info.criticalRate                   = characterData.critical_rate;
        info.attackDistance                 = characterData.attack_distance / 100.0f;
        info.attackHeightStart              = characterData.attack_height_start / 100.0f;
        info.attackHeightEnd                = characterData.attack_height_end / 100.0f;
        info.attackRange                    = characterData.attack_range / 100.0f;
        info.attackWidth                    = characterData.attack_width / 100.0f;
        info.sexType                        = (SexTypes)characterData.sex_type;
        info.charFsmId                      = characterData.char_fsm_id;
        info.npcFsmId                       = characterData.npc_fsm_id;
        info.charAIId                       = characterData.char_ai_id;
        info.npcAIId                        = characterData.npc_ai_id;
        info.sightRange                     = characterData.sight_range / 100.0f;
        info.chaseRange                     = characterData.chase_range / 100.0f;
        info.baseWeaponId                   = characterData.base_weapon_id;
        info.weaponAttach                   = (WeaponAttachTypes)characterData.weapon_attach;
        info.attackId                       = characterData.attack_id;
        info.skillNormal1                   = characterData.skill_normal1;
        info.skillNormal2                   = characterData.skill_normal2;
        info.skillNormal3                   = characterData.skill_normal3;
        info.skillNormal4                   = characterData.skill_normal4;
        info.skillNormal5                   = characterData.skill_normal5;
        info.skillStriker                   = characterData.skill_striker;
        info.skillPassive                   = characterData.skill_passive;
        info.skillTeam                      = characterData.skill_normal5;

        info.scaleX                         = characterData.scale_x;
        info.scaleY                         = characterData.scale_y;
        info.scaleZ                         = characterData.scale_z;

        info.lobbyScaleX                    = characterData.lobby_scale_x;
        info.lobbyScaleY                    = characterData.lobby_scale_y;
        info.lobbyScaleZ                    = characterData.lobby_scale_z;

        // レアリティ
        info.rarity                         = characterData.rarity;

        // ゴリマ用
        info.changeCooltime                 = characterData.change_cooltime;

        // Hp回復間隔
        info.hpRecoverytime                 = characterData.hp_recovery_time;
        info.returnSpeed                    = characterData.move_returnspeed;       //"帰還。モブ進行スピードをゼロにする"
        info.walkingAnimationSpeed          = characterData.walk_animation_speed;   // 歩行アニメーションスピード
        info.runAnimationSpeed              = characterData.run_animation_speed;    // 走行アニメーションスピード
        info.attackAnimationSpeed           = characterData.attack_animation_speed; // 攻撃アニメーションスピード
        info.dashAnimationSpeed             = characterData.dash_animation_speed;   // ダッシュアニメーションスピード
        info.returnAnimationSpeed           = characterData.return_animation_speed; // 帰還アニメーションスピード

        info.returnArriveBuffDelay          = characterData.return_arrive_buff_delay;
        info.returnArriveBuffDuration       = characterData.return_arrive_buff_duration;
        info.returnArriveBuffRecovery       = characterData.return_arrive_buff_recovery;
        info.returnBuffRecovery             = characterData.return_recovery;
        // The ternaries here have no parentheses, but == binds before ?: so the result is the same
        // as in the other overloads.
        info.canUseReturnBuff               = characterData.can_use_return_buff == 1 ? true : false;
        info.canUseReturnArriveBuff         = characterData.can_use_return_arrive_buff == 1 ? true : false;

        info.antiBurnNPC                    = characterData.anti_burn_npc == 1 ? true : false;
        info.antiAttackSlowNPC              = characterData.anti_attackslow_npc == 1 ? true : false;
        info.antiFreezingNPC                = characterData.anti_freezing_npc == 1 ? true : false;
        info.antiKnockBackNPC               = characterData.anti_knockback_npc == 1 ? true : false;
        info.antiStunNPC                    = characterData.anti_stun_npc == 1 ? true : false;
        info.antiTauntNPC                   = characterData.anti_taunt_npc == 1 ? true : false;
        info.antiBurnPlayer                 = characterData.anti_burn_player == 1 ? true : false;
        info.antiAttackSlowPlayer           = characterData.anti_attackslow_player == 1 ? true : false;
        info.antiMovingSlowPlayer           = characterData.anti_moveslow_player == 1 ? true : false;
        info.antiFreezingPlayer             = characterData.anti_freezing_player == 1 ? true : false;
        info.antiKnockBackPlayer            = characterData.anti_knockback_player == 1 ? true : false;
        info.antiStunPlayer                 = characterData.anti_stun_player == 1 ? true : false;
        info.antiTauntPlayer                = characterData.anti_taunt_player == 1 ? true : false;

        info.dashSpeed                      = characterData.move_dashspeed;
        info.dashChingingTime               = characterData.dash_charging_time;
        info.dashAbleTime                   = characterData.dash_able_time;
        info.groupNum                       = characterData.group_num;
        info.silver                         = characterData.gain_silver;
        info.speciality                     = (Speciality)characterData.speciality;
        // Same speciality-to-icon mapping as in the other overloads.
        info.specialityIcon                 = (info.speciality == Speciality.S ? SpecialityIcon.rare_gold :
                                               info.speciality == Speciality.SS ? SpecialityIcon.rare_silver :
                                               info.speciality == Speciality.SSS ? SpecialityIcon.rare_bronze :
                                               SpecialityIcon.None
                                              );

        info.specialityFrameIcon            = (info.speciality == Speciality.S ? SpecialityFrameIcon.f_gold :
                                               info.speciality == Speciality.SS ? SpecialityFrameIcon.f_silver :
                                               SpecialityFrameIcon.None
                                              );

        // The result can be turned back into a lego.Character with Get_Character for the owned
        // fields.
        return info;
    }


    /// <summary>
    /// Returns ap / apConstant + dp + hp / hpConstant, built from the five-way sums of base, item,
    /// ability, set and additional stats, with the divisors read from the constant table by name.
    /// </summary>
    public float GetPT()
    {
        // ※派生、特殊スキル、リーダースキル等でのUPは含まない


        // 定数系を取得
        lego.CONSTANT apOffSet = LinqEx.FirstOrDefault( GameMain.instance.gameData.constant, x => x.constant_name == EquipmentOffset.ap_constant.ToString() );
        // Each constant is found by comparing constant_name with the enum member's name, so the
        // entries must be named exactly ap_constant, dp_constant and hp_constant.
        lego.CONSTANT dpOffSet = LinqEx.FirstOrDefault( GameMain.instance.gameData.constant, x => x.constant_name == EquipmentOffset.dp_constant.ToString() );
        // The HP divisor is read the same way as the attack one.
        lego.CONSTANT hpOffset = LinqEx.FirstOrDefault( GameMain.instance.gameData.constant, x => x.constant_name == EquipmentOffset.hp_constant.ToString() );


        // 技値をまとめて取得
        int ap = this.attackPower + this.itemAttackPower + this.specialAttackPower + this.setItemAttackPower + this.additionalAttackPower;
        // Defence is summed from five terms; additionalDefencePoint is a float and is truncated
        // toward zero, so 2.7 adds 2.
        int dp = this.defencePoint + this.itemDefencePoint + this.specialDefencePoint + this.setItemDefencePoint + (int)this.additionalDefencePoint;
        // HP starts from maxHP rather than hp, so the rating does not drop while the unit is
        // damaged.
        int hp = this.maxHP + this.itemMaxHealthPoint + this.specialMaxHealthPoint + this.setItemMaxHealthPoint + this.additionalHP;

        // These starting values are overwritten by each TryParse that runs; on the success path
        // all three are parsed before they are used.
        float ap_constant = -1.0f;
        float dp_constant = -1.0f;
        float hp_constant = -1.0f;

        // ※現状は全て小数値が入ることは想定されていないが、型が最新の仕様にマッチしているのでTryParse
        if( float.TryParse( apOffSet.constant_value, out ap_constant ) == false ||
            float.TryParse( dpOffSet.constant_value, out dp_constant ) == false ||
            float.TryParse( hpOffset.constant_value, out hp_constant ) == false )
        {
            // The checks short-circuit, so if the first constant fails the others are not parsed.
            // float.TryParse with no culture argument uses the current culture.
            DebugFileLogger.LogError("(int.TryParse(apOffSet.constant_value, out ap_constant)) == false || (int.TryParse(dpOffSet.constant_value, out dp_constant)) == false || (int.TryParse(hpOffset.constant_value, out dp_constant)) == false");
            // A constant that cannot be parsed gives a rating of 0 rather than an exception.
            return 0;
        }


        // With ap 1000, constant 10, dp 50, hp 5000 and constant 100 the result is 100 + 50 + 50 =
        // 200. A constant of 0 yields Infinity, or NaN when the sum is also 0, because the
        // division is in float.
        return (float)ap / ap_constant + (float)dp + ( (float)hp / hp_constant );
    }


    /// <summary> オリジナル UnitDataのディープコピー作る </summary>
    public static UnitInfo Clone( UnitInfo unitInfo )
    {
        // A null source is logged and null is returned, matching how Create reports failure.
        if( unitInfo == null )
        {
            DebugFileLogger.LogError("null == unitInfo");
            return null;
        }

        // コピーしたデータ
        var copy = new UnitInfo();

        // Only the fields assigned below are copied; speeds, resistance flags, skills, scales and
        // bonus stats keep the new instance's defaults.
        copy.characteruid           = unitInfo.characteruid;    // キャラユニークID
        copy.characterId            = unitInfo.characterId;
        copy.weaponId               = unitInfo.weaponId;
        copy.armorId                = unitInfo.armorId;
        copy.MaxLevel               = unitInfo.MaxLevel;
        copy.transcendence          = unitInfo.transcendence;
        copy.prefabName             = unitInfo.prefabName;      // プレハブ名
        copy.charFsmId              = unitInfo.charFsmId;
        copy.unitInfoId             = unitInfo.unitInfoId;      // ユニットID、CHARACTERID
        copy.baseWeaponId           = unitInfo.baseWeaponId;    // 武器固有モデルID
        copy.weapon                 = unitInfo.weapon;          // 武器
        copy.accessory1             = unitInfo.accessory1;      // アクセサリ装備1の一意ID
        copy.accessory1Id           = unitInfo.accessory1Id;    // アクセサリ1のマスターID
        copy.accessory2             = unitInfo.accessory2;      // アクセサリ装備2の一意ID
        copy.accessory2Id           = unitInfo.accessory2Id;    // アクセサリ2のマスターID
        copy.attackPower            = unitInfo.attackPower;     // 攻撃力
        copy.defencePoint           = unitInfo.defencePoint;    // 防御力
        // hp itself is not assigned, so the copy's hp stays 0. A source with hp 300 and maxHP 1000
        // yields a copy with maxHP 300.
        copy.maxHP                  = unitInfo.hp;              // ※個別でセットし直して使ってください。maxHPは単純なコピーには使い物になりません
        copy.criticalPower          = unitInfo.criticalPower;   // クリティカルパワー
        copy.level                  = unitInfo.level;           // レベル ※逐一上げていく
        copy.exp                    = unitInfo.exp;             // 経験値
        copy.reinforce              = unitInfo.reinforce;       // 強化度
        copy.rpoint                 = unitInfo.rpoint;          // 残りポイント
        copy.awaken                 = unitInfo.awaken;          // 覚醒度
        copy.weapon                 = unitInfo.weapon;          // 装備:武器
        copy.armor                  = unitInfo.armor;           // 装備防具
        copy.status                 = unitInfo.status;          // lock?
        copy.gettime                = unitInfo.gettime;         // 入手日時
        copy.rpoint                 = unitInfo.rpoint;
        copy.rarity                 = unitInfo.rarity;
        copy.unitName               = unitInfo.unitName;

        // The property bit mask is copied as one int, so the Property sort key of the copy matches
        // the original.
        copy.characterPropertyType  = unitInfo.characterPropertyType;

        copy.jobSubType             = unitInfo.jobSubType;
        copy.jobType                = unitInfo.jobType;

        // Element bonus damage is copied rather than recomputed, so it keeps whichever value the
        // source's Create chose.
        copy.elementPlusDamage      = unitInfo.elementPlusDamage;

        // Only the icon is copied; speciality and specialityFrameIcon stay at their defaults, so
        // the copy's Rarity and Level sort keys use the default speciality.
        copy.specialityIcon         = unitInfo.specialityIcon;

        // The copy shares the source's unitName and prefabName strings; because strings are
        // immutable, that has no effect on either object.
        return copy;
    }
}
