using UnityEngine;

/// <summary>
/// Live units of the party, in three slots.
/// </summary>
public class Party
{
	public Unit[] units = new Unit[3];
}
