/// <summary>
/// Bounds text indices from Min, zero, to Max, eight.
/// </summary>
public enum LoadingTextIndex
{
	Min,
	Max = 8
}
