/// <summary>
/// Bounds friend page numbers from Min, zero, to Max, fifty.
/// </summary>
public enum KakaoFriendPageNumber
{
	Min,
	Max = 50
}
