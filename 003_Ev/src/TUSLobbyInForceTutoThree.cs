/*
 * Shows two lobby hints, centre grp_1 and then bottom grp_2, switching at step 1; after step 2 it
 * hides grp_2 and moves to the next state.
 */
using UnityEngine;
using System.Collections;

public class TUSLobbyInForceTutoThree : TutorialState
{
	public TUSLobbyInForceTutoThree()
	{
		
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter( tutorial );
	}
	
	public override IEnumerator Loop()
	{
		// 채널당 강제 튜토리얼 장비 획득 3회 중 3회차 안내
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_1", true, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 1 );

		m_Tutorial.root.OnOffSet("tu_step_3/AnchorCenter/pnl_Center/grp_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_2", true, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 2 );

		// Hidden before NextState, so no hint from this state stays on screen.
		m_Tutorial.root.OnOffSet("tu_step_3/AnchorBottom/pnl_Bottom/grp_2", false, false, false);

		m_Tutorial.NextState();
	}
}
