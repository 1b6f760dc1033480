/*
 * Runs the prologue game state. OnCompleteSkipPrologue hides the scene object named "prologue" and
 * switches straight to Waiting. GoToWaitingState reaches the same state only after fading the UI
 * root out.
 */
using lego;
using System.Collections;
using UnityEngine;

public class PrologueState : GameState
{
	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.Prologue;
		}
	}

	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
	}

	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
	}

	public void OnCompleteSkipPrologue()
	{
        GameObject gameObject = GameObject.Find("prologue");

		if (null == gameObject)
		{
			DebugFileLogger.LogError(" null == prologue");
			return;
		}

		gameObject.gameObject.SetActive(false);
		GameStateMgr.instance.SetState(GameStateTypes.Waiting, true);
	}

	private IEnumerator GoToWaitingState()
	{
		if (null == uiRoot)
		{
			DebugFileLogger.LogError("null == uiRoot");
			yield break;
		}

		float fadeOutTime = GameMain.instance.defaultFadeInOutTime;

		uiRoot.FadeOut(new FadeInOutInfo {duration = fadeOutTime});
		// The state switches 0.1 seconds before the fade ends, so a 1-second fade waits 0.9
		// seconds.
		yield return new Ev.WaitForSeccond(fadeOutTime - 0.1f);

		GameStateMgr.instance.SetState(GameStateTypes.Waiting, true);
	}
}
