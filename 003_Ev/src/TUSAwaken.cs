/*
 * Walks the tu_awaken panel through the groups grp_31_1, grp_31_2 and grp_31_3. It sets the speak
 * text to a new locale string at the start and each time the inherited step counter reaches 1 and
 * 2. Each transition hides the previous group before showing the next. At step 3 the last group is
 * hidden and NextState runs, and OnEnter, OnLeave and Release only call the base.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class TUSAwaken : TutorialState
{
    public TUSAwaken()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200110);
        m_Tutorial.root.OnOffSet("tu_awaken/AnchorCenter/pnl_Center/grp_31_1", true);

        yield return new WaitForCondition(() => 1 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200111);
        m_Tutorial.root.OnOffSet("tu_awaken/AnchorCenter/pnl_Center/grp_31_1", false);
        m_Tutorial.root.OnOffSet("tu_awaken/AnchorCenter/pnl_Center/grp_31_2", true);

        yield return new WaitForCondition(() => 2 <= step);

        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200112);
        m_Tutorial.root.OnOffSet("tu_awaken/AnchorCenter/pnl_Center/grp_31_2", false);
        m_Tutorial.root.OnOffSet("tu_awaken/AnchorCenter/pnl_Center/grp_31_3", true);

        yield return new WaitForCondition(() => 3 <= step);

        m_Tutorial.root.OnOffSet("tu_awaken/AnchorCenter/pnl_Center/grp_31_3", false);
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
