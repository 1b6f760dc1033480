/*
 * Decides from global GameMain state whether the round keeps running. A settled pvpResult stops
 * it, no death team lets it continue, and otherwise each side must still have someone standing.
 * ChkLoseRound writes pvpResult, after which this check fails.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 현재 스테이지가 계속 진행되어야 하는지 체크
/// </summary>
public class ChkContinueRound : ExCondition
{
	#region Overrides

	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}

		if(PVPResult.None != GameMain.instance.pvpResult)
		{
			return false;
		}

		// A side counts as standing if its leader is alive or, with the leader dead or missing,
		// either bench slot holds a living member. Example: our leader dead, Bench2 alive and the
		// enemy leader alive give true.
		if(TeamTypes.None != GameMain.instance.deathTeamTypes)
		{
			bool isMeSuccess		= false;
			bool isEnemySuccess		= false;
			if(null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
			{
				DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
			}
			// A missing leader is logged above and then counted as not alive here.
			if(null == GameMain.instance.currentParty[(int)PartyIndex.Leader] || false == GameMain.instance.currentParty[(int)PartyIndex.Leader].isAlive)
			{
				if(null != GameMain.instance.currentParty[(int)PartyIndex.Bench1] && GameMain.instance.currentParty[(int)PartyIndex.Bench1].isAlive)
				{
					isMeSuccess	= true;
				}
				if(null != GameMain.instance.currentParty[(int)PartyIndex.Bench2] && GameMain.instance.currentParty[(int)PartyIndex.Bench2].isAlive)
				{
					isMeSuccess = true;
				}
			}
			else
			{
				isMeSuccess			= true;
			}

			if(null == GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader])
			{
				DebugFileLogger.LogError("GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] == null");
			}
			if(null == GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] || false == GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader].isAlive)
			{
				if(null != GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1] && GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench1].isAlive)
				{
					isEnemySuccess	= true;
				}
				if(null != GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2] && GameMain.instance.enemyPlayerParty[(int)PartyIndex.Bench2].isAlive)
				{
					isEnemySuccess = true;
				}
			}
			else
			{
				isEnemySuccess			= true;
			}
			// Both sides must be standing; a single wiped side ends the round.
			return (isMeSuccess && isEnemySuccess);
		}

		return true;
	}
	#endregion
}
