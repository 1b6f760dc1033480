/// <summary>
/// Defines a single member, First, set explicitly to one, not zero.
/// </summary>
public enum InfiniteRound
{
	First = 1
}
