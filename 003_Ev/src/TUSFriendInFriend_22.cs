/*
 * Shows two pages on the tu_friend_22 overlay inside grp_notice. When the step counter reaches 1
 * it swaps the speak text and replaces grp_22_1 with grp_22_2. At step 2 grp_22_2 and the notice
 * are turned off and the tutorial moves to its next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSFriendInFriend_22 : TutorialState
{
	public TUSFriendInFriend_22() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200079);
		        
		m_Tutorial.root.OnOffSet("tu_friend_22/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		m_Tutorial.root.OnOffSet("tu_friend_22/AnchorCenter/pnl_Center/grp_22_1", true, false, false);
		yield return new Ev.WaitForCondition(
											() =>
											{
												return step >= 1;
											}
		                                );

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200080);

		m_Tutorial.root.OnOffSet("tu_friend_22/AnchorCenter/pnl_Center/grp_22_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_friend_22/AnchorCenter/pnl_Center/grp_22_2", true, false, false);
		                                    
		yield return new Ev.WaitForCondition(
											() =>
											{
												return step >= 2;
										}
										);

		m_Tutorial.root.OnOffSet("tu_friend_22/AnchorCenter/pnl_Center/grp_22_2", false, false, false);
		// The notice is turned off with the last group, so this code leaves nothing of the overlay
		// on when NextState runs.
		m_Tutorial.root.OnOffSet("tu_friend_22/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		
		m_Tutorial.NextState();
	}

	public override void OnLeave ()
	{
		base.OnLeave();
	}

	public override void Release ()
	{
		base.Release();
	}

}
