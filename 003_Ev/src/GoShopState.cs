/// <summary>
/// Lists six shop states, with NONE as the zero default value.
/// </summary>
public enum GoShopState
{
	NONE,
	GACHA,
	INK,
	SILVER,
	LUNA,
	ETC
}
