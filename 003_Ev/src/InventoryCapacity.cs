/// <summary>
/// Steps capacity by hundreds: Zero, then One 100, Two 200, Three 300.
/// </summary>
public enum InventoryCapacity
{
	Zero,
	One = 100,
	Two = 200,
	Three = 300
}
