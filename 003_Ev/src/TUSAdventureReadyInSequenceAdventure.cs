/*
 * Runs the adventure-ready screen without player input inside a TUSequenceAdventure tutorial. Loop
 * waits until the AdventureReady state accepts events and lets the ProccessForMaxLevelDlg
 * coroutine dismiss pending max-level popups. It then presses start and help-friend-alone through
 * guiAuto, before steps 1 and 2. When the game leaves AdventureReady, Loop hides the sequence
 * loading, may start the fever effect, and calls RevertState instead of NextState.
 */
using System.Collections;
using System.Linq;
using Ev;

public class TUSAdventureReadyInSequenceAdventure : TutorialState
{
	/// <summary>
	/// Typed view of m_Tutorial. OnEnter sets it only when the cast holds, and OnLeave and Release
	/// set it back to null.
	/// </summary>
	public TUSequenceAdventure m_SequenceAdventure = null;	

	public TUSAdventureReadyInSequenceAdventure()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
		if (null == m_Tutorial)
		{
			DebugFileLogger.LogError("null == m_Tutorial");
			return;
		}
		if (false == (m_Tutorial is TUSequenceAdventure))
		{
			DebugFileLogger.LogError("false == m_Tutorial is TUSequenceAdventure");
			return;
		}
		m_SequenceAdventure = m_Tutorial as TUSequenceAdventure;
	}

	public override IEnumerator Loop()
	{
		// Gates checked in order: the state is AdventureReady, it has a uiRoot, and that root
		// accepts events.
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState && GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.AdventureReady);
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState.uiRoot);
		yield return new WaitForCondition(() => true == GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent);

		if (true == GameMain.instance.reserveMaxLvPopup)
		{
			CoroutineEx.StartCoroutineEx(this, "ProccessForMaxLevelDlg");

			// Loop continues only when maxLvCharacter is empty and isCompletePopup is true; after
			// that the helper is stopped if CoroutineEx still reports it running.
			yield return new WaitForCondition(() => 0 >= GameMain.instance.maxLvCharacter.Count());
			yield return new WaitForCondition(() => true == GameMain.instance.isCompletePopup);

			if(true == CoroutineEx.IsCoroutineEx(this, "ProccessForMaxLevelDlg"))
			{
				CoroutineEx.StopCoroutineEx(this, "ProccessForMaxLevelDlg");
			}
		}

		m_SequenceAdventure.guiAuto.OnButton_btn_start();

		yield return new WaitForCondition(() => 1 <= step);

		m_SequenceAdventure.guiAuto.OnButton_btn_help_friend_alone();

		yield return new WaitForCondition(() => 2 <= step);
		// Waits for a non-null game state whose type is anything other than AdventureReady.
		yield return new WaitForCondition(() => null != GameStateMgr.instance.currentGameState && false == (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.AdventureReady));
		m_SequenceAdventure.HideLoadingForSequenceAdventure();

		if (m_SequenceAdventure.reserveShowFeverEffect == true)
		{
			CoroutineEx.StartCoroutineEx(GameMain.instance, "LoadingEffect", new object[] {"fever_time"});
			// The flag is cleared after the effect starts, so one request starts the effect once.
			m_SequenceAdventure.reserveShowFeverEffect = false;
		}

		m_Tutorial.RevertState();
	}

	/// <summary>
	/// Waits for a custom dialog, hides the loading and ends the loading screen. Then, every 3
	/// seconds while ignoring pause, it presses the level-30 OK button until maxLvCharacter is
	/// empty.
	/// </summary>
	IEnumerator ProccessForMaxLevelDlg()
	{
		yield return new WaitForCondition(() => null != PopupMgr.instance.customDialog);

		var rootMaxLv = PopupMgr.instance.customDialog as GUIdlg_lv30;
		if (null == rootMaxLv)
		{
			DebugFileLogger.LogError("null == rootMaxLv");
			yield return "break";
		}
		m_SequenceAdventure.HideLoadingForSequenceAdventure();

		GameStateMgr.instance.OnEndLoadingScreen();
		for (; ; )
		{
			yield return new WaitForSecondIgnorePause(3.0f);

			if (null != rootMaxLv)
			{
				rootMaxLv.OnButton_btn_lv30_ok(null);
			}

			if (0 >= GameMain.instance.maxLvCharacter.Count())
			{
				yield return "break";
			}

			yield return null;
		}

	}

	public override void OnLeave()
	{
		base.OnLeave();
		m_SequenceAdventure = null;
	}

	public override void Release()
	{
		base.Release();
		m_SequenceAdventure = null;
	}
}
