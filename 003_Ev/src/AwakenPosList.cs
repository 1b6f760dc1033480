/// <summary>
/// Slots of AwakenState's default positions: the character found for awakening, and the one
/// being awakened.
/// </summary>
public enum AwakenPosList
{
	findPos,
	AwakenCharPos,
}
