/// <summary>
/// Holds a single member, Empty, which has the value zero.
/// </summary>
public enum GroupNum
{
	Empty
}
