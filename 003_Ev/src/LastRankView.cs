/// <summary>
/// Gives None the value zero and LastRank the value five hundred.
/// </summary>
public enum LastRankView
{
	None,
	LastRank = 500
}
