/*
 * Resumes background music through SoundMgr, but only when a current BGM exists. A missing
 * container, sound manager or current track each logs an error and stops the run.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunResumeBGM : ExBehaviour
{
	public RunResumeBGM()
	{
	}

	public override void			RunBehaviour(ExContainer container)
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

		if (null == SoundMgr.instance.currentBGM)
		{
			DebugFileLogger.LogError("SoundMgr.instance.currentBGM == null");
			return;
		}

		SoundMgr.instance.ResumBGM();
	}
}
