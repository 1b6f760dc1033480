/*
 * Condition that passes when the living owner's unit is more than 3 units from its bornPosition.
 * It also requires a character_master row matching the unit's unitInfoId, searched with LINQ on
 * each call; if no row matches, it logs an error and fails.
 */
using UnityEngine;
using Ev;
using System.Linq;

public class ChkCanReturn : ExCondition
{
    public ChkCanReturn()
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
		
		// dest is the squared distance from bornPosition. For example, 3.5 away gives 12.25, which
		// is above the 3*3 = 9 cut and passes, while exactly 3 gives 9 and fails.
		float dest = Vector3.SqrMagnitude(container.owner.Target.transform.position - container.owner.Target.bornPosition);

		lego.CHARACTER_MASTER me = GameMain.instance.gameData.character_master.Where(x => x.character_id == container.owner.Target.unitInfo.unitInfoId).FirstOrDefault();
		if (null == me)
		{
			DebugFileLogger.LogError("me == null");
			return false;
		}
		
        // 리턴 범위 검사.
        if (3.0f * 3.0f < dest)
			return true;

		return false;
	}
}
