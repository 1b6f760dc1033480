/*
 * Pauses the round that RoundMgr reports as current; m_Current keeps that round until OnDestroy
 * drops it.
 */
using UnityEngine;
using Ev;

public class RunPauseRound : ExBehaviour
{
	private Round m_Current;
	public RunPauseRound()
	{

	}

	void OnDestroy()
	{
		m_Current = null;
	}

	public override void RunBehaviour(ExContainer container)
	{
		if(null == container) 
		{
			DebugFileLogger.LogError("null == container");
			return;
		}
		
		m_Current = RoundMgr.instance.current;
		
		if(null == m_Current) 
		{
			DebugFileLogger.LogError("m_Current == null");
			return;
		}
		
		m_Current.Pause();
	}
}
