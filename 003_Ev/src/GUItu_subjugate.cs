/*
 * Tutorial screen for subjugation that advances the current tutorial on its next button, and
 * relays the first boss button to the subjugation world map before advancing.
 */
using Ev;
using UnityEngine;

/// <summary>
/// 튜토리얼 - 토벌
/// </summary>
public class GUItu_subjugate : UITutorial
{
	///////////////////////////////////////////////////////////////////////////////////////////////
	// 함수 
	///////////////////////////////////////////////////////////////////////////////////////////////
	#region 함수
	public GUItu_subjugate()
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
	public void OnButton_btn_boss_1(GameObject btnObject)
	{
		GameState currentGameState = GameStateMgr.instance.currentGameState;
		SuppressionWorldMapState state = currentGameState as SuppressionWorldMapState;
		// The boss button lives on the item UI root that the SuppressionWorldMapState holds, so
		// the message is sent there, not to GetCurrentUIRoot.
		UIRootEx uiRoot = state.itemRoot;
		uiRoot.SendMessage("OnButton_btn_boss_1", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}
	#endregion
}
