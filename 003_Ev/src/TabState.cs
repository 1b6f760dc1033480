/// <summary>
/// Sub-menu indexes the album screen passes to AlbumState.ClickSubMenu: the colour tabs of the
/// character and club albums, and the sort tabs of the basic album.
/// </summary>
public static class TabState
{
	public const int GREEN = 0;
	public const int BLUE = 1;
	public const int RED = 2;
	public const int YELLOW = 3;
	public const int MIXTURE = 4;

	public const int RARITY = 0;
	public const int SPECIAL = 1;
	public const int ELEMENT = 2;
	public const int OCCUPATION = 3;
}
