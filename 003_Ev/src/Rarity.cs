/// <summary>
/// Character rarity, 1 to 6.
/// </summary>
public enum Rarity
{
	BRONZE = 1,
	SILVER = 2,
	GOLD = 3,
	PLATINUM = 4,
	DIAMOND = 5,
	HARIKYU = 6,
}
