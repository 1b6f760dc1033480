/*
 * Builds a display record for one unit by merging its per-unit stats from an AlbumUnitData with
 * the single matching CHARACTER_MASTER row in the game's loaded master data. Create is the only
 * shown way to fill it. It copies level, hp, ap, dp and rarity from the unit data, then names,
 * types, skills, scales, rarity, max level and speciality from the master row. Numeric stats are
 * kept in SafeInt wrappers and read or written only through the properties below, which call Get
 * and Set.
 */
using System;
using System.Linq;
using lego;

[Serializable]
public class AlbumUnitInfo
{
    public int unitInfoId = 0; // CHARACTER_MASTERÇÃcharacter_id
    public string unitName = string.Empty; // CHARACTER_MASTERÇÃcharacter_name
    public string prefabName = string.Empty; // CHARACTER_MASTERÇÃprefabname
    private SafeInt safeLevel = new SafeInt(0);
    private SafeInt safeHp = new SafeInt(0);
    private SafeInt safeMaxHp = new SafeInt(0);
    /// <summary>
    /// Create does not assign characterType, teamType or weaponId, so a created record keeps their
    /// default values.
    /// </summary>
    public CharacterTypes characterType;
    public TeamTypes teamType;
    public SexTypes sexType = SexTypes.MALE; // CHARACTER_MASTERÇÃsex_type
    public RaceTypes raceType = RaceTypes.HUMAN; // CHARACTER_MASTERÇÃrace
    public JobTypes jobType; // CHARACTER_MASTERÇÃjob_type
    public JobSubTypes jobSubType; // CHARACTER_MASTERÇÃjob_subtype
    private SafeInt safeAp = new SafeInt(0);
    private SafeInt safeDp = new SafeInt(0);
    public int characterPropertyType = 0; // CHARACTER_MASTERÇÃcharacter_property
    public int baseWeaponId; // CHARACTER_MASTERÇÃbase_weapon_id
    public WeaponAttachTypes weaponAttach; // CHARACTER_MASTERÇÃweapon_attach
    public int skillNormal1 = 0; // CHARACTER_MASTERÇÃskill_normal1
    public int skillNormal2 = 0; // CHARACTER_MASTERÇÃskill_normal2
    public int skillNormal3 = 0; // CHARACTER_MASTERÇÃskill_normal3
    public int skillNormal4 = 0; // CHARACTER_MASTERÇÃskill_normal4
    public int skillNormal5 = 0;
    public int skillNormal6 = 0;
    public int skillStriker = 0; // CHARACTER_MASTERÇÃskill_striker
    public int skillPassive = 0; // CHARACTER_MASTERÇÃskill_passive
    public int skillTeam = 0;
    public float scaleX = 1.0f; // CHARACTER_MASTERÇÃscale_x
    public float scaleY = 1.0f; // CHARACTER_MASTERÇÃscale_y
    public float scaleZ = 1.0f; // CHARACTER_MASTERÇÃscale_z
    public float lobbyScaleX = 1.0f;
    public float lobbyScaleY = 1.0f;
    public float lobbyScaleZ = 1.0f;
    private SafeInt safeRarity = new SafeInt(0); // CHARACTER_MASTERÇÃrarity
    private SafeInt SafeReinforce = new SafeInt(0);
    public int characterId;
    public int weaponId;
    public int level
    {
        get { return safeLevel.Get(); }
        set { safeLevel.Set(value); }
    }

    public int hp
    {
        get { return safeHp.Get(); }
        set { safeHp.Set(value); }
    }

    public int maxHP
    {
        get { return safeMaxHp.Get(); }
        set { safeMaxHp.Set(value); }
    }

    public int attackPower
    {
        get { return safeAp.Get(); }
        set { safeAp.Set(value); }
    }

    public int defencePoint
    {
        get { return safeDp.Get(); }
        set { safeDp.Set(value); }
    }

    public int rarity
    {
        get { return safeRarity.Get(); }
        set { safeRarity.Set(value); }
    }

    public int reinforce
    {
        get { return SafeReinforce.Get(); }
        set { SafeReinforce.Set(value); }
    }

    /// <summary>
    /// Copied from the master row's max_level; unlike the stats above, it is a plain int, not a
    /// SafeInt.
    /// </summary>
    public int MaxLevel;
    public Speciality speciality;
    public SpecialityIcon specialityIcon;


