/// <summary>
/// Inventory extension ids: character extensions are 1 to 13 after CharacterInventory, equipment
/// extensions 101 to 113 after ItemInventory.
/// </summary>
public enum InvenId
{
	CharacterInventory = 0,
	CharacterInvenEnd = 13,
	ItemInventory = 100,
	ItemInvenEnd = 113,
}
