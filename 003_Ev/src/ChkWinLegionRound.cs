/*
 * Passes once GameMain records the enemy legion team as dead.
 */
using UnityEngine;
using Ev;
public class ChkWinLegionRound : Ev.ExCondition
{
    public override bool CheckCondition(Ev.ExContainer container)
    {
        return GameMain.instance.deathLegionTeam == TeamTypes.Enemy;
    }
}
