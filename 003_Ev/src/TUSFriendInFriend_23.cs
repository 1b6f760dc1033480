/*
 * Shows one speak text from a locale string id, with the notice and spr_t on the tu_friend_23
 * overlay. It holds them until the step counter reaches 1, then turns both off and moves the
 * tutorial to its next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSFriendInFriend_23 : TutorialState
{
	public TUSFriendInFriend_23() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200081);
		        
		m_Tutorial.root.OnOffSet("tu_friend_23/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		m_Tutorial.root.OnOffSet("tu_friend_23/AnchorCenter/pnl_Center/spr_t", true, false, false);
		
		yield return new Ev.WaitForCondition(
			() =>
			{
				return step >= 1;
			}
			);

		// spr_t and the notice are both turned off before NextState, just as they were both turned
		// on at the start.
		m_Tutorial.root.OnOffSet("tu_friend_23/AnchorCenter/pnl_Center/spr_t", false, false, false);
		m_Tutorial.root.OnOffSet("tu_friend_23/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		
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
