/// <summary>
/// Lists adventure, raid and infinity loading kinds after NONE at zero.
/// </summary>
public enum LoadingTypes
{
	NONE,
	ADVENTURE,
	RAID,
	INFINITY
}
