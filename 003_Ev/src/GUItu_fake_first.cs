/*
 * Scripted tutorial overlay that catches presses meant for the screen beneath it, passes each one
 * on to the real handler, then advances the tutorial one step. The adventure, start and
 * help-friend presses go to the current UI root. Episode 1 goes to the world map's first map item
 * and enter goes to the dungeon's first stage, each found by casting the current game state. Any
 * failed lookup logs and returns before NextStep, so the tutorial stays on its step.
 */
using UnityEngine;

public class GUItu_fake_first : UITutorial
{
	public GUItu_fake_first()
	{
	}
	
	public override void Initialize()
	{
		base.Initialize();
	}
	
	public void OnButton_btn_next(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	public void OnButton_btn_adventure(GameObject btnObject)
	{
		UIRootEx	currentRoot	= GetCurrentUIRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot"); return;
		}
		
		// SendMessage runs the receiver's handler synchronously and passes the button along, so
		// the real action completes before the step advances.
		currentRoot.SendMessage("OnButton_btn_adventure", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	
	public void OnButton_btn_ep_1(GameObject btnObject)
	{
		GameState	currentState	= GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState"); return;
		}
		
		// The episode press is only forwarded while the game state is the world map; in any other
		// state the cast gives null and the press is dropped.
		WorldMapState	worldmapState	= currentState as WorldMapState;
		if (null == worldmapState)
		{
			DebugFileLogger.LogError("null == worldmapState"); return;
		}
		
		worldmapState.firstMapItmeRoot.SendMessage("OnButton_btn_ep_1", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep(); 
	}
	
	public void OnButton_btn_enter(GameObject btnObject)
	{
		GameState	currentState	= GameStateMgr.instance.currentGameState;
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState"); return;
		}
		
		// The enter press needs the dungeon state; any other state makes the cast null.
		DungeonState	dungeonState	= currentState as DungeonState;
		if (null == dungeonState)
		{
			DebugFileLogger.LogError("null == dungeonState"); return;
		}
		
		// The dungeon's first stage root is checked as well, since the message is sent straight to
		// it.
		if (null == dungeonState.firstStageRoot)
		{
			DebugFileLogger.LogError("null ==	dungeonState.firstStageRoot"); return;
		}
		
		dungeonState.firstStageRoot.SendMessage("OnButton_btn_enter", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep(); 
	}
	
	public void OnButton_btn_start(GameObject btnObject)
	{
		UIRootEx	currentRoot	= GetCurrentUIRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot"); return;
		}
		
		currentRoot.SendMessage("OnButton_btn_start", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep(); 
	}
	
	public void OnButton_btn_help_friend_alone(GameObject btnObject)
	{
		UIRootEx	currentRoot	= GetCurrentUIRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot"); return;
		}
		
		currentRoot.SendMessage("OnButton_btn_help_friend_alone", btnObject);
		
		TutorialMgr.instance.currentTutorial.NextStep(); 
	}
}
