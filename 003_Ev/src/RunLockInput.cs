/*
 * Stops player input and pauses the AI; the container is not used.
 */
using UnityEngine;
using Ev;

public class RunLockInput : ExBehaviour
{
	public RunLockInput()
	{

	}

	public override void RunBehaviour(ExContainer container)
	{
		InputMgr.instance.acceptInput = false;
		AIMgr.instance.Pause();
	}
}
