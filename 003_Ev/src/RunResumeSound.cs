/*
 * Calls SoundMgr's ResumeSound behind the same checks used for resuming BGM. These include
 * requiring a current BGM; without one the call is skipped with a logged error.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunResumeSound : ExBehaviour
{
	public RunResumeSound()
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

		SoundMgr.instance.ResumeSound();
	}
}
