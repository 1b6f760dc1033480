/// <summary>
/// Gives ACTIVE ten and NONEACTIVE four, so values don't follow declaration order.
/// </summary>
public enum InkColor
{
	NONE,
	ACTIVE = 10,
	NONEACTIVE = 4
}
