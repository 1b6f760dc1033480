/*
 * After a PvP death, sets each spawner of the dead team to the character uid of the next unit in
 * its party, then tells the in-game UI which team died. Nothing happens unless the game is in the
 * game-room state with a UI root and a dead team is recorded.
 */
using UnityEngine;
using System.Linq;
using Ev;

public class RunNextCharacter : ExBehaviour
{
	void OnDestroy()
	{
	}

	public override void RunBehaviour(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}
		
		var currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}
		
		if(currentState.gameStateType != GameStateTypes.GameRoom)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
			return;
		}
		
		if(currentState.uiRoot == null)
		{
			DebugFileLogger.LogError("currentState.uiRoot == null");
			return;
		}
		
		var guiingame = (GUIingame)currentState.uiRoot;
		if(null == guiingame) 
		{
			DebugFileLogger.LogError("null == guiingame");
			return;
		}
		
		if(GameMain.instance.deathTeamTypes != TeamTypes.None)
		{
			if(GameMain.instance.deathTeamTypes == TeamTypes.Ally)
			{
				// Spawners are found as children of SpawnerMgr; an empty set logs and stops before
				// PVPDeath is called.
				var currentSpawners = SpawnerMgr.instance.GetComponentsInChildren<Spawner>();
				if(currentSpawners.Count() == 0)
				{
					DebugFileLogger.LogError("currentSpawners.Count() == 0");
					return;
				}
				
				currentSpawners.Each(x => {
					
					if(x.spawnInfo.teamType == TeamTypes.Ally)
					{
						// Bench2 spawners keep their unit id and index.
						if(x.partyIndex != PartyIndex.Bench2)
						{
							// The postfix ++ reads the current slot, then moves on: a spawner at
							// index 0 takes the unit of party[0] and moves to 1.
							x.unitId = (int)GameMain.instance.currentParty[(int)x.partyIndex++].unitInfo.characteruid;
						}
					}
				});
			}
			// Same walk over the enemy party when the enemy side died.
			if(GameMain.instance.deathTeamTypes == TeamTypes.Enemy)
			{
				var currentSpawners = SpawnerMgr.instance.GetComponentsInChildren<Spawner>();
				if(currentSpawners.Count() == 0)
				{
					DebugFileLogger.LogError("currentSpawners.Count() == 0");
					return;
				}
				
				currentSpawners.Each(x => {
					if(x.spawnInfo.teamType == TeamTypes.Enemy)
					{
						if(x.partyIndex != PartyIndex.Bench2)
						{
							x.unitId = (int)GameMain.instance.enemyPlayerParty[(int)x.partyIndex++].unitInfo.characteruid;
						}
					}
				});
			}
			
			guiingame.PVPDeath(GameMain.instance.deathTeamTypes);
		}
	}
}
