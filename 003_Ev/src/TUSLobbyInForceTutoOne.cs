/*
 * Shows three lobby hints of the first forced tutorial in order: grp_1 in the centre, grp_2 at the
 * bottom, then grp_3 in the centre. They switch at steps 1 and 2, and after step 3 the last one is
 * hidden and NextState is called.
 */
using UnityEngine;
using System.Collections;

public class TUSLobbyInForceTutoOne : TutorialState
{
	public TUSLobbyInForceTutoOne()
	{
		
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter( tutorial );
	}
	
	public override IEnumerator Loop()
	{
		// 메뉴 안내
		m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_1", true, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 1 );

		m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_1/AnchorBottom/pnl_Bottom/grp_2", true, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 2 );

		m_Tutorial.root.OnOffSet("tu_step_1/AnchorBottom/pnl_Bottom/grp_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_3", true, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 3 );

		// The last group is hidden before NextState, so nothing from this state stays shown.
		m_Tutorial.root.OnOffSet("tu_step_1/AnchorCenter/pnl_Center/grp_3", false, false, false);

		// 튜토리얼을 완료 하고 마무리 한다.
		m_Tutorial.NextState();
	}
}
