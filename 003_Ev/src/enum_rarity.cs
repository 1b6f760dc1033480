/// <summary>
/// The three lowest character rarities, the ones the party screen sells in bulk.
/// </summary>
public enum enum_rarity
{
	N = 1,
	R = 2,
	SR = 3,
}
