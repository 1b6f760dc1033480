/*
 * Resumes the round that RoundMgr reports as current. When there is no current round, it logs an
 * error and does nothing.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunResumeRound : ExBehaviour
{
	/// <summary>
	/// Holds the round found on the most recent run; it is looked up again on each run.
	/// </summary>
	private Round	m_Current;

	public RunResumeRound()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}

		m_Current = RoundMgr.instance.current;
		if (null == m_Current)
		{
			DebugFileLogger.LogError("m_Current == null");
			return;
		}

		m_Current.Resume();
	}
}
