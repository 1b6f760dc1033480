/*
 * Runs a long scripted walk-through on the tu_battle_ready panel, pairing most steps with a locale
 * string in the speak text and a set of node toggles. The parent groups appear in the order
 * grp_25, grp_26, grp_28, grp_27. Each parent is shown with its first child and hidden together
 * with its last child when the next parent appears. Steps 1 to 13 drive the sequence. At steps 3,
 * 6 and 12 only the text changes, and step 13 only hides nodes before NextState.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class TUSBattleReady : TutorialState
{
    public TUSBattleReady()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200083);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25", true);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/grp_25_0", true);
        // grp_25 opens on grp_25_0 with spr_select off. spr_select is switched on at step 1, and
        // nothing here turns it off again.
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/spr_select", false);

        yield return new WaitForCondition(() => 1 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200084);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/spr_select", true);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/grp_25_0", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/grp_25_1", true);

        yield return new WaitForCondition(() => 2 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200085);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/grp_25_1", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/grp_25_23", true);

        // Step 3 replaces only the text, so grp_25_23 stays up until step 4.
        yield return new WaitForCondition(() => 3 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200086);

        yield return new WaitForCondition(() => 4 <= step);

        // Step 4 closes grp_25_23 and grp_25, then opens grp_26 on its first child, grp_26_1.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200087);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25/grp_25_23", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_25", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_26", true);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_26/grp_26_1", true);

        yield return new WaitForCondition(() => 5 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200088);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_26/grp_26_1", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_26/grp_26_2", true);

        // Step 6 changes only the text; grp_26_2 stays visible until step 7.
        yield return new WaitForCondition(() => 6 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200089);
        yield return new WaitForCondition(() => 7 <= step);

        // Step 7 leaves grp_26 and opens grp_28 on grp_28_1.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200189);

        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_26/grp_26_2", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_26", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28", true);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28/grp_28_1", true);

        // Steps 8 and 9 move grp_28 on to grp_28_2 and then grp_28_3, with a new string each time.
        yield return new WaitForCondition(() => 8 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200190);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28/grp_28_1", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28/grp_28_2", true);

        yield return new WaitForCondition(() => 9 <= step);
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200191);

        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28/grp_28_2", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28/grp_28_3", true);
        yield return new WaitForCondition(() => 10 <= step);

        // Step 10 closes grp_28 and opens grp_27, so grp_27 is the last parent shown even though
        // it is numbered below grp_28.
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200090);

        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28/grp_28_3", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_28", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_27", true);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_27/grp_27_1", true);

        yield return new WaitForCondition(() => 11 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200091);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_27/grp_27_1", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_27/grp_27_2", true);

        // Step 11 has already swapped grp_27_1 for grp_27_2; step 12 changes only the text.
        yield return new WaitForCondition(() => 12 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200092);

        yield return new WaitForCondition(() => 13 <= step);

        // Step 13 sets no new text; it hides grp_27_2 and grp_27, then leaves.
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_27/grp_27_2", false);
        m_Tutorial.root.OnOffSet("tu_battle_ready/AnchorCenter/pnl_Center/grp_27", false);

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
