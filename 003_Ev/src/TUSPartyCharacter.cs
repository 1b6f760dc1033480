/*
 * Walks the tu_party_30 overlay through seven centre hint groups, grp_30_1 to grp_30_7. Each time
 * the inherited step counter reaches the next value from 1 to 7, it hides one group and shows the
 * next. After the last group it calls NextState. Unlike TUSParty, it never sets speakText, so this
 * state does not change the speech line. OnEnter, OnLeave and Release only forward to the base
 * class.
 */
using UnityEngine;
using System.Collections;

public class TUSPartyCharacter : TutorialState
{
	public TUSPartyCharacter()
	{
	}
	public override void OnEnter (Tutorial tutorial)
	{
		base.OnEnter (tutorial);
	}

	public override System.Collections.IEnumerator Loop ()
	{
		// Only grp_30_1 is turned on before the first wait; each later group appears only after
		// its predecessor's threshold is met.
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_1", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 1);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_2", true, false, false);
		 
		yield return new Ev.WaitForCondition(()=> step >= 2);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_3", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 3);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_4", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 4);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_5", true, false, false);
		yield return new Ev.WaitForCondition(()=> step >= 5);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_5", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_6", true, false, false);
		yield return new Ev.WaitForCondition(()=> step >= 6);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_6", false, false, false);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_7", true, false, false);
		// The final wait uses >=, so any step of 7 or more ends it. The last group is then hidden
		// before the next state starts.
		yield return new Ev.WaitForCondition(()=> step >= 7);
		m_Tutorial.root.OnOffSet("tu_party_30/AnchorCenter/pnl_Center/grp_30_7", false, false, false);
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
