/*
 * Reads the owner's private skill info once the owner is present and alive. skillIndex is filled
 * from either an AI condition or a skill condition through the two Initialize overloads.
 */
using UnityEngine;
using Ev;

/// <summary>
///  스킬을 사용 할 수 있는지 체크 클래스
/// </summary>
public class ChkCanUseSkill : ExCondition
{
	#region Field

	private PrivateSkillIinfo			m_TempPrivateSkillIinfo;

#pragma warning disable 414
	[SerializeField]
	int skillIndex					= -1;
#pragma warning restore 414

	#endregion


	#region MonoBehaviour

	void OnDestroy()
	{
		m_TempPrivateSkillIinfo = null;
	}

	#endregion

	
	#region Overrides

	/// <summary>
	/// A null condition or a skillIndex of -1 is logged and leaves skillIndex unchanged, so a bad
	/// record keeps the previous or serialized value.
	/// </summary>
	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		if(condition.skillIndex == -1)
		{
			DebugFileLogger.LogError("condition.skillIndex == -1");
			return;
		}

		skillIndex		= condition.skillIndex;
	}

	/// <summary>
	/// Same rules as the AI overload, applied to a skill condition.
	/// </summary>
	public override void Initialize(SkillInfo.Skill.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		if(condition.skillIndex == -1)
		{
			DebugFileLogger.LogError("condition.skillIndex == -1");
			return;
		}

		skillIndex		= condition.skillIndex;
	}


	/// <summary>
	/// Owner에 특정 스킬을 사용할 수 있는지 체크
	/// </summary>
	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		if(null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return false;
		}
		// A dead owner is logged and fails; once past this point the check returns true.
		if(false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return false;
		}
		m_TempPrivateSkillIinfo			= container.owner.Target.privateSkillIinfo;


		return true;
	}
	#endregion
}
