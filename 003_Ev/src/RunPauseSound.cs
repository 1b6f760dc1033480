/*
 * Calls SoundMgr.PauseSound only while a BGM is current; with no BGM, container or sound manager
 * it logs and returns.
 */
using UnityEngine;
using Ev;

public class RunPauseSound : ExBehaviour
{
	public RunPauseSound() {}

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
		
		SoundMgr.instance.PauseSound();
	}
}
