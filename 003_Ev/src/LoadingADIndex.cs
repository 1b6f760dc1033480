/// <summary>
/// Bounds an index range from Min, one, to Max, eight.
/// </summary>
public enum LoadingADIndex
{
	Min = 1,
	Max = 8
}
