/// <summary>
/// Lists six job subtypes after None, numbered one through six.
/// </summary>
public enum JobSubTypes
{
	None,
	WARRIOR,
	KNIGHT,
	BEAST,
	ARCHER,
	MAGICIAN,
	PRIEST
}
