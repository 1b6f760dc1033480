/// <summary>
/// Position of a character in a party's unitInfo, from the left one to the right one.
/// </summary>
public enum CharacterIndexTypes
{
	Left = 0,
	Right = 2,
}
