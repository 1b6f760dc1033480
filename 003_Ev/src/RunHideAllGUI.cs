/*
 * RunBehaviour has an empty body, so running this behaviour changes nothing.
 */
using Ev;
using UnityEngine;

public class RunHideAllGUI : ExBehaviour
{
	public override void RunBehaviour(ExContainer container)
	{
	}
}
