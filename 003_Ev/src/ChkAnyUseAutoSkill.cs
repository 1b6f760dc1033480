/*
 * Condition that passes when the living owner's unit has at least one usable skill among a fixed
 * set of cooldown slots in its privateSkillIinfo. Slots 0, 1, 2, 4 and 5 are tested in that order.
 * The first slot that is present, has an id other than -1 and reports canUse ends the check with
 * true. Slot 3 is not consulted.
 */
using UnityEngine;
using Ev;

public class ChkAnyUseAutoSkill : ExCondition
{
    /// <summary>
    /// Holds the info last read by CheckCondition; it is reassigned on every call and cleared in
    /// OnDestroy.
    /// </summary>
    PrivateSkillIinfo m_TempPrivateSkillIinfo;

    public ChkAnyUseAutoSkill()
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

		this.m_TempPrivateSkillIinfo = container.owner.Target.privateSkillIinfo;
		if (null == this.m_TempPrivateSkillIinfo)
        {
			DebugFileLogger.LogError("null == m_TempPrivateSkillIinfo");
            return false;
        }

        // An id of -1 makes the slot fail even if its canUse flag is true.
        if (null != this.m_TempPrivateSkillIinfo.coolTimeInfo[0] && -1 != this.m_TempPrivateSkillIinfo.coolTimeInfo[0].id && true == this.m_TempPrivateSkillIinfo.coolTimeInfo[0].canUse)
            return true;

        if (null != this.m_TempPrivateSkillIinfo.coolTimeInfo[1] && -1 != this.m_TempPrivateSkillIinfo.coolTimeInfo[1].id && true == this.m_TempPrivateSkillIinfo.coolTimeInfo[1].canUse)
            return true;

        if (null != this.m_TempPrivateSkillIinfo.coolTimeInfo[2] && -1 != this.m_TempPrivateSkillIinfo.coolTimeInfo[2].id && true == this.m_TempPrivateSkillIinfo.coolTimeInfo[2].canUse)
            return true;

        if (null != this.m_TempPrivateSkillIinfo.coolTimeInfo[4] && -1 != this.m_TempPrivateSkillIinfo.coolTimeInfo[4].id && true == this.m_TempPrivateSkillIinfo.coolTimeInfo[4].canUse)
            return true;

        if (null != this.m_TempPrivateSkillIinfo.coolTimeInfo[5] && -1 != this.m_TempPrivateSkillIinfo.coolTimeInfo[5].id && true == this.m_TempPrivateSkillIinfo.coolTimeInfo[5].canUse)
            return true;

        return false;
    }
}
