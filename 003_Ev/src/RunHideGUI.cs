/*
 * RunBehaviour only checks m_Target, logging an error and returning when it is null or empty.
 */
using Ev;
using UnityEngine;

public class RunHideGUI : ExBehaviour
{
	string m_Target = string.Empty;

	public override void RunBehaviour(ExContainer container)
	{
		if(string.IsNullOrEmpty(m_Target))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(m_Target)");
			return;
		}
	}
}
