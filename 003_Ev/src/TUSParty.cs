/*
 * Shows three centre hint groups of the tu_party_29 overlay in turn, each paired with its own
 * locale speech text (6200100, 6200101, 6200102). The coroutine advances on step thresholds 1, 2
 * and 3 and then hands control to the next tutorial state. OnEnter, OnLeave and Release only
 * forward to the base class.
 */
using UnityEngine;
using System.Collections;

public class TUSParty : TutorialState
{
	public TUSParty()
	{
	}
	public override void OnEnter (Tutorial tutorial)
	{
		base.OnEnter (tutorial);
	}

	public override System.Collections.IEnumerator Loop ()
	{
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString (6200100);
		m_Tutorial.root.OnOffSet("tu_party_29/AnchorCenter/pnl_Center/grp_29_1", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 1);
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString (6200101);
		m_Tutorial.root.OnOffSet("tu_party_29/AnchorCenter/pnl_Center/grp_29_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_29/AnchorCenter/pnl_Center/grp_29_2", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 2);
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString (6200102);
		m_Tutorial.root.OnOffSet("tu_party_29/AnchorCenter/pnl_Center/grp_29_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_29/AnchorCenter/pnl_Center/grp_29_3", true, false, false);

		// speakText is not reset when grp_29_3 is hidden, so it still holds locale 6200102 when
		// NextState runs.
		yield return new Ev.WaitForCondition(()=> step >= 3);
		m_Tutorial.root.OnOffSet("tu_party_29/AnchorCenter/pnl_Center/grp_29_3", false, false, false);

        m_Tutorial.NextState();
    }

	public override void OnLeave ()
	{
		base.OnLeave ();
	}


	public override void Release ()
	{
		base.Release ();
	}
}
