/*
 * Guides the reinforce screen through fourteen steps by switching tu_step_5 groups on and off as
 * the inherited step counter rises. It also waits on game state in three places: for the current
 * state's uiRoot to exist; at step 5, for the offer item in the reinforce grid, so grp_11 can be
 * placed over it; and after step 8, for the ReinforceState's reinforceEnd flag, while UI input is
 * off. When step reaches 14 it ends through TutorialMgr.StopTutorial rather than advancing to a
 * next state.
 */
using System.Collections;
using Ev;
using UnityEngine;

public class TUSReinforceInForceTutoFive : TutorialState
{
	public TUSReinforceInForceTutoFive()
	{
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		// No group is switched on until the current game state has a UI root, because step 5 reads
		// that root as the reinforce screen.
		yield return new WaitForCondition(() => {return GameStateMgr.instance.currentGameState.uiRoot != null;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_6", true, false, false);

		yield return new WaitForCondition(() => {return step >= 1;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_6", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_7", true, false, false);

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_7", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_8", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_8", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_9", true, false, false);

		yield return new WaitForCondition(() => {return step >= 4;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_9", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_10", true, false, false);

		yield return new WaitForCondition(() => {return step >= 5;});

		// From here on, the current state must be a ReinforceState and its uiRoot a GUIreinforce;
		// otherwise the as casts give null.
		var guiReinforce = GameStateMgr.instance.currentGameState.uiRoot as GUIreinforce;
		var currentState = GameStateMgr.instance.currentGameState;
		var reinState = currentState as ReinforceState;

		var index = reinState.GetOfferIndex(11);	

		var gridObject = guiReinforce.GetObject("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");

		// Grid item names carry an index one higher than GetOfferIndex returns: an index of 0
		// selects itm_reinforce_ch_list$1.
		var firstItm = gridObject.transform.FindChild("itm_reinforce_ch_list$" + (index+1)).gameObject;

		var grp_11 = m_Tutorial.root.GetObject("tu_step_5/AnchorCenter/pnl_Center/grp_11");

		// grp_11 is first snapped to the item's world position and the offset is then added in
		// local space, which keeps it at a fixed displacement from the item. For example, a local
		// position of (200, 50, 0) after the snap becomes (91, -26, 0).
		grp_11.transform.position = firstItm.transform.position;

		var offSet = new Vector3(-109, -76f, 0);

		grp_11.transform.localPosition += offSet;

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_10", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_11", true, false, false);

		yield return new WaitForCondition(() => {return step >= 6;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_11", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_12", true, false, false);

		yield return new WaitForCondition(() => {return step >= 7;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_12", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_12_1", true, false, false);

		yield return new WaitForCondition(() => {return step >= 8;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_12_1", false, false, false);

		// 잠시 배경 터치 막는다.
		UICamera.enableInput = false;

		// Input stays off until reinforceState.reinforceEnd is true, so if it never becomes true
		// this method never turns touch input back on.
		var reinforceState = GameStateMgr.instance.currentGameState as ReinforceState;

		yield return new WaitForCondition(() => {
			var check = true;
			// check is always true, so the condition is simply reinforceEnd being true.
			return reinforceState.reinforceEnd == check;}
				);

		// 다시 배경 터치 끝다.
		UICamera.enableInput = true;

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_13", true, false, false);

		yield return new WaitForCondition(() => {return step >= 9;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_13", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_14", true, false, false);

		yield return new WaitForCondition(() => {return step >= 10;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_14", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_15", true, false, false);

		yield return new WaitForCondition(() => {return step >= 11;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_15", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_5/AnchorTop/pnl_Top/grp_16", true, false, false);

		yield return new WaitForCondition(() => {return step >= 12;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorTop/pnl_Top/grp_16", false, false, false);

		// After step 12, grp_17 is switched on only once the current state's uiRoot is non-null,
		// the same check as at the start.
		yield return new WaitForCondition(() => {return GameStateMgr.instance.currentGameState.uiRoot != null;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_17", true, false, false);

		yield return new WaitForCondition(() => {return step >= 13;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorCenter/pnl_Center/grp_17", false, false, false);

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorTop/pnl_Top/grp_18", true, false, false);

		yield return new WaitForCondition(() => {return step >= 14;});

		m_Tutorial.root.OnOffSet("tu_step_5/AnchorTop/pnl_Top/grp_18", false, false, false);

		TutorialMgr.instance.StopTutorial();
	}
}
