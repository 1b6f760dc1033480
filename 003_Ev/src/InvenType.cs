/// <summary>
/// Distinguishes character from equipment inventories, with values zero and one.
/// </summary>
public enum InvenType
{
	TypeCharacter,
	TypeEquipment
}
