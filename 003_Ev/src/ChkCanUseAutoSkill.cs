/*
 * Condition that passes when the living owner's unit has autoSkill on, has a privateSkillIinfo,
 * and SkillMgr.instance.GetCanAutoSkillIndex returns a cooldown entry whose canUse is set.
 * autoSkill being off fails quietly, while a missing skill info logs an error.
 */
using UnityEngine;
using Ev;

public class ChkCanUseAutoSkill : ExCondition
{
	PrivateSkillIinfo m_TempPrivateSkillIinfo;

    public ChkCanUseAutoSkill()
	{}	

	void OnDestroy()
	{
		this.m_TempPrivateSkillIinfo = null;
	}

	public override bool CheckCondition(ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}

		if (null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return false;
		}

		if (false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return false;
		}

		if (false == container.owner.Target.autoSkill)
			return false;

		this.m_TempPrivateSkillIinfo = container.owner.Target.privateSkillIinfo;
		if (null == this.m_TempPrivateSkillIinfo)
		{
			DebugFileLogger.LogError("null == m_TempPrivateSkillIinfo");
			return false;
		}

		SkillCooltimeInfo skillInfo = SkillMgr.instance.GetCanAutoSkillIndex(container.owner.Target);
		// A null entry from the manager fails without logging.
		if (null == skillInfo)
			return false;

		return skillInfo.canUse;
	}
}
