/// <summary>
/// Numbers slots zero to two; None is minus one, Max equals three.
/// </summary>
public enum LegionSlot
{
	None = -1,
	First,
	Second,
	Third,
	Max
}
