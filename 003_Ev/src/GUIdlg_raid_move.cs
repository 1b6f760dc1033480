/*
 * Tutorial overlay with no handlers of its own; it only runs the base Initialize.
 */
using UnityEngine;

public class GUIdlg_raid_move : UITutorial
{
	public GUIdlg_raid_move()
	{
	}

	public override void Initialize()
	{
		base.Initialize();
	}
}
