/// <summary>
/// Unit slot definitions.
/// </summary>
public static class UnitDefine
{
	/// <summary>
	/// Places in a party: the leader, then the two others.
	/// </summary>
	public enum ePlayerSlot
	{
		Slot1,
		Slot2,
		Slot3,
	}
}
