/*
 * Shows the tu_friend_20 notice with three lines of speak text taken from locale string ids, one
 * per step. At step 1 only the text changes while grp_20_12 stays on. At step 2 grp_20_12 gives
 * way to grp_20_3. At step 3 grp_20_3 and the notice are turned off and the tutorial moves to its
 * next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSFriendInFriend_20 : TutorialState
{
	public TUSFriendInFriend_20() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200072);
		        
		m_Tutorial.root.OnOffSet("tu_friend_20/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		m_Tutorial.root.OnOffSet("tu_friend_20/AnchorCenter/pnl_Center/grp_20_12", true, false, false);
		
		yield return new Ev.WaitForCondition(
										() =>
										{
											return step >= 1;
										}
									);

		// Only the text changes here, so grp_20_12 stays on across the first two lines.
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200073);


		yield return new Ev.WaitForCondition(
											() =>
											{
												return step >= 2;
											}
                                        );

		m_Tutorial.root.OnOffSet("tu_friend_20/AnchorCenter/pnl_Center/grp_20_12", false, false, false);
		m_Tutorial.root.OnOffSet("tu_friend_20/AnchorCenter/pnl_Center/grp_20_3", true, false, false);

		// The third line is set after the group swap with no yield between them, so both appear
		// together.
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200074);
		
		yield return new Ev.WaitForCondition(
			() =>
			{
				return step >= 3;
			}
			);

		m_Tutorial.root.OnOffSet("tu_friend_20/AnchorCenter/pnl_Center/grp_20_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_friend_20/AnchorCenter/pnl_Center/grp_notice", false, false, false);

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
