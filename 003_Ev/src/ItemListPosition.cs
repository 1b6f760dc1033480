/// <summary>
/// Sets X to 1000; Y and Z both equal zero and share one value.
/// </summary>
public enum ItemListPosition
{
	X = 1000,
	Y = 0,
	Z = 0
}
