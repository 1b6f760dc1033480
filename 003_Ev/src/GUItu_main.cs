/*
 * Advances the current tutorial from overlay button clicks, each handler ending with
 * TutorialMgr.instance.currentTutorial.NextStep(). Handlers such as the grp_11 and grp_18 groups
 * only advance. The rest first pass the same click, under the same method name, to the real screen
 * beneath. That target is either the current UI root from GetCurrentUIRoot or an object held by
 * the current GameState once it is cast to WorldMapState, DungeonState or PartyState. Each
 * forwarding handler checks every object it needs, logs through DebugFileLogger and returns early
 * when one is missing, so the tutorial stays on its step instead of moving past a click that
 * reached nothing.
 */
using UnityEngine;
using System.Timers;


/// <summary>
/// Each forwarding handler reuses its own method name as the SendMessage string, so renaming a
/// handler means changing that string too.
/// </summary>
public class GUItu_main : UITutorial {

	// Constructor
	public GUItu_main()
	{

	}

	public override void Initialize() {
		base.Initialize();
	}

	/// <summary>
	/// Advances without sending anything to the screen below.
	/// </summary>
	public void OnButton_btn_next(GameObject btnObject)
	{
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// The twelve grp_11 handlers, 1 to 12, have the same body: pressing any one moves the tutorial
	/// forward exactly one step and forwards nothing.
	/// </summary>
	public void OnButton_btn_grp_11_1(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_2(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_3(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_4(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_5(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_6(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_7(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_8(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_9(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_10(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_11(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_11_12(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_adventure(GameObject btnObject)
	{
		// Fetches the screen under the overlay; if none is open, the click is logged and dropped
		// and NextStep is not called.
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		// The underlying root handles the click first, while the current tutorial step is still
		// active, and only then does the tutorial move on.
		currentRoot.SendMessage("OnButton_btn_adventure", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Sends the click to the world map's first map item root, which is reachable only while the
	/// current state is a WorldMapState; any other state stops at the cast check.
	/// </summary>
	public void OnButton_btn_ep_1(GameObject btnObject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}
		
		// The as cast gives null for a state of another type rather than throwing, and the next
		// check catches that.
		WorldMapState worldmapState = currentState as WorldMapState;
		
		if (null == worldmapState)
		{
			DebugFileLogger.LogError("null == worldmapState");
			return;
		}
		
		if (null == worldmapState.firstMapItmeRoot)
		{
			DebugFileLogger.LogError("null == worldmapState.firstMapItmeRoot");
			return;
		}
		
		worldmapState.firstMapItmeRoot.SendMessage("OnButton_btn_ep_1", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Follows the same chain as OnButton_btn_ep_1, but for a DungeonState, delivering the click to
	/// its firstStageRoot.
	/// </summary>
	public void OnButton_btn_enter(GameObject btnObject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}
		
		DungeonState dungeonState = currentState as DungeonState;
		
		if (null == dungeonState)
		{
			DebugFileLogger.LogError("null == dungeonState");
			return;
		}
		
		if (null == dungeonState.firstStageRoot)
		{
			DebugFileLogger.LogError("null ==	dungeonState.firstStageRoot");
			return;
		}
		
		dungeonState.firstStageRoot.SendMessage("OnButton_btn_enter", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_14_next(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_party(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_party", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// Needs a PartyState whose firstPartyCharacter is set; the click goes to that character's
	/// object, not to the UI root.
	/// </summary>
	public void OnButton_btn_leader(GameObject btnObject)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		
		if (null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}
		
		PartyState partyState = currentState as PartyState;
		
		if (null == partyState)
		{
			DebugFileLogger.LogError("null == partyState");
			return;
		}
		
		if (null == partyState.firstPartyCharacter)
		{
			DebugFileLogger.LogError("null == partyState.firstPartyCharacter");
			return;
		}
		
		// The start and end loading calls bracket both the forwarded click and NextStep, so the
		// step change happens inside the same loading span.
		GameStateMgr.instance.OnStartNetworkLoading();
		partyState.firstPartyCharacter.SendMessage("OnButton_btn_leader", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
		GameStateMgr.instance.OnEndNetworkdLoading ();
	}

	public void OnButton_btn_team_in(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_team_in", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_empty_ch3(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_empty_ch3", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_back(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_back", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_start(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_start", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_17_2(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_help_friend_alone(GameObject btnObject)
	{
		UIRootEx currentRoot = GetCurrentUIRoot();

		if (null == currentRoot)
		{
			DebugFileLogger.LogError("null == currentRoot");
			return;
		}

		currentRoot.SendMessage("OnButton_btn_help_friend_alone", btnObject);
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	/// <summary>
	/// The five grp_18 handlers (567, 5, 6, 7_1, 7_2) each advance one step and forward nothing.
	/// </summary>
	public void OnButton_btn_grp_18_567(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_18_5(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_18_6(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_18_7_1(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}

	public void OnButton_btn_grp_18_7_2(GameObject btnObject) {
		TutorialMgr.instance.currentTutorial.NextStep();
	}
}
