/*
 * Gives the owner unit an attack material when it has none. A skill that is off cooldown comes
 * first, and a plain attack built from the unit's own attack dimensions is the fallback. A unit
 * that already holds a material is left untouched, so this does nothing until that field is null
 * again. The Initialize overloads only log a null behaviour and configure nothing.
 */
using System.Linq;
using UnityEngine;

public class RunSelectAttackMaterial : Ev.ExBehaviour
{
    /// <summary>
    /// The scratch fields hold lookups from the latest run. They are overwritten on every run that
    /// gets past the early checks.
    /// </summary>
    private UnitInfo m_TempUnitInfo;
    private PrivateSkillIinfo m_TempPrivateSkillIinfo;
    private Skill m_TempSkill;
    void OnDestroy()
    {
        m_TempUnitInfo = null;
        m_TempPrivateSkillIinfo = null;
    }

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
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

        if (container.owner.Target.attackMaterial != null)
            return;

        m_TempUnitInfo = container.owner.Target.unitInfo;

        if (m_TempUnitInfo == null)
        {
            DebugFileLogger.LogError("null == m_TempUnitInfo");
            return;
        }

        m_TempPrivateSkillIinfo = container.owner.Target.privateSkillIinfo;

        if (m_TempPrivateSkillIinfo == null)
        {
            DebugFileLogger.LogError("null == m_TempPrivateSkillIinfo");
            return;
        }

        // The first entry in the cooldown list that is past its cooldown wins. With lastTime 10
        // and coolTime 5, stage time 16 gives 6 > 5, so the skill is ready. At stage time 15 the
        // test is 5 > 5, so it is still cooling.
        SkillCooltimeInfo firstOrDefaultSkillCoolTime = m_TempPrivateSkillIinfo.coolTimeInfo.FirstOrDefault(x => (GameTime.stageTime - x.lastTime) > x.coolTime);

        if (firstOrDefaultSkillCoolTime != null)
        {
            // A cooldown id with no matching skill falls through to the plain attack below.
            m_TempSkill = SkillMgr.instance.GetSkill(firstOrDefaultSkillCoolTime.id);

            if (null != m_TempSkill)
            {
                if (CanUseTargetSkill(m_TempSkill.skillInfo, container.target))
                {
                    container.owner.Target.attackMaterial = m_TempSkill.GetAttackMaterial();
                }
                else
                {
                    container.owner.Target.attackMaterial = m_TempSkill.GetAttackMaterial();
                }

                // Returning here keeps the plain attack from replacing the skill's material.
                return;
            }
        }

        // The fallback copies the unit's attack distance, height band, range and width into a new
        // material of type Attack.
        AttackMaterial am = new AttackMaterial();
        am.attackMaterialType = AttackMaterialTypes.Attack;
        am.attackDistance = m_TempUnitInfo.attackDistance;
        am.attackHeightEnd = m_TempUnitInfo.attackHeightEnd;
        am.attackHeightStart = m_TempUnitInfo.attackHeightStart;
        am.attackRange = m_TempUnitInfo.attackRange;
        am.attackWidth = m_TempUnitInfo.attackWidth;

        container.owner.Target.attackMaterial = am;
    }

    /// <summary>
    /// Returns true only for a skill of target type whose target reference is set, still resolves,
    /// and points at a living unit.
    /// </summary>
    bool CanUseTargetSkill(SkillInfo.Skill skillInfo, Ev.WeakReferenceEx<Unit> target)
    {
        if (skillInfo.skillTargetType == SkillTargetTypes.Target && target != null && target.IsAlive && target.Target.isAlive)
        {
            return true;
        }

        return false;
    }
}
