/*
 * Shows a localized notice with its grp_notice and spr_t panels, waits until the inherited step
 * counter reaches 1, then hides both panels and hands control to the tutorial's next state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class TUSFriendInFriend_24 : TutorialState
{
    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter(tutorial);
    }

    public override IEnumerator Loop()
    {
        this.m_Tutorial.root.speakText.text = GameMain.instance.GetLocaleString(6200082);
        this.m_Tutorial.root.OnOffSet("tu_friend_24/AnchorCenter/pnl_Center/grp_notice", true);
        this.m_Tutorial.root.OnOffSet("tu_friend_24/AnchorCenter/pnl_Center/spr_t", true);
        // Nothing in this class changes step, so the wait ends only when something outside it
        // raises step to 1 or more.
        yield return new WaitForCondition(() => this.step >= 1);
        this.m_Tutorial.root.OnOffSet("tu_friend_24/AnchorCenter/pnl_Center/spr_t", false);
        this.m_Tutorial.root.OnOffSet("tu_friend_24/AnchorCenter/pnl_Center/grp_notice", false);
        this.m_Tutorial.NextState();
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
