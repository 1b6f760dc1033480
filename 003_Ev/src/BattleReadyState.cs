/*
 * Runs the battle-ready state. Entering sets the play type to Battle, starts the tutorial and
 * waits for the UI root before it ends loading. Leaving unloads the UI and destroys its root.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using lego;
using Ev;

public class BattleReadyState : GameState
{	
	private GUIbattle_ready guibattleready;
	
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.BattleReady; }
	}
	
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		
		// Without GameMain it returns early, so no coroutine, play type or tutorial is set.
		if(null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
		
		GameMain.instance.gamePlayType = GamePlayTypes.Battle;
		
		TutorialMgr.instance.StartTutorial(TutorialNames.BattleReady.ToString());
	}
	
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
		
		GUIMgr.instance.UnLoad("battle_ready");
		
		if(null != uiRoot)
		{
			GameObject.DestroyImmediate(uiRoot.gameObject);
		}
	}
	
	public override void UnloadAtlas(GameState nextState)
	{
		uiRoot.UnLoadAtlas("battle_lobby_ui");
	}

	public override IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition(()=> {
			return (uiRoot != null);
		});
		
		// If the root is not GUIbattle_ready, it logs and stops, so this coroutine never sets the
		// chat flag or calls EndLoading.
		guibattleready =  uiRoot as GUIbattle_ready;
		if(guibattleready == null)
		{
			DebugFileLogger.LogError("guibattleready == null");
			
			yield break;
		}
		
		GameMain.instance.SetChatGUIControlFlag();
		
		EndLoading();
	}
}
