/*
 * Ends the current round as failed through RoundMgr when run.
 */
using Ev;
using UnityEngine;

public class RunFailedGame : ExBehaviour
{
	public override void RunBehaviour(ExContainer container)
	{
		RoundMgr.instance.FailedGame();
	}
}
