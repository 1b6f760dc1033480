/// <summary>
/// Defines one member, MaxNumber, whose integer value is twenty-five.
/// </summary>
public enum LoadingTipNum
{
	MaxNumber = 25
}
