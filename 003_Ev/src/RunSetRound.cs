/*
 * Switches RoundMgr to the round at roundIndex when run.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunSetRound : ExBehaviour
{
	public int	roundIndex = -1;

	public RunSetRound()
	{
	}

	public override void			Initialize(Expression exp)
	{
		base.Initialize(exp);
		if (null == exp)
			return ;

		// This check only logs when roundIndex is still -1 after base initialization. RunBehaviour
		// passes the value to SetRound either way.
		if (roundIndex == -1)
		{
			DebugFileLogger.LogError("roundIndex == -1");
			return;
		}
	}

	public override void			RunBehaviour(ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}

		RoundMgr.instance.SetRound(roundIndex);
	}
}
