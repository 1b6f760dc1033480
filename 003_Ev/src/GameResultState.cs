/*
 * Shows whether the stage was cleared and the last round reached, drawn with immediate-mode GUI
 * from GameMain's result info, then waits a few seconds, clears the state history and switches to
 * the lobby.
 */
using UnityEngine;
using Ev;

public class GameResultState : GameState
{
	/// <summary>
	/// Seconds the result stays up, passed to WaitForSeccond in FakeEnding.
	/// </summary>
	private float m_EndingDisplayTime = 3;
	public GameResultState()
	{
		
	}
	
	public override GameStateTypes gameStateType { get { return GameStateTypes.GameResult; } }
	
	
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		// The coroutine is started by its name as a string, so renaming FakeEnding breaks this
		// call silently.
		this.StartCoroutineEx("FakeEnding");
	}
	
	public System.Collections.IEnumerator FakeEnding()
	{
		yield return new WaitForSeccond(m_EndingDisplayTime);
		GameStateMgr.instance.ClearStateHistory();
		GameStateMgr.instance.SetState(GameStateTypes.Lobby);
	}
	
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
	}
	
	void OnGUI()
	{
		if (GameMain.instance.gameResultInfo.isClear)
		{
			GUILayout.Box("Stage Clear");
		}
		else
		{
			GUILayout.Box("Stage Failed");
		}
		GUILayout.Box("LastRound: " + GameMain.instance.gameResultInfo.lastRound.ToString());
	}
}
