/*
 * Fails only when both parties exist, each holds an entry and each has a living member. An empty,
 * missing or fully dead side makes it pass.
 */
using System.Linq;
using UnityEngine;
using Ev;

public class ChkLegionRound : ExCondition
{
	#region Overrides

	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		if(null != GameMain.instance.currentParty 
		&& null != GameMain.instance.enemyPlayerParty)
		{
			if(GameMain.instance.currentParty.Any(x => (null != x)))
			{
				if(GameMain.instance.enemyPlayerParty.Any(x => (null != x)))
				{
					// If our party has no living member, control falls through to the final true.
					if(GameMain.instance.currentParty.Any(x => (null != x && x.isAlive == true)))
					{
						return (false == GameMain.instance.enemyPlayerParty.Any(x => (null != x && x.isAlive == true)));
					}
				}
			}
		}

		return true;
	}
	#endregion
}
