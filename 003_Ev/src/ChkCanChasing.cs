/*
 * Condition that passes when a live target stands strictly inside the owner unit's chase range.
 * Both units are cached in fields for the duration of the call. The range is squared so it can be
 * compared with sqrMagnitude without taking a square root.
 */
using UnityEngine;
using Ev;


public class ChkCanChasing : ExCondition
{
	/// <summary>
	/// Scratch fields reassigned on every call; OnDestroy clears the two unit references.
	/// </summary>
	private Unit m_TempMeUnit;
	private Unit m_TempEnemyUnit;
	private float m_TempSightRange;

    public ChkCanChasing()
    { }

	void OnDestroy()
	{
		this.m_TempMeUnit = null;
		this.m_TempEnemyUnit = null;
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

		this.m_TempMeUnit = container.owner.Target;
		if (this.m_TempMeUnit == null)
			return false;

        if (null == container.target)
            return false;

        if (false == container.target.IsAlive)
            return false;

        if (false == container.target.IsAlive)
            return false;

        if (false == container.target.Target.isAlive)
            return false;

		this.m_TempEnemyUnit = container.target.Target;
		if (this.m_TempEnemyUnit == null)
			return false;

        // 추격 범위 비교를 한다. 거리는 제곱해서 비교.
		this.m_TempSightRange = this.m_TempMeUnit.unitInfo.chaseRange * this.m_TempMeUnit.unitInfo.chaseRange;
		// Example: a chaseRange of 5 gives 25. An enemy 4 away gives 16 and passes, while one
		// exactly 5 away gives 25 and fails, because the test is strict.
		if (this.m_TempSightRange > (this.m_TempEnemyUnit.transform.position - this.m_TempMeUnit.transform.position).sqrMagnitude)
            return true;

        return false;
    }
}