    public static AlbumUnitInfo Create(AlbumUnitData unitData)
    {
        // GameMain.instance.gameData must be loaded first; the query is lazy and is run again by
        // each Count() and by Single().
        var masterQueried = GameMain.instance.gameData.character_master.Where(x => x.character_id == unitData.characterId);
        // Exactly one master row must match: zero or several matches log an error and return null,
        // so callers must handle a null result.
        if (masterQueried.Count() == 0)
        {
            DebugFileLogger.LogError("marterQueried.Count() == 0");
            return null;
        }
        if (masterQueried.Count() > 1)
        {
            DebugFileLogger.LogError("marterQueried.Count() > 1");
            return null;
        }
        // The count was checked to be one just above, so Single returns that row.
        lego.CHARACTER_MASTER characterData = masterQueried.Single();
        if (characterData == null)
        {
            DebugFileLogger.LogError("characterData == null");
            return null;
        }
        AlbumUnitInfo albumUnit = new AlbumUnitInfo();
        albumUnit.characterId = unitData.characterId;
        albumUnit.attackPower = unitData.ap;
        albumUnit.defencePoint = unitData.dp;
        albumUnit.hp = unitData.hp;
        albumUnit.level = unitData.level;
        albumUnit.rarity = unitData.rarity;
        // maxHP takes the unit's current hp rather than any master value, e.g. hp 350 gives maxHP
        // 350.
        albumUnit.maxHP = albumUnit.hp;
        // The query filtered on character_id, so unitInfoId always ends up equal to characterId.
        albumUnit.unitInfoId = characterData.character_id;
        albumUnit.unitName = characterData.character_name_locale;
        // Raw master integers are cast to enums without a range check; a number with no named
        // member still becomes a value of that enum.
        albumUnit.raceType = (RaceTypes)characterData.race;
        albumUnit.jobType = (JobTypes)characterData.job_type;
        albumUnit.jobSubType = (JobSubTypes)characterData.job_subtype;
        albumUnit.prefabName = characterData.prefabname;
        int property = 0;
        // Folds each entry of character_property into one bit mask with OR, e.g. entries 1 and 4
        // give 5; an empty list leaves 0.
        characterData.character_property.Each(x => property = property | (int)x);
        albumUnit.characterPropertyType = property;
        albumUnit.sexType = (SexTypes)characterData.sex_type;
        albumUnit.baseWeaponId = characterData.base_weapon_id;
        albumUnit.weaponAttach = (WeaponAttachTypes)characterData.weapon_attach;
        albumUnit.skillNormal1 = characterData.skill_normal1;
        albumUnit.skillNormal2 = characterData.skill_normal2;
        albumUnit.skillNormal3 = characterData.skill_normal3;
        albumUnit.skillNormal4 = characterData.skill_normal4;
        // The master's skill_normal5 goes to skillTeam, not to skillNormal5, which is forced to 0;
        // skillNormal6 is never assigned and stays 0.
        albumUnit.skillNormal5 = 0;
        albumUnit.skillStriker = characterData.skill_striker;
        albumUnit.skillPassive = characterData.skill_passive;
        albumUnit.skillTeam = characterData.skill_normal5;
        albumUnit.scaleX = characterData.scale_x;
        albumUnit.scaleY = characterData.scale_y;
        albumUnit.scaleZ = characterData.scale_z;
        albumUnit.lobbyScaleX = characterData.lobby_scale_x;
        albumUnit.lobbyScaleY = characterData.lobby_scale_y;
        albumUnit.lobbyScaleZ = characterData.lobby_scale_z;
        // This replaces the rarity copied from unitData earlier, so the record keeps the master
        // row's rarity.
        albumUnit.rarity = characterData.rarity;
        albumUnit.MaxLevel = characterData.max_level;
        albumUnit.speciality = (Speciality)characterData.speciality;

        // Only the S, SS and SSS specialities have an icon (gold, silver, bronze); every other value maps to None.
        albumUnit.specialityIcon = albumUnit.speciality == Speciality.S ? SpecialityIcon.rare_gold
            : albumUnit.speciality == Speciality.SS ? SpecialityIcon.rare_silver
            : albumUnit.speciality == Speciality.SSS ? SpecialityIcon.rare_bronze
            : SpecialityIcon.None;
        return albumUnit;
    }
}
