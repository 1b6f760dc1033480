/*
 * Detects and records a lost round. It runs only in the game room state with an in-game UI and
 * only while no pvp result is set. When the allied team is the death team and neither the leader
 * nor a bench member lives, it writes PVPResult.Lose to GameMain.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 지정한 경우에 라운드를 실패로 돌려야 하는지 체크
/// 혹은 지금 죽음
/// </summary>
public class ChkLoseRound : ExCondition
{
	#region Overrides

	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		GameState currentState			= GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return false;
		}
		if(currentState.gameStateType != GameStateTypes.GameRoom)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
			return false;
		}
		if(null == currentState.uiRoot)
		{
			// A missing UI root fails without a log entry, unlike the checks around it.
			return false;
		}
		GUIingame guiingame				= currentState.uiRoot as GUIingame;
		
		
		if(null == guiingame)
		{
			DebugFileLogger.LogError("null == guiingame");
			return false;
		}

		if(PVPResult.None != GameMain.instance.pvpResult)
		{
			return false;
		}

		if(TeamTypes.None != GameMain.instance.deathTeamTypes)
		{
			if((GameMain.instance.deathTeamTypes == TeamTypes.Ally))
			{
				if(null == GameMain.instance.currentParty[(int)PartyIndex.Leader])
				{
					DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
				}
				// A missing leader is logged above and then treated the same as a dead one.
				if(null == GameMain.instance.currentParty[(int)PartyIndex.Leader] || false == GameMain.instance.currentParty[(int)PartyIndex.Leader].isAlive)
				{
					if(null != GameMain.instance.currentParty[(int)PartyIndex.Bench1] && GameMain.instance.currentParty[(int)PartyIndex.Bench1].isAlive == true)
					{
						return false;
					}
					if(null != GameMain.instance.currentParty[(int)PartyIndex.Bench2] && GameMain.instance.currentParty[(int)PartyIndex.Bench2].isAlive == true)
					{
						return false;
					}
					// Once the result is set, later calls here and in ChkContinueRound fail at the
					// pvpResult check, so the loss is reported once.
					GameMain.instance.pvpResult		= PVPResult.Lose;
					return true;
				}
			}
		}
		return false;
	}
	#endregion

}
