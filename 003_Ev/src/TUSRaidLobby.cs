/*
 * Shows the tu_raid_ready grp_37_0 group with the notice panel and locale text 6200131. After step
 * 1 it swaps them for grp_37_01, which is hidden at step 2 before NextState runs. OnEnter, OnLeave
 * and Release only forward to the base class.
 */
using UnityEngine;
using System.Collections;

public class TUSRaidLobby : TutorialState
{
	public TUSRaidLobby()
	{
	}
	public override void OnEnter (Tutorial tutorial)
	{
		base.OnEnter (tutorial);
	}

	public override System.Collections.IEnumerator Loop ()
	{
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_0", true, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_notice", true, false, false);
		m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString (6200131);

		yield return new Ev.WaitForCondition(()=> step >= 1);
        // In call order, grp_37_01 is switched on before the notice and grp_37_0 are switched off.
        // speakText is left unchanged, so it still holds locale 6200131.
        m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_01", true, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_notice", false, false, false);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_0", false, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 2);
		m_Tutorial.root.OnOffSet("tu_raid_ready/AnchorCenter/pnl_Center/grp_37_01", false, false, false);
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
