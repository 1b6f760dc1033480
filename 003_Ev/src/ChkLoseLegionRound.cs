/*
 * Passes when GameMain records the allied team as the dead legion team.
 */
using UnityEngine;
using Ev;

public class ChkLoseLegionRound : ExCondition
{
	public override bool CheckCondition(ExContainer container)
	{
		return (GameMain.instance.deathLegionTeam == TeamTypes.Ally);
	}
}
