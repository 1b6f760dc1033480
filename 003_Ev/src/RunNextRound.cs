/*
 * Locks input and moves to the next round: infinite mode asks the game room state to send the next
 * round, and other modes call RoundMgr.NextRound with the current round.
 */
using UnityEngine;
using Ev;

public class RunNextRound : ExBehaviour
{
	private Round m_Current;
	public RunNextRound()
	{
	}

	void OnDestroy()
	{
		m_Current = null;
	}

	public override void RunBehaviour(ExContainer container)
	{
		// A null container is accepted only in PvP and legion modes; in any other mode it logs and
		// stops.
		if(container == null)
		{
			if(GameMain.instance.gameSubType != GameSubTypes.PVP)
			{
				if(GameMain.instance.gameSubType != GameSubTypes.Legion)
				{
					DebugFileLogger.LogError("GameMain.instance.gameSubType != GameSubTypes.PvP");
					return;
				}
			}
		}
		
		InputMgr.instance.acceptInput = false;
		
		m_Current = RoundMgr.instance.current;
		
		if(null == m_Current)
		{
			DebugFileLogger.LogError("m_Current == null");
			return;
		}
		
		
		if(GameMain.instance.gameSubType == GameSubTypes.Infinite)
		{
			var gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
			
			if(gameRoomState == null)
			{
				DebugFileLogger.LogError("gameRoomState == null");
				return;
			}

			gameRoomState.SendNextRound();
		}
		else
		{
			RoundMgr.instance.NextRound(m_Current);
		}
	}
}
