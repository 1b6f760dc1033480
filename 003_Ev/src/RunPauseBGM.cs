/*
 * Pauses the background music through SoundMgr, logging and doing nothing if the container, the
 * sound manager or the current BGM is missing.
 */
using UnityEngine;
using Ev;

public class RunPauseBGM : ExBehaviour
{
	public RunPauseBGM() {}

	public override void RunBehaviour(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}
		
		if(null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		
		if(null == SoundMgr.instance.currentBGM)
		{
			DebugFileLogger.LogError("SoundMgr.instance.currentBGM == null");
			return;
		}
		
		SoundMgr.instance.PauseBGM();
	}
}
