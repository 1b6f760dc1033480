/// <summary>
/// Whether a subjugation party is out (working) or free (idle).
/// </summary>
public enum enum_unit_park_status
{
	idle = 0,
	working = 1,
}
