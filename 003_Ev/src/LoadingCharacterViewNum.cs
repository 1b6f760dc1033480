/// <summary>
/// Defines a range from Start, one, to End, thirty.
/// </summary>
public enum LoadingCharacterViewNum
{
	Start = 1,
	End = 30
}
