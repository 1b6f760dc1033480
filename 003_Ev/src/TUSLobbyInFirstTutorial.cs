/*
 * Runs a three-step lobby tutorial. It starts with the speech text set and the adventure button
 * and tip hidden, then changes the text at step 1. At step 2 it hides the notice and shows the tip
 * and the adventure button, and at step 3 it moves to the next state.
 */
using UnityEngine;
using System.Collections;

public class TUSLobbyInFirstTutorial : TutorialState
{
	public TUSLobbyInFirstTutorial()
	{
		
	}

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter( tutorial );
	}
	
	public override IEnumerator Loop()
	{
		m_Tutorial.root.speakText.text = "Hello World"; // 튜토리얼 안내 말풍선 텍스트

		// The adventure button and tip stay hidden through both speech steps and appear together
		// after step 2.
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_adventure", false, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 1 );

		// 모험 안내
		m_Tutorial.root.speakText.text = "Go To Worldmap"; // 튜토리얼 안내 말풍선 텍스트
		yield return new Ev.WaitForCondition( () => this.step >= 2 );

		// The notice is hidden in the same step that reveals the button, so the two are never on
		// screen together.
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/lbl_tip", true, false, false);
		m_Tutorial.root.OnOffSet("tu_fake_first/AnchorCenter/pnl_Center/btn_adventure", true, false, false);
		yield return new Ev.WaitForCondition( () => this.step >= 3 );

		m_Tutorial.NextState();
	}

	public override void OnLeave()
	{
		base.OnLeave();
	}

	public override void Release()
	{
		base.Release();
	}
}
