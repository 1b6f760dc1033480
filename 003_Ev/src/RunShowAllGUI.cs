/*
 * Defines a behaviour whose run does nothing and ignores its container.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunShowAllGUI : ExBehaviour
{
	public RunShowAllGUI()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
	}
}
