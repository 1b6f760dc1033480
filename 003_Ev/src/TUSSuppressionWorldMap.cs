/*
 * Steps through seventeen panels, grp_1 to grp_17 under the tu_subjugate center panel, one for
 * each value of the inherited step counter. Only one panel is on at a time: Loop switches grp_1 on
 * first, and each time step reaches n it switches grp_n off and grp_n+1 on. When step reaches 17
 * the last panel goes off and TutorialMgr is told the tutorial is complete, with true, instead of
 * the tutorial moving to a next state. The constructor and OnEnter add nothing to the base
 * behavior.
 */
using System.Collections;
using Ev;

public class TUSSuppressionWorldMap : TutorialState
{
	public TUSSuppressionWorldMap()
	{
    }

	public override void OnEnter(Tutorial tutorial)
	{
		base.OnEnter(tutorial);
	}

	public override IEnumerator Loop()
	{
		// grp_1 is switched on before the first wait, so it shows until step reaches 1.
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_1", true, false, false);

		// Every wait tests step >= n. If the counter jumps, say from 3 to 6, the conditions for 4,
		// 5 and 6 all hold, and the panels are switched through in turn up to grp_7.
		yield return new WaitForCondition(() => {return step >= 1;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_1", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_2", true, false, false);

		yield return new WaitForCondition(() => {return step >= 2;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_2", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_3", true, false, false);

		yield return new WaitForCondition(() => {return step >= 3;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_3", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_4", true, false, false);

		yield return new WaitForCondition(() => {return step >= 4;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_4", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_5", true, false, false);

		yield return new WaitForCondition(() => {return step >= 5;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_5", false, false, false);
		// At step 5, for example, grp_5 is switched off and grp_6 on; until the end, the panel on
		// screen is always number step plus one.
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_6", true, false, false);

		yield return new WaitForCondition(() => {return step >= 6;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_6", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_7", true, false, false);

		yield return new WaitForCondition(() => {return step >= 7;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_7", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_8", true, false, false);

		yield return new WaitForCondition(() => {return step >= 8;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_8", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_9", true, false, false);

		yield return new WaitForCondition(() => {return step >= 9;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_9", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_10", true, false, false);

		yield return new WaitForCondition(() => {return step >= 10;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_10", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_11", true, false, false);

		yield return new WaitForCondition(() => {return step >= 11;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_11", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_12", true, false, false);

		yield return new WaitForCondition(() => {return step >= 12;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_12", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_13", true, false, false);

		yield return new WaitForCondition(() => {return step >= 13;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_13", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_14", true, false, false);

		yield return new WaitForCondition(() => {return step >= 14;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_14", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_15", true, false, false);

		yield return new WaitForCondition(() => {return step >= 15;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_15", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_16", true, false, false);

		yield return new WaitForCondition(() => {return step >= 16;});

		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_16", false, false, false);
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_17", true, false, false);

		yield return new WaitForCondition(() => {return step >= 17;});

		// grp_17 has no successor, so after step 17 none of the tu_subjugate panels is left on
		// before completion.
		m_Tutorial.root.OnOffSet("tu_subjugate/AnchorCenter/pnl_Center/grp_17", false, false, false);
		
		// This state ends the tutorial through CompleteTutorial(true) instead of calling
		// m_Tutorial.NextState.
		TutorialMgr.instance.CompleteTutorial(true);
	}
}
