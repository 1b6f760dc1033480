/// <summary>
/// Lists MELEE, RANGE and CASTER after None, numbered one to three.
/// </summary>
public enum JobTypes
{
	None,
	MELEE,
	RANGE,
	CASTER
}
