/// <summary>
/// How a fallen party is revived.
/// </summary>
public enum RevivalTypes
{
	Free,
	Luna,
}
