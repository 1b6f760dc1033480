/*
 * Rebuilds container.targetList from the unit manager as all units, allies, enemies, or just the
 * owner. The list is cleared before each refill, so earlier entries never survive a run.
 * Candidates must be non-null, alive and battle-ready, and then pass CheckExept. CheckExept
 * compares distance, level, HP or defence point against a limit, or tests sight range, or tests
 * bounds overlap with the owner's attack material or with a box built from this behaviour's attack
 * dimensions. Initialize copies every setting from either AI or skill behaviour data.
 */
using System.Linq;
using UnityEngine;

public class RunSelectTargetList : Ev.ExBehaviour
{
    public SelectTargetListTypes selectTargetListType;
    public SelectTargetListExceptTypes selectTargetListExceptType;
    public AttackMaterialTypes attackMaterialType = AttackMaterialTypes.Attack;
    /// <summary>
    /// The four limits are compared with the target's current value using the compare type. Which
    /// limit applies depends on selectTargetListExceptType.
    /// </summary>
    public float limitDistance;
    public int limitLevel;
    public int limitHP;
    public int limitDefencePoint;
    public CompareTypes compare;
    /// <summary>
    /// These dimensions build the box for the Bound exception. That box does not depend on the
    /// owner's own attack material.
    /// </summary>
    public float attackDistance;
    public float attackHeightStart;
    public float attackHeightEnd;
    public float attackRange;
    public float attackWidth;

    private CharacterController m_TempOther;
    /// <summary>
    /// Holds the squared sight range, so it can be compared with sqrMagnitude without taking a
    /// square root.
    /// </summary>
    private float m_TempSightRange;

    void OnDestroy()
    {

        m_TempOther = null;
    }

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        selectTargetListType = behave.selectTargetListType;
        selectTargetListExceptType = behave.selectTargetListExceptTypes;
        limitDistance = behave.limitDistance;
        limitLevel = behave.limitLevel;
        limitHP = behave.limitHP;
        limitDefencePoint = behave.limitDefencePoint;
        compare = behave.compare;
        attackMaterialType = behave.attackMaterialType;
        attackDistance = behave.attackDistance;
        attackHeightStart = behave.attackHeightStart;
        attackHeightEnd = behave.attackHeightEnd;
        attackRange = behave.attackRange;
        attackWidth = behave.attackWidth;
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        selectTargetListType = behave.selectTargetListType;
        selectTargetListExceptType = behave.selectTargetListExceptTypes;
        limitDistance = behave.limitDistance;
        limitLevel = behave.limitLevel;
        limitHP = behave.limitHP;
        limitDefencePoint = behave.limitDefencePoint;
        compare = behave.compare;
        attackMaterialType = behave.attackMaterialType;
        attackDistance = behave.attackDistance;
        attackHeightStart = behave.attackHeightStart;
        attackHeightEnd = behave.attackHeightEnd;
        attackRange = behave.attackRange;
        attackWidth = behave.attackWidth;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (container.owner.IsAlive == false)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        if (selectTargetListType == SelectTargetListTypes.None)
        {
            DebugFileLogger.LogError("targetAbleType == TargetAbleType.None");
            return;
        }

        if (container == null)
        {
            DebugFileLogger.LogError("container == null");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (container.owner.IsAlive == false)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        switch (selectTargetListType)
        {
            case SelectTargetListTypes.All:
                container.targetList.Clear();
                // GetUnits yields units, so each survivor is wrapped in a new weak reference. The
                // Ally and Enemy lists below already hold references and are filtered as they are.
                container.targetList.AddRange(
                    UnitMgr.instance.GetUnits(UnitActiveTypes.All).Where(
                        x => x != null && x.isAlive && x.readyBattle && CheckExept(container.owner.Target, x)).Select(
                            x => new Ev.WeakReferenceEx<Unit> { Target = x }));
                break;

            case SelectTargetListTypes.Ally:
                container.targetList.Clear();
                container.targetList.AddRange(UnitMgr.instance.GetAlly(container.owner).Where(
                    x => x != null && x.IsAlive && x.Target.isAlive && x.Target.readyBattle && CheckExept(container.owner.Target, x.Target)));
                break;

            case SelectTargetListTypes.Enemy:
                container.targetList.Clear();
                container.targetList.AddRange(UnitMgr.instance.GetEnemy(container.owner).Where(
                    x => x != null && x.IsAlive && x.Target.isAlive && x.Target.readyBattle && CheckExept(container.owner.Target, x.Target)));
                break;

            // The owner is added with no alive, readiness or exception checks.
            case SelectTargetListTypes.Me:
                container.targetList.Clear();
                container.targetList.Add(container.owner);
                break;
        }
    }

    /// <summary>
    /// Returns whether a candidate survives the exception rule. None lets every unit through. A
    /// null owner or target fails, and so does any unlisted type.
    /// </summary>
    private bool CheckExept(Unit owner, Unit target)
    {
        if (selectTargetListExceptType == SelectTargetListExceptTypes.None)
        {
            return true;
        }

        if (null == owner)
        {
            return false;
        }

        if (null == target)
        {
            return false;
        }

        switch (selectTargetListExceptType)
        {
            case SelectTargetListExceptTypes.Distance:
                // The distance from owner to target is compared with limitDistance using the
                // configured compare type.
                return (target.transform.position - owner.transform.position).magnitude.CompareEx(compare, limitDistance);

            case SelectTargetListExceptTypes.Level:
                return target.curLevel.CompareEx(compare, limitLevel);

            case SelectTargetListExceptTypes.HP:
                return target.curHP.CompareEx(compare, limitHP);

            case SelectTargetListExceptTypes.DefencePoint:
                return target.curDefencePoint.CompareEx(compare, limitDefencePoint);

            case SelectTargetListExceptTypes.SightRange:
                // The comparison is strict. With sightRange 4 the square is 16: a target 3 away
                // has a squared distance of 9 and passes, while one exactly 4 away gives 16 and
                // fails.
                m_TempSightRange = owner.unitInfo.sightRange * owner.unitInfo.sightRange;

                if (m_TempSightRange > (target.transform.position - owner.transform.position).sqrMagnitude)
                    return true;

                return false;

            case SelectTargetListExceptTypes.AttackMaterial:
                // A target without a CharacterController has no bounds to test, so it logs an
                // error and is excluded.
                m_TempOther = target.characterController;

                if (null == m_TempOther)
                {
                    DebugFileLogger.LogError("null == m_TempOther");
                    return false;
                }

                // The box comes from the owner's transform and its current attack material, so the
                // result follows whatever material was last assigned.
                return MathEx.CreateBounds(owner.transform, owner.attackMaterial).Intersects(m_TempOther.bounds);

            case SelectTargetListExceptTypes.Bound:
                m_TempOther = target.characterController;

                if (null == m_TempOther)
                {
                    DebugFileLogger.LogError("null == m_TempOther");
                    return false;
                }

                return MathEx.CreateBounds(owner.transform, attackDistance, attackHeightStart, attackHeightEnd, attackRange, attackWidth).Intersects(
                    m_TempOther.bounds);

            default:
                return false;
        }
    }
}
