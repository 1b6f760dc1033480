/*
 * Checks for a container, a SoundMgr instance and a current BGM, logging and returning on each
 * failure. Once all three checks pass, RunBehaviour returns without further action.
 */
using UnityEngine;

public class RunStopBGM : Ev.ExBehaviour
{
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (null == SoundMgr.instance)
        {
            DebugFileLogger.LogError("null == SoundMgr.instance");
            return;
        }

        if (SoundMgr.instance.currentBGM == null)
        {
            DebugFileLogger.LogError("SoundMgr.instance.currentBGM == null");
            return;
        }
    }
}
