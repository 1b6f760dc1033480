/*
 * Condition that passes when the owner's attack area overlaps the character controller of a live
 * target. MathEx.CreateBounds builds a box from the owner's transform and attackMaterial, and that
 * box is tested for intersection with the controller's bounds.
 */
using UnityEngine;
using Ev;

public class ChkCanAttack : ExCondition
{
    /// <summary>
    /// Scratch reference to the target's controller, overwritten on each call.
    /// </summary>
    private CharacterController m_TempOther;

    public ChkCanAttack()
    {}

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

		if (null == container.target)
			return false;

		if (false == container.target.IsAlive)
			return false;

		if (false == container.target.Target.isAlive)
			return false;

        this.m_TempOther = container.target.Target.characterController;
        // A target without a controller has no bounds to test against, so the check fails.
        if (null == this.m_TempOther)
            return false;

        Bounds meBounds = MathEx.CreateBounds(container.owner.Target.transform, container.owner.Target.attackMaterial);

        if(meBounds.Intersects(this.m_TempOther.bounds))
            return true;

        return false;
    }
}
