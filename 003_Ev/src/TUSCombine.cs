/*
 * Walks the tu_combine_32 panel through grp_32_1 to grp_32_4. It puts a new locale string in the
 * speak text as the inherited step counter reaches 1, 2 and 3, and swaps the group on screen at
 * each of those steps. At step 4 the last group goes off, the notice background is restored, and
 * NextState runs.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class TUSCombine : TutorialState
{
    public TUSCombine()
    {
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200113);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_1", true);

        yield return new WaitForCondition(() => 1 <= step);

        //다음 설명
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200114);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_1", false);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_2", true);
        // The notice's black background is switched off from step 1 onward, so grp_32_2 to
        // grp_32_4 are shown without it.
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", false);

        yield return new WaitForCondition(() => 2 <= step);

        //다음 설명
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200115);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_2", false);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_3", true);

        yield return new WaitForCondition(() => 3 <= step);

        //다음 설명
        m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200116);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_3", false);
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_4", true);

        yield return new WaitForCondition(() => 4 <= step);

        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_32_4", false);
        // Switches the black background back on before leaving, which undoes the step-1 change.
        m_Tutorial.root.OnOffSet("tu_combine_32/AnchorCenter/pnl_Center/grp_notice/spr_black_bg", true);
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
