/*
 * Dips the screen out and back in through the current state's UIRootEx. FadeOut and FadeIn are
 * both requested in one call. The fade-in is delayed by fadeOutTime plus stayTime, 3 + 1.5 = 4.5
 * seconds with the defaults, so it begins after the fade-out and the hold.
 */
using UnityEngine;

public class RunFadeInOut : Ev.ExBehaviour
{
    private UIRootEx m_TempUIRootEx = null;

    public float fadeInTime = 3.0f;
    public float stayTime = 1.5f;
    public float fadeOutTime = 3.0f;

    public override void RunBehaviour(Ev.ExContainer container)
    {
        var currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
            return;

        if (null == currentState.uiRoot)
            return;

        this.m_TempUIRootEx = currentState.uiRoot;
        if (this.m_TempUIRootEx == null)
        {
            DebugFileLogger.LogError("m_TempUIRootEx == null");
            return;
        }

        this.m_TempUIRootEx.FadeOut(new FadeInOutInfo()
        {
            duration = this.fadeOutTime
        });

        this.m_TempUIRootEx.FadeIn(new FadeInOutInfo()
        {
            duration = this.fadeInTime,
            delay = this.fadeOutTime + this.stayTime
        });
    }
}
