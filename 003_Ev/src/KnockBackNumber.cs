/// <summary>
/// Defines a single member, Max, whose integer value is ten.
/// </summary>
public enum KnockBackNumber
{
	Max = 10
}
