/// <summary>
/// Gives Min the value zero and Max one, by implicit numbering.
/// </summary>
public enum InfinityRetryCount
{
	Min,
	Max
}
