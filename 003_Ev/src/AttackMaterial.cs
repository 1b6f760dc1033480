/// <summary>
/// Holds the reach of one attack (distance, start and end height, range and width) with a type tag
/// and an index, copied from either a unit's basic attack or a skill. The Initialize overloads
/// refill an existing instance in place, while the Create overloads return a new one. Each
/// Initialize overload sets the same values as the Create overload with the same parameters.
/// GetActionType turns the type tag into the state action that runs the attack.
/// </summary>
[System.Serializable]
public class AttackMaterial
{
    public AttackMaterialTypes attackMaterialType = AttackMaterialTypes.Attack;
    /// <summary>
    /// For Attack and Striker materials this holds the unit's attackId; for Skill materials it
    /// holds the skillId passed by the caller.
    /// </summary>
    public int skillIndex;
    public float attackDistance;
    public float attackHeightStart;
    public float attackHeightEnd;
    public float attackRange;
    public float attackWidth;

    public void Initialize(UnitInfo unitInfo)
    {
        // On null input the instance keeps its earlier values, since the method returns before any
        // field is set.
        if (null == unitInfo)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }
        // The type is reset here too, so a material earlier filled from a skill becomes an Attack
        // material again.
        this.attackMaterialType = AttackMaterialTypes.Attack;
        this.skillIndex = unitInfo.attackId;
        this.attackDistance = unitInfo.attackDistance;
        this.attackHeightStart = unitInfo.attackHeightStart;
        this.attackHeightEnd = unitInfo.attackHeightEnd;
        this.attackRange = unitInfo.attackRange;
        this.attackWidth = unitInfo.attackWidth;
    }

    public void Initialize(SkillInfo.Skill skillInfo, int skillId)
    {
        if (null == skillInfo)
        {
            DebugFileLogger.LogError("null == skillInfo");
            return;
        }
        this.attackMaterialType = AttackMaterialTypes.Skill;
        this.skillIndex = skillId;
        // All five reach values come from the skill's attackMaterialInfo, not from the unit, so a
        // skill's reach can differ from the unit's basic attack.
        this.attackDistance = skillInfo.attackMaterialInfo.attackDistance;
        this.attackHeightStart = skillInfo.attackMaterialInfo.attackHeightStart;
        this.attackHeightEnd = skillInfo.attackMaterialInfo.attackHeightEnd;
        this.attackRange = skillInfo.attackMaterialInfo.attackRange;
        this.attackWidth = skillInfo.attackMaterialInfo.attackWidth;
    }

    public static AttackMaterial Create(UnitInfo unitInfo)
    {
        // Unlike Initialize, the factories signal bad input by returning null, so callers must
        // check the result.
        if (null == unitInfo)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return null;
        }

        return new AttackMaterial
        {
            attackMaterialType = AttackMaterialTypes.Attack,
            skillIndex = unitInfo.attackId,
            attackDistance = unitInfo.attackDistance,
            attackHeightStart = unitInfo.attackHeightStart,
            attackHeightEnd = unitInfo.attackHeightEnd,
            attackRange = unitInfo.attackRange,
            attackWidth = unitInfo.attackWidth
        };
    }

    public static AttackMaterial Create(SkillInfo.Skill skillInfo, int skillId)
    {
        if (null == skillInfo)
        {
            DebugFileLogger.LogError("null == UnitInfo");
            return null;
        }

        return new AttackMaterial
        {
            attackMaterialType = AttackMaterialTypes.Skill,
            skillIndex = skillId,
            attackDistance = skillInfo.attackMaterialInfo.attackDistance,
            attackHeightStart = skillInfo.attackMaterialInfo.attackHeightStart,
            attackHeightEnd = skillInfo.attackMaterialInfo.attackHeightEnd,
            attackRange = skillInfo.attackMaterialInfo.attackRange,
            attackWidth = skillInfo.attackMaterialInfo.attackWidth
        };
    }

    public static AttackMaterial Create(UnitInfo unitInfo, Striker striker)
    {
        if (null == unitInfo)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return null;
        }

        // Reach and index match the basic attack; only the Striker tag differs, and GetActionType
        // maps that tag to None.
        return new AttackMaterial
        {
            attackMaterialType = AttackMaterialTypes.Striker,
            skillIndex = unitInfo.attackId,
            attackDistance = unitInfo.attackDistance,
            attackHeightStart = unitInfo.attackHeightStart,
            attackHeightEnd = unitInfo.attackHeightEnd,
            attackRange = unitInfo.attackRange,
            attackWidth = unitInfo.attackWidth
        };
    }

    /// <summary>
    /// Striker materials map to None, so only Attack and Skill materials lead to a state action.
    /// </summary>
    public FSMStateActionTypes GetActionType()
    {
        return (attackMaterialType == AttackMaterialTypes.Attack ? FSMStateActionTypes.BattleAttackAction
            : (attackMaterialType == AttackMaterialTypes.Skill ? FSMStateActionTypes.BattleSkillAction
            : FSMStateActionTypes.None));
    }
}
