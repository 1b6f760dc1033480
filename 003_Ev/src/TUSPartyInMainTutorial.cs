/*
 * Shows the tu_main grp_16 container and steps through its children grp_16_1 to grp_16_3 on step
 * thresholds 1 to 3. It then shows a separate grp_16_4 under the top anchor until threshold 4.
 * After that the container is hidden and NextState runs. OnEnter, OnLeave and Release only forward
 * to the base class.
 */
using UnityEngine;
using System.Collections;

public class TUSPartyInMainTutorial : TutorialState
{
	public TUSPartyInMainTutorial()
	{
	}
	public override void OnEnter (Tutorial tutorial)
	{
		base.OnEnter (tutorial);
	}

	public override System.Collections.IEnumerator Loop ()
	{
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16", true, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16/grp_16_1", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 1);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16/grp_16_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16/grp_16_2", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 2);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16/grp_16_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16/grp_16_3", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 3);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16/grp_16_3", false, false, false);
		// grp_16_4 lives under the top anchor, not inside grp_16. Even so, grp_16 stays on while
		// grp_16_4 is shown and is hidden only after step 4.
		m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_16_4", true, false, false);

		yield return new Ev.WaitForCondition(()=> step >= 4);
		m_Tutorial.root.OnOffSet("tu_main/AnchorTop/pnl_Top/grp_16_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_main/AnchorCenter/pnl_Center/grp_16", false, false, false);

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
