/// <summary>
/// Bounds a count from Min, zero, to Max, 999, as constants.
/// </summary>
public enum InkNumber
{
	Min,
	Max = 999
}
