/*
 * Shows four pages on the tu_friend_21 overlay, pairing each locale speak text with one of
 * grp_21_1 to grp_21_4, and keeps grp_notice on throughout. Each page advances when the step
 * counter rises by one, from 1 up to 4. After the fourth page, the last group and the notice are
 * turned off and the tutorial moves to its next state.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Collections.Generic;

public class TUSFriendInFriend_21 : TutorialState
{
	public TUSFriendInFriend_21() : base()
	{
	}
	public override void OnEnter( Tutorial tutorial )
	{
		base.OnEnter( tutorial );
	}

	public override IEnumerator Loop ()
	{
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200075);
		        
		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_notice", true, false, false);

		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_1", true, false, false);
		
		yield return new Ev.WaitForCondition(
										() =>
										{
											return step >= 1;
										}
									);

		// At step 1 the text switches to the second id and grp_21_1 is replaced by grp_21_2.
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200076);
		
		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_2", true, false, false);
		
		yield return new Ev.WaitForCondition(
										() =>
										{
											return step >= 2;
										}
									);

		// Here the old group is turned off before the new text is set, the reverse of the first
		// page change. There is no yield between the two, so the order is not visible.
		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_2", false, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200077);

		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_3", true, false, false);
		
		yield return new Ev.WaitForCondition(
											() =>
											{
												return step >= 3;
											}
                                        );

		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_3", false, false, false);

		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200078);

		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_4", true, false, false);
		
		yield return new Ev.WaitForCondition(
			() =>
			{
				return step >= 4;
			}
			);

		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_21_4", false, false, false);
		// grp_notice framed every page, so it is turned off last, together with grp_21_4.
		m_Tutorial.root.OnOffSet("tu_friend_21/AnchorCenter/pnl_Center/grp_notice", false, false, false);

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
